/*
 * Keeps one report record and moves it between XML, validation, change actions, deep copies and a
 * display tree. The scalar values travel as XML attributes, and the children are two optional
 * objects and two repeated lists. Deserialize reads attributes first and then children in schema
 * order, and it records problems on the reader instead of throwing. Serialize writes the same
 * attributes and children back in that order. Validate adds facet violations to a
 * ValidationContext, GetActions diffs two versions into DocumentAction entries, and
 * ProcessDocumentAction applies one such entry back by its path. Every setter raises notifications
 * and links child objects to this record through __Parent.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace     Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud {
    /// <summary>
    /// The element name and namespace in the DataContract are the same strings SerializeAsElement
    /// writes and Deserialize's child readers test. The listed interfaces are served by the members
    /// below: Serialize and Deserialize, Validate, GetActions, ProcessDocumentAction, ToNode,
    /// PropertyChanged and Clone.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "hlaseniLecbyType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")]
    [global::obvaRel.Util.FieldAttribute(Description = "Společná část hlášení pro ostatní i substituční léčbu.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
    public      class hlaseniLecbyType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<hlaseniLecbyType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
        

        {
            /// <summary>
            /// Each setter raises this event, and only when the new value differs from the stored
            /// one. Changes inside the two lists never raise it; they reach only NotifyListener
            /// through the ListChanged handlers.
            /// </summary>
            public     event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Handler exceptions are traced and swallowed. NotifyListener still runs after a
            /// failing subscriber, so the listener chain sees every change.
            /// </summary>
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                // The try covers only the event raise. An exception thrown by NotifyListener below
                // is not caught here and reaches whoever assigned the property.
                try {
                    // The delegate is copied to a local first so that a subscriber leaving between
                    // the null check and the call cannot cause a null invocation.
                    var eventInstance = PropertyChanged;
                    if (eventInstance != null)
                            eventInstance(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));

                } catch (global::System.Exception ex) {                    
                    // A multicast delegate stops at the first subscriber that throws. Later
                    // subscribers to the same event miss that change, and the trace line is the
                    // only record of the failure.
                    global::System.Diagnostics.Trace.WriteLine(ex);
                }
                // The listener is notified even when no PropertyChanged subscriber exists.
                this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #pragma warning disable 1591
            /// <summary>
            /// This is the backing store for the AccessControl getter. It stays null until that
            /// getter first runs, and nothing in Serialize, CopyTo or GetActions touches it.
            /// </summary>
            private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;
            /// <summary>
            /// This is the backing store for AccessControlPrev. It is kept apart from
            /// _AccessControl so the two states never share one instance.
            /// </summary>
            private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null; 
            #pragma warning restore 1591           
            

            /// <summary>
            /// These backing fields are read by the getters and written only by the setters.
            /// Deserialize, CopyToAtomic and ProcessDocumentAction all assign through the
            /// properties, so each of those paths also raises notifications and sets parent links.
            /// </summary>
            protected     hodnoceniZdraviZivotaSocFungovaniType _hodn_zdra_zivo_soc_fung;
            /// <summary>
            /// Like _hodn_zdra_zivo_soc_fung, this child is optional. Serialize skips it when null,
            /// and GetActions compares it only when one of the two versions has it.
            /// </summary>
            protected     ukonceniLecbyType _ukonceni_lecby;
            /// <summary>
            /// The list reference is replaced as a whole by Deserialize and CopyTo, never filled
            /// item by item. Each new instance passes through the setter, which attaches a
            /// ListChanged handler to it.
            /// </summary>
            protected     global::System.ComponentModel.BindingList<uzivaniType> _uzivani;
            /// <summary>
            /// This is the second repeated child. Serialize, Deserialize and ToNode all place it
            /// after every uzivani item.
            /// </summary>
            protected     global::System.ComponentModel.BindingList<vysetreniNaHIVAViroveHepatitidyType> _vyse_na_hiv_viro_hepa;
            /// <summary>
            /// Most scalar attributes are plain strings. Null means absent, and the empty string is
            /// a present value that the length rules in Validate can reject.
            /// </summary>
            protected     global::System.String _ico;
            protected     global::System.String _pcz;
            protected     global::System.String _inicialy;
            protected     global::System.String _pohlavi_kod;
            /// <summary>
            /// Dates are nullable so that an absent attribute stays distinct from a set date. A
            /// null here is what the Validate method for this field reports as Required.
            /// </summary>
            protected     global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _datum_narozeni;
            protected     global::System.String _misto_narozeni_obec_kod;
            protected     global::System.String _trvale_bydliste_obec_kod;
            protected     global::System.String _narodnost_kod;
            protected     global::System.String _zeme_kod;
            /// <summary>
            /// This field is required like _datum_narozeni. A null reaches Validate as a Required
            /// violation.
            /// </summary>
            protected     global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _datum_hlaseni;
            protected     global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _datum_posl_over_lecby;
            protected     global::System.String _predch_lecba_kod;
            protected     global::System.String _doporuceni_kod;
            protected     global::System.String _charakter_bydl_kde_kod;
            protected     global::System.String _charak_bydl_s_kym_kod;
            protected     global::System.String _deti_ma_kod;
            protected     global::System.String _deti_ziji_kod;
            protected     global::System.String _zije_s_osob_uziv_drogy_kod;
            protected     global::System.String _statut_zamestnani_kod;
            protected     global::System.String _vzdelani_kod;
            protected     global::System.String _polydruguse;
            protected     global::System.String _injekcni_aplikace_kod;
            protected     global::System.String _spolecne_strikacky_kod;
            /// <summary>
            /// Ages are held as BigInteger, so parsing never overflows. The three-digit limit is
            /// applied only in Validate.
            /// </summary>
            protected     global::System.Nullable<global::System.Numerics.BigInteger> _vek_prvn_uziti_injekcni;
            protected     global::System.String _realiz_subst_lecba_kod;
            protected     global::System.Nullable<global::System.Numerics.BigInteger> _vek_pri_prv_subs_lecbe;
            protected     global::System.String _test_hiv_kod;
            protected     global::System.String _test_vha_kod;
            protected     global::System.String _test_vhb_kod;
            protected     global::System.String _test_vhc_kod;
            protected     global::System.String _poskytnuta_intervence_kod;
            protected     global::System.String _poznamka;
            protected     global::System.String _rodinny_stav_kod;
            protected     global::System.String _kod_klienta_v_zarizeni;
            /// <summary>
            /// smazano is a reference type with its own SerializeToString, Validate, CopyTo and
            /// ToNode. Every method here treats it like a child object, not like a scalar string.
            /// </summary>
            protected     global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin _smazano;
            

            /// <summary>
            /// Both lists start empty rather than null, so a new record serializes with no child
            /// elements and validates without collection violations.
            /// </summary>
            public         hlaseniLecbyType() {
                // Assigning through the property runs the setter, which attaches the ListChanged
                // handler and raises PropertyChanged. No outside subscriber can exist yet at this
                // point.
                uzivani = new global::System.ComponentModel.BindingList<uzivaniType>();
                // The second list gets the same setter treatment. Both lists are therefore
                // non-null before InitDefaults runs.
                vyse_na_hiv_viro_hepa = new global::System.ComponentModel.BindingList<vysetreniNaHIVAViroveHepatitidyType>();
                // InitDefaults runs after both lists exist, so an override may add items to them.
                this.InitDefaults();
            }
                /// <summary>
                /// Nothing is allocated here. With false the object has null lists, which
                /// GetActions uses as an empty baseline.
                /// </summary>
                public     hlaseniLecbyType(bool initDefaults) {
                // With true, InitDefaults runs on an object whose lists are still null, unlike in
                // the parameterless constructor. An override called from here cannot count on the
                // lists being there.
                if (initDefaults)
                    this.InitDefaults();
            }
            /// <summary>
            /// This method is empty here and virtual so a derived type can set starting values. The
            /// parameterless constructor always calls it, and the bool constructor calls it only
            /// when asked.
            /// </summary>
            public         virtual void InitDefaults() {
            }
            /// <summary>
            /// The attribute writes come before any WriteSerializableElement. XmlWriter accepts
            /// attributes only before the element's content has started.
            /// </summary>
            public         virtual void Serialize(global::System.Xml.XmlWriter xw) {
                // Each attribute goes to WriteAttribute with an empty namespace, so it is written
                // unqualified. That matches the ":name" keys Deserialize accepts.
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ico, "ico", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pcz, "pcz", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.inicialy, "inicialy", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pohlavi_kod, "pohlavi_kod", "");
                // Dates are converted to their lexical form by XmlConvertAtomic.ToString before
                // writing. Deserialize reads them back with Date.Parse.
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.datum_narozeni), "datum_narozeni", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_narozeni_obec_kod, "misto_narozeni_obec_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.trvale_bydliste_obec_kod, "trvale_bydliste_obec_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.narodnost_kod, "narodnost_kod", "");
                // The attribute writes follow the property order. XML attribute order does not
                // matter to Deserialize, which looks each attribute up by name.
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.zeme_kod, "zeme_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.datum_hlaseni), "datum_hlaseni", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.datum_posl_over_lecby), "datum_posl_over_lecby", "");
                // From here on every string attribute is optional in Validate. They are still
                // written through the same call as the required ones.
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.predch_lecba_kod, "predch_lecba_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.doporuceni_kod, "doporuceni_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.charakter_bydl_kde_kod, "charakter_bydl_kde_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.charak_bydl_s_kym_kod, "charak_bydl_s_kym_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.deti_ma_kod, "deti_ma_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.deti_ziji_kod, "deti_ziji_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.zije_s_osob_uziv_drogy_kod, "zije_s_osob_uziv_drogy_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.statut_zamestnani_kod, "statut_zamestnani_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vzdelani_kod, "vzdelani_kod", "");
                // polydruguse is written as the raw string. It is not limited to the 0/1
                // enumeration at this point.
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.polydruguse, "polydruguse", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.injekcni_aplikace_kod, "injekcni_aplikace_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.spolecne_strikacky_kod, "spolecne_strikacky_kod", "");
                // Ages are BigInteger values turned into text by XmlConvertAtomic.ToString.
                // Deserialize reads them back with TypeParser.ParseBigInteger.
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vek_prvn_uziti_injekcni), "vek_prvn_uziti_injekcni", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.realiz_subst_lecba_kod, "realiz_subst_lecba_kod", "");
                // This is the second age, written the same way as vek_prvn_uziti_injekcni.
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vek_pri_prv_subs_lecbe), "vek_pri_prv_subs_lecbe", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.test_hiv_kod, "test_hiv_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.test_vha_kod, "test_vha_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.test_vhb_kod, "test_vhb_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.test_vhc_kod, "test_vhc_kod", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poskytnuta_intervence_kod, "poskytnuta_intervence_kod", "");
                // poznamka is written as the whole string. The 500-character limit is not applied
                // here.
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poznamka, "poznamka", "");
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.rodinny_stav_kod, "rodinny_stav_kod", "");
                // kod_klienta_v_zarizeni is the last plain string attribute. Only smazano follows
                // it, under its own null check.
                global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod_klienta_v_zarizeni, "kod_klienta_v_zarizeni", "");
                

                // The deletion time is written only when set. It is formatted by its own type, not
                // by XmlConvertAtomic.
                if (this.smazano != null)
                    
                    global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.smazano.SerializeToString(), "smazano", "");
                    
                // Elements are written in the same order that Deserialize expects. Reordering them
                // here would make the output fail to read back.
                global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.hodn_zdra_zivo_soc_fung, "hodn_zdra_zivo_soc_fung", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
                // The two optional children are written as single elements. Each is named after
                // its field, not after its type.
                global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ukonceni_lecby, "ukonceni_lecby", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
                // One INativeSerializable local serves both loops. It types each list item as the
                // interface that WriteSerializableElement takes.
                global::obvaRel.Util.INativeSerializable item;
                // A null list writes nothing, the same as an empty one.
                if (this.uzivani!=null) {
                    // Each item becomes its own uzivani element. List order becomes document
                    // order, and Deserialize restores that order.
                    foreach (var p in this.uzivani) {
                        item = p;
                        global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "uzivani", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
                    }
                }
                // These elements come after every uzivani element, so the two repeated groups
                // never interleave. Deserialize expects exactly this layout.
                if (this.vyse_na_hiv_viro_hepa!=null) {
                    foreach (var p in this.vyse_na_hiv_viro_hepa) {
                        item = p;
                        // Every element goes into the namespace
                        // urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud. Deserialize's CanDeserialize
                        // calls require that same namespace.
                        global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "vyse_na_hiv_viro_hepa", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
                    }
                }
            }
            /// <summary>
            /// The wrapper element takes the type name "hlaseniLecbyType" in this namespace, not a
            /// field name.
            /// </summary>
            public         virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
                xw.WriteStartElement("hlaseniLecbyType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
                // Serialize writes the attributes and then the children inside the element opened
                // above. It never opens or closes an element of its own.
                this.Serialize(xw);
                // Because Serialize writes no wrapper, a caller that uses Serialize directly must
                // open and close the element itself. This method pairs the two for it.
                xw.WriteEndElement();
            }
            /// <summary>
            /// The reader must be on the element's start tag when this is called. It returns a new
            /// record and leaves the reader on the node after this element. Problems are gathered
            /// through AddException and Try rather than thrown, so a partly invalid record still
            /// comes back.
            /// </summary>
            public         static hlaseniLecbyType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            	// Each attribute is looked up as namespace + ":" + local name. Unqualified
            	// attributes have an empty namespace, so "ico" is matched as ":ico".
            	if (xr.MoveToFirstAttribute()) {
                    // The set holds one entry for every attribute this method reads, smazano
                    // included. An attribute added to the reads below has to be added here too, or
                    // it is reported as unexpected.
                    var okAtributy = new global::System.Collections.Generic.HashSet<string> {":ico", ":pcz", ":inicialy", ":pohlavi_kod", ":datum_narozeni", ":misto_narozeni_obec_kod", ":trvale_bydliste_obec_kod", ":narodnost_kod", ":zeme_kod", ":datum_hlaseni", ":datum_posl_over_lecby", ":predch_lecba_kod", ":doporuceni_kod", ":charakter_bydl_kde_kod", ":charak_bydl_s_kym_kod", ":deti_ma_kod", ":deti_ziji_kod", ":zije_s_osob_uziv_drogy_kod", ":statut_zamestnani_kod", ":vzdelani_kod", ":polydruguse", ":injekcni_aplikace_kod", ":spolecne_strikacky_kod", ":vek_prvn_uziti_injekcni", ":realiz_subst_lecba_kod", ":vek_pri_prv_subs_lecbe", ":test_hiv_kod", ":test_vha_kod", ":test_vhb_kod", ":test_vhc_kod", ":poskytnuta_intervence_kod", ":poznamka", ":rodinny_stav_kod", ":kod_klienta_v_zarizeni", ":smazano"};
                    // This scan only reports problems and assigns nothing. The reads below locate
                    // each attribute again by name with MoveToAttribute.
                    do {
                        // Namespace declarations and XML Schema instance attributes are always
                        // allowed. Any other unlisted attribute is recorded as an exception and
                        // parsing goes on, so one stray attribute does not stop the record from
                        // loading.
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !okAtributy.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                            // The exception records the schema line of the type itself, so every
                            // stray attribute points at the same place.
                            xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 10});
                        }
                    } while (xr.MoveToNextAttribute());
                }
                // The parameterless constructor is used, so the object starts with empty lists.
                // Those lists are replaced below whenever the element has content.
                var o = new     hlaseniLecbyType();
                // Each attribute is read only if present. Absent ones stay null, and Validate
                // reports the required ones. A value that fails to parse is routed through Try
                // with its schema line, so one bad attribute does not stop the others.
                if (xr.MoveToAttribute("ico", ""))
                    xr.Try(() => o.ico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 20);

                // Try receives the schema line of this attribute, and the Validate method for the
                // same field uses the same line for its violations. A read error and a rule
                // violation for pcz therefore point at one spot.
                if (xr.MoveToAttribute("pcz", ""))
                    xr.Try(() => o.pcz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 25);

                // String attributes are stored exactly as read, with no trimming. Length and
                // pattern rules are applied only by Validate.
                if (xr.MoveToAttribute("inicialy", ""))
                    xr.Try(() => o.inicialy = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 30);

                // pohlavi_kod is read like any string. Its exact length of one is not checked
                // until Validate.
                if (xr.MoveToAttribute("pohlavi_kod", ""))
                    xr.Try(() => o.pohlavi_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 35);

                // A date must parse through Date.Parse. A malformed date is caught by Try and
                // leaves datum_narozeni null.
                if (xr.MoveToAttribute("datum_narozeni", ""))
                    xr.Try(() => o.datum_narozeni = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 41);

                // The codes from here on are read the same way as the earlier strings. Each read
                // sits in its own Try.
                if (xr.MoveToAttribute("misto_narozeni_obec_kod", ""))
                    xr.Try(() => o.misto_narozeni_obec_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 46);

                if (xr.MoveToAttribute("trvale_bydliste_obec_kod", ""))
                    xr.Try(() => o.trvale_bydliste_obec_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 52);

                if (xr.MoveToAttribute("narodnost_kod", ""))
                    xr.Try(() => o.narodnost_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 58);

                if (xr.MoveToAttribute("zeme_kod", ""))
                    xr.Try(() => o.zeme_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 64);

                // datum_hlaseni is parsed like datum_narozeni. A failed parse leaves it null, and
                // Validate later reports that null as Required.
                if (xr.MoveToAttribute("datum_hlaseni", ""))
                    xr.Try(() => o.datum_hlaseni = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 70);

                // The third date follows the same rule: parse through Date.Parse, and leave the
                // field null on failure.
                if (xr.MoveToAttribute("datum_posl_over_lecby", ""))
                    xr.Try(() => o.datum_posl_over_lecby = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 75);

                // This attribute and every one after it is optional. A missing one simply leaves
                // its property null, and Validate adds nothing for it.
                if (xr.MoveToAttribute("predch_lecba_kod", ""))
                    xr.Try(() => o.predch_lecba_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 80);

                if (xr.MoveToAttribute("doporuceni_kod", ""))
                    xr.Try(() => o.doporuceni_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 86);

                if (xr.MoveToAttribute("charakter_bydl_kde_kod", ""))
                    xr.Try(() => o.charakter_bydl_kde_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 92);

                if (xr.MoveToAttribute("charak_bydl_s_kym_kod", ""))
                    xr.Try(() => o.charak_bydl_s_kym_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 98);

                if (xr.MoveToAttribute("deti_ma_kod", ""))
                    xr.Try(() => o.deti_ma_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 104);

                if (xr.MoveToAttribute("deti_ziji_kod", ""))
                    xr.Try(() => o.deti_ziji_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 110);

                if (xr.MoveToAttribute("zije_s_osob_uziv_drogy_kod", ""))
                    xr.Try(() => o.zije_s_osob_uziv_drogy_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 116);

                if (xr.MoveToAttribute("statut_zamestnani_kod", ""))
                    xr.Try(() => o.statut_zamestnani_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 122);

                if (xr.MoveToAttribute("vzdelani_kod", ""))
                    xr.Try(() => o.vzdelani_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 128);

                // polydruguse is read as plain text. The check against "0" and "1" happens only in
                // Validate.
                if (xr.MoveToAttribute("polydruguse", ""))
                    xr.Try(() => o.polydruguse = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 134);

                if (xr.MoveToAttribute("injekcni_aplikace_kod", ""))
                    xr.Try(() => o.injekcni_aplikace_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 139);

                if (xr.MoveToAttribute("spolecne_strikacky_kod", ""))
                    xr.Try(() => o.spolecne_strikacky_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 145);

                // Ages are parsed as BigInteger, so a very long number still loads. The 3-digit
                // limit is only enforced later, in Validate.
                if (xr.MoveToAttribute("vek_prvn_uziti_injekcni", ""))
                    xr.Try(() => o.vek_prvn_uziti_injekcni = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 151);

                if (xr.MoveToAttribute("realiz_subst_lecba_kod", ""))
                    xr.Try(() => o.realiz_subst_lecba_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 156);

                // The second age uses the same BigInteger parse as the first.
                if (xr.MoveToAttribute("vek_pri_prv_subs_lecbe", ""))
                    xr.Try(() => o.vek_pri_prv_subs_lecbe = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 162);

                if (xr.MoveToAttribute("test_hiv_kod", ""))
                    xr.Try(() => o.test_hiv_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 167);

                if (xr.MoveToAttribute("test_vha_kod", ""))
                    xr.Try(() => o.test_vha_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 173);

                if (xr.MoveToAttribute("test_vhb_kod", ""))
                    xr.Try(() => o.test_vhb_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 179);

                if (xr.MoveToAttribute("test_vhc_kod", ""))
                    xr.Try(() => o.test_vhc_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 185);

                if (xr.MoveToAttribute("poskytnuta_intervence_kod", ""))
                    xr.Try(() => o.poskytnuta_intervence_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 191);

                if (xr.MoveToAttribute("poznamka", ""))
                    xr.Try(() => o.poznamka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 197);

                // rodinny_stav_kod is read as text. Its exact length of one is tested in Validate.
                if (xr.MoveToAttribute("rodinny_stav_kod", ""))
                    xr.Try(() => o.rodinny_stav_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 202);

                if (xr.MoveToAttribute("kod_klienta_v_zarizeni", ""))
                    xr.Try(() => o.kod_klienta_v_zarizeni = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 208);


                // smazano is built by its own type's DeserializeFromString, which receives the
                // text and the reader. The other arguments are passed as null.
                if (xr.MoveToAttribute("smazano", ""))
                    xr.Try(() => o.smazano = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin.DeserializeFromString(xr.ReadContentAsString(), null, xr, null), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 213);

                // The reader is still positioned on the last attribute it visited. It has to go
                // back to the element before IsEmptyElement and Read mean anything.
                xr.MoveToElement();
                // An empty element such as <x .../> has no children and no end tag. The child
                // block is skipped, and the single Read below moves past the element.
                if (!xr.IsEmptyElement) {
                    
                    // The element's own depth is remembered so that unexpected content can be
                    // skipped up to this element's end tag.
                    var initialDepth = xr.Depth;
                    // ObjectParsingStart is called in both branches before any child is read.
                    // ObjectParsingEnd is called after the final Read, so the pair brackets the
                    // whole element.
                    xr.ObjectParsingStart(o);
                    // After this Read the reader sits on the first child, or on this element's end
                    // tag when there are no children.
                    xr.Read(); // Move to subelement or end element

                    // Children are accepted only in schema order: hodn_zdra_zivo_soc_fung,
                    // ukonceni_lecby, then any number of uzivani, then any number of
                    // vyse_na_hiv_viro_hepa. A child out of this order ends the sequence and is
                    // reported below.
                    if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hodnoceniZdraviZivotaSocFungovaniType.CanDeserialize(xr, "hodn_zdra_zivo_soc_fung", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")) 
                        o.hodn_zdra_zivo_soc_fung = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hodnoceniZdraviZivotaSocFungovaniType.Deserialize(xr);
                    // This check runs whether or not the first child was present, so either
                    // optional child may be missing.
                    if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.ukonceniLecbyType.CanDeserialize(xr, "ukonceni_lecby", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")) 
                        o.ukonceni_lecby = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.ukonceniLecbyType.Deserialize(xr);
                            
                    // Fresh lists are always assigned, even when empty. After loading, both
                    // collections are therefore never null for a non-empty element.
                    var uzivaniList = new global::System.ComponentModel.BindingList<uzivaniType>();
                    // The loop continues while the current node is another uzivani element. Each
                    // Deserialize call is expected to leave the reader on the node that follows
                    // its element.
                    while (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.uzivaniType.CanDeserialize(xr, "uzivani", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")) {
                        
                        // Items collect in a local list that is assigned only after the loop. The
                        // setter then links every item to this record and attaches the handler in
                        // one step.
                        uzivaniList.Add(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.uzivaniType.Deserialize(xr));
                    }
                    // Replacing the constructor's empty list raises PropertyChanged for uzivani
                    // once. A handler attached to the old list stays on that list.
                    o.uzivani = uzivaniList;

                    // This list is read the same way as uzivani, starting on the node where the
                    // uzivani loop stopped.
                    var vyseList = new global::System.ComponentModel.BindingList<vysetreniNaHIVAViroveHepatitidyType>();
                    while (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.vysetreniNaHIVAViroveHepatitidyType.CanDeserialize(xr, "vyse_na_hiv_viro_hepa", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")) {
                        
                        // Each Deserialize call consumes one whole element, so the loop test sees
                        // the following sibling next.
                        vyseList.Add(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.vysetreniNaHIVAViroveHepatitidyType.Deserialize(xr));
                    }
                    // The list is assigned even when no item was read, so an element with children
                    // always ends with a non-null, possibly empty, list.
                    o.vyse_na_hiv_viro_hepa = vyseList;


                    // End of group
                    if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) { // There might be end element if the 'ObjectParsingStart' read it already
                        // The error points at the complex type's line in the schema, not at a
                        // particular child.
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 10});
                        // Jdeme na konec elementu
                        while (xr.Read() && xr.Depth != initialDepth) {
                            
                        }
                    }
                } else 
                    xr.ObjectParsingStart(o);
                // This consumes the end tag or the empty element itself. The caller resumes on the
                // following sibling, which the CanDeserialize loops of a parent rely on.
                xr.Read();

                // ObjectParsingEnd receives the finished object after the reader has already left
                // the element.
                xr.ObjectParsingEnd(o);
                // Missing required attributes are not reported here. The caller has to run
                // Validate to find them.
                return o;
            }
            /// <summary>
            /// A match requires an element node with both the exact local name and namespace. End
            /// tags and text never match, which is what ends the repeat loops in Deserialize.
            /// </summary>
            public         static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // The element name is a parameter because the name of a hlaseniLecbyType element
                // is chosen by the parent that holds it, not by the type.
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
            }
            /// <summary>
            /// calledFromDerived lets a derived type run these field checks without a second
            /// OnBeforeValidate/Validate pair. Only the outermost call fires those hooks.
            /// </summary>
            public         virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) {
                    // OnBeforeValidate runs before any field violation is added, so the context
                    // can prepare for this record first.
                    ctx.OnBeforeValidate(this, path, anonymous);
                }

                // Child elements are validated before the attributes. Violations are therefore
                // added in that order.
                this.ValidateHodn_zdra_zivo_soc_fung(ctx, path);
                // Every check runs whatever earlier checks found, so one call collects all
                // violations of the record instead of stopping at the first.
                this.ValidateUkonceni_lecby(ctx, path);
                this.ValidateUzivani(ctx, path);
                this.ValidateVyse_na_hiv_viro_hepa(ctx, path);
                // The attribute checks follow the order the attributes are written in Serialize,
                // ending with smazano.
                this.ValidateIco(ctx, path);
                this.ValidatePcz(ctx, path);
                this.ValidateInicialy(ctx, path);
                this.ValidatePohlavi_kod(ctx, path);
                // Each date check only tests for null. A date that parsed has no further rule.
                this.ValidateDatum_narozeni(ctx, path);
                this.ValidateMisto_narozeni_obec_kod(ctx, path);
                this.ValidateTrvale_bydliste_obec_kod(ctx, path);
                this.ValidateNarodnost_kod(ctx, path);
                this.ValidateZeme_kod(ctx, path);
                this.ValidateDatum_hlaseni(ctx, path);
                this.ValidateDatum_posl_over_lecby(ctx, path);
                this.ValidatePredch_lecba_kod(ctx, path);
                this.ValidateDoporuceni_kod(ctx, path);
                this.ValidateCharakter_bydl_kde_kod(ctx, path);
                this.ValidateCharak_bydl_s_kym_kod(ctx, path);
                this.ValidateDeti_ma_kod(ctx, path);
                this.ValidateDeti_ziji_kod(ctx, path);
                this.ValidateZije_s_osob_uziv_drogy_kod(ctx, path);
                this.ValidateStatut_zamestnani_kod(ctx, path);
                this.ValidateVzdelani_kod(ctx, path);
                this.ValidatePolydruguse(ctx, path);
                this.ValidateInjekcni_aplikace_kod(ctx, path);
                this.ValidateSpolecne_strikacky_kod(ctx, path);
                // The age checks count digits only. A null age adds nothing.
                this.ValidateVek_prvn_uziti_injekcni(ctx, path);
                this.ValidateRealiz_subst_lecba_kod(ctx, path);
                this.ValidateVek_pri_prv_subs_lecbe(ctx, path);
                this.ValidateTest_hiv_kod(ctx, path);
                this.ValidateTest_vha_kod(ctx, path);
                this.ValidateTest_vhb_kod(ctx, path);
                this.ValidateTest_vhc_kod(ctx, path);
                this.ValidatePoskytnuta_intervence_kod(ctx, path);
                this.ValidatePoznamka(ctx, path);
                this.ValidateRodinny_stav_kod(ctx, path);
                this.ValidateKod_klienta_v_zarizeni(ctx, path);
                // smazano comes last and is passed to its own Validate when set.
                this.ValidateSmazano(ctx, path);
                // The context's own check runs after all field violations for this record have
                // been added.
                if (!calledFromDerived) {
                    ctx.Validate(this, path, anonymous);                    
                }
            }
                /// <summary>
                /// The child is validated with anonymous set to false and calledFromDerived set to
                /// false. Its own Validate therefore fires the context hooks as a named element.
                /// </summary>
                public     void ValidateHodn_zdra_zivo_soc_fung(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    // An absent child adds no violation because the element is optional.
                    if (this.hodn_zdra_zivo_soc_fung != null) {
                        // With a null path the child path starts without a leading slash. For
                        // example,
                        // "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}hodn_zdra_zivo_soc_fung".
                        this.hodn_zdra_zivo_soc_fung.Validate(ctx, (path == null ? "" : (path) + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}hodn_zdra_zivo_soc_fung", anonymous: false, calledFromDerived: false);
                    }
                    
                }
                    
                public     void ValidateUkonceni_lecby(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.ukonceni_lecby != null) {
                        // The child path ends in "Q{namespace}ukonceni_lecby". With path "/r" the
                        // full path is
                        // "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}ukonceni_lecby".
                        this.ukonceni_lecby.Validate(ctx, (path == null ? "" : (path) + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}ukonceni_lecby", anonymous: false, calledFromDerived: false);
                    }
                    
                }
                    
                public     void ValidateUzivani(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    // A null or empty list produces no violation. MinOccurs is 0 for both
                    // collections.
                    if ((this.uzivani != null) && (this.uzivani.Count() > 0)) {
                        var i0 = 0;
                        // Items are validated in list order, so violations for item 2 are added
                        // after those for item 1.
                        foreach (global::obvaRel.Xsd.IValidatable p in this.uzivani) {
                            // The path position is 1-based while index stays 0-based. The first
                            // item is reported as ".../Q{...}uzivani[1]" with index 0.
                            p.Validate(ctx, (path == null ? "" : (path) + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}uzivani["+(i0 + 1)+"]", anonymous: false, calledFromDerived: false, index: i0);
                            // The counter rises once per item visited, so the bracketed position
                            // always matches the item's place in the list.
                            i0++;        
                        }
                    }
                    
                }
                    
                /// <summary>
                /// This walks the list the same way as ValidateUzivani. The first item is reported
                /// under "vyse_na_hiv_viro_hepa[1]" with index 0.
                /// </summary>
                public     void ValidateVyse_na_hiv_viro_hepa(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.vyse_na_hiv_viro_hepa != null) && (this.vyse_na_hiv_viro_hepa.Count() > 0)) {
                        var i0 = 0;
                        foreach (global::obvaRel.Xsd.IValidatable p in this.vyse_na_hiv_viro_hepa) {
                            p.Validate(ctx, (path == null ? "" : (path) + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}vyse_na_hiv_viro_hepa["+(i0 + 1)+"]", anonymous: false, calledFromDerived: false, index: i0);
                            i0++;        
                        }
                    }
                    
                }
                    
                public     void ValidateIco(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.ico != null) {
                        
                // The code must be exactly eight ASCII digits, with no sign or spaces. "01234567"
                // passes and "1234567" fails.
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(this.ico ?? "", "^([0-9]{8})$", global::System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ico]", "Pattern", "@\"^([0-9]{8})$\"", this.ico, this.ico) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 20});

                  
            } else {
                // Null means the attribute was missing. It is reported as Required with no actual
                // value.
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ico]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 20});
            }
                    
                }
                    
                /// <summary>
                /// pcz is required like ico. The optional minus does not count toward the three
                /// digits, so "-12" fails because it has only two digits, not because of the sign.
                /// </summary>
                public     void ValidatePcz(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.pcz != null) {
                        
                // An optional minus is followed by exactly three digits. "007" and "-007" pass,
                // "7" and "0070" fail.
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(this.pcz ?? "", "^(-?[0-9]{3})$", global::System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@pcz]", "Pattern", "@\"^(-?[0-9]{3})$\"", this.pcz, this.pcz) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 25});

                  
            } else {
                // A missing pcz is reported as Required, with null in the expected, actual and
                // value slots.
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@pcz]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 25});
            }
                    
                }
                    
                /// <summary>
                /// inicialy is required and must be 1 to 3 characters long. The two bounds are
                /// exclusive of each other, so a value can fail at most one of them.
                /// </summary>
                public     void ValidateInicialy(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.inicialy != null) {
                        
                // A present but empty string fails MinLength here. Null is reported as Required
                // instead, never as MinLength.
                if (this.inicialy.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@inicialy]", "MinLength", "1", this.inicialy.Length, this.inicialy) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 30});

                // "ABCD" has length 4 and gets a MaxLength violation that carries 4 as the actual
                // value.
                if (this.inicialy.Length>3)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@inicialy]", "MaxLength", "3", this.inicialy.Length, this.inicialy) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 30});

                  
            } else {
                // The Required branch is reached only for null. The empty string takes the
                // MinLength path above instead.
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@inicialy]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 30});
            }
                    
                }
                    
                /// <summary>
                /// pohlavi_kod is required and must have a length of exactly one.
                /// </summary>
                public     void ValidatePohlavi_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.pohlavi_kod != null) {
                        
                // The length must be exactly one character, so both "" and "MM" are flagged under
                // the Length facet.
                if (this.pohlavi_kod.Length!=1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@pohlavi_kod]", "Length", "1", this.pohlavi_kod.Length, this.pohlavi_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 35});

                  
            } else {
                // For pohlavi_kod, a null is the only case reported as Required.
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@pohlavi_kod]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 35});
            }
                    
                }
                    
                public     void ValidateDatum_narozeni(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    // Dates carry no facets. The only rule is presence, since an unparsable value
                    // was already left null on load.
                    if (this.datum_narozeni != null) {
                        
            } else {
                // This Required violation is the only result this method can add.
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@datum_narozeni]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 41});
            }
                    
                }
                    
                /// <summary>
                /// misto_narozeni_obec_kod is required and must be 1 to 6 characters long.
                /// "1234567" fails MaxLength with actual 7.
                /// </summary>
                public     void ValidateMisto_narozeni_obec_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.misto_narozeni_obec_kod != null) {
                        
                if (this.misto_narozeni_obec_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@misto_narozeni_obec_kod]", "MinLength", "1", this.misto_narozeni_obec_kod.Length, this.misto_narozeni_obec_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 46});

                // The upper bound of 6 matches the MaxLength(6) annotation on the property.
                if (this.misto_narozeni_obec_kod.Length>6)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@misto_narozeni_obec_kod]", "MaxLength", "6", this.misto_narozeni_obec_kod.Length, this.misto_narozeni_obec_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 46});

                  
            } else {
                // misto_narozeni_obec_kod is required, while trvale_bydliste_obec_kod below has
                // the same length rule but is optional.
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@misto_narozeni_obec_kod]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 46});
            }
                    
                }
                    
                public     void ValidateTrvale_bydliste_obec_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    // This field is optional, so null passes without a violation. Only a present
                    // value is length-checked, between 1 and 6 characters.
                    if (this.trvale_bydliste_obec_kod != null) {
                        
                if (this.trvale_bydliste_obec_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@trvale_bydliste_obec_kod]", "MinLength", "1", this.trvale_bydliste_obec_kod.Length, this.trvale_bydliste_obec_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 52});

                // "1234567" fails here with actual 7, exactly as it would for the required field
                // above.
                if (this.trvale_bydliste_obec_kod.Length>6)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@trvale_bydliste_obec_kod]", "MaxLength", "6", this.trvale_bydliste_obec_kod.Length, this.trvale_bydliste_obec_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 52});

                  
            }
                    
                }
                    
                /// <summary>
                /// Unlike the required pohlavi_kod, a null narodnost_kod adds nothing.
                /// </summary>
                public     void ValidateNarodnost_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.narodnost_kod != null) {
                        
                // This is optional, but if present it must be exactly one character.
                if (this.narodnost_kod.Length!=1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@narodnost_kod]", "Length", "1", this.narodnost_kod.Length, this.narodnost_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 58});

                  
            }
                    
                }
                    
                /// <summary>
                /// zeme_kod accepts 1 or 2 characters when present. "ABC" fails MaxLength with
                /// actual 3.
                /// </summary>
                public     void ValidateZeme_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.zeme_kod != null) {
                        
                if (this.zeme_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zeme_kod]", "MinLength", "1", this.zeme_kod.Length, this.zeme_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 64});

                if (this.zeme_kod.Length>2)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zeme_kod]", "MaxLength", "2", this.zeme_kod.Length, this.zeme_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 64});

                  
            }
                    
                }
                    
                /// <summary>
                /// datum_hlaseni is a required date, and presence is its only check.
                /// </summary>
                public     void ValidateDatum_hlaseni(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.datum_hlaseni != null) {
                        
            } else {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@datum_hlaseni]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 70});
            }
                    
                }
                    
                /// <summary>
                /// datum_posl_over_lecby is the third required date and is checked the same way.
                /// </summary>
                public     void ValidateDatum_posl_over_lecby(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.datum_posl_over_lecby != null) {
                        
            } else {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@datum_posl_over_lecby]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 75});
            }
                    
                }
                    
                /// <summary>
                /// This field is optional and must be 1 to 10 characters when present. Most code
                /// attributes below share that rule; vzdelani_kod is the exception with an upper
                /// bound of 2.
                /// </summary>
                public     void ValidatePredch_lecba_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.predch_lecba_kod != null) {
                        
                if (this.predch_lecba_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@predch_lecba_kod]", "MinLength", "1", this.predch_lecba_kod.Length, this.predch_lecba_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 80});

                if (this.predch_lecba_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@predch_lecba_kod]", "MaxLength", "10", this.predch_lecba_kod.Length, this.predch_lecba_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 80});

                  
            }
                    
                }
                    
                public     void ValidateDoporuceni_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.doporuceni_kod != null) {
                        
                // An empty string fails here with MinLength and an actual length of 0.
                if (this.doporuceni_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@doporuceni_kod]", "MinLength", "1", this.doporuceni_kod.Length, this.doporuceni_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 86});

                // An 11-character code fails MaxLength with actual 11.
                if (this.doporuceni_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@doporuceni_kod]", "MaxLength", "10", this.doporuceni_kod.Length, this.doporuceni_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 86});

                  
            }
                    
                }
                    
                /// <summary>
                /// This field uses the same 1 to 10 rule. Only the attribute name in the path and
                /// the schema line differ.
                /// </summary>
                public     void ValidateCharakter_bydl_kde_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.charakter_bydl_kde_kod != null) {
                        
                if (this.charakter_bydl_kde_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@charakter_bydl_kde_kod]", "MinLength", "1", this.charakter_bydl_kde_kod.Length, this.charakter_bydl_kde_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 92});

                if (this.charakter_bydl_kde_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@charakter_bydl_kde_kod]", "MaxLength", "10", this.charakter_bydl_kde_kod.Length, this.charakter_bydl_kde_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 92});

                  
            }
                    
                }
                    
                /// <summary>
                /// This is the companion of charakter_bydl_kde_kod and has the same optional 1 to
                /// 10 rule.
                /// </summary>
                public     void ValidateCharak_bydl_s_kym_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.charak_bydl_s_kym_kod != null) {
                        
                if (this.charak_bydl_s_kym_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@charak_bydl_s_kym_kod]", "MinLength", "1", this.charak_bydl_s_kym_kod.Length, this.charak_bydl_s_kym_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 98});

                if (this.charak_bydl_s_kym_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@charak_bydl_s_kym_kod]", "MaxLength", "10", this.charak_bydl_s_kym_kod.Length, this.charak_bydl_s_kym_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 98});

                  
            }
                    
                }
                    
                /// <summary>
                /// deti_ma_kod follows the same optional 1 to 10 rule.
                /// </summary>
                public     void ValidateDeti_ma_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.deti_ma_kod != null) {
                        
                if (this.deti_ma_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@deti_ma_kod]", "MinLength", "1", this.deti_ma_kod.Length, this.deti_ma_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 104});

                if (this.deti_ma_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@deti_ma_kod]", "MaxLength", "10", this.deti_ma_kod.Length, this.deti_ma_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 104});

                  
            }
                    
                }
                    
                /// <summary>
                /// deti_ziji_kod follows the same optional 1 to 10 rule.
                /// </summary>
                public     void ValidateDeti_ziji_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.deti_ziji_kod != null) {
                        
                if (this.deti_ziji_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@deti_ziji_kod]", "MinLength", "1", this.deti_ziji_kod.Length, this.deti_ziji_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 110});

                if (this.deti_ziji_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@deti_ziji_kod]", "MaxLength", "10", this.deti_ziji_kod.Length, this.deti_ziji_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 110});

                  
            }
                    
                }
                    
                /// <summary>
                /// zije_s_osob_uziv_drogy_kod follows the same optional 1 to 10 rule.
                /// </summary>
                public     void ValidateZije_s_osob_uziv_drogy_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.zije_s_osob_uziv_drogy_kod != null) {
                        
                if (this.zije_s_osob_uziv_drogy_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zije_s_osob_uziv_drogy_kod]", "MinLength", "1", this.zije_s_osob_uziv_drogy_kod.Length, this.zije_s_osob_uziv_drogy_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 116});

                if (this.zije_s_osob_uziv_drogy_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zije_s_osob_uziv_drogy_kod]", "MaxLength", "10", this.zije_s_osob_uziv_drogy_kod.Length, this.zije_s_osob_uziv_drogy_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 116});

                  
            }
                    
                }
                    
                /// <summary>
                /// statut_zamestnani_kod follows the same optional 1 to 10 rule.
                /// </summary>
                public     void ValidateStatut_zamestnani_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.statut_zamestnani_kod != null) {
                        
                if (this.statut_zamestnani_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@statut_zamestnani_kod]", "MinLength", "1", this.statut_zamestnani_kod.Length, this.statut_zamestnani_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 122});

                if (this.statut_zamestnani_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@statut_zamestnani_kod]", "MaxLength", "10", this.statut_zamestnani_kod.Length, this.statut_zamestnani_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 122});

                  
            }
                    
                }
                    
                /// <summary>
                /// vzdelani_kod has a tighter upper bound of 2 characters, so "123" fails MaxLength
                /// with actual 3.
                /// </summary>
                public     void ValidateVzdelani_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.vzdelani_kod != null) {
                        
                if (this.vzdelani_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@vzdelani_kod]", "MinLength", "1", this.vzdelani_kod.Length, this.vzdelani_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 128});

                if (this.vzdelani_kod.Length>2)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@vzdelani_kod]", "MaxLength", "2", this.vzdelani_kod.Length, this.vzdelani_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 128});

                  
            }
                    
                }
                    
                public     void ValidatePolydruguse(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.polydruguse != null) {
                        
                // Only the literal strings "0" and "1" are accepted. "", "00" or " 1" are flagged
                // as Enumeration violations.
                var enumPolydruguse = new [] {"0", "1"};
                // Contains here is the LINQ extension on the array with default string equality,
                // so the match is exact and case-sensitive.
                if (!enumPolydruguse.Contains(this.polydruguse ?? ""))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@polydruguse]", "Enumeration", "new []{\"0\", \"1\"}", this.polydruguse, this.polydruguse) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 134});
                  
            }
                    
                }
                    
                /// <summary>
                /// injekcni_aplikace_kod is optional and limited to 1 to 10 characters.
                /// </summary>
                public     void ValidateInjekcni_aplikace_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.injekcni_aplikace_kod != null) {
                        
                if (this.injekcni_aplikace_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@injekcni_aplikace_kod]", "MinLength", "1", this.injekcni_aplikace_kod.Length, this.injekcni_aplikace_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 139});

                if (this.injekcni_aplikace_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@injekcni_aplikace_kod]", "MaxLength", "10", this.injekcni_aplikace_kod.Length, this.injekcni_aplikace_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 139});

                  
            }
                    
                }
                    
                /// <summary>
                /// spolecne_strikacky_kod is optional and limited to 1 to 10 characters.
                /// </summary>
                public     void ValidateSpolecne_strikacky_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.spolecne_strikacky_kod != null) {
                        
                if (this.spolecne_strikacky_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@spolecne_strikacky_kod]", "MinLength", "1", this.spolecne_strikacky_kod.Length, this.spolecne_strikacky_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 145});

                if (this.spolecne_strikacky_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@spolecne_strikacky_kod]", "MaxLength", "10", this.spolecne_strikacky_kod.Length, this.spolecne_strikacky_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 145});

                  
            }
                    
                }
                    
                /// <summary>
                /// The violation stores the digit count as the actual value and the number itself
                /// as the last argument. For 1234 those are 4 and 1234.
                /// </summary>
                public     void ValidateVek_prvn_uziti_injekcni(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.vek_prvn_uziti_injekcni != null) {
                        
                // TotalDigits counts digits after removing every non-digit character, so a minus
                // sign does not count. 999 and -999 pass (3 digits) and 1000 fails (4 digits). No
                // lower bound is checked.
                if (System.Text.RegularExpressions.Regex.Replace(this.vek_prvn_uziti_injekcni.ToString(), "\\D", string.Empty).Length>3)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@vek_prvn_uziti_injekcni]", "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace(this.vek_prvn_uziti_injekcni.ToString(), "\\D", string.Empty).Length, this.vek_prvn_uziti_injekcni) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 151});

                  
            }
                    
                }
                    
                /// <summary>
                /// realiz_subst_lecba_kod is optional and limited to 1 to 10 characters.
                /// </summary>
                public     void ValidateRealiz_subst_lecba_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.realiz_subst_lecba_kod != null) {
                        
                if (this.realiz_subst_lecba_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@realiz_subst_lecba_kod]", "MinLength", "1", this.realiz_subst_lecba_kod.Length, this.realiz_subst_lecba_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 156});

                if (this.realiz_subst_lecba_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@realiz_subst_lecba_kod]", "MaxLength", "10", this.realiz_subst_lecba_kod.Length, this.realiz_subst_lecba_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 156});

                  
            }
                    
                }
                    
                /// <summary>
                /// A null age passes. BigInteger's default ToString has no group separators, so
                /// only a leading minus is removed before the digits are counted.
                /// </summary>
                public     void ValidateVek_pri_prv_subs_lecbe(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.vek_pri_prv_subs_lecbe != null) {
                        
                // This uses the same digit count as vek_prvn_uziti_injekcni: at most three digits,
                // sign ignored.
                if (System.Text.RegularExpressions.Regex.Replace(this.vek_pri_prv_subs_lecbe.ToString(), "\\D", string.Empty).Length>3)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@vek_pri_prv_subs_lecbe]", "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace(this.vek_pri_prv_subs_lecbe.ToString(), "\\D", string.Empty).Length, this.vek_pri_prv_subs_lecbe) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 162});

                  
            }
                    
                }
                    
                /// <summary>
                /// Each of the four test codes is optional and limited to 1 to 10 characters. They
                /// differ only in name and schema line.
                /// </summary>
                public     void ValidateTest_hiv_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.test_hiv_kod != null) {
                        
                if (this.test_hiv_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@test_hiv_kod]", "MinLength", "1", this.test_hiv_kod.Length, this.test_hiv_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 167});

                if (this.test_hiv_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@test_hiv_kod]", "MaxLength", "10", this.test_hiv_kod.Length, this.test_hiv_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 167});

                  
            }
                    
                }
                    
                /// <summary>
                /// test_vha_kod follows the same optional 1 to 10 rule as test_hiv_kod.
                /// </summary>
                public     void ValidateTest_vha_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.test_vha_kod != null) {
                        
                if (this.test_vha_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@test_vha_kod]", "MinLength", "1", this.test_vha_kod.Length, this.test_vha_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 173});

                if (this.test_vha_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@test_vha_kod]", "MaxLength", "10", this.test_vha_kod.Length, this.test_vha_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 173});

                  
            }
                    
                }
                    
                /// <summary>
                /// test_vhb_kod follows the same optional 1 to 10 rule as test_hiv_kod.
                /// </summary>
                public     void ValidateTest_vhb_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.test_vhb_kod != null) {
                        
                if (this.test_vhb_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@test_vhb_kod]", "MinLength", "1", this.test_vhb_kod.Length, this.test_vhb_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 179});

                if (this.test_vhb_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@test_vhb_kod]", "MaxLength", "10", this.test_vhb_kod.Length, this.test_vhb_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 179});

                  
            }
                    
                }
                    
                /// <summary>
                /// test_vhc_kod follows the same optional 1 to 10 rule as test_hiv_kod.
                /// </summary>
                public     void ValidateTest_vhc_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.test_vhc_kod != null) {
                        
                if (this.test_vhc_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@test_vhc_kod]", "MinLength", "1", this.test_vhc_kod.Length, this.test_vhc_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 185});

                if (this.test_vhc_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@test_vhc_kod]", "MaxLength", "10", this.test_vhc_kod.Length, this.test_vhc_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 185});

                  
            }
                    
                }
                    
                /// <summary>
                /// poskytnuta_intervence_kod is optional and limited to 1 to 10 characters.
                /// </summary>
                public     void ValidatePoskytnuta_intervence_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.poskytnuta_intervence_kod != null) {
                        
                if (this.poskytnuta_intervence_kod.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@poskytnuta_intervence_kod]", "MinLength", "1", this.poskytnuta_intervence_kod.Length, this.poskytnuta_intervence_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 191});

                if (this.poskytnuta_intervence_kod.Length>10)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@poskytnuta_intervence_kod]", "MaxLength", "10", this.poskytnuta_intervence_kod.Length, this.poskytnuta_intervence_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 191});

                  
            }
                    
                }
                    
                public     void ValidatePoznamka(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.poznamka != null) {
                        
                // A 501-character note fails the MaxLength check below with actual 501, and an
                // empty note fails this check with actual 0.
                if (this.poznamka.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@poznamka]", "MinLength", "1", this.poznamka.Length, this.poznamka) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 197});

                // The note may be 1 to 500 characters. An empty string fails, while null passes
                // because the field is optional.
                if (this.poznamka.Length>500)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@poznamka]", "MaxLength", "500", this.poznamka.Length, this.poznamka) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 197});

                  
            }
                    
                }
                    
                /// <summary>
                /// rodinny_stav_kod is an optional single character, checked like narodnost_kod. ""
                /// and "AB" both fail Length.
                /// </summary>
                public     void ValidateRodinny_stav_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.rodinny_stav_kod != null) {
                        
                if (this.rodinny_stav_kod.Length!=1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@rodinny_stav_kod]", "Length", "1", this.rodinny_stav_kod.Length, this.rodinny_stav_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 202});

                  
            }
                    
                }
                    
                /// <summary>
                /// An empty code fails MinLength with actual 0.
                /// </summary>
                public     void ValidateKod_klienta_v_zarizeni(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.kod_klienta_v_zarizeni != null) {
                        
                if (this.kod_klienta_v_zarizeni.Length<1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@kod_klienta_v_zarizeni]", "MinLength", "1", this.kod_klienta_v_zarizeni.Length, this.kod_klienta_v_zarizeni) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 208});

                // The client code in the facility may be 1 to 50 characters when present.
                if (this.kod_klienta_v_zarizeni.Length>50)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@kod_klienta_v_zarizeni]", "MaxLength", "50", this.kod_klienta_v_zarizeni.Length, this.kod_klienta_v_zarizeni) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 208});

                  
            }
                    
                }
                    
                /// <summary>
                /// There is no Required branch because smazano is optional, so a null adds nothing.
                /// </summary>
                public     void ValidateSmazano(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.smazano != null) {
                        // The deletion time is validated by its own type. The path points at the
                        // attribute, for example "x[@smazano]".
                        this.smazano.Validate(ctx, path + "[@smazano]", calledFromDerived: false);
                    }
                    
                }
                    
    /// <summary>
    /// XmlIgnore and NotMapped keep this property out of XmlSerializer output and out of entity
    /// mapping. Serialize and GetActions do not include it either.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore()]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

    /// <summary>
    /// The property is read-only and created lazily, so callers change the returned instance rather
    /// than replace it.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore()]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
        get {
            // The object is created on first read, so AccessControl is never null. Reading it
            // alone therefore allocates.
            return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
        }
    }

    /// <summary>
    /// AccessControlPrev follows the same lazy rule as AccessControl. Like AccessControl, it is
    /// excluded from XML and mapping and is not compared in GetActions.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore()]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
        get {
            // This follows the same lazy rule as AccessControl, with a separate instance for the
            // previous state.
            return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
        }
    }


                /// <summary>
                /// This applies one DocumentAction to this record by its Path, using the same path
                /// names GetActions emits. Paths that match no case are ignored.
                /// </summary>
                public     void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                    // A null path becomes "", which matches no case, so the action is ignored.
                    switch(action.Path ?? "") {
                        // Object paths switch on ActionKind, while the scalar paths further down
                        // ignore it.
                        case "hodn_zdra_zivo_soc_fung":
                        {                            
                            switch (action.ActionKind) {
                                    // delete drops the reference, and the removed child keeps its
                                    // own __Parent link.
                                    case "delete": this.hodn_zdra_zivo_soc_fung = null; break;
                                    // set replaces the child with the action's value, and the
                                    // setter links the new child to this record.
                                    case "set": this.hodn_zdra_zivo_soc_fung = action.GetValue<hodnoceniZdraviZivotaSocFungovaniType>(); break;
                                    // An update hands the child blocks to ApplyChanges, and the
                                    // current field is not reassigned here.
                                    case "update": global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<hodnoceniZdraviZivotaSocFungovaniType>(action.ChildBlocks, this.hodn_zdra_zivo_soc_fung); break;
                                    // Object-valued paths accept only delete, set and update. Any
                                    // other kind throws.
                                    default: throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                                    }                        
                            // A break ends each path case so that no other field is touched by the
                            // same action.
                            break;
                        }
                        // ukonceni_lecby takes the same three action kinds as
                        // hodn_zdra_zivo_soc_fung.
                        case "ukonceni_lecby":
                        {                            
                            switch (action.ActionKind) {
                                    case "delete": this.ukonceni_lecby = null; break;
                                    case "set": this.ukonceni_lecby = action.GetValue<ukonceniLecbyType>(); break;
                                    // An update on a null ukonceni_lecby still passes null to
                                    // ApplyChanges, because no new child is created here.
                                    case "update": global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ukonceniLecbyType>(action.ChildBlocks, this.ukonceni_lecby); break;
                                    default: throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                                    }                        
                            break;
                        }
                        // Collection paths support insert and delete. Any other ActionKind matches
                        // no case, and the list is left as it is without an exception, unlike the
                        // object paths.
                        case "uzivani":
                        {                            
                            switch (action.ActionKind) {
                                    case "insert":
                                        // Inserted items are appended at the end of the list.
                                        // Items added this way get this record as their parent
                                        // through the ListChanged handler.
                                        this.uzivani.AddRange(action.GetValues<uzivaniType>());
                                        // Each inserted item raises its own ItemAdded event, so
                                        // NotifyListener runs once per item.
                                        break;
                                    case "delete":
                                            
                                            // The item to delete is identified by content, not by
                                            // position. The previous value is compared against
                                            // each item, and the one with no differences is
                                            // removed.
                                            var val_uzivani = (uzivaniType)action.PrevValue._choice_0.AnyValue[0];
                                            // Single throws when no item matches, and also when
                                            // two identical items are present.
                                            var removed_uzivani = this.uzivani.Single(o => o.GetActions(new global::obvaRel.Xsd.ActionsContext(),  val_uzivani).Count == 0);
                                            // Remove raises ListChanged with ItemDeleted, which
                                            // reaches NotifyListener through the handler but sets
                                            // no parent link.
                                            this.uzivani.Remove(removed_uzivani);
                                        break;
                                    }                        
                            break;
                        }
                        // vyse_na_hiv_viro_hepa follows the same insert and delete rules as
                        // uzivani.
                        case "vyse_na_hiv_viro_hepa":
                        {                            
                            switch (action.ActionKind) {
                                    case "insert":
                                        // Like uzivani, this appends to the existing list. A null
                                        // list at this point would not be replaced.
                                        this.vyse_na_hiv_viro_hepa.AddRange(action.GetValues<vysetreniNaHIVAViroveHepatitidyType>());
                                        break;
                                    case "delete":
                                            
                                            // The previous value is the first entry of PrevValue's
                                            // AnyValue, cast directly. An entry of another type
                                            // throws InvalidCastException.
                                            var val_vyse_na_hiv_viro_hepa = (vysetreniNaHIVAViroveHepatitidyType)action.PrevValue._choice_0.AnyValue[0];
                                            // An item matches when GetActions against the previous
                                            // value yields no actions, which is value equality as
                                            // the diff sees it.
                                            var removed_vyse_na_hiv_viro_hepa = this.vyse_na_hiv_viro_hepa.Single(o => o.GetActions(new global::obvaRel.Xsd.ActionsContext(),  val_vyse_na_hiv_viro_hepa).Count == 0);
                                            this.vyse_na_hiv_viro_hepa.Remove(removed_vyse_na_hiv_viro_hepa);
                                        break;
                                    }                        
                            break;
                        }
                        // Scalar paths start here. Each sets exactly one property and raises its
                        // notification when the value differs.
                        case "ico":
                        {
                            // Scalar paths take the new value without looking at ActionKind. A
                            // null StringValue clears the field.
                            this.ico = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "pcz":
                        {
                            // pcz is set from StringValue. An invalid pattern is accepted here and
                            // only caught by a later Validate.
                            this.pcz = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "inicialy":
                        {
                            // inicialy is set from StringValue, and its length is not checked
                            // here.
                            this.inicialy = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "pohlavi_kod":
                        {
                            this.pohlavi_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "datum_narozeni":
                        {
                            // .Value on the nullable date throws when the action carries no date,
                            // so a date field cannot be cleared through this path.
                            this.datum_narozeni = action.Value._choice_0.DateValue.Value;
                            break;
                        }
                        case "misto_narozeni_obec_kod":
                        {
                            // A string path sets the value through the property, so
                            // PropertyChanged fires only when the text differs.
                            this.misto_narozeni_obec_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "trvale_bydliste_obec_kod":
                        {
                            this.trvale_bydliste_obec_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "narodnost_kod":
                        {
                            this.narodnost_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "zeme_kod":
                        {
                            this.zeme_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "datum_hlaseni":
                        {
                            // datum_hlaseni uses the same .Value read as datum_narozeni. A date
                            // field is only replaced, never cleared, through an action.
                            this.datum_hlaseni = action.Value._choice_0.DateValue.Value;
                            break;
                        }
                        case "datum_posl_over_lecby":
                        {
                            // The third date follows the same rule: it must carry a date or the
                            // read throws.
                            this.datum_posl_over_lecby = action.Value._choice_0.DateValue.Value;
                            break;
                        }
                        case "predch_lecba_kod":
                        {
                            this.predch_lecba_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "doporuceni_kod":
                        {
                            this.doporuceni_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "charakter_bydl_kde_kod":
                        {
                            this.charakter_bydl_kde_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "charak_bydl_s_kym_kod":
                        {
                            this.charak_bydl_s_kym_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "deti_ma_kod":
                        {
                            this.deti_ma_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "deti_ziji_kod":
                        {
                            this.deti_ziji_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "zije_s_osob_uziv_drogy_kod":
                        {
                            this.zije_s_osob_uziv_drogy_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "statut_zamestnani_kod":
                        {
                            this.statut_zamestnani_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "vzdelani_kod":
                        {
                            this.vzdelani_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "polydruguse":
                        {
                            // polydruguse is set without the enumeration check, so "2" is stored
                            // and only flagged by Validate.
                            this.polydruguse = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "injekcni_aplikace_kod":
                        {
                            this.injekcni_aplikace_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "spolecne_strikacky_kod":
                        {
                            this.spolecne_strikacky_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "vek_prvn_uziti_injekcni":
                        {
                            // The integer value is assigned as it is, including null.
                            this.vek_prvn_uziti_injekcni = action.Value._choice_0.IntegerValue;
                            break;
                        }
                        case "realiz_subst_lecba_kod":
                        {
                            this.realiz_subst_lecba_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "vek_pri_prv_subs_lecbe":
                        {
                            // Unlike the dates, an age can be cleared, because IntegerValue is
                            // assigned without .Value.
                            this.vek_pri_prv_subs_lecbe = action.Value._choice_0.IntegerValue;
                            break;
                        }
                        case "test_hiv_kod":
                        {
                            this.test_hiv_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "test_vha_kod":
                        {
                            this.test_vha_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "test_vhb_kod":
                        {
                            this.test_vhb_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "test_vhc_kod":
                        {
                            this.test_vhc_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "poskytnuta_intervence_kod":
                        {
                            this.poskytnuta_intervence_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "poznamka":
                        {
                            // poznamka is replaced as a whole, and there is no partial edit of the
                            // text.
                            this.poznamka = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "rodinny_stav_kod":
                        {
                            this.rodinny_stav_kod = action.Value._choice_0.StringValue;
                            break;
                        }
                        case "kod_klienta_v_zarizeni":
                        {
                            this.kod_klienta_v_zarizeni = action.Value._choice_0.StringValue;
                            break;
                        }
                        // smazano is handled like the object paths, with delete, set and update.
                        case "smazano":
                        {                            
                            switch (action.ActionKind) {
                                    // delete sets smazano to null, so a later Serialize omits the
                                    // attribute.
                                    case "delete": this.smazano = null; break;
                                    case "set": this.smazano = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(); break;
                                    case "update": global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(action.ChildBlocks, this.smazano); break;
                                    // An unknown kind throws here, so a bad action on smazano is
                                    // not silently skipped.
                                    default: throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                                    }                        
                            break;
                        }
                     }
                }
    /// <summary>
    /// This is the untyped entry for IVersioned. Passing an object of another type throws an
    /// InvalidCastException, and null maps to the insert case.
    /// </summary>
    public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
            var actions = this.GetActions(ctx, (hlaseniLecbyType)newVersion); return actions;
        }


			/// <summary>
			/// This builds the list of actions that turn this record into newVersion. Object
			/// updates for the two children come first, then collection updates for the two lists,
			/// then one plain update per changed scalar, and finally an object update for smazano.
			/// Neither record is modified.
			/// </summary>
			public         global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, hlaseniLecbyType newVersion) {
				// oldVersion starts as this record and is replaced only in the insert branch.
				var actions = new System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>(); var oldVersion = this;

				// A null newVersion means the whole record is new. A blank instance built without
				// defaults becomes the old side and this record the new side. After the create
				// action, every field that is set here yields its own update against that blank.
				if (newVersion == null) { // insert or delete
					// The bool constructor with false creates no lists and runs no InitDefaults.
					// The old side therefore starts with both collections null and every scalar
					// unset.
					oldVersion = new hlaseniLecbyType(false);
					// In the recursive call below, the blank record is this and the real record is
					// newVersion. Since newVersion is not null there, the call takes the normal
					// path and does not recurse again.
					newVersion = this;
					// The create action comes first, so a consumer sees the record before any of
					// its field updates.
					global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
					// A record with only ico and pcz set gives the create action, updates for ico
					// and pcz, and whatever AddObjectCollectionUpdate reports for its two empty
					// lists against the blank's null lists.
					actions.AddRange(oldVersion.GetActions(ctx, newVersion));
					return actions;
				}

				// A child is compared only when at least one side has it. Two nulls produce no
				// action.
				if (oldVersion.hodn_zdra_zivo_soc_fung != null || newVersion.hodn_zdra_zivo_soc_fung != null)
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<hodnoceniZdraviZivotaSocFungovaniType>(actions, ctx, "hodn_zdra_zivo_soc_fung", oldVersion.hodn_zdra_zivo_soc_fung, newVersion.hodn_zdra_zivo_soc_fung);
                // A child that was added, removed or changed is handed to AddObjectUpdate, which
                // decides what kind of action to add.
                if (oldVersion.ukonceni_lecby != null || newVersion.ukonceni_lecby != null)
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ukonceniLecbyType>(actions, ctx, "ukonceni_lecby", oldVersion.ukonceni_lecby, newVersion.ukonceni_lecby);

                // Collections are always passed on, even when null or empty. Matching items and
                // ordering are left to AddObjectCollectionUpdate.
                global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<uzivaniType>(actions, ctx, "uzivani", oldVersion.uzivani, newVersion.uzivani);
                // The second list follows the same rule as uzivani and is placed after it in the
                // action list.
                global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<vysetreniNaHIVAViroveHepatitidyType>(actions, ctx, "vyse_na_hiv_viro_hepa", oldVersion.vyse_na_hiv_viro_hepa, newVersion.vyse_na_hiv_viro_hepa);

            // String != compares by value, so equal text in different instances gives no action.
            // null versus "" counts as a change.
            if (oldVersion.ico != newVersion.ico)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ico", oldVersion.ico, newVersion.ico);
            // Each scalar is compared on its own, and the order of these checks sets the order of
            // the actions in the list.
            if (oldVersion.pcz != newVersion.pcz)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "pcz", oldVersion.pcz, newVersion.pcz);
            if (oldVersion.inicialy != newVersion.inicialy)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "inicialy", oldVersion.inicialy, newVersion.inicialy);
            if (oldVersion.pohlavi_kod != newVersion.pohlavi_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "pohlavi_kod", oldVersion.pohlavi_kod, newVersion.pohlavi_kod);
            // The nullable comparison is lifted. Null against a date is a change, and two nulls
            // are equal.
            if (oldVersion.datum_narozeni != newVersion.datum_narozeni)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "datum_narozeni", oldVersion.datum_narozeni, newVersion.datum_narozeni);
            if (oldVersion.misto_narozeni_obec_kod != newVersion.misto_narozeni_obec_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "misto_narozeni_obec_kod", oldVersion.misto_narozeni_obec_kod, newVersion.misto_narozeni_obec_kod);
            if (oldVersion.trvale_bydliste_obec_kod != newVersion.trvale_bydliste_obec_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "trvale_bydliste_obec_kod", oldVersion.trvale_bydliste_obec_kod, newVersion.trvale_bydliste_obec_kod);
            // Unchanged fields add nothing, so two records equal in every compared field give an
            // empty list.
            if (oldVersion.narodnost_kod != newVersion.narodnost_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "narodnost_kod", oldVersion.narodnost_kod, newVersion.narodnost_kod);
            if (oldVersion.zeme_kod != newVersion.zeme_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "zeme_kod", oldVersion.zeme_kod, newVersion.zeme_kod);
            if (oldVersion.datum_hlaseni != newVersion.datum_hlaseni)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "datum_hlaseni", oldVersion.datum_hlaseni, newVersion.datum_hlaseni);
            // The date comparison uses the lifted != on Date?. A date set on one side and null on
            // the other gives one update.
            if (oldVersion.datum_posl_over_lecby != newVersion.datum_posl_over_lecby)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "datum_posl_over_lecby", oldVersion.datum_posl_over_lecby, newVersion.datum_posl_over_lecby);
            if (oldVersion.predch_lecba_kod != newVersion.predch_lecba_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "predch_lecba_kod", oldVersion.predch_lecba_kod, newVersion.predch_lecba_kod);
            if (oldVersion.doporuceni_kod != newVersion.doporuceni_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "doporuceni_kod", oldVersion.doporuceni_kod, newVersion.doporuceni_kod);
            if (oldVersion.charakter_bydl_kde_kod != newVersion.charakter_bydl_kde_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "charakter_bydl_kde_kod", oldVersion.charakter_bydl_kde_kod, newVersion.charakter_bydl_kde_kod);
            if (oldVersion.charak_bydl_s_kym_kod != newVersion.charak_bydl_s_kym_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "charak_bydl_s_kym_kod", oldVersion.charak_bydl_s_kym_kod, newVersion.charak_bydl_s_kym_kod);
            if (oldVersion.deti_ma_kod != newVersion.deti_ma_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "deti_ma_kod", oldVersion.deti_ma_kod, newVersion.deti_ma_kod);
            if (oldVersion.deti_ziji_kod != newVersion.deti_ziji_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "deti_ziji_kod", oldVersion.deti_ziji_kod, newVersion.deti_ziji_kod);
            if (oldVersion.zije_s_osob_uziv_drogy_kod != newVersion.zije_s_osob_uziv_drogy_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "zije_s_osob_uziv_drogy_kod", oldVersion.zije_s_osob_uziv_drogy_kod, newVersion.zije_s_osob_uziv_drogy_kod);
            if (oldVersion.statut_zamestnani_kod != newVersion.statut_zamestnani_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "statut_zamestnani_kod", oldVersion.statut_zamestnani_kod, newVersion.statut_zamestnani_kod);
            if (oldVersion.vzdelani_kod != newVersion.vzdelani_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vzdelani_kod", oldVersion.vzdelani_kod, newVersion.vzdelani_kod);
            // polydruguse is compared as text, so "0" and "00" count as different.
            if (oldVersion.polydruguse != newVersion.polydruguse)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "polydruguse", oldVersion.polydruguse, newVersion.polydruguse);
            if (oldVersion.injekcni_aplikace_kod != newVersion.injekcni_aplikace_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "injekcni_aplikace_kod", oldVersion.injekcni_aplikace_kod, newVersion.injekcni_aplikace_kod);
            if (oldVersion.spolecne_strikacky_kod != newVersion.spolecne_strikacky_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "spolecne_strikacky_kod", oldVersion.spolecne_strikacky_kod, newVersion.spolecne_strikacky_kod);
            // BigInteger? equality is by numeric value, so 017 parsed and 17 set directly compare
            // equal.
            if (oldVersion.vek_prvn_uziti_injekcni != newVersion.vek_prvn_uziti_injekcni)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vek_prvn_uziti_injekcni", oldVersion.vek_prvn_uziti_injekcni, newVersion.vek_prvn_uziti_injekcni);
            // realiz_subst_lecba_kod is compared as text, like the other codes.
            if (oldVersion.realiz_subst_lecba_kod != newVersion.realiz_subst_lecba_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "realiz_subst_lecba_kod", oldVersion.realiz_subst_lecba_kod, newVersion.realiz_subst_lecba_kod);
            // The second age compares by numeric value, like the first.
            if (oldVersion.vek_pri_prv_subs_lecbe != newVersion.vek_pri_prv_subs_lecbe)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vek_pri_prv_subs_lecbe", oldVersion.vek_pri_prv_subs_lecbe, newVersion.vek_pri_prv_subs_lecbe);
            if (oldVersion.test_hiv_kod != newVersion.test_hiv_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "test_hiv_kod", oldVersion.test_hiv_kod, newVersion.test_hiv_kod);
            if (oldVersion.test_vha_kod != newVersion.test_vha_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "test_vha_kod", oldVersion.test_vha_kod, newVersion.test_vha_kod);
            if (oldVersion.test_vhb_kod != newVersion.test_vhb_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "test_vhb_kod", oldVersion.test_vhb_kod, newVersion.test_vhb_kod);
            if (oldVersion.test_vhc_kod != newVersion.test_vhc_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "test_vhc_kod", oldVersion.test_vhc_kod, newVersion.test_vhc_kod);
            if (oldVersion.poskytnuta_intervence_kod != newVersion.poskytnuta_intervence_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poskytnuta_intervence_kod", oldVersion.poskytnuta_intervence_kod, newVersion.poskytnuta_intervence_kod);
            if (oldVersion.poznamka != newVersion.poznamka)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poznamka", oldVersion.poznamka, newVersion.poznamka);
            if (oldVersion.rodinny_stav_kod != newVersion.rodinny_stav_kod)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rodinny_stav_kod", oldVersion.rodinny_stav_kod, newVersion.rodinny_stav_kod);
            // kod_klienta_v_zarizeni is the last string compared. Only smazano follows it.
            if (oldVersion.kod_klienta_v_zarizeni != newVersion.kod_klienta_v_zarizeni)
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kod_klienta_v_zarizeni", oldVersion.kod_klienta_v_zarizeni, newVersion.kod_klienta_v_zarizeni);
            // The deletion time is diffed as an object, like the child elements, not with a plain
            // update.
            if (oldVersion.smazano != null || newVersion.smazano != null)
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(actions, ctx, "smazano", oldVersion.smazano, newVersion.smazano);
            
                // AccessControl, AccessControlPrev, Block and __Parent are not compared, so
                // differences in them never produce actions.
                return actions;
            }

            #pragma warning restore 108, 114

            /// <summary>
            /// This is an optional single child element, written after all attributes and read
            /// first among the children.
            /// </summary>
            [global::obvaRel.Util.FieldAttribute(Label = "hodn_zdra_zivo_soc_fung", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:hodn_zdra_zivo_soc_fung", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Runtime.Serialization.DataMember(Name = "hodn_zdra_zivo_soc_fung")]
            [global::System.Xml.Serialization.XmlElement(ElementName = "hodn_zdra_zivo_soc_fung")]
            public      hodnoceniZdraviZivotaSocFungovaniType hodn_zdra_zivo_soc_fung {
                get {
                    return this._hodn_zdra_zivo_soc_fung;
                }
                set {
                    // The parent link is set only on a non-null new value. A replaced old child
                    // keeps its link back to this record.
                    if (value!=this._hodn_zdra_zivo_soc_fung) {
                        // The field is assigned before the parent link and the notification, so
                        // handlers already read the new value.
                        this._hodn_zdra_zivo_soc_fung = value;
                        if (value != null)
                                value.__Parent=this;
                        // The change is raised only when the reference actually differs, so
                        // assigning the same object again stays silent.
                        this.NotifyPropertyChanged("hodn_zdra_zivo_soc_fung");
                    }
                }
            }
            
            /// <summary>
            /// ukonceni_lecby follows the same setter rules as hodn_zdra_zivo_soc_fung: a parent
            /// link is set for a non-null value, and the event is raised only on a change.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = "ukonceni_lecby")]
            [global::System.Xml.Serialization.XmlElement(ElementName = "ukonceni_lecby")]
            [global::obvaRel.Util.FieldAttribute(Label = "ukonceni_lecby", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:ukonceni_lecby", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      ukonceniLecbyType ukonceni_lecby {
                get {
                    return this._ukonceni_lecby;
                }
                set {
                    // != on these class types compares references unless the type overloads the
                    // operator, so an equal but separate instance still counts as a change.
                    if (value!=this._ukonceni_lecby) {
                        this._ukonceni_lecby = value;
                        if (value != null)
                                value.__Parent=this;
                        this.NotifyPropertyChanged("ukonceni_lecby");
                    }
                }
            }
            
            /// <summary>
            /// The MaxOccurs of 5 in FieldAttribute matches the MaxOccurs given to uzivani nodes in
            /// ToNode.
            /// </summary>
            [global::obvaRel.Util.FieldAttribute(Label = "uzivani", MinOccurs = 0, MaxOccurs = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:uzivani", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Runtime.Serialization.DataMember(Name = "uzivani")]
            [global::System.Xml.Serialization.XmlElement(ElementName = "uzivani")]
            public      global::System.ComponentModel.BindingList<uzivaniType> uzivani {
                get {
                    return this._uzivani;
                }
                set {
                    // The list is swapped only when it is a different instance. Replacing items
                    // inside the same list goes through ListChanged instead.
                    if (!object.ReferenceEquals(value, this._uzivani)) {
                        // The field is replaced before the items are linked, so the handler
                        // attached below reads the new list through the property.
                        this._uzivani = value;
                        if (value != null) {
                            // Existing items get this record as parent at once. Items added later
                            // get it from the ItemAdded handler below.
                            foreach (var i in value) {
                                i.__Parent = this;
                            }
                            // The handler goes to NotifyListener only, so changes inside the list
                            // do not raise PropertyChanged.
                            this.uzivani.ListChanged += (sender, e) => {
                                // On ItemAdded, NewIndex is the position of the new item. A null
                                // item gets no parent link.
                                if (e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded && uzivani[e.NewIndex] != null)
                                    uzivani[e.NewIndex].__Parent = this;
                                // Every list change, including removals and resets, reaches
                                // NotifyListener under the property name uzivani.
                                this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("uzivani"));
                            };
                        }
                        // PropertyChanged fires for the property as a whole, also when the new
                        // list is null.
                        this.NotifyPropertyChanged("uzivani");
                        
                    }
                }
            }
            
            /// <summary>
            /// Its FieldAttribute has no occurrence limits. ToNode gives its items a MaxOccurs of
            /// int.MaxValue.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = "vyse_na_hiv_viro_hepa")]
            [global::System.Xml.Serialization.XmlElement(ElementName = "vyse_na_hiv_viro_hepa")]
            [global::obvaRel.Util.FieldAttribute(Label = "vyse_na_hiv_viro_hepa", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:vyse_na_hiv_viro_hepa", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.ComponentModel.BindingList<vysetreniNaHIVAViroveHepatitidyType> vyse_na_hiv_viro_hepa {
                get {
                    return this._vyse_na_hiv_viro_hepa;
                }
                set {
                    // The list is compared by reference, as for uzivani, so assigning the same
                    // instance again does nothing.
                    if (!object.ReferenceEquals(value, this._vyse_na_hiv_viro_hepa)) {
                        this._vyse_na_hiv_viro_hepa = value;
                        if (value != null) {
                            foreach (var i in value) {
                                i.__Parent = this;
                            }
                            // The handler mirrors the one for uzivani: ItemAdded gets a parent
                            // link, and every change goes to NotifyListener only.
                            this.vyse_na_hiv_viro_hepa.ListChanged += (sender, e) => {
                                if (e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded && vyse_na_hiv_viro_hepa[e.NewIndex] != null)
                                    vyse_na_hiv_viro_hepa[e.NewIndex].__Parent = this;
                                this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("vyse_na_hiv_viro_hepa"));
                            };
                        }
                        // PropertyChanged is raised after the handler is attached. A subscriber
                        // that reacts by adding items already gets parent links.
                        this.NotifyPropertyChanged("vyse_na_hiv_viro_hepa");
                        
                    }
                }
            }
            
            /// <summary>
            /// ico is a required attribute, and the Pattern in FieldAttribute is the same regex
            /// ValidateIco applies.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "ico")]
            [global::obvaRel.Util.FieldAttribute(Label = "ico", Description = "IČO hlásicího zařízení (8 číslic).", Pattern = "^([0-9]{8})$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:ico", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Runtime.Serialization.DataMember(Name = "ico")]
            public      global::System.String ico {
                get {
                    return this._ico;
                }
                set {
                    // Comparison is by string value, so setting equal text from another instance
                    // raises no notification.
                    if (value!=this._ico) {
                        // The value is stored without a pattern check. A malformed ico is kept
                        // until Validate reports it.
                        this._ico = value;
                        this.NotifyPropertyChanged("ico");
                    }
                }
            }
            
            /// <summary>
            /// pcz is required, and its FieldAttribute pattern matches the one in ValidatePcz.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "pcz")]
            [global::obvaRel.Util.FieldAttribute(Label = "pcz", Description = "Pořadové číslo hlásicího zařízení (3 číslice).", Pattern = "^(-?[0-9]{3})$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:pcz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Runtime.Serialization.DataMember(Name = "pcz")]
            public      global::System.String pcz {
                get {
                    return this._pcz;
                }
                set {
                    if (value!=this._pcz) {
                        this._pcz = value;
                        this.NotifyPropertyChanged("pcz");
                    }
                }
            }
            
            /// <summary>
            /// MaxLength(3) from DataAnnotations mirrors the MaxLength Validate checks. The lower
            /// bound of 1 appears only in FieldAttribute and Validate.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "inicialy")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(3)]
            [global::System.Runtime.Serialization.DataMember(Name = "inicialy")]
            [global::obvaRel.Util.FieldAttribute(Label = "inicialy", Description = "První tři písmena jména.", MinLength = 1, MaxLength = 3, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:inicialy", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String inicialy {
                get {
                    return this._inicialy;
                }
                set {
                    if (value!=this._inicialy) {
                        this._inicialy = value;
                        this.NotifyPropertyChanged("inicialy");
                    }
                }
            }
            
            /// <summary>
            /// DataAnnotations gives MaxLength(1), while ValidatePohlavi_kod demands exactly one
            /// character.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "pohlavi_kod")]
            [global::System.Runtime.Serialization.DataMember(Name = "pohlavi_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "pohlavi_kod", Description = "Pohlaví, odkaz do číselníku Pohlavi ", Length = 1, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:pohlavi_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String pohlavi_kod {
                get {
                    return this._pohlavi_kod;
                }
                set {
                    if (value!=this._pohlavi_kod) {
                        this._pohlavi_kod = value;
                        this.NotifyPropertyChanged("pohlavi_kod");
                    }
                }
            }
            
            /// <summary>
            /// This property has no XmlAttribute marker, unlike the string attributes. Serialize
            /// and Deserialize still treat it as the datum_narozeni attribute by name.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = "datum_narozeni")]
            [global::obvaRel.Util.FieldAttribute(Label = "datum_narozeni", Description = "Datum narození.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:datum_narozeni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> datum_narozeni {
                get {
                    return this._datum_narozeni;
                }
                set {
                    // Two nulls, or two equal dates, count as no change.
                    if (value!=this._datum_narozeni) {
                        this._datum_narozeni = value;
                        this.NotifyPropertyChanged("datum_narozeni");
                    }
                }
            }
            
            /// <summary>
            /// misto_narozeni_obec_kod is required and limited to 6 characters, in both the
            /// annotation and Validate.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.MaxLength(6)]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "misto_narozeni_obec_kod")]
            [global::System.Runtime.Serialization.DataMember(Name = "misto_narozeni_obec_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "misto_narozeni_obec_kod", Description = "Obec narození, odkaz do číselníku Obec ", MinLength = 1, MaxLength = 6, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:misto_narozeni_obec_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String misto_narozeni_obec_kod {
                get {
                    return this._misto_narozeni_obec_kod;
                }
                set {
                    if (value!=this._misto_narozeni_obec_kod) {
                        this._misto_narozeni_obec_kod = value;
                        this.NotifyPropertyChanged("misto_narozeni_obec_kod");
                    }
                }
            }
            
            /// <summary>
            /// trvale_bydliste_obec_kod is optional but uses the same 1 to 6 bounds as the required
            /// misto_narozeni_obec_kod.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "trvale_bydliste_obec_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "trvale_bydliste_obec_kod", Description = "Obec (trvalého) bydliště, odkaz do číselníku Obec ", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:trvale_bydliste_obec_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(6)]
            [global::System.Runtime.Serialization.DataMember(Name = "trvale_bydliste_obec_kod")]
            public      global::System.String trvale_bydliste_obec_kod {
                get {
                    return this._trvale_bydliste_obec_kod;
                }
                set {
                    if (value!=this._trvale_bydliste_obec_kod) {
                        this._trvale_bydliste_obec_kod = value;
                        this.NotifyPropertyChanged("trvale_bydliste_obec_kod");
                    }
                }
            }
            
            /// <summary>
            /// narodnost_kod is optional and has a length of exactly one when present.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
            [global::System.Runtime.Serialization.DataMember(Name = "narodnost_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "narodnost_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "narodnost_kod", Description = "Národnost, odkaz do číselníku Narodnost ", Length = 1, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:narodnost_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String narodnost_kod {
                get {
                    return this._narodnost_kod;
                }
                set {
                    if (value!=this._narodnost_kod) {
                        this._narodnost_kod = value;
                        this.NotifyPropertyChanged("narodnost_kod");
                    }
                }
            }
            
            /// <summary>
            /// zeme_kod is optional and limited to 2 characters.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.MaxLength(2)]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "zeme_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "zeme_kod", Description = "Země, odkaz do číselníku Zeme ", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:zeme_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Runtime.Serialization.DataMember(Name = "zeme_kod")]
            public      global::System.String zeme_kod {
                get {
                    return this._zeme_kod;
                }
                set {
                    if (value!=this._zeme_kod) {
                        this._zeme_kod = value;
                        this.NotifyPropertyChanged("zeme_kod");
                    }
                }
            }
            
            /// <summary>
            /// datum_hlaseni is a required date without an XmlAttribute marker, handled by name
            /// like datum_narozeni.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = "datum_hlaseni")]
            [global::obvaRel.Util.FieldAttribute(Label = "datum_hlaseni", Description = "Datum hlášení.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:datum_hlaseni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> datum_hlaseni {
                get {
                    return this._datum_hlaseni;
                }
                set {
                    if (value!=this._datum_hlaseni) {
                        this._datum_hlaseni = value;
                        this.NotifyPropertyChanged("datum_hlaseni");
                    }
                }
            }
            
            /// <summary>
            /// datum_posl_over_lecby is the third required date and is handled the same way.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = "datum_posl_over_lecby")]
            [global::obvaRel.Util.FieldAttribute(Label = "datum_posl_over_lecby", Description = "Datum posledního potvrzení probíhající léčby pracovníkem.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:datum_posl_over_lecby", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> datum_posl_over_lecby {
                get {
                    return this._datum_posl_over_lecby;
                }
                set {
                    if (value!=this._datum_posl_over_lecby) {
                        this._datum_posl_over_lecby = value;
                        this.NotifyPropertyChanged("datum_posl_over_lecby");
                    }
                }
            }
            
            /// <summary>
            /// predch_lecba_kod is optional and limited to 1 to 10 characters, the rule shared by
            /// most code attributes below.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Runtime.Serialization.DataMember(Name = "predch_lecba_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "predch_lecba_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "predch_lecba_kod", Description = "Byl klient již dříve léčen, odkaz do číselníku PredchoziLecba ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:predch_lecba_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String predch_lecba_kod {
                get {
                    return this._predch_lecba_kod;
                }
                set {
                    if (value!=this._predch_lecba_kod) {
                        this._predch_lecba_kod = value;
                        this.NotifyPropertyChanged("predch_lecba_kod");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "doporuceni_kod")]
            [global::System.Runtime.Serialization.DataMember(Name = "doporuceni_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "doporuceni_kod", Description = "Klient přichází na doporučení (je odeslán z), odkaz do číselníku.Doporuceni ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:doporuceni_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String doporuceni_kod {
                get {
                    return this._doporuceni_kod;
                }
                set {
                    if (value!=this._doporuceni_kod) {
                        this._doporuceni_kod = value;
                        this.NotifyPropertyChanged("doporuceni_kod");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Runtime.Serialization.DataMember(Name = "charakter_bydl_kde_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "charakter_bydl_kde_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "charakter_bydl_kde_kod", Description = "Charakter bydlení (kde), odkaz do číselníku CharakterBydleniKde ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:charakter_bydl_kde_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String charakter_bydl_kde_kod {
                get {
                    return this._charakter_bydl_kde_kod;
                }
                set {
                    if (value!=this._charakter_bydl_kde_kod) {
                        this._charakter_bydl_kde_kod = value;
                        this.NotifyPropertyChanged("charakter_bydl_kde_kod");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Runtime.Serialization.DataMember(Name = "charak_bydl_s_kym_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "charak_bydl_s_kym_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "charak_bydl_s_kym_kod", Description = "Charakter bydlení (s kým), odkaz do číselníku CharakterBydleniSKym ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:charak_bydl_s_kym_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String charak_bydl_s_kym_kod {
                get {
                    return this._charak_bydl_s_kym_kod;
                }
                set {
                    if (value!=this._charak_bydl_s_kym_kod) {
                        this._charak_bydl_s_kym_kod = value;
                        this.NotifyPropertyChanged("charak_bydl_s_kym_kod");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "deti_ma_kod")]
            [global::System.Runtime.Serialization.DataMember(Name = "deti_ma_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "deti_ma_kod", Description = "Klient s vlastními dětmi, odkaz do číselníku MaDeti ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:deti_ma_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String deti_ma_kod {
                get {
                    return this._deti_ma_kod;
                }
                set {
                    if (value!=this._deti_ma_kod) {
                        this._deti_ma_kod = value;
                        this.NotifyPropertyChanged("deti_ma_kod");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "deti_ziji_kod")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Runtime.Serialization.DataMember(Name = "deti_ziji_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "deti_ziji_kod", Description = "Klient s dětmi, odkaz do číselníku ZijeSDetmi ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:deti_ziji_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String deti_ziji_kod {
                get {
                    return this._deti_ziji_kod;
                }
                set {
                    if (value!=this._deti_ziji_kod) {
                        this._deti_ziji_kod = value;
                        this.NotifyPropertyChanged("deti_ziji_kod");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::obvaRel.Util.FieldAttribute(Label = "zije_s_osob_uziv_drogy_kod", Description = "Klient žije s osobou užívající drogy, odkaz do číselníku ZijeSOsobouUzDrog ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:zije_s_osob_uziv_drogy_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Runtime.Serialization.DataMember(Name = "zije_s_osob_uziv_drogy_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "zije_s_osob_uziv_drogy_kod")]
            public      global::System.String zije_s_osob_uziv_drogy_kod {
                get {
                    return this._zije_s_osob_uziv_drogy_kod;
                }
                set {
                    if (value!=this._zije_s_osob_uziv_drogy_kod) {
                        this._zije_s_osob_uziv_drogy_kod = value;
                        this.NotifyPropertyChanged("zije_s_osob_uziv_drogy_kod");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::obvaRel.Util.FieldAttribute(Label = "statut_zamestnani_kod", Description = "Statut zaměstnání, odkaz do číselníku StatutZamestnani ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:statut_zamestnani_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Runtime.Serialization.DataMember(Name = "statut_zamestnani_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "statut_zamestnani_kod")]
            public      global::System.String statut_zamestnani_kod {
                get {
                    return this._statut_zamestnani_kod;
                }
                set {
                    if (value!=this._statut_zamestnani_kod) {
                        this._statut_zamestnani_kod = value;
                        this.NotifyPropertyChanged("statut_zamestnani_kod");
                    }
                }
            }
            
            /// <summary>
            /// vzdelani_kod has MaxLength(2), the tighter bound that its Validate method also uses.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.MaxLength(2)]
            [global::System.Runtime.Serialization.DataMember(Name = "vzdelani_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "vzdelani_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "vzdelani_kod", Description = "Nejvyšší dosažené vzdělání - Odkaz do číselníku VzdelaniLpz ", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:vzdelani_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String vzdelani_kod {
                get {
                    return this._vzdelani_kod;
                }
                set {
                    if (value!=this._vzdelani_kod) {
                        this._vzdelani_kod = value;
                        this.NotifyPropertyChanged("vzdelani_kod");
                    }
                }
            }
            
            /// <summary>
            /// The Enumeration in FieldAttribute lists the same two values ValidatePolydruguse
            /// accepts. There is no MaxLength annotation on this property.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = "polydruguse")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "polydruguse")]
            [global::obvaRel.Util.FieldAttribute(Label = "polydruguse", Description = "Informace, zda se jedná o \\\"Polydrug use\\\".", Enumeration = new string[] {"0", "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:polydruguse", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String polydruguse {
                get {
                    return this._polydruguse;
                }
                set {
                    if (value!=this._polydruguse) {
                        this._polydruguse = value;
                        this.NotifyPropertyChanged("polydruguse");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Runtime.Serialization.DataMember(Name = "injekcni_aplikace_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "injekcni_aplikace_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "injekcni_aplikace_kod", Description = "Injekční aplikace, odkaz do číselníku InjekcniAplikace ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:injekcni_aplikace_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String injekcni_aplikace_kod {
                get {
                    return this._injekcni_aplikace_kod;
                }
                set {
                    if (value!=this._injekcni_aplikace_kod) {
                        this._injekcni_aplikace_kod = value;
                        this.NotifyPropertyChanged("injekcni_aplikace_kod");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Runtime.Serialization.DataMember(Name = "spolecne_strikacky_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "spolecne_strikacky_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "spolecne_strikacky_kod", Description = "Užívání společných stříkaček/jehel, odkaz do číselníku SpolecneStrikacky ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:spolecne_strikacky_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String spolecne_strikacky_kod {
                get {
                    return this._spolecne_strikacky_kod;
                }
                set {
                    if (value!=this._spolecne_strikacky_kod) {
                        this._spolecne_strikacky_kod = value;
                        this.NotifyPropertyChanged("spolecne_strikacky_kod");
                    }
                }
            }
            
            /// <summary>
            /// This age has no XmlAttribute marker. The TotalDigits of 3 matches the check in its
            /// Validate method.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = "vek_prvn_uziti_injekcni")]
            [global::obvaRel.Util.FieldAttribute(Label = "vek_prvn_uziti_injekcni", Description = "Věk prvního injekčního užití.", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:vek_prvn_uziti_injekcni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.Nullable<global::System.Numerics.BigInteger> vek_prvn_uziti_injekcni {
                get {
                    return this._vek_prvn_uziti_injekcni;
                }
                set {
                    if (value!=this._vek_prvn_uziti_injekcni) {
                        this._vek_prvn_uziti_injekcni = value;
                        this.NotifyPropertyChanged("vek_prvn_uziti_injekcni");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Runtime.Serialization.DataMember(Name = "realiz_subst_lecba_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "realiz_subst_lecba_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "realiz_subst_lecba_kod", Description = "Odkaz do číselníku RealizovanaSubstitucniLecba ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:realiz_subst_lecba_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String realiz_subst_lecba_kod {
                get {
                    return this._realiz_subst_lecba_kod;
                }
                set {
                    if (value!=this._realiz_subst_lecba_kod) {
                        this._realiz_subst_lecba_kod = value;
                        this.NotifyPropertyChanged("realiz_subst_lecba_kod");
                    }
                }
            }
            
            /// <summary>
            /// The second age has the same TotalDigits of 3 and the same nullable BigInteger type.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = "vek_pri_prv_subs_lecbe")]
            [global::obvaRel.Util.FieldAttribute(Label = "vek_pri_prv_subs_lecbe", Description = "Věk při první opiátové substituční léčbě.", TotalDigits = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:vek_pri_prv_subs_lecbe", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.Nullable<global::System.Numerics.BigInteger> vek_pri_prv_subs_lecbe {
                get {
                    return this._vek_pri_prv_subs_lecbe;
                }
                set {
                    if (value!=this._vek_pri_prv_subs_lecbe) {
                        this._vek_pri_prv_subs_lecbe = value;
                        this.NotifyPropertyChanged("vek_pri_prv_subs_lecbe");
                    }
                }
            }
            
            /// <summary>
            /// The test codes share MaxLength(10) and the same optional 1 to 10 rule.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Runtime.Serialization.DataMember(Name = "test_hiv_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "test_hiv_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "test_hiv_kod", Description = "Byl klient někdy testován na HIV, odkaz do číselníku TestyProvedeny ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:test_hiv_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String test_hiv_kod {
                get {
                    return this._test_hiv_kod;
                }
                set {
                    if (value!=this._test_hiv_kod) {
                        this._test_hiv_kod = value;
                        this.NotifyPropertyChanged("test_hiv_kod");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "test_vha_kod")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::obvaRel.Util.FieldAttribute(Label = "test_vha_kod", Description = "Byl klient někdy testován na hepatitidu A, odkaz do číselníku TestyProvedeny ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:test_vha_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Runtime.Serialization.DataMember(Name = "test_vha_kod")]
            public      global::System.String test_vha_kod {
                get {
                    return this._test_vha_kod;
                }
                set {
                    if (value!=this._test_vha_kod) {
                        this._test_vha_kod = value;
                        this.NotifyPropertyChanged("test_vha_kod");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "test_vhb_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "test_vhb_kod", Description = "Byl klient někdy testován na hepatitidu B, odkaz do číselníku TestyProvedeny ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:test_vhb_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Runtime.Serialization.DataMember(Name = "test_vhb_kod")]
            public      global::System.String test_vhb_kod {
                get {
                    return this._test_vhb_kod;
                }
                set {
                    if (value!=this._test_vhb_kod) {
                        this._test_vhb_kod = value;
                        this.NotifyPropertyChanged("test_vhb_kod");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Runtime.Serialization.DataMember(Name = "test_vhc_kod")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "test_vhc_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "test_vhc_kod", Description = "Byl klient někdy testován na hepatitidu C, odkaz do číselníku TestyProvedeny ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:test_vhc_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String test_vhc_kod {
                get {
                    return this._test_vhc_kod;
                }
                set {
                    if (value!=this._test_vhc_kod) {
                        this._test_vhc_kod = value;
                        this.NotifyPropertyChanged("test_vhc_kod");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMember(Name = "poskytnuta_intervence_kod")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "poskytnuta_intervence_kod")]
            [global::obvaRel.Util.FieldAttribute(Label = "poskytnuta_intervence_kod", Description = "Intervence poskytnutá při zahájení léčby, odkaz do číselníku Intervence ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:poskytnuta_intervence_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String poskytnuta_intervence_kod {
                get {
                    return this._poskytnuta_intervence_kod;
                }
                set {
                    if (value!=this._poskytnuta_intervence_kod) {
                        this._poskytnuta_intervence_kod = value;
                        this.NotifyPropertyChanged("poskytnuta_intervence_kod");
                    }
                }
            }
            
            /// <summary>
            /// poznamka is the longest text attribute, with a MaxLength of 500.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = "poznamka")]
            [global::obvaRel.Util.FieldAttribute(Label = "poznamka", Description = "Poznámka.", MinLength = 1, MaxLength = 500, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:poznamka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "poznamka")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(500)]
            public      global::System.String poznamka {
                get {
                    return this._poznamka;
                }
                set {
                    if (value!=this._poznamka) {
                        this._poznamka = value;
                        this.NotifyPropertyChanged("poznamka");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "rodinny_stav_kod")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
            [global::obvaRel.Util.FieldAttribute(Label = "rodinny_stav_kod", Description = "Rodinný stav, odkaz do číselníku Stav ", Length = 1, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:rodinny_stav_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            [global::System.Runtime.Serialization.DataMember(Name = "rodinny_stav_kod")]
            public      global::System.String rodinny_stav_kod {
                get {
                    return this._rodinny_stav_kod;
                }
                set {
                    if (value!=this._rodinny_stav_kod) {
                        this._rodinny_stav_kod = value;
                        this.NotifyPropertyChanged("rodinny_stav_kod");
                    }
                }
            }
            
            /// <summary>
            /// kod_klienta_v_zarizeni is limited to 50 characters in both the annotation and
            /// Validate.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = "kod_klienta_v_zarizeni")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "kod_klienta_v_zarizeni")]
            [global::obvaRel.Util.FieldAttribute(Label = "kod_klienta_v_zarizeni", Description = "Kód klienta v zařízení.", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:kod_klienta_v_zarizeni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::System.String kod_klienta_v_zarizeni {
                get {
                    return this._kod_klienta_v_zarizeni;
                }
                set {
                    if (value!=this._kod_klienta_v_zarizeni) {
                        this._kod_klienta_v_zarizeni = value;
                        this.NotifyPropertyChanged("kod_klienta_v_zarizeni");
                    }
                }
            }
            
            /// <summary>
            /// smazano carries XmlAttribute, but Serialize writes it with smazano.SerializeToString
            /// rather than through a generic conversion.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttribute(AttributeName = "smazano")]
            [global::System.Runtime.Serialization.DataMember(Name = "smazano")]
            [global::obvaRel.Util.FieldAttribute(Label = "smazano", Description = "Datum a čas smazání záznamu.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:smazano", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public      global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin smazano {
                get {
                    return this._smazano;
                }
                set {
                    // The comparison uses !=, which is reference equality unless dateTimeMin
                    // overloads it.
                    if (value!=this._smazano) {
                        this._smazano = value;
                        // The deletion time gets this record as parent, like the child elements.
                        if (value != null)
                                value.__Parent=this;
                        // The notification follows the parent link, as in the child setters.
                        this.NotifyPropertyChanged("smazano");
                    }
                }
            }
            
            /// <summary>
            /// The parent link is excluded from XML serialization and mapping, so it never appears
            /// in the written record.
            /// </summary>
            [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hlaseniLecbyType:__Parent")]
            [global::System.Runtime.Serialization.DataMember(Name = "__Parent")]
            [global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public         object __Parent { get; set; }
            /// <summary>
            /// dest is returned unchanged if it was already filled during this copy, which stops
            /// cycles through parent/child references.
            /// </summary>
            public          hlaseniLecbyType CopyTo(hlaseniLecbyType dest, MappingContext ctx) {
                // dest is registered before any field is written. A child that refers back to this
                // record during the copy therefore meets the early return instead of recursing.
                if (ctx.DestInstances.Add(dest) == false) // prevent cycles
                    return dest; // Already copied and added   
                // Scalar attributes are copied first. Child objects, collections and the deletion
                // time follow, each into an instance supplied by ctx.
                this.CopyToAtomic(dest); 
				// Each child is copied into an instance that ctx.GetInstance supplies for that
				// source child, and the copy result is assigned through dest's setter.
				if (this.hodn_zdra_zivo_soc_fung != null)
					dest.hodn_zdra_zivo_soc_fung = this.hodn_zdra_zivo_soc_fung.CopyTo(ctx.GetInstance<hodnoceniZdraviZivotaSocFungovaniType>(this.hodn_zdra_zivo_soc_fung), ctx);
				else 
					dest.hodn_zdra_zivo_soc_fung = null;
				// A null source child clears dest's child rather than leaving its old value.
				if (this.ukonceni_lecby != null)
					dest.ukonceni_lecby = this.ukonceni_lecby.CopyTo(ctx.GetInstance<ukonceniLecbyType>(this.ukonceni_lecby), ctx);
				else 
					dest.ukonceni_lecby = null;
				// A null or empty source list leaves dest's list as it is. Clone keeps the empty
				// lists made by the constructor, and CopyTo into an existing object keeps its
				// items.
				if ((this.uzivani != null && this.uzivani.Any()))
					dest.uzivani = this.uzivani.Select(o => o.CopyTo(ctx.GetInstance<uzivaniType>(o), ctx)).ToBindingList();
				// The second list follows the same rule: it is copied item by item only when the
				// source has items.
				if ((this.vyse_na_hiv_viro_hepa != null && this.vyse_na_hiv_viro_hepa.Any()))
					dest.vyse_na_hiv_viro_hepa = this.vyse_na_hiv_viro_hepa.Select(o => o.CopyTo(ctx.GetInstance<vysetreniNaHIVAViroveHepatitidyType>(o), ctx)).ToBindingList();
				// smazano follows the child rules: it is copied when set and cleared when null.
				if (this.smazano != null)
					dest.smazano = this.smazano.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(this.smazano), ctx);
				else 
					dest.smazano = null;
				
                // AfterCopy runs once dest is fully filled, including its children.
                ctx.AfterCopy(this, dest);
                // This is the same dest instance that was passed in, now filled.
                return dest;
            }

            /// <summary>
            /// The method returns object, as ICloneable requires, so callers cast the result back
            /// to hlaseniLecbyType.
            /// </summary>
            public         object Clone() {
                // The copy is deep. It uses a new MappingContext, so no instances are shared with
                // any other copy operation.
                return this.CopyTo(new hlaseniLecbyType(), new MappingContext());
            }
                    /// <summary>
                    /// This copies only the scalar attributes. smazano, the child objects and both
                    /// lists are copied in CopyTo.
                    /// </summary>
                    public         hlaseniLecbyType CopyToAtomic(hlaseniLecbyType dest) {
                        // The assignments go through the setters, so dest raises PropertyChanged
                        // for each field whose value differs.
                        dest.ico = this.ico;
                        dest.pcz = this.pcz;
                        dest.inicialy = this.inicialy;
                        dest.pohlavi_kod = this.pohlavi_kod;
                        // Nullable dates and BigInteger ages are value types, so dest gets its own
                        // value. Strings are immutable, so sharing them links nothing between the
                        // two records.
                        dest.datum_narozeni = this.datum_narozeni;
                        dest.misto_narozeni_obec_kod = this.misto_narozeni_obec_kod;
                        dest.trvale_bydliste_obec_kod = this.trvale_bydliste_obec_kod;
                        dest.narodnost_kod = this.narodnost_kod;
                        dest.zeme_kod = this.zeme_kod;
                        dest.datum_hlaseni = this.datum_hlaseni;
                        dest.datum_posl_over_lecby = this.datum_posl_over_lecby;
                        dest.predch_lecba_kod = this.predch_lecba_kod;
                        dest.doporuceni_kod = this.doporuceni_kod;
                        dest.charakter_bydl_kde_kod = this.charakter_bydl_kde_kod;
                        dest.charak_bydl_s_kym_kod = this.charak_bydl_s_kym_kod;
                        dest.deti_ma_kod = this.deti_ma_kod;
                        dest.deti_ziji_kod = this.deti_ziji_kod;
                        dest.zije_s_osob_uziv_drogy_kod = this.zije_s_osob_uziv_drogy_kod;
                        dest.statut_zamestnani_kod = this.statut_zamestnani_kod;
                        dest.vzdelani_kod = this.vzdelani_kod;
                        // polydruguse is copied as it is, including values that would fail the
                        // enumeration check.
                        dest.polydruguse = this.polydruguse;
                        dest.injekcni_aplikace_kod = this.injekcni_aplikace_kod;
                        dest.spolecne_strikacky_kod = this.spolecne_strikacky_kod;
                        dest.vek_prvn_uziti_injekcni = this.vek_prvn_uziti_injekcni;
                        dest.realiz_subst_lecba_kod = this.realiz_subst_lecba_kod;
                        dest.vek_pri_prv_subs_lecbe = this.vek_pri_prv_subs_lecbe;
                        dest.test_hiv_kod = this.test_hiv_kod;
                        dest.test_vha_kod = this.test_vha_kod;
                        dest.test_vhb_kod = this.test_vhb_kod;
                        dest.test_vhc_kod = this.test_vhc_kod;
                        dest.poskytnuta_intervence_kod = this.poskytnuta_intervence_kod;
                        dest.poznamka = this.poznamka;
                        dest.rodinny_stav_kod = this.rodinny_stav_kod;
                        dest.kod_klienta_v_zarizeni = this.kod_klienta_v_zarizeni;            
                        // Returning dest lets a caller chain further work on the filled object.
                        return dest;
                    }
            /// <summary>
            /// Each list is joined first, so a list with two items adds one part "a, b" to the
            /// outer list.
            /// </summary>
            public override string ToString() {
                // Empty parts are dropped before joining with ", ". A record holding only ico
                // "01234567" and pcz "001" prints "01234567, 001".
                return global::obvaRel.Util.LinqUtil.Join(new[] {""+this.hodn_zdra_zivo_soc_fung, ""+this.ukonceni_lecby, this.uzivani == null ? "" : this.uzivani.Select(o => ""+o).Join(", "), this.vyse_na_hiv_viro_hepa == null ? "" : this.vyse_na_hiv_viro_hepa.Select(o => ""+o).Join(", "), this.ico ?? "", this.pcz ?? "", this.inicialy ?? "", this.pohlavi_kod ?? "", ""+this.datum_narozeni, this.misto_narozeni_obec_kod ?? "", this.trvale_bydliste_obec_kod ?? "", this.narodnost_kod ?? "", this.zeme_kod ?? "", ""+this.datum_hlaseni, ""+this.datum_posl_over_lecby, this.predch_lecba_kod ?? "", this.doporuceni_kod ?? "", this.charakter_bydl_kde_kod ?? "", this.charak_bydl_s_kym_kod ?? "", this.deti_ma_kod ?? "", this.deti_ziji_kod ?? "", this.zije_s_osob_uziv_drogy_kod ?? "", this.statut_zamestnani_kod ?? "", this.vzdelani_kod ?? "", this.polydruguse ?? "", this.injekcni_aplikace_kod ?? "", this.spolecne_strikacky_kod ?? "", ""+this.vek_prvn_uziti_injekcni, this.realiz_subst_lecba_kod ?? "", ""+this.vek_pri_prv_subs_lecbe, this.test_hiv_kod ?? "", this.test_vha_kod ?? "", this.test_vhb_kod ?? "", this.test_vhc_kod ?? "", this.poskytnuta_intervence_kod ?? "", this.poznamka ?? "", this.rodinny_stav_kod ?? "", this.kod_klienta_v_zarizeni ?? "", ""+this.smazano}.Where(o => o != ""), ", ");
			}
            /// <summary>
            /// This builds a display tree with one child node per set attribute, followed by one
            /// node per child object and list item. Each child is expanded through its own ToNode
            /// with the same context.
            /// </summary>
            public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
				// Without a context a fresh one is made, so node sharing works only within a
				// single call.
				if (ctx == null)
                    ctx = new global::obvaRel.Util.MappingContextBase();
                // A node supplied by the caller keeps its own name and label. Only a fresh node is
                // named after the type.
                if (_n == null) {
                    _n = new global::obvaRel.Xsd.Node {
						Name = "hlaseniLecbyType"
					};
					
                }
                // _node receives an already-built node from the context, and _childnode holds the
                // current list item typed as ITree.
                global::obvaRel.Xsd.Node _node;
			    global::obvaRel.Xsd.ITree _childnode;
				// An object already mapped in this context is not expanded again. Its existing
				// children are attached instead, which keeps shared or cyclic references finite.
				if (ctx.TryGetNode(this, out _node)) {
					// The returned node is the caller's _n with the earlier node's children added,
					// not the earlier node itself.
					_n.AddChildrenFromTypeNode(_node);
					return _n;
				}
				// The node is registered before the children are built, so a cycle back to this
				// record finds it in the context.
				ctx.AddNode(this, _n);
                
		            // Required attributes always get a node, even when the value is null, so they
		            // show up as missing in the tree.
		            _n.Add(new global::obvaRel.Xsd.Node {
			            // Value holds the display text and ValueObj the raw value. For a null ico
			            // the text becomes an empty string and ValueObj stays null.
			            Name = "ico",
			            Label = "ico",
			            Description = "IČO hlásicího zařízení (8 číslic).",
			            Value = "" + this.ico ?? "",
			            ValueObj = this.ico,
			            MinOccurs = 1,
			            MaxOccurs = 1
		            });
				
		            _n.Add(new global::obvaRel.Xsd.Node {
			            // pcz is required and always gets a node with MinOccurs 1.
			            Name = "pcz",
			            Label = "pcz",
			            Description = "Pořadové číslo hlásicího zařízení (3 číslice).",
			            Value = "" + this.pcz ?? "",
			            ValueObj = this.pcz,
			            MinOccurs = 1,
			            MaxOccurs = 1
		            });
				
		            _n.Add(new global::obvaRel.Xsd.Node {
			            // inicialy is required and always gets a node.
			            Name = "inicialy",
			            Label = "inicialy",
			            Description = "První tři písmena jména.",
			            Value = "" + this.inicialy ?? "",
			            ValueObj = this.inicialy,
			            MinOccurs = 1,
			            MaxOccurs = 1
		            });
				
		            _n.Add(new global::obvaRel.Xsd.Node {
			            // pohlavi_kod is required and always gets a node.
			            Name = "pohlavi_kod",
			            Label = "pohlavi_kod",
			            Description = "Pohlaví, odkaz do číselníku Pohlavi",
			            Value = "" + this.pohlavi_kod ?? "",
			            ValueObj = this.pohlavi_kod,
			            MinOccurs = 1,
			            MaxOccurs = 1
		            });
				
		            _n.Add(new global::obvaRel.Xsd.Node {
			            // A date is shown through string concatenation, so a null date gives ""
			            // and a set date gives its ToString text.
			            Name = "datum_narozeni",
			            Label = "datum_narozeni",
			            Description = "Datum narození.",
			            Value = "" + this.datum_narozeni,
			            ValueObj = this.datum_narozeni,
			            MinOccurs = 1,
			            MaxOccurs = 1
		            });
				
		            _n.Add(new global::obvaRel.Xsd.Node {
			            // misto_narozeni_obec_kod is required and gets a node even when null.
			            Name = "misto_narozeni_obec_kod",
			            Label = "misto_narozeni_obec_kod",
			            Description = "Obec narození, odkaz do číselníku Obec",
			            Value = "" + this.misto_narozeni_obec_kod ?? "",
			            ValueObj = this.misto_narozeni_obec_kod,
			            MinOccurs = 1,
			            MaxOccurs = 1
		            });
				// Optional attributes get a node only when set, with MinOccurs 0.
				if (this.trvale_bydliste_obec_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            // This optional code appears only when set, so the tree shows nothing for
			            // an absent value.
			            Name = "trvale_bydliste_obec_kod",
			            Label = "trvale_bydliste_obec_kod",
			            Description = "Obec (trvalého) bydliště, odkaz do číselníku Obec",
			            Value = "" + this.trvale_bydliste_obec_kod ?? "",
			            ValueObj = this.trvale_bydliste_obec_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.narodnost_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "narodnost_kod",
			            Label = "narodnost_kod",
			            Description = "Národnost, odkaz do číselníku Narodnost",
			            Value = "" + this.narodnost_kod ?? "",
			            ValueObj = this.narodnost_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.zeme_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "zeme_kod",
			            Label = "zeme_kod",
			            Description = "Země, odkaz do číselníku Zeme",
			            Value = "" + this.zeme_kod ?? "",
			            ValueObj = this.zeme_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				
		            _n.Add(new global::obvaRel.Xsd.Node {
			            // Required dates get a node even when null, like the required strings.
			            Name = "datum_hlaseni",
			            Label = "datum_hlaseni",
			            Description = "Datum hlášení.",
			            Value = "" + this.datum_hlaseni,
			            ValueObj = this.datum_hlaseni,
			            MinOccurs = 1,
			            MaxOccurs = 1
		            });
				
		            _n.Add(new global::obvaRel.Xsd.Node {
			            // datum_posl_over_lecby is the third required date and also always gets a
			            // node.
			            Name = "datum_posl_over_lecby",
			            Label = "datum_posl_over_lecby",
			            Description = "Datum posledního potvrzení probíhající léčby pracovníkem.",
			            Value = "" + this.datum_posl_over_lecby,
			            ValueObj = this.datum_posl_over_lecby,
			            MinOccurs = 1,
			            MaxOccurs = 1
		            });
				if (this.predch_lecba_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "predch_lecba_kod",
			            Label = "predch_lecba_kod",
			            Description = "Byl klient již dříve léčen, odkaz do číselníku PredchoziLecba",
			            Value = "" + this.predch_lecba_kod ?? "",
			            ValueObj = this.predch_lecba_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.doporuceni_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "doporuceni_kod",
			            Label = "doporuceni_kod",
			            Description = "Klient přichází na doporučení (je odeslán z), odkaz do číselníku.Doporuceni",
			            Value = "" + this.doporuceni_kod ?? "",
			            ValueObj = this.doporuceni_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.charakter_bydl_kde_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "charakter_bydl_kde_kod",
			            Label = "charakter_bydl_kde_kod",
			            Description = "Charakter bydlení (kde), odkaz do číselníku CharakterBydleniKde",
			            Value = "" + this.charakter_bydl_kde_kod ?? "",
			            ValueObj = this.charakter_bydl_kde_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.charak_bydl_s_kym_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "charak_bydl_s_kym_kod",
			            Label = "charak_bydl_s_kym_kod",
			            Description = "Charakter bydlení (s kým), odkaz do číselníku CharakterBydleniSKym",
			            Value = "" + this.charak_bydl_s_kym_kod ?? "",
			            ValueObj = this.charak_bydl_s_kym_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.deti_ma_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "deti_ma_kod",
			            Label = "deti_ma_kod",
			            Description = "Klient s vlastními dětmi, odkaz do číselníku MaDeti",
			            Value = "" + this.deti_ma_kod ?? "",
			            ValueObj = this.deti_ma_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.deti_ziji_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "deti_ziji_kod",
			            Label = "deti_ziji_kod",
			            Description = "Klient s dětmi, odkaz do číselníku ZijeSDetmi",
			            Value = "" + this.deti_ziji_kod ?? "",
			            ValueObj = this.deti_ziji_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.zije_s_osob_uziv_drogy_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "zije_s_osob_uziv_drogy_kod",
			            Label = "zije_s_osob_uziv_drogy_kod",
			            Description = "Klient žije s osobou užívající drogy, odkaz do číselníku ZijeSOsobouUzDrog",
			            Value = "" + this.zije_s_osob_uziv_drogy_kod ?? "",
			            ValueObj = this.zije_s_osob_uziv_drogy_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.statut_zamestnani_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "statut_zamestnani_kod",
			            Label = "statut_zamestnani_kod",
			            Description = "Statut zaměstnání, odkaz do číselníku StatutZamestnani",
			            Value = "" + this.statut_zamestnani_kod ?? "",
			            ValueObj = this.statut_zamestnani_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.vzdelani_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "vzdelani_kod",
			            Label = "vzdelani_kod",
			            Description = "Nejvyšší dosažené vzdělání - Odkaz do číselníku VzdelaniLpz",
			            Value = "" + this.vzdelani_kod ?? "",
			            ValueObj = this.vzdelani_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.polydruguse != null) _n.Add(new global::obvaRel.Xsd.Node {
			            // The description keeps its inner quotes as ordinary characters in the
			            // node text.
			            Name = "polydruguse",
			            Label = "polydruguse",
			            Description = "Informace, zda se jedná o \"Polydrug use\".",
			            Value = "" + this.polydruguse ?? "",
			            ValueObj = this.polydruguse,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.injekcni_aplikace_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "injekcni_aplikace_kod",
			            Label = "injekcni_aplikace_kod",
			            Description = "Injekční aplikace, odkaz do číselníku InjekcniAplikace",
			            Value = "" + this.injekcni_aplikace_kod ?? "",
			            ValueObj = this.injekcni_aplikace_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.spolecne_strikacky_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "spolecne_strikacky_kod",
			            Label = "spolecne_strikacky_kod",
			            Description = "Užívání společných stříkaček/jehel, odkaz do číselníku SpolecneStrikacky",
			            Value = "" + this.spolecne_strikacky_kod ?? "",
			            ValueObj = this.spolecne_strikacky_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				// Nullable numbers are tested with HasValue instead of a null compare.
				if (this.vek_prvn_uziti_injekcni.HasValue) _n.Add(new global::obvaRel.Xsd.Node {
			            // The age is shown as its numeric text, for example "17".
			            Name = "vek_prvn_uziti_injekcni",
			            Label = "vek_prvn_uziti_injekcni",
			            Description = "Věk prvního injekčního užití.",
			            Value = "" + this.vek_prvn_uziti_injekcni,
			            ValueObj = this.vek_prvn_uziti_injekcni,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.realiz_subst_lecba_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "realiz_subst_lecba_kod",
			            Label = "realiz_subst_lecba_kod",
			            Description = "Odkaz do číselníku RealizovanaSubstitucniLecba",
			            Value = "" + this.realiz_subst_lecba_kod ?? "",
			            ValueObj = this.realiz_subst_lecba_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.vek_pri_prv_subs_lecbe.HasValue) _n.Add(new global::obvaRel.Xsd.Node {
			            // The second age follows the same HasValue test and has MinOccurs 0.
			            Name = "vek_pri_prv_subs_lecbe",
			            Label = "vek_pri_prv_subs_lecbe",
			            Description = "Věk při první opiátové substituční léčbě.",
			            Value = "" + this.vek_pri_prv_subs_lecbe,
			            ValueObj = this.vek_pri_prv_subs_lecbe,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.test_hiv_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "test_hiv_kod",
			            Label = "test_hiv_kod",
			            Description = "Byl klient někdy testován na HIV, odkaz do číselníku TestyProvedeny",
			            Value = "" + this.test_hiv_kod ?? "",
			            ValueObj = this.test_hiv_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.test_vha_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "test_vha_kod",
			            Label = "test_vha_kod",
			            Description = "Byl klient někdy testován na hepatitidu A, odkaz do číselníku TestyProvedeny",
			            Value = "" + this.test_vha_kod ?? "",
			            ValueObj = this.test_vha_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.test_vhb_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "test_vhb_kod",
			            Label = "test_vhb_kod",
			            Description = "Byl klient někdy testován na hepatitidu B, odkaz do číselníku TestyProvedeny",
			            Value = "" + this.test_vhb_kod ?? "",
			            ValueObj = this.test_vhb_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.test_vhc_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "test_vhc_kod",
			            Label = "test_vhc_kod",
			            Description = "Byl klient někdy testován na hepatitidu C, odkaz do číselníku TestyProvedeny",
			            Value = "" + this.test_vhc_kod ?? "",
			            ValueObj = this.test_vhc_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.poskytnuta_intervence_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "poskytnuta_intervence_kod",
			            Label = "poskytnuta_intervence_kod",
			            Description = "Intervence poskytnutá při zahájení léčby, odkaz do číselníku Intervence",
			            Value = "" + this.poskytnuta_intervence_kod ?? "",
			            ValueObj = this.poskytnuta_intervence_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.poznamka != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "poznamka",
			            Label = "poznamka",
			            Description = "Poznámka.",
			            Value = "" + this.poznamka ?? "",
			            ValueObj = this.poznamka,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.rodinny_stav_kod != null) _n.Add(new global::obvaRel.Xsd.Node {
			            Name = "rodinny_stav_kod",
			            Label = "rodinny_stav_kod",
			            Description = "Rodinný stav, odkaz do číselníku Stav",
			            Value = "" + this.rodinny_stav_kod ?? "",
			            ValueObj = this.rodinny_stav_kod,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				if (this.kod_klienta_v_zarizeni != null) _n.Add(new global::obvaRel.Xsd.Node {
			            // kod_klienta_v_zarizeni is the last optional attribute node, added only
			            // when set.
			            Name = "kod_klienta_v_zarizeni",
			            Label = "kod_klienta_v_zarizeni",
			            Description = "Kód klienta v zařízení.",
			            Value = "" + this.kod_klienta_v_zarizeni ?? "",
			            ValueObj = this.kod_klienta_v_zarizeni,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            });
				// The deletion time, and the child elements below it, are expanded through their
				// own ToNode. They are given a preset node that already carries the name, label
				// and occurrence limits.
				if (this.smazano != null) _n.Add(((global::obvaRel.Xsd.ITree)this.smazano).ToNode(new global::obvaRel.Xsd.Node {
			            // ValueObj points at the dateTimeMin itself. Its own ToNode fills in the
			            // children below this preset node.
			            Name = "smazano",
			            Label = "smazano",
			            Description = "Datum a čas smazání záznamu.",
			            ValueObj = this.smazano,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            }, ctx));
				// Child elements follow all attributes in the tree, even though in XML they come
				// after the attributes as well.
				if (this.hodn_zdra_zivo_soc_fung != null) _n.Add(((global::obvaRel.Xsd.ITree)this.hodn_zdra_zivo_soc_fung).ToNode(new global::obvaRel.Xsd.Node {
			            Name = "hodn_zdra_zivo_soc_fung",
			            Label = "hodn_zdra_zivo_soc_fung",
			            ValueObj = this.hodn_zdra_zivo_soc_fung,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            }, ctx));
				if (this.ukonceni_lecby != null) _n.Add(((global::obvaRel.Xsd.ITree)this.ukonceni_lecby).ToNode(new global::obvaRel.Xsd.Node {
			            // The second optional child is added after the first, and each child node
			            // gets MaxOccurs 1.
			            Name = "ukonceni_lecby",
			            Label = "ukonceni_lecby",
			            ValueObj = this.ukonceni_lecby,
			            MinOccurs = 0,
			            MaxOccurs = 1
		            }, ctx));
				if (this.uzivani != null) {
					// The index is 0-based within each list, separate from the 1-based position
					// used in validation paths.
					var _i0 = 0;
		            // Items that do not implement ITree are skipped, and they do not advance the
		            // index.
		            foreach (var o in this.uzivani.OfType<global::obvaRel.Xsd.ITree>()) {
						// The current item is held as ITree so that its own ToNode is called.
						_childnode = o;
		                // Each item node carries Index _i0, so a list of three items yields Index
		                // 0, 1 and 2 under the same name uzivani.
		                _n.Add(_childnode.ToNode(new global::obvaRel.Xsd.Node {
			                Name = "uzivani",
			                Label = "uzivani",
			                ValueObj = _childnode,
			                Index = _i0,
			                MinOccurs = 0,
			                MaxOccurs = 5
		                }, ctx));
						_i0 = _i0 + 1;
					}
				}
				// This list is handled like uzivani, with its own counter starting again at 0.
				if (this.vyse_na_hiv_viro_hepa != null) {
					var _i0 = 0;
		            foreach (var o in this.vyse_na_hiv_viro_hepa.OfType<global::obvaRel.Xsd.ITree>()) {
						_childnode = o;
		                // MaxOccurs is int.MaxValue, the largest int, so these nodes set no
		                // practical upper limit.
		                _n.Add(_childnode.ToNode(new global::obvaRel.Xsd.Node {
			                Name = "vyse_na_hiv_viro_hepa",
			                Label = "vyse_na_hiv_viro_hepa",
			                ValueObj = _childnode,
			                Index = _i0,
			                MinOccurs = 0,
			                MaxOccurs = 2147483647
		                }, ctx));
						_i0 = _i0 + 1;
					}
				}
				// The record itself is set as the node's value only after all children are added.
				_n.ValueObj = this;
                // The returned node is the one registered in ctx, so later lookups in this context
                // find it already filled.
                return _n;
			}

        }
}
