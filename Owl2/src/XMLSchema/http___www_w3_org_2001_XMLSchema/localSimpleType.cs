/*
 * Models an XML Schema local simple type: an optional id attribute, open attributes, an optional
 * annotation child and a required simple derivation group. It reads itself from an XmlReaderEx,
 * writes to an XmlWriter, validates into a ValidationContext, deep-copies through a MappingContext
 * and builds an obvaRel.Xsd.Node tree. Property setters raise change notifications, and the child
 * setters make this object the child's __Parent. Cloning, deserialization and the default
 * constructor all go through InitDefaults, so a fresh instance starts with a non-null derivation
 * group.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using obvaRel.Util;
    using MappingContext = XMLSchema.MappingContext;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;

    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:localSimpleType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class localSimpleType : INativeSerializable, IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        public localSimpleType()
        {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults, leaving xs_simpleDerivation null until it is assigned.
        /// </summary>
        public localSimpleType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();

        }

        /// <summary>
        /// The new group is assigned through the property setter, so its __Parent is set to this
        /// before its own defaults run.
        /// </summary>
        public virtual void InitDefaults()
        {
            this.xs_simpleDerivation = new simpleDerivation_group();
            this.xs_simpleDerivation.InitDefaults();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by subscribers are traced and swallowed, so a failing handler does not
        /// break the setter that raised the event. The tree listener is still notified after such
        /// an exception, and also when there are no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                // Copying the delegate to a local keeps an unsubscribe that happens between the
                // null check and the call from causing a null invocation.
                PropertyChangedEventHandler ev = this.PropertyChanged;
                if (ev != null)
                    ev(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception x)
            {
                Trace.WriteLine(x.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only attributes and content, not the start and end tags; SerializeAsElement or a
        /// parent supplies those. Attributes go first because XmlWriter cannot write attributes
        /// after child content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.id, "id", "");
            if (this.anyAttribute != null)
                this.anyAttribute.WriteAttrs(xw);

            XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");

            // Unlike the annotation, the derivation group is written with no element name or
            // namespace, because an XML Schema group has no element of its own.
            XmlUtil.WriteOpaqueSerializableElement(xw, this.xs_simpleDerivation);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("localSimpleType", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag and leaves it on the node after the matching end
        /// tag, or after the tag for an empty element. Children are read in schema order,
        /// annotation first and then the derivation group; content out of that order is skipped.
        /// </summary>
        public static localSimpleType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            int nodeDepth;
            localSimpleType localSimpleTypeInstance = new localSimpleType();
            if (xr.MoveToAttribute("id", ""))
                xr.Try(() => localSimpleTypeInstance.id = xr.ReadContentAsString());
            // Returns the reader from the id attribute to the element, so that IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                nodeDepth = xr.Depth;
                xr.ObjectParsingStart(localSimpleTypeInstance);
                xr.Read();
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                    localSimpleTypeInstance.annotation = annotation.Deserialize(xr);

                if (simpleDerivation_group.CanDeserialize(xr, "simpleDerivation", "http://www.w3.org/2001/XMLSchema"))
                    localSimpleTypeInstance.xs_simpleDerivation = simpleDerivation_group.Deserialize(xr);

                // Content not consumed above is skipped. For example, if the element is at depth
                // 3, an unknown child sits at depth 4; the loop reads until depth is 3 again,
                // which is the end tag.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    while (xr.Read() && !(xr.Depth == nodeDepth))
                    {
                    }
                }
            }
            else
            {
                // ObjectParsingStart is called on both branches so that the ObjectParsingEnd below
                // is always paired with it.
                xr.ObjectParsingStart(localSimpleTypeInstance);
            }
            xr.Read();
            xr.ObjectParsingEnd(localSimpleTypeInstance);
            return localSimpleTypeInstance;
        }

        /// <summary>
        /// Requires an Element node, so an end tag with the same name and namespace returns false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// When calledFromDerived is true, the before and after context hooks are skipped, so a
        /// derived Validate that calls this base method does not trigger them twice. Child paths
        /// are built from path, and children are validated as non-anonymous.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateId(ctx, path);
            ValidateAnyAttribute(ctx, path);
            ValidateAnnotation(ctx, path);
            ValidateXs_simpleDerivation(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateId(ValidationContext ctx, string path = null)
        {
            if (null != this.id)
            {
            }
        }

        public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
        {
        }

        public void ValidateAnnotation(ValidationContext ctx, string path = null)
        {
            if (this.annotation != null)
            {
                this.annotation.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
            }
        }

        /// <summary>
        /// The derivation group is required, so a null value is recorded as a "Required" violation
        /// instead of being validated.
        /// </summary>
        public void ValidateXs_simpleDerivation(ValidationContext ctx, string path = null)
        {
            if (this.xs_simpleDerivation != null)
            {
                this.xs_simpleDerivation.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}xs:simpleDerivation", false, false, 0);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}xs:simpleDerivation", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 2258 });
        }

        /// <summary>
        /// Strings compare by value here, so assigning an equal string raises no notification.
        /// </summary>
        [FieldAttribute(
            Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id")]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (value != this._id)
                {
                    this._id = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Compared by reference and, unlike the child elements, not given a __Parent.
        /// </summary>
        [FieldAttribute(
            Label="anyAttribute", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:localSimpleType:anyAttribute")]
        public AnyAttribute anyAttribute
        {
            get
            {
                return this._anyAttribute;
            }
            set
            {
                if (!object.ReferenceEquals(value, this._anyAttribute))
                {
                    this._anyAttribute = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Assigning a new child makes this its parent. The previous child's __Parent is left as it
        /// was, and assigning null only clears the field.
        /// </summary>
        [FieldAttribute(
            Label="xs:annotation", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:localSimpleType:annotation")]
        public annotation annotation
        {
            get
            {
                return this._annotation;
            }
            set
            {
                if (!object.ReferenceEquals(value, this._annotation))
                {
                    this._annotation = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
            Label="xs:simpleDerivation", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:localSimpleType:xs:simpleDerivation")]
        public simpleDerivation_group xs_simpleDerivation
        {
            get
            {
                return this._xs_simpleDerivation;
            }
            set
            {
                if (!object.ReferenceEquals(value, this._xs_simpleDerivation))
                {
                    this._xs_simpleDerivation = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// XmlIgnore and NotMapped keep this back-reference out of XML serialization and entity
        /// mapping. The setter raises no change notification; the owning object's child setter
        /// assigns it.
        /// </summary>
        [XmlIgnore]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:localSimpleType:__Parent")]
        [NotMapped]
        public object __Parent
        {
            get
            {
                return this.__ParentBackingField;
            }
            set
            {
                this.__ParentBackingField = value;
            }
        }

        protected string _id;
        protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
        protected annotation _annotation;
        protected simpleDerivation_group _xs_simpleDerivation;
        private object __ParentBackingField;

        /// <summary>
        /// Scalar fields are copied first. Each child is then copied into the instance the context
        /// supplies for that source child, so the context decides which destination object a shared
        /// child maps to. Assigning through dest's setters reparents the copies to dest and raises
        /// its notifications, and AfterCopy runs only once dest is complete.
        /// </summary>
        public localSimpleType CopyTo(localSimpleType dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            if (this.annotation != null)
                dest.annotation = this.annotation.CopyTo(ctx.GetInstance<annotation>(this.annotation), ctx);
            else
                dest.annotation = null;
            if (this.xs_simpleDerivation != null)
                dest.xs_simpleDerivation = this.xs_simpleDerivation.CopyTo(ctx.GetInstance<simpleDerivation_group>(this.xs_simpleDerivation), ctx);
            else
                dest.xs_simpleDerivation = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each clone uses a new MappingContext. The derivation group that the default constructor
        /// creates is replaced or set to null by CopyTo.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new localSimpleType(), new MappingContext());
        }

        /// <summary>
        /// anyAttribute is assigned by reference, so source and destination share one AnyAttribute
        /// object.
        /// </summary>
        public localSimpleType CopyToAtomic(localSimpleType dest)
        {
            dest.id = this.id;
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }

        public override string ToString()
        {

            // Null parts become "" through string concatenation and are then filtered out. For
            // example, id "t1" with everything else null gives "t1". A non-null child whose
            // ToString returns "" is also dropped.
            string[] f = new string[] {
                this.id ?? "",
                "" + this.annotation,
                "" + this.xs_simpleDerivation,
                "" + this.anyAttribute
            };
            return LinqUtil.Join(from o in f
                                 where o != ""
                                 select o, ", ");
        }

        /// <summary>
        /// When this object is already mapped in ctx, the existing node's children are reused
        /// rather than built again. The object is registered before its children are converted, so
        /// a later visit to the same object during that conversion also takes the reuse branch.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (null == ctx)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "localSimpleType" };
            obvaRel.Xsd.Node existingNode;
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            else
            {
                ctx.AddNode(this, _n);
                // The id node is added only when id is set; its MinOccurs of 0 matches the
                // optional attribute.
                if (null != this.id)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "id", Label = "id", Value = this.id ?? "", ValueObj = this.id, MinOccurs = 0, MaxOccurs = 1 });
                if (this.annotation != null)
                    _n.Add(((obvaRel.Xsd.ITree)this.annotation).ToNode(new obvaRel.Xsd.Node { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (this.xs_simpleDerivation != null)
                    _n.Add(((obvaRel.Xsd.ITree)this.xs_simpleDerivation).ToNode(new obvaRel.Xsd.Node { Name = "xs:simpleDerivation", Label = "xs:simpleDerivation", ValueObj = this.xs_simpleDerivation, MinOccurs = 1, MaxOccurs = 1 }, ctx));

                // Unlike the other members, this node is always added: a null anyAttribute gives
                // an empty Value and a null ValueObj, still with MinOccurs 1.
                _n.Add(new obvaRel.Xsd.Node { Name = "anyAttribute", Label = "anyAttribute", Value = "" + this.anyAttribute, ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });

                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
