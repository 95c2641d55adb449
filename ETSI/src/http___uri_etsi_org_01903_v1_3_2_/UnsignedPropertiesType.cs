/*
 * Models an element of this type: an optional Id attribute and two optional children,
 * UnsignedSignatureProperties followed by UnsignedDataObjectProperties. Deserialize builds an
 * instance from an XmlReaderEx positioned on the element. Serialize and SerializeAsElement write
 * it back, Validate walks the children under a ValidationContext with a path built from qualified
 * names, and ToNode maps the object into a Node tree through a shared INodeMap. Each property
 * setter raises a change notification only when the value differs, and the child setters point the
 * child's __Parent at this object.
 */
#region Using directives

using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Linq;

#endregion
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedPropertiesType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class UnsignedPropertiesType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        public UnsignedPropertiesType()
        {
            // InitDefaults is virtual and empty here. Because the constructor calls it, an
            // override in a derived class runs before that class's own constructor body.
            InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by PropertyChanged handlers are only traced, so one failing subscriber
        /// does not stop NotifyListener from receiving the same property name. The setters pass the
        /// name explicitly; CallerMemberName fills it only when a caller leaves it out.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // The Id attribute is written before any child element because an XmlWriter takes
            // attributes only while the start tag is still open. Serialize therefore expects its
            // caller to have just written that start tag, as SerializeAsElement does.
            XmlUtil.WriteAttribute(xw, Id, "Id", "");
            XmlUtil.WriteSerializableElement(xw, this.UnsignedSignatureProperties, "UnsignedSignatureProperties", "http://uri.etsi.org/01903/v1.3.2#");
            XmlUtil.WriteSerializableElement(xw, this.UnsignedDataObjectProperties, "UnsignedDataObjectProperties", "http://uri.etsi.org/01903/v1.3.2#");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("UnsignedPropertiesType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static UnsignedPropertiesType Deserialize(XmlReaderEx xr)
        {
            var o = new UnsignedPropertiesType();
            // The Id attribute is read first. MoveToElement then puts the reader back on the
            // element itself, so IsEmptyElement and Depth describe the element rather than the
            // attribute.
            if (xr.MoveToAttribute("Id", ""))
                xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 152);
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth of the start tag is kept so that the skip loop below can stop on the
                // matching end tag, which sits at the same depth.
                var __Depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are tried in schema order, each only once. If
                // UnsignedDataObjectProperties comes first it is still read, but a later
                // UnsignedSignatureProperties is then passed over by the skip loop.
                if (UnsignedSignaturePropertiesType.CanDeserialize(xr, "UnsignedSignatureProperties", "http://uri.etsi.org/01903/v1.3.2#"))
                    o.UnsignedSignatureProperties = UnsignedSignaturePropertiesType.Deserialize(xr);
                if (UnsignedDataObjectPropertiesType.CanDeserialize(xr, "UnsignedDataObjectProperties", "http://uri.etsi.org/01903/v1.3.2#"))
                    o.UnsignedDataObjectProperties = UnsignedDataObjectPropertiesType.Deserialize(xr);
                // Anything not consumed above, such as an unknown element, is read past until the
                // reader is back at the start depth, that is, on this element's end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != __Depth) { }
            }
            else
                xr.ObjectParsingStart(o);
            // This Read moves past the end tag, or past the whole empty element in the other
            // branch, so the caller carries on at the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Matches only an element node with both the given local name and namespace. Callers pass
        /// the name the element has inside its parent, not the type name.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // For an anonymous call, the position comes from a per-name counter in ctx and is
                // shown one-based. A count of 0 with path "Sig" gives
                // "Sig/Q{ns}UnsignedProperties[1]", where ns is the type's namespace. A null path
                // gives no leading slash, and a null count gives no brackets.
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedProperties");
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedProperties" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // Children are validated with anonymous set to false, so they take the path built here
            // unchanged and add no index of their own.
            if (this.UnsignedSignatureProperties != null)
                this.UnsignedSignatureProperties.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedSignatureProperties", false, false, 0);
            if (this.UnsignedDataObjectProperties != null)
                this.UnsignedDataObjectProperties.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedDataObjectProperties", false, false, 0);
            // ctx.Validate runs after the children. Both ctx hooks are skipped when
            // calledFromDerived is true, which leaves them to the caller.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        protected UnsignedSignaturePropertiesType _UnsignedSignatureProperties;

        [Field(Label = "UnsignedSignatureProperties", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedPropertiesType:UnsignedSignatureProperties", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public UnsignedSignaturePropertiesType UnsignedSignatureProperties
        {
            get { return this._UnsignedSignatureProperties; }
            set
            {
                // This is a reference comparison, so assigning the same instance again raises
                // nothing. Assigning null stores it but leaves the old child's __Parent pointing
                // here.
                if (value != this._UnsignedSignatureProperties)
                {
                    this._UnsignedSignatureProperties = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("UnsignedSignatureProperties");
                }
            }
        }

        protected UnsignedDataObjectPropertiesType _UnsignedDataObjectProperties;

        [Field(Label = "UnsignedDataObjectProperties", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedPropertiesType:UnsignedDataObjectProperties", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public UnsignedDataObjectPropertiesType UnsignedDataObjectProperties
        {
            get { return this._UnsignedDataObjectProperties; }
            set
            {
                if (value != this._UnsignedDataObjectProperties)
                {
                    this._UnsignedDataObjectProperties = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("UnsignedDataObjectProperties");
                }
            }
        }

        protected string _Id;

        [Field(Label = "Id", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedPropertiesType:Id", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public string Id
        {
            get { return this._Id; }
            set
            {
                // String != compares contents, so setting an equal string that is a different
                // instance raises nothing.
                if (value != this._Id)
                {
                    this._Id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Back-reference to the owning object. NotMapped and XmlIgnore keep it out of entity
        /// mapping and out of XmlSerializer output.
        /// </summary>
        private object _parent;
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedPropertiesType:__Parent")]
        public object __Parent { get => this._parent; set => this._parent = value; }

        public override string ToString()
        {
            // A null child concatenated with "" becomes "" and is dropped. With only
            // UnsignedDataObjectProperties set, the result therefore has no leading comma, and
            // with neither set it is "".
            return new string[] { UnsignedSignatureProperties + "", UnsignedDataObjectProperties + "" }.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "UnsignedPropertiesType" };
            Node n;
            // If ctx already holds a node for this object, that node's children are copied onto _n
            // instead of mapping the object again, so an instance reached twice is walked once.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // The object is registered before its children are mapped, so a child path that leads
            // back to this object finds it in ctx.
            ctx.AddNode(this, _n);
            // Only values that are present become child nodes. MinOccurs 0 and MaxOccurs 1 record
            // that each of them may appear at most once.
            if (Id != null) _n.Add(new Node() { Name = "Id", Label = "Id", Value = Id ?? "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1 });
            if (UnsignedSignatureProperties != null) _n.Add((this.UnsignedSignatureProperties as ITree).ToNode(new Node() { Name = "UnsignedSignatureProperties", Label = "UnsignedSignatureProperties", ValueObj = this.UnsignedSignatureProperties, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (UnsignedDataObjectProperties != null) _n.Add((this.UnsignedDataObjectProperties as ITree).ToNode(new Node() { Name = "UnsignedDataObjectProperties", Label = "UnsignedDataObjectProperties", ValueObj = this.UnsignedDataObjectProperties, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
