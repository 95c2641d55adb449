/*
 * Holds how one signature was validated: a process identifier, a service policy reference, a
 * practice statement and an optional open-content OtherInformation block. It moves these values
 * between XML, a validation context and a display tree. Deserialize builds an instance from a
 * reader that sits on its element, and Serialize and SerializeAsElement write the children back in
 * the same order. Validate runs each property's check against a ValidationContext, and ToNode maps
 * the object into a Node tree. Each setter raises change notification only when the value really
 * changes, and the OtherInformation setter links the child back through __Parent.
 */
#pragma warning disable 108, 114, 1591
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
    #region Imports
    using global::System;
    using global::System.Linq;
    using global::System.Collections.Generic;
    using global::System.CodeDom.Compiler;
    using global::System.ComponentModel;
    using global::System.ComponentModel.DataAnnotations.Schema;
    using global::System.Diagnostics;
    using global::System.Linq.Expressions;
    using global::System.Reflection;
    using global::System.Resources;
    using global::System.Runtime.CompilerServices;
    using global::System.Xml.Serialization;
    using global::System.Xml;
    using global::obvaRel.Util;
    using global::obvaRel.Xsd;
    using global::System.Runtime.Serialization.Json;
    using global::System.IO;
    #endregion
    /// <summary>
    ///  
    ///     Information about how the specific signature has been validated. Optionally, the service may indicate
    ///     descriptions (through URIs) of the requested signature validation policy as well as the applied signature
    ///     validation engine.
    ///   
    /// </summary>
    [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationProcessType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SignatureValidationProcessType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        /// <summary>
        /// Raised by NotifyPropertyChanged, which every property setter calls after a real change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
        {
            // Exceptions from subscribers are caught and traced, so a failing handler cannot stop
            // a setter or skip the listener call below.
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch(Exception x) { Trace.WriteLine(x.ToString()); }
            // Runs after the event, and still runs when a handler has thrown, so the listener sees
            // every change even when event subscribers fail.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Construction
        /// <summary>
        /// Runs InitDefaults through a virtual call, so a subclass override runs before its own
        /// constructor body. Deserialize uses this constructor, so any defaults are set before the
        /// XML values overwrite them.
        /// </summary>
        public SignatureValidationProcessType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults and leaves every field at its language default.
        /// </summary>
        public SignatureValidationProcessType(bool initDefaults) { if (initDefaults) InitDefaults(); }
        public virtual void InitDefaults(){}
        #endregion
        
        #region SerializationMethods
        /// <summary>
        /// Writes the child nodes of this object (namespace "http://uri.etsi.org/19102/v1.4.1#").
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Children are written in the same fixed order that Deserialize expects when it reads
            // them back.
            XmlUtil.WriteElement(xw, SignatureValidationProcessID, "SignatureValidationProcessID", "http://uri.etsi.org/19102/v1.4.1#");
            XmlUtil.WriteElement(xw, SignatureValidationServicePolicy, "SignatureValidationServicePolicy", "http://uri.etsi.org/19102/v1.4.1#");
            XmlUtil.WriteElement(xw, SignatureValidationPracticeStatement, "SignatureValidationPracticeStatement", "http://uri.etsi.org/19102/v1.4.1#");
            XmlUtil.WriteSerializableElement(xw, OtherInformation, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#");
        }
        #endregion
        #region SerializeAsElement
        public virtual void SerializeAsElement(XmlWriter xw) {
            // Wraps the children in an element named after the type itself, for cases where no
            // parent element name applies.
            xw.WriteStartElement("SignatureValidationProcessType", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion

        #region DeserializationMethods

        /// <summary>
        /// Deserializes the object using specified reader. Reader stops one node after the last node of the object.
        /// </summary>
        public static SignatureValidationProcessType Deserialize(XmlReaderEx xr) {
            int currentDepth;
            var o = new SignatureValidationProcessType();
            // An empty element such as <SignatureValidationProcessType/> has no children, so the
            // object is only registered and keeps its defaults.
            if (!xr.IsEmptyElement)
            {
                // The depth of the opening tag is kept so that the skip loop below can find the
                // matching end tag.
                currentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                
                // Each child is matched only in schema order. An element that appears out of order
                // is not assigned here and is passed over by the skip loop. SkipNill returns true
                // for a nil element, which then leaves the property null.
                if (xr.IsElement("SignatureValidationProcessID", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(()=>o.SignatureValidationProcessID = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 212);
                
                if (xr.IsElement("SignatureValidationServicePolicy", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(()=>o.SignatureValidationServicePolicy = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 213);
                
                if (xr.IsElement("SignatureValidationPracticeStatement", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(()=>o.SignatureValidationPracticeStatement = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 214);
                
                if (AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#")) o.OtherInformation = AnyType.Deserialize(xr);
                
                // If unread children remain, reading moves on until it returns to the opening
                // depth, which is this element's end tag. For example, when only the ID child is
                // present, ReadElementContentAsString already leaves the reader on the end tag, so
                // this loop does not run.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != currentDepth);
            }
            else xr.ObjectParsingStart(o);

            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling, as the summary states.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match. Callers use it to decide whether to call Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName 
                && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        #region Validator

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index=0){
            // calledFromDerived lets a subclass run these property checks inside its own Validate
            // without the before and after hooks firing twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateSignatureValidationProcessID(ctx, path);
            ValidateSignatureValidationServicePolicy(ctx, path);
            ValidateSignatureValidationPracticeStatement(ctx, path);
            ValidateOtherInformation(ctx, path);
            // The context sees the whole object only after every property check has run.
            if (!calledFromDerived)  ctx.Validate(this, path, anonymous);
            
        }
        
        /// <summary>
        /// Validates the object's SignatureValidationProcessID property (nilable: False).
        /// </summary>
        public void ValidateSignatureValidationProcessID(ValidationContext ctx, string path = null) {
            if (SignatureValidationProcessID != null) {               
            }
        }

        /// <summary>
        /// Validates the object's SignatureValidationServicePolicy property (nilable: False).
        /// </summary>
        public void ValidateSignatureValidationServicePolicy(ValidationContext ctx, string path = null) {
            if (SignatureValidationServicePolicy != null) {               
            }
        }

        /// <summary>
        /// Validates the object's SignatureValidationPracticeStatement property (nilable: False).
        /// </summary>
        public void ValidateSignatureValidationPracticeStatement(ValidationContext ctx, string path = null) {
            if (SignatureValidationPracticeStatement != null) {               
            }
        }
        /// <summary>
        /// Validates the object's OtherInformation property (nilable: False).
        /// </summary>
        public void ValidateOtherInformation(ValidationContext ctx, string path = null) {
            
            if (OtherInformation != null) {
                OtherInformation.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation", anonymous: false);
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// Container for the element "SignatureValidationProcessID" of type "xs:string".
        /// </summary>
        [FieldAttribute(Label = "SignatureValidationProcessID", Optional = true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationProcessType:SignatureValidationProcessID", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public string SignatureValidationProcessID{ 
            get {
                return _SignatureValidationProcessID;
            }
            set {
                // The string != operator compares by value, so assigning an equal string raises no
                // notification.
                if (value != _SignatureValidationProcessID) {
                    this._SignatureValidationProcessID = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _SignatureValidationProcessID;

        /// <summary>
        /// Container for the element "SignatureValidationServicePolicy" of type "xs:string".
        /// </summary>
        [FieldAttribute(Label = "SignatureValidationServicePolicy", Optional = true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationProcessType:SignatureValidationServicePolicy", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public string SignatureValidationServicePolicy{ 
            get {
                return _SignatureValidationServicePolicy;
            }
            set {
                if (value != _SignatureValidationServicePolicy) {
                    this._SignatureValidationServicePolicy = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _SignatureValidationServicePolicy;

        /// <summary>
        /// Container for the element "SignatureValidationPracticeStatement" of type "xs:string".
        /// </summary>
        [FieldAttribute(Label = "SignatureValidationPracticeStatement", Optional = true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationProcessType:SignatureValidationPracticeStatement", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public string SignatureValidationPracticeStatement{ 
            get {
                return _SignatureValidationPracticeStatement;
            }
            set {
                if (value != _SignatureValidationPracticeStatement) {
                    this._SignatureValidationPracticeStatement = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _SignatureValidationPracticeStatement;

        /// <summary>
        /// Container for the element "OtherInformation" of type "eu.europa.ec.markt.dss.AnyType".
        /// </summary>
        [FieldAttribute(Label = "OtherInformation", Optional = true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationProcessType:OtherInformation", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public AnyType OtherInformation{ 
            get {
                return _OtherInformation;
            }
            set {
                if (value != _OtherInformation) {
                    // The new child gets this object as its __Parent so that it can reach its
                    // owner. A null assignment clears only the field.
                    this._OtherInformation = value; if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        protected AnyType _OtherInformation;

        /// <summary>
        /// Excluded from XmlSerializer output and from entity mapping, since it is a back-reference
        /// and not part of the data.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureValidationProcessType:__Parent")]
        public object __Parent{ get; set; }
        
        #endregion

        public override string ToString()
        {
            // Null strings become "" and are then removed, together with a null OtherInformation,
            // which also yields "". For example, ID "a", a null policy and statement "b" give "a,
            // b".
            return string.Join(", ", new string[]{SignatureValidationProcessID ?? "", SignatureValidationServicePolicy ?? "", SignatureValidationPracticeStatement ?? "", OtherInformation + ""}.Where(o=>o!=""));
        }
        
        #region Implementation of ITree
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            // A fresh context is created only at the root. Recursive calls pass the same ctx, so
            // objects mapped earlier in the walk can be recognised.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node(){ Name="SignatureValidationProcessType" };
            Node n;
            // When this object was already mapped, its earlier node's children are copied and the
            // walk stops there. This keeps repeated or cyclic references from recursing without
            // end.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // The object is registered before its children are visited, so a reference back to it
            // from further down the walk hits the check above.
            ctx.AddNode(this, _n);

            // Only non-null properties become child nodes, with MinOccurs 0 and MaxOccurs 1 to
            // mark them as optional single elements.
            if (SignatureValidationProcessID != null) _n.Add(new Node() { Name="SignatureValidationProcessID", Label="SignatureValidationProcessID", Value=SignatureValidationProcessID ?? "", ValueObj = SignatureValidationProcessID, MinOccurs = 0, MaxOccurs = 1});
            if (SignatureValidationServicePolicy != null) _n.Add(new Node() { Name="SignatureValidationServicePolicy", Label="SignatureValidationServicePolicy", Value=SignatureValidationServicePolicy ?? "", ValueObj = SignatureValidationServicePolicy, MinOccurs = 0, MaxOccurs = 1});
            if (SignatureValidationPracticeStatement != null) _n.Add(new Node() { Name="SignatureValidationPracticeStatement", Label="SignatureValidationPracticeStatement", Value=SignatureValidationPracticeStatement ?? "", ValueObj = SignatureValidationPracticeStatement, MinOccurs = 0, MaxOccurs = 1});

            // The child maps itself into a prepared node and shares the same ctx, so duplicate
            // detection covers the whole tree.
            if (OtherInformation != null)  _n.Add(OtherInformation.ToNode(new Node() { Name="OtherInformation", Label="OtherInformation", ValueObj = OtherInformation, MinOccurs = 0, MaxOccurs = 1}, ctx));

            // Set last, so the returned node points back to the object it was built from.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
#pragma warning restore 108, 114, 1591
