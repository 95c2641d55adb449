/*
 * Holds an XML-bound record of an access-control decision: an optional Deny flag and a list of
 * IdentityType entries. The instance can be written to XML, read back from a reader, stream,
 * string or file, validated, deep-copied and turned into a Node tree. Writes to Deny or Identity
 * raise PropertyChanged and NotifyListener, and the Identity setter makes each list item point
 * back to this object through __Parent. The reader expects Deny before any Identity elements, the
 * same order that Serialize writes them.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using obvaRel.Util;

namespace obvaRel.Xsd.https___ezprava_net_xsd {
    [Field(
        NodeUri = "https://belrolix.net/xsd:AccessControlActionType",
        XsdFile = @"C:\git\belrolix\obvaRel.Xsd\src\VersionedDocument\generated\obvaRel.Xsd.xsd"
    )]
    public class AccessControlActionType : INativeSerializable, 
        IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        public AccessControlActionType()
        {
            this.InitDefaults();
        }
        
        public AccessControlActionType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
        }
        
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// The add and remove accessors update the delegate without a lock. Each loop builds a new
        /// combined delegate and swaps it in only if the field still holds the value that was read.
        /// If another thread changed the field in between, the loop retries.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged  {
            add {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler assumedHandler;
                do
                {
                    assumedHandler = handler;
                    PropertyChangedEventHandler newHandlerValue = (PropertyChangedEventHandler)Delegate.Combine(assumedHandler, value);
                    handler = Interlocked.CompareExchange(ref this.propertyChanged, newHandlerValue, assumedHandler);
                } while (handler != assumedHandler);
            }
            remove {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler assumedHandler;
                do
                {
                    assumedHandler = handler;
                    PropertyChangedEventHandler newHandlerValue = (PropertyChangedEventHandler)Delegate.Remove(assumedHandler, value);
                    handler = Interlocked.CompareExchange(ref this.propertyChanged, newHandlerValue, assumedHandler);
                } while (handler != assumedHandler);
            }
        }
        
        /// <summary>
        /// A handler that throws is caught and traced, so NotifyListener still runs and the setter
        /// that called this method does not fail.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                
                if (this.propertyChanged != null)
                    this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(XmlWriter xw)
        {
            
            // Deny is written first and each Identity after it, in list order. Deserialize relies
            // on this order, so swapping these steps would break round-tripping.
            xw.WriteElement(this.Deny, "Deny" ,"https://belrolix.net/xsd");
            if (this.Identity != null)
            {
                foreach (INativeSerializable instance in this.Identity) {
                    xw.WriteSerializableElement(instance, "Identity" ,"https://belrolix.net/xsd");
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("AccessControlActionType", "https://belrolix.net/xsd");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be positioned on this type's start element. When it returns, the reader
        /// has moved past the element's end tag (or past an empty element), so a parent can go on
        /// to read the next sibling.
        /// </summary>
        public static AccessControlActionType Deserialize(XmlReaderEx xr)
        {
            AccessControlActionType o = new AccessControlActionType();
            {
                
                if (!xr.IsEmptyElement)
                {
                    var depth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    
                    // Deny is optional and is read only when it is the first child. A Deny that
                    // comes after an Identity would not be bound here.
                    if (xr.IsElement("Deny", "https://belrolix.net/xsd"))
                    {
                        xr.Try(() => o.Deny = xr.ReadElementContentAsBoolean());
                    }
                    BindingList<IdentityType> identity = new BindingList<IdentityType>();
                    // Identity elements are read as long as the current node is an Identity start
                    // element. For example, with two Identity children followed by the end tag,
                    // the loop adds two items and stops on the end tag.
                    while (IdentityType.CanDeserialize(xr, "Identity" ,"https://belrolix.net/xsd")) {
                        identity.Add(IdentityType.Deserialize(xr));
                    }
                    o.Identity = identity;
                    // Any unknown children left over are skipped by reading until the reader is
                    // back at the starting depth, which is the element's end tag.
                    if (xr.NodeType != XmlNodeType.EndElement)
                        while (xr.Read() && xr.Depth != depth);
                }
                else
                    xr.ObjectParsingStart(o);
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
        }
        
        /// <summary>
        /// Parse errors, and input left over after the root element, are collected on the reader
        /// instead of being thrown at once. ThrowExceptionsIfAny then reports them together.
        /// </summary>
        public static AccessControlActionType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, path: path))
            {
                var o = (AccessControlActionType) null;
                try
                { o = AccessControlActionType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); }
                catch (Exception ex)
                { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static AccessControlActionType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static AccessControlActionType DeserializeFromFile(string path)
        {
            using (var fr = System.IO.File.OpenRead(path))
            {
                return Deserialize(fr);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<AccessControlActionType> DeserializeFromFileAsync(string path)
        {
            using (var xr = new MemoryStream())
            {
                using (var fr = System.IO.File.OpenRead(path))
                    await fr.CopyToAsync(xr);
                xr.Position = 0;
                return AccessControlActionType.Deserialize(xr);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only when the current node is a start element whose local name and namespace
            // both match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
    
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{https://belrolix.net/xsd}AccessControlAction");
                path = (path != null ? path + "/" : "") + "Q{https://belrolix.net/xsd}AccessControlAction" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            
            ValidateDeny(ctx, path);
            ValidateIdentity(ctx, path);
            
        
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        protected System.Nullable<bool> _Deny;
        [Field(
            Label = @"Deny",
            Optional = true,
            NodeUri = "https://belrolix.net/xsd:AccessControlActionType:Deny"
        )]
        public System.Nullable<bool> Deny
        {
            get {
                return this._Deny;
            } 
            set {
                // The event is raised only on a real change. Going from null to false counts as a
                // change.
                if (value != this._Deny)
                {
                    this._Deny = value;
                    this.NotifyPropertyChanged("Deny");
                }
            }
        }
        
        public void ValidateDeny(ValidationContext ctx, string path = null)
        {
            if (this.Deny != null)
            {
            }
        }
        
        protected BindingList<IdentityType> _Identity;
        [Field(
            Label = @"Identity",
            Optional = true,
            NodeUri = "https://belrolix.net/xsd:AccessControlActionType:Identity"
        )]
        public BindingList<IdentityType> Identity
        {
            get {
                // Reading the property never gives null. The first read creates an empty list
                // through the setter, so the list gets the ListChanged hook and PropertyChanged
                // fires for "Identity".
                return this._Identity ?? (this.Identity = new BindingList<IdentityType>());
            } 
            set {
                if (value != this._Identity)
                {
                    this._Identity = value;
                    if (value != null) {
                        // Items already in the assigned list get their parent link here. Items
                        // added later get it from the ListChanged handler below.
                        foreach (var o in value)
                            o.__Parent = this;
                        this.Identity.ListChanged += (sender, e) => {
                            // Only ItemAdded sets __Parent, and null items are skipped. Every list
                            // change also calls NotifyListener for "Identity".
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                                value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("Identity"));
                        };
                    }
                    this.NotifyPropertyChanged("Identity");
                }
            }
        }
        
        public void ValidateIdentity(ValidationContext ctx, string path = null)
        {
            if (this.Identity != null && this.Identity.Count() > 0)
            {
                var index = 0;
                foreach (var instance in this.Identity) {
                    // Each item is validated with an explicit 1-based path step such as
                    // "Identity[2]" for index 1, and is passed anonymous: false so the item does
                    // not build its own step.
                    instance.Validate(ctx, (path != null ? path + "/" : "") + "Q{https://belrolix.net/xsd}Identity[" + (index + 1) + "]", anonymous: false, calledFromDerived: false, index: index);
                    index++;
                }
            }
        }
        
        /// <summary>
        /// Deny is copied by value. Each Identity item is copied into an instance supplied by the
        /// mapping context, so the target list holds new objects. An empty source list clears the
        /// destination list.
        /// </summary>
        public AccessControlActionType CopyTo(AccessControlActionType dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            if (this.Identity != null && this.Identity.Any())
                dest.Identity = this.Identity.Select(o => o.CopyTo(ctx.GetInstance<IdentityType>(o), ctx)).ToBindingList();
            else if (dest.Identity != null)
                dest.Identity.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // A fresh MappingContext is used for each clone, so no instances are shared with
            // earlier copies.
            return CopyTo(new AccessControlActionType(), new MappingContext());
        }
        
        public AccessControlActionType CopyToAtomic(AccessControlActionType dest)
        {
            dest.Deny = Deny;
            return dest;
        }
        
        private object __parent;
        [Field(
            Required = true,
            Optional = false,
            NodeUri = "https://belrolix.net/xsd:AccessControlActionType:__Parent"
        )]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
            get => __parent;
            set => __parent = value;
        }
        
        public override string ToString()
        {
            // Empty parts are dropped before joining. For example, Deny true with identities "a"
            // and "b" gives "Deny, a, b", and Deny null with no identities gives "".
            return new string[] { (this.Deny == true ? "Deny" : ""), (this.Identity == null ? "" : this.Identity.Select(o => $"{o}").Join(", ")) }.Where(o => o != "").Join(", ");
        }
        
        public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            Node result;
            // If the map already holds a node for this object, that node is returned and no
            // duplicate is built.
            if (ctx.TryGetNode(this, out result))
                return result;
            if (_n == null) _n = new Node { Name = "AccessControlActionType" };
            {
                int index;
                _n.Add(new Node {
                    Name = "Deny"
                    , Label = "Deny"
                    , Value = this.Deny == true ? "Ano" : "Ne"
                    , ValueObj = this.Deny == true ? "Ano" : "Ne"
                    , MinOccurs = 0
                    , MaxOccurs = 1
                });
                if (this.Identity != null)
                {
                    index = 0;
                    // Only items that implement ITree are added. The index counts those added
                    // items starting at 0, unlike the 1-based index used in validation paths.
                    foreach (var instance in this.Identity.OfType<ITree>()) {
                        _n.Add(instance.ToNode(new Node {
                            Name = "Identity"
                            , Label = "Identity"
                            , ValueObj = instance
                            , Index = index
                            , MinOccurs = 0
                            , MaxOccurs = Int32.MaxValue
                        }, ctx));
                        index++;
                    }
                }
            }
            _n.ValueObj = this;
            // The node is recorded in the map before it is returned, so later calls with the same
            // object return this node.
            return ctx.AddNode(this, _n);
        }
        
        
        public void AddToDigraph(StringBuilder sb, string id)
        {
            // Writes a single diamond-shaped graph node whose label is Summary.
            sb.AppendLine($@"{id}[shape=diamond,label=""{Summary}""]");
        }

        /// <summary>
        /// Each certificate's address is the first eight characters of its simple name, or the
        /// whole name when it is shorter. Deny
        /// is left unset, so Summary reports the result as "grant".
        /// </summary>
        public static AccessControlActionType FromCerts(params X509Certificate2[] certs) {
            // An empty certificate array gives an empty Identity list.
            return new AccessControlActionType {
                Identity = certs.Select(
                    cert => new IdentityType {
                        Address = new string(cert.GetNameInfo(X509NameType.SimpleName, false).Take(8).ToArray())
                    }
                ).ToBindingList()
            };
        }
        /// <summary>
        /// For example, Deny null with addresses "abc" and "def" gives "grant abc, def". With no
        /// identities the result is "grant " with a trailing space.
        /// </summary>
        public string Summary => (Deny == true ? "deny" : "grant") + " " + Identity.Select(o => o.Address).Join(", ");
    }
}
