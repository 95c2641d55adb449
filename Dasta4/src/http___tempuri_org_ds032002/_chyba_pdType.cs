/*
 * Holds one error entry as text content plus four string attributes, and moves it between XML, a
 * validation pass, a generic node tree and other classes with the same five fields. Setters raise
 * change notifications only when the text actually changes, and each notification goes both to
 * event subscribers and to the tree listener. Deserialize(XmlReaderEx) does the parsing; the
 * stream, string and file overloads all funnel into it and then hand the collected problems to the
 * reader to raise. Validate checks the attributes and then the value in a fixed order, recording
 * violations instead of throwing. CopyTo, Clone and ToNode copy the same five strings into other
 * objects or into child nodes.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_chyba_pdType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _chyba_pdType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable   {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; it is null while nobody subscribes and is replaced
        /// as a whole by the compare-exchange loops below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler;
        
        #region Fields
        protected string _kod;
        protected string _lokalizace;
        protected string _osetreni;
        protected string _popis;
        protected string _Value;
        /// <summary>
        /// Set only through __Parent; CopyToAtomic, Serialize and ToNode never touch it, so clones
        /// and parsed objects start without a parent.
        /// </summary>
        private object _Parent;
        #endregion
        
        #region Properties
        [obvaRel.Util.FieldAttribute(Label="kod", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_chyba_pdType:kod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string kod { 
            get {
                return _kod;
            }
            set {
                // String != compares content, so assigning the same text again (for example "A"
                // over "A", or null over null) raises no notification.
                if ((value != _kod)) {
                    _kod = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="lokalizace", Optional=true, NodeUri="http://tempuri.org/ds032002:_chyba_pdType:lokalizace", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string lokalizace { 
            get {
                return _lokalizace;
            }
            set {
                if ((value != _lokalizace)) {
                    _lokalizace = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="osetreni", Optional=true, NodeUri="http://tempuri.org/ds032002:_chyba_pdType:osetreni", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string osetreni { 
            get {
                return _osetreni;
            }
            set {
                if ((value != _osetreni)) {
                    _osetreni = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="popis", Optional=true, NodeUri="http://tempuri.org/ds032002:_chyba_pdType:popis", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string popis { 
            get {
                return _popis;
            }
            set {
                if ((value != _popis)) {
                    _popis = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_chyba_pdType:Value")]
        public string Value { 
            get {
                return _Value;
            }
            set {
                if ((value != _Value)) {
                    _Value = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        
        #region Constructors
        public _chyba_pdType() {
            InitDefaults();
        }
        
        /// <summary>
        /// With false, InitDefaults is skipped; an override of InitDefaults runs from the base
        /// constructor, before a derived constructor body.
        /// </summary>
        public _chyba_pdType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }
        #endregion
        
        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = PropertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                // Lock-free add: CompareExchange stores the combined delegate only if the field
                // still holds previous; if another thread changed it meanwhile, current differs
                // and the loop retries on the newer delegate, so no subscription is lost.
                do {
                    previous = current;
                    var combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler, combined, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = PropertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    // Removing the last handler yields null, which returns the field to the
                    // no-subscriber state checked in NotifyPropertyChanged.
                    var reduced = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler, reduced, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// CallerMemberName supplies the caller's name, so the kod setter reports "kod".
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // A throwing subscriber is caught and traced so the setter still completes; the tree
            // listener call below sits outside the try and runs either way.
            try {
                if ((PropertyChangedHandler != null)) {
                    PropertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        #region Serialization
        /// <summary>
        /// Returns only the text content; the four attributes are lost, and DeserializeFromString
        /// restores only Value.
        /// </summary>
        public virtual string SerializeToString() {
            return Value;
        }
        
        /// <summary>
        /// Writes attributes before the text, as XmlWriter requires; it needs an element already
        /// open, which SerializeAsElement provides.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, kod, "kod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, lokalizace, "lokalizace", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, osetreni, "osetreni", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, popis, "popis", "");
            obvaRel.Util.XmlUtil.WriteValue(xw, Value);
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_chyba_pdType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Sets only Value, on o when given or on a new instance; other fields of a passed o keep
        /// their values.
        /// </summary>
        public static _chyba_pdType DeserializeFromString(string val, _chyba_pdType o=null, obvaRel.Xsd.IExceptionTracker xr=null, object src=null) {
            if (o == null) o = new _chyba_pdType();
            o.Value = val;
            return o;
        }

        public static _chyba_pdType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // First pass reports every unknown attribute without stopping; keys are namespace plus
            // ":" plus local name, so an unqualified kod becomes ":kod". Namespace declarations
            // and schema-instance attributes are ignored.
            if (xr.MoveToFirstAttribute()) {
                var known = new System.Collections.Generic.HashSet<string>() { ":kod", ":lokalizace", ":osetreni", ":popis" };
                do { if((xr.NamespaceURI!="http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance") && (!known.Contains((xr.NamespaceURI + (":" + xr.LocalName))))) xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=143}); } while(xr.MoveToNextAttribute());
            }
            var o = new _chyba_pdType();
            // Second pass reads the known attributes by name, each read running inside xr.Try
            // together with its schema location.
            if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 147);
            if (xr.MoveToAttribute("lokalizace", "")) xr.Try(() => o.lokalizace=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 148);
            if (xr.MoveToAttribute("osetreni", "")) xr.Try(() => o.osetreni=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 149);
            if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 150);
            // Returns from attribute nodes to the element so IsEmptyElement and Depth describe the
            // element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // ReadContentAsString gathers text and stops at the first element or end tag. For
                // <x kod="1">abc<b/></x> Value becomes "abc", the reader sits on <b/>, an
                // unexpected node is reported and reading skips ahead until depth is back at the
                // element's level, on its end tag.
                var outerDepth = xr.Depth;
                xr.ObjectParsingStart(o); xr.Read();
                o.Value = xr.ReadContentAsString();
                if (xr.NodeType!=System.Xml.XmlNodeType.EndElement) { 
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=143}); 
                    while(xr.Read() && xr.Depth != outerDepth) { }
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag or empty element so the caller's reader is on whatever
            // follows.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static _chyba_pdType Deserialize(System.IO.Stream sr, string path=null) {
            using (var xr=obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) { 
                _chyba_pdType rv = null;
                // Exceptions from parsing are collected rather than propagated, content left after
                // the root is recorded as not fully parsed, and ThrowExceptionsIfAny is then left
                // to raise what was collected.
                try { 
                    rv = Deserialize(xr); 
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr)); 
                } 
                catch (System.Exception e) { 
                    xr.AddException(e);
                } 
                xr.ThrowExceptionsIfAny(); 
                return rv; 
            }
        }

        public static _chyba_pdType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes so it goes through the same stream path as
            // files.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static _chyba_pdType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }

        public static async System.Threading.Tasks.Task<_chyba_pdType> DeserializeFromFileAsync(string path) {
            using (var ms=new System.IO.MemoryStream()) { using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) { 
                // The whole file is buffered in memory asynchronously, then parsed synchronously
                // from the buffer.
                await fs.CopyToAsync(ms); ms.Position = 0; return Deserialize(ms, null);
            } }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Only inspects the current node; the reader is not moved.
            return ((xr.NamespaceURI==ns) && (xr.LocalName==localName) && (xr.NodeType==System.Xml.XmlNodeType.Element));
        }
        #endregion

        #region IValidatable
        /// <summary>
        /// When anonymous, the path gains the qualified chyba_pd name and a 1-based index from the
        /// context counter: path "root" with counter 0 gives ".../chyba_pd[1]" under "root/", and a
        /// null index adds no brackets. calledFromDerived skips both context hooks, leaving them to
        /// the caller.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) { 
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}chyba_pd");
                path = (path==null ? "" : path+"/") + "Q{http://tempuri.org/ds032002}chyba_pd" + (index==null ? "" : ("["+(index+1)+"]")); 
            }
            ValidateKod(ctx, path);
            ValidateLokalizace(ctx, path);
            ValidateOsetreni(ctx, path);
            ValidatePopis(ctx, path);
            Validate_Value(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((kod != null)) {

            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@kod]", "Required") { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=147});
            }
        }
        /// <summary>
        /// Optional attributes add no violations whatever they hold.
        /// </summary>
        public void ValidateLokalizace(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((lokalizace != null)) {

            }
        }
        public void ValidateOsetreni(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((osetreni != null)) {

            }
        }
        public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((popis != null)) {

            }
        }
        /// <summary>
        /// Null Value, as after parsing an empty element, is reported at the element's own path.
        /// </summary>
        public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((Value != null)) {

            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Required") { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=143});
            }
        }
        #endregion
        #region ITree
        /// <summary>
        /// Tree link to the owning object, excluded from XML serialization and from entity mapping
        /// by its attributes.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_chyba_pdType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { 
            get {
                return _Parent;
            } 
            set {
                _Parent = value;
            }

        }
        #endregion
        #region ICopyable
        /// <summary>
        /// Copies into the same-shaped type of another namespace; if a setter throws, the exception
        /// goes to ctx, fields assigned before it keep their new values, and dest is still
        /// returned.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.chyba_pdType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.chyba_pdType dest, MappingContext @ctx) {
            try { 
                dest.kod = kod; dest.lokalizace = lokalizace; dest.osetreni = osetreni; dest.popis = popis; dest.Value = Value; 
            } catch (System.Exception e) { ctx.AddException(e); }
            return dest;
        }
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chyba_pdType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chyba_pdType dest, MappingContext @ctx) {
            try { 
                dest.kod = kod; dest.lokalizace = lokalizace; dest.osetreni = osetreni; dest.popis = popis; dest.Value = Value; 
            } catch (System.Exception e) { ctx.AddException(e); }
            return dest;
        }
        public _chyba_pdType CopyTo(_chyba_pdType dest, MappingContext @ctx) {
            // If adding dest to DestInstances reports false, dest is returned untouched, so a
            // target reached twice in one mapping is filled once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // A fresh context on each call gives a new object with the same five strings and no
            // parent.
            return CopyTo(new _chyba_pdType(), new MappingContext());
        }
        public _chyba_pdType CopyToAtomic(_chyba_pdType dest) {
            dest.kod = kod; dest.lokalizace = lokalizace; dest.osetreni = osetreni; dest.popis = popis; dest.Value = Value; 
            return dest;
        }
        #endregion
        #region ToString()
        public override string ToString() {
            // Null and empty fields are both dropped before joining: kod "E1", popis "x", Value
            // "text" give "E1, x, text".
            string[] fs = { (kod ?? ""), (lokalizace ?? ""), (osetreni ?? ""), (popis ?? ""), (Value ?? "") };
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(fs, o=>o!=""), ", ");
        }
        #endregion
        #region Tree
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            // Without a ctx a new MappingContextBase is made, so separate calls never share nodes.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_chyba_pdType" };
            var _typedRootNode = ToTypedRootNode(_n, ctx);
            return _typedRootNode!=null ? _n : _n;
        }

        private obvaRel.Xsd.Node ToTypedRootNode(obvaRel.Xsd.Node _n, obvaRel.Xsd.INodeMap ctx=null) {
            obvaRel.Xsd.Node typeNode;
            // If ctx already maps this object, the children of its earlier node are copied into _n
            // instead of being rebuilt.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            
            // The object is registered before its children are added, so a lookup made while
            // building finds this node.
            if (_n != null) ctx.AddNode(this, _n);
            
            // kod and Value are always added, even when null (empty Value text, null ValueObj),
            // matching MinOccurs 1; the optional three appear only when non-null.
            _n.Add(new obvaRel.Xsd.Node { Name = "kod", Label="kod", Value = kod ?? "", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1});
            if ((lokalizace != null)) _n.Add(new obvaRel.Xsd.Node { Name = "lokalizace", Label="lokalizace", Value = lokalizace ?? "", ValueObj = lokalizace, MinOccurs = 0, MaxOccurs = 1});
            if ((osetreni != null)) _n.Add(new obvaRel.Xsd.Node { Name = "osetreni", Label="osetreni", Value = osetreni ?? "", ValueObj = osetreni, MinOccurs = 0, MaxOccurs = 1});
            if ((popis != null)) _n.Add(new obvaRel.Xsd.Node { Name = "popis", Label="popis", Value = popis ?? "", ValueObj = popis, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "Value", Label="Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1});
            
            // Links the node back to this object.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
