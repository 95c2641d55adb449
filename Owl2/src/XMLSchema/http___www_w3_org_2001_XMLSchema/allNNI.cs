/*
 * Holds a union value that is either the token "unbounded" or a big integer, and converts it
 * between text, XML, validation results, copies and a node tree. Parsing tries the token first and
 * then an integer parse, and fills whichever branch matches. Serialization, GetValue and ToNode
 * all read Value0 before the integer, so if both were set the token wins. The property setters
 * raise change events only on a real change, and each event is also passed to NotifyListener.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Serialization;

    [Field(Label="xs:nonNegativeInteger", NodeUri="http://www.w3.org/2001/XMLSchema:allNNI", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class allNNI : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
    {
        
        /// <summary>
        /// Token branch of the choice; null means this branch is not chosen.
        /// </summary>
        protected string _Value0;
        
        /// <summary>
        /// Integer branch; BigInteger lets long digit strings parse without overflow, and null
        /// means absent.
        /// </summary>
        protected System.Nullable<BigInteger> _xs_nonNegativeInteger;
        
        /// <summary>
        /// Back-reference to an owning object; CopyToAtomic does not copy it.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// InitDefaults is empty here but virtual, so a derived type can seed values during
        /// construction.
        /// </summary>
        public allNNI()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, so a derived override of it does not run.
        /// </summary>
        public allNNI(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults()
        {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills propertyName with the calling property, e.g. "Value0". A
        /// subscriber's exception is caught and traced so the setter still completes, and
        /// NotifyListener runs after the try either way.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            try
            {
                if ((handler != null))
                {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Returns the token if set, otherwise the integer formatted by XmlConvertAtomic, otherwise
        /// null when neither branch holds a value.
        /// </summary>
        public string SerializeToString()
        {
            if ((this.Value0 != null))
            {
                return this.Value0;
            }
            else
            {
                if (this.xs_nonNegativeInteger.HasValue)
                {
                    return global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.xs_nonNegativeInteger.Value);
                }
                else
                {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Writes only the text content; the caller must already have opened the element, as
        /// SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteValue(xw, this.SerializeToString());
        }
        
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("allNNI", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// When o is supplied the parsed branch is written into it and the other branch keeps its
        /// old value. Example: "unbounded" sets Value0; "12" sets the integer to 12; "abc" or null
        /// sets neither and the same object is returned.
        /// </summary>
        public static allNNI DeserializeFromString(string val, allNNI o = null, IExceptionTracker xr = null, object src = null)
        {
            if ((o == null))
            {
                o = new allNNI();
            }
            string[] enumValues0 = new string[] {
                    "unbounded"};
            // The null-coalesce keeps Contains from comparing null. The comparison is exact and
            // case-sensitive, so "Unbounded" falls through to the integer parse and fails there.
            if (enumValues0.Contains(val ?? ""))
            {
                o.Value0 = val;
                return o;
            }
            System.Numerics.BigInteger candidate1;
            // With the default integer style, surrounding whitespace is accepted, so " 7 " yields
            // 7.
            if (System.Numerics.BigInteger.TryParse(val, out candidate1))
            {
                o.xs_nonNegativeInteger = candidate1;
                return o;
            }
            // The tracker argument defaults to null; without one the failure is not recorded.
            xr?.AddException(new UnionParseException(val, (xr as XmlReaderEx), o, src));
            return o;
        }
        
        public static allNNI Deserialize(XmlReaderEx xr)
        {
            // ObjectParsingStart and ObjectParsingEnd bracket the content read. The reader is
            // passed as the tracker, so a failed parse is recorded on it.
            allNNI result0 = new allNNI();
            xr.ObjectParsingStart(result0);
            // ReadElementContentAsString consumes the whole element, leaving the reader past its
            // end tag.
            allNNI.DeserializeFromString(xr.ReadElementContentAsString(), result0, xr);
            xr.ObjectParsingEnd(result0);
            return result0;
        }
        
        /// <summary>
        /// Only inspects the current node without advancing. The node-type test keeps an end tag
        /// with the same name from matching.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("General", "CC0022", Justification="C# version 5 compatiblity")]
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0)
        {
            if ((calledFromDerived == false))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if ((this.Value0 != null))
            {
                string[] enumValues0 = new string[] {
                        "unbounded"};
                if ((enumValues0.Contains(this.Value0 ?? "") == false))
                {
                    ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"unbounded\"}", this.Value0, this.Value0) {
                                XsdPath="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd",
                                XsdLineNr=302});
                }
            }
            else if ((this.xs_nonNegativeInteger.HasValue == false))
            {
                // Neither branch set: the choice is empty.
                ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
            }
            if ((calledFromDerived == false))
            {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("General", "CC0006", Justification="Complexity acceptable for this generated code.")]
        public void ValidateValue0(ValidationContext ctx, string path = null)
        {
            string[] enumValues0 = new string[] {
                    "unbounded"};
            if ((this.Value0 != null))
            {
                if ((enumValues0.Contains(this.Value0 ?? "") == false))
                {
                    ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"unbounded\"}", this.Value0, this.Value0) {
                                XsdPath="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd",
                                XsdLineNr=302});
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("General", "CC0006", Justification="Complexity acceptable for this generated code.")]
        public void ValidateXs_nonNegativeInteger(ValidationContext ctx, string path = null)
        {
            if (this.xs_nonNegativeInteger.HasValue)
            {
            }
        }
        
        [Field(Label="xs:NMTOKEN", Optional=false, Enumeration=new string[] {
                "unbounded"}, NodeUri="http://www.w3.org/2001/XMLSchema:allNNI:Value0")]
        public string Value0
        {
            get
            {
                return this._Value0;
            }
            set
            {
                // Skipping equal values avoids redundant change events.
                if ((value != this._Value0))
                {
                    this._Value0 = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [Field(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:allNNI:xs_nonNegativeInteger")]
        public System.Nullable<BigInteger> xs_nonNegativeInteger
        {
            get
            {
                return this._xs_nonNegativeInteger;
            }
            set
            {
                // The lifted != treats two nulls as equal, so clearing an already empty value
                // raises no event.
                if ((value != this._xs_nonNegativeInteger))
                {
                    this._xs_nonNegativeInteger = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// NotMapped and XmlIgnore keep the parent reference out of persistence and XML output.
        /// Unlike the other properties, its setter raises no change event.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        [Field(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:allNNI:__Parent")]
        public object __Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Copies both branches, then lets ctx react through AfterCopy before returning dest.
        /// </summary>
        public allNNI CopyTo(allNNI dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext gives each clone its own copy bookkeeping.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new allNNI(), new MappingContext());
        }
        
        /// <summary>
        /// Copies both branches as they are, including a null token, so dest ends up with exactly
        /// this object's choice.
        /// </summary>
        public allNNI CopyToAtomic(allNNI dest)
        {
            dest.Value0 = this.Value0;
            dest.xs_nonNegativeInteger = this.xs_nonNegativeInteger;
            return dest;
        }
        
        /// <summary>
        /// A present integer is returned boxed as a plain BigInteger, not as a nullable.
        /// </summary>
        public object GetValue()
        {
            if ((this.Value0 != null))
            {
                return this.Value0;
            }
            else
            {
                if (this.xs_nonNegativeInteger.HasValue)
                {
                    return this.xs_nonNegativeInteger;
                }
                else
                {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// A null integer concatenated with "" becomes "" and is filtered out. Example: token
        /// "unbounded" and integer 5 give "unbounded, 5"; only 5 gives "5".
        /// </summary>
        public override string ToString()
        {
            string[] order0 = new string[] {
                    this.Value0 ?? "",
                    this.xs_nonNegativeInteger + ""};
            return order0.Where((string o) => (o != "")).Join(", ");
        }
        
        /// <summary>
        /// Without a context a fresh one is created, so mappings from other calls are not seen.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new Node() {
                            Name="allNNI"};
            }
            Node typeNode0;
            // If this object is already mapped, its node's children are added to _n instead of
            // rebuilding, which stops repeated or cyclic references from being expanded again.
            if (ctx.TryGetNode(this, out typeNode0))
            {
                _n.AddChildrenFromTypeNode(typeNode0);
                return _n;
            }
            // Registration happens before the value is set, so any lookup of this object during
            // the rest of the mapping finds _n.
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            if ((this.Value0 != null))
            {
                _n.Value = (this.Value0 ?? "");
                return _n;
            }
            if (this.xs_nonNegativeInteger.HasValue)
            {
                _n.Value = (this.xs_nonNegativeInteger + "");
                return _n;
            }
            // With neither branch set the node keeps no value, only the ValueObj link.
            return _n;
        }
    }
}
