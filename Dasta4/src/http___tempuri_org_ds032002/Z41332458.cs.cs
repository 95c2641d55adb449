/*
 * Maps one XML element type of the ds032002 namespace to a bindable object tree with an oznaceni
 * attribute, one required priloha child and any number of int_pril children. Deserialize reads the
 * attributes, then priloha, then the run of int_pril children, and records problems on the reader
 * instead of stopping at the first one. Serialize writes the same members back in the same order.
 * Property setters link children back through __Parent and raise change notifications, which also
 * reach TreeExtensions.NotifyListener. Validate, CopyTo and ToNode walk the same three members,
 * and CopyTo and ToNode use a context so that shared or already visited instances are handled
 * once.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4.http___tempuri_org_ds032002 {
    [Field(NodeUri="http://tempuri.org/ds032002:_lphsbType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _lphsbType: INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors swap it without
        /// locks.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        protected priloha _priloha;
        protected System.ComponentModel.BindingList<int_pril> _int_pril;
        protected string _oznaceni;
        /// <summary>
        /// A new instance starts with an empty int_pril list and, through InitDefaults, a fresh
        /// priloha, so it already serializes a priloha child.
        /// </summary>
        public _lphsbType() {
            this.int_pril=new System.ComponentModel.BindingList<int_pril>();
            InitDefaults();
        }
        /// <summary>
        /// With false, both priloha and int_pril stay null; even with true, int_pril is not created
        /// here.
        /// </summary>
        public _lphsbType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        public virtual void InitDefaults() {
            this.priloha=new priloha();
        }
        public event PropertyChangedEventHandler PropertyChanged {
            // Builds the combined delegate from a snapshot and stores it only if the field still
            // holds that snapshot; otherwise it retries with the newer value, so concurrent
            // subscribers cannot overwrite each other.
            add {PropertyChangedEventHandler d;
                PropertyChangedEventHandler b=_propertyChanged;
                do {
                    d=b;
                    PropertyChangedEventHandler e=(PropertyChangedEventHandler)System.Delegate.Combine(d, value);
                    b=System.Threading.Interlocked.CompareExchange(ref _propertyChanged, e, d);
                } while (b!=d);
            }
            // Same compare-and-retry loop as add, using Delegate.Remove.
            remove {PropertyChangedEventHandler d;
                PropertyChangedEventHandler b=_propertyChanged;
                do {
                    d=b;
                    PropertyChangedEventHandler e=(PropertyChangedEventHandler)System.Delegate.Remove(d, value);
                    b=System.Threading.Interlocked.CompareExchange(ref _propertyChanged, e, d);
                } while (b!=d);
            }
        }
        /// <summary>
        /// A handler that throws is only traced, so the tree listener below is still notified.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
            try {
                if (_propertyChanged!=null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes only the content; the caller supplies the enclosing element, as
        /// SerializeAsElement does. The priloha-then-int_pril order is the order Deserialize
        /// expects.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, oznaceni, @"oznaceni", "");
            XmlUtil.WriteSerializableElement(xw, this.priloha, @"priloha", "http://tempuri.org/ds032002");
            if (this.int_pril!=null) {
                foreach (INativeSerializable o in this.int_pril) {
                    XmlUtil.WriteSerializableElement(xw, o, @"int_pril", "http://tempuri.org/ds032002");
                }
            }
        }
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_lphsbType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// matching end tag.
        /// </summary>
        public static _lphsbType Deserialize(XmlReaderEx xr) {
            // Because the default constructor is used, a missing priloha child leaves the default
            // priloha in place rather than null.
            var o=new _lphsbType();
            if (xr.MoveToFirstAttribute()) {
                var allowedAttrs=new HashSet<string> {
                    ":oznaceni",
                };
                do {
                    // Keys are built as namespace plus ":" plus local name, so an unqualified
                    // oznaceni gives ":oznaceni". Namespace declarations and xsi attributes are
                    // skipped, and any other attribute is recorded as an error while parsing
                    // continues.
                    if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance"
                        && !allowedAttrs.Contains(xr.NamespaceURI+":"+xr.LocalName)
                    ) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2765 });
                } while (xr.MoveToNextAttribute());
            }
            if (xr.MoveToAttribute("oznaceni", "")) xr.Try(() => o.oznaceni=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2771);
            // Returns from the attributes to the element so that IsEmptyElement describes the
            // element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The depth is saved so that unexpected content can be skipped up to this
                // element's end tag.
                int d=xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002")) o.priloha=priloha.Deserialize(xr);
                var list=new System.ComponentModel.BindingList<int_pril>();
                // Consumes consecutive int_pril elements; each Deserialize call moves past its
                // element, and the loop stops at the first node that is not one.
                while (Dasta4.http___tempuri_org_ds032002.int_pril.CanDeserialize(xr, "int_pril", "http://tempuri.org/ds032002")) {
                    list.Add(Dasta4.http___tempuri_org_ds032002.int_pril.Deserialize(xr));
                }
                // Assigning through the setter sets __Parent on every item and attaches the
                // list-change handler.
                o.int_pril=list;
                // Anything left before the end tag is recorded once, and the reader then skips
                // until it comes back to depth d.
                if (xr.NodeType!=System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2765 });
                    while (xr.Read() && xr.Depth!=d) {}
                }
            } else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element itself.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Content after the root element and any thrown exception are recorded on the reader, then
        /// passed to ThrowExceptionsIfAny before the result is returned.
        /// </summary>
        public static _lphsbType Deserialize(Stream sr, string path=null) {
            using (var xr=XmlReaderEx.Create(sr, null, path)) {
                var ret=default(_lphsbType);
                try {
                    ret=Dasta4.http___tempuri_org_ds032002._lphsbType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed as a stream.
        /// </summary>
        public static _lphsbType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static _lphsbType DeserializeFromFile(string path) {
            using (var file=File.OpenRead(path)) {
                return Deserialize(file);
            }
        }
        /// <summary>
        /// Only the file copy is asynchronous; parsing runs synchronously on the in-memory copy.
        /// </summary>
        public static async Task<_lphsbType> DeserializeFromFileAsync(string path) {
            using (var ms=new MemoryStream()) {
                using (var file=File.OpenRead(path)) {
                    await file.CopyToAsync(ms);
                }
                ms.Position=0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI==ns) && (xr.LocalName==localName) && (xr.NodeType==XmlNodeType.Element));
        }
        /// <summary>
        /// When anonymous, the path segment is lphsb with a position taken from the context; for
        /// example, if the counter returns 2, the segment is lphsb[3]. calledFromDerived skips the
        /// before and after hooks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? @index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                @index=ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lphsb");
                path=(path==null ? "" : path+"/")+@"Q{http://tempuri.org/ds032002}lphsb" + (@index.HasValue ? "["+(@index+1)+"]" : "");
            }
            ValidatePriloha(ctx, path);
            ValidateInt_pril(ctx, path);
            ValidateOznaceni(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidatePriloha(ValidationContext ctx, string path=null) {
            if (this.priloha!=null) {
                // A null priloha is a Required violation; otherwise the child is validated with
                // its own path segment and anonymous set to false.
                this.priloha.Validate(ctx, (path==null ? "" : path+"/")+@"Q{http://tempuri.org/ds032002}priloha", false);
            } else ctx.AddViolation(new SchemaViolation(path+@"/Q{http://tempuri.org/ds032002}priloha", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=1506 });
        }
        /// <summary>
        /// Children get one-based positions, such as int_pril[1] and int_pril[2]; a null or empty
        /// list is not a violation.
        /// </summary>
        public void ValidateInt_pril(ValidationContext ctx, string path=null) {
            if (this.int_pril!=null && this.int_pril.Count()>0) {
                var ix=0;
                foreach (IValidatable o in this.int_pril) {
                    o.Validate(ctx, (path==null ? "" : path+"/")+@"Q{http://tempuri.org/ds032002}int_pril["+(ix+1)+"]", false, false, ix);
                    ix++;
                }
            }
        }
        public void ValidateOznaceni(ValidationContext ctx, string path=null) {
            // Only null is reported; an empty string passes.
            if (this.oznaceni!=null) {
            } else ctx.AddViolation(new SchemaViolation(path+@"[@oznaceni]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2771 });
        }
        [Field(Label="priloha", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lphsbType:priloha", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public priloha priloha {
            get { return _priloha; }
            set {
                // Compares references, so assigning the current instance again raises no
                // notification.
                if (value!=_priloha) {
                    _priloha=value;
                    if (value!=null) value.__Parent=this;
                    NotifyPropertyChanged("priloha");
                }
            }
        }
        [Field(Label="int_pril", Optional=true, NodeUri="http://tempuri.org/ds032002:_lphsbType:int_pril", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.ComponentModel.BindingList<int_pril> int_pril {
            get { return _int_pril; }
            set {
                if (value!=_int_pril) {
                    _int_pril=value;
                    if (value!=null) {
                        foreach (int_pril item in value) {
                            ((ITree)item).__Parent=this;
                        }
                        // The handler captures this list and sets __Parent on items added later.
                        // Every change to the list is forwarded to the tree listener.
                        this.int_pril.ListChanged+=(sender, e) => {
                            if (e.ListChangedType==System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex]!=null) {
                                ((ITree)value[e.NewIndex]).__Parent=this;
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("int_pril"));
                        };
                    }
                    NotifyPropertyChanged("int_pril");
                }
            }
        }
        [Field(Label="oznaceni", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lphsbType:oznaceni", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string oznaceni {
            get { return _oznaceni; }
            set {
                if (value!=_oznaceni) {
                    _oznaceni=value;
                    NotifyPropertyChanged("oznaceni");
                }
            }
        }
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lphsbType:__Parent")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get;
            set;
        }
        /// <summary>
        /// If dest was already visited in this context, it is returned as it is, which stops
        /// recursion on shared or cyclic references.
        /// </summary>
        public _lphsbType CopyTo(_lphsbType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            if (this.priloha!=null) dest.priloha=this.priloha.CopyTo(ctx.GetInstance<priloha>(this.priloha), ctx); else dest.priloha=null;
            if (this.int_pril!=null) {
                // A null or empty source list leaves dest.int_pril unchanged.
                if (this.int_pril.Any()) dest.int_pril=this.int_pril.Select(o => o.CopyTo(ctx.GetInstance<int_pril>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // The default constructor's priloha and list are replaced during the copy wherever the
            // source has values.
            return CopyTo(new _lphsbType(), new MappingContext());
        }
        public _lphsbType CopyToAtomic(_lphsbType dest) {
            // oznaceni is a string, so copying the reference is enough.
            dest.oznaceni=oznaceni;
            return dest;
        }
        /// <summary>
        /// Joins the non-empty parts; for example, priloha "A", int_pril items "x" and "y" and a
        /// null oznaceni give "A, x, y".
        /// </summary>
        public override string ToString() {
            return new string[] {
                this.priloha?.ToString() ?? "",
                this.int_pril==null ? "" : this.int_pril.Select(o => o?.ToString() ?? "").Join(", "),
                oznaceni ?? ""
            }.Where(o => o!="").Join(", ");
        }
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx==null) ctx=new MappingContextBase();
            if (_n==null) _n=new Node { Name="_lphsbType" };
            // An instance that is already mapped reuses its node's children, so shared or cyclic
            // objects are not expanded again.
            if (ctx.TryGetNode(this, out var typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // The node is registered before the children are visited, so a cycle back to this
            // instance hits the check above.
            ctx.AddNode(this, _n);
            _n.Add(new Node { Name="oznaceni", Label="oznaceni", Value=oznaceni ?? "", ValueObj=oznaceni, MinOccurs=1, MaxOccurs=1 });
            if (this.priloha!=null) _n.Add(((ITree)this.priloha).ToNode(new Node { Name="priloha", Label="priloha", ValueObj=this.priloha, MinOccurs=1, MaxOccurs=1 }, ctx));
            if (this.int_pril!=null) {
                var ix=0;
                foreach (var o in this.int_pril.OfType<ITree>()) {
                    // Index is the position among the items that implement ITree; items that do
                    // not are skipped.
                    _n.Add(o.ToNode(new Node { Name="int_pril", Label="int_pril", ValueObj=o, Index=ix, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
                    ix++;
                }
            }
            _n.ValueObj=this;
            return _n;
        }
    }
}
