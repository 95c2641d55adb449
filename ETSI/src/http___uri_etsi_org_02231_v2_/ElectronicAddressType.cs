/*
 * Maps the ETSI ElectronicAddressType schema type, a list of one or more URI entries, between XML,
 * a validation context and a tree of Node objects. Deserialize reads the element's children
 * through XmlReaderEx, while Serialize and SerializeAsElement write the URI items back out. The
 * URI property setter links each item to this object through __Parent and forwards list changes to
 * listeners. Validate builds a path for this element and passes it on to ValidateURI. ToNode
 * builds a Node tree and uses an INodeMap so that each object is mapped only once.
 */
#pragma warning disable 1591
#pragma warning disable 1570

namespace ETSI.http___uri_etsi_org_02231_v2_ {
	using System;
	using System.Diagnostics;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Text;
    using System.ComponentModel;
    using System.Diagnostics.Contracts;
    using System.Runtime.CompilerServices;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:ElectronicAddressType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public class ElectronicAddressType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        
        private PropertyChangedEventHandler _propertyChanged;

        
        protected BindingList<NonEmptyMultiLangURIType> _URI;

        public ElectronicAddressType() {
            // Only this constructor creates an empty URI list. The bool overload leaves URI null,
            // whatever its argument.
            this.URI = new BindingList<NonEmptyMultiLangURIType>();
            InitDefaults();
        }
        
