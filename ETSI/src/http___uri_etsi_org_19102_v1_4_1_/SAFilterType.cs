/*
 * Holds the one required Filter string of a signature-attribute filter and moves it between XML,
 * validation and a display tree. Deserialize reads the optional Filter child from an XmlReaderEx,
 * and Serialize or SerializeAsElement writes it back in the same namespace. Validate reports a
 * missing Filter to a ValidationContext. ToNode builds a Node tree, using an INodeMap to avoid
 * mapping the same object twice. Setting Filter raises PropertyChanged and also notifies the tree
 * listener.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using obvaRel.Xsd;
    using System.ComponentModel;
    using System.Linq;

    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SAFilterType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SAFilterType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        #region fields
        protected string _Filter;
        #endregion
        #region constructors

        public SAFilterType() {
            InitDefaults();
        }
        public SAFilterType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults() {
        }

        #endregion
        
        #region Notification

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A handler that throws is caught and traced, so the TreeExtensions listener below is
        /// still notified, even when no handler is attached.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch(System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region serialization methods

        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteElement(xw, Filter, "Filter", "http://uri.etsi.org/19102/v1.4.1#");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("SAFilterType", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static SAFilterType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var o = new SAFilterType();
            // An empty element has no children to read, so parsing is only marked as started and
            // the reader moves straight past it.
            if (!xr.IsEmptyElement) {
                // The start depth lets the skip loop below find this element's own end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                {
                    // Moves from the start tag to the first child; the Filter element is read only
                    // if it comes first.
                    xr.Read();
                    if (xr.IsElement("Filter", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(() => o.Filter = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 605);
                }
                // After a normal read of <SAFilterType><Filter>x</Filter></SAFilterType> the
                // reader already sits on the closing tag and this loop is skipped; any other
                // content is read past until the depth returns to the start depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while(xr.Read()) {
                        if (xr.Depth == depth) break;
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the closing tag (or the empty element) so the caller's reader is on the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Only checks name, namespace and that the reader is on a start element; the content is
        /// not looked at.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==System.Xml.XmlNodeType.Element;
        }

        #endregion
        
        #region validating methods

        /// <summary>
        /// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate calls are left to
        /// the subclass, so they run once per object.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived = false, int? index=0) {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateFilter(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateFilter(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if(Filter!=null) {
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{"+"http://uri.etsi.org/19102/v1.4.1#"+"}"+"Filter", "Required") { XsdPath="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr=605});
        }

        #endregion

        #region serialized properties

        [obvaRel.Util.FieldAttribute(Label="Filter", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SAFilterType:Filter", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public string Filter { 
            get {
                return _Filter;
            }
            set {
                // Only a real change raises a notification, so setting the same string again is
                // silent.
                if (value!=_Filter) {
                    _Filter = value;
                    NotifyPropertyChanged();
                }
            }
        }

        #endregion

        #region non-serialized properties

        private object _Parent;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SAFilterType:__Parent")]
        public object __Parent { 
            get {
                return _Parent;
            }
            set {
                _Parent = value;
            }
        }
        #endregion

        #region auxiliary methods

        public override string ToString() {
            // A null Filter becomes "" and is then filtered out, so ToString returns an empty
            // string.
            var a = new string[]{ Filter ?? "" };
            return obvaRel.Util.LinqUtil.Join(a.Where(o => o!=""), ", ");
        }
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n==null) _n=new Node { Name="SAFilterType" };
            // An object already in the map is not walked again; its known node's children are
            // added to _n instead.
            if (ctx.TryGetNode(this, out Node knownNode)) {
                _n.AddChildrenFromTypeNode(knownNode);
                return _n;
            }
            // Registered before children are added, so a later reference to this object through
            // the same ctx takes the branch above.
            ctx.AddNode(this, _n);
            _n.Add(new Node { Name="Filter", Label="Filter", Value=Filter??"", ValueObj=Filter, MinOccurs=1, MaxOccurs=1 });
            _n.ValueObj=this; return _n;
        }
        #endregion
    }
}
