/*
 * Models two XML Schema attribute-group elements as mutable object graphs that can be read from
 * and written to XML, validated, deep-copied and turned into display trees. attributeGroupType
 * extends annotated and adds name, a namespace-qualified ref and an attrDecls child, and takes id,
 * anyAttribute and annotation from its base. namedAttributeGroup declares all of its fields itself
 * and requires name. Data enters through the static Deserialize methods, which walk an XmlReaderEx
 * element by element, and leaves through Serialize, Validate, CopyTo and ToNode, each of which
 * recurses into the annotation and attrDecls children. Setters raise change notifications only
 * when a value differs, and the child setters point each child's __Parent back at its owner,
 * whether the child was set by parsing, copying or other code.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using System.Text;
    using System.Diagnostics;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using obvaRel.Util;
	using MappingContext = XMLSchema.MappingContext;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
    using System.Threading.Tasks;
			
    /// <summary>
    /// Attribute-group type that inherits id, anyAttribute and annotation handling from annotated
    /// and layers name, ref and the attrDecls child on top, calling the base in Serialize, Validate
    /// and InitDefaults.
    /// </summary>
    [Field(NodeUri="http://www.w3.org/2001/XMLSchema:attributeGroupType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
    public class attributeGroupType:annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
							
		/// <summary>
		/// The parameterless constructor is the one Deserialize and Clone use, so every parsed or
		/// cloned instance starts from InitDefaults before its fields are filled in.
		/// </summary>
		public attributeGroupType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults, leaving every field at its language default for
		/// callers that assign all values themselves.
		/// </summary>
		public attributeGroupType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
			        public override void InitDefaults()
        {
            base.InitDefaults();
        }
		
								/// <summary>
								/// Backing fields are set through the properties below, so writes
								/// to the properties trigger notification and parent linking while
								/// direct field writes do not.
								/// </summary>
								protected attrDecls_group _xs_attrDecls;

				protected string _name;

				protected string __ref;

        /// <summary>
        /// Writes attributes and content into an element that the caller has already opened;
        /// SerializeAsElement or an enclosing writer supplies the start and end tags.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            // name and ref go out first because XmlWriter accepts attributes only while the
            // element has no content yet, and the base call and the attrDecls write that follow
            // can emit child elements.
            XmlUtil.WriteAttribute(xw, name, "name", "");
            XmlUtil.WriteAttribute(xw, @ref, "ref", "");
            base.Serialize(xw);
            // attrDecls is written after the base content, which matches the read order in
            // Deserialize, where annotation is expected before attrDecls.
            XmlUtil.WriteOpaqueSerializableElement(xw, xs_attrDecls);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("attributeGroupType", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of the element and leaves it on the node after that
        /// element's end tag, so a caller can continue reading siblings.
        /// </summary>
        public static attributeGroupType Deserialize(XmlReaderEx xr)
        {
            var o = new attributeGroupType();
            // Each attribute read runs inside xr.Try, so a bad value is handled by the reader
            // instead of aborting the rest of the parse.
            if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);
            if (xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString(), null, 0);
            // ref holds a QName, so its prefix is resolved against the namespaces in scope at the
            // reader before it is stored.
            if (xr.MoveToAttribute("ref", "")) xr.Try(() => o.@ref = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()), null, 0);
            // Returns from the attribute nodes to the element itself; IsEmptyElement and Depth
            // below are only meaningful on the element node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's own depth marks where skipping stops: its end tag sits at this
                // depth while all of its content is deeper.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are matched in schema order, annotation first and then attrDecls; each
                // match consumes its element, so the second test sees whatever follows the first.
                if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                if (attrDecls_group.CanDeserialize(xr, "attrDecls", "http://www.w3.org/2001/XMLSchema")) o.xs_attrDecls = attrDecls_group.Deserialize(xr);
                // Anything left that was not matched is skipped. For an element at depth 2 with an
                // unknown child at depth 3, the loop reads past that child and stops on the end
                // tag at depth 2.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the element itself when it was empty, before the
            // object is reported as finished.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Delegates to the base with calledFromDerived set, so the base checks its own fields
        /// without firing the context hooks; this method fires OnBeforeValidate and Validate once
        /// around the whole object.
        /// </summary>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateXs_attrDecls(ctx, path);
            ValidateName(ctx, path);
            Validate_ref(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateXs_attrDecls(ValidationContext ctx, string path = null)
        {
            if (xs_attrDecls != null)
            {
                // The child path is the parent path plus a qualified step, or just the step when
                // no path was given; the child is validated as non-anonymous so it does not add
                // its own indexed step.
                xs_attrDecls.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:attrDecls", false, false, 0);
            }
        }

        public void ValidateName(ValidationContext ctx, string path = null)
        {
        }

        public void Validate_ref(ValidationContext ctx, string path = null)
        {
        }

        [Field(Label = "xs:attrDecls", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:attributeGroupType:xs:attrDecls")]
        public attrDecls_group xs_attrDecls
        {
            get { return _xs_attrDecls; }
            // The setter changes state only for a different value, so re-assigning the same child
            // neither re-links it nor raises a notification.
            set
            {
                if (value != _xs_attrDecls)
                {
                    _xs_attrDecls = value;
                    // A child assigned here takes this object as its __Parent, even if it was
                    // attached to another owner before.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("xs_attrDecls");
                }
            }
        }

        [Field(Label = "name", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:attributeGroupType:name")]
        public string name
        {
            get { return _name; }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    NotifyPropertyChanged("name");
                }
            }
        }

        [Field(Label = "ref", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:attributeGroupType:ref")]
        public string @ref
        {
            get { return __ref; }
            set
            {
                if (value != __ref)
                {
                    __ref = value;
                    NotifyPropertyChanged("ref");
                }
            }
        }

		/// <summary> 
        /// Design note: Copying of all fields can be done optimaly in IL, but not available yet.
        /// </summary>
        public attributeGroupType CopyTo(attributeGroupType dest, MappingContext ctx)
        {
            // Plain values are copied first through CopyToAtomic; the object-valued children are
            // handled after this by copying into instances the mapping context supplies.
            CopyToAtomic(dest);
            // The annotation is copied into the instance the mapping context supplies, and the
            // setter points the copy's __Parent to dest.
            if (this.annotation != null) dest.annotation = this.annotation.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(this.annotation), ctx);else dest.annotation = null;
            if (xs_attrDecls != null) dest.xs_attrDecls = xs_attrDecls.CopyTo(ctx.GetInstance<attrDecls_group>(xs_attrDecls), ctx); else dest.xs_attrDecls = null;
            // AfterCopy runs only once the copied children are attached to dest, so the context
            // sees a complete copy.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh MappingContext keeps the clone from sharing instances with any other copy
        /// operation.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new attributeGroupType(), new MappingContext());
        }
		
		/// <summary>
		/// Assigns values directly with no mapping context, so anyAttribute is assigned as is
		/// rather than copied through the context.
		/// </summary>
		public attributeGroupType CopyToAtomic(attributeGroupType dest)
		{
			dest.anyAttribute = this.anyAttribute;
            dest.id = id; 
            dest.name = name; 
            dest.@ref = @ref; 
            return dest;
		}

	    /// <summary>
	    /// Null values become empty strings through the + "" concatenation and are then dropped, so
	    /// only set fields appear; with name "g" and ref "q" and nothing else producing text, the
	    /// result is "g, q".
	    /// </summary>
	    public override String ToString()
		{
			var x = new []
				{	
					this.anyAttribute + "",
					this.annotation + "",
					this.id + "",
					xs_attrDecls + "",
					this.name + "",
					this.@ref + ""
				};
			return LinqUtil.Join(x.Where(o => o != ""), ", ");
		}
	



        /// <summary>
        /// Builds a display tree in which each child object becomes a child Node; the same INodeMap
        /// is passed down so that all objects in one call share a single map.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
	        if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name = "attributeGroupType"};
            
            Node _cn;
	        // An object already mapped is not expanded again: its existing children are copied
	        // onto the new node, which keeps a repeated or circular reference from recursing
	        // without end.
	        if (ctx.TryGetNode(this, out _cn))
	        {
	            _n.AddChildrenFromTypeNode(_cn);
	            return _n;
	        }

            // The node is registered before any children are built, so a child that refers back to
            // this object finds it in the map.
            ctx.AddNode(this, _n);
            
            // Only non-null attributes get nodes, so the ?? "" fallback inside them never applies
            // here.
            if (id != null) 
                _n.Add(new Node {Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1});
            if (name != null) 
                _n.Add(new Node {Name = "name", Label = "name", Value = name ?? "", ValueObj = name, MinOccurs = 0, MaxOccurs = 1});
            if (@ref != null) 
                _n.Add(new Node {Name = "ref", Label = "ref", Value = @ref ?? "", ValueObj = @ref, MinOccurs = 0, MaxOccurs = 1});
            
			{
				// anyAttribute always gets a node, marked as occurring exactly once, even when its
				// value is null.
				_n.Add(new Node{Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs =  1});
			}
			
            if (this.annotation != null) _n.Add(((ITree)this.annotation).ToNode(new Node {Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1}, ctx));
			
			
            if (xs_attrDecls != null) _n.Add(((ITree)xs_attrDecls).ToNode(new Node {Name = "xs:attrDecls", Label = "xs:attrDecls", ValueObj = xs_attrDecls, MinOccurs = 0, MaxOccurs = 1}, ctx));
			
            _n.ValueObj = this; return _n;
        }
    }
	
			
    [Field(NodeUri="http://www.w3.org/2001/XMLSchema:namedAttributeGroup", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
    public class namedAttributeGroup : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
					/// <summary>
					/// Subscribers receive a PropertyChangedEventArgs carrying the property name
					/// passed by each setter.
					/// </summary>
					public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event and then informs NotifyListener; CallerMemberName fills the name when a
		/// caller omits it.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try 
			{
				// An exception from a subscriber is traced rather than thrown, so one failing
				// handler cannot abort the setter that raised it.
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				Trace.WriteLine(ex.ToString());	
			}
		    // This call sits outside the try block, so it runs even after a handler fails, and any
		    // exception it throws reaches the setter's caller.
		    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
					public virtual void InitDefaults()
        {
        }
		
		public namedAttributeGroup()
		{
			InitDefaults();
		}

		public namedAttributeGroup(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
					protected string _id;

				protected string _name;

				protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;

				protected annotation _annotation;

				protected attrDecls_group _xs_attrDecls;

				/// <summary>
				/// The parent link is excluded from XML serialization and from entity mapping, and
				/// is set through the annotation and xs_attrDecls setters rather than parsed.
				/// </summary>
				[Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:namedAttributeGroup:__Parent")]
				[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
				        public object __Parent { get; set; }

        /// <summary>
        /// Attribute writes, including the open attributes held in anyAttribute, come before the
        /// child elements, as XmlWriter requires.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, id, "id", "");
            XmlUtil.WriteAttribute(xw, name, "name", "");
            if (this.anyAttribute != null) this.anyAttribute.WriteAttrs(xw);
            XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
            XmlUtil.WriteOpaqueSerializableElement(xw, xs_attrDecls);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("namedAttributeGroup", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Parses the same element shape as attributeGroupType except that there is no ref
        /// attribute; the same depth-based skipping and final Read apply.
        /// </summary>
        public static namedAttributeGroup Deserialize(XmlReaderEx xr)
        {
            var o = new namedAttributeGroup();
            if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);
            if (xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString(), null, 0);
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                if (attrDecls_group.CanDeserialize(xr, "attrDecls", "http://www.w3.org/2001/XMLSchema")) o.xs_attrDecls = attrDecls_group.Deserialize(xr);
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parse errors are gathered on the reader instead of being thrown one at a time, and all
        /// of them are thrown together at the end.
        /// </summary>
        public static namedAttributeGroup Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                namedAttributeGroup o = null;
                try
                {
                    o = Deserialize(xr);
                    // Input that continues after the root element is recorded as an error even
                    // though an object was built.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // A thrown exception is added to the reader's list so it is thrown together
                    // with errors already recorded.
                    xr.AddException(ex);
                }
                // Throws when any error was recorded; otherwise returns the object, which is still
                // null if no exception occurred but parsing produced nothing.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static namedAttributeGroup Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }

        public static namedAttributeGroup DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the file is buffered into memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<namedAttributeGroup> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream at its end, so the position is reset
                    // before parsing or the reader would see no data.
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Unlike attributeGroupType, this class has no base to call and fires the context hooks
        /// itself unless a derived class does.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // An anonymous instance gets a 1-based position among its siblings: when the
                // context counter returns 0, the path gains the step attributeGroup[1], and the
                // next sibling gets [2].
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}attributeGroup");
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}attributeGroup" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            ValidateId(ctx, path);
            ValidateName(ctx, path);
            ValidateAnyAttribute(ctx, path);
            ValidateAnnotation(ctx, path);
            ValidateXs_attrDecls(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateId(ValidationContext ctx, string path = null)
        {
        }

        public void ValidateName(ValidationContext ctx, string path = null)
        {
            // A missing name is reported as a Required violation on the name attribute of this
            // path and is not thrown, so validation continues with the other fields.
            if (name == null)
                ctx.AddViolation(new SchemaViolation(path + "[@name]", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 1035 });
        }

        public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
        {
        }

        public void ValidateAnnotation(ValidationContext ctx, string path = null)
        {
            if (this.annotation != null)
            {
                this.annotation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
            }
        }

        public void ValidateXs_attrDecls(ValidationContext ctx, string path = null)
        {
            if (xs_attrDecls != null)
            {
                xs_attrDecls.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:attrDecls", false, false, 0);
            }
        }

        [Field(Label = "id", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id")]
        public string id
        {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }

        /// <summary>
        /// name is marked required; validation reports it when null, and ToNode emits a node for it
        /// whether or not it is set.
        /// </summary>
        [Field(Label = "name", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:namedAttributeGroup:name")]
        public string name
        {
            get { return _name; }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    NotifyPropertyChanged("name");
                }
            }
        }

        /// <summary>
        /// Holds attributes outside the schema's own set; Serialize writes them back out through
        /// WriteAttrs.
        /// </summary>
        [Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:namedAttributeGroup:anyAttribute")]
        public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
        {
            get { return _anyAttribute; }
            set
            {
                if (value != _anyAttribute)
                {
                    _anyAttribute = value;
                    NotifyPropertyChanged("anyAttribute");
                }
            }
        }

        [Field(Label = "xs:annotation", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:namedAttributeGroup:annotation")]
        public annotation annotation
        {
            get { return _annotation; }
            set
            {
                if (value != _annotation)
                {
                    _annotation = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("annotation");
                }
            }
        }

        [Field(Label = "xs:attrDecls", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:namedAttributeGroup:xs:attrDecls")]
        public attrDecls_group xs_attrDecls
        {
            get { return _xs_attrDecls; }
            set
            {
                if (value != _xs_attrDecls)
                {
                    _xs_attrDecls = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("xs_attrDecls");
                }
            }
        }

        /// <summary> 
        /// Design note: Copying of all fields can be done optimaly in IL, but not available yet.
        /// </summary>
        public namedAttributeGroup CopyTo(namedAttributeGroup dest, MappingContext ctx)
        {
            // Copies id, name and anyAttribute by assignment before the child objects are copied
            // through the context.
            CopyToAtomic(dest);
            // The annotation is copied, not shared. Assigning the copy through the setter sets
            // its __Parent to dest.
            if (this.annotation != null) dest.annotation = this.annotation.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(this.annotation), ctx);else dest.annotation = null;
            if (xs_attrDecls != null) dest.xs_attrDecls = xs_attrDecls.CopyTo(ctx.GetInstance<attrDecls_group>(xs_attrDecls), ctx); else dest.xs_attrDecls = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            return CopyTo(new namedAttributeGroup(), new MappingContext());
        }
		
		/// <summary>
		/// Child objects are left alone here; CopyTo handles them so each child is copied rather
		/// than shared.
		/// </summary>
		public namedAttributeGroup CopyToAtomic(namedAttributeGroup dest)
		{
            dest.id = id; 
            dest.name = name; 
            dest.anyAttribute = this.anyAttribute;
            return dest;
		}

	    /// <summary>
	    /// Fields whose text is empty are left out of the joined result, so an instance with only
	    /// name "g" set and no text from anyAttribute prints "g".
	    /// </summary>
	    public override String ToString()
		{
			var x = new []
				{	
					this.id + "",
					this.name + "",
					this.annotation + "",
					xs_attrDecls + "",
					this.anyAttribute + ""
				};
			return LinqUtil.Join(x.Where(o => o != ""), ", ");
		}
	



        /// <summary>
        /// Uses the same map-and-reuse scheme as attributeGroupType.ToNode, so a repeated or
        /// circular object reuses its existing node's children.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
	        if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name = "namedAttributeGroup"};
            
            Node _cn;
	        // Returning here before AddNode means each object is registered in the map only once.
	        if (ctx.TryGetNode(this, out _cn))
	        {
	            _n.AddChildrenFromTypeNode(_cn);
	            return _n;
	        }

            ctx.AddNode(this, _n);
            
            if (id != null) 
                _n.Add(new Node {Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1});
            // The name node is always added, with an empty Value when name is null, reflecting
            // that the field occurs exactly once.
            _n.Add(new Node {Name = "name", Label = "name", Value = name ?? "", ValueObj = name, MinOccurs = 1, MaxOccurs = 1});
            
            if (this.annotation != null) _n.Add(((ITree)this.annotation).ToNode(new Node {Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1}, ctx));
			
			
            if (xs_attrDecls != null) _n.Add(((ITree)xs_attrDecls).ToNode(new Node {Name = "xs:attrDecls", Label = "xs:attrDecls", ValueObj = xs_attrDecls, MinOccurs = 0, MaxOccurs = 1}, ctx));
			
			{
				// anyAttribute is added after the child elements here, while attributeGroupType
				// adds it before them.
				_n.Add(new Node{Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs =  1});
			}
			
            _n.ValueObj = this; return _n;
        }
    }
}