        public ElectronicAddressType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }

        
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscription: the combined delegate is stored only if _propertyChanged has
            // not changed since it was read. Otherwise the loop retries with the newer value, so a
            // handler added at the same time on another thread is not lost.
            add {
                PropertyChangedEventHandler handler = this._propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove {
                PropertyChangedEventHandler handler = this._propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
        }
        
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // A handler that throws is only traced, so one failing subscriber cannot break the
            // property setter that raised the event.
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            // Runs whether or not a handler threw or any handler is subscribed.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        
        /// <summary>
        /// Writes only the URI children, with no wrapper element, so a containing type can supply
        /// its own element name. SerializeAsElement adds the ElectronicAddressType wrapper.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            if ((this.URI != null)) {
                foreach (INativeSerializable o in this.URI) {
                    xw.WriteSerializableElement(o, "URI", "http://uri.etsi.org/02231/v2#");
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ElectronicAddressType", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static ElectronicAddressType Deserialize(XmlReaderEx xr) {
            ElectronicAddressType o = new ElectronicAddressType();
            if ((xr.IsEmptyElement == false)) {
                // d is the depth of this element's start tag. The skip loop below reads until the
                // reader is back at this depth, which is the matching end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<NonEmptyMultiLangURIType> tmpURI = new BindingList<NonEmptyMultiLangURIType>();
                // Collects only consecutive URI elements. If the first child is anything else, the
                // list stays empty and the remaining children are skipped unread.
                while (NonEmptyMultiLangURIType.CanDeserialize(xr, "URI", "http://uri.etsi.org/02231/v2#")) {
                    tmpURI.Add(NonEmptyMultiLangURIType.Deserialize(xr));
                }
                o.URI = tmpURI;
                // Content left after the URI run is discarded rather than reported.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    while (xr.Read()) {
                        if ((xr.Depth == d)) {
                            break;
                        }
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing tag in the empty case, so the
            // caller's reader is on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static ElectronicAddressType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, path: path)) {
                ElectronicAddressType ret = null;
                // Parse errors are collected on the reader instead of being thrown at once.
                // Trailing content left after the root element also counts as an error, and
                // everything collected goes to ThrowExceptionsIfAny before the result is returned.
                try {
                    ret = Deserialize(xr);
                    if (!xr.EOF) {
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    }
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
            
        }

        public static ElectronicAddressType Deserialize(string s) {
            // The string is encoded as UTF-8 before it is parsed.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static ElectronicAddressType DeserializeFromFile(string path) {
            using (var file = File.OpenRead(path)) {
                return Deserialize(file);
            }
        }

        public static async Task<ElectronicAddressType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous. The bytes are buffered in memory, and parsing
            // then runs synchronously.
            using (var temp = new MemoryStream()) {
                using (var file = File.OpenRead(path)) {
                    await file.CopyToAsync(temp);
                }
                // Rewinds the buffer, which CopyToAsync left at its end, so parsing starts at byte
                // 0.
                temp.Position = 0;
                return ElectronicAddressType.Deserialize(temp);
            }
        }

        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}ElectronicAddress");
                path = (((path == null) 
                            ? "" 
                            : (path + "/")) 
                            + ("Q{http://uri.etsi.org/02231/v2#}ElectronicAddress" 
                            + ((index == null) 
                            ? "" 
                            : ("[" + ((index + 1) + "]")))));
            }
            ValidateURI(ctx, path);
            // A derived type passes calledFromDerived=true so that the before and after hooks run
            // only once, from its own Validate.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateURI(ValidationContext ctx, string path = null) {
            // A null or empty list breaks the schema's minimum of one URI and adds a Required
            // violation. With a null path, the violation path starts with "/".
            if (((this.URI != null) 
                        && (this.URI.Count() > 0))) {
                int i;
                for (i = 0; (i < this.URI.Count()); i = (i + 1)) {
                    // Items are numbered from 1 in the path, e.g. URI[1] for i = 0, and are
                    // validated as non-anonymous with index i.
                    this.URI[i].Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + ("Q{http://uri.etsi.org/02231/v2#}URI[" 
                                    + ((i + 1) + "]"))), false, false, i);
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://uri.etsi.org/02231/v2#}URI"), 
                                "Required", null, null, null) {
                                    XsdPath=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 
                                    XsdLineNr=89});
            }
        }
        
        [Field(Label="URI", MinOccurs=1, MaxOccurs=Int32.MaxValue, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:ElectronicAddressType:URI", 
            XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public BindingList<NonEmptyMultiLangURIType> URI {
            get {
                return this._URI;
            }
            set {
                // Assigning the same list instance does nothing, so no handler is added twice and
                // no event is raised.
                if ((value != this._URI)) {
                    this._URI = value;
                    if ((value != null)) {
                        foreach (NonEmptyMultiLangURIType o in value) {
                            o.__Parent = this;
                        }
                        // Items added to the list later also get __Parent set to this. Every list
                        // change, not only additions, is forwarded to NotifyListener under the
                        // name "URI".
                        this.URI.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded &&
                                value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("URI"));
                        };
                    }
                    this.NotifyPropertyChanged("URI");
                }
            }
        }

        [XmlIgnore]
        [NotMapped]
        [Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:ElectronicAddressType:__Parent")]
        public object __Parent {
            get;
            set;
        }
        
        public override string ToString() {
            // Joins the string form of each URI item with ", ". A null or empty list gives "".
            string[] st = new string[] {
                    ((this.URI == null) ? "" : this.URI.Select(o => string.Concat(o)).Join(", "))};
            return st.Where(o => o != "").Join(", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            ctx = ctx ?? new obvaRel.Util.MappingContextBase();
            // create node
            _n = (_n ?? new obvaRel.Xsd.Node() {
                Name = "ElectronicAddressType"});
            Node n;
            int i;
            // check if node for this object already exists
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else {
                // add mapping
                ctx.AddNode(this, _n);
                // add children mapped o
                if ((this.URI != null)) {
                    i = 0;
                    // Items that do not implement ITree are skipped, and Index counts only the
                    // items that are included.
                    foreach (ITree o in this.URI.OfType<ITree>()) {
                        _n.Add(o.ToNode(new obvaRel.Xsd.Node() {
                                Name = "URI", Label = "URI", ValueObj = o, 
                                Index = i, MinOccurs = 1, 
                                MaxOccurs = Int32.MaxValue}, ctx));
                        i = (i + 1);
                    }
                }
                // ValueObj is set only after the children are built.
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
