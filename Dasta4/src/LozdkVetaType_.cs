/*
 * Holds a partial class that carries six attribute-valued fields: klic, n32, n55 and poradi as
 * strings, and plati_od and plati_do as nullable dates. Every setter raises change notifications
 * only when the value really changes. Values come in from XML attributes through Deserialize, or
 * one field at a time through ProcessDocumentAction. They go out through Serialize, ToNode and
 * ToString. GetActions compares two instances and turns each differing field into a path-keyed
 * update that ProcessDocumentAction can apply. Validate checks the schema length and required
 * rules, and CopyTo and Clone copy the fields through a MappingContext that tracks which
 * destinations were already filled.
 */
namespace Dasta4
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml;
    using Dasta4;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Violation = obvaRel.Xsd.Violation;
    using Node = obvaRel.Xsd.Node;
    using AtomicTypes = obvaRel.Xsd.AtomicTypes;

    // <complexType name="lozdkVetaType">
    [FieldAttribute(NodeUri = "lozdkVetaType",XsdFile= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Name = "lozdkVetaType",Namespace="")]
    public partial class lozdkVetaType: INativeSerializable, IValidatable, IVersioned<lozdkVetaType>, ITree
    {
        #region members
        /// <summary>
        /// Choose an action based on the specified path
        /// </summary>
        /// <param name="action"></param>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as empty so the character tests below can run. An empty or
            // unrecognised path matches no branch, and the method returns without changing any
            // field.
            var path = action.Path ?? "";
            if( path == "klic")
            {
                this.klic = action.Value._choice_0.StringValue;
                return;
            }

            // Paths are first narrowed by their leading character, but each branch still compares
            // the whole string. For example, "n3" passes this test, matches neither name and falls
            // through with no effect.
            if( path.Length >= 1 && path[0] == 'n')
            {
                if( path == "n32")
                {
                    this.n32 = action.Value._choice_0.StringValue;
                    return;
                }
                if( path == "n55")
                {
                    this.n55 = action.Value._choice_0.StringValue;
                    return;
                }
            }

            if( path.Length >= 1 && path[0] == 'p')
            {
                if( path == "poradi")
                {
                    this.poradi = action.Value._choice_0.StringValue;
                    return;
                }
                // The length check comes before indexing characters 1 to 5, so short paths such as
                // "p" or "pora" skip this block instead of throwing an index exception.
                if( path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
                {
                    if( path == "plati_od")
                    {
                        // Date fields take DateValue from the action's value, while the string
                        // fields take StringValue. Assigning through the property raises the usual
                        // change notification.
                        this.plati_od = action.Value._choice_0.DateValue;
                        return;
                    }
                    if( path == "plati_do")
                    {
                        this.plati_do = action.Value._choice_0.DateValue;
                        return;
                    }
                }
            }
        }

        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException for an object of another type. A null object
            // stays null and so leads to the create path of the typed overload.
            return GetActions(ctx, (lozdkVetaType)newVersion);
        }

        /// <summary>
        /// take differences of 2 instances - return the list of actions
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lozdkVetaType newVersion)
        {
            var resp = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var orig = this;

            // With no newVersion, this instance becomes the new state and a blank instance built
            // without defaults becomes the old one. The list then starts with a create action
            // followed by one update per field that is not null here. For example, klic "A" with
            // every other field null yields the create action plus a single klic update.
            if( newVersion == null)
            {
                orig = new lozdkVetaType(false);
                newVersion = this;
                resp.AddCreateAction(this);
            }
            // String != compares by value, so null against "" counts as a change and produces an
            // update.
            if( orig.klic != newVersion.klic)
            {
                resp.AddUpdate("klic", orig.klic, newVersion.klic);
            }
            if( orig.n32 != newVersion.n32)
            {
                resp.AddUpdate("n32", orig.n32, newVersion.n32);
            }
            if( orig.n55 != newVersion.n55)
            {
                resp.AddUpdate("n55", orig.n55, newVersion.n55);
            }
            if( orig.poradi != newVersion.poradi)
            {
                resp.AddUpdate("poradi", orig.poradi, newVersion.poradi);
            }
            // The nullable comparison treats two nulls as equal, while null against any date
            // counts as a change.
            if( orig.plati_od != newVersion.plati_od)
            {
                resp.AddUpdate("plati_od", orig.plati_od, newVersion.plati_od);
            }
            if( orig.plati_do != newVersion.plati_do)
            {
                resp.AddUpdate("plati_do", orig.plati_do, newVersion.plati_do);
            }
            // After the optional create action, updates appear in the fixed field order used
            // above, which matches the paths ProcessDocumentAction understands.
            return resp;
        }

        #region element klic
        /// <summary>
        /// owner "lozdkVetaType"
        /// element "klic"
        /// </summary>
        [FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="lozdkVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(1)]
        [DataMember(Name="klic")]
        [XmlAttribute(AttributeName="klic")]
        public string klic
        {
            get { return _klic;}
            set
            {
                // Storing and notifying only when the value differs means assigning the same value
                // raises no PropertyChanged and no listener call. As a result, CopyToAtomic and
                // ProcessDocumentAction notify only for real changes.
                if( value != _klic)
                {
                    _klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Writing the backing field directly bypasses the change notification done by the setter.
        /// </summary>
        protected string _klic;
        #endregion element klic

        #region element n32
        /// <summary>
        /// owner "lozdkVetaType"
        /// element "n32"
        /// </summary>
        [FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lozdkVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(32)]
        [DataMember(Name="n32")]
        [XmlAttribute(AttributeName="n32")]
        public string n32
        {
            get { return _n32;}
            set
            {
                // The same compare-then-notify rule as klic applies. The 1 to 32 length limit is
                // checked only by ValidateN32, not here.
                if( value != _n32)
                {
                    _n32 = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _n32;
        #endregion element n32

        #region element n55
        /// <summary>
        /// owner "lozdkVetaType"
        /// element "n55"
        /// </summary>
        [FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lozdkVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(55)]
        [DataMember(Name="n55")]
        [XmlAttribute(AttributeName="n55")]
        public string n55
        {
            get { return _n55;}
            set
            {
                // Values longer than 55 are stored as given; the length limit is reported only by
                // ValidateN55.
                if( value != _n55)
                {
                    _n55 = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _n55;
        #endregion element n55

        #region element poradi
        /// <summary>
        /// owner "lozdkVetaType"
        /// element "poradi"
        /// </summary>
        [FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lozdkVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(6)]
        [DataMember(Name="poradi")]
        [XmlAttribute(AttributeName="poradi")]
        public string poradi
        {
            get { return _poradi;}
            set
            {
                // Values longer than 6 are stored as given; only ValidatePoradi reports them.
                if( value != _poradi)
                {
                    _poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _poradi;
        #endregion element poradi

        #region element plati_od
        /// <summary>
        /// owner "lozdkVetaType"
        /// element "plati_od"
        /// </summary>
        [FieldAttribute(Label="plati_od", Optional=true, NodeUri="lozdkVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="plati_od")]
        public AtomicTypes.Date? plati_od
        {
            get { return _plati_od;}
            set
            {
                // Changing the date from null to a value or back counts as a change, but null to
                // null does not.
                if( value != _plati_od)
                {
                    _plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected AtomicTypes.Date? _plati_od;
        #endregion element plati_od

        #region element plati_do
        /// <summary>
        /// owner "lozdkVetaType"
        /// element "plati_do"
        /// </summary>
        [FieldAttribute(Label="plati_do", Optional=true, NodeUri="lozdkVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="plati_do")]
        public AtomicTypes.Date? plati_do
        {
            get { return _plati_do;}
            set
            {
                // This follows the same nullable comparison as plati_od, so notifications fire
                // only on real changes.
                if( value != _plati_do)
                {
                    _plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected AtomicTypes.Date? _plati_do;
        #endregion element plati_do

        #endregion members
    }
    #region document state

        public partial class lozdkVetaType:
            INativeSerializable, IValidatable, IVersioned<lozdkVetaType>, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
        {
            #region NotifyPropertyChanged

            /// <summary>
            /// Event for the INotifyProperty pattern.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Notify that a property has been changed.
            /// Should be called after every property changes.
            /// </summary>
            /// <param name="propertyName">Property changed, leave empty to autofill</param>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                // Subscribers are called only if any exist. An exception from a handler is caught
                // and written to the trace so it does not reach the setter. Because delegate
                // invocation stops at the throwing handler, handlers after it in the list are not
                // called for that change.
                if (this.PropertyChanged != null)
                {
                    try
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                    catch (System.Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.ToString());
                    }
                }
                // The listener is notified whether or not PropertyChanged has subscribers. This
                // call sits outside the try, so anything it throws reaches the setter's caller.
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } // NotifyPropertyChanged

            #endregion NotifyPropertyChanged

        #region init defaults


        /// <summary>
        /// Parameterless constructor always inits defaults
        /// </summary>
        public lozdkVetaType()
        {
            // InitDefaults is virtual and empty here. An override in a derived class would run
            // before that class's own constructor body.
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every field null. GetActions relies on this for its blank baseline.
        /// </summary>
        public lozdkVetaType(bool initDefaults)
        {
            if( initDefaults) InitDefaults();
        }

        /// <summary>
        /// Not called if initDefaults == false
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        #endregion init defaults
		#region atomic SerializeXxx




        /// <summary>
        /// Writes only attributes, in the empty namespace, so an element must already be open on
        /// the writer. The dates are turned into text with XmlConvertAtomic before writing.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            xw.WriteAttribute(klic, "klic", "");
            xw.WriteAttribute(n32, "n32", "");
            xw.WriteAttribute(n55, "n55", "");
            xw.WriteAttribute(poradi, "poradi", "");
            xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }




        /// <summary>
        /// Opens a lozdkVetaType element, writes the attributes into it and closes it, which gives
        /// a self-contained element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("lozdkVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion atomic SerializeXxx
        #region atomic DeserializeXxx

        /// <summary>
        /// Reads attributes only. Unknown attributes and any child content are recorded on the
        /// reader with AddException instead of throwing, so parsing continues and returns an
        /// object.
        /// </summary>
        public static lozdkVetaType Deserialize(XmlReaderEx xr)
        {
			if( xr.MoveToFirstAttribute())
			{
			  // Keys have the form namespace + ":" + local name. Attributes here are expected in
			  // the empty namespace, hence the leading colon. The set lists all six known
			  // attributes, the optional ones included.
			  var requiredAttributes = new HashSet<string>{":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
			  do
			  {
				// Namespace declarations and xsi attributes are skipped, so only foreign
				// attributes are reported.
				if( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !requiredAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				{
				  xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1439});
				} // if unexpected attribute
			  } while( xr.MoveToNextAttribute());
			} // if has attributes

            // Each known attribute is read with a direct lookup. Its assignment is passed to
            // xr.Try together with the schema location it belongs to.
            var o = new lozdkVetaType();
            if( xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1440);
            if( xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1441);
            if( xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1442);
            if( xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1443);
            // Text is parsed with Date.Parse inside the same Try wrapper as the string fields.
            if( xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1444);
            if( xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1445);
            // Moves back from the attributes to the element so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if( !xr.IsEmptyElement)
            {
              // This type has no child content. For <lozdkVetaType klic="A">x</lozdkVetaType>,
              // Read lands on the text, an UnexpectedNodeException is added, and the loop reads on
              // until the depth returns to the element's own, which is its end tag.
              var depth = xr.Depth;
              xr.ObjectParsingStart(o);
              xr.Read(); // go to child content
              if( xr.NodeType != XmlNodeType.EndElement) // read content - may be empty
              {
                xr.AddException( new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1439});
                while( xr.Read() && xr.Depth != depth); // ignore everything
              }
            } // if not empty element
            else xr.ObjectParsingStart(o);
            // ObjectParsingStart has run in both branches. This Read moves past the end tag or the
            // empty element so the caller's reader sits on the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only when the reader is on a start element whose name and namespace match the
            // arguments. The reader position is not changed.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion atomic DeserializeXxx
        #region Validate

        /// <summary>
        /// The fields are checked in declaration order, and violations are collected in ctx instead
        /// of thrown. With calledFromDerived set, only the field checks run and neither context
        /// hook is called.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if( !calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if( !calledFromDerived) ctx.Validate(this, path, anonymous);
        } // Validate



        #region Validate element klic
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if( klic != null)
            {
              if( klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1440});
              if( klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1440});
            } // if not null
            else ctx.AddViolation( new SchemaViolation(path + "[@klic]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1440});
        } // ValidateKlic
        #endregion Validate element klic

        #region Validate element n32
        /// <summary>
        /// Null passes because the field is optional. A 33-character value adds a MaxLength
        /// violation that reports 33.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if(n32 != null)
            {
              if( n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1441});
              if( n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1441});
            }
        } // ValidateN32
        #endregion Validate element n32

        #region Validate element n55
        /// <summary>
        /// Optional like n32: null passes, and otherwise the length must lie between 1 and 55.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if(n55 != null)
            {
              if( n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1442});
              if( n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1442});
            }
        } // ValidateN55
        #endregion Validate element n55

        #region Validate element poradi
        /// <summary>
        /// Optional: null passes, and otherwise the length must lie between 1 and 6, so "1234567"
        /// is reported as MaxLength 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if(poradi != null)
            {
              if( poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1443});
              if( poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1443});
            }
        } // ValidatePoradi
        #endregion Validate element poradi

        #region Validate element plati_od
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if( plati_od != null)
            {
            } // if not null
        } // ValidatePlati_od
        #endregion Validate element plati_od

        #region Validate element plati_do
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if( plati_do != null)
            {
            } // if not null
        } // ValidatePlati_do
        #endregion Validate element plati_do

        #endregion Validate
            #region Block

            /// <summary>
            /// Excluded from database mapping and from XmlSerializer output. It is also not written
            /// by Serialize or copied by CopyToAtomic.
            /// </summary>
            [NotMapped]
            [XmlIgnore]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
            #endregion Block

            #region AccessControl

            #region AccessControl

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

            [NotMapped]
            [XmlIgnore]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
            {
                get
                {
                    // Created on first read and kept afterwards, so callers never see null. There
                    // is no setter, so the instance cannot be replaced from outside.
                    return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
            #endregion AccessControl

            #region AccessControlPrev

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

            [NotMapped]
            [XmlIgnore]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
            {
                get
                {
                    // Uses the same lazy pattern as AccessControl but keeps its own separate
                    // instance.
                    return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
            #endregion AccessControlPrev

            #endregion AccessControl
        #endregion document state
    #region __Parent
		/// <summary>
		///  Each node has access to __Parent with Getter and Setter.
		/// </summary>
	    private object _PARENT;
        /// <summary>
        /// Plain storage with no change notification, unlike the schema fields. CopyToAtomic does
        /// not copy it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[FieldAttribute(NodeUri = "lozdkVetaType:__Parent", Required=true, Optional=false)]

        public object __Parent { get { return _PARENT; } set { _PARENT = value; } }
		#endregion __Parent

        #region MappingContext

        public lozdkVetaType CopyTo(lozdkVetaType dest, MappingContext ctx)
        {
            // If dest is already in the context's set, it is returned without copying again, which
            // ends repeated copies when the object graph loops back.
            if(!ctx.DestInstances.Add(dest)) return dest; // circular reference handling
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }


        #endregion MappingContext

        #region Cloneable
		public object Clone()
		{
			// A fresh destination and a fresh context are used, so each clone tracks its own
			// copies. The copy shares the same string references and date values.
			return CopyTo(new lozdkVetaType(), new MappingContext());
		}
        #endregion Cloneable

        
        #region atomic CopyToAtomic
        /// <summary>
        /// Copies only the six schema fields, through the properties, so dest raises
        /// PropertyChanged for each field that differs.
        /// </summary>
        public lozdkVetaType CopyToAtomic(lozdkVetaType dest)
        {
            dest.klic = klic;
            dest.n32 = n32;
            dest.n55 = n55;
            dest.poradi = poradi;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            return dest;
        }
        #endregion atomic CopyToAtomic

		#region ToString

        public override string ToString()
        {
            // Null strings become "" and nullable dates become "" through concatenation; empty
            // entries are then dropped. For example, klic "A" and poradi "3" with nothing else set
            // give "A, 3".
            var vals = new[] { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od + "", plati_do + "" };
            return vals.Where(o => o != "").Join(", ");
        } // ToString
        #endregion ToString

        #region ToNode

        /// <summary>
        /// If this instance was already mapped in ctx, the children of its existing node are copied
        /// in instead of being rebuilt. This keeps shared or looping references from recursing.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node{Name="lozdkVetaType"};
            Node n;
            if( ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // This instance is registered before its children are added, so a nested reference
            // back to it finds the node.
            ctx.AddNode(this, _n);
            // klic is always added because it is required, using "" as Value when null. The
            // optional fields below are added only when not null.
            _n.Add(new Node{Name="klic", Label="klic", Value=klic ?? "", ValueObj=klic, MinOccurs=1, MaxOccurs=1});
            if( n32 != null) _n.Add(new Node{Name="n32", Label="n32", Value=n32 ?? "", ValueObj=n32, MinOccurs=0, MaxOccurs=1});
            if( n55 != null) _n.Add(new Node{Name="n55", Label="n55", Value=n55 ?? "", ValueObj=n55, MinOccurs=0, MaxOccurs=1});
            if( poradi != null) _n.Add(new Node{Name="poradi", Label="poradi", Value=poradi ?? "", ValueObj=poradi, MinOccurs=0, MaxOccurs=1});
            if( plati_od != null) _n.Add(new Node{Name="plati_od", Label="plati_od", Value=plati_od + "", ValueObj=plati_od, MinOccurs=0, MaxOccurs=1});
            if( plati_do != null) _n.Add(new Node{Name="plati_do", Label="plati_do", Value=plati_do + "", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
            // Links the node back to this object, so consumers of the tree can reach the source
            // instance.
            _n.ValueObj = this;
            return _n;
        }
        #endregion ToNode
    }
}
