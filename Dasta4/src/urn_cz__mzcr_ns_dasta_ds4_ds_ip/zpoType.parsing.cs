/*
 * Supplies the behaviour of zpoType: construction, change notification, hand-written XML writing
 * and reading through XmlReaderEx, schema validation into a ValidationContext, applying and
 * producing document actions between versions, deep copying, and building a display Node tree.
 * Deserialize reads the three attributes first, then the child elements in the fixed order nazev,
 * a_p, jmeno, prijmeni, titul_pred, titul_za, iid_zp, a_zo, zpoAny, which is the order Serialize
 * writes them. GetActions emits updates under the same short paths that ProcessDocumentAction
 * dispatches on, so the two must stay in step. CopyTo and ToNode carry a context that records
 * visited instances, so shared or repeated children are handled once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// zodpovědné pracoviště (poskytovatel) a zodpovědná osoba (poskytovatele)
    /// </summary>
    public partial class zpoType : INativeSerializable, IValidatable, IVersioned<zpoType>, INotifyPropertyChanged, ICloneable, IProcessActions, ITree
    {
        /// <summary>
        /// The default constructor runs InitDefaults, so Clone and Deserialize start from the
        /// defaulted state before overwriting fields.
        /// </summary>
        public zpoType()
        {
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get a truly blank baseline to
        /// diff a new object against.
        /// </summary>
        public zpoType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        /// <summary>
        /// Empty here but virtual, so a derived type can fill defaults that both the default
        /// constructor and the true case of the other constructor pick up.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A subscriber's exception is caught and traced so that a failing handler cannot abort the
        /// property setter; NotifyListener still runs after the try block either way.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes content only and not the zpoType start element, so the caller must already have
        /// opened an element; attributes come first because XmlWriter accepts them only before any
        /// child content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.ico, "ico", "");
            XmlUtil.WriteAttribute(xw, this.icz, "icz", "");
            XmlUtil.WriteAttribute(xw, this.id_zp, "id_zp", "");
            XmlUtil.WriteElement(xw, this.nazev, "nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // Child blocks go through WriteSerializableElement under their own element names, so
            // a_p and a_zo come out as separately named elements even though they share one type.
            XmlUtil.WriteSerializableElement(xw, this.a_p, "a_p", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); 
                 XmlUtil.WriteElement(xw, this.jmeno, "jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteElement(xw, this.prijmeni, "prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteElement(xw, this.titul_pred, "titul_pred", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteElement(xw, this.titul_za, "titul_za", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.iid_zp, "iid_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); 
         XmlUtil.WriteSerializableElement(xw, this.a_zo, "a_zo", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); 
         XmlUtil.WriteSerializableElement(xw, this.zpoAny, "zpoAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); 
         }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
             // Wraps the content in a zpoType element in the ds_ip namespace, for use when this
             // object is written as a standalone element.
             xw.WriteStartElement("zpoType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static zpoType Deserialize(XmlReaderEx xr)
        {
            // Scans every attribute before any is read. Namespace declarations and xsi attributes
            // are always allowed; any other attribute whose key is missing from the expected set
            // adds an exception, and parsing goes on.
            if (xr.MoveToFirstAttribute())
            {
                // Keys are the namespace plus a colon plus the local name. An unqualified
                // attribute has an empty namespace, so ico becomes ":ico"; an attribute x in
                // namespace urn:a becomes "urn:a:x" and is reported.
                HashSet<string> expected = new HashSet<string> { ":ico", ":icz", ":id_zp" };
                
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 279 });
                } while (xr.MoveToNextAttribute());
            }
            // The instance is built before the attributes are read, so a failed read inside xr.Try
            // leaves that property at its default.
            var o = new zpoType();
            if (xr.MoveToAttribute("ico", ""))
                xr.Try(() => o.ico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 291);
            if (xr.MoveToAttribute("icz", ""))
                xr.Try(() => o.icz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 292);
            if (xr.MoveToAttribute("id_zp", ""))
                xr.Try(() => o.id_zp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 293);
            // Returns the reader from the last attribute to the element itself, so IsEmptyElement
            // and Depth describe the zpoType element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is saved for the recovery loop below, which skips forward
                // until the reader is back at this level.
                int depth = xr.Depth;
                
                xr.ObjectParsingStart(o);
                // Moves onto the first child node; every check below expects the reader to sit on
                // the next candidate element.
                xr.Read();
                // Each child is optional in this reader and is read only if it is the next node
                // and SkipNill returns false; a child that is absent or out of order is simply not
                // matched at this step.
                if (xr.IsElement("nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.nazev = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 281);
                
                // The element name passed in decides which property receives the block, which is
                // what separates a_p from a_zo, since both deserialize as aType.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType.CanDeserialize(xr, "a_p", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    o.a_p = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType.Deserialize(xr);
                }

                if (xr.IsElement("jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.jmeno = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 283);
                if (xr.IsElement("prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.prijmeni = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 284);
                if (xr.IsElement("titul_pred", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.titul_pred = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 285);
                if (xr.IsElement("titul_za", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.titul_za = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 286);
                // iidType.Deserialize is expected to leave the reader on the node after iid_zp, so
                // that the a_zo check that follows looks at the right node.
                if (iidType.CanDeserialize(xr, "iid_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    o.iid_zp = iidType.Deserialize(xr);
                }

                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType.CanDeserialize(xr, "a_zo", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    o.a_zo = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType.Deserialize(xr);
                }

                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "zpoAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    o.zpoAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }

                // After the last optional child the reader should be on the closing tag. Anything
                // else means an unknown or misordered element: one exception is recorded and the
                // reader skips to the closing tag at the saved depth.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 279 });
                    while (xr.Read() && xr.Depth != depth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the closing tag, or past the empty element, so the caller's reader sits
            // on whatever follows this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Matches only an element node with the given local name and namespace; attributes and
        /// text nodes with the same name return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        

        /// <summary>
        /// Runs every field check in element order and then the attribute checks, adding violations
        /// to ctx without stopping at the first one. When calledFromDerived is true the before and
        /// after hooks are skipped, so a derived type that calls this base method triggers them
        /// only once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
      
            ValidateNazev(ctx, path);
            ValidateA_p(ctx, path);
            ValidateJmeno(ctx, path);
            ValidatePrijmeni(ctx, path);
            ValidateTitul_pred(ctx, path);
            ValidateTitul_za(ctx, path);
            ValidateIid_zp(ctx, path);
            ValidateA_zo(ctx, path);
            ValidateZpoAny(ctx, path);
            ValidateIco(ctx, path);
            ValidateIcz(ctx, path);
            ValidateId_zp(ctx, path);

            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// nazev is required. Null gives Required, an empty string gives MinLength with length 0,
        /// and a 256-character name gives MaxLength. With path "/d" the violation path is
        /// "/d/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev".
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path=null)
        {
            if (this.nazev != null)
            {
                if (this.nazev.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev", "MinLength", "1", this.nazev.Length, this.nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 281 });
                if (this.nazev.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev", "MaxLength", "255", this.nazev.Length, this.nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 281 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 281 });
        }
        /// <summary>
        /// Child blocks are validated recursively with anonymous set to false. A null path adds no
        /// leading slash, so the child path starts at "Q{...}a_p".
        /// </summary>
        public void ValidateA_p(ValidationContext ctx, string path=null)
        {
            if (this.a_p != null)
            {
                this.a_p.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}a_p", anonymous:false);
            }
        }
        /// <summary>
        /// Optional element: only a non-null jmeno is checked, against the 1–40 length range.
        /// </summary>
        public void ValidateJmeno(ValidationContext ctx, string path=null)
        {
            if (this.jmeno != null)
            {
                if (this.jmeno.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno", "MinLength", "1", this.jmeno.Length, this.jmeno) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 283 });
                if (this.jmeno.Length > 40)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno", "MaxLength", "40", this.jmeno.Length, this.jmeno) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 283 });
            }
        }
        /// <summary>
        /// Required like nazev, with a 40-character limit: a null value gives Required, and 41
        /// characters give MaxLength.
        /// </summary>
        public void ValidatePrijmeni(ValidationContext ctx, string path=null)
        {
            if (this.prijmeni != null)
            {
                if (this.prijmeni.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni", "MinLength", "1", this.prijmeni.Length, this.prijmeni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 284 });
                if (this.prijmeni.Length > 40)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni", "MaxLength", "40", this.prijmeni.Length, this.prijmeni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 284 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 284 });
        }
        /// <summary>
        /// Optional; a non-null title must be 1 to 35 characters long.
        /// </summary>
        public void ValidateTitul_pred(ValidationContext ctx, string path=null)
        {
            if (this.titul_pred != null)
            {
                if (this.titul_pred.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_pred", "MinLength", "1", this.titul_pred.Length, this.titul_pred) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 285 });
                if (this.titul_pred.Length > 35)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_pred", "MaxLength", "35", this.titul_pred.Length, this.titul_pred) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 285 });
            }
        }
        /// <summary>
        /// Same rule as titul_pred: a non-null value must be 1 to 35 characters long.
        /// </summary>
        public void ValidateTitul_za(ValidationContext ctx, string path=null)
        {
            if (this.titul_za != null)
            {
                if (this.titul_za.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_za", "MinLength", "1", this.titul_za.Length, this.titul_za) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 286 });
                if (this.titul_za.Length > 35)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_za", "MaxLength", "35", this.titul_za.Length, this.titul_za) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 286 });
            }
        }
        /// <summary>
        /// A null iid_zp produces no violation here; the validation below does not check that id_zp
        /// or iid_zp is present.
        /// </summary>
        public void ValidateIid_zp(ValidationContext ctx, string path=null)
        {
            if (this.iid_zp != null)
            {
                this.iid_zp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid_zp", anonymous:false);
            }
        }
        public void ValidateA_zo(ValidationContext ctx, string path=null)
        {
            if (this.a_zo != null)
            {
                this.a_zo.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}a_zo", anonymous:false);
            }
        }
        /// <summary>
        /// The custom block validates itself under the zpoAny path segment, the same way as the
        /// other child blocks.
        /// </summary>
        public void ValidateZpoAny(ValidationContext ctx, string path=null)
        {
            if (this.zpoAny != null)
            {
                this.zpoAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zpoAny", anonymous:false);
            }
        }
        public void ValidateIco(ValidationContext ctx, string path=null)
        {
            if (this.ico != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(this.ico ?? "", @"^([0-9]{8})$", System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@ico]", "Pattern", "@\"^([0-9]{8})$\"", this.ico, this.ico) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 291 });
            }
        }
        /// <summary>
        /// Same pattern as ico, but the attribute is required: null adds Required instead of being
        /// skipped.
        /// </summary>
        public void ValidateIcz(ValidationContext ctx, string path=null)
        {
            if (this.icz != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(this.icz ?? "", @"^([0-9]{8})$", System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@icz]", "Pattern", "@\"^([0-9]{8})$\"", this.icz, this.icz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 292 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@icz]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 292 });
        }
        /// <summary>
        /// Optional attribute; a non-null value must be 1 to 10 characters long.
        /// </summary>
        public void ValidateId_zp(ValidationContext ctx, string path=null)
        {
            if (this.id_zp != null)
            {
                if (this.id_zp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@id_zp]", "MinLength", "1", this.id_zp.Length, this.id_zp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 293 });
                if (this.id_zp.Length > 10)
                    ctx.AddViolation(new SchemaViolation(path + "[@id_zp]", "MaxLength", "10", this.id_zp.Length, this.id_zp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 293 });
            }
        }
        /// <summary>
        /// The AccessControl backing fields are private and filled lazily by their getters; the
        /// data fields below are protected and are the storage behind the public properties.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        protected string _nazev;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType _a_p;
        protected string _jmeno;
        protected string _prijmeni;
        protected string _titul_pred;
        protected string _titul_za;
        protected iidType _iid_zp;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType _a_zo;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _zpoAny;
        protected string _ico;
        protected string _icz;
        protected string _id_zp;
        /// <param name="action">Akce</param>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // Dispatches on the action path by comparing it character by character, and treats a
            // null path as an empty one. For example "a_zo" has length 4 and starts with "a_", and
            // its last two characters "zo" select a_zo. A path that matches no branch changes
            // nothing.
            var path = action.Path ?? "";
            if (path.Length == 5 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v')
            {
                // String fields take the value from action.Value whatever the ActionKind is, so
                // these paths are always treated as a set.
                this.nazev = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 2 && path[0] == 'a' && path[1] == '_')
            {
                if (path.Length == 3 && path[2] == 'p')
                {
                    // Child blocks accept delete, set and update. Update applies ChildBlocks to
                    // the existing a_p instance, while any other kind throws.
                    if (action.ActionKind == "delete")
                        this.a_p = null;
                    else if (action.ActionKind == "set")
                        this.a_p = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>();
                    else if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>(this.a_p);
                    else
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (path.Length == 4 && path[2] == 'z' && path[3] == 'o')
                {
                    if (action.ActionKind == "delete")
                        this.a_zo = null;
                    else if (action.ActionKind == "set")
                        this.a_zo = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>();
                    else if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>(this.a_zo);
                    else
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path.Length == 5 && path[0] == 'j' && path[1] == 'm' && path[2] == 'e' && path[3] == 'n' && path[4] == 'o')
            {
                this.jmeno = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 8 && path[0] == 'p' && path[1] == 'r' && path[2] == 'i' && path[3] == 'j' && path[4] == 'm' && path[5] == 'e' && path[6] == 'n' && path[7] == 'i')
            {
                this.prijmeni = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 6 && path[0] == 't' && path[1] == 'i' && path[2] == 't' && path[3] == 'u' && path[4] == 'l' && path[5] == '_')
            {
                if (path.Length == 10 && path[6] == 'p' && path[7] == 'r' && path[8] == 'e' && path[9] == 'd')
                {
                    this.titul_pred = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 8 && path[6] == 'z' && path[7] == 'a')
                {
                    this.titul_za = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length >= 1 && path[0] == 'i')
            {
                // Paths starting with "i" are split by length and the second character: "iid_zp"
                // (length 6), "ico" or "icz" (length 3 with second character "c"), and "id_zp"
                // (length 5).
                if (path.Length == 6 && path[1] == 'i' && path[2] == 'd' && path[3] == '_' && path[4] == 'z' && path[5] == 'p')
                {
                    if (action.ActionKind == "delete")
                        this.iid_zp = null;
                    else if (action.ActionKind == "set")
                        this.iid_zp = action.GetValue<iidType>();
                    else if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<iidType>(this.iid_zp);
                    else
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (path.Length >= 2 && path[1] == 'c')
                {
                    // The third character separates ico from icz; any other three-letter "ic" path
                    // changes nothing.
                    if (path.Length == 3 && path[2] == 'o')
                    {
                        this.ico = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 3 && path[2] == 'z')
                    {
                        this.icz = action.Value._choice_0.StringValue;
                    }
                }
                else if (path.Length == 5 && path[1] == 'd' && path[2] == '_' && path[3] == 'z' && path[4] == 'p')
                {
                    this.id_zp = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length == 6 && path[0] == 'z' && path[1] == 'p' && path[2] == 'o' && path[3] == 'A' && path[4] == 'n' && path[5] == 'y')
            {
                // zpoAny follows the same delete, set and update handling as the other child
                // blocks and throws on any other kind.
                if (action.ActionKind == "delete")
                    this.zpoAny = null;
                else if (action.ActionKind == "set")
                    this.zpoAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                else if (action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.zpoAny);
                else
                    throw new Exception("Invalid action kind: " + action.ActionKind);
            }

        }
        /// <summary>
        /// The object overload casts directly, so a non-null argument of another type throws
        /// InvalidCastException.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (zpoType)newVersion);
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, zpoType newVersion)
        {
            var list = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is being created: a create action is recorded,
            // then a blank instance without defaults is diffed against this one. For example, with
            // only nazev set to "X", the list holds the create action and an update of nazev from
            // null to "X", plus whatever AddObjectUpdate produces for child blocks.
            if (newVersion == null)
            {
                oldVersion = new zpoType(false);
                newVersion = this;

                list.AddCreateAction(this);
                list.AddRange(oldVersion.GetActions(ctx, newVersion));
                return list;
            }
            // String fields are compared by value and produce an update only when they differ.
            // Each path string here is the same one ProcessDocumentAction matches.
            if (oldVersion.nazev != newVersion.nazev)
                list.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
            // A child block goes to AddObjectUpdate whenever either version has it; working out
            // additions, removals or nested changes is left to that helper.
            if (oldVersion.a_p != null || newVersion.a_p != null)
                list.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>(ctx, "a_p", oldVersion.a_p, newVersion.a_p);
            if (oldVersion.jmeno != newVersion.jmeno)
                list.AddUpdate("jmeno", oldVersion.jmeno, newVersion.jmeno);
            if (oldVersion.prijmeni != newVersion.prijmeni)
                list.AddUpdate("prijmeni", oldVersion.prijmeni, newVersion.prijmeni);
            if (oldVersion.titul_pred != newVersion.titul_pred)
                list.AddUpdate("titul_pred", oldVersion.titul_pred, newVersion.titul_pred);
            if (oldVersion.titul_za != newVersion.titul_za)
                list.AddUpdate("titul_za", oldVersion.titul_za, newVersion.titul_za);
            if (oldVersion.iid_zp != null || newVersion.iid_zp != null)
                list.AddObjectUpdate<iidType>(ctx, "iid_zp", oldVersion.iid_zp, newVersion.iid_zp);
            if (oldVersion.a_zo != null || newVersion.a_zo != null)
                list.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>(ctx, "a_zo", oldVersion.a_zo, newVersion.a_zo);
            if (oldVersion.zpoAny != null || newVersion.zpoAny != null)
                list.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ctx, "zpoAny", oldVersion.zpoAny, newVersion.zpoAny);
            if (oldVersion.ico != newVersion.ico)
                list.AddUpdate("ico", oldVersion.ico, newVersion.ico);
            if (oldVersion.icz != newVersion.icz)
                list.AddUpdate("icz", oldVersion.icz, newVersion.icz);
            if (oldVersion.id_zp != newVersion.id_zp)
                list.AddUpdate("id_zp", oldVersion.id_zp, newVersion.id_zp);

            return list;
        }

        /// <summary>
        /// Deep copy that shares one MappingContext across the whole graph. If dest is already in
        /// DestInstances the copy stops and returns at once, so a cycle or a repeated target does
        /// not recurse.
        /// </summary>
        public zpoType CopyTo(zpoType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // The string fields are copied first; each child block is then copied into the
            // instance that ctx.GetInstance returns for it, and a null source child clears the
            // destination's child.
            CopyToAtomic(dest);
            if (a_p != null)
                dest.a_p = a_p.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>(a_p), ctx);
            else
                dest.a_p = null;
            if (iid_zp != null)
                dest.iid_zp = iid_zp.CopyTo(ctx.GetInstance<iidType>(iid_zp), ctx);
            else
                dest.iid_zp = null;
            if (a_zo != null)
                dest.a_zo = a_zo.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType>(a_zo), ctx);
            else
                dest.a_zo = null;
            if (zpoAny != null)
                dest.zpoAny = zpoAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(zpoAny), ctx);
            else
                dest.zpoAny = null;

            // The after-copy hook runs only once this object and all its children have been
            // copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Returns a deep copy made with a fresh MappingContext; the defaults set by new zpoType()
        /// are overwritten by the copied values.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new zpoType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the eight string fields and leaves the child blocks untouched; because it
        /// goes through the setters, the destination raises change notifications for every value
        /// that differs.
        /// </summary>
        public zpoType CopyToAtomic(zpoType dest)
        {
            

            dest.nazev = this.nazev;
            dest.jmeno = this.jmeno;
            dest.prijmeni = this.prijmeni;
            dest.titul_pred = this.titul_pred;
            dest.titul_za = this.titul_za;
            dest.ico = this.ico;
            dest.icz = this.icz;
            dest.id_zp = this.id_zp;
            return dest;
        }
        /// <summary>
        /// Joins the non-empty field texts with ", ". Null strings turn into "" and are dropped,
        /// and a child contributes its own ToString. For example, nazev "A" and icz "12345678" with
        /// nothing else set give "A, 12345678".
        /// </summary>
        public override string ToString()
        {
            var values = new string[] {
            this.nazev?? "",
            this.a_p+ "",
            this.jmeno?? "",
            this.prijmeni?? "",
            this.titul_pred?? "",
            this.titul_za?? "",
            this.iid_zp+ "",
            this.a_zo+ "",
            this.zpoAny+ "",
            this.ico?? "",
            this.icz?? "",
            this.id_zp?? "",
            };
            return LinqUtil.Join(values.Where(o => o != ""), ", ");
        }
        /// <summary>
        /// Builds a display Node with the attributes first and the elements after, in schema order.
        /// If ctx already holds a node for this instance, its children are copied into _n and no
        /// recursion happens.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if(_n==null)
                _n = new Node { Name = "zpoType" };
            Node _n2;
            if (ctx.TryGetNode(this, out _n2))
            {
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }

            // This object is registered before its children are built, so a child that refers back
            // to it finds the node instead of looping.
            ctx.AddNode(this, _n);
            if(this.ico!=null)
                _n.Add(new Node { Name = "ico", Label = "IČ identifikace právního subjektu poskytovatele", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZS.htm", Value = this.ico?? "", ValueObj = this.ico, MinOccurs = 0, MaxOccurs = 1 });
            // icz, nazev and prijmeni are added even when null, with an empty Value, because they
            // have MinOccurs 1; optional fields appear only when set.
            _n.Add(new Node { Name = "icz", Label = "IČZ identifikační číslo poskytovatele", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZS.htm", Description = "pokyny: viz <a href=\"MZAZS.dot#spok01\">01</a>", Value = this.icz?? "", ValueObj = this.icz, MinOccurs = 1, MaxOccurs = 1 });
            if(this.id_zp!=null)
                _n.Add(new Node { Name = "id_zp", Label = "identifikace ZP - zodpovědné osoby", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZS.htm", Description = "pokyny: ID dle Národního registru zdravotnických pracovníků (ÚZIS) Musí být uvedena alespoň jedna z položek id_zp nebo iid_zp!", Value = this.id_zp?? "", ValueObj = this.id_zp, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "nazev", Label = "název (pracoviště) poskytovatele", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZS.htm", Description = "pokyny: textový řetězec, v němž je název poskytovatele", Value = this.nazev?? "", ValueObj = this.nazev, MinOccurs = 1, MaxOccurs = 1 });
            // Child blocks build their own subtree into a prepared Node that already carries the
            // label and occurrence limits, and they pass the shared ctx on.
            if(this.a_p!=null)
                _n.Add(((ITree)this.a_p).ToNode(new Node { Name = "a_p", Label = "adresa poskytovatele", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: adresa poskytovatele včetně spojení typ adresy = „A“ bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm\">a</a>", ValueObj = this.a_p, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if(this.jmeno!=null)
                _n.Add(new Node { Name = "jmeno", Label = "jméno", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZS.htm", Description = "pokyny: zodpovědná osoba poskytovatele", Value = this.jmeno?? "", ValueObj = this.jmeno, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "prijmeni", Label = "příjmení", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZS.htm", Value = this.prijmeni?? "", ValueObj = this.prijmeni, MinOccurs = 1, MaxOccurs = 1 });
            if(this.titul_pred!=null)
                _n.Add(new Node { Name = "titul_pred", Label = "titul(y) před jménem", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZS.htm", Value = this.titul_pred?? "", ValueObj = this.titul_pred, MinOccurs = 0, MaxOccurs = 1 });
            if(this.titul_za!=null)
                _n.Add(new Node { Name = "titul_za", Label = "titul(y) za jménem", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZS.htm", Value = this.titul_za?? "", ValueObj = this.titul_za, MinOccurs = 0, MaxOccurs = 1 });
            if(this.iid_zp!=null)
                _n.Add(((ITree)this.iid_zp).ToNode(new Node { Name = "iid_zp", Label = "instance identifikátor Identifikátor zodpovědné osoby", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "pokyny: může být využit pro sdělování libovolného identifikátoru zodpovědné osoby (např. interní identifikátor pracovníka, rodné číslo, číslo v registru NRZP), hodnota atributu root obsahuje identitní prostor, atribut ext pak samotný identifikátor. Viz detailní popis elementu iid_zp. Musí být uvedena alespoň jedna z položek id_zp nebo iid_zp!", ValueObj = this.iid_zp, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if(this.a_zo!=null)
                _n.Add(((ITree)this.a_zo).ToNode(new Node { Name = "a_zo", Label = "adresa zodpovědné osoby", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: adresa poskytovatele včetně spojení typ adresy = „C“ bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm\">a</a>", ValueObj = this.a_zo, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if(this.zpoAny!=null)
                _n.Add(((ITree)this.zpoAny).ToNode(new Node { Name = "zpoAny", Label = "firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.zpoAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // ValueObj links the finished node back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
