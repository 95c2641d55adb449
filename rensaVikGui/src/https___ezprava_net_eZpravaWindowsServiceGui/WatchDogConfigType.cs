/*
 * Holds a configuration made of two bindable lists, EmailAddressType items and
 * WatchDogConnectionConfigType items, and moves it between XML, validation, a display Node tree
 * and a separate WatchDogConfig model. Serialize writes every Emails item before every Servers
 * item, and Deserialize reads them back in that same order, so the two must change together. Both
 * list setters stamp each item's __Parent with this object and hook ListChanged, so later
 * additions get the parent too and listeners hear of each list change. The CopyTo overloads and
 * Clone share a MappingContext that tracks instances already seen.
 */
namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
    using System;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using System.Linq;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using MappingContext = rensaVik.MappingContext;
    using obvaRel.Crypto;
    using Schema = System.ComponentModel.DataAnnotations.Schema;
    using FieldAttribute = obvaRel.Util.FieldAttribute;
    
    
    [Field(NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:WatchDogConfigType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class WatchDogConfigType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable {
        /// <remarks/>
        public WatchDogConfigType() {
            // Assigning through the setters, not the fields, gives the empty lists their parent
            // stamping and ListChanged hooks from the start.
            this.Emails = new BindingList<EmailAddressType>();
            this.Servers = new BindingList<WatchDogConnectionConfigType>();
            this.InitDefaults();
        }
        
        /// <remarks/>
        public WatchDogConfigType(bool initDefaults) {
                // Unlike the parameterless constructor, this one leaves both lists null;
                // Serialize, Validate, ToNode and ToString all guard against that.
                if(initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }
        
        private PropertyChangedEventHandler _propertyChanged;
        
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler oldHandler;
                PropertyChangedEventHandler curHandler = this._propertyChanged;
                // The compare-exchange loop retries when another thread swapped the delegate
                // between the read and the exchange, so no subscription is lost without a lock.
                do {
                    oldHandler = curHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) Delegate.Combine(oldHandler, value);
                    curHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, oldHandler);
                } while(curHandler != oldHandler);
            }
            remove {
                PropertyChangedEventHandler oldHandler;
                PropertyChangedEventHandler curHandler = this._propertyChanged;
                do {
                    oldHandler = curHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) Delegate.Remove(oldHandler, value);
                    curHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, oldHandler);
                } while(curHandler != oldHandler);
            }
        }
    
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try {
                        // A throwing handler is traced and swallowed, so it cannot stop
                        // NotifyListener below from running.
                        if(this._propertyChanged != null) this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                } catch (Exception ex) {
                        Trace.WriteLine(ex.ToString());
                }
                // NotifyListener runs on every notification, even when no PropertyChanged handler
                // is attached.
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
         }
    
        protected BindingList<EmailAddressType> _Emails;
        protected BindingList<WatchDogConnectionConfigType> _Servers;
        
        /// <remarks/>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            
            // Writes only the child elements; SerializeAsElement supplies the enclosing element.
            INativeSerializable tmp;
            
            if(this.Emails != null) {
                foreach (var item in this.Emails) {
                    tmp = item;
                    xw.WriteSerializableElement(tmp, "Emails", "https://ezprava.net/eZpravaWindowsServiceGui");
                }
            }
            if(this.Servers != null) {
                foreach (var item in this.Servers) {
                    tmp = item;
                    xw.WriteSerializableElement(tmp, "Servers", "https://ezprava.net/eZpravaWindowsServiceGui");
                }
            }
        }
        
        /// <remarks/>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("WatchDogConfigType", "https://ezprava.net/eZpravaWindowsServiceGui");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <remarks/>
        public static WatchDogConfigType Deserialize(XmlReaderEx xr) {
            var ret = new WatchDogConfigType();
            
            // For an empty element the lists stay as the empty ones the constructor made, and the
            // Read below steps past the element.
            if(!xr.IsEmptyElement) {
                
                int startDepth = xr.Depth;
                xr.ObjectParsingStart(ret);
                
                // Moves off the start tag onto the first child node.
                xr.Read();
                
                var _g_Emails = new System.ComponentModel.BindingList<EmailAddressType>();
                // Stops at the first node that is not an Emails start tag in this namespace, so an
                // Emails element appearing after a Servers element is not collected here.
                while(EmailAddressType.CanDeserialize(xr, "Emails", "https://ezprava.net/eZpravaWindowsServiceGui")) {
                    _g_Emails.Add(EmailAddressType.Deserialize(xr));
                }
                
                // Assigned through the setter so each deserialized item gets this object as
                // __Parent.
                ret.Emails = _g_Emails;
                var _g_Servers = new System.ComponentModel.BindingList<WatchDogConnectionConfigType>();
                while(WatchDogConnectionConfigType.CanDeserialize(xr, "Servers", "https://ezprava.net/eZpravaWindowsServiceGui")) {
                    _g_Servers.Add(WatchDogConnectionConfigType.Deserialize(xr));
                }
                
                ret.Servers = _g_Servers;
                
                // Unknown trailing children are skipped by reading until the depth returns to the
                // start depth, which lands on this element's end tag; with startDepth 2, a stray
                // child at depth 3 and its content are passed over.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while(xr.Read()) {
                        if(xr.Depth == startDepth)
                            break;
                    }
                }
            } else xr.ObjectParsingStart(ret);
            
            // Consumes the end tag, or the empty element, leaving the reader on whatever follows
            // this element.
            xr.Read();
            
            xr.ObjectParsingEnd(ret);
            
            return ret;
        }
        
        /// <remarks/>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Only a start tag matches; end tags and text with the same name are rejected.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <remarks/>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            
            // A derived class passing calledFromDerived true keeps OnBeforeValidate and
            // ctx.Validate from running twice for one object.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateEmails(ctx, path);
            this.ValidateServers(ctx, path);
            
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <remarks/>
        public void ValidateEmails(ValidationContext ctx, string path = null) {
            if(Emails != null && Emails.Count() > 0) {
                int _i = 0;
                foreach(var item in Emails) {
                    // Paths are 1-based while index is 0-based: with path "root", the second email
                    // is validated at "root/Q{ns}Emails[2]" with index 1.
                    item.Validate(ctx, (path == null ? "" : path+"/") + "Q{https://ezprava.net/eZpravaWindowsServiceGui}Emails" + "[" + (_i + 1) + "]", false, index: _i);
                    _i++;
                }
            }
        }
        
        /// <remarks/>
        public void ValidateServers(ValidationContext ctx, string path = null) {
            if(Servers != null && Servers.Count() > 0) {
                int _i = 0;
                foreach(var item in Servers) {
                    item.Validate(ctx, (path == null ? "" : path+"/") + "Q{https://ezprava.net/eZpravaWindowsServiceGui}Servers" + "[" + (_i + 1) + "]", false, index: _i);
                    _i++;
                }
            }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "Email pro zaslání notifikace")]
        [Field(Label="Email pro zaslání notifikace", Optional=true, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:WatchDogConfigType:Emails", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public BindingList<EmailAddressType> Emails {
            get {
                return this._Emails;
            }
            set {
                // Reference comparison, so assigning the list already held does nothing and raises
                // no notification.
                if((this._Emails != value)) {
                    this._Emails = value;
                    if(value != null) {
                        foreach(EmailAddressType __o in value){
                            __o.__Parent = this;
                        }
                        // Every list change reaches NotifyListener, but only ItemAdded with a
                        // non-null item also stamps the parent.
                        value.ListChanged += (sender, e) => {
                            if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("Emails"));
                        };
                    }
                    // CallerMemberName fills in "Emails" here.
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [Field(Label="Server v roli hlídacího psa", Optional=true, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:WatchDogConfigType:Servers", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Server v roli hlídacího psa")]
        public BindingList<WatchDogConnectionConfigType> Servers {
            get {
                return this._Servers;
            }
            set {
                if((this._Servers != value)) {
                    this._Servers = value;
                    if(value != null) {
                        foreach(WatchDogConnectionConfigType __o in value){
                            __o.__Parent = this;
                        }
                        value.ListChanged += (sender, e) => {
                            if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("Servers"));
                        };
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Set by whichever container holds this object, through its list setters; the attributes
        /// keep it out of XML and entity mapping.
        /// </summary>
        private object _parent;
        [Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [Field(Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:WatchDogConfigType:__Parent")]
        public object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }
        public WatchDogConfigType CopyFrom(WatchDogConfig src) {
        
            // A null source list leaves this object's list as it was; otherwise each item becomes
            // a new EmailAddressType filled by its own CopyFrom.
            if(src.Emails != null) this.Emails = (from o in src.Emails select new EmailAddressType().CopyFrom(o)).ToBindingList();
            if(src.Servers != null) this.Servers = (from o in src.Servers select new WatchDogConnectionConfigType().CopyFrom(o)).ToBindingList();
            return this;
        }
        
        public WatchDogConfig CopyTo(WatchDogConfig dest, MappingContext ctx) {
            
            // An empty or null source list clears the destination list in place rather than
            // replacing it; each item's target comes from ctx.GetInstance, so an item mapped
            // earlier reuses the same instance.
            if(Emails != null && Emails.Any()) dest.Emails = (from o in Emails select o.CopyTo(ctx.GetInstance<EmailAddress>(o), ctx)).ToBindingList();
            else if(dest.Emails != null) dest.Emails.Clear();
            if(Servers != null && Servers.Any()) dest.Servers = (from o in Servers select o.CopyTo(ctx.GetInstance<WatchDogConnectionConfig>(o), ctx)).ToBindingList();
            else if(dest.Servers != null) dest.Servers.Clear();
            
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Returns dest unchanged, since this class has only list members and nothing scalar to
        /// copy.
        /// </summary>
        public WatchDogConfig CopyToAtomic(WatchDogConfig dest) {
            return dest;
        }
        public WatchDogConfigType CopyTo(WatchDogConfigType dest, MappingContext ctx) {
            
            // When Add reports dest as already present, the copy returns at once, which ends
            // recursion on cyclic graphs.
            if(!ctx.DestInstances.Add(dest))  return dest;
            
            if(Emails != null && Emails.Any()) dest.Emails = (from o in Emails select o.CopyTo(ctx.GetInstance<EmailAddressType>(o), ctx)).ToBindingList();
            // Unlike the WatchDogConfig overload, an empty or null source leaves dest's lists
            // untouched instead of clearing them.
            if(Servers != null && Servers.Any()) dest.Servers = (from o in Servers select o.CopyTo(ctx.GetInstance<WatchDogConnectionConfigType>(o), ctx)).ToBindingList();
            
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh MappingContext makes each Clone an independent copy, with list items copied
            // through their own CopyTo.
            return this.CopyTo(new WatchDogConfigType(), new MappingContext());
        }
        
        public WatchDogConfigType CopyToAtomic(WatchDogConfigType dest) {
            return dest;
        }
        public override string ToString() {
            // string.Concat turns a null item into an empty string and empty parts are dropped:
            // two emails "a" and "b" with no servers give "a, b".
            return (new [] {(Emails == null ? "" : Emails.Select(o => string.Concat(o)).Join(", ")), (Servers == null ? "" : Servers.Select(o => string.Concat(o)).Join(", "))}.Where(o => o != "")).Join(", ");
        }
        
        /// <remarks/>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) {
                _n = new Node() {Name = "WatchDogConfigType"};
            }
            Node other;
            // If this object already has a node in ctx, its children are copied from that node
            // rather than walked again, so cycles end here.
            if(ctx.TryGetNode(this, out other)) {
                _n.AddChildrenFromTypeNode(other);
                return _n;
            }
            // Registered before the children are visited, so a child that refers back to this
            // object takes the branch above.
            ctx.AddNode(this, _n);
            if(Emails != null){
                int _i = 0;
                // OfType skips null items and any that do not implement ITree, and _i counts only
                // the items kept.
                foreach(ITree item in Emails.OfType<ITree>()) {
                    _n.Add(item.ToNode(new Node() {Name = "Emails", Label = "Email pro zaslání notifikace", ValueObj = item, Index = _i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    _i = _i + 1;
                }
            }
            if(Servers != null){
                int _i = 0;
                foreach(ITree item in Servers.OfType<ITree>()) {
                    _n.Add(item.ToNode(new Node() {Name = "Servers", Label = "Server v roli hlídacího psa", ValueObj = item, Index = _i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    _i = _i + 1;
                }
            }
            // ValueObj is set last, after the children have been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
