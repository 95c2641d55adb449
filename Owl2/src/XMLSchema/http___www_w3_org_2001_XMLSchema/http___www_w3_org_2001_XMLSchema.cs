/*
 * Models two XML Schema constructs as mutable objects that can read and write themselves as XML,
 * validate required attributes, clone, and project into a generic node tree. Each Deserialize
 * starts on a start element in an XmlReaderEx. It reads the attributes, steps into the content for
 * an optional annotation child, and skips the rest up to the matching end tag. It leaves the
 * reader just past that tag, and ObjectParsingStart and ObjectParsingEnd bracket the work. Setters
 * raise change notifications only when a value changes. Validate reports into a shared
 * ValidationContext: derived types run the base checks first and suppress the hooks the base would
 * fire.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Xsd;
    using System;
    using System.IO;
    using System.Text;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using obvaRel.Util;
    using System.Diagnostics;
    using System.Threading.Tasks;


    
    
    #line 1049 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
    /// <summary>
    /// Reference to a named attribute group. It carries an id, a required ref, open attributes and
    /// an optional annotation, and has no base class, so it implements every interface member
    /// itself.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:attributeGroupRef", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class attributeGroupRef : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; the accessors replace it atomically instead of
        /// locking.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        
        #line default
        #line hidden
        protected string _id;
        
        protected string __ref;
        
        protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
        
        protected XMLSchema.http___www_w3_org_2001_XMLSchema.annotation _annotation;

        /// <summary>
        /// Holds the owning object; it is set when this instance is assigned as an annotation or
        /// similar child elsewhere.
        /// </summary>
        object __Parent_privateValue;


        /// <summary>
        /// The parameterless constructor runs InitDefaults, which is what Clone and Deserialize
        /// rely on.
        /// </summary>
        public attributeGroupRef()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, so a subclass override is not invoked during
        /// construction.
        /// </summary>
        public attributeGroupRef(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults()
        {
        }
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            // A lock-free subscribe: combine with the delegate last seen, then retry if another
            // thread replaced the field in between.
            add
            {
                PropertyChangedEventHandler handler = _propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    PropertyChangedEventHandler newEvent = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    // CompareExchange returns the value actually found, so the loop ends only when
                    // that matches the snapshot the new delegate was built from.
                    handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newEvent, assumed);
                }
                while ((object)handler != assumed);
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that is not
            // subscribed leaves the delegate unchanged.
            remove
            {
                PropertyChangedEventHandler handler = _propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    PropertyChangedEventHandler newEvent = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newEvent, assumed);
                }
                while ((object)handler != assumed);
            }
        }
        
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters call this with no
        /// argument.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
        {
            // A throwing subscriber is caught and traced so that a setter never fails because of a
            // listener, and so that the tree notification below still runs.
            try
            {
                if ((_propertyChanged != null))
                {
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            // Runs whether or not any handlers are subscribed, so tree listeners see every change,
            // including ones nobody subscribed to directly.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        #pragma warning disable 1591;

        
        /// <summary>
        /// Writes only attributes and content into an element the caller has already opened.
        /// Attributes come first because an XmlWriter cannot add attributes once child content has
        /// started.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.id, "id", "");
            XmlUtil.WriteAttribute(xw, this.@ref, "ref", "");
            if ((this.anyAttribute != null))
            {
                this.anyAttribute.WriteAttrs(xw);
            }
            // The annotation is written as a child element after all attributes.
            XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
        }
        
        /// <summary>
        /// Wraps Serialize in its own start and end tags for use as a standalone element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("attributeGroupRef", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag. The element is consumed through its end
        /// tag and the reader is left on the following node, so the caller can keep reading
        /// siblings.
        /// </summary>
        public static XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef Deserialize(XmlReaderEx xr)
        {
            #line 1042 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
            int foo;
            #line default
            #line hidden
            XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef o = new XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef();
            if (xr.MoveToAttribute("id", ""))
            {
                // Each attribute value is read inside xr.Try, so that the reader's own handling
                // governs a failed read instead of the exception escaping here.
                xr.Try((() => {
                            o.id = xr.ReadContentAsString();
                        }), null);
            }
            if (xr.MoveToAttribute("ref", ""))
            {
                xr.Try((() => 
                            {
                                // The ref value is a qualified name, so it is passed through
                                // DeserializerMapper.Qualify with the reader's current context
                                // before being stored.
                                o.@ref = DeserializerMapper.Qualify(xr, xr.ReadContentAsString());
                            }), null);
            }
            // Returns from the attribute nodes to the element itself; IsEmptyElement and Depth
            // would be wrong while still on an attribute.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                // foo keeps the element's own depth so the skip loop can recognise its end tag.
                // For an element at depth 2 whose children are at depth 3, the loop stops when
                // Depth is back at 2.
                foo = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag onto the first child node, or onto the end tag if there
                // is no content.
                xr.Read();
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                {
                    o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                }
                // Anything other than this element's end tag (unexpected children, text) is
                // skipped without being parsed, up to the end tag at depth foo.
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    while (xr.Read())
                    {
                        if ((xr.Depth == foo))
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // An empty element such as <attributeGroupRef ref="x"/> has no end tag, so parsing
                // starts and the final Read moves straight past it.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag or the empty element, leaving the reader on the next sibling
            // or parent end.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element with both the given local name and
        /// namespace; attributes and end tags never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// Runs each member check in turn. calledFromDerived suppresses OnBeforeValidate and
        /// ctx.Validate so that a subclass can run these checks and fire the hooks itself exactly
        /// once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if ((calledFromDerived == false))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateId(ctx, path);
            this.Validate_ref(ctx, path);
            this.ValidateAnyAttribute(ctx, path);
            this.ValidateAnnotation(ctx, path);
            if ((calledFromDerived == false))
            {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// The id is optional, so a null value produces no violation and a present one is not
        /// checked further.
        /// </summary>
        public void ValidateId(ValidationContext ctx, string path = null)
        {
            if ((this.id != null))
            {
            }
        }
        
        public void Validate_ref(ValidationContext ctx, string path = null)
        {
            if ((this.@ref != null))
            {
            }
            else
            {
                ctx.AddViolation(new SchemaViolation((path + "[@ref]"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 1049});
            }
        }
        
        public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
        {
        }
        
        public void ValidateAnnotation(ValidationContext ctx, string path = null)
        {
            if ((this.annotation != null))
            {
                this.annotation.Validate(ctx, (((path == null) 
                                    ? "" : (path + "/"))
                                    + "Q{http://www.w3.org/2001/XMLSchema}annotation"), false, false, 0);
            }
        }
        #pragma warning restore 1591;
        
        #line hidden
        #line 1045 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        /// <summary>
        /// Optional id. The setter compares strings by value, so assigning an equal string raises
        /// no notification.
        /// </summary>
        [FieldAttribute(Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id")]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((value != this._id))
                {
                    this._id = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        #line default
        #line hidden
        #line 1046 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        /// <summary>
        /// Required qualified name of the referenced attribute group; Validate_ref reports it when
        /// null.
        /// </summary>
        [FieldAttribute(Label="ref", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:attributeGroupRef:ref")]
        public string @ref
        {
            get
            {
                return this.__ref;
            }
            set
            {
                if ((value != this.__ref))
                {
                    this.__ref = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        #line default
        #line hidden
        #line 1047 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        /// <summary>
        /// Open attributes not covered by named properties; Serialize writes them through
        /// WriteAttrs when present.
        /// </summary>
        [FieldAttribute(Label="anyAttribute", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:attributeGroupRef:anyAttribute")]
        public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
        {
            get
            {
                return this._anyAttribute;
            }
            set
            {
                if ((value != _anyAttribute))
                {
                    this._anyAttribute = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        #line default
        #line hidden
        #line 1050 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        /// <summary>
        /// Optional annotation child. Assigning a non-null value points its __Parent back at this
        /// object, so the annotation can reach its owner.
        /// </summary>
        [FieldAttribute(Label="xs:annotation", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:attributeGroupRef:annotation")]
        public XMLSchema.http___www_w3_org_2001_XMLSchema.annotation annotation
        {
            get
            {
                return this._annotation;
            }
            set
            {
                if ((value != _annotation))
                {
                    this._annotation = value;
                    if ((value != null))
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        #line default
        #line hidden
        #line 1053 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        /// <summary>
        /// Kept out of XmlSerializer and Entity Framework mapping by XmlIgnore and NotMapped; it is
        /// also not written by Serialize, copied by CopyTo, or included in ToNode.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:attributeGroupRef:__Parent")]
        public object __Parent
        {
            get => this.__Parent_privateValue;
            set => this.__Parent_privateValue = value;
        }

        /// <summary>
        /// Copies the simple members, then the annotation. The cast does not copy the annotation,
        /// so source and destination share one instance, and the setter repoints that instance's
        /// __Parent at dest.
        /// </summary>
        public XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef
                                               CopyTo(XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            if ((this.annotation != null))
            {
                dest.annotation = ((XMLSchema.http___www_w3_org_2001_XMLSchema.annotation)(this.annotation));
            }
            else
            {
                dest.annotation = null;
            }
            // Gives the mapping context a hook once the copy is finished.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Builds a fresh instance (InitDefaults runs) and copies into it with a new
        /// MappingContext, so no mapping state is shared with other copies.
        /// </summary>
        public object Clone()
        {
            XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef res = new XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef();
            return this.CopyTo(res, new MappingContext());
        }
        
        /// <summary>
        /// Assigns through the public setters, so dest raises change notifications for each value
        /// that differs. anyAttribute is assigned by reference, not duplicated.
        /// </summary>
        public XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef
                                                                     CopyToAtomic(XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef dest)
        {
            dest.id = this.id;
            dest.@ref = this.@ref;
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", ". For example, id "a1", ref "xs:g" and no annotation
        /// or anyAttribute give "a1, xs:g". An empty-string id is dropped just like a null one.
        /// </summary>
        public override string ToString()
        {
            string[] els = new string[] {
                    (((this.id == null) 
                                                    ? "" : this.id)), (((this.@ref == null) 
                                                    ? "" : this.@ref)), (((this.annotation == null) 
                                                    ? "" : this.annotation.ToString())), (((this.anyAttribute == null) 
                                                    ? "" : this.anyAttribute.ToString()))};
            return LinqUtil.Join(els.Where((o => (o != ""))), ", ");
        }
        
        /// <summary>
        /// Builds a generic tree node for this object, creating a default context and a node named
        /// "attributeGroupRef" when the caller passes none.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new obvaRel.Xsd.Node() {
                        Name = "attributeGroupRef"};
            }
            obvaRel.Xsd.Node node;
            // If this object was already mapped in this context, the existing node's children are
            // reused instead of being rebuilt. This keeps shared or cyclic references from
            // recursing forever.
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // Registering before adding children means a cycle back to this object hits the
            // TryGetNode branch above.
            ctx.AddNode(this, _n);
            if ((this.id != null))
            {
                // id is optional, so it gets a node (MinOccurs 0) only when set. ref is added even
                // when null, with an empty Value, because it is required.
                _n.Add(new obvaRel.Xsd.Node() {
                                Name = "id", 
                                Label = "id", 
                                Value = (((this.id == null) 
                                            ? "" : this.id)), 
                                ValueObj = this.id, 
                                MinOccurs = 0, 
                                MaxOccurs = 1});
            }
            _n.Add(new obvaRel.Xsd.Node() {
                            Name = "ref", 
                            Label = "ref", 
                            Value = (((this.@ref == null) 
                                        ? "" : this.@ref)), 
                            ValueObj = this.@ref, 
                            MinOccurs = 1, 
                            MaxOccurs = 1});
            if ((this.annotation != null))
            {
                // The annotation is mapped recursively with the same context, so objects it shares
                // with this one map to one node.
                _n.Add(((ITree)this.annotation).ToNode(new obvaRel.Xsd.Node() {
                                    Name = "annotation", 
                                    Label = "xs:annotation", 
                                    ValueObj = this.annotation, 
                                    MinOccurs = 0, 
                                    MaxOccurs = 1}, ctx));
            }
            _n.Add(new obvaRel.Xsd.Node() {
                            Name = "anyAttribute", 
                            Label = "anyAttribute", 
                            Value = (((this.anyAttribute == null) 
                                        ? "" : this.anyAttribute.ToString())), 
                            ValueObj = this.anyAttribute, 
                            MinOccurs = 1, 
                            MaxOccurs = 1});
            // Set last so the finished node points back at the source object.
            _n.ValueObj = this;
            return _n;
        }
    }
    
    #line 1072 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
    /// <summary>
    /// Schema include declaration. It extends annotated, which supplies id, anyAttribute and
    /// annotation, and adds the required schemaLocation.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:_includeType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class _includeType : annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {
        /// <summary>
        /// Backing field for schemaLocation; the setter writes it and raises the notification.
        /// </summary>
        protected string _schemaLocation;

        public _includeType()
        {
            this.InitDefaults();
        }
        
        public _includeType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Only defers to annotated's defaults; this class adds none of its own.
        /// </summary>
        public override void InitDefaults()
        {
            base.InitDefaults();
        }
        
        /// <summary>
        /// schemaLocation is written before calling the base, so this attribute comes before
        /// anything the base writes, including child elements.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.schemaLocation, "schemaLocation", "");
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_includeType", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Follows the same reader protocol as the attribute group reference, but reads id and
        /// schemaLocation. The element is consumed through its end tag.
        /// </summary>
        public static XMLSchema.http___www_w3_org_2001_XMLSchema._includeType Deserialize(XmlReaderEx xr)
        {
            #line 1064 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
            int foo;
            #line default
            #line hidden
            XMLSchema.http___www_w3_org_2001_XMLSchema._includeType o = new XMLSchema.http___www_w3_org_2001_XMLSchema._includeType();
            if (xr.MoveToAttribute("id", ""))
            {
                xr.Try((() => {
                            o.id = xr.ReadContentAsString();
                        }), null);
            }
            if (xr.MoveToAttribute("schemaLocation", ""))
            {
                xr.Try((() => {
                            o.schemaLocation = xr.ReadContentAsString();
                        }), null);
            }
            xr.MoveToElement();
            // Non-empty content goes through the annotation check and skip loop, bounded by the
            // depth saved in foo.
            if ((xr.IsEmptyElement == false))
            {
                foo = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                {
                    o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                }
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    while (xr.Read())
                    {
                        if ((xr.Depth == foo))
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // An empty include element has no content to step into; the final Read moves past
                // it.
                xr.ObjectParsingStart(o);
            }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document whose root is this element. Failures and leftover input are
        /// gathered on the reader, then thrown together by ThrowExceptionsIfAny. path is handed to
        /// XmlReaderEx.Create.
        /// </summary>
        public static XMLSchema.http___www_w3_org_2001_XMLSchema._includeType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                XMLSchema.http___www_w3_org_2001_XMLSchema._includeType res = null;
                try
                {
                    res = _includeType.Deserialize(xr);
                    // Anything left after the root (the reader not at EOF) is recorded as a
                    // NotFullyParsedException rather than silently ignored.
                    if ((xr.EOF == false))
                    {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex)
                {
                    // Parse errors are added to the reader's list instead of thrown here, so they
                    // are reported together with any earlier recorded problems.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed through the stream overload.
        /// </summary>
        public static XMLSchema.http___www_w3_org_2001_XMLSchema._includeType Deserialize(string s)
        {
            return _includeType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// The using block closes the file once parsing returns or throws.
        /// </summary>
        public static XMLSchema.http___www_w3_org_2001_XMLSchema._includeType DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return _includeType.Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Deserializes from file asynchronously.
        /// </summary>
        public async static Task<XMLSchema.http___www_w3_org_2001_XMLSchema._includeType> DeserializeFromFileAsync(string path)
        {
            // The whole file is loaded into memory asynchronously, but the parse itself then runs
            // synchronously on that copy.
            using (var reader = new MemoryStream())
            {
                using (var sourceStream = File.OpenRead(path))
                {
                    await sourceStream.CopyToAsync(reader);
                    // Rewinds the buffer after the copy; otherwise the parser would start at the
                    // end and see no input.
                    reader.Position = 0;

                    XMLSchema.http___www_w3_org_2001_XMLSchema._includeType resObj = _includeType.Deserialize(reader, null);
                    return resObj;
                }
            }
        }
        
        /// <summary>
        /// True only for a start element matching both name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// Runs the base checks first, with calledFromDerived true so the base fires no hooks, then
        /// fires the hooks here once. The base checks see the path as passed in, before the include
        /// step is appended.
        /// </summary>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            base.Validate(ctx, path, anonymous, true, 0);
            if ((calledFromDerived == false))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}include");
                path = (((path == null) 
                        ? "" : (path + "/")) 
                        + ("Q{http://www.w3.org/2001/XMLSchema}include" 
                        + (((index == null) 
                        ? "" : ("[" 
                        + ((index + 1) + "]"))))));
            }
            this.ValidateSchemaLocation(ctx, path);
            if ((calledFromDerived == false))
            {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateSchemaLocation(ValidationContext ctx, string path = null)
        {
            if ((this.schemaLocation != null))
            {
            }
            else
            {
                ctx.AddViolation(new SchemaViolation((path + "[@schemaLocation]"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 1072});
            }
        }
        #pragma warning restore 1591;

        #line hidden
        #line 1067 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        /// <summary>
        /// Required location of the schema to include. Assigning an equal string raises no
        /// notification.
        /// </summary>
        [FieldAttribute(Label="schemaLocation", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_includeType:schemaLocation")]
        public string schemaLocation
        {
            get
            {
                return this._schemaLocation;
            }
            set
            {
                if ((value != this._schemaLocation))
                {
                    this._schemaLocation = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        #line default
        #line hidden

        /// <summary>
        /// Same approach as the attribute group reference: simple members are copied, the
        /// annotation instance is shared, and its __Parent ends up pointing at dest.
        /// </summary>
        public XMLSchema.http___www_w3_org_2001_XMLSchema._includeType
                                               CopyTo(XMLSchema.http___www_w3_org_2001_XMLSchema._includeType dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            if ((this.annotation != null))
            {
                dest.annotation = ((XMLSchema.http___www_w3_org_2001_XMLSchema.annotation)(this.annotation));
            }
            else
            {
                dest.annotation = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clones by copying into a freshly constructed instance with a new MappingContext.
        /// </summary>
        public object Clone()
        {
            XMLSchema.http___www_w3_org_2001_XMLSchema._includeType res = new XMLSchema.http___www_w3_org_2001_XMLSchema._includeType();
            return this.CopyTo(res, new MappingContext());
        }
        
        /// <summary>
        /// Copies the inherited id and anyAttribute as well as schemaLocation, through the setters,
        /// so each changed value notifies.
        /// </summary>
        public XMLSchema.http___www_w3_org_2001_XMLSchema._includeType
                                                                     CopyToAtomic(XMLSchema.http___www_w3_org_2001_XMLSchema._includeType dest)
        {
            dest.anyAttribute = this.anyAttribute;
            dest.id = this.id;
            dest.schemaLocation = this.schemaLocation;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty parts in the order anyAttribute, annotation, id, schemaLocation. For
        /// example, only id "i" and schemaLocation "b.xsd" give "i, b.xsd".
        /// </summary>
        public override string ToString()
        {
            string[] els = new string[] {
                    (((this.anyAttribute == null) 
                                                    ? "" : this.anyAttribute.ToString())), (((this.annotation == null) 
                                                    ? "" : this.annotation.ToString())), (((this.id == null) 
                                                    ? "" : this.id)), (((this.schemaLocation == null) 
                                                    ? "" : this.schemaLocation))};
            return LinqUtil.Join(els.Where((o => (o != ""))), ", ");
        }
        
        /// <summary>
        /// Builds every child node itself, inherited members included, rather than calling a base
        /// mapping. It reuses an already-mapped node through the context just as the attribute
        /// group reference does.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new obvaRel.Xsd.Node() {
                        Name = "_includeType"};
            }
            obvaRel.Xsd.Node node;
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // Registered before children so that a reference cycle back to this object stops at
            // the lookup above.
            ctx.AddNode(this, _n);
            if ((this.id != null))
            {
                _n.Add(new obvaRel.Xsd.Node() {
                                Name = "id", 
                                Label = "id", 
                                Value = (((this.id == null) 
                                            ? "" : this.id)), 
                                ValueObj = this.id, 
                                MinOccurs = 0, 
                                MaxOccurs = 1});
            }
            // schemaLocation and anyAttribute are added even when null, with empty Values, because
            // they are required (MinOccurs 1).
            _n.Add(new obvaRel.Xsd.Node() {
                            Name = "schemaLocation", 
                            Label = "schemaLocation", 
                            Value = (((this.schemaLocation == null) 
                                        ? "" : this.schemaLocation)), 
                            ValueObj = this.schemaLocation, 
                            MinOccurs = 1, 
                            MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                            Name = "anyAttribute", 
                            Label = "anyAttribute", 
                            Value = (((this.anyAttribute == null) 
                                        ? "" : this.anyAttribute.ToString())), 
                            ValueObj = this.anyAttribute, 
                            MinOccurs = 1, 
                            MaxOccurs = 1});
            // The annotation is mapped only when present, recursively with the shared context.
            if ((this.annotation != null))
            {
                _n.Add(((ITree)this.annotation).ToNode(new obvaRel.Xsd.Node() {
                                    Name = "annotation", 
                                    Label = "xs:annotation", 
                                    ValueObj = this.annotation, 
                                    MinOccurs = 0, 
                                    MaxOccurs = 1}, ctx));
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
