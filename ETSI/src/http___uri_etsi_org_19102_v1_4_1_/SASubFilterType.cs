/*
 * Maps one XML schema type to a mutable object: the required string SubFilterElement, plus the
 * inherited Signed attribute and AttributeObject list of VOReferenceType items. Serialize writes
 * the base content and then SubFilterElement, and Deserialize reads them back in the same order
 * from an XmlReaderEx that is positioned on the element. Validate chains to the base checks and
 * then adds a violation when SubFilterElement is null. ToNode copies the same values into a
 * generic Node tree, using a shared mapping context so that an object already converted is not
 * walked twice.
 */
using System.Collections.Generic;
using System.Linq;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
    [global::obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASubFilterType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public class SASubFilterType : AttributeBaseType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
    {
        protected string _SubFilterElement;
        
        public SASubFilterType()
        {
            this.InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults, leaving fields at their CLR defaults.
        /// </summary>
        public SASubFilterType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }
        public override void InitDefaults()
        {
            base.InitDefaults();
        }
        
        
        
        
        /// <summary>
        /// Writes only the content, not a wrapping element. The element order is the one
        /// Deserialize expects: base members, including AttributeObject, come before
        /// SubFilterElement.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
            global::obvaRel.Util.XmlUtil.WriteElement(xw, SubFilterElement, "SubFilterElement", "http://uri.etsi.org/19102/v1.4.1#");
        }
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("SASubFilterType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static new global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SASubFilterType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SASubFilterType o = new global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SASubFilterType();
            if(xr.MoveToAttribute("Signed", "")) xr.Try(() => o.Signed = xr.ReadContentAsBoolean(), @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 374);
            // Returns the reader from the Signed attribute to the element itself, so
            // IsEmptyElement tests the element.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) 
            {
                // The start depth lets the skip loop below stop exactly at this element's end tag.
                int d_ = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType> tmp4 = new System.ComponentModel.BindingList<global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType>();
                // Consumes consecutive AttributeObject children and stops at the first other node.
                // AttributeObject is set to a list even when there are none, so it is never null
                // after parsing a non-empty element.
                while(global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#")) 
                {
                    tmp4.Add(global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType.Deserialize(xr));
                }
                o.AttributeObject = tmp4;
                // A missing or nil SubFilterElement leaves the property null, which
                // ValidateSubFilterElement then reports as "Required".
                if(xr.IsElement("SubFilterElement", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(() => o.SubFilterElement = xr.ReadElementContentAsString(), @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 595);
                // Discards any unread children by reading forward until the depth is back at the
                // start depth, which is this element's end tag.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) while(xr.Read() && xr.Depth != d_);
            } 
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the caller is left on the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Matches on the current node's name and namespace only.
        /// </summary>
        public static new bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        public override void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int ? index = 0)
        {
            // The base is called with calledFromDerived true and index 0, so only this outermost
            // call fires OnBeforeValidate and ctx.Validate.
            base.Validate(ctx, path, anonymous, true, 0);
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateSubFilterElement(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
            
        }
        public void ValidateSubFilterElement(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(this.SubFilterElement == null)
            {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}SubFilterElement", "Required") { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 595 });
            }
        }
        
        
        
        /// <summary>
        ///  Label: SubFilterElement, minOccures: 1, maxOccures: 1, XsdPath: C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd(595) 
        /// </summary>
        [global::obvaRel.Util.Field(Label = "SubFilterElement", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASubFilterType:SubFilterElement", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public string SubFilterElement {
            get {
                return _SubFilterElement;
            }
            set {
                // Change notification fires only when the new string differs by value. Assigning
                // the same text is silent.
                if(value != _SubFilterElement) {
                    _SubFilterElement = value;
                    this.NotifyPropertyChanged("SubFilterElement");
                    
                }
            }
        }
        
        private object _Parent;
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASubFilterType:__Parent")]
        /// <summary>
        /// Link to the parent object (one 'Parent' for the whole schema)
        /// </summary>           
        public object __Parent {
            get { return _Parent; }
            set { _Parent = value; }
        }

        public override string ToString()
        {
            // Empty parts are filtered out so no stray separators appear. For example, two
            // references r1 and r2, Signed true and "abc" give "r1, r2, Signed, abc". An empty
            // SubFilterElement is dropped as well.
            return obvaRel.Util.LinqUtil.Join(new string[] {
                AttributeObject != null ? obvaRel.Util.LinqUtil.Join((new List<VOReferenceType>(AttributeObject)).Select(o => string.Concat(o)), ", ") : "" ,Signed == true ? "Signed" : "" ,SubFilterElement ?? "" }.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Converts the object into generic node structure that could be used for serialization
        /// without direct access to real class or object
        /// </summary>
        /// <param name="_n">If null, create new node otherwise adds attributes to the "_n" node</param>
        /// <param name="ctx">If null, new context is created for this conversion</param>
        /// <returns>Node with all values equal to this object</returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new obvaRel.Xsd.Node { Name = "SASubFilterType" };
            obvaRel.Xsd.Node existingNode;
            // If this object is already mapped, its existing node's children are copied into _n
            // and the method returns. Registering _n before adding any children is what stops
            // recursion on cycles.
            if(ctx.TryGetNode(this, out existingNode)) { _n.AddChildrenFromTypeNode(existingNode); return _n; }
            ctx.AddNode(this, _n);
            
            
            // Always added. It holds the literal "Ano" when Signed is true, and "Ne" when Signed
            // is false or null.
            _n.Add(new obvaRel.Xsd.Node { Name = "Signed", Label = "Signed", Value = Signed == true ? "Ano" : "Ne", ValueObj = Signed == true ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1 });
            if(this.AttributeObject != null) {
                int i0 = 0;
                foreach(obvaRel.Xsd.ITree item in this.AttributeObject.OfType<obvaRel.Xsd.ITree>()) {
                    // Each item fills its own preset node, which carries a running index. Items
                    // that are not ITree are skipped and not counted. The checked increment throws
                    // OverflowException rather than wrapping.
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node { Name = "AttributeObject", Label = "AttributeObject", ValueObj = item, Index = i0, MinOccurs = 0, MaxOccurs = int.MaxValue },ctx));
                    i0 = checked(i0 + 1);
                }
            }
            
            // Value becomes "" when SubFilterElement is null, while ValueObj keeps the null.
            _n.Add(new obvaRel.Xsd.Node { Name = "SubFilterElement", Label = "SubFilterElement", Value = SubFilterElement ?? "", ValueObj = SubFilterElement, MinOccurs = 1, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        
        }
    }
}
