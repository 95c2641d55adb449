/*
 * Holds a timestamp attribute of a signature, adding a required DateTime TimeStampValue to the
 * members it inherits from AttributeBaseType. Deserialize reads the Signed attribute, then any
 * AttributeObject references, then TimeStampValue. Serialize writes the base content first and
 * then the timestamp. Validate runs the base checks without their begin and end calls, then
 * brackets the whole object itself. ToNode lists Signed, each AttributeObject and TimeStampValue
 * as child nodes.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using obvaRel.Xsd;
    using System.ComponentModel;
    using System.Linq;

    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SATimestampType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SATimestampType : AttributeBaseType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        #region fields
        protected System.DateTime _TimeStampValue;
        #endregion
        #region constructors

        public SATimestampType() {
            InitDefaults();
        }
        public SATimestampType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        public override void InitDefaults() {
            base.InitDefaults();
        }

        #endregion
        
        #region serialization methods

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
            obvaRel.Util.XmlUtil.WriteElement(xw, System.Xml.XmlConvert.ToString(TimeStampValue), "TimeStampValue", "http://uri.etsi.org/19102/v1.4.1#");
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("SATimestampType", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Declared new, so it hides the base Deserialize; a caller must name SATimestampType to
        /// get this version.
        /// </summary>
        public static new SATimestampType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var o = new SATimestampType();
            // Signed is read while the reader is on the attributes; if it is absent, Signed keeps
            // its default.
            if (xr.MoveToAttribute("Signed", "")) xr.Try(() => o.Signed=xr.ReadContentAsBoolean(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 374);
            // Returns the reader to the element node so IsEmptyElement and Depth describe the
            // element, not the attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                {
                    xr.Read();
                    // AttributeObject elements are collected in document order while they follow
                    // one another, so one out of place ends the list.
                    var __AttributeObject = new System.ComponentModel.BindingList<VOReferenceType>();
                    while(VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#")) {
                        __AttributeObject.Add(VOReferenceType.Deserialize(xr));
                    }
                    // Assigned even when no reference was found, so after parsing AttributeObject
                    // is an empty list, not null.
                    o.AttributeObject = __AttributeObject;
                    // If TimeStampValue is missing, the value-type field keeps default(DateTime).
                    if (xr.IsElement("TimeStampValue", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(() => o.TimeStampValue = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 615);
                }
                // Same skip as in SAFilterType: unread content is passed over until the reader is
                // back at this element's depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while(xr.Read()) {
                        if (xr.Depth == depth) break;
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public new static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==System.Xml.XmlNodeType.Element;
        }

        #endregion
        
        #region validating methods

        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived = false, int? index=0) {
            // Passing true makes the base check its members without calling OnBeforeValidate or
            // ctx.Validate; those run once below.
            base.Validate(ctx, path, anonymous, true, 0);
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateTimeStampValue(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateTimeStampValue(obvaRel.Xsd.ValidationContext ctx, string path=null) {
        }

        #endregion

        #region serialized properties

        [obvaRel.Util.FieldAttribute(Label="TimeStampValue", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SATimestampType:TimeStampValue", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.DateTime TimeStampValue { 
            get {
                return _TimeStampValue;
            }
            set {
                // The DateTime is compared by value, so assigning an equal time raises no
                // notification.
                if (value!=_TimeStampValue) {
                    _TimeStampValue = value;
                    NotifyPropertyChanged();
                }
            }
        }

        #endregion

        #region non-serialized properties

        private object _Parent;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SATimestampType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { 
            get {
                return _Parent;
            }
            set {
                _Parent = value;
            }
        }
        #endregion

        #region auxiliary methods

        public override string ToString() {
            // Parts that come out empty are dropped before joining; TimeStampValue is always
            // printed, even at its default.
            var a = new string[]{ ""+(AttributeObject==null ? "" : obvaRel.Util.LinqUtil.Join(AttributeObject.Select(o => ""+o), ", ")), (Signed==true) ? "Signed" : "", ""+TimeStampValue };
            return obvaRel.Util.LinqUtil.Join(a.Where(o => o!=""), ", ");
        }
        /// <summary>
        /// Declared new virtual, so a call through an AttributeBaseType reference runs the base
        /// ToNode, not this one.
        /// </summary>
        public new virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n==null) _n=new Node { Name="SATimestampType" };
            if (ctx.TryGetNode(this, out Node knownNode)) {
                _n.AddChildrenFromTypeNode(knownNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Signed always gets a node, even though MinOccurs is 0; anything other than true
            // shows the second label.
            _n.Add(new Node { Name="Signed", Label="Signed", Value=(Signed==true) ? "Ano" : "Ne", ValueObj=(Signed==true) ? "Ano" : "Ne", MinOccurs=0, MaxOccurs=1 });
            if (AttributeObject!=null) { int i=0; 
                // Only items that implement ITree are mapped, and i counts only those, so indices
                // stay consecutive.
                foreach(var item in AttributeObject.OfType<ITree>()) {
                    // The same ctx is passed down, so a reference already mapped is reused rather
                    // than walked again.
                    _n.Add(item.ToNode(new Node { Name="AttributeObject", Label="AttributeObject", ValueObj=item, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
                    i++;
                }
            }
            _n.Add(new Node { Name="TimeStampValue", Label="TimeStampValue", Value=""+TimeStampValue, ValueObj=TimeStampValue, MinOccurs=1, MaxOccurs=1 });
            _n.ValueObj=this; return _n;
        }
        #endregion
    }
}
