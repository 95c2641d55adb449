/*
 * Holds a legVykType data block (a repeated string element nahrady, an optional AnyType child
 * legVykAny and an optional uraz attribute) and moves it between XML, schema validation,
 * change-action lists, copies and display trees. Serialize writes the attribute and then the
 * elements in the same order that Deserialize reads them back. Deserialize records unexpected
 * attributes and nodes on the reader and keeps parsing instead of throwing. Property setters raise
 * change notifications and give a new legVykAny its __Parent back-reference. GetActions compares
 * this instance with a newer one to produce actions, and ProcessDocumentAction applies such
 * actions by path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

// urn_cz__mzcr_ns_dasta_ds4_ds_ip/legVykType
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    [DataContract(Name = "legVykType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:legVykType", Label = "*leg_vyk - legislativa a výkazy", Description = "Údaje o pacientovi, které je povinné nebo vhodné předávat v blocích KU.", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class legVykType : INativeSerializable, IValidatable, IVersioned<legVykType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Subscribing is lock-free: the loop reads the current delegate, combines it with the new
        /// one, and CompareExchange stores the result only if the field has not changed in the
        /// meantime. If another thread changed it, the loop retries with the newer value, so no
        /// concurrent subscription is lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler assumedHandler;
                do
                {
                    assumedHandler = handler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(assumedHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, assumedHandler);
                }
                while (handler != assumedHandler);
            }
            // Same compare-and-swap loop as add. Removing a handler that was never added leaves
            // the invocation list unchanged, because Delegate.Remove then returns the list as it
            // was.
            remove
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler assumedHandler;
                do
                {
                    assumedHandler = handler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(assumedHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, assumedHandler);
                }
                while (handler != assumedHandler);
            }
        }
        
        /// <summary>
        /// Exceptions from handlers are caught and traced so a failing subscriber cannot abort the
        /// setter that raised the event. The setters in this class always pass the property name
        /// explicitly rather than relying on CallerMemberName.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (propertyChanged != null)
                    propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs outside the try block, so it is called even when no handler is subscribed, and
            // any exception it throws reaches the caller.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        private AccessControl _AccessControl;
    
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControl { 
            get
            {
                // Created lazily on first read, so this getter never returns null. There is no
                // setter.
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }
        
        private AccessControl _AccessControlPrev;
    
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControlPrev { 
            get
            {
                // Lazily created in the same way as AccessControl and kept as a separate instance.
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }
        
    
        private BlockType block;
    
        [XmlIgnore()]
        [NotMapped()]
        public BlockType Block { 
            get
            {
                return block;
            }
            set
            {
                block = value;
            }
        }
        
        
        
        /// <summary>
        /// Starts as an empty list, so nahrady is non-null after construction unless a caller
        /// assigns null.
        /// </summary>
        protected BindingList<string> _nahrady = new BindingList<string>();
        
        protected AnyType _legVykAny;
        
        protected string _uraz;
        
        [System.Runtime.Serialization.DataMember(Name = "nahrady")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [XmlElement(ElementName = "nahrady")]
        [global::obvaRel.Util.Field(Label = "náhrady", MinLength = 1, MaxLength = 255, Description = "pokyny: pokyny k vyplnění dle ÚZIS", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:legVykType:nahrady", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BindingList<string> nahrady
        {
            get
            {
                return _nahrady;
            }
            set
            {
                // Compares by reference, so assigning the same list instance raises nothing.
                // Adding or removing items inside the list also does not go through this setter.
                if (!ReferenceEquals(value, _nahrady))
                {
                    _nahrady = value;
                    NotifyPropertyChanged("nahrady");
                }
            }
        }
        
        [global::obvaRel.Util.Field(Label = "legVykAny", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:legVykType:legVykAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMember(Name = "legVykAny")]
        [XmlElement(ElementName = "legVykAny")]
        public AnyType legVykAny
        {
            get
            {
                return _legVykAny;
            }
            set
            {
                if (!ReferenceEquals(value, _legVykAny))
                {
                    _legVykAny = value;
                    // A non-null child gets this object as its parent before listeners are
                    // notified.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("legVykAny");
                }
            }
        }
        
        [global::obvaRel.Util.Field(Label = "úraz", Pattern = "^(A|N)$", Description = "pokyny: pokud se jedná o úraz, uvádí se \"A\", jinak \"N\"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:legVykType:uraz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMember(Name = "uraz")]
        [XmlAttribute(AttributeName = "uraz")]
        public string uraz
        {
            get
            {
                return _uraz;
            }
            set
            {
                // Compared by string value, so assigning "A" when uraz is already "A" raises no
                // event. Null is accepted because the attribute is optional.
                if (value != _uraz)
                {
                    _uraz = value;
                    NotifyPropertyChanged("uraz");
                }
            }
        }
        
        /// <summary>
        /// Filled in by a parent's setter. XmlIgnore keeps XmlSerializer from writing it even
        /// though XmlElement is also present.
        /// </summary>
        [XmlIgnore()]
        [global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:legVykType:__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped()]
        [System.Runtime.Serialization.DataMember(Name = "__Parent")]
        public object __Parent
        {
            get;
            set;
        }
    
        public legVykType()
        {
            InitDefaults();
        }
        
        /// <summary>
        /// GetActions calls this with false to build a blank baseline. InitDefaults is empty in
        /// this class, so both constructors differ only where a derived class overrides it.
        /// </summary>
        public legVykType(bool initDefaults)
        {
            if(initDefaults) InitDefaults();
        }
        public virtual void InitDefaults() {}
        
        
        /// <summary>
        /// Writes only the content and leaves the enclosing element to the caller, which must
        /// already have a start element open. The attribute is written first because XmlWriter
        /// rejects attributes after child content. Each list item becomes its own nahrady element,
        /// and a null list writes none.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(uraz, "uraz", "");
            if(nahrady != null)
            {
                foreach (var x in nahrady)
                {
                    xw.WriteElement(x, "nahrady", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            xw.WriteSerializableElement(legVykAny, "legVykAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in a legVykType element in the ds_ip namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("legVykType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag. The first pass checks every attribute
        /// except namespace declarations and xsi attributes against the allowed set. The key is
        /// namespace + ":" + local name, so an unnamespaced uraz gives ":uraz"; any other attribute
        /// is reported as UnexpectedAttributeException and reading continues.
        /// </summary>
        public static legVykType Deserialize(XmlReaderEx xr)
        {
            {
                var attrs = new HashSet<string> { ":uraz" };
                if (xr.MoveToFirstAttribute())
                    do 
                    	if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
                    		xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2009 });
            		while (xr.MoveToNextAttribute());
            }
            
            var o = new legVykType();
            // 4.15.02.-4.15.02._urn_cz_ _mzcr_ _ns_dasta_ds4_ds_ip.legVykType / Element / Attribute
            {
                // The read goes through xr.Try together with a schema line reference, so a read
                // failure is handled by the reader rather than by this method.
                if (xr.MoveToAttribute("uraz", ""))
                	xr.Try(() => {o.uraz = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2014);
            }
            // Returns from the attribute nodes to the element itself, which IsEmptyElement needs.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
            	// Remembers the element's depth so recovery can skip forward to its own end tag.
            	var parentDepth = xr.Depth;
            	xr.ObjectParsingStart(o);
            	xr.Read();

            	// 4.15.02.-4.15.02._urn_cz_ _mzcr_ _ns_dasta_ds4_ds_ip.legVykType / Element / Element
            	{
            		var helper_0 = new BindingList<string>();
					// Reads consecutive nahrady elements in document order and stops at the first
					// other node or at a nil element. o.nahrady is always replaced by a list,
					// which may be empty.
					while (xr.IsElement("nahrady", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
						helper_0.Add(xr.ReadElementContentAsString());
					o.nahrady = helper_0.ToBindingList();
            	}
            	// 4.15.02.-4.15.02._urn_cz_ _mzcr_ _ns_dasta_ds4_ds_ip.legVykType / Element / Element
            	if (AnyType.CanDeserialize(xr, "legVykAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
            		o.legVykAny = AnyType.Deserialize(xr);

            	// After the known children the reader must be on the end tag. Anything else, such
            	// as an unknown element or a nahrady after legVykAny, is reported, and the reader
            	// skips forward until it returns to parentDepth.
            	if (xr.NodeType != XmlNodeType.EndElement)
            	{
            		xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2009 });
            		while (xr.Read() && xr.Depth != parentDepth);
            	}
            }
            else
            	xr.ObjectParsingStart(o);
            
            // Consumes the end tag, or the empty element, so the caller continues at the next
            // sibling before ObjectParsingEnd is signalled.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only on a start element whose local name and namespace both match. Callers check
        /// this before calling Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {        
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// calledFromDerived lets a derived class reuse these checks without running the before and
        /// after hooks twice. The fields are checked in the order nahrady, legVykAny, uraz.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
        	ValidateNahrady(ctx, path);
        	ValidateLegVykAny(ctx, path);
        	ValidateUraz(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateNahrady(ValidationContext ctx, string path = null)
        {
            // A null or empty list has nothing to check. Item paths are 1-based: the third item is
            // reported at path + "/nahrady[3]". An empty string (length 0) gives a MinLength
            // violation, and a 256-character string gives a MaxLength violation.
            if (nahrady != null && nahrady.Count() > 0)
            {
                int _index = 0;
                // 4.15.02.-4.15.02._urn_cz_ _mzcr_ _ns_dasta_ds4_ds_ip.legVykType / Element / Element
                foreach (var x in nahrady)
                {
                    // Min/MaxLength for string type
                    if (x.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"/nahrady[" + (_index + 1) + @"]", "MinLength", "1", x.Length, x) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2011 });
                    if (x.Length > 255) ctx.AddViolation(new SchemaViolation(path + @"/nahrady[" + (_index + 1) + @"]", "MaxLength", "255", x.Length, x) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2011 });
                    _index++;
                }
            }
        }
        public void ValidateLegVykAny(ValidationContext ctx, string path = null)
        {
            // The child is validated under its qualified name appended to path. With a null path
            // the child path is just "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}legVykAny", and anonymous
            // is passed as false.
            if (legVykAny != null)
            {
                // 4.15.02.-4.15.02._urn_cz_ _mzcr_ _ns_dasta_ds4_ds_ip.legVykType / Element / Element
                    legVykAny.Validate(ctx, (path == null ? "" : path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}legVykAny", false, false, 0);
            }
        }
        public void ValidateUraz(ValidationContext ctx, string path = null)
        {
            // A null uraz is skipped. Otherwise the value must be exactly "A" or "N": "a" or "AN"
            // each record a Pattern violation at path + "[@uraz]".
            if (uraz != null)
            {
                // 4.15.02.-4.15.02._urn_cz_ _mzcr_ _ns_dasta_ds4_ds_ip.legVykType / Element / Attribute
                // Pattern value rule for string type
                {
                    var _ref = uraz;
                    if (!System.Text.RegularExpressions.Regex.IsMatch((@_ref ?? ""), @"^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + @"[@uraz]", "Pattern", "@\"^(A|N)$\"", @_ref, @_ref) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2014 });
                }
            }
        }

        /// <summary>
        /// Applies one action selected by its path. A null path is treated as "", which matches no
        /// branch, and unknown paths are ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            if (path == @"nahrady")
            {
            }
            else if (path == @"legVykAny")
            {
                // delete clears the child, set replaces it with the value carried by the action,
                // and update applies the child blocks to the existing object in place. Any other
                // kind throws.
                if (action.ActionKind == "delete")
                    this.legVykAny = null;
                else if (action.ActionKind == "set")
                    this.legVykAny = (AnyType)UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                else if (action.ActionKind == "update")
                    UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.legVykAny);
                else 
                    throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path == @"uraz")
            {
                // Takes the string from the action's value whatever its ActionKind is.
                uraz = action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// Untyped entry point for IVersioned. An object of another type makes the cast throw
        /// InvalidCastException, while null passes through to the typed overload.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (legVykType)newVersion);
        }
        
        /// <summary>
        /// A null newVersion means this object is new. The method emits a create action and then
        /// diffs a blank instance against this one. For example, with uraz "A" the result is the
        /// create action plus an update of uraz from null to "A".
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, legVykType newVersion) 
        { 
            var result = new List<DocumentAction>();
            var a = this;
            if (newVersion == null)
            {
                a = new legVykType(false);
                newVersion = this;
                result.AddCreateAction(this);
                result.AddRange(a.GetActions(ctx, newVersion));
                return result;
            }
            // An object update is emitted only when at least one side has a legVykAny.
            if (a.legVykAny != null || newVersion.legVykAny != null)
                result.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ctx, "legVykAny", a.legVykAny, newVersion.legVykAny);
            if (a.uraz != newVersion.uraz)
                result.AddUpdate("uraz", a.uraz, newVersion.uraz);
            return result;
        }
        /// <summary>
        /// ctx.DestInstances works as a visited set: if dest was already filled, the method returns
        /// at once. This stops endless recursion on shared or cyclic references. The child's
        /// destination instance comes from ctx.
        /// </summary>
        public legVykType CopyTo(legVykType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            if (this.legVykAny != null)
                dest.legVykAny = this.legVykAny.CopyTo(ctx.GetInstance(this.legVykAny), ctx);
            else
                dest.legVykAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Deep copy into a new instance with a fresh mapping context.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new legVykType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the non-object data. dest gets its own new list holding the same strings, so
        /// later edits to one list do not affect the other, and a null list stays null. legVykAny
        /// is left to CopyTo.
        /// </summary>
        public legVykType CopyToAtomic(legVykType dest)
        {
            dest.nahrady = nahrady == null ? null : new BindingList<string>
                (nahrady
                    .Select(o => o)
                    .ToList());
            dest.uraz = this.uraz;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", ". For example, nahrady ["x","y"], no child and uraz
        /// "N" give "x, y, N".
        /// </summary>
        public override string ToString()
        {
            var lst1 = new string[] {
                this.nahrady == null ? "" : this.nahrady.Select(o => o ?? "").Join(", "),
				"" + this.legVykAny,
				(this.uraz ?? "")};
            return lst1.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree, creating a default context and root node when none is passed. ctx
        /// maps objects to nodes: if this object was already mapped, the existing node's children
        /// are added to _n and nothing is rebuilt, which prevents repeated or cyclic expansion.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
        	if (_n == null)
        		_n = new Node { Name = "legVykType" };
        	Node _test;
        	if (ctx.TryGetNode(this, out _test))
        	{
        		_n.AddChildrenFromTypeNode(_test);
        		return _n;
        	}
        	else
        		ctx.AddNode(this, _n);
        	if (uraz != null) _n.Add(new Node { Name = "uraz", Label = "úraz", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVD.htm", Description = "pokyny: pokud se jedná o úraz, uvádí se \"A\", jinak \"N\"", Value = uraz ?? "", ValueObj = uraz, MinOccurs = 0, MaxOccurs = 1});
        	// Int32.MaxValue stands for an unbounded count. All items are shown as one joined
        	// value, with null items shown as empty strings.
        	if (nahrady != null && nahrady.Any()) _n.Add(new Node { Name = "nahrady", Label = "náhrady", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVD.htm", Description = "pokyny: pokyny k vyplnění dle ÚZIS", Value = nahrady.Select(o => o ?? "").Join(", ") ?? "", ValueObj = nahrady.Select(o => o ?? "").Join(", "), MinOccurs = 0, MaxOccurs = Int32.MaxValue /* unbounded */});
        	// The child fills a node that is already labelled, and the shared ctx lets repeated
        	// objects be detected across the whole tree.
        	if (legVykAny != null) _n.Add(((ITree)legVykAny).ToNode(new Node { Name = "legVykAny", Label = "legVykAny", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", ValueObj = legVykAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        	_n.ValueObj = this;
        	return _n;
        }
    }
}
