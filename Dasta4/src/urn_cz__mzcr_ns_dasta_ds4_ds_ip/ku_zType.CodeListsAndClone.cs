 /*
  * Adds copying, a text summary, a parent link and a read-only code-list view to the partial class
  * ku_zType. Clone creates a new instance and a new MappingContext and passes both to CopyTo.
  * CopyTo registers the target in the context, copies the string attributes through CopyToAtomic,
  * and then deep-copies each nested member and list through that same context. It calls AfterCopy
  * only at the end. The context is the only state shared across the recursive calls, and it
  * carries the source-to-target mapping for one whole copy operation. ToString flattens the same
  * members into comma-separated text and skips those that render empty.
  */
 namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
     public partial class ku_zType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_zType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
         
         /// <summary>
         /// Read-only view of DataProvider.CiselnikDs.LVUIN.VETA. The getter returns whatever list
         /// the provider exposes and makes no copy here. It has no setter, and CopyTo and ToString
         /// never read it. XmlIgnore keeps it out of XML serialization, and NotMapped keeps it out
         /// of the entity mapping.
         /// </summary>
         [obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:urg_info_ValueSet")]
         [System.Xml.Serialization.XmlElement(ElementName="urg_info_ValueSet")]
         [System.Xml.Serialization.XmlIgnoreAttribute()]
         [System.Runtime.Serialization.DataMemberAttribute(Name="urg_info_ValueSet")]
         [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
         public System.ComponentModel.BindingList<lvuinVetaType> urg_info_ValueSet {
             get {
                 return DataProvider.CiselnikDs.LVUIN.VETA;
             }
         }

         /// <summary>
         /// _parent is typed object, so any kind of owner can be stored. Apart from the setter,
         /// nothing in this file assigns it.
         /// </summary>
         private object _parent;
         [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:__Parent")]
         [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
         [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
         [System.Xml.Serialization.XmlIgnore()]
         [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
         public object __Parent {
             get {
                 // __Parent is backed by _parent. CopyTo does not copy it, so a clone or copy keeps
                 // whatever parent dest already had.
                 return this._parent;
             }
             set {
                 this._parent = value;
             }
         }
        /// <summary>
        /// Deep-copies this instance into dest and returns dest. ctx is dereferenced at once, so it
        /// must not be null. Each nested object is copied into the target that ctx.GetInstance
        /// supplies for that source object. The same context is passed down to every nested CopyTo,
        /// so one context covers the whole object graph.
        /// </summary>
        public ku_zType CopyTo(ku_zType dest, MappingContext ctx) {
             MappingContext context = ctx;
             // dest is registered before any member is copied, so a graph that loops back to this
             // target ends the recursion. When Add returns false, dest is returned unchanged. It
             // is not copied again and AfterCopy is not called a second time.
             if (!(context.DestInstances.Add(dest))) {
                 return dest;
             }
             // The string attributes are assigned before any nested member is copied. They are
             // therefore already set on dest if a nested copy leads back here and this dest is
             // returned early.
             this.CopyToAtomic(dest);
             if ((this.iid != null)) {
                 // Every single nested member follows this pattern. A non-null source is
                 // deep-copied into its mapped target. A null source sets dest's member to null,
                 // so no earlier value held by dest survives.
                 dest.iid = this.iid.CopyTo(context.GetInstance<iidType>(this.iid), context);
             }
             else {
                 dest.iid = null;
             }
             if ((this.jazyk_dok != null)) {
                 dest.jazyk_dok = this.jazyk_dok.CopyTo(context.GetInstance<jazyk_dokType>(this.jazyk_dok), context);
             }
             else {
                 dest.jazyk_dok = null;
             }
             if ((this.dat_prov != null)) {
                 dest.dat_prov = this.dat_prov.CopyTo(context.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_prov), context);
             }
             else {
                 dest.dat_prov = null;
             }
             if ((this.dat_real_od != null)) {
                 dest.dat_real_od = this.dat_real_od.CopyTo(context.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_real_od), context);
             }
             else {
                 dest.dat_real_od = null;
             }
             if ((this.dat_real_do != null)) {
                 dest.dat_real_do = this.dat_real_do.CopyTo(context.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_real_do), context);
             }
             else {
                 dest.dat_real_do = null;
             }
             if ((this.dat_vydani != null)) {
                 dest.dat_vydani = this.dat_vydani.CopyTo(context.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_vydani), context);
             }
             else {
                 dest.dat_vydani = null;
             }
             if ((this.dat_poz != null)) {
                 dest.dat_poz = this.dat_poz.CopyTo(context.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_poz), context);
             }
             else {
                 dest.dat_poz = null;
             }
             if ((this.z_pracoviste != null)) {
                 dest.z_pracoviste = this.z_pracoviste.CopyTo(context.GetInstance<pracovisteType>(this.z_pracoviste), context);
             }
             else {
                 dest.z_pracoviste = null;
             }
             if ((this.z_pracovnik != null)) {
                 dest.z_pracovnik = this.z_pracovnik.CopyTo(context.GetInstance<pracovnikType>(this.z_pracovnik), context);
             }
             else {
                 dest.z_pracovnik = null;
             }
             if ((this.p_pracoviste != null)) {
                 dest.p_pracoviste = this.p_pracoviste.CopyTo(context.GetInstance<pracovisteType>(this.p_pracoviste), context);
             }
             else {
                 dest.p_pracoviste = null;
             }
             if ((this.p_pracovnik != null)) {
                 dest.p_pracovnik = this.p_pracovnik.CopyTo(context.GetInstance<pracovnikType>(this.p_pracovnik), context);
             }
             else {
                 dest.p_pracovnik = null;
             }
             // Lists behave differently from single members: dest's list is replaced only when the
             // source list has at least one item. If the source list is null or empty, dest keeps
             // what it had. For example, copying an empty sdilejici onto a dest whose sdilejici
             // holds two items leaves those two items in place.
             if (((this.sdilejici != null) 
                         && System.Linq.Enumerable.Any(this.sdilejici))) {
                 // Each element is copied in source order through the shared context. dest
                 // receives the list built from those copies, not the source list itself.
                 dest.sdilejici = obvaRel.Util.LinqUtil.ToBindingList<sdilejiciType>(System.Linq.Enumerable.Select(this.sdilejici, new System.Func<sdilejiciType, sdilejiciType>(o => o.CopyTo(context.GetInstance<sdilejiciType>(o), context))));
             }
             if ((this.zpo != null)) {
                 dest.zpo = this.zpo.CopyTo(context.GetInstance<zpoType>(this.zpo), context);
             }
             else {
                 dest.zpo = null;
             }
             if ((this.pv_ku != null)) {
                 dest.pv_ku = this.pv_ku.CopyTo(context.GetInstance<pv_kuType>(this.pv_ku), context);
             }
             else {
                 dest.pv_ku = null;
             }
             if ((this.studie != null)) {
                 dest.studie = this.studie.CopyTo(context.GetInstance<studieType>(this.studie), context);
             }
             else {
                 dest.studie = null;
             }
             if ((this.garant_dat != null)) {
                 dest.garant_dat = this.garant_dat.CopyTo(context.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(this.garant_dat), context);
             }
             else {
                 dest.garant_dat = null;
             }
             // Same rule as sdilejici: a null or empty dg_poz leaves dest.dg_poz untouched.
             if (((this.dg_poz != null) 
                         && System.Linq.Enumerable.Any(this.dg_poz))) {
                 dest.dg_poz = obvaRel.Util.LinqUtil.ToBindingList<dgzType>(System.Linq.Enumerable.Select(this.dg_poz, new System.Func<dgzType, dgzType>(o => o.CopyTo(context.GetInstance<dgzType>(o), context))));
             }
             if ((this.lek_poz != null)) {
                 dest.lek_poz = this.lek_poz.CopyTo(context.GetInstance<leType>(this.lek_poz), context);
             }
             else {
                 dest.lek_poz = null;
             }
             if ((this.urg_poz != null)) {
                 dest.urg_poz = this.urg_poz.CopyTo(context.GetInstance<uType>(this.urg_poz), context);
             }
             else {
                 dest.urg_poz = null;
             }
             if ((this.leg_vyk != null)) {
                 dest.leg_vyk = this.leg_vyk.CopyTo(context.GetInstance<legVykType>(this.leg_vyk), context);
             }
             else {
                 dest.leg_vyk = null;
             }
             if ((this.text != null)) {
                 dest.text = this.text.CopyTo(context.GetInstance<textType>(this.text), context);
             }
             else {
                 dest.text = null;
             }
             if ((this.text_zaver != null)) {
                 dest.text_zaver = this.text_zaver.CopyTo(context.GetInstance<textType>(this.text_zaver), context);
             }
             else {
                 dest.text_zaver = null;
             }
             if ((this.text_pp != null)) {
                 dest.text_pp = this.text_pp.CopyTo(context.GetInstance<textType>(this.text_pp), context);
             }
             else {
                 dest.text_pp = null;
             }
             // Same rule again: a null or empty dg_vys leaves dest.dg_vys untouched.
             if (((this.dg_vys != null) 
                         && System.Linq.Enumerable.Any(this.dg_vys))) {
                 dest.dg_vys = obvaRel.Util.LinqUtil.ToBindingList<dgzType>(System.Linq.Enumerable.Select(this.dg_vys, new System.Func<dgzType, dgzType>(o => o.CopyTo(context.GetInstance<dgzType>(o), context))));
             }
             if ((this.le_vys != null)) {
                 dest.le_vys = this.le_vys.CopyTo(context.GetInstance<leType>(this.le_vys), context);
             }
             else {
                 dest.le_vys = null;
             }
             // _choice_0 holds the nested __choiceType_0 value and is copied like any other single
             // member, with null clearing dest._choice_0.
             if ((this._choice_0 != null)) {
                 dest._choice_0 = this._choice_0.CopyTo(context.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0>(this._choice_0), context);
             }
             else {
                 dest._choice_0 = null;
             }
             // The same list rule applies to auzku: dest.auzku changes only when the source has at
             // least one item.
             if (((this.auzku != null) 
                         && System.Linq.Enumerable.Any(this.auzku))) {
                 dest.auzku = obvaRel.Util.LinqUtil.ToBindingList<auzkuType>(System.Linq.Enumerable.Select(this.auzku, new System.Func<auzkuType, auzkuType>(o => o.CopyTo(context.GetInstance<auzkuType>(o), context))));
             }
             if ((this.kuzAny != null)) {
                 dest.kuzAny = this.kuzAny.CopyTo(context.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.kuzAny), context);
             }
             else {
                 dest.kuzAny = null;
             }
             // AfterCopy runs after every member at this level has been assigned, so it sees dest
             // complete at this level. The early-return path at the top never reaches it.
             context.AfterCopy(this, dest);
             return dest;
        }
        
        /// <summary>
        /// Each member is turned into text in a fixed order. Nested objects go through
        /// Convert.ToString, which gives an empty string for null. Each list is joined item by item
        /// with ", ", and a null list becomes "". All null or empty entries are then dropped and
        /// the rest joined with ", ". For example, if only iid renders as "X" and nazev is "Y", the
        /// result is "X, Y".
        /// </summary>
        public override string ToString() {
             
                 #pragma warning disable 162
                return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new string[] {
                                    System.Convert.ToString(this.iid),
                                    this.nazev,
                                    System.Convert.ToString(this.jazyk_dok),
                                    System.Convert.ToString(this.dat_prov),
                                    System.Convert.ToString(this.dat_real_od),
                                    System.Convert.ToString(this.dat_real_do),
                                    System.Convert.ToString(this.dat_vydani),
                                    System.Convert.ToString(this.dat_poz),
                                    System.Convert.ToString(this.z_pracoviste),
                                    System.Convert.ToString(this.z_pracovnik),
                                    System.Convert.ToString(this.p_pracoviste),
                                    System.Convert.ToString(this.p_pracovnik),
                                    ((this.sdilejici == null) 
                                                ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.sdilejici, (System.Func<sdilejiciType, string>)
                                            (o =>
                                                    System.Convert.ToString(o))), ", ")),
                                    System.Convert.ToString(this.zpo),
                                    System.Convert.ToString(this.pv_ku),
                                    System.Convert.ToString(this.studie),
                                    System.Convert.ToString(this.garant_dat),
                                    ((this.dg_poz == null) 
                                                ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.dg_poz, (System.Func<dgzType, string>)
                                            (o =>
                                                    System.Convert.ToString(o))), ", ")),
                                    System.Convert.ToString(this.lek_poz),
                                    System.Convert.ToString(this.urg_poz),
                                    System.Convert.ToString(this.leg_vyk),
                                    System.Convert.ToString(this.text),
                                    System.Convert.ToString(this.text_zaver),
                                    System.Convert.ToString(this.text_pp),
                                    ((this.dg_vys == null) 
                                                ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.dg_vys, (System.Func<dgzType, string>)
                                            (o =>
                                                    System.Convert.ToString(o))), ", ")),
                                    System.Convert.ToString(this.le_vys),
                                    System.Convert.ToString(this._choice_0),
                                    ((this.auzku == null) 
                                                ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.auzku, (System.Func<auzkuType, string>)
                                            (o =>
                                                    System.Convert.ToString(o))), ", ")),
                                    System.Convert.ToString(this.kuzAny),
                                    this.typku,
                                    this.typkuspeclok,
                                    this.fazespec,
                                    this.idku,
                                    this.idsub,
                                    this.idkulok,
                                    this.urgentni,
                                    this.urg_info,
                                    this.duvernost,
                                    this.duverne},
                                (o1 => !(string.IsNullOrEmpty(o1)))), ", ");
                #pragma warning restore 162
        }
        
        /// <summary>
        /// Copies only the string attributes, by plain assignment, so source and dest then hold the
        /// same string instances. No MappingContext, registration or nested member is involved. A
        /// call on its own therefore copies just these eleven fields.
        /// </summary>
        public ku_zType CopyToAtomic(ku_zType dest) {
             
                #pragma warning disable 162
                // nazev is copied here rather than in CopyTo, because it is one of the plain
                // string fields.
                dest.nazev = this.nazev;
                dest.typku = this.typku;
                dest.typkuspeclok = this.typkuspeclok;
                dest.fazespec = this.fazespec;
                dest.idku = this.idku;
                dest.idsub = this.idsub;
                dest.idkulok = this.idkulok;
                dest.urgentni = this.urgentni;
                dest.urg_info = this.urg_info;
                dest.duvernost = this.duvernost;
                dest.duverne = this.duverne;
                #pragma warning restore 162
                return dest;
        }
        
        /// <summary>
        /// Performs a deep copy of this object and all its descendants.<para/>
        /// </summary>
        /// <returns>
        /// A deep copy of this object.
        /// </returns>
        public object Clone() {
            // Each call starts a new MappingContext, so separate clones share no targets. CopyTo
            // fills the new ku_zType and returns it.
            return this.CopyTo(new ku_zType(), new MappingContext());
        }
     }
 }
