namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using System;
    using obvaRel;
    using obvaRel.Crypto;
    using System.Linq;
    using System.Xml;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel;


    /// <summary>
    /// This type is extended by all types which allow annotation other than schema itself
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:annotated", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", Description = " This type is extended by all types which allow annotation other than <schema> itself ")]
    public class annotated : openAttrs, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        /// <summary>
        /// Base for the XSD types that can carry an xs:annotation child and an id attribute.
        /// </summary>
        protected annotation _annotation;
        protected string _id;
        public annotated()
        {
            InitDefaults();
        }

        public annotated(bool initDefaults)
            : base()
        {
            if (initDefaults)
                InitDefaults();
        }

        public override void InitDefaults() 
        {
            base.InitDefaults();
        }

        /// <summary>
        /// Attributes must be written before any child element, so id and anyAttribute go out
        /// before annotation.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) // Not XmlSchema.Serialize!!
        {
            xw.WriteAttribute(id, "id", "");
            base.Serialize(xw); // anyAttribute
            xw.WriteSerializableElement(annotation, "annotation", "http://www.w3.org/2001/XMLSchema"); // element, global, locally scoped declarations within global node
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("annotated", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static annotated Deserialize(XmlReaderEx xr)
        {
            var o = new annotated();

            // Errors while reading the id go through xr.Try and do not stop deserialization.
            if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString());

            // Returns from the attribute to the element, so IsEmptyElement and Depth describe the
            // element itself.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // In case everything went ok, XmlReader must be positioned at next node, but in deserializer loop we must be on top of the current node.
                // While xr.MoveToAttribute(?), xr.ReadContentAsString() ..... this is OK. But after this, if comes xr.Read() -> must be avoided. We stay on the last element of the current node.
                // This is all because state automaton 
                int i = xr.Depth;
                // Saves the starting depth so unknown children can be skipped until the reader is
                // back at this element's level.
                xr.ObjectParsingStart(o);
                xr.Read();
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);

                // Elements other than annotation are skipped without being read into the object.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Skip unresolved nodes
                    do
                    {
                    } while (xr.Read() && xr.Depth != i); 
                }
            }
            else
                xr.ObjectParsingStart(o); // this is here in case of empty node, because then Read() will move cursor to the next node already.

            // Read ends on either last element of the node in question or on EndElement, thus I need Read()
            // No xr.MoveToElement(); here. We can be positioned on last element already.
            xr.Read();// Last element is not on EndElement!, it will move not on exact location
            
            // Runs after the final Read, so the reader is already past this element.
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Checks name, namespace and node type, so an element with the right local name in
            // another namespace is not accepted.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // calledFromDerived true keeps the base from raising the before/validate callbacks
            // itself; only the outermost type raises them, once.
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
           
            ValidateAnnotation(ctx, path);
            ValidateId(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateAnnotation(ValidationContext ctx, string path = null)
        {
            if (this.annotation != null)
            {
                this.annotation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
            }
        }

        public void ValidateId(ValidationContext ctx, string path = null)
        {
            if (id != null)
            {

            }
        }

        [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:annotation", Label = "xs:annotation", Optional = true)]
        public annotation annotation
        {
            get
            {
                return _annotation;
            }
            set
            {
                // Compared by reference, so assigning the same instance again sends no change
                // notification.
                if (!object.ReferenceEquals(value, _annotation))
                {
                    _annotation = value;
                    // Sets the back-reference so the annotation knows which object holds it.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("annotation");
                }
            }
        }

        [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id", Label = "id", Optional = true)]
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }

        public annotated CopyTo(annotated dest, MappingContext ctx)
        {
            CopyToAtomic(dest);

            // The annotation is shared by reference, not copied, and assigning it re-points its
            // __Parent to dest.
            if (this.annotation != null)
                dest.annotation = this.annotation;
            else
                dest.annotation = null;

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            return CopyTo(new annotated(), new MappingContext());
        }

        public annotated CopyToAtomic(annotated dest) // remains public
        {
            dest.anyAttribute = this.anyAttribute;
            dest.id = id;
            return dest;
        }

        public override string ToString()
        {
            // Empty parts are left out of the text.
            var strs = new[] { anyAttribute + "", annotation + "", id + "" };
            return strs.Where(o => o != "").Join(", ");
        }

        // Node representation to construct sitemap
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node() { Name = "annotated" };

            Node nn;
            // An object already mapped in ctx is not walked again; its existing node's children
            // are reused, which stops cycles and repeated work.
            if (ctx.TryGetNode(this, out nn))
            {
                _n.AddChildrenFromTypeNode(nn);
                return _n;
            }
            else ctx.AddNode(this, _n);

            // Atomic fields serialized before complex elements:
            if (id != null)
                _n.Add(new Node { Name = "id", Label = "id", Value = id + "" ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
            
            // ##other namespace = anyAttribute,processContents = "strict"
            _n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 });

            // Branch node annotation
            if (annotation != null)
                _n.Add((annotation as ITree).ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            // Set last, so the node points to this object only after its children are added.
            _n.ValueObj = this;

            return _n;
        }
    }
}
