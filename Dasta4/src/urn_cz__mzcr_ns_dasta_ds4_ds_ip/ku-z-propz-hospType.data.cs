/*
 * Holds the hospital-stay block of a discharge report as a bindable, versioned tree object. Data
 * comes in through Deserialize, which reads child elements from an XmlReaderEx in one fixed order,
 * or through ProcessDocumentAction, which applies edits keyed by field path. Data goes out through
 * Serialize (same element order), through ToNode as a generic Node tree, or through GetActions as
 * a list of differences against another instance. Property setters raise change notifications and
 * set __Parent on child objects and list items, so every owned child links back to this instance.
 * Validate and CopyTo walk the same fields, sharing a ValidationContext or a MappingContext across
 * the whole tree.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
#pragma warning disable 612, 618
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

    /// <remarks/>
    [DataContract(Name = "ku_z_propz_hospType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label = "*ku_z_propz_hosp - propouštěcí zpráva - údaje o hospitalizaci", Description="Propouštěcí zpráva pacienta - A.2.3 - kontakt se zdravotními službami (povinné)", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class ku_z_propz_hospType : INativeSerializable, IValidatable, IVersioned<ku_z_propz_hospType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
    #pragma warning disable 109
        new public event PropertyChangedEventHandler PropertyChanged;
    #pragma warning restore 109
    
        /// <summary>
        /// Subscribers run inside a try block, so an exception thrown by a handler is written to
        /// Trace and swallowed instead of aborting the setter that called this. NotifyListener is
        /// then called in every case, with or without subscribers. The CallerMemberName default
        /// would supply the calling member's name, but every setter in this class passes the name
        /// explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                // Without subscribers there is nothing to invoke; the listener call below still
                // runs.
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                // The handler's exception goes only to trace output; the property change stays in
                // effect.
                Trace.WriteLine(ex.ToString());
            }
            // This call is outside the try block, so an exception thrown here propagates to the
            // setter's caller.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
    
        /// <remarks/>
        public ku_z_propz_hospType()
        {
            // Both lists are assigned through their properties rather than their fields, so they
            // start empty (not null) and already carry the ListChanged handler that sets __Parent
            // on added items. Serialize, Validate and the "insert" branches of
            // ProcessDocumentAction can therefore use them directly on a new instance.
            @duv_prij_kod = new BindingList<mknorphaType>();
            @ku_z_propz_h_p = new BindingList<ku_z_propz_h_pType>();
            // Runs after the lists exist, so a derived InitDefaults override can rely on them.
            InitDefaults();
        }
    
    
        /// <summary>
        /// Skips list creation entirely, so both collections stay null; passing false also leaves
        /// both date blocks null. GetActions uses this form with false to build a blank baseline
        /// that has no fields at all.
        /// </summary>
        public ku_z_propz_hospType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
    
        /// <summary>
        /// Creates empty date blocks for the two required dates. The assignments go through the
        /// setters, so each block gets __Parent set to this instance and a change notification is
        /// raised. Being virtual, a derived type can supply other defaults.
        /// </summary>
        public virtual void InitDefaults()
        {
            this.@dat_prij = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
            this.@dat_prop = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        }
    
        /// <remarks/>
        public virtual void Serialize(XmlWriter xw)
        {
            // Writes only the child elements, not a wrapping element; SerializeAsElement or a
            // parent supplies that. The order of writes must match the order in which Deserialize
            // tests for elements, because Deserialize consumes an element only if it appears at
            // its expected position.
            XmlUtil.WriteElement(xw, typ_kontaktu, "typ_kontaktu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, hospital_text, "hospital_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, urg_prij, "urg_prij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, dat_prij, "dat_prij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, prij_pracovnik, "prij_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, zdroj_prij, "zdroj_prij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, dop_pracovnik, "dop_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, dop_pracoviste, "dop_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // The null check covers instances built with the bool constructor, whose lists were
            // never created. Each item is written as its own sibling element with the same name,
            // which is the repetition Deserialize's while loop reads back.
            if (this.@duv_prij_kod != null)
            {
                foreach (INativeSerializable item in this.@duv_prij_kod)
                    XmlUtil.WriteSerializableElement(xw, item, "duv_prij_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            XmlUtil.WriteElement(xw, duv_prij_text, "duv_prij_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, duv_prij_kom, "duv_prij_kom", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, po_prij_kod, "po_prij_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, po_prij_text, "po_prij_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, dat_prop, "dat_prop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, cil_prop, "cil_prop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, prop_pracoviste, "prop_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if (this.@ku_z_propz_h_p != null)
            {
                foreach (INativeSerializable item in this.@ku_z_propz_h_p)
                    XmlUtil.WriteSerializableElement(xw, item, "ku_z_propz_h_p", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
        }
    
        /// <remarks/>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // The wrapping element is named after the type itself in the ds_ip namespace, not
            // after any field name a parent would use.
            xw.WriteStartElement("ku_z_propz_hospType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
    
        /// <remarks/>
        public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_hospType Deserialize(XmlReaderEx xr)
        {
            // Looks at the element's first attribute. Anything other than a namespace declaration
            // or an XML Schema instance attribute (such as xsi:nil) is recorded on the reader as
            // an error, and parsing continues instead of throwing.
            if (xr.MoveToFirstAttribute())
            {
                // Check for unknown attribute
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") { 
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2864 });
                }
            }
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_hospType o;
            // The parameterless constructor is used, so an empty or sparse element still yields
            // empty lists and blank default date blocks rather than nulls.
            o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_hospType();
            // Returns the reader from the attribute to the element itself, so that IsEmptyElement
            // and Depth below describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is saved so that unexpected content can be skipped up to
                // this element's own end tag.
                var depth = xr.Depth;
                // ObjectParsingStart is called in both branches before any child is read, and
                // ObjectParsingEnd is called once at the end, so the reader sees a matched pair
                // for every object.
                xr.ObjectParsingStart(o);
                // Moves from the start tag onto the first child node.
                xr.Read();
                // Each simple element is read only when the current node has exactly this name and
                // namespace, and the checks run in schema order. An element that appears out of
                // order is therefore not read here and falls through to the unexpected-node check
                // at the end. When SkipNill reports true the element is not read, so the field
                // keeps its null. The read is wrapped in Try together with the schema file and a
                // position, so a failure can be reported against that schema location.
                if (xr.IsElement("typ_kontaktu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) 
                    xr.Try(() => o.@typ_kontaktu = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2866);
                if (xr.IsElement("hospital_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) 
                    xr.Try(() => o.@hospital_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2874);
                if (xr.IsElement("urg_prij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) 
                    xr.Try(() => o.@urg_prij = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2875);
                // Complex children are recognised by the child type's CanDeserialize and read by
                // its Deserialize, which leaves the reader on the following node. If dat_prij is
                // missing, the blank block from the constructor remains, so the Required check in
                // ValidateDat_prij does not fire for a missing element.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_prij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.@dat_prij = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.CanDeserialize(xr, "prij_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.@prij_pracovnik = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.Deserialize(xr);
                if (xr.IsElement("zdroj_prij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) 
                    xr.Try(() => o.@zdroj_prij = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2878);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.CanDeserialize(xr, "dop_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.@dop_pracovnik = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType.CanDeserialize(xr, "dop_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.@dop_pracoviste = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType.Deserialize(xr);
                // Repeated elements are gathered into a fresh list for as long as they match, and
                // the list is then assigned through the property. That replaces the constructor's
                // list, sets __Parent on every item and attaches the ListChanged handler. If there
                // are no matches the property is set to an empty list.
                BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType> item_duv_prij_kod = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType>();
                while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType.CanDeserialize(xr, "duv_prij_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    item_duv_prij_kod.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType.Deserialize(xr));
                }
                o.@duv_prij_kod = item_duv_prij_kod;
                if (xr.IsElement("duv_prij_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) 
                    xr.Try(() => o.@duv_prij_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2882);
                if (xr.IsElement("duv_prij_kom", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) 
                    xr.Try(() => o.@duv_prij_kom = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2883);
                if (xr.IsElement("po_prij_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) 
                    xr.Try(() => o.@po_prij_kod = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2884);
                if (xr.IsElement("po_prij_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) 
                    xr.Try(() => o.@po_prij_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2885);
                // As with dat_prij, an absent element leaves the default blank date block in
                // place.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_prop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.@dat_prop = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                if (xr.IsElement("cil_prop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) 
                    xr.Try(() => o.@cil_prop = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2887);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType.CanDeserialize(xr, "prop_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.@prop_pracoviste = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType.Deserialize(xr);
                // Same collection pattern as duv_prij_kod. Zero pobyt items still give an empty
                // list here; the minimum of one is enforced only by ValidateKu_z_propz_h_p.
                BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_h_pType> item_ku_z_propz_h_p = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_h_pType>();
                while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_h_pType.CanDeserialize(xr, "ku_z_propz_h_p", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    item_ku_z_propz_h_p.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_h_pType.Deserialize(xr));
                }
                o.@ku_z_propz_h_p = item_ku_z_propz_h_p;
                // After the last known child the reader must be on this element's end tag. Any
                // other node, such as an unknown element, one out of order, or stray text, is
                // recorded once, and the remaining content is skipped.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2864 });
                    // Parse to the end of this element
                    while (xr.Read() && xr.Depth != depth) { };
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the reader rests on the next
            // sibling. Callers' CanDeserialize loops rely on finding the following element there.
            xr.Read();
            // Called only after the reader has moved past this element, so the listener sees a
            // fully populated object.
            xr.ObjectParsingEnd(o);
            return o;
        }
    
        /// <summary>
        /// Tests only namespace, local name and node type. A parent calls this to decide whether
        /// the current node starts an element of this type before calling Deserialize; xsi:type or
        /// attributes are not considered.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
    
        /// <summary>
        /// The before and after hooks on ctx run only when calledFromDerived is false. A derived
        /// type can therefore call this with true and run the hooks itself exactly once. Field
        /// checks run in schema order, which sets the order in which violations are added. The
        /// index argument is not used in this method.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateTyp_kontaktu(ctx, path);
            this.ValidateHospital_text(ctx, path);
            this.ValidateUrg_prij(ctx, path);
            this.ValidateDat_prij(ctx, path);
            this.ValidatePrij_pracovnik(ctx, path);
            this.ValidateZdroj_prij(ctx, path);
            this.ValidateDop_pracovnik(ctx, path);
            this.ValidateDop_pracoviste(ctx, path);
            this.ValidateDuv_prij_kod(ctx, path);
            this.ValidateDuv_prij_text(ctx, path);
            this.ValidateDuv_prij_kom(ctx, path);
            this.ValidatePo_prij_kod(ctx, path);
            this.ValidatePo_prij_text(ctx, path);
            this.ValidateDat_prop(ctx, path);
            this.ValidateCil_prop(ctx, path);
            this.ValidateProp_pracoviste(ctx, path);
            this.ValidateKu_z_propz_h_p(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
    
        /// <summary>
        /// A required enumerated code. Null produces a Required violation; otherwise the value must
        /// equal "IMP" or "SS" exactly, using case-sensitive string equality, so "imp" or "IMP "
        /// produces an Enumeration violation. Paths use the Q{namespace}local form appended to the
        /// caller's path.
        /// </summary>
        public void ValidateTyp_kontaktu(ValidationContext ctx, string path = null)
        {
            if (this.typ_kontaktu != null)
            {
                if (new [] {"IMP", "SS"}.Contains(this.typ_kontaktu) == false)
                    ctx.AddViolation(
                        new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typ_kontaktu", "Enumeration", @"new []{""IMP"", ""SS""}", this.typ_kontaktu, this.typ_kontaktu)
                        { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2866 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typ_kontaktu", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2866 });

        }
    
        /// <summary>
        /// An optional string: null is accepted without checks. A non-null value must have 1 to 255
        /// UTF-16 characters, so an empty string gives a MinLength violation with actual length 0,
        /// and a 300-character text gives MaxLength with 300. Both checks are independent, but no
        /// value can fail both.
        /// </summary>
        public void ValidateHospital_text(ValidationContext ctx, string path = null)
        {
            if (this.hospital_text != null)
            {
                if (this.hospital_text.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hospital_text", "MinLength", "1", this.hospital_text.Length, this.hospital_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2874 });
                if (this.hospital_text.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hospital_text", "MaxLength", "255", this.hospital_text.Length, this.hospital_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2874 });
            }

        }
    
        /// <summary>
        /// When present, the value must be exactly one character; "AB" reports Length with actual
        /// 2. Whether the code exists in its code list is not checked here; urg_prij_RefResolver
        /// performs that lookup separately.
        /// </summary>
        public void ValidateUrg_prij(ValidationContext ctx, string path = null)
        {
            if (this.urg_prij != null)
            {
                if (this.urg_prij.Length != 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}urg_prij", "Length", "1", this.urg_prij.Length, this.urg_prij) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2875 });
            }

        }
    
        /// <summary>
        /// A required child. Null is reported as Required on this element's path. Otherwise
        /// validation recurses into the date block with a child path built without a leading slash
        /// when path is null, and with anonymous set to false.
        /// </summary>
        public void ValidateDat_prij(ValidationContext ctx, string path = null)
        {
            if (dat_prij != null)
            {
                dat_prij.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prij", false, false, 0);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prij", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2876 });

        }
    
        /// <summary>
        /// Optional child: null is accepted, and a present worker block is validated recursively
        /// under its own path.
        /// </summary>
        public void ValidatePrij_pracovnik(ValidationContext ctx, string path = null)
        {
            if (prij_pracovnik != null)
            {
                prij_pracovnik.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prij_pracovnik", false, false, 0);
            }

        }
    
        /// <summary>
        /// Same single-character rule as urg_prij; for example "12" reports Length with actual 2.
        /// </summary>
        public void ValidateZdroj_prij(ValidationContext ctx, string path = null)
        {
            if (this.zdroj_prij != null)
            {
                if (this.zdroj_prij.Length != 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zdroj_prij", "Length", "1", this.zdroj_prij.Length, this.zdroj_prij) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2878 });
            }

        }
    
        /// <summary>
        /// Optional child: recursion only, no Required check.
        /// </summary>
        public void ValidateDop_pracovnik(ValidationContext ctx, string path = null)
        {
            if (dop_pracovnik != null)
            {
                dop_pracovnik.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dop_pracovnik", false, false, 0);
            }

        }
    
        /// <summary>
        /// Optional child: recursion only, no Required check.
        /// </summary>
        public void ValidateDop_pracoviste(ValidationContext ctx, string path = null)
        {
            if (dop_pracoviste != null)
            {
                dop_pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dop_pracoviste", false, false, 0);
            }

        }
    
        /// <summary>
        /// An optional repeated child, so a null or empty list adds no violation. Each item's path
        /// carries a 1-based position while the index argument is 0-based. For example, the second
        /// item is validated at path ".../Q{...}duv_prij_kod[2]" with index 1.
        /// </summary>
        public void ValidateDuv_prij_kod(ValidationContext ctx, string path = null)
        {
            if (duv_prij_kod != null && duv_prij_kod.Count() > 0)
            {
                int i1 = 0;
                foreach (var item in this.duv_prij_kod)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}duv_prij_kod[" + (i1 + 1) + "]", false, false, i1);
                    i1++;
                }
            }
        }
    
        /// <summary>
        /// Free text with no facets; any non-null string, including an empty one, passes.
        /// </summary>
        public void ValidateDuv_prij_text(ValidationContext ctx, string path = null)
        {
            if (this.duv_prij_text != null)
            {
            }

        }
    
        /// <summary>
        /// Free text with no facets; nothing is checked.
        /// </summary>
        public void ValidateDuv_prij_kom(ValidationContext ctx, string path = null)
        {
            if (this.duv_prij_kom != null)
            {
            }

        }
    
        /// <summary>
        /// An optional code limited to 1 to 30 characters when present; a 31-character value
        /// reports MaxLength with 31.
        /// </summary>
        public void ValidatePo_prij_kod(ValidationContext ctx, string path = null)
        {
            if (this.po_prij_kod != null)
            {
                if (this.po_prij_kod.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}po_prij_kod", "MinLength", "1", this.po_prij_kod.Length, this.po_prij_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2884 });
                if (this.po_prij_kod.Length > 30)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}po_prij_kod", "MaxLength", "30", this.po_prij_kod.Length, this.po_prij_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2884 });
            }

        }
    
        /// <summary>
        /// Free text with no facets; nothing is checked.
        /// </summary>
        public void ValidatePo_prij_text(ValidationContext ctx, string path = null)
        {
            if (this.po_prij_text != null)
            {
            }

        }
    
        /// <summary>
        /// A required child, handled like dat_prij. Because the parameterless constructor and
        /// Deserialize both supply a blank block, a Required violation appears only after an
        /// explicit null assignment or a "delete" action.
        /// </summary>
        public void ValidateDat_prop(ValidationContext ctx, string path = null)
        {
            if (dat_prop != null)
            {
                dat_prop.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prop", false, false, 0);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prop", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2886 });

        }
    
        /// <summary>
        /// Optional text of 1 to 255 characters when present, with the same rules as hospital_text.
        /// </summary>
        public void ValidateCil_prop(ValidationContext ctx, string path = null)
        {
            if (this.cil_prop != null)
            {
                if (this.cil_prop.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}cil_prop", "MinLength", "1", this.cil_prop.Length, this.cil_prop) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2887 });
                if (this.cil_prop.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}cil_prop", "MaxLength", "255", this.cil_prop.Length, this.cil_prop) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2887 });
            }

        }
    
        /// <summary>
        /// Optional child: recursion only.
        /// </summary>
        public void ValidateProp_pracoviste(ValidationContext ctx, string path = null)
        {
            if (prop_pracoviste != null)
            {
                prop_pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prop_pracoviste", false, false, 0);
            }

        }
    
        /// <summary>
        /// The list must hold at least one stay. Both a null list and an empty list produce one
        /// Required violation on the list path, with no position suffix. Otherwise each item is
        /// validated with a 1-based path position and a 0-based index, as in ValidateDuv_prij_kod.
        /// </summary>
        public void ValidateKu_z_propz_h_p(ValidationContext ctx, string path = null)
        {
            if (ku_z_propz_h_p != null && ku_z_propz_h_p.Count() > 0)
            {
                int i1 = 0;
                foreach (var item in this.ku_z_propz_h_p)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_h_p[" + (i1 + 1) + "]", false, false, i1);
                    i1++;
                }
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_h_p", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2889 });
        }
    
        /// <summary>
        /// Plain storage behind Block. It raises no notification, is excluded from XML
        /// serialization and mapping, and is not touched by copy, diff or tree conversion in this
        /// class.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;
		/// <remarks/>
		[XmlIgnore()]
		[NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            { return this.block; }
            set
            { this.block = value; }
        }
    
        /// <summary>
        /// Back-link to the owning object, stored untyped. This class writes it on its own children
        /// in the setters and list handlers; a parent is expected to write it on this instance in
        /// the same way. Setting it raises no change notification. XmlIgnore keeps XmlSerializer
        /// away from it despite the XmlElement attribute.
        /// </summary>
        object __Parent_Value;
        /// <remarks/>
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:__Parent")]
        [XmlIgnore()]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        public object __Parent
        {
            get
            { return this.__Parent_Value; }
            set
            { this.__Parent_Value = value; }
        }
    
        /// <summary>
        /// Current and previous access-control objects are kept as two separate instances. They are
        /// excluded from XML and mapping, and they have no setters, so they can be changed only
        /// through the objects returned by the getters.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <remarks/>
		[NotMapped]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        { 
            // Created on first read and then reused, so callers never receive null.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } 
        }
        
        /// <remarks/>
		[NotMapped]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        { 
            // Lazily created in the same way as AccessControl and kept independent of it.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } 
        }
        /// <remarks/>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // Dispatches on the field path; a null path becomes "", which matches no case, and
            // unknown paths are ignored without error. For simple string fields ActionKind is not
            // consulted: the field is assigned whatever StringValue the action carries, through
            // the setter, so notifications fire.
            switch(action.Path ?? "")
            {
        		case "typ_kontaktu": 
                {
                    this.@typ_kontaktu = action.Value._choice_0.StringValue; 
                    break;
				}
        		case "hospital_text": 
                {
                    this.@hospital_text = action.Value._choice_0.StringValue; 
                    break;
				}
        		case "urg_prij": 
                {
                    this.@urg_prij = action.Value._choice_0.StringValue; 
                    break;
				}
            	case "dat_prij": 
                {
                    // Object fields use the action kind. "delete" sets the field to null, "set"
                    // replaces it with the object GetValue extracts from the action, and "update"
                    // applies the action's child blocks to the existing object in place. Any other
                    // kind throws.
                    if (action.ActionKind == "delete")
                        this.@dat_prij = null;
                    else if (action.ActionKind == "set")
                        this.@dat_prij = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                    else if (action.ActionKind == "update")
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.@dat_prij);
                    else
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
				}
            	case "prij_pracovnik": 
                {
                    if (action.ActionKind == "delete")
                        this.@prij_pracovnik = null;
                    else if (action.ActionKind == "set")
                        this.@prij_pracovnik = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(action);
                    else if (action.ActionKind == "update")
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(action.ChildBlocks, this.@prij_pracovnik);
                    else
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
				}
        		case "zdroj_prij": 
                {
                    this.@zdroj_prij = action.Value._choice_0.StringValue; 
                    break;
				}
            	case "dop_pracovnik": 
                {
                    if (action.ActionKind == "delete")
                        this.@dop_pracovnik = null;
                    else if (action.ActionKind == "set")
                        this.@dop_pracovnik = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(action);
                    else if (action.ActionKind == "update")
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(action.ChildBlocks, this.@dop_pracovnik);
                    else
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
				}
            	case "dop_pracoviste": 
                {
                    if (action.ActionKind == "delete")
                        this.@dop_pracoviste = null;
                    else if (action.ActionKind == "set")
                        this.@dop_pracoviste = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(action);
                    else if (action.ActionKind == "update")
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(action.ChildBlocks, this.@dop_pracoviste);
                    else
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
				}
        		// For the coded reasons list, items are identified by their kod, with null treated
        		// as "". This is the same key GetActions passes to AddObjectCollectionUpdate, so
        		// generated actions find their targets. "insert" appends all values carried by the
        		// action.
        		case "duv_prij_kod": 
                {
                    if (action.ActionKind == "insert")
                    {
                        this.@duv_prij_kod.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType>(action)); 
                        break;
                    }
                    else if (action.ActionKind == "update")
                    {
                        // Changes are applied in place to the item whose kod matches action.Key,
                        // so the list order and the item's identity are kept.
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType>(action.ChildBlocks, this.@duv_prij_kod.GetValue(action.Key, x => x.kod ?? "")); 
                        break;
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // The item is looked up by key and then removed from the list.
                        var item = this.@duv_prij_kod.GetValue(action.Key, x => x.kod ?? "");
                        this.@duv_prij_kod.Remove(item);
                        break;
                    }
            		// Any other action kind reaches this break and leaves the list unchanged.
            		break;
				}
        		case "duv_prij_text": 
                {
                    this.@duv_prij_text = action.Value._choice_0.StringValue; 
                    break;
				}
        		case "duv_prij_kom": 
                {
                    this.@duv_prij_kom = action.Value._choice_0.StringValue; 
                    break;
				}
        		case "po_prij_kod": 
                {
                    this.@po_prij_kod = action.Value._choice_0.StringValue; 
                    break;
				}
        		case "po_prij_text": 
                {
                    this.@po_prij_text = action.Value._choice_0.StringValue; 
                    break;
				}
            	case "dat_prop": 
                {
                    if (action.ActionKind == "delete")
                        this.@dat_prop = null;
                    else if (action.ActionKind == "set")
                        this.@dat_prop = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                    else if (action.ActionKind == "update")
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.@dat_prop);
                    else
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
				}
        		case "cil_prop": 
                {
                    this.@cil_prop = action.Value._choice_0.StringValue; 
                    break;
				}
            	case "prop_pracoviste": 
                {
                    if (action.ActionKind == "delete")
                        this.@prop_pracoviste = null;
                    else if (action.ActionKind == "set")
                        this.@prop_pracoviste = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(action);
                    else if (action.ActionKind == "update")
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(action.ChildBlocks, this.@prop_pracoviste);
                    else
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
				}
        		case "ku_z_propz_h_p": 
                {
                    // Stays have no key, so only insert and delete are handled here; "update" and
                    // other kinds change nothing.
                    if (action.ActionKind == "insert")
                    {
                        this.@ku_z_propz_h_p.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_h_pType>(action)); 
                        break;
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // The removed stay is taken from the first AnyValue entry of the action's
                        // previous value.
                        var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_h_pType)action.PrevValue._choice_0.AnyValue[0];
                        // The matching item is found by content: the one whose diff against that
                        // previous value yields no actions. Single requires exactly one such item;
                        // no match, or two identical stays, make it throw
                        // InvalidOperationException.
                        var item = this.@ku_z_propz_h_p.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                        this.@ku_z_propz_h_p.Remove(item);
                        break;
                    }            		break;
				}


            }
        }
        
        /// <remarks/>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The untyped overload casts and delegates. An argument of another type throws
            // InvalidCastException, while null passes through to the creation path of the typed
            // overload.
            return GetActions(ctx, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_hospType)newVersion);
        }
    
        /// <remarks/>
        public List<DocumentAction> GetActions(ActionsContext ctx, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_hospType newVersion)
        {
            // Produces the actions that turn this instance (the old version) into newVersion; the
            // field paths match the cases in ProcessDocumentAction, so the list can be replayed
            // there.
            var lst = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this instance is being created. A create action is recorded,
            // and then a blank baseline is diffed against this instance so that every populated
            // field shows up as a further action.
            if (newVersion == null)
            {
                oldVersion = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_hospType(false);
                // Both date blocks are set to null on the baseline so that this instance's dates
                // always appear as object updates rather than being compared against blanks.
                oldVersion.@dat_prij = null;
                oldVersion.@dat_prop = null;
                newVersion = this;
                UtilIVersioned.AddCreateAction(lst, this);
                // The recursive call passes a non-null newVersion, so it goes to the comparison
                // branch and cannot recurse again.
                lst.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else
            {
        		// Strings are compared by value. For example, typ_kontaktu going from "IMP" to
        		// "SS" adds one update for "typ_kontaktu" carrying both values, while equal
        		// values, including two nulls, add nothing.
        		if (oldVersion.typ_kontaktu != newVersion.typ_kontaktu) UtilIVersioned.AddUpdate(lst, "typ_kontaktu", oldVersion.typ_kontaktu, newVersion.typ_kontaktu);
        		if (oldVersion.hospital_text != newVersion.hospital_text) UtilIVersioned.AddUpdate(lst, "hospital_text", oldVersion.hospital_text, newVersion.hospital_text);
        		if (oldVersion.urg_prij != newVersion.urg_prij) UtilIVersioned.AddUpdate(lst, "urg_prij", oldVersion.urg_prij, newVersion.urg_prij);
                // Object children are skipped only when both sides are null. All other cases,
                // including creation or removal, are left to AddObjectUpdate.
                if (oldVersion.dat_prij != null || newVersion.dat_prij != null)
                    UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(lst, ctx, "dat_prij", oldVersion.dat_prij, newVersion.dat_prij); 
                if (oldVersion.prij_pracovnik != null || newVersion.prij_pracovnik != null)
                    UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(lst, ctx, "prij_pracovnik", oldVersion.prij_pracovnik, newVersion.prij_pracovnik); 
        		if (oldVersion.zdroj_prij != newVersion.zdroj_prij) UtilIVersioned.AddUpdate(lst, "zdroj_prij", oldVersion.zdroj_prij, newVersion.zdroj_prij);
                if (oldVersion.dop_pracovnik != null || newVersion.dop_pracovnik != null)
                    UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(lst, ctx, "dop_pracovnik", oldVersion.dop_pracovnik, newVersion.dop_pracovnik); 
                if (oldVersion.dop_pracoviste != null || newVersion.dop_pracoviste != null)
                    UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(lst, ctx, "dop_pracoviste", oldVersion.dop_pracoviste, newVersion.dop_pracoviste); 
                // The coded reasons are matched between versions by kod (null as ""), the same key
                // ProcessDocumentAction uses for update and delete.
                UtilIVersioned.AddObjectCollectionUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType, string>(lst, ctx, "duv_prij_kod", oldVersion.duv_prij_kod, newVersion.duv_prij_kod, x => x.kod ?? ""); 
        		if (oldVersion.duv_prij_text != newVersion.duv_prij_text) UtilIVersioned.AddUpdate(lst, "duv_prij_text", oldVersion.duv_prij_text, newVersion.duv_prij_text);
        		if (oldVersion.duv_prij_kom != newVersion.duv_prij_kom) UtilIVersioned.AddUpdate(lst, "duv_prij_kom", oldVersion.duv_prij_kom, newVersion.duv_prij_kom);
        		if (oldVersion.po_prij_kod != newVersion.po_prij_kod) UtilIVersioned.AddUpdate(lst, "po_prij_kod", oldVersion.po_prij_kod, newVersion.po_prij_kod);
        		if (oldVersion.po_prij_text != newVersion.po_prij_text) UtilIVersioned.AddUpdate(lst, "po_prij_text", oldVersion.po_prij_text, newVersion.po_prij_text);
                if (oldVersion.dat_prop != null || newVersion.dat_prop != null)
                    UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(lst, ctx, "dat_prop", oldVersion.dat_prop, newVersion.dat_prop); 
        		if (oldVersion.cil_prop != newVersion.cil_prop) UtilIVersioned.AddUpdate(lst, "cil_prop", oldVersion.cil_prop, newVersion.cil_prop);
                if (oldVersion.prop_pracoviste != null || newVersion.prop_pracoviste != null)
                    UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(lst, ctx, "prop_pracoviste", oldVersion.prop_pracoviste, newVersion.prop_pracoviste); 
                // No key selector is given for stays, matching the content-based lookup used for
                // deletes in ProcessDocumentAction.
                UtilIVersioned.AddObjectCollectionUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_h_pType>(lst, ctx, "ku_z_propz_h_p", oldVersion.ku_z_propz_h_p, newVersion.ku_z_propz_h_p); 
            }
            return lst;
        }
    
        /// <remarks/>
        public ku_z_propz_hospType CopyTo(ku_z_propz_hospType dest, MappingContext ctx)
        {
            // DestInstances records every destination already being filled. When dest is already
            // there it is returned unchanged, which stops endless recursion on cyclic references
            // and keeps shared objects from being copied twice.
            if (!ctx.DestInstances.Add(dest))
            {
                return dest;
            }
            // Scalar strings are copied before child objects, so dest already has its simple
            // values while children are copied.
            CopyToAtomic(dest);
            // Each child is copied into the destination object that ctx supplies for that source
            // child. A null source clears the destination field, so dest matches the source.
            if (dat_prij != null)
                dest.dat_prij = dat_prij.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_prij), ctx);
            else
                dest.dat_prij = null;
            if (prij_pracovnik != null)
                dest.prij_pracovnik = prij_pracovnik.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(prij_pracovnik), ctx);
            else
                dest.prij_pracovnik = null;
            if (dop_pracovnik != null)
                dest.dop_pracovnik = dop_pracovnik.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(dop_pracovnik), ctx);
            else
                dest.dop_pracovnik = null;
            if (dop_pracoviste != null)
                dest.dop_pracoviste = dop_pracoviste.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(dop_pracoviste), ctx);
            else
                dest.dop_pracoviste = null;
            // Lists are replaced only when the source has items. With a null or empty source list,
            // dest keeps its existing list; Clone, for example, keeps the new instance's empty
            // lists.
            if (this.duv_prij_kod != null && this.duv_prij_kod.Any())
                dest.duv_prij_kod = this.duv_prij_kod.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType>(o), ctx)).ToBindingList();
            if (dat_prop != null)
                dest.dat_prop = dat_prop.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_prop), ctx);
            else
                dest.dat_prop = null;
            if (prop_pracoviste != null)
                dest.prop_pracoviste = prop_pracoviste.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(prop_pracoviste), ctx);
            else
                dest.prop_pracoviste = null;
            if (this.ku_z_propz_h_p != null && this.ku_z_propz_h_p.Any())
                dest.ku_z_propz_h_p = this.ku_z_propz_h_p.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_h_pType>(o), ctx)).ToBindingList();
            // Runs after all fields and children are copied, so the hook sees a complete
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
    
        /// <remarks/>
        public object Clone()
        {
            // Deep copy into a new instance with its own MappingContext, so instances are shared
            // only within this one copy. The default date blocks made by the constructor are
            // replaced by copies of this object's dates, or set to null if this object has none.
            return CopyTo(new ku_z_propz_hospType(), new MappingContext());
        }
        
        /// <remarks/>
        public ku_z_propz_hospType CopyToAtomic(ku_z_propz_hospType dest)
        {
            // Copies only the string fields, through the setters, so dest raises notifications for
            // values that differ. Strings are immutable, so dest and source can hold the same
            // references.
            dest.typ_kontaktu = this.typ_kontaktu;
            dest.hospital_text = this.hospital_text;
            dest.urg_prij = this.urg_prij;
            dest.zdroj_prij = this.zdroj_prij;
            dest.duv_prij_text = this.duv_prij_text;
            dest.duv_prij_kom = this.duv_prij_kom;
            dest.po_prij_kod = this.po_prij_kod;
            dest.po_prij_text = this.po_prij_text;
            dest.cil_prop = this.cil_prop;
            return dest;
        }
    
        /// <remarks/>
        public override string ToString()
        {
            // Collects the values in schema order. Null strings become "", objects contribute
            // their own ToString through concatenation, and lists are joined item by item with ",
            // ".
            var lst = new[] {typ_kontaktu ?? ""
                , hospital_text ?? ""
                , urg_prij ?? ""
                , dat_prij + ""
                , prij_pracovnik + ""
                , zdroj_prij ?? ""
                , dop_pracovnik + ""
                , dop_pracoviste + ""
                , duv_prij_kod == null ? "" : duv_prij_kod.Select(o => o + "").Join(", ")
                , duv_prij_text ?? ""
                , duv_prij_kom ?? ""
                , po_prij_kod ?? ""
                , po_prij_text ?? ""
                , dat_prop + ""
                , cil_prop ?? ""
                , prop_pracoviste + ""
                , ku_z_propz_h_p == null ? "" : ku_z_propz_h_p.Select(o => o + "").Join(", ")
            };
            // Empty entries are dropped before joining. For example, an instance built with the
            // bool constructor set to false that holds only typ_kontaktu "IMP" and cil_prop "X"
            // prints "IMP, X".
            return lst.Where(o => o != "").Join(", ");
        }
    
        /// <summary>
        /// Backing field for the required contact-type code. The setter compares string values, so
        /// assigning an equal value raises no notification.
        /// </summary>
        protected string _typ_kontaktu;
        /// <remarks/>
		[DataMember(Name = "typ_kontaktu")]
		[XmlElement(ElementName = "typ_kontaktu")]
        [Field(Label = "typ kontaktu (hospitalizace) A.2.3.1", Enumeration= new []{"IMP", "SS"}, Description="Interní číselník: IMP, SS. (povinné)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:typ_kontaktu", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string typ_kontaktu
        {
            get
            { 
                return this._typ_kontaktu;
            }
            set
            {
        		if(value != this._typ_kontaktu)
        		{
                    this._typ_kontaktu = value;
                    NotifyPropertyChanged("typ_kontaktu");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the optional stay note; the 1 to 255 length rule is checked only in
        /// ValidateHospital_text, not in the setter.
        /// </summary>
        protected string _hospital_text;
        /// <remarks/>
        [Field(Label = "poznámka k hospitalizaci A.2.3.2", MinLength=1, MaxLength=255, Description="(volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:hospital_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [MaxLength(255)]
		[DataMember(Name = "hospital_text")]
		[XmlElement(ElementName = "hospital_text")]
        public string hospital_text
        {
            get
            { 
                return this._hospital_text;
            }
            set
            {
        		if(value != this._hospital_text)
        		{
                    this._hospital_text = value;
                    NotifyPropertyChanged("hospital_text");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the one-character admission urgency code. The setter also announces
        /// urg_prij_RefResolver because that property is computed from this code.
        /// </summary>
        protected string _urg_prij;
        /// <remarks/>
        [MaxLength(1)]
        [Field(Label = "urgentnost přijetí A.2.3.3.1", Length=1, Description="Neodkladný, plánovaný, nebo jiný příjem. Viz číselník ÚZIS: PrijetiPacientaKHospitalizaci (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:urg_prij", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "urg_prij")]
		[XmlElement(ElementName = "urg_prij")]
        public string urg_prij
        {
            get
            { 
                return this._urg_prij;
            }
            set
            {
        		if(value != this._urg_prij)
        		{
                    this._urg_prij = value;
                    NotifyPropertyChanged("urg_prij");
                    NotifyPropertyChanged("urg_prij_RefResolver");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the required admission date block. A newly assigned block gets this
        /// instance as its __Parent; the setter compares references, so only a different object
        /// triggers this.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_prij;
        /// <remarks/>
        [Field(Label = "datum a čas přijetí A.2.3.3.2", Description="Datový blok dat_xx. (povinné)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:dat_prij", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dat_prij")]
		[XmlElement(ElementName = "dat_prij")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_prij
        {
            get
            { 
                return this._dat_prij;
            }
            set
            {
        		if(value != this._dat_prij)
        		{
                    this._dat_prij = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dat_prij");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the admitting worker block; its setter sets __Parent on the new value
        /// like the other object fields.
        /// </summary>
        protected pracovnikType _prij_pracovnik;
        /// <remarks/>
        [Field(Label = "přijímající lékař A.2.3.3.3 + A.2.3.3.4", Description="Datový blok pracovnik, obsahující minimálně: ID, jméno, příjmení (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:prij_pracovnik", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "prij_pracovnik")]
		[XmlElement(ElementName = "prij_pracovnik")]
        public pracovnikType prij_pracovnik
        {
            get
            { 
                return this._prij_pracovnik;
            }
            set
            {
        		if(value != this._prij_pracovnik)
        		{
                    this._prij_pracovnik = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("prij_pracovnik");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the one-character referral-source code. Like urg_prij, its setter also
        /// announces the dependent zdroj_prij_RefResolver.
        /// </summary>
        protected string _zdroj_prij;
        /// <remarks/>
        [Field(Label = "zdroj - doporučení k přijetí A.2.3.3.5", Length=1, Description="Odkud pacient do zařízení přišel, resp. kdo jej k hospitalizaci doporučil. Viz číselník ÚZIS: DoporuceniHospitalizace (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:zdroj_prij", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [MaxLength(1)]
		[DataMember(Name = "zdroj_prij")]
		[XmlElement(ElementName = "zdroj_prij")]
        public string zdroj_prij
        {
            get
            { 
                return this._zdroj_prij;
            }
            set
            {
        		if(value != this._zdroj_prij)
        		{
                    this._zdroj_prij = value;
                    NotifyPropertyChanged("zdroj_prij");
                    NotifyPropertyChanged("zdroj_prij_RefResolver");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the referring worker block; its setter sets __Parent on a non-null
        /// value.
        /// </summary>
        protected pracovnikType _dop_pracovnik;
        /// <remarks/>
        [Field(Label = "doporučující lékař A.2.3.3.6 + A.2.3.3.7", Description="Datový blok pracovnik, obsahující minimálně: ID, jméno, příjmení (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:dop_pracovnik", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dop_pracovnik")]
		[XmlElement(ElementName = "dop_pracovnik")]
        public pracovnikType dop_pracovnik
        {
            get
            { 
                return this._dop_pracovnik;
            }
            set
            {
        		if(value != this._dop_pracovnik)
        		{
                    this._dop_pracovnik = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dop_pracovnik");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the referring facility block; its setter sets __Parent on a non-null
        /// value.
        /// </summary>
        protected pracovisteType _dop_pracoviste;
        /// <remarks/>
        [Field(Label = "doporučující zařízení A.2.3.3.8", Description="Datový blok pracoviste, obsahující minimálně: ID, název, kontakty (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:dop_pracoviste", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dop_pracoviste")]
		[XmlElement(ElementName = "dop_pracoviste")]
        public pracovisteType dop_pracoviste
        {
            get
            { 
                return this._dop_pracoviste;
            }
            set
            {
        		if(value != this._dop_pracoviste)
        		{
                    this._dop_pracoviste = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dop_pracoviste");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the coded admission reasons. The setter sets __Parent on every item of
        /// the new list and subscribes a ListChanged handler. For each added item the handler sets
        /// __Parent as well, and for every list change it forwards a notification named after the
        /// list to NotifyListener.
        /// </summary>
        protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType> _duv_prij_kod;
        /// <remarks/>
        [Field(Label = "důvod přijetí - kód A.2.3.4.1", Description="Datový blok mknorpha. Důvod přijetí kódem problému. Lze uvést i jen volným textem v položce duv_prij_text. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:duv_prij_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "duv_prij_kod")]
		[DataMember(Name = "duv_prij_kod")]
        public BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType> duv_prij_kod
        {
            get
            { 
                return this._duv_prij_kod;
            }
            set
            {
        		if(value != this._duv_prij_kod)
        		{
                    this._duv_prij_kod = value;
                    if (value != null)
                    {
                        foreach(var item in value)
                        {
                            item.__Parent = this;
                        }
                        ListChangedEventHandler handler = null;
        		        // The lambda captures value, so it always indexes the list it was attached
        		        // to. Entries added as null are skipped when setting __Parent.
        		        handler = (sender, e) => 
        		        {
        		        	if (e.ListChangedType == ListChangedType.ItemAdded)
        		        		if (value[e.NewIndex] != null)
        		        			value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("duv_prij_kod"));
        		        };
        		        // At this point the property already returns value, so the handler is
        		        // attached to the new list.
        		        this.duv_prij_kod.ListChanged += handler;
                    }
                    // The PropertyChanged event fires only when the list itself is replaced;
                    // changes to items inside the list go only to NotifyListener through the
                    // handler.
                    NotifyPropertyChanged("duv_prij_kod");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the free-text admission reason; no facets apply to it.
        /// </summary>
        protected string _duv_prij_text;
        /// <remarks/>
        [Field(Label = "důvod přijetí - text A.2.3.4.1", Description="Přednostně se uvádí kódem v položce duv_prij_kod. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:duv_prij_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "duv_prij_text")]
		[XmlElement(ElementName = "duv_prij_text")]
        public string duv_prij_text
        {
            get
            { 
                return this._duv_prij_text;
            }
            set
            {
        		if(value != this._duv_prij_text)
        		{
                    this._duv_prij_text = value;
                    NotifyPropertyChanged("duv_prij_text");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the admission comment; no facets apply to it.
        /// </summary>
        protected string _duv_prij_kom;
        /// <remarks/>
        [Field(Label = "důvod přijetí - komentář A.2.3.4.2", Description="Komentář k důvodu přijetí. (volitelné)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:duv_prij_kom", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "duv_prij_kom")]
		[XmlElement(ElementName = "duv_prij_kom")]
        public string duv_prij_kom
        {
            get
            { 
                return this._duv_prij_kom;
            }
            set
            {
        		if(value != this._duv_prij_kom)
        		{
                    this._duv_prij_kom = value;
                    NotifyPropertyChanged("duv_prij_kom");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the legal-circumstances code, limited to 30 characters by attribute
        /// and by ValidatePo_prij_kod.
        /// </summary>
        protected string _po_prij_kod;
        /// <remarks/>
		[DataMember(Name = "po_prij_kod")]
		[XmlElement(ElementName = "po_prij_kod")]
        [MaxLength(30)]
        [Field(Label = "právní okolnosti přijetí - kód A.2.3.4.1", MinLength=1, MaxLength=30, Description="Viz číselník ÚZIS: PravniOkolnostiHospitalizace Viz informace pod tabulkou. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:po_prij_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string po_prij_kod
        {
            get
            { 
                return this._po_prij_kod;
            }
            set
            {
        		if(value != this._po_prij_kod)
        		{
                    this._po_prij_kod = value;
                    NotifyPropertyChanged("po_prij_kod");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the free-text legal circumstances; no facets apply to it.
        /// </summary>
        protected string _po_prij_text;
        /// <remarks/>
        [Field(Label = "právní okolnosti přijetí - text A.2.3.4.1", Description="Přednostně se uvádí kódem v položce po_prij_kod. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:po_prij_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "po_prij_text")]
		[XmlElement(ElementName = "po_prij_text")]
        public string po_prij_text
        {
            get
            { 
                return this._po_prij_text;
            }
            set
            {
        		if(value != this._po_prij_text)
        		{
                    this._po_prij_text = value;
                    NotifyPropertyChanged("po_prij_text");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the required discharge date block; the setter links its __Parent like
        /// dat_prij.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_prop;
        /// <remarks/>
        [Field(Label = "datum a čas propuštění A.2.3.5.1", Description="Datový blok dat_xx. (povinné)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:dat_prop", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dat_prop")]
		[XmlElement(ElementName = "dat_prop")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_prop
        {
            get
            { 
                return this._dat_prop;
            }
            set
            {
        		if(value != this._dat_prop)
        		{
                    this._dat_prop = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dat_prop");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the discharge destination text, checked for 1 to 255 characters in
        /// ValidateCil_prop.
        /// </summary>
        protected string _cil_prop;
        /// <remarks/>
		[DataMember(Name = "cil_prop")]
		[XmlElement(ElementName = "cil_prop")]
        [MaxLength(255)]
        [Field(Label = "cíl propuštění A.2.3.5.2", MinLength=1, MaxLength=255, Description="Prostý volný text. Zadává se výběrem ze seznamu. Klasifikace místa, kam byl pacient propuštěn, nebo přeložen. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:cil_prop", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string cil_prop
        {
            get
            { 
                return this._cil_prop;
            }
            set
            {
        		if(value != this._cil_prop)
        		{
                    this._cil_prop = value;
                    NotifyPropertyChanged("cil_prop");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the discharge facility block; its setter sets __Parent on a non-null
        /// value.
        /// </summary>
        protected pracovisteType _prop_pracoviste;
        /// <remarks/>
        [Field(Label = "propuštěn kam A.2.3.5.3", Description="Datový blok pracoviste, obsahující minimálně: ID, název, adresy (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:prop_pracoviste", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "prop_pracoviste")]
		[XmlElement(ElementName = "prop_pracoviste")]
        public pracovisteType prop_pracoviste
        {
            get
            { 
                return this._prop_pracoviste;
            }
            set
            {
        		if(value != this._prop_pracoviste)
        		{
                    this._prop_pracoviste = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("prop_pracoviste");
                    
                }
            }
        }
    
        /// <summary>
        /// Backing field for the stays on wards, which must have at least one entry. The setter
        /// follows the same pattern as duv_prij_kod: __Parent on existing and added items, and a
        /// ListChanged forwarder to NotifyListener.
        /// </summary>
        protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_h_pType> _ku_z_propz_h_p;
        /// <remarks/>
		[XmlElement(ElementName = "ku_z_propz_h_p")]
		[DataMember(Name = "ku_z_propz_h_p")]
        [Field(Label = "pobyt na oddělení A.2.3.6", MinOccurs=1, MaxOccurs=int.MaxValue, Description="Pobyty na jednotlivých odděleních během hospitalizace. Výčet všech. (požadované)", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:ku_z_propz_h_p", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_h_pType> ku_z_propz_h_p
        {
            get
            { 
                return this._ku_z_propz_h_p;
            }
            set
            {
        		if(value != this._ku_z_propz_h_p)
        		{
                    this._ku_z_propz_h_p = value;
                    if (value != null)
                    {
                        foreach(var item in value)
                        {
                            item.__Parent = this;
                        }
                        ListChangedEventHandler handler = null;
        		        handler = (sender, e) => 
        		        {
        		        	if (e.ListChangedType == ListChangedType.ItemAdded)
        		        		if (value[e.NewIndex] != null)
        		        			value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("ku_z_propz_h_p"));
        		        };
        		        this.ku_z_propz_h_p.ListChanged += handler;
                    }
                    NotifyPropertyChanged("ku_z_propz_h_p");
                    
                }
            }
        }
    
        /// <remarks/>
		[XmlIgnore]
		[NotMapped]
		[XmlElement(ElementName = "urg_prij_RefResolver")]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:urg_prij_RefResolver")]

		[DataMember(Name = "urg_prij_RefResolver")]
        public Dasta4.Uzis.ciselnikVetaType urg_prij_RefResolver
        {
            get
            { 
                // Computed on every read and never stored. A null code gives null; otherwise the
                // code-list rows from DataProvider are searched for one whose kod, after
                // TrimOrNull, matches urg_prij.
                if (urg_prij == null) return null; return DataProvider.CiselnikUzis.PRIJETIPACIENTAKHOSPITALIZACI.VETA.GetValue(urg_prij, x => x.kod.TrimOrNull());
            }
        }
    
        /// <remarks/>
		[NotMapped]
        [XmlIgnore]
		[XmlElement(ElementName = "urg_prij_ValueSet")]
        [DataMember(Name = "urg_prij_ValueSet")]
        [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:urg_prij_ValueSet")]
        public BindingList<Dasta4.Uzis.ciselnikVetaType> urg_prij_ValueSet
        {
            get
            { 
                // Returns the code list's own row collection on each read rather than a copy, so
                // changes made through it affect the shared list.
                return DataProvider.CiselnikUzis.PRIJETIPACIENTAKHOSPITALIZACI.VETA;
            }
        }
    
        /// <remarks/>
        [NotMapped]
        [XmlIgnore]
		[XmlElement(ElementName = "zdroj_prij_RefResolver")]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:zdroj_prij_RefResolver")]

		[DataMember(Name = "zdroj_prij_RefResolver")]
        public Dasta4.Uzis.ciselnikVetaType zdroj_prij_RefResolver
        {
            get
            { 
                // Same lookup as urg_prij_RefResolver, but against the referral-source code list,
                // matched by trimmed kod.
                if (zdroj_prij == null) return null; return DataProvider.CiselnikUzis.DOPORUCENIHOSPITALIZACE.VETA.GetValue(zdroj_prij, x => x.kod.TrimOrNull());
            }
        }
    
        /// <remarks/>
		[NotMapped]
        [XmlIgnore]
		[XmlElement(ElementName = "zdroj_prij_ValueSet")]
        [DataMember(Name = "zdroj_prij_ValueSet")]
        [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:zdroj_prij_ValueSet")]
        public BindingList<Dasta4.Uzis.ciselnikVetaType> zdroj_prij_ValueSet
        {
            get
            { 
                // Exposes the referral-source code list rows directly, like urg_prij_ValueSet.
                return DataProvider.CiselnikUzis.DOPORUCENIHOSPITALIZACE.VETA;
            }
        }
    
        /// <remarks/>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Both arguments are optional. A missing context is replaced by a new
            // MappingContextBase, and a missing node by one named after the type.
            if(ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "ku_z_propz_hospType" };
        	// If this object was already converted within ctx, its children are copied from the
        	// earlier node and returned. Shared objects are not expanded twice, and cycles end
        	// here.
        	if (ctx.TryGetNode(this, out var _nt))
        	{
        		_n.AddChildrenFromTypeNode(_nt);
				return _n;
        	}
        	// The node is registered before any child is converted, so a child that refers back to
        	// this object takes the early-return path above.
        	ctx.AddNode(this, _n);
            // The contact type is always added, because its MinOccurs is 1. A null value shows as
            // Value "" with a null ValueObj, while the other simple fields are added only when
            // non-null.
            _n.Add(new Node() { Name = "typ_kontaktu", Label = "typ kontaktu (hospitalizace) A.2.3.1", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBER.htm", Description="Interní číselník: IMP, SS. (povinné)", Value = typ_kontaktu + "", ValueObj = typ_kontaktu, MinOccurs = 1, MaxOccurs = 1});
            if (hospital_text != null)
                _n.Add(new Node() { Name = "hospital_text", Label = "poznámka k hospitalizaci A.2.3.2", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBER.htm", Description="(volitelné)", Value = hospital_text + "", ValueObj = hospital_text, MinOccurs = 0, MaxOccurs = 1});
            if (urg_prij != null)
                _n.Add(new Node() { Name = "urg_prij", Label = "urgentnost přijetí A.2.3.3.1", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBER.htm", Description="Neodkladný, plánovaný, nebo jiný příjem. Viz číselník ÚZIS: PrijetiPacientaKHospitalizaci (požadované)", Value = urg_prij + "", ValueObj = urg_prij, MinOccurs = 0, MaxOccurs = 1});
        	// Object children are converted recursively into a prepared node that carries their
        	// label and occurrence limits, sharing ctx with this call.
        	if (dat_prij != null)
        	    _n.Add(dat_prij.ToNode(new Node() { Name = "dat_prij", Label = "datum a čas přijetí A.2.3.3.2", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description="Datový blok dat_xx. (povinné)", ValueObj = dat_prij, MinOccurs = 1, MaxOccurs = 1}, ctx));
        	if (prij_pracovnik != null)
        	    _n.Add(prij_pracovnik.ToNode(new Node() { Name = "prij_pracovnik", Label = "přijímající lékař A.2.3.3.3 + A.2.3.3.4", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description="Datový blok pracovnik, obsahující minimálně: ID, jméno, příjmení (požadované)", ValueObj = prij_pracovnik, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (zdroj_prij != null)
                _n.Add(new Node() { Name = "zdroj_prij", Label = "zdroj - doporučení k přijetí A.2.3.3.5", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBER.htm", Description="Odkud pacient do zařízení přišel, resp. kdo jej k hospitalizaci doporučil. Viz číselník ÚZIS: DoporuceniHospitalizace (požadované)", Value = zdroj_prij + "", ValueObj = zdroj_prij, MinOccurs = 0, MaxOccurs = 1});
        	if (dop_pracovnik != null)
        	    _n.Add(dop_pracovnik.ToNode(new Node() { Name = "dop_pracovnik", Label = "doporučující lékař A.2.3.3.6 + A.2.3.3.7", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description="Datový blok pracovnik, obsahující minimálně: ID, jméno, příjmení (požadované)", ValueObj = dop_pracovnik, MinOccurs = 0, MaxOccurs = 1}, ctx));
        	if (dop_pracoviste != null)
        	    _n.Add(dop_pracoviste.ToNode(new Node() { Name = "dop_pracoviste", Label = "doporučující zařízení A.2.3.3.8", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description="Datový blok pracoviste, obsahující minimálně: ID, název, kontakty (požadované)", ValueObj = dop_pracoviste, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (duv_prij_kod != null)
            { 
                int _i = 0;
                // OfType<ITree> leaves out null entries and any item that does not implement
                // ITree. Index therefore counts only the items actually added, starting at 0.
                foreach(var item_ in this.duv_prij_kod.OfType<ITree>())
                {
    	            _n.Add(item_.ToNode(new Node() { Name = "duv_prij_kod", Label = "důvod přijetí - kód A.2.3.4.1", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description="Datový blok mknorpha. Důvod přijetí kódem problému. Lze uvést i jen volným textem v položce duv_prij_text. (požadované)", ValueObj = item_, Index = _i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    // The checked increment throws OverflowException instead of wrapping past
                    // int.MaxValue.
                    _i = checked(_i + 1);
                }
            }
            if (duv_prij_text != null)
                _n.Add(new Node() { Name = "duv_prij_text", Label = "důvod přijetí - text A.2.3.4.1", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBER.htm", Description="Přednostně se uvádí kódem v položce duv_prij_kod. (požadované)", Value = duv_prij_text + "", ValueObj = duv_prij_text, MinOccurs = 0, MaxOccurs = 1});
            if (duv_prij_kom != null)
                _n.Add(new Node() { Name = "duv_prij_kom", Label = "důvod přijetí - komentář A.2.3.4.2", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBER.htm", Description="Komentář k důvodu přijetí. (volitelné)", Value = duv_prij_kom + "", ValueObj = duv_prij_kom, MinOccurs = 0, MaxOccurs = 1});
            if (po_prij_kod != null)
                _n.Add(new Node() { Name = "po_prij_kod", Label = "právní okolnosti přijetí - kód A.2.3.4.1", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBER.htm", Description="Viz číselník ÚZIS: PravniOkolnostiHospitalizace Viz informace pod tabulkou. (požadované)", Value = po_prij_kod + "", ValueObj = po_prij_kod, MinOccurs = 0, MaxOccurs = 1});
            if (po_prij_text != null)
                _n.Add(new Node() { Name = "po_prij_text", Label = "právní okolnosti přijetí - text A.2.3.4.1", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBER.htm", Description="Přednostně se uvádí kódem v položce po_prij_kod. (požadované)", Value = po_prij_text + "", ValueObj = po_prij_text, MinOccurs = 0, MaxOccurs = 1});
        	if (dat_prop != null)
        	    _n.Add(dat_prop.ToNode(new Node() { Name = "dat_prop", Label = "datum a čas propuštění A.2.3.5.1", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description="Datový blok dat_xx. (povinné)", ValueObj = dat_prop, MinOccurs = 1, MaxOccurs = 1}, ctx));
            if (cil_prop != null)
                _n.Add(new Node() { Name = "cil_prop", Label = "cíl propuštění A.2.3.5.2", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBER.htm", Description="Prostý volný text. Zadává se výběrem ze seznamu. Klasifikace místa, kam byl pacient propuštěn, nebo přeložen. (požadované)", Value = cil_prop + "", ValueObj = cil_prop, MinOccurs = 0, MaxOccurs = 1});
        	if (prop_pracoviste != null)
        	    _n.Add(prop_pracoviste.ToNode(new Node() { Name = "prop_pracoviste", Label = "propuštěn kam A.2.3.5.3", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description="Datový blok pracoviste, obsahující minimálně: ID, název, adresy (požadované)", ValueObj = prop_pracoviste, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (ku_z_propz_h_p != null)
            { 
                int _i = 0;
                // Stays are added in list order with 0-based indexes, declared with MinOccurs 1 to
                // reflect the required list.
                foreach(var item_ in this.ku_z_propz_h_p.OfType<ITree>())
                {
    	            _n.Add(item_.ToNode(new Node() { Name = "ku_z_propz_h_p", Label = "pobyt na oddělení A.2.3.6", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBEZ.htm", Description="Pobyty na jednotlivých odděleních během hospitalizace. Výčet všech. (požadované)", ValueObj = item_, Index = _i, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
                    _i = checked(_i + 1);
                }
            }
            // Resolved code-list rows are appended after all schema fields, and only when the
            // lookup finds a row. Each access to the property repeats the lookup, so it runs twice
            // here.
            if (urg_prij_RefResolver != null)
                _n.Add(urg_prij_RefResolver.ToNode(new Node() { Name = "urg_prij_RefResolver", Label = "urg_prij_RefResolver", ValueObj = urg_prij_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (zdroj_prij_RefResolver != null)
                _n.Add(zdroj_prij_RefResolver.ToNode(new Node() { Name = "zdroj_prij_RefResolver", Label = "zdroj_prij_RefResolver", ValueObj = zdroj_prij_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // The node is tied to this instance only after all children are in place.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 612, 618
