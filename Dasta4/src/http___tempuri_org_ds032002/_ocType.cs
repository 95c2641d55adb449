/*
 * Models an XML element with an optional dat_ab attribute and a child sequence of an optional
 * garant_dat, one or more ocz and an optional dat_ak, in that order. Deserialize walks the
 * attributes and then the children in that fixed order, recording problems on the XmlReaderEx
 * instead of throwing; the stream overload then throws them all together. Serialize writes the
 * same order back. Property setters link each child object back to this instance through __Parent
 * and raise change notifications. Validate, ToNode and both CopyTo overloads recurse through the
 * same three children, and the latter two use a context to avoid revisiting shared objects.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.IO;
    using System.Text;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Linq;
    using System.Xml;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;

    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_ocType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _ocType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Only this constructor creates an empty ocz list; the bool overload leaves ocz null, so
        /// Serialize and ToNode skip it and Validate reports it as Required.
        /// </summary>
        public _ocType() {
            this.ocz = new BindingList<ocz>();
            this.InitDefaults();
        }
        /// <summary>InitDefaults() will NOT be called in constructor if false</summary>
        public _ocType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }
        /// <summary>Method can be overridden by derived class</summary>
        public virtual void InitDefaults() {
        }
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing
        /// handler cannot keep NotifyListener from receiving the same event.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// The attribute is written first because an XmlWriter accepts attributes only before any
        /// child content of the open element. The caller must already have started the element, as
        /// SerializeAsElement does. Elements follow the order that Deserialize expects.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
            XmlUtil.WriteSerializableElement(xw, this.garant_dat, "garant_dat", "http://tempuri.org/ds032002");
            if (this.ocz != null) {
                foreach (INativeSerializable element in this.ocz) {
                    XmlUtil.WriteSerializableElement(xw, element, "ocz", "http://tempuri.org/ds032002");
                }
            }
            XmlUtil.WriteSerializableElement(xw, this.dat_ak, "dat_ak", "http://tempuri.org/ds032002");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_ocType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static _ocType Deserialize(XmlReaderEx xr) {
            _ocType o = new _ocType();
            if (xr.MoveToFirstAttribute()) {
                // Allowed attributes are keyed as "namespace:localName", and dat_ab has no
                // namespace, hence ":dat_ab". For example, foo="1" becomes ":foo", is not in the
                // set and is recorded as unexpected while parsing continues. xmlns and xsi
                // attributes are exempt.
                HashSet<string> attributes = new HashSet<string>() {":dat_ab", };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 982 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 989);
            // Returns from the last visited attribute to the element, so IsEmptyElement and the
            // following Read refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth is kept so that recovery below can skip forward to this
                // element's own end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each CanDeserialize call only inspects the current node, so children are
                // accepted only in schema order. If dat_ak comes before an ocz, the ocz loop stops
                // at dat_ak, dat_ak is read, and the later ocz is reported as unexpected.
                if (garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002")) o.garant_dat = garant_dat.Deserialize(xr);
                BindingList<ocz> list_ocz = new BindingList<ocz>();
                while (Dasta4.http___tempuri_org_ds032002.ocz.CanDeserialize(xr, "ocz", "http://tempuri.org/ds032002")) {
                    list_ocz.Add(Dasta4.http___tempuri_org_ds032002.ocz.Deserialize(xr));
                }
                // Assigned even when no ocz was read, so a parsed object has an empty list rather
                // than null, and Validate reports the missing ocz.
                o.ocz = list_ocz;
                if (dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002")) o.dat_ak = dat_ak.Deserialize(xr);
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 982 });
                    // Reads past every remaining node until the depth is back at the element's
                    // depth, which is its end tag.
                    while (xr.Read() && xr.Depth != depth) {}
                }
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag or the empty element, leaving the reader on whatever follows,
            // as the sibling loops of a parent expect.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>Deserializes XML document from stream provided.</summary>
        public static _ocType Deserialize(Stream sr, string path = null) {
            // Parse errors from the object-level Deserialize and anything thrown are gathered on
            // the reader. ThrowExceptionsIfAny reports them after parsing, along with a
            // NotFullyParsedException when content remains after the root.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _ocType o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static _ocType Deserialize(string s) {
            return _ocType.Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
        }
        public static _ocType DeserializeFromFile(string path) {
            using (FileStream fs = File.OpenRead(path)) return _ocType.Deserialize(fs);
        }
        /// <summary>Asynchronously deserializes XML document on file path provided.</summary>
        public static async Task<_ocType> DeserializeFromFileAsync(string path) {
            // The whole file is copied into memory asynchronously, and parsing then runs
            // synchronously on that buffer.
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return _ocType.Deserialize(ms);
            }
        }
        /// <summary>
        /// Tests the current node without advancing the reader. It must be an element, and both the
        /// name and the namespace must match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (anonymous) {
                    index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}oc");
                    path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}oc" + (index != null ? "[" + (index + 1) + "]" : "");
                }
            ValidateGarant_dat(ctx, path);
            ValidateOcz(ctx, path);
            ValidateDat_ak(ctx, path);
            ValidateDat_ab(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateGarant_dat(ValidationContext ctx, string path = null) {
            if (this.garant_dat != null) {
                this.garant_dat.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}garant_dat", false, false, 0);
            }
        }
        
        public void ValidateOcz(ValidationContext ctx, string path = null) {
            // A null or empty list records a Required violation. Otherwise items are validated
            // with 1-based paths, so two items produce ocz[1] and ocz[2] while the index passed to
            // each item stays 0-based.
            if (this.ocz != null && this.ocz.Count() > 0) {
                int index = 0;
                foreach (IValidatable sub in this.ocz) {
                    sub.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ocz[" + (index + 1) + "]", false, false, index);
                    index++;
                }
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}ocz", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 992 });
        }
        
        public void ValidateDat_ak(ValidationContext ctx, string path = null) {
            if (this.dat_ak != null) {
                this.dat_ak.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_ak", false, false, 0);
            }
        }
        
        public void ValidateDat_ab(ValidationContext ctx, string path = null) {
            if (this.dat_ab != null) {
            }
        }
        protected
            garant_dat _garant_dat = null;
        [FieldAttribute(
            Label="garant_dat",
            Optional=true,
            NodeUri="http://tempuri.org/ds032002:_ocType:garant_dat",
            XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public garant_dat garant_dat {
            get {
                return this._garant_dat;
            }
            set {
                // The comparison is by reference, so assigning the same object again neither
                // reparents it nor raises a notification.
                if (value != this._garant_dat) {
                    this._garant_dat = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("garant_dat");
                }
            }
        }
        
        protected
            BindingList<ocz> _ocz = null;
        [FieldAttribute(
            Label="ocz",
            MinOccurs=1,
            MaxOccurs=2147483647,
            Optional=false,
            NodeUri="http://tempuri.org/ds032002:_ocType:ocz",
            XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public BindingList<ocz> ocz {
            get {
                return this._ocz;
            }
            set {
                if (value != this._ocz) {
                    this._ocz = value;
                    if (value != null)  {
                        foreach (ocz o in value) {
                            o.__Parent = this;
                        }
                        // This subscribes on the list just stored. Items added to it later also
                        // get __Parent set to this instance, and any list change is forwarded to
                        // NotifyListener as an "ocz" change.
                        ocz.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("ocz"));
                        };
                    }
                    this.NotifyPropertyChanged("ocz");
                }
            }
        }
        
        protected
            dat_ak _dat_ak = null;
        [FieldAttribute(
            Label="dat_ak",
            Optional=true,
            NodeUri="http://tempuri.org/ds032002:_ocType:dat_ak",
            XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public dat_ak dat_ak {
            get {
                return this._dat_ak;
            }
            set {
                if (value != this._dat_ak) {
                    this._dat_ak = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("dat_ak");
                }
            }
        }
        
        protected
            string _dat_ab = null;
        [FieldAttribute(
            Label="dat_ab",
            Optional=true,
            NodeUri="http://tempuri.org/ds032002:_ocType:dat_ab",
            XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string dat_ab {
            get {
                return this._dat_ab;
            }
            set {
                if (value != this._dat_ab) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged("dat_ab");
                }
            }
        }
        private
            object __ParentValue;

        [NotMapped]
        [XmlIgnore]
        [FieldAttribute(
            Required=true,
            Optional=false,
            NodeUri="http://tempuri.org/ds032002:_ocType:__Parent")]
        public object __Parent {
            get {
                return this.__ParentValue;
            }
            set {
                this.__ParentValue = value;
            }
        }
        
        /// <summary>Deep clone of _ocType instance to existing dest instance using provided mapping context ctx (see <see cref="MappingContext"/>).</summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType dest, MappingContext ctx) {
            try {
                if (this.garant_dat != null) {
                    dest.garant_dat = garant_dat.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType(), ctx);
                }
                if (this.ocz != null && this.ocz.Any()) {
                    dest.ocz = this.ocz.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType(), ctx)).ToBindingList();
                }
                if (this.dat_ak != null) {
                    dest.dat_ak = dat_ak.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
                }
                if (this.dat_ab != null) {
                    dest.dat_ab = TypeParser.ParseDateTime(this.dat_ab);
                }
            } catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        /// <summary>Deep clone of _ocType instance to existing dest instance using provided mapping context ctx (see <see cref="MappingContext"/>).</summary>
        public _ocType CopyTo(_ocType dest, MappingContext ctx) {
            // If dest is already in ctx.DestInstances it has been or is being filled, so it is
            // returned at once. This stops shared or cyclic references from being copied
            // repeatedly.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // garant_dat and dat_ak are cleared on dest when the source has none. ocz, however,
            // keeps dest's existing list when the source list is null or empty.
            if (this.garant_dat != null) dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx); else dest.garant_dat = null;
            if (this.ocz != null && this.ocz.Any()) dest.ocz = this.ocz.Select(o => o.CopyTo(ctx.GetInstance<ocz>(o), ctx)).ToBindingList();
            if (this.dat_ak != null) dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<dat_ak>(this.dat_ak), ctx); else dest.dat_ak = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // The fresh instance starts with an empty ocz list from the default constructor, and
            // that list is kept when the source has no ocz.
            return this.CopyTo(new _ocType(), new MappingContext());
        }
        
        /// <summary>Clone only attribute values of _ocType object to existing dest instance.</summary>
        public _ocType CopyToAtomic(_ocType dest) {
            dest.dat_ab = this.dat_ab;
            return dest;
        }
        public override string ToString() {
            // string.Concat turns a null child into "", and empty parts are dropped before
            // joining. For example, no garant_dat, two ocz rendering "a" and "b", and dat_ab "x"
            // give "a, b, x".
            string[] arr = {string.Concat(this.garant_dat), this.ocz == null ? "" : this.ocz.Select(o => string.Concat(o)).Join(", "), string.Concat(this.dat_ak), this.dat_ab ?? ""};
            return (arr.Where(o => o != "")).Join(", ");
        }
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_ocType" };
            Node prev;
            // If this object was already mapped in ctx, the children of its earlier node are
            // reused instead of recursing again. This ends recursion for objects that are reached
            // more than once.
            if (ctx.TryGetNode(this, out prev)) {
                _n.AddChildrenFromTypeNode(prev);
                return _n;
            }
            // The node is registered before the children are built, so a child that leads back to
            // this object finds it through TryGetNode.
            ctx.AddNode(this, _n);
            if (this.dat_ab != null) _n.Add(new Node() { Name = "dat_ab", Label = "dat_ab", Value = this.dat_ab ?? "", ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1});
            if (this.garant_dat != null) _n.Add(((ITree)this.garant_dat).ToNode(new Node() { Name = "garant_dat", Label = "garant_dat", ValueObj = this.garant_dat, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (this.ocz != null)  {
                int i = 0;
                // OfType skips null items and items that do not implement ITree, and i counts only
                // the items that are included.
                foreach (ITree o in this.ocz.OfType<ITree>()) {
                    _n.Add(o.ToNode(new Node() { Name = "ocz", Label = "ocz", ValueObj = o, Index = i, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
                    i++;
                }
            }
            if (this.dat_ak != null) _n.Add(((ITree)this.dat_ak).ToNode(new Node() { Name = "dat_ak", Label = "dat_ak", ValueObj = this.dat_ak, MinOccurs = 0, MaxOccurs = 1}, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
