/*
 * Maps two SOAP 1.2 WSDL binding extension types to mutable objects that read and write XML
 * attributes, check themselves against schema rules, copy themselves and build a display tree.
 * Deserialize reads the known attributes from the reader's current element, skips any child
 * content, and then advances past the element. The Stream overload gathers errors on the reader
 * and passes them to ThrowExceptionsIfAny at the end. Serialize writes attributes only, so the
 * caller must already have opened an element, as SerializeAsElement does. tBody takes required and
 * anyAttribute from its base type, while tFaultRes holds required itself and raises
 * PropertyChanged from its own helper.
 */
using System;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using obvaRel.Xsd.AtomicTypes;
using System.Runtime.CompilerServices;
namespace http___schemas_xmlsoap_org_wsdl_soap12_
{
    /* Part of WSDL 1.1 schema xsd file: http://schemas.xmlsoap.org/wsdl/soap12/:tBody */
    #region  http://schemas.xmlsoap.org/wsdl/soap12/:tBody 
    /* Dependent on: http://schemas.xmlsoap.org/wsdl/soap12/:tExtensibilityElement; 
    */
    [FieldAttribute(NodeUri = @"http://schemas.xmlsoap.org/wsdl/soap12/:tBody", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\wsdl11soap12.xsd")]
    public class tBody : http___schemas_xmlsoap_org_wsdl_soap12_.tExtensibilityElementOpenAttrs, INativeSerializable, IValidatable, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        #region Variables
        /// <summary>
        /// Backing field for parts, which unlike the other attributes is an object that is
        /// converted to and from a single attribute string through tParts.
        /// </summary>
        protected http___schemas_xmlsoap_org_wsdl_soap12_.tParts _parts;
        protected string _encodingStyle;
        protected string _use;
        protected string __namespace;
        #endregion // Variables
        #region Constructors
        public tBody() { }
        /// <summary>
        /// The initDefaults flag is ignored, so this behaves exactly like the parameterless
        /// constructor.
        /// </summary>
        public tBody(bool initDefaults) { }
        #endregion // Constructors
        #region Serialize
        /// <summary>
        /// parts is written through SerializeToString only when non-null, and base.Serialize runs
        /// last to add the inherited attributes after the four declared here.
        /// </summary>
        public override void  Serialize(XmlWriter xw)
        {
            if (parts != null)
                XmlUtil.WriteAttribute(xw, parts.SerializeToString(), "parts", "");
            XmlUtil.WriteAttribute(xw, encodingStyle, "encodingStyle", "");
            XmlUtil.WriteAttribute(xw, use, "use", "");
            XmlUtil.WriteAttribute(xw, @namespace, "namespace", "");
            base.Serialize(xw);
        }
        public override void  SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("tBody", "http://schemas.xmlsoap.org/wsdl/soap12/");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader positioned on the element's start tag; each attribute assignment runs
        /// inside a lambda handed to xr.Try.
        /// </summary>
        public new static http___schemas_xmlsoap_org_wsdl_soap12_.tBody Deserialize(XmlReaderEx xr)
        {
            var o = new http___schemas_xmlsoap_org_wsdl_soap12_.tBody();
            #region Attributes
            // required is looked up in the wsdl namespace, while the other four attributes are
            // unqualified and use the empty namespace.
            if(xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/"))
                xr.Try(() => o.required = xr.ReadContentAsBoolean());
            // The attribute text is parsed by tParts.DeserializeFromString, and the reader is
            // passed along with it.
            if (xr.MoveToAttribute("parts", ""))
                xr.Try(() => o.parts = http___schemas_xmlsoap_org_wsdl_soap12_.tParts.DeserializeFromString(xr.ReadContentAsString(), null, xr));
            if (xr.MoveToAttribute("encodingStyle", ""))
                xr.Try(() => o.encodingStyle = xr.ReadContentAsString());
            if (xr.MoveToAttribute("use", ""))
                xr.Try(() => o.use = xr.ReadContentAsString());
            if (xr.MoveToAttribute("namespace", ""))
                xr.Try(() => o.@namespace = xr.ReadContentAsString());
            #endregion Attributes
            // Returns the reader from the last attribute visited to the element node, so that
            // IsEmptyElement and Depth describe the element and not an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Child content is skipped, not mapped. For <tBody><x/></tBody> at depth 1, Read
                // moves onto x at depth 2, which is not an end tag, so the loop reads until the
                // depth is back at 1, on </tBody>.
                var d = xr.Depth;
                // ObjectParsingStart is called in both branches before the final Read, so every
                // object gets one start and one end call around its consumption.
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != d) { }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the closing tag or the empty element, leaving the reader on whatever
            // follows.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Any exception from parsing is added to the reader's list instead of escaping; if
        /// ThrowExceptionsIfAny returns, o is returned and is still null when Deserialize itself
        /// threw.
        /// </summary>
        public new static http___schemas_xmlsoap_org_wsdl_soap12_.tBody Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                http___schemas_xmlsoap_org_wsdl_soap12_.tBody o = null;
                try
                {
                    o = http___schemas_xmlsoap_org_wsdl_soap12_.tBody.Deserialize(xr);
                    // Content left after the root element, such as a second top-level element, is
                    // recorded as NotFullyParsedException.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public new static http___schemas_xmlsoap_org_wsdl_soap12_.tBody Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed from memory, with no path given.
            return http___schemas_xmlsoap_org_wsdl_soap12_.tBody.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        public new static http___schemas_xmlsoap_org_wsdl_soap12_.tBody DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
                return http___schemas_xmlsoap_org_wsdl_soap12_.tBody.Deserialize(sr, null);
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered into memory, then parsed
        /// synchronously.
        /// </summary>
        static async public Task<http___schemas_xmlsoap_org_wsdl_soap12_.tBody> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var sr = File.OpenRead(path))
            {
                await sr.CopyToAsync(ms);
                // CopyToAsync leaves the memory stream at its end, so the position must be reset
                // before parsing, or the reader would see no content.
                ms.Position = 0;
                return http___schemas_xmlsoap_org_wsdl_soap12_.tBody.Deserialize(ms);
            }
        }
        /// <summary>
        /// Matches only when the reader is on an element node with exactly this local name and
        /// namespace; the reader is not moved.
        /// </summary>
        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion // Serialize
        #region Validate
        /// <summary>
        /// The base is validated first with calledFromDerived set, so the before and after hooks
        /// fire once here and not twice. When anonymous, a counted step is appended: path "op" with
        /// the counter returning 0 becomes "op/body[1]". The base still receives the path as it was
        /// before this step.
        /// </summary>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            base.Validate(ctx, path, anonymous, true, 0);
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("body");
                // A null index adds the step without a bracket; otherwise the zero-based count is
                // shown one-based.
                path = (path == null ? "" : path + "/") + "body" + (index.HasValue ? ("[" + (index + 1) + "]") : "");
            }
            ValidateParts(ctx, path);
            ValidateEncodingStyle(ctx, path);
            ValidateUse(ctx, path);
            Validate_namespace(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateParts(ValidationContext ctx, string path = null)
        {
            if(parts != null) 
            {
                // parts is checked under "/parts" with anonymous false, so it does not append its
                // own counted step.
                parts.Validate(ctx, (path == null ? "" : path + "/") + "parts", false);
            }
        }
        public void ValidateEncodingStyle(ValidationContext ctx, string path = null)
        {
            if (encodingStyle != null)  {}
        }
        public void ValidateUse(ValidationContext ctx, string path = null)
        {
            if (use != null) 
            {
                // The comparison is exact and case-sensitive, so "Literal" is reported. A null use
                // never reaches this check because the attribute is optional. The violation is
                // reported at path plus "[@use]" with the rejected value.
                if(!(new [] {"literal", "encoded"}).Contains(use ?? "")) 
                    ctx.AddViolation(new SchemaViolation(path + "[@use]", "Enumeration", "new []{\"literal\", \"encoded\"}", use, use) {XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 74});
            }
        }
        public void Validate_namespace(ValidationContext ctx, string path = null)
        {
            if (@namespace != null)  {}
        }
        #endregion Validate
        #region Properties
        /// <summary>
        /// Unlike the string properties, setting parts raises no PropertyChanged notification.
        /// </summary>
        [FieldAttribute(Label = @"parts", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tBody:parts")]
        new public http___schemas_xmlsoap_org_wsdl_soap12_.tParts parts
        {
            get
            {
                return this._parts;
            }
            set
            {
                if(value != this._parts)
                {
                    this._parts = value;
                }
            }
        
        }
        
        [FieldAttribute(Label = @"encodingStyle", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tBody:encodingStyle")]
        new public string encodingStyle
        {
            get
            {
                return this._encodingStyle;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string leaves the
                // field untouched and raises no event.
                if(value != this._encodingStyle)
                {
                    this._encodingStyle = value;
                    NotifyPropertyChanged();
                }
            }
        
        }
        
        /// <summary>
        /// The setter accepts any string; only ValidateUse reports values outside the two listed
        /// here.
        /// </summary>
        [FieldAttribute(Label = @"use", Enumeration = new string[] {"literal", "encoded"}, Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tBody:use")]
        new public string use
        {
            get
            {
                return this._use;
            }
            set
            {
                if(value != this._use)
                {
                    this._use = value;
                    NotifyPropertyChanged();
                }
            }
        
        }
        
        /// <summary>
        /// Verbatim identifier because namespace is a C# keyword; the backing field carries an
        /// extra underscore.
        /// </summary>
        [FieldAttribute(Label = @"namespace", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tBody:namespace")]
        new public string @namespace
        {
            get
            {
                return this.__namespace;
            }
            set
            {
                if(value != this.__namespace)
                {
                    this.__namespace = value;
                    NotifyPropertyChanged();
                }
            }
        
        }
        
        #endregion // Properties
        #region Copy
        /// <summary>
        /// Attributes are copied first, and parts is then copied into the instance the context
        /// returns for it, so a context can map one source parts object to a single destination. A
        /// null parts clears the destination's parts. AfterCopy runs once everything is set.
        /// </summary>
        public new http___schemas_xmlsoap_org_wsdl_soap12_.tBody CopyTo(http___schemas_xmlsoap_org_wsdl_soap12_.tBody dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            if(parts != null) dest.parts = parts.CopyTo(ctx.GetInstance<http___schemas_xmlsoap_org_wsdl_soap12_.tParts>(parts), ctx); else dest.parts = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }    
        /// <summary>
        /// Each Clone starts a fresh MappingContext, so no instance mapping is shared between
        /// clones.
        /// </summary>
        public new object Clone()
        {
            return CopyTo(new http___schemas_xmlsoap_org_wsdl_soap12_.tBody(), new MappingContext());
        }
        /// <summary>
        /// Copies attributes only; parts needs a MappingContext and is left to CopyTo.
        /// </summary>
        public http___schemas_xmlsoap_org_wsdl_soap12_.tBody CopyToAtomic(http___schemas_xmlsoap_org_wsdl_soap12_.tBody dest)
        {
            dest.@required = @required;
            dest.anyAttribute = anyAttribute;
            dest.encodingStyle = encodingStyle;
            dest.use = use;
            dest.@namespace = @namespace;
            return dest;
        }
        #endregion Copy
        #region ToString
        /// <summary>
        /// Joins the non-empty text forms with ", ", and required contributes its word only when it
        /// is true.
        /// </summary>
        public override string ToString()
        {
            var items = new string[] { 
                (@required??false)?"required" : "",
                string.Concat(anyAttribute),
                string.Concat(parts),
                encodingStyle ?? "",
                use ?? "",
                @namespace ?? ""};
            return LinqUtil.Join(items.Where(o => o != ""), ", ");
        }
        #endregion ToString
        #region ToNode
        /// <summary>
        /// required is always added and shown as one of two fixed strings depending on required ??
        /// false; the optional strings are added only when non-null, and anyAttribute is always
        /// added with MinOccurs 1. A caller may pass an existing node to fill, and otherwise one
        /// named after the type is created.
        /// </summary>
        public new obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null)
        {
            if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "tBody" };
            _n.Add(new obvaRel.Xsd.Node() {Name = "required", Label = "wsdl:required", Value = (required ?? false) ? "Ano" : "Ne", ValueObj = (required ?? false) ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1});
            // The as-cast yields null both for a null parts and for one that does not implement
            // ITree, and either case adds no parts node.
            if(parts as obvaRel.Xsd.ITree != null)
                _n.Add(((obvaRel.Xsd.ITree)parts).ToNode(new obvaRel.Xsd.Node() { Name = "parts", Label = "parts", ValueObj = parts, MinOccurs = 0, MaxOccurs = 1}, null));
            if(encodingStyle != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "encodingStyle", Label = "encodingStyle", Value = encodingStyle ?? "", ValueObj = encodingStyle, MinOccurs = 0, MaxOccurs = 1});
            if(use != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "use", Label = "use", Value = use ?? "", ValueObj = use, MinOccurs = 0, MaxOccurs = 1});
            if(@namespace != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "namespace", Label = "namespace", Value = @namespace ?? "", ValueObj = @namespace, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() { Name = "anyAttribute", Label = "anyAttribute", Value = string.Concat(anyAttribute), ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
        #endregion ToNode
    }
    #endregion // http://schemas.xmlsoap.org/wsdl/soap12/:tBody

    /* Part of WSDL 1.1 schema xsd file: http://schemas.xmlsoap.org/wsdl/soap12/:tFaultRes */
    #region  http://schemas.xmlsoap.org/wsdl/soap12/:tFaultRes 
    [FieldAttribute(NodeUri = @"http://schemas.xmlsoap.org/wsdl/soap12/:tFaultRes", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\wsdl11soap12.xsd")]
    public class tFaultRes : INativeSerializable,IValidatable,INotifyPropertyChanged,ICloneable
    {
        #region Events
        /// <summary>
        /// CallerMemberName fills in the calling property's name. A handler exception is caught and
        /// traced, so the setter still completes, but handlers subscribed after the failing one are
        /// not invoked.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") { 
            try { 
                if(PropertyChanged != null) 
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
            } catch (Exception ex) { 
                System.Diagnostics.Trace.WriteLine(ex.ToString()); 
            } 
        }
        #endregion // Events
        #region Variables
        /// <summary>
        /// Nullable so that an absent attribute stays distinct from an explicit false.
        /// </summary>
        protected bool? _required;
        protected string _encodingStyle;
        protected string _use;
        protected string __namespace;
        #endregion // Variables
        #region Constructors
        public tFaultRes() { }
        public tFaultRes(bool initDefaults) { }
        public virtual void  InitDefaults()
        {
        }
        #endregion // Constructors
        #region Serialize
        /// <summary>
        /// Writes required itself in the wsdl namespace, since this type has no base to delegate
        /// to.
        /// </summary>
        public virtual void  Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, required, "required", "http://schemas.xmlsoap.org/wsdl/");
            XmlUtil.WriteAttribute(xw, encodingStyle, "encodingStyle", "");
            XmlUtil.WriteAttribute(xw, use, "use", "");
            XmlUtil.WriteAttribute(xw, @namespace, "namespace", "");
        }
        public virtual void  SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("tFaultRes", "http://schemas.xmlsoap.org/wsdl/soap12/");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Same reading pattern as tBody.Deserialize but without parts: attributes first, child
        /// content skipped, reader left past the element.
        /// </summary>
        public static http___schemas_xmlsoap_org_wsdl_soap12_.tFaultRes Deserialize(XmlReaderEx xr)
        {
            var o = new http___schemas_xmlsoap_org_wsdl_soap12_.tFaultRes();
            #region Attributes
            if(xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/"))
                xr.Try(() => o.required = xr.ReadContentAsBoolean());
            if (xr.MoveToAttribute("encodingStyle", ""))
                xr.Try(() => o.encodingStyle = xr.ReadContentAsString());
            if (xr.MoveToAttribute("use", ""))
                xr.Try(() => o.use = xr.ReadContentAsString());
            if (xr.MoveToAttribute("namespace", ""))
                xr.Try(() => o.@namespace = xr.ReadContentAsString());
            #endregion Attributes
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != d) { }
            }
            else
                xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion // Serialize
        #region Validate
        /// <summary>
        /// Unlike tBody, no counted step is appended, so violations are reported under the caller's
        /// path unchanged.
        /// </summary>
        public virtual void  Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateRequired(ctx, path);
            ValidateEncodingStyle(ctx, path);
            ValidateUse(ctx, path);
            Validate_namespace(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateRequired(ValidationContext ctx, string path = null)
        {
            if (required != null)  {}
        }
        public void ValidateEncodingStyle(ValidationContext ctx, string path = null)
        {
            if (encodingStyle != null)  {}
        }
        public void ValidateUse(ValidationContext ctx, string path = null)
        {
            if (use != null) 
            {
                // Same case-sensitive check as tBody, differing only in the schema line recorded
                // with the violation.
                if(!(new [] {"literal", "encoded"}).Contains(use ?? "")) 
                    ctx.AddViolation(new SchemaViolation(path + "[@use]", "Enumeration", "new []{\"literal\", \"encoded\"}", use, use) {XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 91});
            }
        }
        public void Validate_namespace(ValidationContext ctx, string path = null)
        {
            if (@namespace != null)  {}
        }
        #endregion Validate
        #region Properties
        [FieldAttribute(Label = @"wsdl:required", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tFaultRes:required")]
        new public bool? required
        {
            get
            {
                return this._required;
            }
            set
            {
                if(value != this._required)
                {
                    this._required = value;
                    NotifyPropertyChanged();
                }
            }
        
        }
        
        [FieldAttribute(Label = @"encodingStyle", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tFaultRes:encodingStyle")]
        new public string encodingStyle
        {
            get
            {
                return this._encodingStyle;
            }
            set
            {
                if(value != this._encodingStyle)
                {
                    this._encodingStyle = value;
                    NotifyPropertyChanged();
                }
            }
        
        }
        
        [FieldAttribute(Label = @"use", Enumeration = new string[] {"literal", "encoded"}, Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tFaultRes:use")]
        new public string use
        {
            get
            {
                return this._use;
            }
            set
            {
                if(value != this._use)
                {
                    this._use = value;
                    NotifyPropertyChanged();
                }
            }
        
        }
        
        [FieldAttribute(Label = @"namespace", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tFaultRes:namespace")]
        new public string @namespace
        {
            get
            {
                return this.__namespace;
            }
            set
            {
                if(value != this.__namespace)
                {
                    this.__namespace = value;
                    NotifyPropertyChanged();
                }
            }
        
        }
        
        #endregion // Properties
        #region Copy
        /// <summary>
        /// With no nested objects, the context is used only for the AfterCopy notification.
        /// </summary>
        public http___schemas_xmlsoap_org_wsdl_soap12_.tFaultRes CopyTo(http___schemas_xmlsoap_org_wsdl_soap12_.tFaultRes dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }    
        public object Clone()
        {
            return CopyTo(new http___schemas_xmlsoap_org_wsdl_soap12_.tFaultRes(), new MappingContext());
        }
        public http___schemas_xmlsoap_org_wsdl_soap12_.tFaultRes CopyToAtomic(http___schemas_xmlsoap_org_wsdl_soap12_.tFaultRes dest)
        {
            dest.@required = @required;
            dest.encodingStyle = encodingStyle;
            dest.use = use;
            dest.@namespace = @namespace;
            return dest;
        }
        #endregion Copy
        #region ToString
        /// <summary>
        /// With required true, use "literal" and the other two null, the result is "required,
        /// literal".
        /// </summary>
        public override string ToString()
        {
            var items = new string[] { 
                (@required??false)?"required" : "",
                encodingStyle ?? "",
                use ?? "",
                @namespace ?? ""};
            return LinqUtil.Join(items.Where(o => o != ""), ", ");
        }
        #endregion ToString
        #region ToNode
        /// <summary>
        /// Like tBody.ToNode but with no parts or anyAttribute nodes, since this type has neither.
        /// </summary>
        public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null)
        {
            if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "tFaultRes" };
            _n.Add(new obvaRel.Xsd.Node() {Name = "required", Label = "wsdl:required", Value = (required ?? false) ? "Ano" : "Ne", ValueObj = (required ?? false) ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1});
            if(encodingStyle != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "encodingStyle", Label = "encodingStyle", Value = encodingStyle ?? "", ValueObj = encodingStyle, MinOccurs = 0, MaxOccurs = 1});
            if(use != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "use", Label = "use", Value = use ?? "", ValueObj = use, MinOccurs = 0, MaxOccurs = 1});
            if(@namespace != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "namespace", Label = "namespace", Value = @namespace ?? "", ValueObj = @namespace, MinOccurs = 0, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
        #endregion ToNode
    }
    #endregion // http://schemas.xmlsoap.org/wsdl/soap12/:tFaultRes
}
