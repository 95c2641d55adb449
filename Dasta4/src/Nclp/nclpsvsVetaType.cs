/*
 * Holds one record of six string and date attributes, with a required key and optional values, and
 * moves it between XML, validation reports, change actions and display nodes. Deserialize reads
 * the attributes from an XML reader and skips any child content, while Serialize writes the same
 * attributes back. Validate checks the schema length limits and reports through the shared
 * ValidationContext. GetActions compares two versions into update actions, and
 * ProcessDocumentAction applies such an action to one attribute. Each property setter raises
 * PropertyChanged only when the value really changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Nclp
{
    [DataContract(Name = "nclpsvsVetaType",Namespace="")]
    [Field(NodeUri="nclpsvsVetaType",XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class nclpsvsVetaType : INativeSerializable, IValidatable, IVersioned<nclpsvsVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Runs InitDefaults, so Deserialize and ordinary callers start from the defaults a derived
        /// class may set.
        /// </summary>
        public nclpsvsVetaType ()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to build a truly blank instance
        /// to compare against.
        /// </summary>
        public nclpsvsVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A handler that throws is traced and swallowed, so a faulty subscriber cannot stop the
        /// setter, and NotifyListener is still called afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }



        #region Serialization methods
        /// <summary>
        /// Writes only attributes, no start or end tag, so the caller must already have opened the
        /// element; SerializeAsElement does that.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
                xw.WriteAttribute(klic,"klic");
                xw.WriteAttribute(n32,"n32");
                xw.WriteAttribute(n55,"n55");
                xw.WriteAttribute(poradi,"poradi");
                // The two dates go through XmlConvertAtomic.ToString to get their XML text form,
                // while the four strings are written as they are.
                xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od),"plati_od");
                xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do),"plati_do");
        }

        /// <summary>
        /// Wraps the attributes in an element named nclpsvsVetaType with an empty namespace, the
        /// same name and namespace CanDeserialize can be asked to match.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) 
        {
            xw.WriteStartElement("nclpsvsVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to sit on the element's start tag and leaves it past the end tag, so
        /// a caller can go straight on to the next sibling.
        /// </summary>
        public static nclpsvsVetaType Deserialize(XmlReaderEx xr)
        {

            nclpsvsVetaType o = new nclpsvsVetaType();
            // Each attribute is read only if present and inside xr.Try with its schema location,
            // so a bad value is tied to that attribute; a missing attribute leaves the property
            // null.
            if (xr.MoveToAttribute("klic","")) xr.Try(()=>o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 854);
            if (xr.MoveToAttribute("n32","")) xr.Try(()=>o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 855);
            if (xr.MoveToAttribute("n55","")) xr.Try(()=>o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 856);
            if (xr.MoveToAttribute("poradi","")) xr.Try(()=>o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 857);
            // Date attributes are parsed with Date.Parse from the raw string; string attributes
            // are kept as read.
            if (xr.MoveToAttribute("plati_od","")) xr.Try(()=>o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 858);
            if (xr.MoveToAttribute("plati_do","")) xr.Try(()=>o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 859);

            // Returns from the last attribute to the element node, so IsEmptyElement and Depth
            // below refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // read child elements
                int outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // The type has no child elements, so any content is skipped: if the first read is
                // not already the end tag, reading goes on until the depth is back to the
                // element's own, which lands on its end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read())
                    {
                        if (xr.Depth == outerDepth) break;
                    }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element in the empty case, before
            // ObjectParsingEnd is reported.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// All three must hold: the namespace, the local name and an element node, so an end tag
        /// with the same name does not match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion
        #region IValidatable methods
        /// <summary>
        /// calledFromDerived suppresses the OnBeforeValidate and final ctx.Validate calls, so a
        /// derived class can run these checks inside its own pair of hooks without doubling them.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            this.ValidateKlic(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// klic is the only required attribute: null gives a Required violation, otherwise its
        /// length must be 1 to 8. For example "" reports MinLength with length 0, and a
        /// nine-character key reports MaxLength with 9.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path= null)
        {
            if (klic != null)
            {
                if (klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 854});
                if (klic.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 854});
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 854});
        }

        /// <summary>
        /// Optional, so null is accepted; a present value must be 1 to 32 characters, and an empty
        /// string still fails MinLength.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path= null)
        {
            if (n32 != null)
            {
                if (n32.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 855});
                if (n32.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 855});
            }

        }

        /// <summary>
        /// Optional like n32, with a limit of 1 to 55 characters when present.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path= null)
        {
            if (n55 != null)
            {
                if (n55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 856});
                if (n55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 856});
            }

        }

        /// <summary>
        /// Optional, 1 to 6 characters when present; only the length is checked, not the content.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path= null)
        {
            if (poradi != null)
            {
                if (poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 857});
                if (poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 857});
            }

        }

        public void ValidatePlati_od(ValidationContext ctx, string path= null)
        {
            if (plati_od != null)
            {

            }

        }

        public void ValidatePlati_do(ValidationContext ctx, string path= null)
        {
            if (plati_do != null)
            {

            }

        }

        #endregion

        [XmlIgnore]
        [NotMapped]
        public BlockType  Block { get; set; }

        private AccessControl _AccessControl;

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            // Created on first read and reused afterwards, so the getter never returns null.
            get { return _AccessControl ?? (_AccessControl =new AccessControl()); }
        }

        private AccessControl _AccessControlPrev;
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
            
        }

        /// <summary>
        /// A null path is treated as "", which matches no case, so the record is left unchanged.
        /// Any unknown path is also ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            String p = action.Path ?? "";


                // Only the attribute named by the path is replaced: strings come from StringValue,
                // the two dates from DateValue.
                switch (p)
                {
               
                        case "klic":
                            this.klic = action.Value._choice_0.StringValue;
                            return;
                    
                    default:
                          switch (p)
                        {
                   
                                case "n32":
                                    this.n32 = action.Value._choice_0.StringValue;
                                    break;
                                case "n55":
                                    this.n55 = action.Value._choice_0.StringValue;
                                    break;

                                default:
                                      switch (p)
                                    {
                               
                                        case "poradi":
                                            this.poradi = action.Value._choice_0.StringValue;
                                            break;
                                        case "plati_od":
                                            this.plati_od = action.Value._choice_0.DateValue;
                                            break;
                                        case "plati_do":
                                            this.plati_do = action.Value._choice_0.DateValue;
                                            break;
                               
                                    }
                                    break;
                               
                        }
                        break;
                
                }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other type, while null passes through and
        /// leads to the create branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
             return GetActions(ctx, (nclpsvsVetaType) newVersion);
        }

        /// <summary>
        /// Compares this as the old version with newVersion and adds one update action for each
        /// attribute whose value differs.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nclpsvsVetaType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            nclpsvsVetaType oldVersion = this;
            // With no new version, this object is treated as newly created: a create action is
            // added, then a blank instance without defaults is compared with it. For example, a
            // record with only klic "A1" and poradi "3" gives a create action plus updates for
            // klic and poradi.
            if (newVersion == null)
            {
                oldVersion = new nclpsvsVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
                // Strings compare by value with !=, so equal text in two different string objects
                // adds no action.
                if (oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
                if (oldVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
                if (oldVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
                if (oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
                if (oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
                if (oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            

            return actions;
        }

        protected string _klic;

        [DataMember(Name = "klic")]
        [MaxLength(8)]

        [Field(Label = "klic", MinLength = 1, MaxLength = 8, NodeUri = "nclpsvsVetaType:klic", Required=true, Optional=false, XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute (AttributeName="klic")]

        public string klic
        {
            // The setter raises PropertyChanged only when the new value differs, so setting the
            // same key again notifies no one.
            get { return _klic; }
            set 
            {
                if (value != _klic)
                {
                   _klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
        }

        protected string _n32;

        [MaxLength(32)]

        [Field(Label = "n32", MinLength = 1, MaxLength = 32, NodeUri = "nclpsvsVetaType:n32", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute (AttributeName="n32")]
        [DataMember(Name = "n32")]

        public string n32
        {
            get { return _n32; }
            set 
            {
                if (value != _n32)
                {
                   _n32 = value;
                    NotifyPropertyChanged("n32");
                }
            }
        }

        protected string _n55;

        [DataMember(Name = "n55")]
        [MaxLength(55)]

        [Field(Label = "n55", MinLength = 1, MaxLength = 55, NodeUri = "nclpsvsVetaType:n55", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute (AttributeName="n55")]

        public string n55
        {
            get { return _n55; }
            set 
            {
                if (value != _n55)
                {
                   _n55 = value;
                    NotifyPropertyChanged("n55");
                }
            }
        }

        protected string _poradi;

        [MaxLength(6)]

        [Field(Label = "poradi", MinLength = 1, MaxLength = 6, NodeUri = "nclpsvsVetaType:poradi", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute (AttributeName="poradi")]
        [DataMember(Name = "poradi")]

        public string poradi
        {
            get { return _poradi; }
            set 
            {
                if (value != _poradi)
                {
                   _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
        }

        protected Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;

        [DataMember(Name = "plati_od")]

        [Field(Label = "plati_od", NodeUri = "nclpsvsVetaType:plati_od", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
        {
            get { return _plati_od; }
            set 
            {
                // The nullable comparison treats null and a value as different, so clearing or
                // first setting a date always notifies.
                if (value != _plati_od)
                {
                   _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
        }
        protected Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;

        [DataMember(Name = "plati_do")]

        [Field(Label = "plati_do", NodeUri = "nclpsvsVetaType:plati_do", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
        {
            get { return _plati_do; }
            set 
            {
                if (value != _plati_do)
                {
                   _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
        }

                /// <summary>
                /// Marked XmlIgnore and NotMapped, and Serialize does not write it, so it is not
                /// part of this record's XML attributes.
                /// </summary>
                [XmlIgnore]
                [NotMapped]
                [Field(NodeUri = "nclpsvsVetaType:__Parent", Optional = false, Required = true)]
                [DataMember (Name = "__Parent")]
                [XmlElement (ElementName = "__Parent")]
                public  object  __Parent { get; set; }

        /// <summary>
        /// Null strings become "" and null dates also give "" through concatenation, and empty
        /// items are then dropped. For example, klic "A1", poradi "3" and everything else null
        /// gives "A1, 3".
        /// </summary>
        public override string ToString()
        {
           String[] items = { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od+"", plati_do+"" }; 
            return LinqUtil.Join(items.Where(o=>o!=""),", ");
        }

        /// <summary>
        /// If the mapping context already holds a node for this object, that node's children are
        /// copied into _n rather than built again. Otherwise this object is registered before its
        /// children are added, so a later visit in the same context finds it.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) {ctx = new obvaRel.Util.MappingContextBase();}
            if (_n == null) _n = new Node {Name = "nclpsvsVetaType" };
            Node exist;
            if (ctx.TryGetNode(this,out exist))
            {
                _n.AddChildrenFromTypeNode(exist);
                return _n;
            }
                ctx.AddNode(this, _n);
                // klic is always added, with Value "" when it is null, to match its required
                // single occurrence; the optional attributes are added only when set.
                _n.Add(new Node{ Name = "klic", Label="klic", Value=klic ?? "", ValueObj = klic, MinOccurs=1, MaxOccurs=1  });
                if (n32 != null) _n.Add(new Node{ Name = "n32", Label="n32", Value=n32 ?? "", ValueObj = n32, MinOccurs=0, MaxOccurs=1 });
                if (n55 != null) _n.Add(new Node{ Name = "n55", Label="n55", Value=n55 ?? "", ValueObj = n55, MinOccurs=0, MaxOccurs=1 });
                if (poradi != null) _n.Add(new Node{ Name = "poradi", Label="poradi", Value=poradi ?? "", ValueObj = poradi, MinOccurs=0, MaxOccurs=1 });
                if (plati_od != null) _n.Add(new Node{ Name = "plati_od", Label="plati_od", Value=plati_od+"", ValueObj = plati_od, MinOccurs=0, MaxOccurs=1 });
                if (plati_do != null) _n.Add(new Node{ Name = "plati_do", Label="plati_do", Value=plati_do+"", ValueObj = plati_do, MinOccurs=0, MaxOccurs=1 });
            
            // The built node points back to this object through ValueObj, so a caller can find the
            // record from its node.
            _n.ValueObj = this;
            return _n;
        }

    }
}
