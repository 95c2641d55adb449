/*
 * Object models for the XML Schema wildcard and any elements, with their attributes and optional
 * annotation child, round-tripped between XML and objects. Each class reads attributes and an
 * annotation from an XmlReaderEx, and writes back only attributes that differ from their defaults.
 * Validation walks from the base class outward, checking each attribute against its allowed
 * values. Deep copy and tree conversion use shared context objects so repeated or shared children
 * are mapped once. _anyType extends wildcard with minOccurs and maxOccurs, and repeats each
 * wildcard step plus its own two attributes.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using obvaRel.Util;
    using MappingContext = XMLSchema.MappingContext;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Xml;
    
    /// <summary>
    /// Holds the namespace and processContents attributes of a wildcard, on top of the id,
    /// annotation and anyAttribute members from annotated. The defaults are "##any" and "strict",
    /// set by InitDefaults unless the caller opts out.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:wildcard", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class wildcard : annotated, INativeSerializable, IValidatable
    {
        
        /// <summary>
        /// Backing field for the namespace property; the setter also sets its __Parent.
        /// </summary>
        protected namespaceList __namespace;
        
        protected string _processContents;
        
        public wildcard()
        {
            InitDefaults();
        }
        
        public wildcard(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Sets this class's defaults before calling the base, so base defaults are applied after
        /// these two attributes.
        /// </summary>
        public override void InitDefaults()
        {
            this.@namespace = namespaceList.DeserializeFromString("##any");
            this.processContents = "strict";
            base.InitDefaults();
        }
        
        /// <summary>
        /// Writes an attribute only when it differs from its default, so a default-valued wildcard
        /// writes no namespace or processContents attribute. Namespace is compared by string form
        /// against a freshly parsed "##any", so an equal but separate list is still treated as the
        /// default. A null processContents counts as "", which differs from "strict" and is passed
        /// to WriteAttribute as null. Own attributes are written before the base class's.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            if (this.@namespace != null && (this.@namespace + "") != (namespaceList.DeserializeFromString("##any") + ""))
                XmlUtil.WriteAttribute(xw, this.@namespace.SerializeToString(), "namespace");
            if ((this.processContents ?? "") != ("strict"))
                XmlUtil.WriteAttribute(xw, this.processContents, "processContents");
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Wraps the attributes in an element named wildcard in the XML Schema namespace. Serialize
        /// writes attributes only, so the annotation is not written here.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("wildcard", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the wildcard start element. It returns with the reader just past
        /// that element's end tag, or past the empty element.
        /// </summary>
        public static wildcard Deserialize(XmlReaderEx xr)
        {
            // The parameterless constructor applies defaults, so any attribute missing from the
            // XML keeps its default value.
            wildcard o = new wildcard();
            
            // Each attribute read is wrapped in xr.Try, so one bad value is handed to the reader
            // instead of aborting the remaining attributes.
            if (xr.MoveToAttribute("id"))
                xr.Try(() => o.id = xr.ReadContentAsString());
            
            if (xr.MoveToAttribute("namespace"))
                xr.Try(() => o.@namespace = namespaceList.DeserializeFromString(xr.ReadContentAsString(), null, xr));
            
            if (xr.MoveToAttribute("processContents"))
                xr.Try(() => o.processContents = xr.ReadContentAsString());
            
            // Returns from the last attribute to the element node; without this, IsEmptyElement
            // and Depth would describe an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembers the element's depth so the skip loop below can stop at its matching
                // end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                
                // Only an annotation as the first child is read; other content is skipped.
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                    o.annotation = annotation.Deserialize(xr);
                
                // Skips any remaining children until the reader is back at the starting depth,
                // which is the end tag. If the reader is already on an end tag, nothing is
                // skipped.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth);
            }
            else
                xr.ObjectParsingStart(o);
            
            // Moves past the end tag, or past the empty element, so the caller's reader is on the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document whose root is a wildcard. Errors are gathered on the reader and
        /// thrown together at the end, so a partial result is never returned when an error was
        /// recorded.
        /// </summary>
        public static wildcard Deserialize(System.IO.Stream sr, String path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                wildcard result = null;
                
                try
                {
                    result = Deserialize(xr);
                    // Content left after the root element, such as a second root, is recorded as
                    // an error rather than silently ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exception)
                {
                    xr.AddException(exception);
                }
                
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static wildcard Deserialize(String s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static wildcard DeserializeFromFile(String path)
        {
            using (var sr = System.IO.File.OpenRead(path))
                return Deserialize(sr, null);
        }
        
        /// <summary>
        /// Reads the file into memory asynchronously, then parses synchronously from the buffer.
        /// The file is closed before parsing starts.
        /// </summary>
        public static async System.Threading.Tasks.Task<wildcard> DeserializeFromFileAsync(String path)
        {
            using (var msr = new System.IO.MemoryStream())
            {
                using (var sr = System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(msr);
                // The copy leaves the buffer positioned at its end; without rewinding, the parser
                // would see an empty stream.
                msr.Position = 0;
                return Deserialize(msr, null);
            }
        }
        
        public static new bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            // True only when the reader is on a start element whose local name and namespace both
            // match, so end tags and text are never accepted.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Base validation runs first with calledFromDerived true, so only the outermost Validate
        /// call fires OnBeforeValidate and ctx.Validate once. The base call builds its own path
        /// from the same input, so changes made here to path do not reach it.
        /// </summary>
        public override void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}anyAttribute");
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}anyAttribute" + (index != null ? "[" + (index + 1) + "]" : "");
            }

            this.Validate_namespace(ctx, path);
            this.ValidateProcessContents(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        public void Validate_namespace(ValidationContext ctx, String path = null)
        {
            // A null namespace is not checked; otherwise the list validates itself under the path
            // with "[@namespace]" appended.
            if (this.@namespace != null)
                this.@namespace.Validate(ctx, path + "[@namespace]", index: 0);
        }
        
        public void ValidateProcessContents(ValidationContext ctx, String path = null)
        {
            // Null is allowed. Any other value must exactly match skip, lax or strict, with case
            // counted, so "Strict" is reported as an Enumeration violation under
            // "[@processContents]".
            if (this.processContents != null)
                if (!"skip,lax,strict".Split(',').Contains(this.processContents ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@processContents]", "Enumeration", "new []{\"skip\", \"lax\", \"strict\"}", this.processContents, this.processContents) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 936 });
        }
        
        [FieldAttribute(Label="namespace", Default="##any", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:wildcard:namespace")]
        public namespaceList @namespace
        {
            get
            {
                return this.__namespace;
            }
            set
            {
                // Only an actual change triggers a notification. A new non-null list is given this
                // object as its parent, and the previous list keeps its own parent.
                if ((value != this.__namespace))
                {
                    this.__namespace = value;
                    if (value != (null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("namespace");
                }
            }
        }
        
        [FieldAttribute(Label="processContents", Default="strict", Enumeration=new string[] {
            "skip",
            "lax",
            "strict"}, Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:wildcard:processContents")]
        public string processContents
        {
            get
            {
                return this._processContents;
            }
            set
            {
                // Notifies only when the string value changes.
                if ((value != this._processContents))
                {
                    this._processContents = value;
                    this.NotifyPropertyChanged("processContents");
                }
            }
        }
        
        /// <summary>
        /// Scalar members are copied first through CopyToAtomic. The annotation reference is shared
        /// between source and destination, not copied. The namespace list is copied into an
        /// instance the context supplies, and AfterCopy runs last, once dest is filled.
        /// </summary>
        public wildcard CopyTo(wildcard dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            if (this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
            if (this.@namespace != null) dest.@namespace = this.@namespace.CopyTo(ctx.GetInstance<namespaceList>(this.@namespace), ctx); else dest.@namespace = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public new object Clone()
        {
            // Each Clone uses a fresh MappingContext, so nothing is shared with earlier copy
            // operations.
            return CopyTo(new wildcard(), new MappingContext());
        }
        
        public wildcard CopyToAtomic(wildcard dest)
        {
            dest.anyAttribute = this.anyAttribute;
            dest.id = this.id;
            dest.processContents = this.processContents;
            return dest;
        }
        
        /// <summary>
        /// Joins the string forms of all members with ", ", dropping empty ones. A null member
        /// yields "" and so leaves no gap or extra comma.
        /// </summary>
        public override string ToString()
        {
            var values = new[] { this.anyAttribute + "", this.annotation + "", this.id + "", this.@namespace + "", this.processContents + "" };
            return LinqUtil.Join(values.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Builds a tree node for this object. If the context already holds a node for it, the
        /// existing node's children are added and the method returns, so shared or cyclic objects
        /// are not expanded again. The object is registered before its children are added, so a
        /// child that refers back finds the node. Optional members are added only when non-null and
        /// marked MinOccurs 0. anyAttribute is always added, with MinOccurs 1.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() {
                    Name = "wildcard"
            };
            
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            if (this.id != null) _n.Add(new Node() { Name = "id", Label = "id", Value = this.id + "", ValueObj = this.id, MinOccurs = 0, MaxOccurs = 1 });
            if (this.@namespace != null) _n.Add(((ITree)this.@namespace).ToNode(new Node() { Name = "namespace", Label = "namespace", ValueObj = this.@namespace, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.processContents != null) _n.Add(new Node() { Name = "processContents", Label = "processContents", Value = this.processContents + "", ValueObj = this.processContents, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
            if (this.annotation != null) _n.Add(((ITree)this.annotation).ToNode(new Node() { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
    
    /// <summary>
    /// Adds minOccurs and maxOccurs to the wildcard members, with both defaulting to 1. Its
    /// Deserialize, CopyTo, Clone and ToNode hide the wildcard versions rather than override them,
    /// so the version that runs depends on the static type used in the call.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:_anyType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class _anyType : wildcard, INativeSerializable, IValidatable
    {
        
        /// <summary>
        /// Nullable, so a missing value is distinct from 0.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _minOccurs;
        
        protected allNNI _maxOccurs;
        
        public _anyType()
        {
            InitDefaults();
        }
        
        public _anyType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Sets minOccurs and maxOccurs to 1, then lets wildcard set namespace and processContents.
        /// </summary>
        public override void InitDefaults()
        {
            this.minOccurs = ((System.Numerics.BigInteger)(1));
            this.maxOccurs = allNNI.DeserializeFromString("1");
            base.InitDefaults();
        }
        
        public override void Serialize(XmlWriter xw)
        {
            // minOccurs is compared by string form with "1"; a value of 1 writes nothing, and 0
            // writes minOccurs="0". These two attributes are written before the wildcard ones.
            if ((this.minOccurs + "") != (1 + ""))
                XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.minOccurs), "minOccurs");
            if (this.maxOccurs != null && (this.maxOccurs + "") != (allNNI.DeserializeFromString("1") + ""))
                XmlUtil.WriteAttribute(xw, this.maxOccurs.SerializeToString(), "maxOccurs");
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_anyType", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Same reading steps as wildcard, plus minOccurs, parsed as a BigInteger, and maxOccurs,
        /// parsed by allNNI. It leaves the reader just past the element.
        /// </summary>
        public static new _anyType Deserialize(XmlReaderEx xr)
        {
            _anyType o = new _anyType();
            
            if (xr.MoveToAttribute("id"))
                xr.Try(() => o.id = xr.ReadContentAsString());
            
            if (xr.MoveToAttribute("namespace"))
                xr.Try(() => o.@namespace = namespaceList.DeserializeFromString(xr.ReadContentAsString(), null, xr));
            
            if (xr.MoveToAttribute("processContents"))
                xr.Try(() => o.processContents = xr.ReadContentAsString());
            
            if (xr.MoveToAttribute("minOccurs"))
                xr.Try(() => o.minOccurs = TypeParser.ParseBigInteger(xr.ReadContentAsString()));
            
            if (xr.MoveToAttribute("maxOccurs"))
                xr.Try(() => o.maxOccurs = allNNI.DeserializeFromString(xr.ReadContentAsString(), null, xr));
            
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                    o.annotation = annotation.Deserialize(xr);
                
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth);
            }
            else
                xr.ObjectParsingStart(o);
            
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static new _anyType Deserialize(System.IO.Stream sr, String path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _anyType result = null;
                
                try
                {
                    result = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exception)
                {
                    xr.AddException(exception);
                }
                
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static new _anyType Deserialize(String s)
        {
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static new _anyType DeserializeFromFile(String path)
        {
            using (var sr = System.IO.File.OpenRead(path))
                return Deserialize(sr, null);
        }
        
        public static new async System.Threading.Tasks.Task<_anyType> DeserializeFromFileAsync(String path)
        {
            using (var msr = new System.IO.MemoryStream())
            {
                using (var sr = System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(msr);
                msr.Position = 0;
                return Deserialize(msr, null);
            }
        }
        
        public static new bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Runs wildcard validation first, which checks namespace and processContents under its own
        /// anyAttribute path. Then it checks maxOccurs under a path built from the name any with
        /// its own counter.
        /// </summary>
        public override void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}any");
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}any" + (index != null ? "[" + (index + 1) + "]" : "");
            }

            this.ValidateMinOccurs(ctx, path);
            this.ValidateMaxOccurs(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateMinOccurs(ValidationContext ctx, String path = null)
        {
        }
        
        public void ValidateMaxOccurs(ValidationContext ctx, String path = null)
        {
            if (this.maxOccurs != null)
                this.maxOccurs.Validate(ctx, path + "[@maxOccurs]", index: 0);
        }
        
        [FieldAttribute(Label="minOccurs", Default="1", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_anyType:minOccurs")]
        public System.Nullable<System.Numerics.BigInteger> minOccurs
        {
            get
            {
                return this._minOccurs;
            }
            set
            {
                // Compares the nullable values, so changing between null and a number also
                // notifies.
                if ((value != this._minOccurs))
                {
                    this._minOccurs = value;
                    this.NotifyPropertyChanged("minOccurs");
                }
            }
        }
        
        [FieldAttribute(Label="maxOccurs", Default="1", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_anyType:maxOccurs")]
        public allNNI maxOccurs
        {
            get
            {
                return this._maxOccurs;
            }
            set
            {
                // A new non-null maxOccurs gets this object as its parent, as namespace does.
                if ((value != this._maxOccurs))
                {
                    this._maxOccurs = value;
                    if (value != (null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("maxOccurs");
                }
            }
        }
        
        /// <summary>
        /// Like wildcard.CopyTo, but also copies maxOccurs into an instance the context supplies.
        /// minOccurs arrives through CopyToAtomic, which also copies anyAttribute, id and
        /// processContents.
        /// </summary>
        public new _anyType CopyTo(_anyType dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            if (this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
            if (this.@namespace != null) dest.@namespace = this.@namespace.CopyTo(ctx.GetInstance<namespaceList>(this.@namespace), ctx); else dest.@namespace = null;
            if (this.maxOccurs != null) dest.maxOccurs = this.maxOccurs.CopyTo(ctx.GetInstance<allNNI>(this.maxOccurs), ctx); else dest.maxOccurs = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public new object Clone()
        {
            return CopyTo(new _anyType(), new MappingContext());
        }
        
        /// <summary>
        /// Chosen over the wildcard overload when dest is typed _anyType, so minOccurs is copied
        /// too.
        /// </summary>
        public _anyType CopyToAtomic(_anyType dest)
        {
            dest.anyAttribute = this.anyAttribute;
            dest.id = this.id;
            dest.processContents = this.processContents;
            dest.minOccurs = this.minOccurs;
            return dest;
        }
        
        /// <summary>
        /// Same joining as wildcard's ToString, with minOccurs and maxOccurs added at the end.
        /// </summary>
        public override string ToString()
        {
            var values = new[] { this.anyAttribute + "", this.annotation + "", this.id + "", this.@namespace + "", this.processContents + "", this.minOccurs + "", this.maxOccurs + "" };
            return LinqUtil.Join(values.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Same lookup, registration and child order as wildcard.ToNode, with minOccurs and
        /// maxOccurs inserted after processContents.
        /// </summary>
        public new virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() {
                    Name = "_anyType"
            };
            
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            if (this.id != null) _n.Add(new Node() { Name = "id", Label = "id", Value = this.id + "", ValueObj = this.id, MinOccurs = 0, MaxOccurs = 1 });
            if (this.@namespace != null) _n.Add(((ITree)this.@namespace).ToNode(new Node() { Name = "namespace", Label = "namespace", ValueObj = this.@namespace, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.processContents != null) _n.Add(new Node() { Name = "processContents", Label = "processContents", Value = this.processContents + "", ValueObj = this.processContents, MinOccurs = 0, MaxOccurs = 1 });
            if (this.minOccurs != null) _n.Add(new Node() { Name = "minOccurs", Label = "minOccurs", Value = this.minOccurs + "", ValueObj = this.minOccurs, MinOccurs = 0, MaxOccurs = 1 });
            if (this.maxOccurs != null) _n.Add(((ITree)this.maxOccurs).ToNode(new Node() { Name = "maxOccurs", Label = "maxOccurs", ValueObj = this.maxOccurs, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.Add(new Node() { Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
            if (this.annotation != null) _n.Add(((ITree)this.annotation).ToNode(new Node() { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
