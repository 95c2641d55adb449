/*
 * Part of the _ipType class: it works out the changes between two versions of this record and
 * holds the property accessors that map each element to XML and data-contract names. GetActions
 * reads every property pair. It compares string values directly and passes child objects and
 * lists, together with the context, to helper extension methods that turn differences into
 * document actions. Every setter follows one pattern: ignore an unchanged value, store the new
 * one, point a child object's __Parent back at this instance, and raise a property-changed
 * notification. The jazyk list setter also subscribes to the list's change event, so items added
 * later get their parent set and listeners are told. The compiler warning for missing XML
 * documentation comments is off for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using global::System.Linq;
    using global::System.Collections.Generic;
    using global::System.Runtime.Serialization;
    using global::obvaRel.Util;
    using global::obvaRel.Xsd;
    
    
    public partial class _ipType : object, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_ipType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Returns the actions that turn this object into newVersion, with this as the old state
        /// and newVersion as the new state. Passing null means "describe this object from scratch",
        /// which the first branch handles. The ctx argument is only forwarded to the object and
        /// collection helpers; the scalar comparisons do not use it. Actions are appended in the
        /// order of the checks below, so consumers see one fixed order of fields.
        /// </summary>
        public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, _ipType newVersion) {
            // A fresh list is built on every call, so callers can keep or change the result
            // without touching later calls.
            List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // origObj starts as this, so every comparison below reads old values from origObj and
            // new values from newVersion. The null branch replaces origObj with a blank baseline.
            _ipType origObj = this;
            // Creation path. Example: an object with only prijmeni and rodcis set, called with
            // null, gives a create action for itself. It then gives update actions for each string
            // that differs from the blank baseline, such as prijmeni and rodcis, and whatever the
            // object and collection helpers report against empty values.
            if (newVersion == null) {
                // The blank instance comes from the constructor that takes false and serves only
                // as the "before" state for the comparison. Whatever that constructor fills in
                // counts as the starting value, so only fields that differ from it are reported.
                origObj = new _ipType(false);
                // Clearing pv_pac on the baseline makes the pv_pac check below see nothing on the
                // old side. Any pv_pac on this object is then passed as a change from null.
                origObj.pv_pac = null;
                // The roles swap: this becomes the new version, so the nested call compares
                // baseline to current and not the other way round.
                newVersion = this;
                // The create action for this object goes first, so the creation comes before the
                // field updates that fill it in.
                actions.AddCreateAction(this);
                // The nested call gets a non-null newVersion, so it skips this branch, runs the
                // field comparisons once and cannot recurse again. Its actions are added after the
                // create action.
                actions.AddRange(origObj.GetActions(ctx, newVersion));
                return actions;
            }
            // String properties use string inequality, which compares contents and not references.
            // null and the empty string count as different, so switching between them records an
            // update. Equal contents in two different string instances record nothing.
            if ((origObj.rodcis != newVersion.rodcis)) {
                actions.AddUpdate("rodcis", origObj.rodcis, newVersion.rodcis);
            }
            if ((origObj.rip != newVersion.rip)) {
                actions.AddUpdate("rip", origObj.rip, newVersion.rip);
            }
            // Child objects go to AddObjectUpdate only when at least one side is present; when
            // both are null nothing is recorded for that element. When exactly one side is null,
            // the helper still receives both sides and ctx.
            if (((origObj.id_card != null) 
                        || (newVersion.id_card != null))) {
                actions.AddObjectUpdate(ctx, "id_card", origObj.id_card, newVersion.id_card);
            }
            if (((origObj.passport != null) 
                        || (newVersion.passport != null))) {
                actions.AddObjectUpdate(ctx, "passport", origObj.passport, newVersion.passport);
            }
            // jmeno, prijmeni, the two title fields and the other plain strings below follow the
            // same value-comparison rule as rodcis and rip.
            if ((origObj.jmeno != newVersion.jmeno)) {
                actions.AddUpdate("jmeno", origObj.jmeno, newVersion.jmeno);
            }
            if ((origObj.prijmeni != newVersion.prijmeni)) {
                actions.AddUpdate("prijmeni", origObj.prijmeni, newVersion.prijmeni);
            }
            if ((origObj.titul_pred != newVersion.titul_pred)) {
                actions.AddUpdate("titul_pred", origObj.titul_pred, newVersion.titul_pred);
            }
            if ((origObj.titul_za != newVersion.titul_za)) {
                actions.AddUpdate("titul_za", origObj.titul_za, newVersion.titul_za);
            }
            // Date elements are objects, not strings, so they take the object path. The same
            // applies to dat_de below.
            if (((origObj.dat_dn != null) 
                        || (newVersion.dat_dn != null))) {
                actions.AddObjectUpdate(ctx, "dat_dn", origObj.dat_dn, newVersion.dat_dn);
            }
            if ((origObj.misto_nar != newVersion.misto_nar)) {
                actions.AddUpdate("misto_nar", origObj.misto_nar, newVersion.misto_nar);
            }
            if ((origObj.stat_pris != newVersion.stat_pris)) {
                actions.AddUpdate("stat_pris", origObj.stat_pris, newVersion.stat_pris);
            }
            if (((origObj.dat_de != null) 
                        || (newVersion.dat_de != null))) {
                actions.AddObjectUpdate(ctx, "dat_de", origObj.dat_de, newVersion.dat_de);
            }
            if ((origObj.sex != newVersion.sex)) {
                actions.AddUpdate("sex", origObj.sex, newVersion.sex);
            }
            if ((origObj.sex_klin != newVersion.sex_klin)) {
                actions.AddUpdate("sex_klin", origObj.sex_klin, newVersion.sex_klin);
            }
            if ((origObj.rod_prijm != newVersion.rod_prijm)) {
                actions.AddUpdate("rod_prijm", origObj.rod_prijm, newVersion.rod_prijm);
            }
            if ((origObj.jine_idu != newVersion.jine_idu)) {
                actions.AddUpdate("jine_idu", origObj.jine_idu, newVersion.jine_idu);
            }
            if ((origObj.typ_sdel != newVersion.typ_sdel)) {
                actions.AddUpdate("typ_sdel", origObj.typ_sdel, newVersion.typ_sdel);
            }
            if ((origObj.duvernost != newVersion.duvernost)) {
                actions.AddUpdate("duvernost", origObj.duvernost, newVersion.duvernost);
            }
            // Collections go to AddObjectCollectionUpdate without any null check here, unlike
            // single objects. The helper receives both lists even when one or both are null, and
            // is called on every comparison whether or not anything changed.
            actions.AddObjectCollectionUpdate(ctx, "jazyk", origObj.jazyk, newVersion.jazyk);
            if (((origObj.ipi_o != null) 
                        || (newVersion.ipi_o != null))) {
                actions.AddObjectUpdate(ctx, "ipi_o", origObj.ipi_o, newVersion.ipi_o);
            }
            if (((origObj.ipi_v != null) 
                        || (newVersion.ipi_v != null))) {
                actions.AddObjectUpdate(ctx, "ipi_v", origObj.ipi_v, newVersion.ipi_v);
            }
            // The same collection path handles a, povolani, h and fyznal in this order, so their
            // actions appear in this order in the result.
            actions.AddObjectCollectionUpdate(ctx, "a", origObj.a, newVersion.a);
            actions.AddObjectCollectionUpdate(ctx, "povolani", origObj.povolani, newVersion.povolani);
            actions.AddObjectCollectionUpdate(ctx, "h", origObj.h, newVersion.h);
            actions.AddObjectCollectionUpdate(ctx, "fyznal", origObj.fyznal, newVersion.fyznal);
            if (((origObj.grav != null) 
                        || (newVersion.grav != null))) {
                actions.AddObjectUpdate(ctx, "grav", origObj.grav, newVersion.grav);
            }
            // In the creation path pv_pac was cleared on the baseline, so this check comes down to
            // whether this object has a pv_pac at all.
            if (((origObj.pv_pac != null) 
                        || (newVersion.pv_pac != null))) {
                actions.AddObjectUpdate(ctx, "pv_pac", origObj.pv_pac, newVersion.pv_pac);
            }
            // p is a collection and is passed on unconditionally like jazyk and a.
            actions.AddObjectCollectionUpdate(ctx, "p", origObj.p, newVersion.p);
            // The run of single-object elements from n to ipAny all use the either-side-present
            // check, so none of them records anything when both versions lack it.
            if (((origObj.n != null) 
                        || (newVersion.n != null))) {
                actions.AddObjectUpdate(ctx, "n", origObj.n, newVersion.n);
            }
            if (((origObj.u != null) 
                        || (newVersion.u != null))) {
                actions.AddObjectUpdate(ctx, "u", origObj.u, newVersion.u);
            }
            if (((origObj.an != null) 
                        || (newVersion.an != null))) {
                actions.AddObjectUpdate(ctx, "an", origObj.an, newVersion.an);
            }
            if (((origObj.anf != null) 
                        || (newVersion.anf != null))) {
                actions.AddObjectUpdate(ctx, "anf", origObj.anf, newVersion.anf);
            }
            if (((origObj.oc != null) 
                        || (newVersion.oc != null))) {
                actions.AddObjectUpdate(ctx, "oc", origObj.oc, newVersion.oc);
            }
            if (((origObj.dg != null) 
                        || (newVersion.dg != null))) {
                actions.AddObjectUpdate(ctx, "dg", origObj.dg, newVersion.dg);
            }
            if (((origObj.le != null) 
                        || (newVersion.le != null))) {
                actions.AddObjectUpdate(ctx, "le", origObj.le, newVersion.le);
            }
            if (((origObj.lek != null) 
                        || (newVersion.lek != null))) {
                actions.AddObjectUpdate(ctx, "lek", origObj.lek, newVersion.lek);
            }
            // chv is the last collection compared and follows the unconditional collection path.
            actions.AddObjectCollectionUpdate(ctx, "chv", origObj.chv, newVersion.chv);
            if (((origObj.fzs != null) 
                        || (newVersion.fzs != null))) {
                actions.AddObjectUpdate(ctx, "fzs", origObj.fzs, newVersion.fzs);
            }
            if (((origObj.ld != null) 
                        || (newVersion.ld != null))) {
                actions.AddObjectUpdate(ctx, "ld", origObj.ld, newVersion.ld);
            }
            if (((origObj.fs != null) 
                        || (newVersion.fs != null))) {
                actions.AddObjectUpdate(ctx, "fs", origObj.fs, newVersion.fs);
            }
            if (((origObj.pn != null) 
                        || (newVersion.pn != null))) {
                actions.AddObjectUpdate(ctx, "pn", origObj.pn, newVersion.pn);
            }
            if (((origObj.ku != null) 
                        || (newVersion.ku != null))) {
                actions.AddObjectUpdate(ctx, "ku", origObj.ku, newVersion.ku);
            }
            // ipAny is compared like any other child object, by handing both sides to
            // AddObjectUpdate.
            if (((origObj.ipAny != null) 
                        || (newVersion.ipAny != null))) {
                actions.AddObjectUpdate(ctx, "ipAny", origObj.ipAny, newVersion.ipAny);
            }
            // id_pac and typ_id_pac are compared with != and reported through AddUpdate like the
            // scalar fields. They come last, so their updates end the list.
            if ((origObj.id_pac != newVersion.id_pac)) {
                actions.AddUpdate("id_pac", origObj.id_pac, newVersion.id_pac);
            }
            if ((origObj.typ_id_pac != newVersion.typ_id_pac)) {
                actions.AddUpdate("typ_id_pac", origObj.typ_id_pac, newVersion.typ_id_pac);
            }
            // When nothing differs the returned list is empty, not null.
            return actions;
        }
        
        /// <summary>rodné číslo</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: 1. Je-li v bloku &quot;dasta&quot; hodnota atribitu ur=&quot;N&quot; (hlášení pracovní neschopnosti pro ČSSZ), je rodné číslo povinné. 2. korektní, nebo žádné viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#rodcis_pok&quot;&gt;rodcis - pokyny&lt;/a&gt;</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="rodcis")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="rodcis")]
        [Field(Label="rodné číslo", Pattern="^([0-9]{9,10})$", Description="pokyny: 1. Je-li v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschopnosti pro " +
            "ČSSZ), je rodné číslo povinné. 2. korektní, nebo žádné viz <a href=\"https://www.dastac" +
            "r.cz/dasta/hypertext/MZAUO.htm#rodcis_pok\">rodcis - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:rodcis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string rodcis {
            // Returns the backing field as stored. The Field attribute's pattern allows only nine
            // or ten digits: for example "1234567890" matches, while "123456/7890" and an
            // eight-digit value do not. Nothing in the accessor applies this pattern.
            get {
                return this._rodcis;
            }
            set {
                // Assigning a string with the same contents does nothing and raises no event; only
                // a real change stores the value and notifies.
                if ((value != this._rodcis)) {
                    this._rodcis = value;
                    // The name passed matches the property name exactly, so listeners that filter
                    // by property name pick this change up.
                    this.NotifyPropertyChanged("rodcis");
                }
            }
        }
        
        /// <summary>RIP - resortní identifikátor pacienta</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: údaj dle pokynů ÚZIS</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="rip")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="rip")]
        [Field(Label="RIP - resortní identifikátor pacienta", MinLength=1, MaxLength=10, Description="pokyny: údaj dle pokynů ÚZIS", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:rip", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string rip {
            // MaxLength(10) and the Field MinLength of 1 are metadata for validators. The
            // accessors accept any length, so an 11-character string is stored unchanged.
            get {
                return this._rip;
            }
            set {
                if ((value != this._rip)) {
                    // The field is written before the notification, so a handler that reads rip
                    // during the event already sees the new value.
                    this._rip = value;
                    this.NotifyPropertyChanged("rip");
                }
            }
        }
        
        /// <summary>občanský průkaz</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: fakultativní údaj potřebný pro vydávání certifikátů a potvrzení</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="id_card")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="id_card")]
        [Field(Label="občanský průkaz", Description="pokyny: fakultativní údaj potřebný pro vydávání certifikátů a potvrzení", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:id_card", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public id_cardType id_card {
            // Returns the child object or null; a null value means the element is absent.
            get {
                return this._id_card;
            }
            set {
                // The != check on this typed property decides whether anything happens. When the
                // value changes, the new child gets __Parent set to this, so it can reach its
                // owner in the tree.
                if ((value != _id_card)) {
                    this._id_card = value;
                    // Assigning null clears the field and still notifies, but there is no child to
                    // link.
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("id_card");
                }
            }
        }
        
        /// <summary>cestovní pas</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: fakultativní údaj potřebný pro vydávání certifikátů a potvrzení</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="passport")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="passport")]
        [Field(Label="cestovní pas", Description="pokyny: fakultativní údaj potřebný pro vydávání certifikátů a potvrzení", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:passport", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public passportType passport {
            get {
                return this._passport;
            }
            set {
                // Same parent-linking pattern as id_card: the new passport object points back at
                // this record before listeners are told.
                if ((value != _passport)) {
                    this._passport = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("passport");
                }
            }
        }
        
        /// <summary>jméno</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: 1. Pokud v bloku &quot;dasta&quot; hodnota atribitu ur=&quot;N&quot; (hlášení pracovní neschopnosti pro ČSSZ), je jméno povinné. 2. korektní, nebo žádné poznámky: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jmeno_pozn&quot;&gt;jmeno - poznámky&lt;/a&gt;</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="jmeno")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="jmeno")]
        [Field(Label="jméno", MinLength=1, MaxLength=40, Description="pokyny: 1. Pokud v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschopnosti" +
            " pro ČSSZ), je jméno povinné. 2. korektní, nebo žádné poznámky: viz <a href=\"https:/" +
            "/www.dastacr.cz/dasta/hypertext/MZAUO.htm#jmeno_pozn\">jmeno - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:jmeno", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(40)]
        public string jmeno {
            get {
                return this._jmeno;
            }
            set {
                // Only a change in contents triggers the store and notification. Field MaxLength
                // 40 and MinLength 1 are not checked here.
                if ((value != this._jmeno)) {
                    this._jmeno = value;
                    this.NotifyPropertyChanged("jmeno");
                }
            }
        }
        
        /// <summary>příjmení</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: 1. Pokud v bloku &quot;dasta&quot; hodnota atribitu ur=&quot;N&quot; (hlášení pracovní neschopnosti pro ČSSZ), je příjmení povinné. 2. pokud není známo, lze uvést např: ”neznámý muž” poznámky: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jmeno_pozn&quot;&gt;prijmeni - poznámky&lt;/a&gt;</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="prijmeni")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="prijmeni")]
        [Field(Label="příjmení", MinLength=1, MaxLength=40, Description="pokyny: 1. Pokud v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschopnosti" +
            " pro ČSSZ), je příjmení povinné. 2. pokud není známo, lze uvést např: ”neznámý muž” p" +
            "oznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jmeno_pozn\">p" +
            "rijmeni - poznámky</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:prijmeni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(40)]
        public string prijmeni {
            // prijmeni is the only property in this file whose Field attribute has Required=true
            // and Optional=false. The accessor still accepts and stores null, so the requirement
            // is only visible to code that reads the attribute.
            get {
                return this._prijmeni;
            }
            set {
                if ((value != this._prijmeni)) {
                    this._prijmeni = value;
                    this.NotifyPropertyChanged("prijmeni");
                }
            }
        }
        
        /// <summary>titul před jménem</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>poznámky: 1. není formalizováno 2. viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jmeno_pozn&quot;&gt;titul_pred - poznámky&lt;/a&gt;</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="titul_pred")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="titul_pred")]
        [Field(Label="titul před jménem", MinLength=1, MaxLength=35, Description="poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext" +
            "/MZAUO.htm#jmeno_pozn\">titul_pred - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:titul_pred", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(35)]
        public string titul_pred {
            // The title strings carry MaxLength 35 as metadata; any length is stored.
            get {
                return this._titul_pred;
            }
            set {
                if ((value != this._titul_pred)) {
                    this._titul_pred = value;
                    this.NotifyPropertyChanged("titul_pred");
                }
            }
        }
        
        /// <summary>titul za jménem</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>poznámky: 1. není formalizováno 2. viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jmeno_pozn&quot;&gt;titul_za - poznámky&lt;/a&gt;</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="titul_za")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="titul_za")]
        [Field(Label="titul za jménem", MinLength=1, MaxLength=35, Description="poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/" +
            "MZAUO.htm#jmeno_pozn\">titul_za - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:titul_za", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(35)]
        public string titul_za {
            // Same behaviour as titul_pred, and an equal value causes no notification.
            get {
                return this._titul_za;
            }
            set {
                if ((value != this._titul_za)) {
                    this._titul_za = value;
                    this.NotifyPropertyChanged("titul_za");
                }
            }
        }
        
        /// <summary>datum a čas narození</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: D, nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="dat_dn")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_dn")]
        [Field(Label="datum a čas narození", Description="pokyny: D, nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:dat_dn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_dn {
            // dat_dn uses a date type from another namespace. Assigning one links its __Parent to
            // this record, just as for the local child types.
            get {
                return this._dat_dn;
            }
            set {
                // If the same instance is assigned again, the check finds no change and neither
                // __Parent nor the notification is touched.
                if ((value != _dat_dn)) {
                    this._dat_dn = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_dn");
                }
            }
        }
        
        /// <summary>místo narození</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: uvádí se místo a okres a případně stát</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="misto_nar")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="misto_nar")]
        [Field(Label="místo narození", MinLength=1, MaxLength=40, Description="pokyny: uvádí se místo a okres a případně stát", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:misto_nar", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(40)]
        public string misto_nar {
            // Place of birth is a plain string with MaxLength 40 metadata and the usual
            // value-compare setter.
            get {
                return this._misto_nar;
            }
            set {
                if ((value != this._misto_nar)) {
                    this._misto_nar = value;
                    this.NotifyPropertyChanged("misto_nar");
                }
            }
        }
        
        /// <summary>státní příslušnost</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>poznámka: ČR = CZE Státní občanství dle zákona 186/2013. Státní občanství, jak je uváděno na oficiálních dokladech k prokázání identity.</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="stat_pris")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="stat_pris")]
        [Field(Label="státní příslušnost", MinLength=1, MaxLength=3, Description="poznámka: ČR = CZE Státní občanství dle zákona 186/2013. Státní občanství, jak j" +
            "e uváděno na oficiálních dokladech k prokázání identity.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:stat_pris", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(3)]
        public string stat_pris {
            // MaxLength(3) on stat_pris is declared metadata. A three-letter code fits, but the
            // setter also stores longer strings unchanged.
            get {
                return this._stat_pris;
            }
            set {
                if ((value != this._stat_pris)) {
                    this._stat_pris = value;
                    this.NotifyPropertyChanged("stat_pris");
                }
            }
        }
        
        /// <summary>datum a čas úmrtí</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: D nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="dat_de")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_de")]
        [Field(Label="datum a čas úmrtí", Description="pokyny: D nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:dat_de", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_de {
            // dat_de shares dat_dn's type. Each assignment sets the child's __Parent to this
            // record, whichever of the two properties it is assigned to.
            get {
                return this._dat_de;
            }
            set {
                // The comparison uses != on the date type, so whether an equal but distinct
                // instance counts as a change depends on that type's equality.
                if ((value != _dat_de)) {
                    this._dat_de = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_de");
                }
            }
        }
        
        /// <summary>pohlaví úřední</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>poznámka: administrativní údaj, tzv. „úřední pohlaví“ Poznámka: Bude-li praxe žádat, doplní se: „pohlaví při narození“, „genderová identifikace“ + příslušný číselník.</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="sex")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="sex")]
        [Field(Label="pohlaví úřední", Enumeration=new string[] {
                "M",
                "F",
                "X"}, Description="poznámka: administrativní údaj, tzv. „úřední pohlaví“ Poznámka: Bude-li praxe ž" +
            "ádat, doplní se: „pohlaví při narození“, „genderová identifikace“ + příslušný čís" +
            "elník.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:sex", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string sex {
            // The Field enumeration lists M, F and X. The setter does not restrict values, so any
            // other string is stored as is.
            get {
                return this._sex;
            }
            set {
                if ((value != this._sex)) {
                    this._sex = value;
                    this.NotifyPropertyChanged("sex");
                }
            }
        }
        
        /// <summary>pohlaví pro klinické použití</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: běžně se uvádí pohlaví úřední, sex_klin je fakultativní výjimečný; pokud je vyplněn sex_klin, pracuje se s ním přednostně v klinické praxi - např. při výběru ref. mezí u škál atd.</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="sex_klin")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="sex_klin")]
        [Field(Label="pohlaví pro klinické použití", Enumeration=new string[] {
                "M",
                "F",
                "X"}, Description="pokyny: běžně se uvádí pohlaví úřední, sex_klin je fakultativní výjimečný; pokud" +
            " je vyplněn sex_klin, pracuje se s ním přednostně v klinické praxi - např. při výb" +
            "ěru ref. mezí u škál atd.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:sex_klin", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string sex_klin {
            // Same three allowed codes as sex in the attribute, and the same unchecked setter.
            get {
                return this._sex_klin;
            }
            set {
                if ((value != this._sex_klin)) {
                    this._sex_klin = value;
                    this.NotifyPropertyChanged("sex_klin");
                }
            }
        }
        
        /// <summary>rodné příjmení</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: korektní nebo žádné</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="rod_prijm")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="rod_prijm")]
        [Field(Label="rodné příjmení", MinLength=1, MaxLength=40, Description="pokyny: korektní nebo žádné", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:rod_prijm", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(40)]
        public string rod_prijm {
            // rod_prijm follows the same string pattern with MaxLength 40.
            get {
                return this._rod_prijm;
            }
            set {
                if ((value != this._rod_prijm)) {
                    this._rod_prijm = value;
                    this.NotifyPropertyChanged("rod_prijm");
                }
            }
        }
        
        /// <summary>jiné identifikační údaje</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>poznámky: pomocný fakultativní údaj (např. pro neidentifikované osoby)</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="jine_idu")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="jine_idu")]
        [Field(Label="jiné identifikační údaje", MinLength=1, MaxLength=70, Description="poznámky: pomocný fakultativní údaj (např. pro neidentifikované osoby)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:jine_idu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(70)]
        public string jine_idu {
            // jine_idu has the widest string limit in this file, MaxLength 70, still only as
            // metadata.
            get {
                return this._jine_idu;
            }
            set {
                if ((value != this._jine_idu)) {
                    this._jine_idu = value;
                    this.NotifyPropertyChanged("jine_idu");
                }
            }
        }
        
        /// <summary>typ zasílané množiny informací v bloku ip</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#typ_sdel_pok&quot;&gt;typ_sdel - pokyny&lt;/a&gt;</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="typ_sdel")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="typ_sdel")]
        [Field(Label="typ zasílané množiny informací v bloku ip", Enumeration=new string[] {
                "ALL",
                "PS",
                "KU"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#typ_sdel_pok" +
            "\">typ_sdel - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:typ_sdel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string typ_sdel {
            // The getter returns the stored code; the enumeration ALL, PS and KU in the attribute
            // is not applied here.
            get {
                return this._typ_sdel;
            }
            set {
                if ((value != this._typ_sdel)) {
                    this._typ_sdel = value;
                    // The first notification covers typ_sdel itself.
                    this.NotifyPropertyChanged("typ_sdel");
                    // A second notification names typ_sdel_RefResolver, so anything bound to that
                    // name is refreshed whenever typ_sdel changes. Both events fire in this order,
                    // and only on a real change.
                    this.NotifyPropertyChanged("typ_sdel_RefResolver");
                }
            }
        }
        
        /// <summary>důvěrnost sdělovaných dat</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#duvernost_pok&quot;&gt;duvernost - pokyny&lt;/a&gt;</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="duvernost")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="duvernost")]
        [Field(Label="důvěrnost sdělovaných dat", Enumeration=new string[] {
                "1",
                "2",
                "3"}, Length=1, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#duvernost_" +
            "pok\">duvernost - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:duvernost", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
        public string duvernost {
            // The allowed values are the one-character strings "1", "2" and "3", matching Length 1
            // and MaxLength(1). They are stored as strings, so "1" and "01" count as different
            // values.
            get {
                return this._duvernost;
            }
            set {
                if ((value != this._duvernost)) {
                    this._duvernost = value;
                    this.NotifyPropertyChanged("duvernost");
                    // As with typ_sdel, a second notification refreshes bindings to
                    // duvernost_RefResolver after the property itself.
                    this.NotifyPropertyChanged("duvernost_RefResolver");
                }
            }
        }
        
        /// <summary>komunikační jazyk pacienta</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: není-li uvedeno, předpokládá se čeština = cs-CZ</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="jazyk")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="jazyk")]
        [Field(Label="komunikační jazyk pacienta", Description="pokyny: není-li uvedeno, předpokládá se čeština = cs-CZ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:jazyk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public global::System.ComponentModel.BindingList<jazykType> jazyk {
            // Returns the same BindingList instance that was assigned, so callers that change it
            // change this record's list directly.
            get {
                return this._jazyk;
            }
            set {
                // A new list is processed only when it is a different reference; assigning the
                // current list again does nothing.
                if ((value != _jazyk)) {
                    this._jazyk = value;
                    if ((value != null)) {
                        // Each item already in the assigned list is linked to this record before
                        // the change handler is attached.
                        foreach (var _value in value) {
                            _value.__Parent = this;
                        }
                        // The handler captures the assigned list and this record. For ItemAdded,
                        // e.NewIndex is the position of the new item: adding at index 2 sets
                        // value[2].__Parent. A null item added to the list is skipped.
                        value.ListChanged += (sender, e) => {
                            if ((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded)) {
                                if ((value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            // Every kind of list change reaches this call, not only additions, so
                            // removals and resets also notify under the name jazyk.
                            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("jazyk"));
                        };
                    }
                    // This notification covers replacing the whole list, separate from the
                    // per-item notifications raised by the handler.
                    this.NotifyPropertyChanged("jazyk");
                }
            }
        }
        
        /// <summary>identifikační údaje odesílané (pro komunikace IS/IS , IS/LIS a LIS/LIS)</summary>
        /// <remarks>
        /// <div xmlns="http://www.w3.org/2001/XMLSchema">
        ///     <p>pokyny: 1. slouží IS (LIS), který odesílá informace jinému IS (LIS) 2. viz &lt;a href=&quot;https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#ipi_o_pok&quot;&gt;ipi_o - pokyny&lt;/a&gt;</p>
        /// </div>
        /// </remarks>
        [DataMember(Name="ipi_o")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="ipi_o")]
        [Field(Label="identifikační údaje odesílané (pro komunikace IS/IS , IS/LIS a LIS/LIS)", Description="pokyny: 1. slouží IS (LIS), který odesílá informace jinému IS (LIS) 2. viz <" +
            "a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#ipi_o_pok\">ipi_o - pokyny<" +
            "/a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:ipi_o", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public ipiType ipi_o {
            // Returns the sending-side identification object, or null when the element is absent.
            get {
                return this._ipi_o;
            }
            set {
                // A changed ipi_o value is stored, linked to this record through __Parent when not
                // null, and then announced as ipi_o.
                if ((value != _ipi_o)) {
                    this._ipi_o = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("ipi_o");
                }
            }
        }
    }
}
#pragma warning restore 1591
