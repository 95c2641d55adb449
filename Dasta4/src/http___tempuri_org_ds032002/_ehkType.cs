/*
 * Represents one XML element type that has three string attributes (typ_s_ehk, spec_syst,
 * kod_k_c), a required priloha child and a repeating int_pril list, and moves it between XML, a
 * validation context, a display tree and deep copies. Deserialize reads the attributes first and
 * then the children in schema order, recording problems on the reader instead of stopping, and the
 * stream overload raises them at the end. The property setters link children back through __Parent
 * and raise both PropertyChanged and a tree-listener notification, so parsing, copying and direct
 * assignment all leave a linked tree. Validate and ToNode walk the same members, building
 * Q{namespace}name paths or display nodes. CopyTo and ToNode share a context that records visited
 * instances, so a shared or cyclic reference is processed only once.
 */
#pragma warning disable 108
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002 {
	
    /// <summary>A class representing elements of groups of type _ehkType</summary>
    [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_ehkType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _ehkType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged, replaced as a whole by the lock-free add and
        /// remove accessors below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        // Init default values
        public _ehkType()
        {
            // Creates an empty list before InitDefaults so the default instance has both children;
            // assigning through the property also hooks ListChanged on it.
            this.int_pril = new System.ComponentModel.BindingList<int_pril>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// With initDefaults false, both priloha and int_pril stay null, so ValidatePriloha reports
        /// priloha as Required and the list takes its null branches in Serialize, Validate, ToNode
        /// and ToString.
        /// </summary>
        public _ehkType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
            // Replaces any existing priloha; the setter gives the new child this object as
            // __Parent and raises a notification.
            this.priloha = new priloha();
        }
		
	
	
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Compare-and-swap loop: combine with a snapshot and publish only if the field
                // still holds that snapshot; otherwise retry with the delegate another thread
                // stored, so concurrent subscriptions are never lost.
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler expected;
                do
                {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler d = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, d, expected);
                }
                while (current != expected);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler expected;
                do
                {
                    expected = current;
                    // Removing a handler that was never added leaves the delegate unchanged, and
                    // the swap then succeeds on the first pass.
                    System.ComponentModel.PropertyChangedEventHandler d = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, d, expected);
                }
                while (current != expected);
            }
        }
        
        /// <summary>Raises PropertyChanged event when a property changes</summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="")
        {
            // Exceptions thrown by subscribers are traced and swallowed, so a failing handler
            // cannot abort a property setter, and the tree listener below is still notified.
            try {
                if (this.propertyChangedHandler != null)
                    this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch(System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        // Serialization to XML
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Attributes must be written before any child element, so the caller has to have
            // opened the element already, as SerializeAsElement does.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ_s_ehk, "typ_s_ehk", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.spec_syst, "spec_syst", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod_k_c, "kod_k_c", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.priloha, "priloha", "http://tempuri.org/ds032002");
            // A null list writes no int_pril elements; each item is written as its own int_pril
            // element in list order.
            if (this.int_pril != null) {
                foreach (obvaRel.Util.INativeSerializable o0 in this.int_pril) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o0, "int_pril", "http://tempuri.org/ds032002");
                }
            }
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Wraps the content in an _ehkType start and end tag; Serialize alone writes only the
            // attributes and children.
            xw.WriteStartElement("_ehkType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        // Deserialization from XML
        public static _ehkType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The default constructor runs InitDefaults, so if the XML has no priloha child the
            // result keeps a fresh default priloha instead of null, and ValidatePriloha will not
            // flag it as missing.
            _ehkType o = new _ehkType();
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace URI, colon, local name; unprefixed attributes have an empty
                // namespace, so typ_s_ehk with no prefix becomes ":typ_s_ehk" and matches.
                // Namespace declarations and xsi attributes are skipped, and any other attribute
                // is recorded as unexpected while parsing continues.
                HashSet<string> allAttributes = new HashSet<string>() { ":typ_s_ehk",":spec_syst",":kod_k_c"};
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2774 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Each known attribute is looked up by name rather than taken from the loop above, and
            // each read goes through xr.Try with its schema location.
            if (xr.MoveToAttribute("typ_s_ehk", ""))
                xr.Try(() => o.typ_s_ehk = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2780);
            if (xr.MoveToAttribute("spec_syst", ""))
                xr.Try(() => o.spec_syst = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2789);
            if (xr.MoveToAttribute("kod_k_c", ""))
                xr.Try(() => o.kod_k_c = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2790);
            // The reader is still positioned on an attribute, so it must return to the element
            // node before IsEmptyElement and Depth mean anything.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag, used below to skip forward to its matching end tag when
                // unexpected content appears.
                int prevDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child. Children are accepted only in the order priloha then
                // int_pril; an int_pril placed before priloha leaves priloha at its default.
                xr.Read();
                if (Dasta4.http___tempuri_org_ds032002.priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002"))
                     o.priloha = Dasta4.http___tempuri_org_ds032002.priloha.Deserialize(xr);
                // A new list is always assigned, even when empty, replacing the constructor's
                // list; the property setter then sets __Parent on every parsed item.
                BindingList<int_pril> oe = new BindingList<int_pril>();
                while (Dasta4.http___tempuri_org_ds032002.int_pril.CanDeserialize(xr, "int_pril", "http://tempuri.org/ds032002"))
                {
                    oe.Add(Dasta4.http___tempuri_org_ds032002.int_pril.Deserialize(xr));
                }
                o.int_pril = oe;
                // After the expected children only the end tag may follow. Otherwise the node is
                // recorded and the reader advances until it is back at the start tag's depth; for
                // a start tag at depth 2 with a stray child at depth 3, it stops on the depth-2
                // end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2774 });
                    while (xr.Read() && xr.Depth != prevDepth);
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, leaving the reader on whatever
            // follows, which a parent parser then inspects.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Content left after the root is recorded as not fully parsed, and an exception thrown
        /// during parsing is added to the same collection; ThrowExceptionsIfAny runs before the
        /// value is returned.
        /// </summary>
        public static _ehkType Deserialize(System.IO.Stream sr, string path = null)
        {
            using(obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(
                sr, null, path))
            {
                _ehkType value = null;
                try
                {
                    value = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return value;
            }
        }
        public static _ehkType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static _ehkType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }
        /// <summary>
        /// The file is copied into memory asynchronously, but parsing itself runs synchronously on
        /// the in-memory copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<_ehkType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                // Rewinds after the copy; without it the reader would start at the end of the
                // stream and find nothing.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
            // Lets a parent parser test whether the current node starts this type: true only on a
            // start element whose local name and namespace both match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0)
        {
            // calledFromDerived suppresses the before and after context hooks, so a derived class
            // that calls this method runs them only once itself.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ehk");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ehk" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            this.ValidatePriloha(ctx, path);
            this.ValidateInt_pril(ctx, path);
            this.ValidateTyp_s_ehk(ctx, path);
            this.ValidateSpec_syst(ctx, path);
            this.ValidateKod_k_c(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    	}
        public void ValidatePriloha(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
            if (this.priloha != null)
            {
                // The child is validated non-anonymously, so its own segment is not indexed; a
                // null path contributes no leading slash here.
                this.priloha.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}priloha", false, false, 0);
            }
            else
            {
                // Unlike the line above, a null path is concatenated as empty, so the violation
                // path starts with "/".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}priloha", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1506 });
            }
		}
        
        public void ValidateInt_pril(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
            // The list is optional, so null or empty adds no violation; each item gets a 1-based
            // position in its path and a 0-based index argument.
            if (this.int_pril != null && this.int_pril.Count() > 0)
            {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable o in this.int_pril)
                {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}int_pril[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
		}
        
        public void ValidateTyp_s_ehk(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
            if (this.typ_s_ehk != null)
            {
                // The comparison is exact and case-sensitive, so "i" or " I" is reported as an
                // Enumeration violation with the allowed values and the actual value.
                object[] allowedValues = new object[] { "I", "S", "P" };
                if (!allowedValues.Contains(this.typ_s_ehk ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_s_ehk]", "Enumeration", "new []{\"I\", \"S\", \"P\"}", this.typ_s_ehk, this.typ_s_ehk ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2780 });
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_s_ehk]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2780 });
            }
		}
        
        public void ValidateSpec_syst(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
            // Only presence is checked; any non-null string, including an empty one, passes.
            if (this.spec_syst != null)
            {
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spec_syst]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2789 });
            }
		}
        
        public void ValidateKod_k_c(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
            if (this.kod_k_c != null)
            {
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod_k_c]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2790 });
            }
		}
        
        /// <summary>
        /// Backing field for priloha.
        /// </summary>
        protected priloha _priloha;
        /// <summary>priloha (ds032002:priloha)</summary>
        [obvaRel.Util.FieldAttribute(Label = "priloha", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ehkType:priloha", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public priloha priloha
        {
            get
            {
                
                return this._priloha;
                
            }
            set
            {
                // Reference comparison: assigning the same instance again raises no notification.
                if (value != this._priloha)
                {
                    this._priloha = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected System.ComponentModel.BindingList<int_pril> _int_pril;
        /// <summary>příloha (ds032002:int_pril[])</summary>
        [obvaRel.Util.FieldAttribute(Label = "int_pril", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ehkType:int_pril", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public System.ComponentModel.BindingList<int_pril> int_pril
        {
            get
            {
                
                return this._int_pril;
                
            }
            set
            {
                if (value != this._int_pril)
                {
                    this._int_pril = value;
                    // A ListChanged handler is attached to the new list so that later changes
                    // behave like the initial assignment.
                    System.ComponentModel.ListChangedEventHandler listChangedHandler = null;
                    if (value != null)
                    {
                        // Items already in the list are given this object as parent before the
                        // handler is attached.
                        foreach(int_pril o1 in value)
                        {
                            o1.__Parent = this;
                        }
                        this.int_pril.ListChanged += listChangedHandler ?? (listChangedHandler = (sender, e) => {
                            // Only ItemAdded events set the parent, and null items are skipped;
                            // every list change, including removals, notifies the tree listener
                            // under the name int_pril.
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded &&
                                value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("int_pril"));
                        });
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _typ_s_ehk;
        /// <summary>typ SEHK (ds032002:typ_s_ehk)</summary>
        [obvaRel.Util.FieldAttribute(Label = "typ_s_ehk", Enumeration = new string[] { "I", "S", "P" }, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ehkType:typ_s_ehk", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string typ_s_ehk
        {
            get
            {
                
                return this._typ_s_ehk;
                
            }
            set
            {
                // String inequality compares text, so setting an equal string raises no
                // notification.
                if (value != this._typ_s_ehk)
                {
                    this._typ_s_ehk = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _spec_syst;
        /// <summary>Specifikace IS (ds032002:spec_syst)</summary>
        [obvaRel.Util.FieldAttribute(Label = "spec_syst", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ehkType:spec_syst", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string spec_syst
        {
            get
            {
                
                return this._spec_syst;
                
            }
            set
            {
                if (value != this._spec_syst)
                {
                    this._spec_syst = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _kod_k_c;
        /// <summary>Číslo kontrolních médií (ds032002:kod_k_c)</summary>
        [obvaRel.Util.FieldAttribute(Label = "kod_k_c", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ehkType:kod_k_c", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string kod_k_c
        {
            get
            {
                
                return this._kod_k_c;
                
            }
            set
            {
                if (value != this._kod_k_c)
                {
                    this._kod_k_c = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Set by the owning object's setters; excluded from XML serialization and from data
        /// mapping by the attributes on __Parent.
        /// </summary>
        private object parent;
        /// <summary>A navigation to parent element (ds032002:_ehkType:__Parent)</summary>
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ehkType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent { get => this.parent; set => this.parent = value; }
        public _ehkType CopyTo(_ehkType dest, MappingContext ctx)
        {
            // If dest was already filled in this context, it is returned at once, so cycles and
            // shared references are copied only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The destination child comes from the context, and a null source priloha makes the
            // destination null as well.
            if (this.priloha != null) dest.priloha = this.priloha.CopyTo(ctx.GetInstance<priloha>(this.priloha), ctx);
            else dest.priloha = null;
            // Unlike priloha, a null or empty source list leaves dest.int_pril unchanged rather
            // than clearing it.
            if (this.int_pril != null && this.int_pril.Any())
                dest.int_pril = this.int_pril.Select(o => o.CopyTo(ctx.GetInstance<int_pril>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }        
        /// <summary>
        /// A deep copy made into a new default instance with a fresh context.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _ehkType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the three attribute strings through the setters, so dest raises
        /// notifications for any value that differs.
        /// </summary>
        public _ehkType CopyToAtomic(_ehkType dest)
        {
            dest.typ_s_ehk = this.typ_s_ehk;
            dest.spec_syst = this.spec_syst;
            dest.kod_k_c = this.kod_k_c;
            return dest;
        }
        public override string ToString()
        {
            // Empty parts are dropped before joining; with priloha and int_pril null, typ_s_ehk
            // "I", spec_syst "X" and kod_k_c null, the result is "I, X".
            return (new string[] {
                $"{this.priloha}",
                this.int_pril != null ? this.int_pril.Select(o => $"{o}").Join(", ") : "",
                this.typ_s_ehk ?? "", 
                this.spec_syst ?? "", 
                this.kod_k_c ?? ""
            }).Where(o => o != "").Join(", ");
        }
        /// <summary>Converts this object to a node which can be displayed in tree</summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
        {
            // The context maps objects to nodes already built; on a repeat visit the existing
            // node's children are reused instead of recursing, which stops cycles.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_ehkType" };
            
            obvaRel.Xsd.Node tn;
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            
            ctx.AddNode(this, _n);
            // Attribute nodes are added even when the value is null: Value shows "" while ValueObj
            // stays null.
            _n.Add(new obvaRel.Xsd.Node(){ Name = "typ_s_ehk", Label="typ_s_ehk", Value = this.typ_s_ehk ?? "", ValueObj = this.typ_s_ehk, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node(){ Name = "spec_syst", Label="spec_syst", Value = this.spec_syst ?? "", ValueObj = this.spec_syst, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node(){ Name = "kod_k_c", Label="kod_k_c", Value = this.kod_k_c ?? "", ValueObj = this.kod_k_c, MinOccurs = 1, MaxOccurs = 1 });
            if (this.priloha != null) _n.Add(this.priloha.ToNode(new obvaRel.Xsd.Node() { Name = "priloha", Label="priloha", ValueObj = this.priloha, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (this.int_pril != null)
            {
                int __ix = 0;
                // Items that are not ITree are skipped, and __ix counts only the items that are
                // added.
                foreach(obvaRel.Xsd.ITree o in this.int_pril.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = "int_pril", Label="int_pril", ValueObj = o, Index = __ix, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                    __ix++;
                }
            }
            // ValueObj is set last, replacing whatever the caller put on a node it passed in.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 108
