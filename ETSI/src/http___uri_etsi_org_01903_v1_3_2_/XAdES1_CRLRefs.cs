using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;

#pragma warning disable 1591
#pragma warning disable 1573
#region XML Serializables definition


namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    
    [FieldAttribute(NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefsType", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class CompleteRevocationRefsType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// InitDefaults is virtual and called from the constructor. An override therefore runs
        /// before the derived class's constructor body.
        /// </summary>
        public CompleteRevocationRefsType() {
            InitDefaults();
        }
        
        /// <summary>Performs a default instance construction and initialization</summary>
        /// <param name="initDefaults">Should the default initialization be performed?</param>
        public CompleteRevocationRefsType(bool initDefaults) {
            if(initDefaults) InitDefaults();
        }

        /// <summary>Performs a default extra initalization after the class was constructed using its default constructor: CompleteRevocationRefsType()</summary>
        public virtual void InitDefaults() {

        }

        private PropertyChangedEventHandler __propertyChangeHandlers;
        /// <summary>Handler of this event listener on any property changes of this and any sub elements/properties</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free add. Retry the combine whenever another thread changed the handler list
            // between the read and the CompareExchange, so no subscription is lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler __orig;
                System.ComponentModel.PropertyChangedEventHandler __curr = __propertyChangeHandlers;
                do {
                    __orig = __curr;
                    System.ComponentModel.PropertyChangedEventHandler __new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(__orig, value);
                    __curr = System.Threading.Interlocked.CompareExchange(ref __propertyChangeHandlers, __new, __orig);
                } while (__curr != (object)__orig);
            }
            // Same retry loop as add, using Delegate.Remove. Removing a handler that is not
            // subscribed leaves the list unchanged.
            remove {
                System.ComponentModel.PropertyChangedEventHandler __orig;
                System.ComponentModel.PropertyChangedEventHandler __curr = __propertyChangeHandlers;
                do {
                    __orig = __curr;
                    System.ComponentModel.PropertyChangedEventHandler __new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(__orig, value);
                    __curr = System.Threading.Interlocked.CompareExchange(ref __propertyChangeHandlers, __new, __orig);
                } while (__curr != (object)__orig);
            }
        }

        /// <summary>Call this function to notify the tree (and its class listener) that a property was changed</summary>
        /// <param name="propertyName">Name of the property that was changed</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
            // An exception thrown by a subscriber is traced and swallowed. This lets the tree
            // listener below still be notified and keeps the setter from failing.
            try { if(__propertyChangeHandlers != null) __propertyChangeHandlers(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Serializes instance to XML stream</summary>
        /// <param name="xw">XML writer to push out the XML data</param>
        public virtual void Serialize(XmlWriter xw) {
            // Attributes
            obvaRel.Util.XmlUtil.WriteAttribute(xw, Id, "Id", "");

            // Sub-elements
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, CRLRefs, "CRLRefs", "http://uri.etsi.org/01903/v1.3.2#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, OCSPRefs, "OCSPRefs", "http://uri.etsi.org/01903/v1.3.2#");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, OtherRefs, "OtherRefs", "http://uri.etsi.org/01903/v1.3.2#");
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            // The wrapper element is named after the type, not after the property name used when
            // this object is written as a child.
            xw.WriteStartElement("CompleteRevocationRefsType", "http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Parses the XML stream</summary>
        /// <param name="xr">XmlReader to read the XML data from</param>
        /// <returns>New instance of CompleteRevocationRefsType</returns>
        public static CompleteRevocationRefsType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            CompleteRevocationRefsType __r = new CompleteRevocationRefsType();
            
            // Attributes
            if(xr.MoveToAttribute("Id", "")) xr.Try(()=> __r.Id = xr.ReadContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 372);
            // Return from the attribute to the element node. Otherwise IsEmptyElement and Depth
            // below would describe the Id attribute, not the element.
            xr.MoveToElement(); //Moves the reader back to the element node.
            // A self-closing element has no children and no end tag. Only the single Read after
            // this block is needed to move past it.
            if(xr.IsEmptyElement) {
                xr.ObjectParsingStart(__r);
            } else {
                System.Int32 __parentDepth1 = xr.Depth;
                xr.ObjectParsingStart(__r);
                // Step from the start tag onto the first child node.
                xr.Read();
                // Sub-elements
                if(CRLRefsType.CanDeserialize(xr, "CRLRefs", "http://uri.etsi.org/01903/v1.3.2#")) __r.CRLRefs = CRLRefsType.Deserialize(xr);
                if(OCSPRefsType.CanDeserialize(xr, "OCSPRefs", "http://uri.etsi.org/01903/v1.3.2#")) __r.OCSPRefs = OCSPRefsType.Deserialize(xr);
                if(OtherCertStatusRefsType.CanDeserialize(xr, "OtherRefs", "http://uri.etsi.org/01903/v1.3.2#")) __r.OtherRefs = OtherCertStatusRefsType.Deserialize(xr);
                // Skip any children that were not matched, reading until the depth is back at the
                // element's own depth. For example, an element at depth 2 has children at depth 3,
                // so the loop stops on its end tag at depth 2. The Read below then moves past that
                // end tag.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) while(xr.Read() && xr.Depth != __parentDepth1);
            }
            xr.Read();
            xr.ObjectParsingEnd(__r);
            
            return __r;
        }

        /// <summary>Parses the XML stream</summary>
        /// <param name="sr">Stream with XML to be parsed</param>
        /// <param name="path">Optional path to the parsed file usefull for reducing XSD warnings</param>
        /// <returns>New instance of CompleteRevocationRefsType from the stream</returns>
        public static CompleteRevocationRefsType Deserialize(System.IO.Stream sr, string path = null) {
            using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                CompleteRevocationRefsType __ret = null;
                try {
                    __ret = Deserialize(xr);
                    // The document must end after this root element. Any trailing content is
                    // recorded as an exception rather than ignored.
                    if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) { 
                    // Parse errors are collected together with any problems the reader has already
                    // recorded. Everything is reported together by the call below.
                    xr.AddException(e);
                }
                // Throws if anything was collected, so a value is returned only when parsing and
                // the end-of-input check both succeeded.
                xr.ThrowExceptionsIfAny();
                return __ret;
            }
        }

        /// <summary>Parses the string with XML</summary>
        /// <param name="s">String with XML to be parsed</param>
        /// <returns>New instance of CompleteRevocationRefsType from the string</returns>
        public static CompleteRevocationRefsType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>Parses the XML file</summary>
        /// <param name="path">Path to file with XML to be parsed</param>
        /// <returns>New instance of CompleteRevocationRefsType from the file</returns>
        public static CompleteRevocationRefsType DeserializeFromFile(string path) {
            using(var stream = File.OpenRead(path)) return Deserialize(stream);
        }

        /// <summary>Parses the XML file asynchrounously</summary>
        /// <param name="path">Path to file with XML to be parsed</param>
        /// <returns>New instance of CompleteRevocationRefsType from the file</returns>
        public static async Task<CompleteRevocationRefsType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous. The whole file is buffered in memory and then
            // parsed synchronously.
            using(var ms = new MemoryStream()) using(var stream = File.OpenRead(path)) {
                await stream.CopyToAsync(ms);
                // Rewind the buffer to the start, because CopyToAsync leaves it positioned at the
                // end.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        

        /// <summary>Check whether current reader is on element node that can be parsed using Deserialize() method</summary>
        /// <param name="xr">XML reader to be checked for</param>
        /// <param name="localName">Expected local name of the element</param>
        /// <param name="ns">Expected namespace URI of the element</param>
        /// <returns>true if current reader is on element node that can be parsed using Deserialize() method</returns>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Namespace, local name and node type must all match. A text, whitespace or end node
            // never qualifies, even if its names match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>Validates instance against all violations of XML schema definition</summary>
        /// <param name="ctx">Current validation context</param>
        /// <param name="path">Current XPATH-like path of validated object</param>
        /// <param name="anonymous">Is this tree an anonymous node tree or is it root</param>
        /// <param name="calledFromDerived">Normally false, do not use / may be used in the future when a validation output is desired from complicated derived classes</param>
        /// <param name="index">Index of element in parent (0-based)</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // OnBeforeValidate and ctx.Validate bracket the member checks. They are skipped when a
            // derived class calls in with calledFromDerived.
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous) {
                // A root or anonymous node takes its position from the context counter. The path
                // shows it 1-based: the second such element gets index 1 and the suffix "[2]".
                index = ctx.GetCountOfElementAndIncrement(@"Q{http://uri.etsi.org/01903/v1.3.2#}CompleteRevocationRefs");
                path = (path == null ? "" : (path + "/")) + @"Q{http://uri.etsi.org/01903/v1.3.2#}CompleteRevocationRefs" + (index.HasValue ? $"[{index + 1}]" : "");
            }

            ValidateCRLRefs(ctx, path);
            ValidateOCSPRefs(ctx, path);
            ValidateOtherRefs(ctx, path);
            ValidateId(ctx, path);

            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        // CRLRefs
        /// <summary>Validates the element or attribute CRLRefs against all violations of XML schema definition</summary>
        /// <param name="ctx">Current validation context</param>
        /// <param name="path">Current XPATH-like path of validated object</param>
        public void ValidateCRLRefs(ValidationContext ctx, string path = null) { 
            if(CRLRefs != null) {
                // Single optional child, so it is validated as non-anonymous with index 0, and its
                // path gets no [n] suffix.
                CRLRefs.Validate(ctx, (path == null ? "" : (path + "/")) + @"Q{http://uri.etsi.org/01903/v1.3.2#}CRLRefs", anonymous: false, index: 0); // Standard sub element
            }
        }
        
        // OCSPRefs
        /// <summary>Validates the element or attribute OCSPRefs against all violations of XML schema definition</summary>
        /// <param name="ctx">Current validation context</param>
        /// <param name="path">Current XPATH-like path of validated object</param>
        public void ValidateOCSPRefs(ValidationContext ctx, string path = null) { 
            if(OCSPRefs != null) {
                OCSPRefs.Validate(ctx, (path == null ? "" : (path + "/")) + @"Q{http://uri.etsi.org/01903/v1.3.2#}OCSPRefs", anonymous: false, index: 0); // Standard sub element
            }
        }
        
        // OtherRefs
        /// <summary>Validates the element or attribute OtherRefs against all violations of XML schema definition</summary>
        /// <param name="ctx">Current validation context</param>
        /// <param name="path">Current XPATH-like path of validated object</param>
        public void ValidateOtherRefs(ValidationContext ctx, string path = null) { 
            if(OtherRefs != null) {
                OtherRefs.Validate(ctx, (path == null ? "" : (path + "/")) + @"Q{http://uri.etsi.org/01903/v1.3.2#}OtherRefs", anonymous: false, index: 0); // Standard sub element
            }
        }
        
        // Id
        /// <summary>Validates the element or attribute Id against all violations of XML schema definition</summary>
        /// <param name="ctx">Current validation context</param>
        /// <param name="path">Current XPATH-like path of validated object</param>
        public void ValidateId(ValidationContext ctx, string path = null) {
            if(Id != null) {
            }
        }

        protected ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefsType _CRLRefs;
        
        /// <summary>
        /// Label: <notranslate>CRLRefs</notranslate>
        /// NodeUri: <notranslate>http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefsType:CRLRefs</notranslate>
        /// Usage: optional
        /// </summary>
        [FieldAttribute(Label=@"CRLRefs", Optional=true, NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefsType:CRLRefs", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefsType CRLRefs {
            get {
                return _CRLRefs;
            }
            set {
                // This is a reference comparison. Assigning the same instance again raises no
                // notification. __Parent is only set for a non-null value.
                if(value != _CRLRefs) {
                    _CRLRefs = value;
                    if(value != null) value.__Parent = this;
                    NotifyPropertyChanged(nameof(CRLRefs));
                }
            }
        }
        
        protected ETSI.http___uri_etsi_org_01903_v1_3_2_.OCSPRefsType _OCSPRefs;
        
        /// <summary>
        /// Label: <notranslate>OCSPRefs</notranslate>
        /// NodeUri: <notranslate>http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefsType:OCSPRefs</notranslate>
        /// Usage: optional
        /// </summary>
        [FieldAttribute(Label=@"OCSPRefs", Optional=true, NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefsType:OCSPRefs", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public ETSI.http___uri_etsi_org_01903_v1_3_2_.OCSPRefsType OCSPRefs {
            get {
                return _OCSPRefs;
            }
            set {
                if(value != _OCSPRefs) {
                    _OCSPRefs = value;
                    if(value != null) value.__Parent = this;
                    NotifyPropertyChanged(nameof(OCSPRefs));
                }
            }
        }
        
        protected ETSI.http___uri_etsi_org_01903_v1_3_2_.OtherCertStatusRefsType _OtherRefs;
        
        /// <summary>
        /// Label: <notranslate>OtherRefs</notranslate>
        /// NodeUri: <notranslate>http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefsType:OtherRefs</notranslate>
        /// Usage: optional
        /// </summary>
        [FieldAttribute(Label=@"OtherRefs", Optional=true, NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefsType:OtherRefs", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public ETSI.http___uri_etsi_org_01903_v1_3_2_.OtherCertStatusRefsType OtherRefs {
            get {
                return _OtherRefs;
            }
            set {
                if(value != _OtherRefs) {
                    _OtherRefs = value;
                    if(value != null) value.__Parent = this;
                    NotifyPropertyChanged(nameof(OtherRefs));
                }
            }
        }
        
        protected string _Id;
        
        /// <summary>
        /// Label: <notranslate>Id</notranslate>
        /// NodeUri: <notranslate>http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefsType:Id</notranslate>
        /// Usage: optional
        /// </summary>
        [FieldAttribute(Label=@"Id", Optional=true, NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefsType:Id", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public string Id {
            get {
                return _Id;
            }
            set {
                // String != compares values, so assigning an equal string raises no notification.
                if(value != _Id) {
                    _Id = value;
                    NotifyPropertyChanged(nameof(Id));
                }
            }
        }
        
        /// <summary>
        /// Plain field with no change notification. It is set by the parent's property setters.
        /// </summary>
        private object up;
        /// <summary>Soft reference to the parent node</summary>
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [FieldAttribute(Required = true, Optional = false, NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CompleteRevocationRefsType:__Parent")]
        public object __Parent { get { return up; } set { up = value; } }
        
        /// <summary>Joins the texts of all non-empty sub elements</summary>
        public override string ToString() {
            // string.Concat(null) returns "", so absent children drop out in the filter below.
            string[] __parts = new string[] { string.Concat(CRLRefs), string.Concat(OCSPRefs), string.Concat(OtherRefs) };
            return obvaRel.Util.LinqUtil.Join(__parts.Where(__s => __s != ""), ", ");
        }

        /// <summary>Builds the display tree of this instance</summary>
        /// <param name="_n">Node to be filled, a new one is created when null</param>
        /// <param name="ctx">Map of already converted objects</param>
        /// <returns>The filled node</returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a supplied map, cycle detection only covers this call tree.
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "CompleteRevocationRefsType" };
            obvaRel.Xsd.Node __existing;
            // Each object is converted at most once per map. A shared or repeated object gets
            // copies of the children of its existing node, so a cycle cannot recurse forever.
            if(ctx.TryGetNode(this, out __existing)) {
                _n.AddChildrenFromTypeNode(__existing);
                return _n;
            }
            // The node is registered before the children are built, so a reference back to this
            // object from below finds it in the map.
            ctx.AddNode(this, _n);
            if(Id != null) _n.Add(new obvaRel.Xsd.Node() { Name = "Id", Label = "Id", Value = Id ?? "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1 });
            if(CRLRefs != null) _n.Add(((obvaRel.Xsd.ITree)CRLRefs).ToNode(new obvaRel.Xsd.Node() { Name = "CRLRefs", Label = "CRLRefs", ValueObj = CRLRefs, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if(OCSPRefs != null) _n.Add(((obvaRel.Xsd.ITree)OCSPRefs).ToNode(new obvaRel.Xsd.Node() { Name = "OCSPRefs", Label = "OCSPRefs", ValueObj = OCSPRefs, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if(OtherRefs != null) _n.Add(((obvaRel.Xsd.ITree)OtherRefs).ToNode(new obvaRel.Xsd.Node() { Name = "OtherRefs", Label = "OtherRefs", ValueObj = OtherRefs, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // ValueObj is set after the children are added, so it refers to this instance even
            // when the caller passed a node with another value.
            _n.ValueObj = this;
            return _n;
        }
    }
    
    [FieldAttribute(NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CRLRefsType", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class CRLRefsType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        public CRLRefsType() {
            // Only the parameterless constructor creates the empty list. The bool constructor
            // leaves CRLRef null, which Serialize, Validate and ToNode each check for.
            CRLRef = new System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefType>();
            InitDefaults();
        }
        
        /// <summary>Performs a default instance construction and initialization</summary>
        /// <param name="initDefaults">Should the default initialization be performed?</param>
        public CRLRefsType(bool initDefaults) {
            // CRLRef stays null here unless InitDefaults assigns it.
            if(initDefaults) InitDefaults();
        }

        /// <summary>Performs a default extra initalization after the class was constructed using its default constructor: CRLRefsType()</summary>
        public virtual void InitDefaults() {

        }

        private PropertyChangedEventHandler __propertyChangeHandlers;
        /// <summary>Handler of this event listener on any property changes of this and any sub elements/properties</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler __orig;
                System.ComponentModel.PropertyChangedEventHandler __curr = __propertyChangeHandlers;
                do {
                    __orig = __curr;
                    System.ComponentModel.PropertyChangedEventHandler __new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(__orig, value);
                    __curr = System.Threading.Interlocked.CompareExchange(ref __propertyChangeHandlers, __new, __orig);
                } while (__curr != (object)__orig);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler __orig;
                System.ComponentModel.PropertyChangedEventHandler __curr = __propertyChangeHandlers;
                do {
                    __orig = __curr;
                    System.ComponentModel.PropertyChangedEventHandler __new = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(__orig, value);
                    __curr = System.Threading.Interlocked.CompareExchange(ref __propertyChangeHandlers, __new, __orig);
                } while (__curr != (object)__orig);
            }
        }

        /// <summary>Call this function to notify the tree (and its class listener) that a property was changed</summary>
        /// <param name="propertyName">Name of the property that was changed</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
            // Subscriber exceptions are traced and swallowed so that NotifyListener still runs.
            try { if(__propertyChangeHandlers != null) __propertyChangeHandlers(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Serializes instance to XML stream</summary>
        /// <param name="xw">XML writer to push out the XML data</param>
        public virtual void Serialize(XmlWriter xw) {
            // Sub-elements
            if(CRLRef != null) foreach(var i in CRLRef) obvaRel.Util.XmlUtil.WriteSerializableElement(xw, i, "CRLRef", "http://uri.etsi.org/01903/v1.3.2#");
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            // The wrapper element is named after the type. Inside CompleteRevocationRefsType the
            // same data is written as "CRLRefs".
            xw.WriteStartElement("CRLRefsType", "http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Parses the XML stream</summary>
        /// <param name="xr">XmlReader to read the XML data from</param>
        /// <returns>New instance of CRLRefsType</returns>
        public static CRLRefsType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            CRLRefsType __r = new CRLRefsType();
            
            // No attributes are read here, so the reader is still on the element node and
            // IsEmptyElement describes the element itself.
            if(xr.IsEmptyElement) {
                xr.ObjectParsingStart(__r);
            } else {
                System.Int32 __parentDepth1 = xr.Depth;
                xr.ObjectParsingStart(__r);
                xr.Read();
                // Sub-elements
                System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefType> _CRLRef = new System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefType>();
                // Reads consecutive CRLRef elements. Each Deserialize call leaves the reader past
                // its element, so the loop stops at the first node that is not a CRLRef element.
                // With zero CRLRef elements the list stays empty, and Validate reports that as
                // Required.
                while(CRLRefType.CanDeserialize(xr, "CRLRef", "http://uri.etsi.org/01903/v1.3.2#"))
                    _CRLRef.Add(CRLRefType.Deserialize(xr));
                // The list is assigned only after it is filled. The setter therefore sets __Parent
                // on every item and attaches its ListChanged handler once, rather than on each
                // Add.
                __r.CRLRef = _CRLRef;
                // Same skip as in CompleteRevocationRefsType: anything after the last CRLRef is
                // read past until the reader sits on this element's end tag at __parentDepth1.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) while(xr.Read() && xr.Depth != __parentDepth1);
            }
            xr.Read();
            xr.ObjectParsingEnd(__r);
            
            return __r;
        }
        

        /// <summary>Check whether current reader is on element node that can be parsed using Deserialize() method</summary>
        /// <param name="xr">XML reader to be checked for</param>
        /// <param name="localName">Expected local name of the element</param>
        /// <param name="ns">Expected namespace URI of the element</param>
        /// <returns>true if current reader is on element node that can be parsed using Deserialize() method</returns>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>Validates instance against all violations of XML schema definition</summary>
        /// <param name="ctx">Current validation context</param>
        /// <param name="path">Current XPATH-like path of validated object</param>
        /// <param name="anonymous">Is this tree an anonymous node tree or is it root</param>
        /// <param name="calledFromDerived">Normally false, do not use / may be used in the future when a validation output is desired from complicated derived classes</param>
        /// <param name="index">Index of element in parent (0-based)</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateCRLRef(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        // CRLRef
        /// <summary>Validates the element or attribute CRLRef against all violations of XML schema definition</summary>
        /// <param name="ctx">Current validation context</param>
        /// <param name="path">Current XPATH-like path of validated object</param>
        public void ValidateCRLRef(ValidationContext ctx, string path = null) { 
            // The schema requires at least one CRLRef (MinOccurs 1). A null or empty list produces
            // a Required violation.
            if(CRLRef != null && CRLRef.Count() > 0) {
                // The path suffix is 1-based while the index passed on is 0-based: the first item
                // is "CRLRef[1]" with index 0.
                var i___n = 0; foreach(obvaRel.Xsd.IValidatable __j in CRLRef) { __j.Validate(ctx, (path == null ? "" : (path + "/")) + @"Q{http://uri.etsi.org/01903/v1.3.2#}CRLRef" + $"[{i___n + 1}]", false, false, i___n); i___n++; }
            }
            else
            {
                // The path is joined without a null check, so a null path yields "/Q{...}CRLRef".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/01903/v1.3.2#}CRLRef", "Required") { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 376 });
            }
        }

        protected System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefType> _CRLRef;
        
        /// <summary>
        /// Label: <notranslate>CRLRef</notranslate>
        /// NodeUri: <notranslate>http://uri.etsi.org/01903/v1.3.2#:CRLRefsType:CRLRef</notranslate>
        /// Usage: 1 to infinity
        /// </summary>
        [FieldAttribute(Label=@"CRLRef", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CRLRefsType:CRLRef", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.CRLRefType> CRLRef {
            get {
                return _CRLRef;
            }
            set {
                if(value != _CRLRef) {
                    _CRLRef = value;
                    // Items already in the new list get this object as parent. The handler sets
                    // the parent on items added later and forwards every list change to the tree
                    // listener. It does not raise PropertyChanged; only replacing the whole list
                    // does that.
                    if(value != null) { foreach(var i___j in value) i___j.__Parent = this; value.ListChanged += (s___, e___) => { if(e___.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && CRLRef[e___.NewIndex] != null) { CRLRef[e___.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs(nameof(CRLRef))); }; }
                    NotifyPropertyChanged(nameof(CRLRef));
                }
            }
        }
        
        private object up;
        /// <summary>Soft reference to the parent node</summary>
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [FieldAttribute(Required = true, Optional = false, NodeUri=@"http://uri.etsi.org/01903/v1.3.2#:CRLRefsType:__Parent")]
        public object __Parent { get { return up; } set { up = value; } }
        
        /// <summary>Joins the texts of all non-empty sub elements</summary>
        public override string ToString() {
            // A null or empty list contributes "", which is then filtered out. With two items, the
            // result is their texts joined by ", ".
            string[] __parts = new string[] { CRLRef == null ? "" : obvaRel.Util.LinqUtil.Join(CRLRef.Select(__o => string.Concat(__o)), ", ") };
            return obvaRel.Util.LinqUtil.Join(__parts.Where(__s => __s != ""), ", ");
        }

        /// <summary>Builds the display tree of this instance</summary>
        /// <param name="_n">Node to be filled, a new one is created when null</param>
        /// <param name="ctx">Map of already converted objects</param>
        /// <returns>The filled node</returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "CRLRefsType" };
            obvaRel.Xsd.Node __existing;
            if(ctx.TryGetNode(this, out __existing)) {
                _n.AddChildrenFromTypeNode(__existing);
                return _n;
            }
            // This is registered before the items are converted, for the same cycle protection.
            ctx.AddNode(this, _n);
            if(CRLRef != null) {
                int __index = 0;
                // OfType skips null items, and __index counts only the items actually added. For
                // the list [a, null, b], b gets Index 1.
                foreach(obvaRel.Xsd.ITree __item in CRLRef.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(__item.ToNode(new obvaRel.Xsd.Node() { Name = "CRLRef", Label = "CRLRef", ValueObj = __item, Index = __index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    __index++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
} // end of root namespace code
#pragma warning restore 1591
#pragma warning restore 1573
#endregion XML Serializables definition
