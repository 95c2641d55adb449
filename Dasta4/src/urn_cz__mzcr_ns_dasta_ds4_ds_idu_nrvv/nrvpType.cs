/*
 * Holds one record of this XML schema type: five attributes (three dates, a string code and an
 * integer week count), a repeated nrvdg child list and a single nrvs child. Deserialize reads it
 * from an XmlReaderEx and reports schema problems to the reader instead of throwing, Serialize
 * writes it back in the same order, and Validate adds schema violations to a ValidationContext.
 * GetActions compares two instances and returns a list of changes, and ProcessDocumentAction
 * applies one such change by its path. Property setters raise change notifications and set
 * __Parent on child objects, and CopyTo/ToNode walk the object graph through a context that
 * records each visited object so shared objects are handled only once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;

    [DataContractAttribute(Name="nrvpType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")]
    [FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvpType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
    public class nrvpType : INativeSerializable, IValidatable, IVersioned<nrvpType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors replace it with
        /// compare-and-swap rather than a lock.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Repeated child list; validation requires at least one item, but the two-argument
        /// constructor leaves it null.
        /// </summary>
        protected BindingList<nrvdgType> _nrvdg;
        
        /// <summary>
        /// Single child object; InitDefaults gives it a fresh instance, so a default-built object
        /// is never missing it until a caller clears it.
        /// </summary>
        protected nrvsType _nrvs;
        
        protected Nullable<Date> _vdatzjip;
        
        protected string _vteh;
        
        protected Nullable<BigInteger> _vtytehp;
        
        protected Nullable<Date> _vdatuko;
        
        protected Nullable<Date> _vspot;
        
        private BlockType _block;
        
        /// <summary>
        /// Owning object, set by the parent's nrvdg or nrvs setter when this instance is attached.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Default construction gives an empty nrvdg list and, through InitDefaults, a new nrvs, so
        /// a new object always has both children.
        /// </summary>
        public nrvpType()
        {
            this.nrvdg = new BindingList<nrvdgType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// With false, both children stay null and no attribute is set; GetActions uses this as an
        /// empty baseline to diff against.
        /// </summary>
        public nrvpType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Virtual so a derived type can change which defaults a new instance gets; here only nrvs
        /// is created.
        /// </summary>
        public virtual void InitDefaults()
        {
            this.nrvs = new nrvsType();
        }
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                // Reads the current delegate, builds a combined one, and swaps it in only if the
                // field still holds the value that was read; if another thread changed it in
                // between, the loop retries with the newer delegate.
                PropertyChangedEventHandler current = this._propertyChanged;
                do
                {
                    handler2 = current;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, value2, handler2);
                }
                while (current != (object) handler2);
            }
            remove
            {
                PropertyChangedEventHandler handler2;
                // Same compare-and-swap retry as add, but with Delegate.Remove, so a concurrent
                // add or remove is never lost.
                PropertyChangedEventHandler current = this._propertyChanged;
                do
                {
                    handler2 = current;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, value2, handler2);
                }
                while (current != (object) handler2);
            }
        }
        
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
        {
            // An exception from a subscriber is written to Trace and swallowed, so a failing
            // handler cannot stop the NotifyListener call below or the setter that triggered it.
            try
            {
                if (this._propertyChanged != null)
                {
                    this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes must be written before any child element, and the child elements follow
            // in the order Deserialize expects: every nrvdg first, then nrvs.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.vdatzjip), "vdatzjip", "");
            XmlUtil.WriteAttribute(xw, this.vteh, "vteh", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.vtytehp), "vtytehp", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.vdatuko), "vdatuko", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.vspot), "vspot", "");
            // A null list writes no nrvdg elements at all, the same as an empty list.
            if (this.nrvdg != null)
            {
                foreach (INativeSerializable serializable in this.nrvdg)
                {
                    XmlUtil.WriteSerializableElement(xw, serializable, "nrvdg", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
                }
            }
            XmlUtil.WriteSerializableElement(xw, this.nrvs, "nrvs", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
        }
        
        /// <summary>
        /// Wraps the attribute and child output in an element named after the type, for callers
        /// that have no surrounding element of their own.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("nrvpType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static nrvpType Deserialize(XmlReaderEx xr)
        {
            HashSet<string> attrs;
            UnexpectedAttributeException exception;
            UnexpectedNodeException nodeException;
            int myDepth;
            BindingList<nrvdgType> list;
            nrvpType o;
            // First pass over the attributes only reports names it does not know. Keys are
            // "namespace:localName", and unqualified attributes have an empty namespace, so vteh
            // matches ":vteh". Namespace declarations and XML Schema instance attributes are
            // skipped.
            if (xr.MoveToFirstAttribute())
            {
                attrs = new HashSet<string>();
                attrs.Add(":vdatzjip");
                attrs.Add(":vteh");
                attrs.Add(":vtytehp");
                attrs.Add(":vdatuko");
                attrs.Add(":vspot");
                do
                {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        // An unknown attribute is added to the reader's exception list rather than
                        // thrown, so parsing continues and every problem can be collected.
                        exception = new UnexpectedAttributeException(xr);
                        exception.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd";
                        exception.XsdLineNr = 99;
                        xr.AddException(exception);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The default constructor is used, so the object starts with an empty nrvdg list and a
            // fresh nrvs; if the element has no nrvs child, that default instance is kept rather
            // than null.
            o = new nrvpType();
            if (xr.MoveToAttribute("vdatzjip", ""))
            {
                // Each attribute is parsed inside a lambda passed to xr.Try together with the
                // schema path and a position number; a missing attribute leaves the property null.
                xr.Try(() => o.vdatzjip = new Nullable<Date>(Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 0x70);
            }
            if (xr.MoveToAttribute("vteh", ""))
            {
                xr.Try(() => o.vteh = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 0x75);
            }
            if (xr.MoveToAttribute("vtytehp", ""))
            {
                xr.Try(() => o.vtytehp = new Nullable<BigInteger>(TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 0x7b);
            }
            if (xr.MoveToAttribute("vdatuko", ""))
            {
                xr.Try(() => o.vdatuko = new Nullable<Date>(Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 0x80);
            }
            if (xr.MoveToAttribute("vspot", ""))
            {
                xr.Try(() => o.vspot = new Nullable<Date>(Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 0x85);
            }
            // Moves back from the attributes to the owning element so that IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Records the element's own depth so that, after an unexpected child, the reader
                // can skip forward to this element's end tag.
                myDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                list = new BindingList<nrvdgType>();
                // Consumes every consecutive nrvdg start element. Children must appear in this
                // order: if nrvs came first, the loop would take nothing, nrvs would be read, and
                // any later nrvdg would count as an unexpected node.
                while (nrvdgType.CanDeserialize(xr, "nrvdg", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv"))
                {
                    list.Add(nrvdgType.Deserialize(xr));
                }
                // The freshly built list replaces the default one through the setter, which sets
                // __Parent on every item.
                o.nrvdg = list;
                if (nrvsType.CanDeserialize(xr, "nrvs", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv"))
                {
                    o.nrvs = nrvsType.Deserialize(xr);
                }
                // After the known children the reader should be on this element's end tag;
                // anything else is reported, and the loop skips nodes until depth returns to
                // myDepth, which is the end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    nodeException = new UnexpectedNodeException(xr);
                    nodeException.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd";
                    nodeException.XsdLineNr = 99;
                    xr.AddException(nodeException);
                    while (xr.Read() && (xr.Depth != myDepth))
                    {
                        continue;
                    }
                }
            }
            else
            {
                // An empty element has no children to read, but ObjectParsingStart is still called
                // so the start/end calls stay paired.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element itself, leaving the reader on the
            // next sibling for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match; end tags and text with the same name do not count.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == XmlNodeType.Element);
        }
        
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, Nullable<int> index=0)
        {
            // A derived type calling this base method passes calledFromDerived=true, so the
            // context's before and after hooks run once per object rather than once per level of
            // inheritance.
            if (!calledFromDerived)
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Children are checked before attributes, so violations are added in that order; the
            // index argument is not used here.
            this.ValidateNrvdg(ctx, path);
            this.ValidateNrvs(ctx, path);
            this.ValidateVdatzjip(ctx, path);
            this.ValidateVteh(ctx, path);
            this.ValidateVtytehp(ctx, path);
            this.ValidateVdatuko(ctx, path);
            this.ValidateVspot(ctx, path);
            if (!calledFromDerived)
            {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateNrvdg(ValidationContext ctx, string path=null)
        {
            SchemaViolation violation;
            // The element is required with at least one occurrence, so a null list and an empty
            // list both give a single Required violation.
            if ((this.nrvdg != null) && (this.nrvdg.Count<nrvdgType>() > 0))
            {
                int objIndex = 0;
                foreach (IValidatable validatable in this.nrvdg)
                {
                    // Each item's path uses a 1-based position while objIndex passed as the index
                    // stays 0-based; with path "/r" the first item becomes
                    // "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvdg[1]". With a null path the
                    // prefix is left out entirely.
                    validatable.Validate(ctx, (((path != null) ? path + "/" : "") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvdg") + "[" + (objIndex + 1) + "]", false, false, objIndex);
                    objIndex = checked(objIndex + 1);
                }
            }
            else
            {
                // A null path concatenates as empty, so the violation path then starts with "/".
                violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvdg", "Required", null, null, null);
                violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd";
                violation.XsdLineNr = 0x65;
                ctx.AddViolation(violation);
            }
        }
        
        public void ValidateNrvs(ValidationContext ctx, string path=null)
        {
            SchemaViolation violation;
            if (this.nrvs != null)
            {
                // Validation continues into the child with a path one element deeper; the child
                // gets calledFromDerived=false so it runs its own context hooks.
                this.nrvs.Validate(ctx, (((path != null) ? path + "/" : "") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvs"), false, false, 0);
            }
            else
            {
                violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvs", "Required", null, null, null);
                violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd";
                violation.XsdLineNr = 0x6a;
                ctx.AddViolation(violation);
            }
        }
        
        public void ValidateVdatzjip(ValidationContext ctx, string path=null)
        {
            SchemaViolation violation;
            // The date is only checked for presence; its value is not range-checked here.
            if (this.vdatzjip.HasValue)
            {
            }
            else
            {
                violation = new SchemaViolation(path + "[@vdatzjip]", "Required", null, null, null);
                violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd";
                violation.XsdLineNr = 0x70;
                ctx.AddViolation(violation);
            }
        }
        
        public void ValidateVteh(ValidationContext ctx, string path=null)
        {
            SchemaViolation violation;
            if (this.vteh != null)
            {
                // The pattern accepts a single digit from 1 to 5: "3" passes, while "0", "6", "12"
                // and "" fail. Because $ also matches before a final newline, "3\n" passes too.
                if (!Regex.IsMatch((this.vteh != null) ? this.vteh : "", "^([1-5])$", RegexOptions.Singleline))
                {
                    violation = new SchemaViolation(path + "[@vteh]", "Pattern", "@\"^([1-5])$\"", this.vteh, this.vteh);
                    violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd";
                    violation.XsdLineNr = 0x75;
                    ctx.AddViolation(violation);
                }
            }
            else
            {
                violation = new SchemaViolation(path + "[@vteh]", "Required", null, null, null);
                violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd";
                violation.XsdLineNr = 0x75;
                ctx.AddViolation(violation);
            }
        }
        
        public void ValidateVtytehp(ValidationContext ctx, string path=null)
        {
            SchemaViolation violation;
            if (this.vtytehp.HasValue)
            {
                // Both bounds are tested independently and the range is inclusive: 5 and 40 pass,
                // 4 gives a MinInclusive violation and 41 gives MaxInclusive.
                if (!(this.vtytehp >= new BigInteger(5L)))
                {
                    violation = new SchemaViolation(path + "[@vtytehp]", "MinInclusive", "5", this.vtytehp, this.vtytehp);
                    violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd";
                    violation.XsdLineNr = 0x7b;
                    ctx.AddViolation(violation);
                }
                if (!(this.vtytehp <= new BigInteger(40L)))
                {
                    violation = new SchemaViolation(path + "[@vtytehp]", "MaxInclusive", "40", this.vtytehp, this.vtytehp);
                    violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd";
                    violation.XsdLineNr = 0x7b;
                    ctx.AddViolation(violation);
                }
            }
            else
            {
                violation = new SchemaViolation(path + "[@vtytehp]", "Required", null, null, null);
                violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd";
                violation.XsdLineNr = 0x7b;
                ctx.AddViolation(violation);
            }
        }
        
        /// <summary>
        /// The attribute is optional and has no facets, so neither a value nor its absence produces
        /// a violation.
        /// </summary>
        public void ValidateVdatuko(ValidationContext ctx, string path=null)
        {
            if (this.vdatuko.HasValue)
            {
            }
        }
        
        /// <summary>
        /// Optional like vdatuko; nothing is checked whether or not it is set.
        /// </summary>
        public void ValidateVspot(ValidationContext ctx, string path=null)
        {
            if (this.vspot.HasValue)
            {
            }
        }
        
        [NotMapped]
        [XmlIgnore]
        public BlockType Block
        {
			get {
				return this._block;
			}
			set {
				this._block = value;
			}
        }
        
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl
        {
            // Created on first read, so callers never see null; the object then lives for the
            // lifetime of this instance.
            get
            {
                if (this._AccessControl == null)
                {
                    this._AccessControl = new AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            // Lazily created in the same way as AccessControl, as a separate instance.
            get
            {
                if (this._AccessControlPrev == null)
                {
                    this._AccessControlPrev = new AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        public void ProcessDocumentAction(DocumentActionType action)
        {
            nrvdgType item;
            // A null path is treated as empty, which matches no branch, so the action is ignored.
            // The character tests are a hand-written switch on the exact path strings "nrvdg",
            // "nrvs", "vdatzjip", "vdatuko", "vteh", "vtytehp" and "vspot"; any other path falls
            // through silently.
            string path = action.Path ?? "";
            if (((path.Length >= 3) && (path[0] == 'n')) && ((path[1] == 'r') && (path[2] == 'v')))
            {
                if (((path.Length == 5) && (path[3] == 'd')) && (path[4] == 'g'))
                {
                    if (action.ActionKind == "insert")
                    {
                        // Insert appends all carried values to the end of the list; the list's
                        // ItemAdded handler then sets each new item's __Parent.
                        this.nrvdg.AddRange(action.GetValues<nrvdgType>());
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // Delete identifies the item by content, not by reference: it keeps the
                        // one list item whose diff against the previous value produces no actions.
                        // Single throws if no item matches or if two identical items do.
                        nrvdgType val = (nrvdgType) action.PrevValue._choice_0.AnyValue[0];
                        item = this.nrvdg.Single<nrvdgType>(o => o.GetActions(new ActionsContext(), val).Count == 0);
                        this.nrvdg.Remove(item);
                    }
                }
                else if ((path.Length == 4) && (path[3] == 's'))
                {
                    if (action.ActionKind == "delete")
                    {
                        // ActionKind is checked only for nrvs; for the attribute paths below, any
                        // kind is applied as a plain assignment.
                        this.nrvs = null;
                    }
                    else if (action.ActionKind == "set")
                    {
                        this.nrvs = action.GetValue<nrvsType>();
                    }
                    else
                    {
                        if (action.ActionKind != "update")
                        {
                            throw new Exception("Invalid action kind: " + action.ActionKind);
                        }
                        // Update keeps the existing nrvs object and applies the nested change
                        // blocks to it; it assumes nrvs is not null at this point.
                        UtilIVersioned.ApplyChanges<nrvsType>(action.ChildBlocks, this.nrvs);
                    }
                }
            }
            else if ((path.Length >= 1) && (path[0] == 'v'))
            {
                if ((path.Length >= 4) && (path[1] == 'd') && (path[2] == 'a') && (path[3] == 't'))
                {
                    if (((path.Length == 8) && (path[4] == 'z')) && ((((path[5] == 'j') && (path[6] == 'i')) && (path[7] == 'p'))))
                    {
                        // vdatzjip and vtytehp read .Value, so an action with no value fails
                        // instead of clearing them, while vdatuko and vspot take the nullable
                        // value as is and can be cleared to null.
                        this.vdatzjip = new Nullable<Date>(action.Value._choice_0.DateValue.Value);
                    }
                    else if (((path.Length == 7) && (path[4] == 'u')) && (((path[5] == 'k') && (path[6] == 'o'))))
                    {
                        this.vdatuko = action.Value._choice_0.DateValue;
                    }
                }
                else if ((path.Length >= 2) && (path[1] == 't'))
                {
                    if (((path.Length == 4) && (path[2] == 'e')) && (path[3] == 'h'))
                    {
                        this.vteh = action.Value._choice_0.StringValue;
                    }
                    else if (((((path.Length == 7) && (path[2] == 'y')) && (path[3] == 't')) && (path[4] == 'e')) && (((path[5] == 'h') && (path[6] == 'p'))))
                    {
                        this.vtytehp = new Nullable<BigInteger>(action.Value._choice_0.IntegerValue.Value);
                    }
                }
                else if (((path.Length == 5) && (path[1] == 's')) && ((((path[2] == 'p') && (path[3] == 'o')) && (path[4] == 't'))))
                {
                    this.vspot = action.Value._choice_0.DateValue;
                }
            }
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Casts the object; a null passes through as a null nrvpType and becomes a create
            // action, while any other type throws InvalidCastException.
            return this.GetActions(ctx, (nrvpType) newVersion);
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, nrvpType newVersion)
        {
            // Treats this instance as the old version and newVersion as the new one, producing one
            // action per field that differs.
            nrvpType baseVersion = this;
            List<DocumentAction> lst = new List<DocumentAction>();
            // With no new version, the result describes creating this object: a create action,
            // followed by the diff from an empty baseline (no children, no attributes) to this, so
            // every set field appears as a change.
            if (newVersion == null)
            {
                baseVersion = new nrvpType(false);
                baseVersion.nrvs = null;
                newVersion = this;
                lst.AddCreateAction(this);
                lst.AddRange(baseVersion.GetActions(ctx, newVersion));
                return lst;
            }
            // The collection diff runs even when both lists are null or empty; the helper decides
            // what, if anything, to emit.
            lst.AddObjectCollectionUpdate<nrvdgType>(ctx, "nrvdg", baseVersion.nrvdg, newVersion.nrvdg);
            // The nested object diff is skipped only when both sides lack nrvs, so adding,
            // removing or changing it all produce an action.
            if ((baseVersion.nrvs != null) || (newVersion.nrvs != null))
            {
                lst.AddObjectUpdate<nrvsType>(ctx, "nrvs", baseVersion.nrvs, newVersion.nrvs);
            }
            // A nullable field changes when exactly one side is null, or both are set with
            // different values; two nulls or equal dates produce nothing.
            if ((baseVersion.vdatzjip != newVersion.vdatzjip) && ((baseVersion.vdatzjip == null) || (newVersion.vdatzjip == null) || (baseVersion.vdatzjip.Value != newVersion.vdatzjip.Value)))
            {
                lst.AddUpdate("vdatzjip", baseVersion.vdatzjip, newVersion.vdatzjip);
            }
            // Strings are compared by ordinal value, so null versus "" counts as a change.
            if (baseVersion.vteh != newVersion.vteh)
            {
                lst.AddUpdate("vteh", baseVersion.vteh, newVersion.vteh);
            }
            if ((baseVersion.vtytehp != newVersion.vtytehp) && ((baseVersion.vtytehp == null) || (newVersion.vtytehp == null) || (baseVersion.vtytehp.Value != newVersion.vtytehp.Value)))
            {
                lst.AddUpdate("vtytehp", baseVersion.vtytehp, newVersion.vtytehp);
            }
            if ((baseVersion.vdatuko != newVersion.vdatuko) && ((baseVersion.vdatuko == null) || (newVersion.vdatuko == null) || (baseVersion.vdatuko.Value != newVersion.vdatuko.Value)))
            {
                lst.AddUpdate("vdatuko", baseVersion.vdatuko, newVersion.vdatuko);
            }
            if ((baseVersion.vspot != newVersion.vspot) && ((baseVersion.vspot == null) || (newVersion.vspot == null) || (baseVersion.vspot.Value != newVersion.vspot.Value)))
            {
                lst.AddUpdate("vspot", baseVersion.vspot, newVersion.vspot);
            }
            return lst;
        }
        
        [DataMemberAttribute(Name="nrvdg")]
        [XmlElement(ElementName="nrvdg")]
        [FieldAttribute(Label="nrvdg", MinOccurs=1, MaxOccurs=0x7fffffff, Description="Hlášená diagnóza – VV, GPO", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvpType:nrvdg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public BindingList<nrvdgType> nrvdg
        {
            get
            {
                return this._nrvdg;
            }
            set
            {
                ListChangedEventHandler handler2 = null;
                // Assigning the same list instance does nothing, so no second ListChanged handler
                // is attached and no notification is raised.
                if (value != this._nrvdg)
                {
                    this._nrvdg = value;
                    if (value != null)
                    {
                        // Every item already in the new list is attached to this object as its
                        // parent.
                        foreach (nrvdgType vType2 in value)
                        {
                            vType2.__Parent = this;
                        }
                        BindingList<nrvdgType> nrvdg = this.nrvdg;
                        if (handler2 == null)
                        {
                            // The handler captures the assigned list, not the field, so it keeps
                            // indexing that list. Added items get their parent set; any other list
                            // change (remove, reset, item change) only notifies the listener.
                            handler2 = delegate (object sender, ListChangedEventArgs e) {
                                if ((e.ListChangedType == ListChangedType.ItemAdded) && (value[e.NewIndex] != null))
                                {
                                    value[e.NewIndex].__Parent = this;
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("nrvdg"));
                            };
                        }
                        nrvdg.ListChanged += handler2;
                    }
                    // Raised after the field and handler are set, including when the list is set
                    // to null.
                    this.NotifyPropertyChanged("nrvdg");
                }
            }
        }
        
        [FieldAttribute(Label="nrvs", Description="Společné údaje", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvpType:nrvs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMemberAttribute(Name="nrvs")]
        [XmlElement(ElementName="nrvs")]
        public nrvsType nrvs
        {
            get
            {
                return this._nrvs;
            }
            set
            {
                // Reference comparison; a different instance always replaces the old one and
                // becomes a child of this object, while setting null only clears the field.
                if (value != this._nrvs)
                {
                    this._nrvs = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("nrvs");
                }
            }
        }
        
        [FieldAttribute(Label="vdatzjip", Description="Datum zjištění vrozené vady/GPO", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvpType:vdatzjip", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMemberAttribute(Name="vdatzjip")]
        public Nullable<Date> vdatzjip
        {
            get
            {
                return this._vdatzjip;
            }
            set
            {
                // Notifies only on a real change: from null to a value, from a value to null, or
                // between two different dates. The left clause covers the null cases first, so the
                // right clause reads _vdatzjip.Value only when both are set.
                if (((value != this._vdatzjip) && ((value == null) || (this._vdatzjip == null))) || ((value != null) && (value.Value != this._vdatzjip.Value)))
                {
                    this._vdatzjip = value;
                    this.NotifyPropertyChanged("vdatzjip");
                }
            }
        }
        
        [FieldAttribute(Label="vteh", Description="Těhotenství dle číselníku Tehotenstvi ", Pattern="^([1-5])$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvpType:vteh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMemberAttribute(Name="vteh")]
        [XmlAttribute(AttributeName="vteh")]
        public string vteh
        {
            get
            {
                return this._vteh;
            }
            set
            {
                // Ordinal string comparison; setting an equal string raises no notification.
                if (value != this._vteh)
                {
                    this._vteh = value;
                    this.NotifyPropertyChanged("vteh");
                }
            }
        }
        
        [FieldAttribute(Label="vtytehp", Description="Dokončený týden těhotenství při zjištění VV", MinInclusive=5.0, MaxInclusive=40.0, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvpType:vtytehp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMemberAttribute(Name="vtytehp")]
        public Nullable<BigInteger> vtytehp
        {
            get
            {
                return this._vtytehp;
            }
            set
            {
                // Same null-safe change test as vdatzjip, applied to the BigInteger week count.
                if (((value != this._vtytehp) && ((value == null) || (this._vtytehp == null))) || ((value != null) && (value.Value != this._vtytehp.Value)))
                {
                    this._vtytehp = value;
                    this.NotifyPropertyChanged("vtytehp");
                }
            }
        }
        
        [FieldAttribute(Label="vdatuko", Description="Datum ukončení těhotenství", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvpType:vdatuko", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMemberAttribute(Name="vdatuko")]
        public Nullable<Date> vdatuko
        {
            get
            {
                return this._vdatuko;
            }
            set
            {
                // Same change test; assigning null to an unset date raises nothing.
                if (((value != this._vdatuko) && ((value == null) || (this._vdatuko == null))) || ((value != null) && (value.Value != this._vdatuko.Value)))
                {
                    this._vdatuko = value;
                    this.NotifyPropertyChanged("vdatuko");
                }
            }
        }
        
        [FieldAttribute(Label="vspot", Description="Spontánní potrat", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvpType:vspot", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMemberAttribute(Name="vspot")]
        public Nullable<Date> vspot
        {
            get
            {
                return this._vspot;
            }
            set
            {
                // Same change test as the other nullable dates.
                if (((value != this._vspot) && ((value == null) || (this._vspot == null))) || ((value != null) && (value.Value != this._vspot.Value)))
                {
                    this._vspot = value;
                    this.NotifyPropertyChanged("vspot");
                }
            }
        }
        
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvpType:__Parent")]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
			get {
				return this._parent;
			}
			set {
				this._parent = value;
			}
        }
        
        public nrvpType CopyTo(nrvpType dest, MappingContext ctx)
        {
            // DestInstances records every destination already filled in this copy; a repeat visit
            // returns early, so shared or cyclic references are copied once and never loop.
            if (!ctx.DestInstances.Add(dest))
            {
                return dest;
            }
            // Attributes are copied first, through the destination's setters, so the destination
            // raises change notifications for each value that differs.
            this.CopyToAtomic(dest);
            // The destination list is replaced only when the source has items; with a null or
            // empty source the destination keeps its own list, which after Clone is the empty
            // default.
            if ((this.nrvdg != null) && this.nrvdg.Any<nrvdgType>())
            {
                // Each item is copied into the instance the context returns for it, so an item
                // reached twice in the graph maps to one destination object.
                dest.nrvdg = (from o in this.nrvdg select o.CopyTo(ctx.GetInstance<nrvdgType>(o), ctx)).ToBindingList<nrvdgType>();
            }
            if (this.nrvs != null)
            {
                dest.nrvs = this.nrvs.CopyTo(ctx.GetInstance<nrvsType>(this.nrvs), ctx);
            }
            else
            {
                // A missing source nrvs clears the destination's, so a cloned object does not keep
                // the nrvs made by its constructor.
                dest.nrvs = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // Uses a fresh context, so nothing is shared with earlier copies; the result is a deep
            // copy of the whole subtree.
            return this.CopyTo(new nrvpType(), new MappingContext());
        }
        
        public nrvpType CopyToAtomic(nrvpType dest)
        {
            // Only the five attribute values are copied; dates and the BigInteger are value types,
            // and strings are immutable, so nothing here is shared in a mutable way.
            dest.vdatzjip = this.vdatzjip;
            dest.vteh = this.vteh;
            dest.vtytehp = this.vtytehp;
            dest.vdatuko = this.vdatuko;
            dest.vspot = this.vspot;
            return dest;
        }
        
        public override string ToString()
        {
            // Builds one text per field in declaration order: the nrvdg items joined by ", ", then
            // nrvs, then the attributes. A null reference or unset nullable becomes "" through
            // string.Concat.
            string[] p = new string[] { (this.nrvdg != null) ? (from o in this.nrvdg select string.Concat(o)).Join(", ") : "", string.Concat(new object[] { this.nrvs }), string.Concat(new object[] { this.vdatzjip }), (this.vteh != null) ? this.vteh : "", string.Concat(new object[] { this.vtytehp }), string.Concat(new object[] { this.vdatuko }), string.Concat(new object[] { this.vspot }) };
            // Empty parts are dropped before joining, so an object with only vteh "2" and vtytehp
            // 12 set, and a null nrvs, prints "2, 12".
            return (from o in p
                where o != ""
                select o).Join(", ");
        }
        
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
        {
            int num;
            Node node;
            // Callers may pass neither argument; a new context and a root node named after the
            // type are then created.
            if (ctx == null)
            {
                ctx = new MappingContextBase();
            }
            if (_n == null)
            {
                _n = new Node();
                _n.Name = "nrvpType";
            }
            // If this object was already mapped in this context, its existing node's children are
            // copied instead of recursing again, which stops repeated or cyclic references from
            // recursing forever.
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // Registered before the children are built, so a child that leads back to this object
            // finds it in the map.
            ctx.AddNode(this, _n);
            // Required attributes always get a node, even when unset, in which case Value is "";
            // optional ones are added only when set.
            _n.Add(new Node { 
                Name = "vdatzjip", 
                Label = "vdatzjip", 
                Description = "Datum zjištění vrozené vady/GPO", 
                Value = string.Concat(new object[] { this.vdatzjip }), 
                ValueObj = this.vdatzjip, 
                MinOccurs = 1, 
                MaxOccurs = 1
            });
            _n.Add(new Node { 
                Name = "vteh", 
                Label = "vteh", 
                Description = "Těhotenství dle číselníku Tehotenstvi", 
                Value = (this.vteh != null) ? this.vteh : "", 
                ValueObj = this.vteh, 
                MinOccurs = 1, 
                MaxOccurs = 1
            });
            _n.Add(new Node { 
                Name = "vtytehp", 
                Label = "vtytehp", 
                Description = "Dokončený týden těhotenství při zjištění VV", 
                Value = string.Concat(new object[] { this.vtytehp }), 
                ValueObj = this.vtytehp, 
                MinOccurs = 1, 
                MaxOccurs = 1
            });
            if (this.vdatuko.HasValue)
            {
                _n.Add(new Node { 
                    Name = "vdatuko", 
                    Label = "vdatuko", 
                    Description = "Datum ukončení těhotenství", 
                    Value = string.Concat(new object[] { this.vdatuko }), 
                    ValueObj = this.vdatuko, 
                    MinOccurs = 0, 
                    MaxOccurs = 1
                });
            }
            if (this.vspot.HasValue)
            {
                _n.Add(new Node { 
                    Name = "vspot", 
                    Label = "vspot", 
                    Description = "Spontánní potrat", 
                    Value = string.Concat(new object[] { this.vspot }), 
                    ValueObj = this.vspot, 
                    MinOccurs = 0, 
                    MaxOccurs = 1
                });
            }
            if (this.nrvdg != null)
            {
                num = 0;
                // Items that do not implement ITree are skipped. Index here is 0-based, unlike the
                // 1-based positions in validation paths.
                foreach (ITree tree2 in this.nrvdg.OfType<ITree>())
                {
                    // The caller-built node carries the label and occurrence limits; the child
                    // fills it with its own fields and returns it.
                    _n.Add(tree2.ToNode(new Node { 
                        Name = "nrvdg", 
                        Label = "nrvdg", 
                        Description = "Hlášená diagnóza – VV, GPO", 
                        ValueObj = tree2, 
                        Index = new Nullable<int>(num), 
                        MinOccurs = 1, 
                        MaxOccurs = 0x7fffffff
                    }, ctx));
                    num = checked(num + 1);
                }
            }
            if (this.nrvs != null)
            {
                _n.Add(this.nrvs.ToNode(new Node { 
                    Name = "nrvs", 
                    Label = "nrvs", 
                    Description = "Společné údaje", 
                    ValueObj = this.nrvs, 
                    MinOccurs = 1, 
                    MaxOccurs = 1
                }, ctx));
            }
            // The root node points back to this object once all its children have been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
