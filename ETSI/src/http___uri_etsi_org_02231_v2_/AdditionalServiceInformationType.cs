/*
 * A data-binding model for an XML complex type, plus a SchemeOperatorName subclass of
 * InternationalNamesType. Property setters link each child object back to its container through
 * __Parent and raise change notifications to both event handlers and NotifyListener. Validate
 * walks the children in schema order and reports violations into a ValidationContext under
 * XPath-like paths. ToNode builds a Node tree for display, and uses the INodeMap to reuse the node
 * of an object it has already visited.
 */
using System;
using System.Linq;
using obvaRel.Util;
using System.Xml.Serialization;

using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.ComponentModel;
using obvaRel.Xsd;
using System.Runtime.CompilerServices;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
    /************************************************************************
     * <b>Package:</b> http://uri.etsi.org/02231/v2#<br>
     * Data model class AdditionalServiceInformationType is data binding class for complex type AdditionalServiceInformationType.<br>
     * URI of AdditionalServiceInformationType file in ontology: <b>http://uri.etsi.org/02231/v2#:AdditionalServiceInformationType</b>
     ***********************************************************************/
    
    [Field(NodeUri="http://uri.etsi.org/02231/v2#:AdditionalServiceInformationType", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public partial class AdditionalServiceInformationType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Runs InitDefaults, so URI starts as an empty instance instead of null.
        /// </summary>
        public AdditionalServiceInformationType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every property null, which means ValidateURI will report a
        /// violation until URI is set.
        /// </summary>
        public AdditionalServiceInformationType(bool initDefaults)
        {
            if(initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
            URI = new NonEmptyMultiLangURIType();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An exception from a handler is caught and written to the trace so the setter does not
        /// fail. NotifyListener runs afterwards whether or not a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate hooks are left to
        /// the derived caller. For an anonymous call the path step is numbered from a per-name
        /// counter in ctx. For example, path "A" with a counter value of 0 gives
        /// "A/Q{…}AdditionalServiceInformation[1]", and the next anonymous call gives "[2]".
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}AdditionalServiceInformation");
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}AdditionalServiceInformation" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            ValidateURI(ctx, path);
            ValidateInformationValue(ctx, path);
            ValidateOtherInformation(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// URI is required, so null is recorded as a Required violation. A non-null URI validates
        /// itself under the extended path with anonymous set to false, so it adds no counted step
        /// of its own.
        /// </summary>
        public void ValidateURI(ValidationContext ctx, string path = null)
        {
            if (URI != null)
                URI.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}URI", false, false, 0);
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}URI", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", XsdLineNr = 452 });
        }

        public void ValidateInformationValue(ValidationContext ctx, string path = null)
        {
        }

        public void ValidateOtherInformation(ValidationContext ctx, string path = null)
        {
            // OtherInformation is optional, so a null value adds no violation.
            if (OtherInformation != null)
                OtherInformation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}OtherInformation", false, false, 0);
        }

        protected NonEmptyMultiLangURIType _URI;
        /// <summary>
        /// Required element URI of type NonEmptyMultiLangURIType
        /// </summary>
        [Field(Label="URI", Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:AdditionalServiceInformationType:URI", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public NonEmptyMultiLangURIType URI
        {
            get
            {
                return _URI;
            }
            set
            {
                // The comparison is by reference, so assigning the same instance again raises no
                // event. The new child's __Parent is set to this; the child being replaced keeps
                // its own link.
                if (value != _URI)
                {
                    _URI = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _InformationValue;
        /// <summary>
        /// Optional element InformationValue of type string
        /// </summary>
        [Field(Label="InformationValue", Optional=true, NodeUri="http://uri.etsi.org/02231/v2#:AdditionalServiceInformationType:InformationValue", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public string InformationValue {
            get {
                return _InformationValue;
            }
            set
            {
                // For strings, != compares contents, so assigning equal text raises no event.
                if (value != _InformationValue)
                {
                    _InformationValue = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected AnyType _OtherInformation;
        /// <summary>
        /// Optional element OtherInformation of type AnyType
        /// </summary>
        [Field(Label="OtherInformation", Optional=true, NodeUri="http://uri.etsi.org/02231/v2#:AdditionalServiceInformationType:OtherInformation", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public AnyType OtherInformation
        {
            get
            {
                return _OtherInformation;
            }
            set
            {
                if (value != _OtherInformation)
                {
                    _OtherInformation = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// A back-reference set by the child-typed setters. The attributes keep it out of XML
        /// serialization and out of mapping.
        /// </summary>
        object __ParentField;
        [XmlIgnore, NotMapped]
        [Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:AdditionalServiceInformationType:__Parent")]        
        public object __Parent
        {
            get
            {
                return this.__ParentField;
            }
            set
            {
                this.__ParentField = value;
            }
        }

        public override string ToString()
        {
            // Joins the non-empty parts with ", ". For example, URI "u", a null InformationValue
            // and OtherInformation "o" give "u, o".
            var l = new string[] { URI != null ? URI.ToString() : "", InformationValue != null ? InformationValue.ToString() : "", OtherInformation != null ? OtherInformation.ToString() : "" };
            return LinqUtil.Join(l.Where(o => o != ""), ", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "AdditionalServiceInformationType" };

            Node existingNode;
            // If this object already has a node in ctx, its children are copied into _n instead of
            // being built again. This keeps shared or cyclic references from recursing without
            // end.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            };

            // The node is registered before the children are visited, so a child that refers back
            // to this object finds it in ctx.
            ctx.AddNode(this, _n);

            // Only non-null children get nodes. MinOccurs and MaxOccurs carry the schema
            // cardinality: 1..1 for URI, 0..1 for the optional children.
            if (URI != null)
                _n.Add((URI as ITree).ToNode(new Node { Name = "URI", Label = "URI", ValueObj = URI, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (InformationValue != null)
                _n.Add(new Node { Name = "InformationValue", Label = "InformationValue", Value = InformationValue != null ? InformationValue : "", ValueObj = InformationValue, MinOccurs = 0, MaxOccurs = 1 });
            if (OtherInformation != null)
                _n.Add((OtherInformation as ITree).ToNode(new Node { Name = "OtherInformation", Label = "OtherInformation", ValueObj = OtherInformation, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            _n.ValueObj = this;
            return _n;
        }
    }

    // SchemeOperatorName
    
    /// <summary>
    /// Data model class for complex type SchemeOperatorName.<br>
    /// URI of SchemeOperatorName file in ontology: <b>http://uri.etsi.org/02231/v2#:SchemeOperatorName</b>
    /// </summary>
    
    [Field(NodeUri="http://uri.etsi.org/02231/v2#:SchemeOperatorName", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public partial class SchemeOperatorName : InternationalNamesType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Declared with new, so it hides the base __Parent and has its own field. Code that reads
        /// __Parent through an InternationalNamesType reference gets the base field, not this one.
        /// </summary>
        object __ParentField;
        [NotMapped]
        [Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:SchemeOperatorName:__Parent")]        
        [XmlIgnore]
        public new object __Parent
        {
            get
            {
                return __ParentField;
            }
            set
            {
                __ParentField = value;
            }
        }

        /// <summary>
        /// Runs the same visited-object check in ctx under this type's node name, then lets
        /// InternationalNamesType build the children.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "SchemeOperatorName" };

            Node existingNode;
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            };

            return base.ToNode(_n, ctx);
        }
    }
}
