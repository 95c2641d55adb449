/*
 * Models a sequence of one or more EncapsulatedOCSPValue elements, each an
 * EncapsulatedPKIDataType, in the ETSI 01903 v1.3.2 namespace. The EncapsulatedOCSPValue list is
 * the only state. Its setter makes this object the __Parent of every item, whether present at
 * assignment or added later, and raises change notifications. Deserialization, validation,
 * serialization, ToString and tree conversion all walk that same list in order. Deserialize
 * expects the reader on the container's start tag and leaves it on the node after the end tag, and
 * Validate reports a Required violation when the list is null or empty.
 */
using System;
using System.Linq;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Util;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OCSPValuesType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class OCSPValuesType :  INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        protected System.ComponentModel.BindingList<EncapsulatedPKIDataType> _EncapsulatedOCSPValue;
        

        /// <summary>
        /// The parameterless constructor starts with an empty list so items can be added straight
        /// away; the bool overload leaves the list null.
        /// </summary>
        public OCSPValuesType()
        {
            EncapsulatedOCSPValue = new System.ComponentModel.BindingList<EncapsulatedPKIDataType>();

            InitDefaults();
        }

        public OCSPValuesType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Exceptions from PropertyChanged subscribers are caught and written to the trace, so a
        /// failing handler cannot abort a setter; NotifyListener runs afterwards in either case.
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
            if (EncapsulatedOCSPValue != null)
            {
                // Each item is written as its own EncapsulatedOCSPValue element through XmlUtil,
                // in list order, and a null list writes nothing.
                foreach (INativeSerializable item in EncapsulatedOCSPValue)
                {
                    XmlUtil.WriteSerializableElement(xw, item, "EncapsulatedOCSPValue", @"http://uri.etsi.org/01903/v1.3.2#");
                }
            }
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("OCSPValuesType", @"http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static OCSPValuesType Deserialize(XmlReaderEx xr)
        {
            // Unlike Any.Deserialize, this does not check the current element's name; it reads
            // whatever element the reader is on.
            var instance = new OCSPValuesType();

            if (!xr.IsEmptyElement)
            {
                var originalDepth = xr.Depth;

                xr.ObjectParsingStart(instance);

                xr.Read(); // move to the value - child node

                // instance._EncapsulatedOCSPValue
                var _EncapsulatedOCSPValue = new System.ComponentModel.BindingList<EncapsulatedPKIDataType>();

                // Consecutive EncapsulatedOCSPValue children are read until the next node is
                // something else; if none match, the list stays empty, which Validate later flags.
                while (EncapsulatedPKIDataType.CanDeserialize(xr, "EncapsulatedOCSPValue", @"http://uri.etsi.org/01903/v1.3.2#"))
                {
                    _EncapsulatedOCSPValue.Add(EncapsulatedPKIDataType.Deserialize(xr));
                }
                // Assigning through the property rather than the field is what sets each item's
                // __Parent and attaches the list's change handler.
                instance.EncapsulatedOCSPValue = _EncapsulatedOCSPValue;


                // Example: with the container at depth 2, an unknown child stops the loop, reading
                // continues until the depth is 2 again at the container's end tag, and the Read
                // below moves past it.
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
            // When a derived type calls in with calledFromDerived true, both context hooks are
            // skipped here and left to that caller.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidateEncapsulatedOCSPValue(ctx, path); // required

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }


        public void ValidateEncapsulatedOCSPValue(ValidationContext ctx, string path = null)
        {
            if (EncapsulatedOCSPValue != null && EncapsulatedOCSPValue.Count() > 0)
            {
                var i = 0;
                foreach (var item in EncapsulatedOCSPValue)
                {
                    item.Validate(ctx, ((path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedOCSPValue[" + (i + 1) + "]"), false, false, i);
                    i++;
                }
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedOCSPValue"), "Required", null, null, null) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 454 });
        }

        [FieldAttribute(Label = "EncapsulatedOCSPValue", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OCSPValuesType:EncapsulatedOCSPValue", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public System.ComponentModel.BindingList<EncapsulatedPKIDataType> EncapsulatedOCSPValue
        {
            get => _EncapsulatedOCSPValue;
            set
            {
                // Assigning the same list again returns early, so no second handler is attached
                // and no notification fires.
                if (value == _EncapsulatedOCSPValue) return;
                _EncapsulatedOCSPValue = value;
                if (value != null)
                {
                    foreach (var n in value)
                    {
                        n.__Parent = this;
                    }
                    // Items added to the list later get their __Parent set here, and every list
                    // change, including removals, is forwarded to NotifyListener under the
                    // property name.
                    EncapsulatedOCSPValue.ListChanged += (sender, e) =>
                    {
                        if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && EncapsulatedOCSPValue[e.NewIndex] != null)
                        {
                            EncapsulatedOCSPValue[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("EncapsulatedOCSPValue"));
                    };
                }
                NotifyPropertyChanged();
            }
        }

        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OCSPValuesType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent // required
        {
            get;
            set;
        }

        public override string ToString()
        {
            // Item strings are joined with ", " and an empty overall result is dropped, so a null
            // or empty list gives "" and items A and B give "A, B".
            return new string[] { EncapsulatedOCSPValue == null ? "" : EncapsulatedOCSPValue.Select(o => o + "").Join(", "), }.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node { Name = "OCSPValuesType" };

            // cycle detection
            Node cycleCheck;
            // A repeat visit only copies children from the first node; registering _n before
            // walking the items lets a nested reference back to this object reach that branch.
            if (ctx.TryGetNode(this, out cycleCheck))
            {
                _n.AddChildrenFromTypeNode(cycleCheck);
                return _n;
            }
            ctx.AddNode(this, _n);
            // end of cycle detection

            if (EncapsulatedOCSPValue != null)
            {
                var i = 0;
                // Only items that implement ITree become child nodes, and Index counts those items
                // alone.
                foreach (var nn in EncapsulatedOCSPValue.OfType<ITree>())
                {
                    _n.Add(nn.ToNode(new Node { Name = "EncapsulatedOCSPValue", Label = "EncapsulatedOCSPValue", ValueObj = nn, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    i++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }

    }
}
