/*
 * Holds a required text value plus two optional string attributes, funkce and id_clk, and converts
 * that record between XML, a Node tree, copies of itself or of the _odeslalType class, and lists
 * of change actions. XML flows in through Deserialize, which reports stray attributes or child
 * nodes to the reader instead of throwing, and flows out through Serialize or SerializeAsElement.
 * Validate checks the schema facets afterwards, so a parsed object can still be invalid. Every
 * property setter raises change notification only when the value actually changes. GetActions and
 * ProcessDocumentAction form a pair: the first emits per-field updates by path name and the second
 * applies them back.
 */
using System;
using System.Runtime.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    [System.Runtime.Serialization.DataContractAttribute(Name = "odeslalType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    [Field(Label = "*odeslal", Description = "Pracovník, který odeslal příslušná data (výsledek, zprávu aj. - dle kontextu). Sdíleno společně DS3 a DS4.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:odeslalType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
    public class odeslalType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<odeslalType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A handler exception is traced rather than rethrown, so NotifyListener is still reached
        /// after a failing subscriber; later handlers in the invocation list are skipped by that
        /// exception, though.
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
        /// Always runs InitDefaults, which is empty here but virtual, so subclasses can seed
        /// values.
        /// </summary>
        public odeslalType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false yields a fully blank instance; GetActions relies on this for its empty
        /// baseline.
        /// </summary>
        public odeslalType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public BlockType Block { get; set; }

        private AccessControl _AccessControl;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public AccessControl AccessControl
        {
            get
            {
                // Created on first read, so this property never returns null.
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }

        private AccessControl _AccessControlPrev;

        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }

        public virtual string SerializeToString()
        {
            // Only the text value is returned; funkce and id_clk are lost in this string form.
            return Value;
        }

        /// <summary>
        /// Attributes are written before the text, so the writer must still be inside an open start
        /// tag when this is called.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, funkce, "funkce", "");
            XmlUtil.WriteAttribute(xw, id_clk, "id_clk", "");
            XmlUtil.WriteValue(xw, Value);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Wraps Serialize in an element named after the type in the ds_type namespace.
            xw.WriteStartElement("odeslalType", @"urn:cz-mzcr:ns:dasta:ds4:ds_type");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Sets only Value, either on the given instance or on a new one, and leaves existing
        /// attributes on a passed instance untouched.
        /// </summary>
        public static odeslalType DeserializeFromString(string val, odeslalType o = null, IExceptionTracker xr = null, object src = null)
        {
            if (o == null)
                o = new odeslalType();
            o.Value = val;
            return o;
        }

        public static odeslalType Deserialize(XmlReaderEx xr)
        {
            {
                // Unqualified attributes have an empty namespace, so the lookup key for funkce is
                // ":funkce"; any other attribute except xmlns and xsi ones is recorded as
                // UnexpectedAttributeException.
                var ignored = new HashSet<string> { ":funkce", ":id_clk", };
                if (xr.MoveToFirstAttribute())
                {
                    do
                    {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                            && !ignored.Contains(xr.NamespaceURI + ":" + xr.LocalName)
                            )
                            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 95 });
                    }
                    while (xr.MoveToNextAttribute());
                }
            }
            var o = new odeslalType();

            // Each attribute read is wrapped in xr.Try together with its schema location.
            if (xr.MoveToAttribute("funkce", ""))
                xr.Try(() => o.funkce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 98);

            if (xr.MoveToAttribute("id_clk", ""))
                xr.Try(() => o.id_clk = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 99);

            // Returns from the attribute axis to the element itself; IsEmptyElement and Depth
            // below need the element as the current node.
            xr.MoveToElement();
            // For an empty element such as <x/>, no text is read and Value stays null, which
            // Validate_Value later reports as Required.
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first content node; ReadContentAsString then reads the text and
                // stops at the first non-text node.
                xr.Read();
                o.Value = xr.ReadContentAsString();

                // A child element inside the text is reported, then the reader skips forward until
                // it is back at the starting depth, which is the element's own end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 95 });
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Consumes the end tag, or the empty element itself, so the caller resumes at the
            // following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Only tests the current node and never moves the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // With calledFromDerived true, only the three field checks run and the context's
            // before and after hooks are skipped.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidateFunkce(ctx, path);
            ValidateId_clk(ctx, path);
            Validate_Value(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        // ********************* funkce

        [MaxLength(35)]
        [XmlAttribute(AttributeName = "funkce")]
        [Field(Label = "funkce pracovníka", MinLength = 1, MaxLength = 35, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDI.htm#funkce_pok\">funkce - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:odeslalType:funkce", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        [DataMember(Name = "funkce")]
        public string funkce
        {
            get
            {
                return _funkce;
            }
            set
            {
                // Ordinal string comparison; assigning an equal value raises no notification.
                if (value != _funkce)
                {
                    _funkce = value;
                    this.NotifyPropertyChanged("funkce");
                }
            }
        }
        protected string _funkce;

        public void ValidateFunkce(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Null means the attribute is absent and passes. Otherwise the length must be 1 to 35;
            // "" reports MinLength and a 36-char string reports MaxLength, at path + "[@funkce]",
            // e.g. "/a[@funkce]".
            if (funkce != null)
            {
                if (funkce.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@funkce]", "MinLength", "1", funkce.Length, funkce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 98 });
                if (funkce.Length > 35) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@funkce]", "MaxLength", "35", funkce.Length, funkce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 98 });
            }
        }

        // ********************* id_clk

        [XmlAttribute(AttributeName = "id_clk")]
        [MaxLength(10)]
        [Field(Label = "ID přidělované ČLK", MinLength = 1, MaxLength = 10, Description = "pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:odeslalType:id_clk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        [DataMember(Name = "id_clk")]
        public string id_clk
        {
            get
            {
                return _id_clk;
            }
            set
            {
                if (value != _id_clk)
                {
                    _id_clk = value;
                    this.NotifyPropertyChanged("id_clk");
                }
            }
        }
        protected string _id_clk;

        public void ValidateId_clk(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Same rule as funkce but with a 1 to 10 range; an 11-char id_clk reports MaxLength at
            // path + "[@id_clk]".
            if (id_clk != null)
            {
                if (id_clk.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@id_clk]", "MinLength", "1", id_clk.Length, id_clk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 99 });
                if (id_clk.Length > 10) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@id_clk]", "MaxLength", "10", id_clk.Length, id_clk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 99 });
            }
        }

        // ********************* Value

        [XmlElement(ElementName = "Value")]
        [DataMember(Name = "Value")]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:odeslalType:Value")]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                if (value != _Value)
                {
                    _Value = value;
                    this.NotifyPropertyChanged("Value");
                }
            }
        }
        protected string _Value;

        public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only null fails; an empty string passes because no length facet is checked here.
            if (Value == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 95 });
        }

        // ********************* __Parent

        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [DataMember(Name = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:odeslalType:__Parent")]
        [XmlIgnore()]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent { get; set; }

        public http___tempuri_org_ds032002.odeslal CopyTo(http___tempuri_org_ds032002.odeslal dest, MappingContext ctx)
        {
            // Delegates to the _odeslalType overload and hands back the same dest typed as
            // odeslal.
            CopyTo((http___tempuri_org_ds032002._odeslalType)dest, ctx);
            return dest;
        }

        public http___tempuri_org_ds032002._odeslalType CopyTo(http___tempuri_org_ds032002._odeslalType dest, MappingContext ctx)
        {
            // A setter exception is stored in ctx instead of escaping; fields assigned before the
            // failure keep their new values.
            try
            {
                dest.funkce = funkce;
                dest.id_clk = id_clk;
                dest.Value = Value;
            }
            catch (Exception ex)
            {
                ctx.AddException(ex);
            }

            return dest;
        }

        public odeslalType CopyTo(odeslalType dest, MappingContext ctx)
        {
            // DestInstances acts as a visited set, so a destination already filled in this context
            // is returned without copying again.
            if (!ctx.DestInstances.Add(dest))
                // dest object instance already mapped, prevention against cycles
                return dest;

            // Only funkce, id_clk and Value are copied; Block, __Parent and the access control
            // objects are not.
            CopyToAtomic(dest);

            ctx.AfterCopy(this, dest);

            return dest;
        }

        public object Clone()
        {
            // A fresh MappingContext means no destination is treated as already mapped.
            return CopyTo(new odeslalType(), new MappingContext());
        }

        public odeslalType CopyToAtomic(odeslalType dest)
        {
            dest.funkce = funkce;
            dest.id_clk = id_clk;
            dest.Value = Value;

            return dest;
        }

        public override string ToString()
        {
            // Empty and null fields are dropped before joining with ", "; funkce "A", id_clk null
            // and Value "B" give "A, B".
            var rv = new string[] {
                funkce ?? "",
                id_clk ?? "",
                Value ?? "",
            }.Where(o => o != "").Join(", ");
            return rv;
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node() { Name = "odeslalType" };

            Node temp;
            // The object is registered before its children are added, so a repeated reference
            // reuses the children of the earlier node instead of expanding again.
            if (ctx.TryGetNode(this, out temp))
            // Object already present in the document graph, no need to process it - can be
            // leaf or node that was processed before.
            {
                _n.AddChildrenFromTypeNode(temp);
                return _n;
            }

            ctx.AddNode(this, _n);

            // Optional attributes get a child node only when non-null, while Value always gets
            // one, with "" shown in place of null.
            if (funkce != null)
                _n.Add(new Node() { Name = "funkce", Label = "funkce pracovníka", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDI.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDI.htm#funkce_pok\">funkce - pokyny</a>", Value = funkce ?? "", ValueObj = funkce, MinOccurs = 0, MaxOccurs = 1 });

            if (id_clk != null)
                _n.Add(new Node() { Name = "id_clk", Label = "ID přidělované ČLK", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDI.htm", Description = "pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", Value = id_clk ?? "", ValueObj = id_clk, MinOccurs = 0, MaxOccurs = 1 });

            _n.Add(new Node() { Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1 });

            _n.ValueObj = this;

            return _n;
        }

        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path is treated as "". The character checks amount to exact, case-sensitive
            // matches against funkce, id_clk and Value, and any other path is ignored.
            string p = action.Path ?? "";
            if (p.Length == 6 && p[0] == 'f' && p[1] == 'u' && p[2] == 'n' && p[3] == 'k' && p[4] == 'c' && p[5] == 'e')
            {
                funkce = action.Value._choice_0.StringValue;
            }
            else if (p.Length == 6 && p[0] == 'i' && p[1] == 'd' && p[2] == '_' && p[3] == 'c' && p[4] == 'l' && p[5] == 'k')
            {
                id_clk = action.Value._choice_0.StringValue;
            }
            else if (p.Length == 5 && p[0] == 'V' && p[1] == 'a' && p[2] == 'l' && p[3] == 'u' && p[4] == 'e')
            {
                Value = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// A null newVersion passes the cast as null; any other type than odeslalType throws
        /// InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (odeslalType)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, odeslalType newVersion)
        {
            var rv = new List<DocumentAction>();
            var prevVersion = this;
            // With no new version, the result is a create action for this object followed by
            // updates from a blank instance to this, so each non-null field appears as a change
            // from null.
            if (newVersion == null)
            {
                // ***** document or object was deleted
                prevVersion = new odeslalType(false);
                newVersion = this;
                rv.AddCreateAction(this);
                rv.AddRange(prevVersion.GetActions(ctx, newVersion));
                return rv;
            }
            // Each differing field yields one update keyed by the same path names that
            // ProcessDocumentAction accepts.
            if (prevVersion.funkce != newVersion.funkce) rv.AddUpdate("funkce", prevVersion.funkce, newVersion.funkce);
            if (prevVersion.id_clk != newVersion.id_clk) rv.AddUpdate("id_clk", prevVersion.id_clk, newVersion.id_clk);
            if (prevVersion.Value != newVersion.Value) rv.AddUpdate("Value", prevVersion.Value, newVersion.Value);
            return rv;
        }

    }
}
