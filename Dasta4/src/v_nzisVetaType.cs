/*
 * Holds a record with four attributes (two strings, two optional dates) and moves it between XML,
 * schema validation, change tracking, copying and a display tree. Deserialize reads the attributes
 * from an XmlReaderEx and records unknown attributes or any child content on the reader through
 * AddException. Validate checks the attributes against length limits and requires kod. Setters
 * raise change notifications only when a value really changes. GetActions turns the differences
 * between two instances into update actions, which ProcessDocumentAction applies back by attribute
 * name. CopyTo and ToNode use a shared context to skip an instance that has already been handled.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Util = obvaRel.Util;
using Xsd = obvaRel.Xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;

#pragma warning disable 0642
#pragma warning disable 0660
#pragma warning disable 0661
#pragma warning disable 0109

namespace Dasta4
{
    [DataContractAttribute(Name="v_nzisVetaType", Namespace="")]
    [Util.FieldAttribute(NodeUri= "v_nzisVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class v_nzisVetaType: Util.INativeSerializable, IValidatable
    ,IVersioned<v_nzisVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable//V:172/jPartialClass
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing
        /// handler does not abort the setter that raised the event.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            // This runs outside the try block and after the event, so the tree listener is
            // notified even when a handler threw, and its own exceptions reach the setter's
            // caller.
            TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); //V:174/BPartClass
        }
        //p:172
        private Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;//V:172/iPartClass::struct
        /// <summary>
        /// Created lazily by the AccessControlPrev getter, like _AccessControl.
        /// </summary>
        private Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        protected string _kod;
        protected string _naz;
        protected System.Nullable<AtomicTypes.Date> _plati_od;
        protected System.Nullable<AtomicTypes.Date> _plati_do;
        /// <summary>
        /// Backing field for Block, with no lazy creation, so Block can be null.
        /// </summary>
        BlockType _Block;


        /// <summary>
        /// Runs the virtual InitDefaults, which is empty here, so a derived type's override takes
        /// effect before any values are assigned.
        /// </summary>
        public v_nzisVetaType() {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to
        /// compare against.
        /// </summary>
        public v_nzisVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }

        public virtual void InitDefaults() {//V:172/jPartialClass
        }

        #region INativeSerializable //V:172/jPartialClass
        /// <summary>
        /// Writes only the attributes, so the caller must already have opened the element, as
        /// SerializeAsElement does. Dates are converted to text with XmlConvertAtomic.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            Util.XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
            Util.XmlUtil.WriteAttribute(xw, this.naz, "naz", "");
            Util.XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            Util.XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
      
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("v_nzisVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element.
        /// </summary>
        public static v_nzisVetaType Deserialize(XmlReaderEx xr)
        {
      
            if (xr.MoveToFirstAttribute())
            {
                // Keys have the form namespace URI + ":" + local name, so unqualified attributes
                // appear as ":kod". An attribute kod in namespace "urn:a" gives "urn:a:kod", does
                // not match, and is reported. Namespace declarations and xsi attributes are
                // skipped.
                var allowedAttributes = new HashSet<string>() { ":kod", ":naz", ":plati_od", ":plati_do" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1730 });
                }
                while (xr.MoveToNextAttribute());
            }
            
            // Created through the parameterless constructor, so InitDefaults runs before the
            // attribute values are applied.
            var o = new v_nzisVetaType();
            
            // Each attribute is read inside xr.Try with its own schema line number, so a failure
            // is tied to that attribute.
            if (xr.MoveToAttribute("kod", ""))
                xr.Try(() => o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1731);
            
            
            if (xr.MoveToAttribute("naz", ""))
                xr.Try(() => o.naz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1732);
            
            
            if (xr.MoveToAttribute("plati_od", ""))
                xr.Try(() => o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1733);
            
            
            if (xr.MoveToAttribute("plati_do", ""))
                xr.Try(() => o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1734);
            
            // Attribute navigation left the reader on an attribute node. IsEmptyElement and Depth
            // below must be read from the element itself.
            xr.MoveToElement(); //Moves the reader back to the element node.
            
            // The type has no child content. For a non-empty element, one Read must land on the
            // end tag. Otherwise the node is reported and skipped. Example: in <v_nzisVetaType
            // kod="A"><x/></v_nzisVetaType> at depth 2, Read lands on <x/> at depth 3, which is
            // reported. The loop then reads until the end tag at depth 2.
            if (!xr.IsEmptyElement)
            {
                var curDepth = xr.Depth;
                // ObjectParsingStart is called on both branches while the reader is still inside
                // the element.
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1730 });

                    while (xr.Read() && xr.Depth != curDepth) { }
                }
            }
            else
                xr.ObjectParsingStart(o);
            
            // Moves past the end tag or the empty element, so the caller continues at the next
            // sibling before ObjectParsingEnd is signalled.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Matches only the current node's name, namespace and element type; attributes are not
        /// inspected.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        #endregion

        #region IValidatable //V:172/jPartialClass
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous); //V:173/jValidate/DI aj:False

            ValidateKod(ctx, path);
            ValidateNaz(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous); //V:173/jValidate/DO0 aj:False
        }

        /// <summary>
        /// A null kod gives a Required violation. Otherwise its length must be 1 to 6: "" gives
        /// MinLength with length 0, and "ABCDEFG" gives MaxLength with length 7.
        /// </summary>
        public void ValidateKod(ValidationContext ctx, string path = null)
        {
            if (kod != null)
            {
                if (kod.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1731});
                if (kod.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "6", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1731});
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1731 });

        }
        /// <summary>
        /// A null naz is allowed because naz is optional. A non-null value must have 1 to 30
        /// characters.
        /// </summary>
        public void ValidateNaz(ValidationContext ctx, string path = null)
        {
            if (naz != null)
            {
                if (naz.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@naz]", "MinLength", "1", naz.Length, naz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1732});
                if (naz.Length > 30)
                    ctx.AddViolation(new SchemaViolation(path + "[@naz]", "MaxLength", "30", naz.Length, naz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1732});
            }
        }
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od != null)
            {
            }
        }
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do != null)
            {            }
        }
        #endregion

        #region IProcessActions //V:172/jPartialClass
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public BlockType Block { set { _Block = value; } get { return _Block; } }
        /// <summary>
        /// Created on first access and then reused, so the getter never returns null.
        /// </summary>
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]//V:188/jIface
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }//V:172
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }//V:172
        /// <summary>
        /// The path is compared character by character with the attribute names that GetActions
        /// emits. A null path becomes "" and matches nothing. Unmatched paths are ignored. Strings
        /// come from StringValue and dates from DateValue of _choice_0.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            
            if (path.Length == 3 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd')
            {
                this.kod = action.Value._choice_0.StringValue;
            }
            
            else if (path.Length == 3 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z')
            {
                this.naz = action.Value._choice_0.StringValue;
            }
            
            else if (path.Length >= 6 && path[0] == 'p' && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
            {
                if (path.Length == 8 && path[6] == 'o' && path[7] == 'd')
                {
                    this.plati_od = action.Value._choice_0.DateValue;
                }
                
                else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o')
                {
                    this.plati_do = action.Value._choice_0.DateValue;
                }
            }
        }
        /// <summary>
        /// The argument is cast, so an argument of another type throws InvalidCastException, while
        /// null passes through as the new-instance case.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        { return GetActions(ctx, (v_nzisVetaType)newVersion); }
        public List<DocumentAction> GetActions(ActionsContext ctx, v_nzisVetaType newVersion)
        {
            var changes = new List<DocumentAction>();
            var oldVersion = this;
            
            // A null newVersion marks this instance as newly created. A create action is added,
            // then a blank instance built without defaults is compared with this one, so each
            // non-null attribute becomes an update. Example: kod "A" with the rest null gives the
            // create action plus one update of kod from null to "A".
            if (newVersion == null) { oldVersion = new v_nzisVetaType(false); newVersion = this; /* A new instance was created instead of this on different place. Get changes for both need all propeties. */ UtilIVersioned.AddCreateAction(changes, this); changes.AddRange(oldVersion.GetActions(ctx, newVersion)); return changes; }
            
            // Each attribute that differs adds one update carrying its old and new values, in the
            // fixed order kod, naz, plati_od, plati_do.
            if (oldVersion.kod != newVersion.kod)
                UtilIVersioned.AddUpdate(changes, "kod", oldVersion.kod, newVersion.kod);
            if (oldVersion.naz != newVersion.naz)
                UtilIVersioned.AddUpdate(changes, "naz", oldVersion.naz, newVersion.naz);
            if (oldVersion.plati_od != newVersion.plati_od)
                UtilIVersioned.AddUpdate(changes, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do)
                UtilIVersioned.AddUpdate(changes, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            return changes;
        }
        #endregion

        #region Properties //V:172/jPartialClass
        [Util.FieldAttribute(Label= "kod", MinLength = 1, MaxLength = 6, Required = true, Optional = false , NodeUri = "v_nzisVetaType:kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="kod")]
        [DataMember(Name="kod")]//V:181
        public string kod
        {
            get { return _kod; }
            // Assigning the current value raises no notification. CopyToAtomic therefore signals
            // only the attributes that actually change on the destination.
            set { if (value != _kod) { _kod = value; NotifyPropertyChanged("kod"); } }
        }

        [Util.FieldAttribute(Label= "naz", MinLength = 1, MaxLength = 30, Optional = true , NodeUri = "v_nzisVetaType:naz", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="naz")]
        [DataMember(Name="naz")]//V:181
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        public string naz
        {
            get { return _naz; }
            set { if (value != _naz) { _naz = value; NotifyPropertyChanged("naz"); } }
        }

        [Util.FieldAttribute(Label= "plati_od", Optional = true , NodeUri = "v_nzisVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="plati_od")]//V:181
        public System.Nullable<AtomicTypes.Date> plati_od
        {
            get { return _plati_od; }
            set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); } }
        }

        [Util.FieldAttribute(Label= "plati_do", Optional = true , NodeUri = "v_nzisVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="plati_do")]//V:181
        public System.Nullable<AtomicTypes.Date> plati_do
        {
            get { return _plati_do; }
            set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); } }
        }

    
        /// <summary>
        /// Plain field with no change notification. CopyToAtomic does not copy it.
        /// </summary>
        private object _Parent;
        [Util.FieldAttribute(Required = true, Optional = false, NodeUri = "v_nzisVetaType:__Parent")]
        [NotMapped]
        [DataMember(Name="__Parent")]//V:181
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent{ get { return _Parent; } set { _Parent = value; } }
        #endregion

        /// <summary>
        /// DestInstances holds destinations that have already been filled. If dest is already in
        /// it, dest is returned unchanged, which stops repeated or endless copying in shared or
        /// cyclic graphs. Only the four attributes are copied, not __Parent, Block or the access
        /// controls.
        /// </summary>
        public v_nzisVetaType CopyTo(v_nzisVetaType dest, MappingContext ctx)
        {
            
            if (!ctx.DestInstances.Add(dest)) return dest;
            
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() //V:172/jNew
        {
            // A fresh context is used, so nothing is shared with other copy operations. The new
            // instance runs InitDefaults before the values are copied.
            return CopyTo(new v_nzisVetaType(), new MappingContext());
        }

        public v_nzisVetaType CopyToAtomic(v_nzisVetaType dest)//V:172/jCopy
        {
            dest.kod = this.kod;
            dest.naz = this.naz;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            return dest;
        }

        public override string ToString()
        {
            // Null strings become "" and null dates turn into "" when concatenated, so missing
            // values are dropped. Example: kod "A" with naz and plati_od null and plati_do set
            // gives "A, " followed by the date text.
            return new string[] { kod??"" , naz??"" , plati_od+"" , plati_do+"" }.Where(o=>o != "").Join(", ");
        }

        /// <summary>
        /// ctx maps instances to nodes. If this instance was already mapped, the earlier node's
        /// children are copied into _n instead of being rebuilt. Otherwise this instance is
        /// registered before its children are added.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name="v_nzisVetaType" };
            Node _ndest;
            if (ctx.TryGetNode(this, out _ndest))
            {
                _n.AddChildrenFromTypeNode(_ndest);
                return _n;
            }

            ctx.AddNode(this, _n);
			// kod is always added, even as "" when null, because the schema requires it. The
			// optional attributes follow only when they are non-null.
			_n.Add(new Node() { Name="kod", Label = "kod", Value = kod ?? "", ValueObj=kod, MinOccurs=1, MaxOccurs=1 } ); 
			
			if (naz != null)
			  _n.Add(new Node() { Name="naz", Label = "naz", Value = naz ?? "", ValueObj=naz, MinOccurs=0, MaxOccurs=1 } ); 
			if (plati_od != null)
			  _n.Add(new Node() { Name="plati_od", Label = "plati_od", Value = ""+plati_od, ValueObj=plati_od, MinOccurs=0, MaxOccurs=1 } ); 
			if (plati_do != null)
			  _n.Add(new Node() { Name="plati_do", Label = "plati_do", Value = ""+plati_do, ValueObj=plati_do, MinOccurs=0, MaxOccurs=1 } ); 
			        // Lets a consumer of the tree get back from the node to this instance.
			        _n.ValueObj = this;
			return _n;
        }
			
    }//ESH
}
