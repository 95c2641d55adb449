/*
 * Models one XML complex type with five big-integer attributes (icz, icp, odb, icl, ns) and two
 * optional child elements, and moves it between XML, validation, change actions, copies and a
 * display tree. Deserialize reads the attributes first and then the children in a fixed order, and
 * Serialize writes them back in that same order. Deserialize, CopyTo and ProcessDocumentAction all
 * assign through the properties, whose setters skip equal values, set __Parent on new children and
 * raise PropertyChanged. GetActions diffs two instances into actions keyed by path strings, and
 * ProcessDocumentAction applies actions by those same strings. Validate reports required-attribute
 * and digit-limit problems to the context instead of throwing.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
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

    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataContract(Name="zadatelType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class zadatelType : INativeSerializable, IValidatable, IVersioned<zadatelType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// The default constructor runs InitDefaults; because that method is virtual, an override
        /// in a derived class runs here, before the derived constructor body.
        /// </summary>
        public zadatelType()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults entirely; GetActions uses this to get a blank baseline
        /// instance to diff against.
        /// </summary>
        public zadatelType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }
        /// <summary>
        /// Empty here, so both children and all five attributes start null, and a fresh instance
        /// fails the Required checks on icp and odb until they are set.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
                
        /// <summary>
        /// Backing delegate for PropertyChanged; NotifyPropertyChanged reads it directly, and the
        /// add and remove accessors swap it atomically.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: builds a combined delegate from a snapshot and installs it only
            // if the field still holds that snapshot; if another thread changed it in between,
            // CompareExchange returns the newer value and the loop retries with it.
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
                do
                {
                    handler2 = propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    propertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, handler3, handler2);
                }
                while (propertyChanged != handler2);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove; removing a handler that
            // was never added leaves the list unchanged.
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
                do
                {
                    handler2 = propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    propertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, handler3, handler2);
                }
                while (propertyChanged != handler2);
            }
        }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name, so the icz setter
        /// raises the event for "icz".
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Exceptions thrown by any subscriber are caught and traced, so the NotifyListener
            // call below still runs and the setter that triggered the notification completes.
            try
            {
                if (this.propertyChangedHandler != null)
                {
                    this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
            // Reached on every notification, whether or not anyone subscribed to PropertyChanged.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the content of the current element: the five attributes in no namespace,
        /// then the child group, then zadatelAny. Attributes must come first because XmlWriter
        /// cannot add attributes once child content has started. The caller must already have
        /// opened the element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.icz), "icz", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.icp), "icp", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.odb), "odb", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.icl), "icl", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.ns), "ns", "");
            XmlUtil.WriteOpaqueSerializableElement(xw, this.dsip_zadatelElemGroup);
            XmlUtil.WriteSerializableElement(xw, this.zadatelAny, "zadatelAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in a zadatelType element in the ds_ip namespace; use this when no
        /// enclosing element has been written yet.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("zadatelType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the end
        /// tag, or after the empty element. Problems in the attributes or child nodes are added to
        /// the reader with AddException and parsing goes on, so an object is returned even for
        /// invalid input.
        /// </summary>
        public static zadatelType Deserialize(XmlReaderEx xr)
        {
            int depth;
            UnexpectedNodeException nodeException;
            UnexpectedAttributeException attributeException;
            XmlReaderEx reader2 = xr;

            // The first pass only checks attribute names. Each key is the namespace plus ':' plus
            // the local name, so an unqualified icz becomes ":icz", which is why the entries in
            // the set start with a colon.
            if (reader2.MoveToFirstAttribute())
            {
                HashSet<string> allowedNamespaces = new HashSet<string> { 
                    ":icz", ":icp", ":odb", ":icl", ":ns" };
                do
                {
                    // Namespace declarations and xsi attributes are always let through. Any other
                    // attribute not in the set, including an icz in some namespace, is recorded as
                    // unexpected, and the loop continues.
                    if (((reader2.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (reader2.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) && !allowedNamespaces.Contains(reader2.NamespaceURI + ":" + reader2.LocalName))
                    {
                        XmlReaderEx local3 = reader2;
                        attributeException = new UnexpectedAttributeException(reader2);
                        attributeException.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd";
                        attributeException.XsdLineNr = 0x418;
                        local3.AddException(attributeException);
                    }
                }
                while (reader2.MoveToNextAttribute());
            }
            // The second pass reads each known attribute by name in the empty namespace. An absent
            // attribute leaves its property null, so required icp and odb are enforced only later,
            // by Validate.
            zadatelType o = new zadatelType();
            if (reader2.MoveToAttribute("icz", ""))
            {
                // The parse runs through reader2.Try together with a schema location for this
                // attribute; the lambda assigns o.icz only if ParseBigInteger returns.
                reader2.Try(
                    () => o.icz = new BigInteger?(TypeParser.ParseBigInteger(reader2.ReadContentAsString())),
                    "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 0x41d);
            }
            if (reader2.MoveToAttribute("icp", ""))
            {
                reader2.Try(
                    () => o.icp = new BigInteger?(TypeParser.ParseBigInteger(reader2.ReadContentAsString())),
                    "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 0x41e);
            }
            if (reader2.MoveToAttribute("odb", ""))
            {
                reader2.Try(
                    () => o.odb = new BigInteger?(TypeParser.ParseBigInteger(reader2.ReadContentAsString())),
                    "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 0x41f);
            }
            if (reader2.MoveToAttribute("icl", ""))
            {
                reader2.Try(
                    () => o.icl = new BigInteger?(TypeParser.ParseBigInteger(reader2.ReadContentAsString())),
                    "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 0x420);
            }
            if (reader2.MoveToAttribute("ns", ""))
            {
                reader2.Try(
                    () => o.ns = new BigInteger?(TypeParser.ParseBigInteger(reader2.ReadContentAsString())),
                    "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 0x421);
            }
            // Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
            // refer to the element.
            reader2.MoveToElement();
            if (!reader2.IsEmptyElement)
            {
                // Depth of this element's start tag; the skip loop below uses it to find the
                // matching end tag.
                depth = reader2.Depth;
                reader2.ObjectParsingStart(o);
                // Moves onto the first child node. The children are then tried in fixed order,
                // group first and zadatelAny second, each at most once; each check relies on the
                // previous deserializer leaving the reader on the next node.
                reader2.Read();
                if (zadatelElemGroup_group.CanDeserialize(reader2, null, null))
                {
                    o.dsip_zadatelElemGroup = zadatelElemGroup_group.Deserialize(reader2);
                }
                if (AnyType.CanDeserialize(reader2, "zadatelAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    o.zadatelAny = AnyType.Deserialize(reader2);
                }
                // Anything still left before the end tag, such as a second zadatelAny, is reported
                // once and then skipped: Read continues until the reader is back at this element's
                // depth, which is its end tag, or until the input runs out.
                if (reader2.NodeType != XmlNodeType.EndElement)
                {
                    nodeException = new UnexpectedNodeException(reader2);
                    nodeException.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd";
                    nodeException.XsdLineNr = 0x418;
                    reader2.AddException(nodeException);
                    while (reader2.Read() && (reader2.Depth != depth))
                    {
                    }
                }
            }
            else
            {
                // An empty element has no children to read, but it still gets ObjectParsingStart,
                // so ObjectParsingStart and ObjectParsingEnd always come in pairs.
                reader2.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the caller's reader sits on
            // the following node.
            reader2.Read();
            reader2.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on an element node with exactly this local name and
        /// namespace URI.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) && ((xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element)));
        }

        /// <summary>
        /// calledFromDerived suppresses the OnBeforeValidate and ctx.Validate hooks, so a derived
        /// Validate that calls this one runs them only once itself. Children are validated first,
        /// then the attributes. Every check reports through ctx.AddViolation instead of throwing,
        /// so all problems are collected in one pass.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateDsip_zadatelElemGroup(ctx, path);
            this.ValidateZadatelAny(ctx, path);
            this.ValidateIcz(ctx, path);
            this.ValidateIcp(ctx, path);
            this.ValidateOdb(ctx, path);
            this.ValidateIcl(ctx, path);
            this.ValidateNs(ctx, path);
            if (!calledFromDerived)
            {
                ctx.Validate(this, path, anonymous);
            }
        }
        /// <summary>
        /// A child path appends a Q{namespace}name step to path; with a null path there is no
        /// leading slash, and the child path is just that step.
        /// </summary>
        public void ValidateDsip_zadatelElemGroup(ValidationContext ctx, string path = null)
        {
            if (this.dsip_zadatelElemGroup != null)
            {
                this.dsip_zadatelElemGroup.Validate(ctx, ((path != null) ? (path + "/") : "") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dsip:zadatelElemGroup", false, false, 0);
            }
        }
        public void ValidateZadatelAny(ValidationContext ctx, string path = null)
        {
            if (this.zadatelAny != null)
            {
                this.zadatelAny.Validate(ctx, ((path != null) ? (path + "/") : "") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zadatelAny", false, false, 0);
            }
        }
        /// <summary>
        /// icz is optional, so null is accepted. TotalDigits is counted by deleting every non-digit
        /// from the decimal text, so a minus sign is not counted: -12345678 has 8 digits and
        /// passes, while 123456789 has 9 and is reported with the count 9.
        /// </summary>
        public void ValidateIcz(ValidationContext ctx, string path = null)
        {
            if (this.icz.HasValue)
            {
                if (Regex.Replace(this.icz.ToString(), @"\D", string.Empty).Length > 8)
                {
                    // With a null path the violation path is just "[@icz]", because concatenating
                    // null adds nothing.
                    ctx.AddViolation(new SchemaViolation(path + "[@icz]", "TotalDigits", "8", Regex.Replace(this.icz.ToString(), @"\D", string.Empty).Length, this.icz) { 
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 0x41d });
                }
            }
        }
        /// <summary>
        /// Same eight-digit limit as icz, but icp is required, so a null value adds a Required
        /// violation instead.
        /// </summary>
        public void ValidateIcp(ValidationContext ctx, string path = null)
        {
            if (this.icp.HasValue)
            {
                if (Regex.Replace(this.icp.ToString(), @"\D", string.Empty).Length > 8)
                {
                    ctx.AddViolation(new SchemaViolation(path + "[@icp]", "TotalDigits", "8", Regex.Replace(this.icp.ToString(), @"\D", string.Empty).Length, this.icp) { 
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 0x41e });
                }
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@icp]", "Required", null, null, null) { 
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 0x41e });
            }
        }
        /// <summary>
        /// odb is required and limited to three digits: 999 passes, 1000 has 4 digits and gives a
        /// TotalDigits violation, and null gives a Required violation.
        /// </summary>
        public void ValidateOdb(ValidationContext ctx, string path = null)
        {
            if (this.odb.HasValue)
            {
                if (Regex.Replace(this.odb.ToString(), @"\D", string.Empty).Length > 3)
                {
                    ctx.AddViolation(new SchemaViolation(path + "[@odb]", "TotalDigits", "3", Regex.Replace(this.odb.ToString(), @"\D", string.Empty).Length, this.odb) { 
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 0x41f });
                }
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@odb]", "Required", null, null, null) { 
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 0x41f });
            }
        }
        /// <summary>
        /// Optional like icz, with at most eight digits; null adds nothing.
        /// </summary>
        public void ValidateIcl(ValidationContext ctx, string path = null)
        {
            if (this.icl.HasValue)
            {
                if (Regex.Replace(this.icl.ToString(), @"\D", string.Empty).Length > 8)
                {
                    ctx.AddViolation(new SchemaViolation(path + "[@icl]", "TotalDigits", "8", Regex.Replace(this.icl.ToString(), @"\D", string.Empty).Length, this.icl) { 
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 0x420 });
                }
            }
        }
        /// <summary>
        /// Optional, with at most eight digits; null adds nothing.
        /// </summary>
        public void ValidateNs(ValidationContext ctx, string path = null)
        {
            if (this.ns.HasValue)
            {
                if (Regex.Replace(this.ns.ToString(), @"\D", string.Empty).Length > 8)
                {
                    ctx.AddViolation(new SchemaViolation(path + "[@ns]", "TotalDigits", "8", Regex.Replace(this.ns.ToString(), @"\D", string.Empty).Length, this.ns) { 
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 0x421 });
                }
            }
        }
         
        [XmlIgnore, NotMapped]
        public BlockType Block { get; set; }
                
        /// <summary>
        /// Created on the first read of AccessControl and kept for the life of the object, so the
        /// getter never returns null.
        /// </summary>
        private AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            get
            {
                return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
            }
        }

        /// <summary>
        /// A separate lazily created instance that is independent of AccessControl; reading one
        /// never creates the other.
        /// </summary>
        private AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            get
            {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
            }
        }

        /// <summary>
        /// Applies one change addressed by action.Path, with null treated as empty. Paths are
        /// matched by length first and then character by character, which amounts to an exact,
        /// case-sensitive comparison with "dsip:zadatelElemGroup" (21 characters), "zadatelAny"
        /// (10), "icz", "icp", "icl", "odb" and "ns". Any other path is ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string str = action.Path ?? "";
            if (str.Length == 0x15)
            {
                if (((((((((((((((((((((str[0] == 'd')
                    && (str[1] == 's'))
                    && (str[2] == 'i'))
                    && (str[3] == 'p'))
                    && (str[4] == ':'))
                    && (str[5] == 'z'))
                    && (str[6] == 'a'))
                    && (str[7] == 'd'))
                    && (str[8] == 'a'))
                    && (str[9] == 't'))
                    && (str[10] == 'e'))
                    && (str[11] == 'l'))
                    && (str[12] == 'E'))
                    && (str[13] == 'l'))
                    && (str[14] == 'e'))
                    && (str[15] == 'm'))
                    && (str[0x10] == 'G'))
                    && (str[0x11] == 'r'))
                    && (str[0x12] == 'o'))
                    && (str[0x13] == 'u'))
                    && (str[20] == 'p'))
                {
                    // For the two child paths ActionKind decides the outcome: delete clears the
                    // child, set replaces it with the action's value, update applies ChildBlocks
                    // to the existing child, and any other kind throws.
                    if (action.ActionKind == "delete")
                    {
                        this.dsip_zadatelElemGroup = null;
                    }
                    else if (action.ActionKind == "set")
                    {
                        this.dsip_zadatelElemGroup = action.GetValue<zadatelElemGroup_group>();
                    }
                    else
                    {
                        if (action.ActionKind != "update")
                        {
                            throw new Exception("Invalid action kind: " + action.ActionKind);
                        }
                        // update works on the current child instance, so ApplyChanges receives
                        // null if no child has been set.
                        action.ChildBlocks.ApplyChanges<zadatelElemGroup_group>(this.dsip_zadatelElemGroup);
                    }
                }
            }
            else if (str.Length == 10)
            {
                if ((((((((((str[0] == 'z')
                    && (str[1] == 'a'))
                    && (str[2] == 'd'))
                    && (str[3] == 'a'))
                    && (str[4] == 't'))
                    && (str[5] == 'e'))
                    && (str[6] == 'l'))
                    && (str[7] == 'A'))
                    && (str[8] == 'n'))
                    && (str[9] == 'y'))
                {
                    if (action.ActionKind == "delete")
                    {
                        this.zadatelAny = null;
                    }
                    else if (action.ActionKind == "set")
                    {
                        this.zadatelAny = action.GetValue<AnyType>();
                    }
                    else
                    {
                        if (action.ActionKind != "update")
                        {
                            throw new Exception("Invalid action kind: " + action.ActionKind);
                        }
                        action.ChildBlocks.ApplyChanges<AnyType>(this.zadatelAny);
                    }
                }
            }
            else if (((str.Length >= 2) && (str[0] == 'i')) && (str[1] == 'c'))
            {
                if ((str.Length == 3) && (str[2] == 'z'))
                {
                    // An optional attribute takes IntegerValue as it is, so a null IntegerValue
                    // clears icz; icl and ns work the same way.
                    this.icz = action.Value._choice_0.IntegerValue;
                }
                else if ((str.Length == 3) && (str[2] == 'p'))
                {
                    // Required icp is unwrapped with .Value, so an action carrying no integer
                    // throws InvalidOperationException rather than clearing it; odb below works
                    // the same way.
                    this.icp = new BigInteger?(action.Value._choice_0.IntegerValue.Value);
                }
                else if ((str.Length == 3) && (str[2] == 'l'))
                {
                    this.icl = action.Value._choice_0.IntegerValue;
                }
            }
            else if (((((str.Length == 3) && (str[0] == 'o')) && (str[1] == 'd')) && (str[2] == 'b')))
            {
                this.odb = new BigInteger?(action.Value._choice_0.IntegerValue.Value);
            }
            else if (((((str.Length == 2) && (str[0] == 'n')) && (str[1] == 's'))))
            {
                this.ns = action.Value._choice_0.IntegerValue;
            }
        }
        
        /// <summary>
        /// Non-generic entry point for IVersioned. newVersion must be a zadatelType or null; any
        /// other type throws InvalidCastException at the cast.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (zadatelType) newVersion);
        }

        /// <summary>
        /// Diffs this object, the old version, against newVersion and returns the actions that turn
        /// one into the other, using the same path strings that ProcessDocumentAction matches.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, zadatelType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            zadatelType oldVersion = this;
            // A null newVersion means this object is being created. A create action for this comes
            // first, then the diff from a blank instance built without defaults to this, which
            // yields an action for every child or attribute that is set. For example, an instance
            // with only icp=5 and odb=1 produces the create action plus updates for icp and odb.
            if (newVersion == null)
            {
                oldVersion = new zadatelType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else
            {
                // A child is passed to AddObjectUpdate whenever either side has one; two nulls
                // produce nothing.
                if ((oldVersion.dsip_zadatelElemGroup != null) || (newVersion.dsip_zadatelElemGroup != null))
                {
                    actions.AddObjectUpdate<zadatelElemGroup_group>(ctx, "dsip:zadatelElemGroup", oldVersion.dsip_zadatelElemGroup, newVersion.dsip_zadatelElemGroup);
                }
                if ((oldVersion.zadatelAny != null) || (newVersion.zadatelAny != null))
                {
                    actions.AddObjectUpdate<AnyType>(ctx, "zadatelAny", oldVersion.zadatelAny, newVersion.zadatelAny);
                }

                {
                    // An attribute update is added only if presence differs or both values are
                    // present and different. Null to null and 7 to 7 add nothing, while null to 7
                    // or 7 to 8 add one update carrying the old and new values.
                    BigInteger? nullable = oldVersion.icz;
                    BigInteger? nullable2 = newVersion.icz;
                    if ((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                    {
                        actions.AddUpdate("icz", oldVersion.icz, newVersion.icz);
                    }
                }
                // The same two locals are reused for the remaining four attributes in turn.
                BigInteger? icp = oldVersion.icp;
                BigInteger? nullable3 = newVersion.icp;
                if ((icp.HasValue != nullable3.HasValue) || (icp.HasValue && (icp.GetValueOrDefault() != nullable3.GetValueOrDefault())))
                {
                    actions.AddUpdate("icp", oldVersion.icp, newVersion.icp);
                }
                icp = oldVersion.odb;
                nullable3 = newVersion.odb;
                if ((icp.HasValue != nullable3.HasValue) || (icp.HasValue && (icp.GetValueOrDefault() != nullable3.GetValueOrDefault())))
                {
                    actions.AddUpdate("odb", oldVersion.odb, newVersion.odb);
                }
                icp = oldVersion.icl;
                nullable3 = newVersion.icl;
                if ((icp.HasValue != nullable3.HasValue) || (icp.HasValue && (icp.GetValueOrDefault() != nullable3.GetValueOrDefault())))
                {
                    actions.AddUpdate("icl", oldVersion.icl, newVersion.icl);
                }
                icp = oldVersion.ns;
                nullable3 = newVersion.ns;
                if ((icp.HasValue != nullable3.HasValue) || (icp.HasValue && (icp.GetValueOrDefault() != nullable3.GetValueOrDefault())))
                {
                    actions.AddUpdate("ns", oldVersion.ns, newVersion.ns);
                }
            }
            return actions;
        }
                
        /// <summary>
        /// Backing field; assign through the property so that __Parent and the change notification
        /// stay in step.
        /// </summary>
        protected zadatelElemGroup_group _dsip_zadatelElemGroup;

        [XmlElement(ElementName = "dsip:zadatelElemGroup")]
        [Field(Label="dsip:zadatelElemGroup", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelType:dsip:zadatelElemGroup", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="dsip:zadatelElemGroup")]
        public zadatelElemGroup_group dsip_zadatelElemGroup
        {
            get
            {
                return this._dsip_zadatelElemGroup;
            }
            // Assigning the same instance again does nothing. A new non-null child gets this
            // object as its __Parent, and the child being replaced keeps its old __Parent value.
            set
            {
                if (!object.ReferenceEquals(value, this._dsip_zadatelElemGroup))
                {
                    this._dsip_zadatelElemGroup = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected AnyType _zadatelAny;

        [XmlElement(ElementName = "zadatelAny")]
        [Field(Label="zadatelAny", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelType:zadatelAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="zadatelAny")]
        public AnyType zadatelAny
        {
            get
            {
                return this._zadatelAny;
            }
            set
            {
                if (!object.ReferenceEquals(value, this._zadatelAny))
                {
                    this._zadatelAny = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The attribute backing fields are protected, so derived code can write them directly, and
        /// such writes raise no notification.
        /// </summary>
        protected BigInteger? _icz;
        
        [DataMember(Name="icz")]
        [Field(Label="icz", TotalDigits=8, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelType:icz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BigInteger? icz
        {
            get
            {
                return this._icz;
            }
            // Compares presence and value rather than reference, so setting 5 when 5 is stored
            // raises no event, while null to 5, 5 to null or 5 to 6 does.
            set
            {
                BigInteger? _icz = value;
                BigInteger? nullable = this._icz;
                if ((_icz.HasValue != nullable.HasValue) || (_icz.HasValue && (_icz.GetValueOrDefault() != nullable.GetValueOrDefault())))
                {
                    this._icz = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected BigInteger? _icp;

        /// <summary>
        /// Required=true here matches the Required check in ValidateIcp; the property itself still
        /// accepts null.
        /// </summary>
        [DataMember(Name="icp")]
        [Field(Label="icp", TotalDigits=8, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelType:icp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BigInteger? icp
        {
            get
            {
                return this._icp;
            }
            set
            {
                BigInteger? _icp = value;
                BigInteger? nullable = this._icp;
                if ((_icp.HasValue != nullable.HasValue) || (_icp.HasValue && (_icp.GetValueOrDefault() != nullable.GetValueOrDefault())))
                {
                    this._icp = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected BigInteger? _odb;

        /// <summary>
        /// TotalDigits=3 here matches the limit of 3 used by ValidateOdb.
        /// </summary>
        [DataMember(Name="odb")]
        [Field(Label="odb", TotalDigits=3, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelType:odb", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BigInteger? odb
        {
            get
            {
                return this._odb;
            }
            set
            {
                BigInteger? _odb = value;
                BigInteger? nullable = this._odb;
                if ((_odb.HasValue != nullable.HasValue) || (_odb.HasValue && (_odb.GetValueOrDefault() != nullable.GetValueOrDefault())))
                {
                    this._odb = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected BigInteger? _icl;
        
        [DataMember(Name="icl")]
        [Field(Label="icl", TotalDigits=8, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelType:icl", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BigInteger? icl
        {
            get
            {
                return this._icl;
            }
            set
            {
                BigInteger? _icl = value;
                BigInteger? nullable = this._icl;
                if ((_icl.HasValue != nullable.HasValue) || (_icl.HasValue && (_icl.GetValueOrDefault() != nullable.GetValueOrDefault())))
                {
                    this._icl = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected BigInteger? _ns;
        
        [Field(Label="ns", TotalDigits=8, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelType:ns", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="ns")]
        public BigInteger? ns
        {
            get
            {
                return this._ns;
            }
            set
            {
                BigInteger? _ns = value;
                BigInteger? nullable = this._ns;
                if ((_ns.HasValue != nullable.HasValue) || (_ns.HasValue && (_ns.GetValueOrDefault() != nullable.GetValueOrDefault())))
                {
                    this._ns = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// This class sets __Parent on its own children in their setters; it is marked XmlIgnore,
        /// and Serialize never writes it.
        /// </summary>
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelType:__Parent")]
        [DataMember(Name="__Parent")]
        [NotMapped, XmlElement(ElementName="__Parent")]
        public object __Parent { get; set; }
        /// <summary>
        /// Copies into dest, which may already exist. If DestInstances already holds dest, dest is
        /// returned untouched, which stops endless recursion on shared or cyclic graphs. The
        /// attributes are copied first, then each child is copied into the instance ctx supplies
        /// for it, and AfterCopy runs last.
        /// </summary>
        public zadatelType CopyTo(zadatelType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            if (this.dsip_zadatelElemGroup != null)
            {
                dest.dsip_zadatelElemGroup = this.dsip_zadatelElemGroup.CopyTo(ctx.GetInstance<zadatelElemGroup_group>(this.dsip_zadatelElemGroup), ctx);
            }
            else
            {
                // A null source child clears the destination's child, so the copy keeps no child
                // left over in dest.
                dest.dsip_zadatelElemGroup = null;
            }
            if (this.zadatelAny != null)
            {
                dest.zadatelAny = this.zadatelAny.CopyTo(ctx.GetInstance<AnyType>(this.zadatelAny), ctx);
            }
            else
            {
                dest.zadatelAny = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Deep copy with a fresh MappingContext, so nothing is shared with earlier copies; the new
        /// instance runs InitDefaults before the copy overwrites it.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new zadatelType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the five attributes; BigInteger is a struct, so the copied values are
        /// independent. Because the copy goes through the setters, dest raises PropertyChanged only
        /// for values that actually change.
        /// </summary>
        public zadatelType CopyToAtomic(zadatelType dest)
        {
            dest.icz = this.icz;
            dest.icp = this.icp;
            dest.odb = this.odb;
            dest.icl = this.icl;
            dest.ns = this.ns;
            return dest;
        }
        /// <summary>
        /// string.Concat turns a null field into an empty string, and empty entries are dropped
        /// before joining, so an object with only icp=12 and odb=3 prints "12, 3".
        /// </summary>
        public override string ToString()
        {
            string[] items = new string[] { string.Concat(this.dsip_zadatelElemGroup), string.Concat(this.zadatelAny), string.Concat(this.icz), string.Concat(this.icp), string.Concat(this.odb), string.Concat(this.icl), string.Concat(this.ns) };
            return items.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a display tree node, creating the node and the context if none are given. If ctx
        /// already holds a node for this object, that node's children are copied into _n and it
        /// returns, so shared objects and cycles are expanded only once.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "zadatelType" };
            Node knode1;
            if (ctx.TryGetNode(this, out knode1))
            {
                _n.AddChildrenFromTypeNode(knode1);
                return _n;
            }
            // The node is registered before any children are added, so a child that leads back to
            // this object finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // Optional attributes appear only when they have a value.
            if (this.icz.HasValue) _n.Add(new Node() { Name = "icz", Label = "icz", Value = icz.ToString(), ValueObj = icz, MinOccurs = 0, MaxOccurs = 1 });
            // icp and odb are always added, with MinOccurs 1. When they are null their Value is an
            // empty string, because ToString on an empty nullable returns "".
            _n.Add(new Node() { Name = "icp", Label = "icp", Value = icp.ToString(), ValueObj = icp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "odb", Label = "odb", Value = odb.ToString(), ValueObj = odb, MinOccurs = 1, MaxOccurs = 1 });
            if (this.icl.HasValue) _n.Add(new Node() { Name = "icl", Label = "icl", Value = icl.ToString(), ValueObj = icl, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ns.HasValue) _n.Add(new Node() { Name = "ns", Label = "ns", Value = ns.ToString(), ValueObj = ns, MinOccurs = 0, MaxOccurs = 1 });
            // Each child gets its own named node and recurses with the same ctx.
            if (this.dsip_zadatelElemGroup != null) _n.Add(this.dsip_zadatelElemGroup.ToNode(new Node() { Name = "dsip:zadatelElemGroup", Label = "dsip:zadatelElemGroup", ValueObj = dsip_zadatelElemGroup, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.zadatelAny != null) _n.Add(this.zadatelAny.ToNode(new Node() { Name = "zadatelAny", Label = "zadatelAny", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", ValueObj = zadatelAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
