/*
 * Holds one or more OtherValue elements of AnyType, each carrying open content in the ETSI 01903
 * v1.3.2 namespace. The OtherValue list is the single piece of state. Its setter makes this object
 * the __Parent of each item and forwards list changes. The XML reader and writer, validation,
 * ToString and ToNode all process the list in index order. Parsing starts on this element's start
 * tag and ends on the node after its end tag.
 */
using System;
using System.Linq;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Util;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OtherCertStatusValuesType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class OtherCertStatusValuesType :  INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        protected System.ComponentModel.BindingList<AnyType> _OtherValue;
        

        /// <summary>
        /// An empty list is created here but not by the bool constructor, which leaves OtherValue
        /// null until it is assigned; InitDefaults has no body in this type.
        /// </summary>
        public OtherCertStatusValuesType()
        {
            OtherValue = new System.ComponentModel.BindingList<AnyType>();

            InitDefaults();
        }

        public OtherCertStatusValuesType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Sends the change to both PropertyChanged and NotifyListener; exceptions from handlers
        /// reach only the trace output.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName)); // notify us in case the property change is not being done through setter
        }


        public virtual void Serialize(XmlWriter xw)
        {
            if (OtherValue != null)
            {
                // Each item is cast to INativeSerializable and emitted as an OtherValue element
                // with its own content inside.
                foreach (INativeSerializable item in OtherValue)
                {
                    XmlUtil.WriteSerializableElement(xw, item, "OtherValue", @"http://uri.etsi.org/01903/v1.3.2#");
                }
            }
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("OtherCertStatusValuesType", @"http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static OtherCertStatusValuesType Deserialize(XmlReaderEx xr)
        {
            var instance = new OtherCertStatusValuesType();

            // For a self-closing element there are no children to read, so only the parse start
            // and end hooks run and the list stays the empty one from the constructor.
            if (!xr.IsEmptyElement)
            {
                var originalDepth = xr.Depth;

                xr.ObjectParsingStart(instance);

                xr.Read(); // move to the value - child node

                // instance._OtherValue
                var _OtherValue = new System.ComponentModel.BindingList<AnyType>();

                // AnyType.CanDeserialize gates each child on the name OtherValue in this
                // namespace, and the first node that does not match ends the list.
                while (AnyType.CanDeserialize(xr, "OtherValue", @"http://uri.etsi.org/01903/v1.3.2#"))
                {
                    _OtherValue.Add(AnyType.Deserialize(xr));
                }
                // Going through the setter parents every parsed item to this instance.
                instance.OtherValue = _OtherValue;


                // Anything left after the run of OtherValue children, such as an unexpected
                // element, is skipped rather than parsed, by reading until the depth returns to
                // this element's depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != originalDepth) ;
            }
            else
                xr.ObjectParsingStart(instance);

            // we have to move to the next node now
            xr.Read();
            xr.ObjectParsingEnd(instance);
            return instance;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // calledFromDerived suppresses both context hooks so a derived type's Validate can
            // wrap this check with its own.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidateOtherValue(ctx, path); // required

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }


        public void ValidateOtherValue(ValidationContext ctx, string path = null)
        {
            // A null list and an empty list are treated the same way: each adds a single Required
            // violation on the OtherValue path and validates no items.
            if (OtherValue != null && OtherValue.Count() > 0)
            {
                var i = 0;
                foreach (var item in OtherValue)
                {
                    item.Validate(ctx, ((path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}OtherValue[" + (i + 1) + "]"), false, false, i);
                    i++;
                }
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://uri.etsi.org/01903/v1.3.2#}OtherValue"), "Required", null, null, null) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 459 });
        }

        [FieldAttribute(Label = "OtherValue", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OtherCertStatusValuesType:OtherValue", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public System.ComponentModel.BindingList<AnyType> OtherValue
        {
            get => _OtherValue;
            set
            {
                // The comparison is by reference, not content, so a different list holding the
                // same items still replaces the field and triggers a notification.
                if (value == _OtherValue) return;
                _OtherValue = value;
                if (value != null)
                {
                    foreach (var n in value)
                    {
                        n.__Parent = this;
                    }
                    // On ItemAdded, a non-null new item is parented to this object, and every list
                    // change, whether an addition or not, raises a listener notification for
                    // OtherValue.
                    OtherValue.ListChanged += (sender, e) =>
                    {
                        if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && OtherValue[e.NewIndex] != null)
                        {
                            OtherValue[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("OtherValue"));
                    };
                }
                NotifyPropertyChanged();
            }
        }

        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OtherCertStatusValuesType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent // required
        {
            get;
            set;
        }

        public override string ToString()
        {
            // Only the overall string is dropped when it is empty; with items X and Y the result
            // is "X, Y".
            return new string[] { OtherValue == null ? "" : OtherValue.Select(o => o + "").Join(", "), }.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node { Name = "OtherCertStatusValuesType" };

            // cycle detection
            Node cycleCheck;
            // If this object is already mapped, its earlier node's children are reused instead of
            // building new ones.
            if (ctx.TryGetNode(this, out cycleCheck))
            {
                _n.AddChildrenFromTypeNode(cycleCheck);
                return _n;
            }
            ctx.AddNode(this, _n);
            // end of cycle detection

            if (OtherValue != null)
            {
                var i = 0;
                // Index counts only ITree items, so if the first item is not an ITree, the second
                // item gets Index 0.
                foreach (var nn in OtherValue.OfType<ITree>())
                {
                    _n.Add(nn.ToNode(new Node { Name = "OtherValue", Label = "OtherValue", ValueObj = nn, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    i++;
                }
            }
            // ValueObj is set after the children, pointing the node back at this object.
            _n.ValueObj = this;
            return _n;
        }

    }
}
