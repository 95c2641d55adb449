/*
 * Maps one element type with a required attribute hodn_vysl, limited to six listed values, and an
 * optional child autor, to and from XML, and validates, copies and turns it into a tree.
 * Deserialize reads attributes first, then the child, records problems on the reader instead of
 * stopping, and throws them together at the end through the Stream overload. Validate builds a
 * path for each value and records schema violations in the context. The CopyTo overloads, Clone
 * and ToNode all use a context to remember objects already handled, so shared or cyclic references
 * are not copied or expanded twice.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;

    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_hodnoceniType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _hodnoceniType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable {
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Any exception from a subscriber is traced and swallowed, so NotifyListener below is
        /// still called even when a PropertyChanged handler fails.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (System.Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        protected autor _autor;
        
        protected string _hodn_vysl;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public _hodnoceniType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; it is empty here but virtual, so a derived class may
        /// set values in it.
        /// </summary>
        public _hodnoceniType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }
        
        public virtual void Serialize(XmlWriter xw) {
            // The attribute has to be written before the child element, because XmlWriter accepts
            // attributes only before any element content is written.
            xw.WriteAttribute(hodn_vysl, "hodn_vysl", "");
            xw.WriteSerializableElement(autor, "autor", "http://tempuri.org/ds032002");
        }
        
        /// <summary>
        /// Method for serialization object to XmlWriter
        /// </summary>
        /// <param name="xw">Xml writer</param>
        public virtual void SerializeAsElement(XmlWriter xw) {
            // Wraps Serialize in an element named after the type itself, not after any element
            // that uses the type.
            xw.WriteStartElement("_hodnoceniType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Method for deserialization <see cref="_hodnoceniType"/> from XmlReader
        /// </summary>
        public static _hodnoceniType Deserialize(XmlReaderEx xr) {
            HashSet<string> attrs;
            _hodnoceniType o = new _hodnoceniType();
            if (xr.MoveToFirstAttribute()) {
                // Keys have the form namespace + ":" + local name, so the unqualified hodn_vysl
                // attribute is stored as ":hodn_vysl".
                attrs = new HashSet<string>{":hodn_vysl"};
                do {
                    // Namespace declarations and xsi attributes are always allowed; any other
                    // unknown attribute is recorded as an error and reading goes on.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2608 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            
            // The read goes through xr.Try, which is also given the schema location of the
            // attribute.
            if (xr.MoveToAttribute("hodn_vysl", "")) xr.Try(() => o.hodn_vysl = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2613);
            
            // Returns the reader from the attribute to the element, so the IsEmptyElement check
            // and the Read calls below work from the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var __depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Only one autor child is read; if the next node is not that element, the property
                // stays null.
                if (autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) o.autor = autor.Deserialize(xr);
                
                // Any node left over after the optional child is an error; the loop skips ahead
                // until the reader is back at the element's own depth, which is its end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2608 });
                    while (xr.Read() && !(xr.Depth == __depth)) {
                    }
                }
                
            } else xr.ObjectParsingStart(o);
    // Moves past the end tag, or past the empty element, so the caller's reader is on the next
    // sibling.
    xr.Read();
    xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserialize from Stream, path for informative purposes only.
        /// </summary>
        /// <returns>Null in case the Stream was empty</returns>
        public static _hodnoceniType Deserialize(System.IO.Stream sr, string path = null) {
            using (var reader = XmlReaderEx.Create(sr, null, path)) {
                _hodnoceniType val = null;
                try {
                    val = Deserialize(reader);
                    // A document that parses but still has content after the root element is
                    // reported as not fully parsed.
                    if (!reader.EOF)
                        reader.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", reader));
                } catch (System.Exception e) {
                    reader.AddException(e);
                }
                // Errors from parsing, from the leftover check and from any exception caught above
                // are all gathered on the reader and raised here in one go.
                reader.ThrowExceptionsIfAny();
                return val;
            }
        }
        
        /// <summary>
        /// Deserializes the object from XML in string.
        /// </summary>
        public static _hodnoceniType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed by the Stream overload, so its error
            // handling also applies here.
            return Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes the object from XML in a file.
        /// </summary>
        public static _hodnoceniType DeserializeFromFile(string path) {
            using (var f = System.IO.File.OpenRead(path)) {
                return Deserialize(f, null);
            }
        }
        
        /// <summary>
        /// Deserializes the object from XML in a file asynchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<_hodnoceniType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous; the whole file is buffered in memory and then
            // parsed synchronously.
            using (var m = new System.IO.MemoryStream()) {
                using (var f = System.IO.File.OpenRead(path)) {
                    await f.CopyToAsync(m);
                    m.Position = 0;
                    return Deserialize(m, null);
                }
            }
        }
        
        /// <summary>
        /// Determines whether the specified XmlReader instance can be deserialized as <see cref="_hodnoceniType"/>.
        /// </summary>
        /// <param name="xr">XmlReader</param>
        /// <param name="localName">Local name if known (early decision can be made)</param>
        /// <param name="ns">Namespace if known (early decision can be made)</param>
        /// <returns>
        /// <c>true</c> if the specified XmlReader can be deserialized; otherwise, <c>false</c>.
        /// </returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // All three checks must match: the node must be an element, and its namespace and
            // local name must equal the given ones.
            return ns == xr.NamespaceURI && localName == xr.LocalName && xr.NodeType == XmlNodeType.Element;
        }
        
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}hodnoceni");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}hodnoceni" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            
            ValidateAutor(ctx, path);
            
            ValidateHodn_vysl(ctx, path);

            // The context's own Validate runs only on the outermost call, as OnBeforeValidate
            // does, so a derived class calling this base method does not trigger them twice.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateAutor(ValidationContext ctx, string path=null) {
            // The child is optional, so a null autor is not a violation; when present it is
            // checked under its own path segment, not as an anonymous element.
            if (autor != null) {
                autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}autor", anonymous: false);
            }
        }
        
        public void ValidateHodn_vysl(ValidationContext ctx, string path=null) {
            if (hodn_vysl != null) {
                // The match is exact and case-sensitive; a value missing from the list adds an
                // Enumeration violation but is still kept.
                if (!new[] { "negativni", "hranicni", "reaktivni", "slabe_poz", "pozitivni", "silne_poz" }.Contains(hodn_vysl))
                	ctx.AddViolation(new SchemaViolation(path+"[@hodn_vysl]", "Enumeration", "new []{\"negativni\", \"hranicni\", \"reaktivni\", \"slabe_poz\", \"pozitivni\", \"silne_poz\"}", hodn_vysl, hodn_vysl) {
                		XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                		XsdLineNr = 2613
                	});
            } else
                ctx.AddViolation(new SchemaViolation(path+ "[@hodn_vysl]", "Required", null, null, null) {
            		XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
            		XsdLineNr = 2613
            	});
        }
        
        /// <summary>
        /// Gets or sets the value of autor
        /// </summary>
        [FieldAttribute(Optional=true, NodeUri="http://tempuri.org/ds032002:_hodnoceniType:autor", Label="autor", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public autor autor {
            get { return _autor; }
            set { if (value != _autor) {
                // Assigning a child also sets its __Parent to this object; the event fires only
                // when the reference actually changes.
                _autor = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); }}
        }
        
        /// <summary>
        /// Gets or sets the value of hodn_vysl
        /// </summary>
        [FieldAttribute(Optional=false, Required=true, NodeUri="http://tempuri.org/ds032002:_hodnoceniType:hodn_vysl", Label="hodn_vysl", Enumeration=new string[] {"negativni", "hranicni", "reaktivni", "slabe_poz", "pozitivni", "silne_poz"}, XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string hodn_vysl {
            get { return _hodn_vysl; }
            set { if (value != _hodn_vysl) {
                _hodn_vysl = value; NotifyPropertyChanged(); }}
        }
        
        /// <summary>
        /// Reference to parent object in composition.
        /// </summary>
        [NotMapped] [XmlIgnore] [FieldAttribute(Optional=false, Required=true, NodeUri="http://tempuri.org/ds032002:_hodnoceniType:__Parent")]
        public object __Parent { get; set; }
        
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType dest, MappingContext ctx) {
            try {
                // Maps into the type from the other namespace; any exception, such as a failed
                // cast of autor, is recorded on the context and the partly filled destination is
                // still returned.
                if (this.autor != null) { dest.autor = ((Dasta4.http___tempuri_org_ds032002._autorType)this.autor).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx); }
                dest.hodn_vysl = hodn_vysl;
            } catch (System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public _hodnoceniType CopyTo(_hodnoceniType dest, MappingContext ctx) {
            // If the destination was already in DestInstances it has been copied before, so it is
            // returned unchanged; this stops endless recursion on cycles.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The child's destination comes from ctx.GetInstance, so one source autor shared in
            // several places maps to the instance the context gives for it.
            if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance(this.autor), ctx);
            else dest.autor = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each clone uses a fresh context, so it copies autor deeply rather than sharing it
            // with the source.
            return CopyTo(new _hodnoceniType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the scalar attribute; the child and the cycle tracking are handled by
        /// CopyTo.
        /// </summary>
        public _hodnoceniType CopyToAtomic(_hodnoceniType dest) {
            dest.hodn_vysl = hodn_vysl;
            return dest;
        }
        
        public override string ToString() {
            var l1 = new[] { autor + "", hodn_vysl + "" };
            // Empty parts are left out, so with no autor and hodn_vysl "negativni" the result is
            // just "negativni".
            return string.Join(", ", l1.Where(o => o != ""));
        }

        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_hodnoceniType" };
            Node n0;
            // If this object already has a node, its children are copied into the new node rather
            // than built again, so shared objects do not expand twice.
            if (ctx.TryGetNode(this, out n0)) {
                _n.AddChildrenFromTypeNode(n0);
                return _n;
            }
            // The node is registered before the children are built, so a cycle back to this object
            // finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // The attribute node is always added, even when the value is null, because it is
            // declared with MinOccurs and MaxOccurs of 1.
            _n.Add(new Node() { Name="hodn_vysl", Label="hodn_vysl", Value = (this.hodn_vysl + "" ?? ""), ValueObj = this.hodn_vysl, MinOccurs = 1, MaxOccurs = 1 });
            
            if (this.autor != null) _n.Add(((ITree)this.autor).ToNode(new Node() { Name="autor", Label="autor", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            
            _n.ValueObj = this;
            return _n;
        }
    }
}
