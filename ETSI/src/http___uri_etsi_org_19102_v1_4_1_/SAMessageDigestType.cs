/*
 * Maps one XML element to and from a `SAMessageDigestType` object, adding a byte-array `Digest` to
 * the base fields `Signed` and `AttributeObject`. `Deserialize` reads the `Signed` attribute and
 * then the children in sequence: any number of `AttributeObject` elements, then an optional base64
 * `Digest`. `Serialize` writes the base content and then `Digest`. `Validate` runs the base checks
 * and then requires a non-null `Digest`. `ToNode` builds a display tree and shares one `INodeMap`
 * across the whole recursion so that an object already mapped is not expanded twice.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

using obvaRel.Xsd;
using obvaRel.Util;


namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
    [obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAMessageDigestType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SAMessageDigestType : AttributeBaseType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged
    {
        protected byte[] _Digest;

        #region Init

        public SAMessageDigestType()
        {
            InitDefaults();
        }

        public SAMessageDigestType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public override void InitDefaults()
        {
            base.InitDefaults();
        }

        #endregion

        #region Serialization

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
            // A null `Digest` is still written as an element, with empty text, so the element is
            // present in the output even though validation would report it as missing.
            obvaRel.Util.XmlUtil.WriteElement(xw, Digest == null ? "" : System.Convert.ToBase64String(Digest), "Digest", "http://uri.etsi.org/19102/v1.4.1#");
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // `Serialize` writes only the inner content, so this wrapper supplies the start and
            // end tags under the type's own name and namespace.
            xw.WriteStartElement("SAMessageDigestType", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static SAMessageDigestType Deserialize(XmlReaderEx xr)
        {
            SAMessageDigestType o = new SAMessageDigestType();
            // `Signed` is read only when the attribute exists; otherwise it keeps whatever value
            // the constructor's `InitDefaults` gave it.
            if (xr.MoveToAttribute("Signed", ""))
                xr.Try(() => o.Signed = xr.ReadContentAsBoolean(), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 374);
            // Moves back from the attribute to the element node so that the `IsEmptyElement` and
            // `Depth` checks below see the element itself.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                int d = xr.Depth;    xr.ObjectParsingStart(o);    xr.Read();
                var AttributeObject = new BindingList<VOReferenceType>();
                // Consumes consecutive `AttributeObject` elements; if there are none, the property
                // gets an empty list rather than null.
                while (VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#"))
                {
                    
                    AttributeObject.Add(VOReferenceType.Deserialize(xr));
                }
                o.AttributeObject = AttributeObject;
                // `Digest` is recognised only right after the `AttributeObject` run, which follows
                // the schema's element order. A nil `Digest` or a missing one leaves the property
                // null.
                if (xr.IsElement("Digest", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) { xr.Try(() => o.Digest = System.Convert.FromBase64String(xr.ReadElementContentAsString()), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 627); }
        

                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) { }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the self-closing tag, so the caller's reader sits on
            // the next sibling.
            xr.Read();

            xr.ObjectParsingEnd(o);            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion

        #region Validation

        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            base.Validate(ctx, path, anonymous, true, 0);

            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidateDigest(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateDigest(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only null counts as missing; an empty array passes this check.
            if (Digest == null)
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}Digest", "Required", null, null, null){XsdPath = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 627});
        
        }

        #endregion

        #region Properties

        [obvaRel.Util.FieldAttribute(Label = "Digest", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAMessageDigestType:Digest", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public byte[] Digest
        {
            get
            {
                return _Digest;
            }
            set
            {
                // This compares references, so refilling the same array in place raises no change
                // notification.
                if (value != _Digest)
                {
                    _Digest = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [NotMapped]
        [XmlIgnore]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAMessageDigestType:__Parent")]
        public object __Parent { get; set; }

        #endregion

        #region ToString

        public override string ToString()
        {

            // Empty parts are dropped before joining. For example, an unsigned object with no
            // `AttributeObject` entries and a null `Digest` gives "".
            return LinqUtil.Join((new string[] {
                    AttributeObject == null ? "" : LinqUtil.Join(AttributeObject.Select(o => string.Concat(o)), ", "),
                    Signed == true ? "Signed" : "",
                    string.Concat(Digest)
                }).Where(o => o != ""), ", ");
        }

        #endregion

        #region ToNode

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();

            if (_n == null)
                _n = new Node() { Name = "SAMessageDigestType" };

            Node n;
            // If this object is already in the map, the existing node's children are copied
            // instead of rebuilt, which stops shared or cyclic references from expanding again.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else
            {
                ctx.AddNode(this, _n);
                _n.Add(
                    new Node() { Name = "Signed", Label = "Signed", Value = Signed == true ? "Ano" : "Ne", ValueObj = Signed == true ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1 }
                );if (AttributeObject != null)
                {
                    int i = 0;
                    // Only entries that implement `ITree` get nodes, and `i` counts just those
                    // entries.
                    foreach (var o in AttributeObject.OfType<ITree>())
                    {
                        _n.Add(o.ToNode(new Node() { Name = "AttributeObject", Label = "AttributeObject", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        i++;
                    }
                }
                _n.Add(
                           new Node() { Name = "Digest", Label = "Digest", Value = string.Concat(Digest), ValueObj = Digest, MinOccurs = 1, MaxOccurs = 1}
                       );_n.ValueObj = this;
                return _n;
            }
        }
        #endregion
    }
}
