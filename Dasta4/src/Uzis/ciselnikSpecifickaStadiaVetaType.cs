/*
 * Maps one XML element to a class and back. The element carries seven attributes: kod, popis, the
 * dates plati_od and plati_do, poradi, DgSkupina and KodStadia. Deserialize reads the attributes
 * into properties and skips any child content, while Serialize writes them back out. Validate
 * checks the required and length rules, reporting each breach to a ValidationContext. GetActions
 * compares two instances field by field and emits update actions, and ProcessDocumentAction
 * applies one such action back onto a property. Every property setter raises change notification
 * only when the value actually differs, and ToNode builds a generic Node tree for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using v3 = obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel;
using Vf = obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using XmlElementAttribute = System.Xml.Serialization.XmlElementAttribute;
using XmlIgnoreAttribute = System.Xml.Serialization.XmlIgnoreAttribute;
using XmlChoiceIdentifierAttribute = System.Xml.Serialization.XmlChoiceIdentifierAttribute;
using XmlArrayAttribute = System.Xml.Serialization.XmlArrayAttribute;
using XmlRootAttribute = System.Xml.Serialization.XmlRootAttribute;
using XmlArrayItemAttribute = System.Xml.Serialization.XmlArrayItemAttribute;
using XmlAttributeAttribute = System.Xml.Serialization.XmlAttributeAttribute;
using XmlTextAttribute = System.Xml.Serialization.XmlTextAttribute;

namespace Dasta4.Uzis
{
    /// <summary>
    /// The DataContract and Field attributes tie this type to its schema node name, and the schema
    /// path also appears in every violation and parse error below.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "ciselnikSpecifickaStadiaVetaType", Namespace = "")]
    [obvaRel.Util.Field(NodeUri = @"ciselnikSpecifickaStadiaVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class ciselnikSpecifickaStadiaVetaType: INativeSerializable, IValidatable, IVersioned<ciselnikSpecifickaStadiaVetaType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        /// <summary>
        /// Raised by NotifyPropertyChanged whenever a property setter stores a new value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        /// <summary>
        /// Exceptions thrown by subscribed handlers are written to the trace and swallowed, so a
        /// failing handler cannot abort the property assignment that triggered it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }catch(Exception xc)
            {
                System.Diagnostics.Trace.WriteLine(xc.ToString()); // events handles connectors, which
                // can raise runtime errors; but these do not directly originte from
                // this class and should be ignored.
            }
            // Runs after the event, whether or not a handler threw, so the listener is notified in
            // both cases.
            this.NotifyListener(
                new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    
		#region Construction
        /// <summary>
        /// The parameterless constructor always runs InitDefaults, and Deserialize relies on it to
        /// create new instances.
        /// </summary>
        public ciselnikSpecifickaStadiaVetaType(){
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to get an instance whose fields
        /// are all still null.
        /// </summary>
        public ciselnikSpecifickaStadiaVetaType(bool initDefaults){
			if(initDefaults) InitDefaults();
        }
        /// <summary>
        /// Empty here and virtual, so derived types can preset values that both constructors (the
        /// one taking true included) will apply.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        #endregion
		
		#region Serialize & Deserialize methods
        /// <summary>
        /// Writes only the attributes onto the element the caller has already opened, in a fixed
        /// order. Each call passes the value and the attribute name to XmlUtil.WriteAttribute.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
        		XmlUtil.WriteAttribute(xw, kod, @"kod", @"");
        		XmlUtil.WriteAttribute(xw, popis, @"popis", @"");
        		// The two dates are nullable, so they go through XmlConvertAtomic.ToString before
        		// being handed to WriteAttribute like the string fields.
        		XmlUtil.WriteAttribute(xw, Vf.XmlConvertAtomic.ToString(plati_od), @"plati_od", @"");
        		XmlUtil.WriteAttribute(xw, Vf.XmlConvertAtomic.ToString(plati_do), @"plati_do", @"");
        		XmlUtil.WriteAttribute(xw, poradi, @"poradi", @"");
        		XmlUtil.WriteAttribute(xw, DgSkupina, @"DgSkupina", @"");
        		XmlUtil.WriteAttribute(xw, KodStadia, @"KodStadia", @"");

        }

		/// <summary>
		/// Wraps Serialize in its own start and end element with an empty namespace, for when the
		/// caller has not opened one.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw){
            xw.WriteStartElement("ciselnikSpecifickaStadiaVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
		}		
		


		/// <summary>
		/// Expects the reader on the element's start tag. It returns with the reader moved past the
		/// whole element, including any end tag, and any child nodes are skipped rather than read.
		/// </summary>
		public static ciselnikSpecifickaStadiaVetaType Deserialize(XmlReaderEx xr){
            ciselnikSpecifickaStadiaVetaType o = new ciselnikSpecifickaStadiaVetaType();
        	// Each attribute is optional at parse time. A missing one leaves the property null,
        	// and Validate reports it later if it is required. The number passed to Try matches
        	// the XsdLineNr the validators use for the same attribute.
        	if(xr.MoveToAttribute(@"kod", @""))
				xr.Try(() => o.kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 177);
        	if(xr.MoveToAttribute(@"popis", @""))
				xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 182);
        	if(xr.MoveToAttribute(@"plati_od", @""))
				xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 187);
        	if(xr.MoveToAttribute(@"plati_do", @""))
				xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 192);
        	if(xr.MoveToAttribute(@"poradi", @""))
				xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 193);
        	if(xr.MoveToAttribute(@"DgSkupina", @""))
				xr.Try(() => o.DgSkupina = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 962);
        	if(xr.MoveToAttribute(@"KodStadia", @""))
				xr.Try(() => o.KodStadia = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 967);
            // Reading attributes left the reader on an attribute node, and IsEmptyElement and
            // Depth must be read from the element itself.
            xr.MoveToElement(); //Moves the reader back to the element node.
  			if(!xr.IsEmptyElement)
			{
				// Child nodes sit at a greater depth than the start tag, so returning to this
				// depth means the matching end tag has been reached.
				int xrnStartDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps off the start tag. If the very next node is the end tag there is nothing
				// to skip; otherwise the loop reads until the depth returns to the start depth.
				xr.Read();
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				do {} while(xr.Read() && xr.Depth != xrnStartDepth);
			}else{
				xr.ObjectParsingStart(o);
			}
			// In both branches this moves past the end tag or the self-closing element, so the
			// caller resumes at the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
            return o;
		}

		/// <summary>
		/// True only when the reader is on an element start whose local name and namespace both
		/// equal the arguments.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

        /// <summary>
        /// Runs every per-attribute check against the same path. The context hooks fire only when
        /// calledFromDerived is false, so a derived type calling this base method does not trigger
        /// them twice.
        /// </summary>
        public virtual void Validate(
				obvaRel.Xsd.ValidationContext ctx
				, string path = null
				, bool anonymous = true
				, bool calledFromDerived = false
				, int? index = 0
				){
            // The before hook comes first and ctx.Validate comes last, so the whole object is
            // validated after its individual attribute checks.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKod (ctx, path);
            ValidatePopis (ctx, path);
            ValidatePlati_od (ctx, path);
            ValidatePlati_do (ctx, path);
            ValidatePoradi (ctx, path);
            ValidateDgSkupina (ctx, path);
            ValidateKodStadia (ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// A null kod adds one Required violation, while a non-null kod must be 1 to 30 characters
        /// long. For example, an empty string gives MinLength with limit "1" and actual 0, and a
        /// 31-character value gives MaxLength with limit "30" and actual 31.
        /// </summary>
        public void ValidateKod(
				obvaRel.Xsd.ValidationContext ctx
			    , string path = null
				)
		{
			if(kod != null){
				    // The violation path is the caller's path plus "[@kod]". When path is null the
				    // concatenation yields just "[@kod]".
				    if(kod.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@kod]", @"MinLength"
							, @"1", kod.Length, kod){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 177
							});
				    if(kod.Length > 30) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@kod]", @"MaxLength"
							, @"30", kod.Length, kod){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 177
							});
			}else{
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@kod]", @"Required"
							, null, null, null){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 177
							});
                
			}
        }
        
        /// <summary>
        /// Same pattern as kod: popis is required and must be 1 to 255 characters.
        /// </summary>
        public void ValidatePopis(
				obvaRel.Xsd.ValidationContext ctx
			    , string path = null
				)
		{
			if(popis != null){
				    if(popis.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@popis]", @"MinLength"
							, @"1", popis.Length, popis){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 182
							});
				    if(popis.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@popis]", @"MaxLength"
							, @"255", popis.Length, popis){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 182
							});
			}else{
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@popis]", @"Required"
							, null, null, null){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 182
							});
                
			}
        }
        
        /// <summary>
        /// plati_od only has to be present; any non-null date is accepted.
        /// </summary>
        public void ValidatePlati_od(
				obvaRel.Xsd.ValidationContext ctx
			    , string path = null
				)
		{
			if(plati_od != null){
			}else{
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@plati_od]", @"Required"
							, null, null, null){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 187
							});
                
			}
        }
        
        /// <summary>
        /// plati_do is optional, and a present value has no range to check here, so neither case
        /// adds a violation.
        /// </summary>
        public void ValidatePlati_do(
				obvaRel.Xsd.ValidationContext ctx
			    , string path = null
				)
		{
			if(plati_do != null){
			}
        }
        
        /// <summary>
        /// poradi is optional, so null adds nothing, while a present value must be 1 to 6
        /// characters. For example, "1234567" gives MaxLength with limit "6" and actual 7.
        /// </summary>
        public void ValidatePoradi(
				obvaRel.Xsd.ValidationContext ctx
			    , string path = null
				)
		{
			if(poradi != null){
				    if(poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@poradi]", @"MinLength"
							, @"1", poradi.Length, poradi){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 193
							});
				    if(poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@poradi]", @"MaxLength"
							, @"6", poradi.Length, poradi){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 193
							});
			}
        }
        
        /// <summary>
        /// DgSkupina is required and must be 1 to 255 characters, checked the same way as popis.
        /// </summary>
        public void ValidateDgSkupina(
				obvaRel.Xsd.ValidationContext ctx
			    , string path = null
				)
		{
			if(DgSkupina != null){
				    if(DgSkupina.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@DgSkupina]", @"MinLength"
							, @"1", DgSkupina.Length, DgSkupina){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 962
							});
				    if(DgSkupina.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@DgSkupina]", @"MaxLength"
							, @"255", DgSkupina.Length, DgSkupina){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 962
							});
			}else{
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@DgSkupina]", @"Required"
							, null, null, null){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 962
							});
                
			}
        }
        
        /// <summary>
        /// KodStadia is required and limited to 1 to 5 characters, so "ABCDEF" gives MaxLength with
        /// limit "5" and actual 6.
        /// </summary>
        public void ValidateKodStadia(
				obvaRel.Xsd.ValidationContext ctx
			    , string path = null
				)
		{
			if(KodStadia != null){
				    if(KodStadia.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@KodStadia]", @"MinLength"
							, @"1", KodStadia.Length, KodStadia){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 967
							});
				    if(KodStadia.Length > 5) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@KodStadia]", @"MaxLength"
							, @"5", KodStadia.Length, KodStadia){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 967
							});
			}else{
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@KodStadia]", @"Required"
							, null, null, null){
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"
								, XsdLineNr = 967
							});
                
			}
        }
        


        #endregion

        #region reflection to model knowledge
        /// <summary>
        /// Backing field for Block. It is excluded from XML serialization and mapping by the
        /// attributes on the property.
        /// </summary>
        v3.BlockType __block;
        [XmlIgnore, NotMapped]
		public v3.BlockType Block { get{return __block;} set{__block = value;} }
        #endregion

        #region Version handling
		/// <summary>
		/// Both getters create an empty AccessControl on first read and keep it, so callers never
		/// receive null from them.
		/// </summary>
		v3.AccessControl _AccessControl;
		v3.AccessControl _AccessControlPrev;
		[XmlIgnore, NotMapped]
        public v3.AccessControl AccessControl 
        { get { return _AccessControl = _AccessControl ?? new v3.AccessControl();  } 
        }
        [NotMapped, XmlIgnore]        
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev 
        { get { return _AccessControlPrev = _AccessControlPrev ?? new v3.AccessControl();  } 
        }
  
        
        
        /// <summary>
        /// Applies one change by matching action.Path against the attribute names. A null path
        /// becomes "" and, like any unknown name, falls through to default, leaving the object
        /// untouched.
        /// </summary>
        public void ProcessDocumentAction(
				obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action 
				)
        {
            switch (action.Path ?? "")
            {
                case "kod":
                        this.kod =
                            action.Value._choice_0.StringValue
                        ;
                        break;
                case "popis":
                        this.popis =
                            action.Value._choice_0.StringValue
                        ;
                        break;
                // Each assignment goes through the property setter, so applying an action raises
                // PropertyChanged just as a direct edit would.
                case "plati_od":
                        this.plati_od =
                            action.Value._choice_0.DateValue.Value
                        ;
                        break;
                case "plati_do":
                        this.plati_do =
                            action.Value._choice_0.DateValue
                        ;
                        break;
                case "poradi":
                        this.poradi =
                            action.Value._choice_0.StringValue
                        ;
                        break;
                case "DgSkupina":
                        this.DgSkupina =
                            action.Value._choice_0.StringValue
                        ;
                        break;
                case "KodStadia":
                        this.KodStadia =
                            action.Value._choice_0.StringValue
                        ;
                        break;
                default:
                    break;
            }
        }
		
		/// <summary>
		/// Holds whatever object was set through __Parent. It takes no part in serialization,
		/// validation or the action diff.
		/// </summary>
		private object _parent;
		/// <summary>
		/// Untyped entry point for IVersioned. The cast throws InvalidCastException if newVersion
		/// is another type, while null passes through to the branch below.
		/// </summary>
		public List<v3.DocumentAction> GetActions(
				ActionsContext ctx
				, object newVersion
				){
             return GetActions(ctx, (ciselnikSpecifickaStadiaVetaType) newVersion);
        }
        /// <summary>
        /// Produces the actions that turn this instance into newVersion, one update per differing
        /// field in a fixed order, with the property name and the old and new values.
        /// </summary>
        public List<v3.DocumentAction> GetActions(
				ActionsContext ctx
				, ciselnikSpecifickaStadiaVetaType newVersion
				)
        {
            List<v3.DocumentAction> da = new List<v3.DocumentAction>();
            ciselnikSpecifickaStadiaVetaType oldVersion = this;
            // With no new version, the result describes this instance as created from nothing: a
            // Create action followed by updates from an all-null instance to this one.
            if(newVersion == null) // being deleted?
            {
                // An instance built with false has every field null, so each non-null field of
                // this one shows up as a difference. For example, if only kod is "A", the result
                // is the Create action plus one update for kod from null to "A".
                oldVersion = new ciselnikSpecifickaStadiaVetaType(false);// this creates "empty" content
                newVersion = this; // so that nothing is commited
                UtilIVersioned.AddCreateAction(da, this); // adds a [Create] action
                da.AddRange(oldVersion.GetActions(ctx, newVersion));// and then performs the updates
                return da;
            }
            else
            {
                // String != compares content, so an unchanged value in a different string instance
                // adds no action.
                if(oldVersion.kod != newVersion.kod) 
                    UtilIVersioned.AddUpdate(da, @"kod", oldVersion.kod, newVersion.kod);
	            if(oldVersion.popis != newVersion.popis) 
                    UtilIVersioned.AddUpdate(da, @"popis", oldVersion.popis, newVersion.popis);
	            if(oldVersion.plati_od != newVersion.plati_od) 
                    UtilIVersioned.AddUpdate(da, @"plati_od", oldVersion.plati_od, newVersion.plati_od);
	            if(oldVersion.plati_do != newVersion.plati_do) 
                    UtilIVersioned.AddUpdate(da, @"plati_do", oldVersion.plati_do, newVersion.plati_do);
	            if(oldVersion.poradi != newVersion.poradi) 
                    UtilIVersioned.AddUpdate(da, @"poradi", oldVersion.poradi, newVersion.poradi);
	            if(oldVersion.DgSkupina != newVersion.DgSkupina) 
                    UtilIVersioned.AddUpdate(da, @"DgSkupina", oldVersion.DgSkupina, newVersion.DgSkupina);
	            if(oldVersion.KodStadia != newVersion.KodStadia) 
                    UtilIVersioned.AddUpdate(da, @"KodStadia", oldVersion.KodStadia, newVersion.KodStadia);
                return da;
            }
        }
        #endregion
		/// <summary>
		/// Backing fields for the seven attributes. The setters below compare against them before
		/// raising change notification.
		/// </summary>
		protected string _kod;
		protected string _popis;
		protected System.Nullable<Date> _plati_od;
		protected System.Nullable<Date> _plati_do;
		protected string _poradi;
		protected string _DgSkupina;
		protected string _KodStadia;



        /// <summary>
        /// The Field attribute mirrors the rules ValidateKod enforces, 1 to 30 characters and
        /// required, and MaxLength(30) restates the upper bound for data annotation users.
        /// </summary>
        [obvaRel.Util.Field(Label = @"kod", Description = @"Kód položky", MinLength = 1, MaxLength = 30, Required = true, Optional = false, NodeUri = @"ciselnikSpecifickaStadiaVetaType:kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMember(Name = @"kod")]
        [XmlAttribute(AttributeName = @"kod")]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        public string kod
        {
            get { return _kod; }
            set
            {
				// Assigning the same value again does nothing, so no PropertyChanged fires and
				// listeners see only real changes.
				if(value != _kod){
                _kod = value;
                NotifyPropertyChanged("kod");
				}
            }
        }
		
        [System.Runtime.Serialization.DataMember(Name = @"popis")]
        [obvaRel.Util.Field(Label = @"popis", Description = @"Popis položky", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = @"ciselnikSpecifickaStadiaVetaType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [XmlAttribute(AttributeName = @"popis")]
        public string popis
        {
            get { return _popis; }
            set
            {
				if(value != _popis){
                _popis = value;
                NotifyPropertyChanged("popis");
				}
            }
        }
		
        /// <summary>
        /// The date properties carry no XmlAttribute mapping. Their XML form comes from Serialize
        /// and Deserialize, which convert through XmlConvertAtomic and Date.Parse.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = @"plati_od")]
        [obvaRel.Util.Field(Label = @"plati_od", Description = @"Platnost od", Required = true, Optional = false, NodeUri = @"ciselnikSpecifickaStadiaVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public System.Nullable<Date> plati_od
        {
            get { return _plati_od; }
            set
            {
				if(value != _plati_od){
                _plati_od = value;
                NotifyPropertyChanged("plati_od");
				}
            }
        }
		
        [System.Runtime.Serialization.DataMember(Name = @"plati_do")]
        [obvaRel.Util.Field(Label = @"plati_do", Optional = true, NodeUri = @"ciselnikSpecifickaStadiaVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public System.Nullable<Date> plati_do
        {
            get { return _plati_do; }
            set
            {
				if(value != _plati_do){
                _plati_do = value;
                NotifyPropertyChanged("plati_do");
				}
            }
        }
		
        [obvaRel.Util.Field(Label = @"poradi", Description = @"Logické pořadí", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = @"ciselnikSpecifickaStadiaVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMember(Name = @"poradi")]
        [XmlAttribute(AttributeName = @"poradi")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        public string poradi
        {
            get { return _poradi; }
            set
            {
				if(value != _poradi){
                _poradi = value;
                NotifyPropertyChanged("poradi");
				}
            }
        }
		
        [System.Runtime.Serialization.DataMember(Name = @"DgSkupina")]
        [obvaRel.Util.Field(Label = @"DgSkupina", Description = @"Diagnostická skupina", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = @"ciselnikSpecifickaStadiaVetaType:DgSkupina", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = @"DgSkupina")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        public string DgSkupina
        {
            get { return _DgSkupina; }
            set
            {
				if(value != _DgSkupina){
                _DgSkupina = value;
                NotifyPropertyChanged("DgSkupina");
				}
            }
        }
		
        [System.Runtime.Serialization.DataMember(Name = @"KodStadia")]
        [obvaRel.Util.Field(Label = @"KodStadia", Description = @"Kód stádia specifcký pro danou skupinu", MinLength = 1, MaxLength = 5, Required = true, Optional = false, NodeUri = @"ciselnikSpecifickaStadiaVetaType:KodStadia", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        [XmlAttribute(AttributeName = @"KodStadia")]
        public string KodStadia
        {
            get { return _KodStadia; }
            set
            {
				if(value != _KodStadia){
                _KodStadia = value;
                NotifyPropertyChanged("KodStadia");
				}
            }
        }
        /// <summary>
        /// Exposes the private _parent field, which is not written by XmlSerializer and not mapped
        /// to storage.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = @"__Parent")]
        [XmlIgnore, NotMapped]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"ciselnikSpecifickaStadiaVetaType:__Parent")]
		[XmlElement(ElementName="__Parent")]public object __Parent { get { return _parent; } set {_parent = value;} }
		
		/// <summary>
		/// Lists the attribute values in declaration order. Null strings become "" through ??, and
		/// a null date becomes "" through concatenation with "".
		/// </summary>
		public override string ToString(){
			string[] ao = new [] { 
				kod ?? ""
				, popis ?? ""
				, plati_od + ""
				, plati_do + ""
				, poradi ?? ""
				, DgSkupina ?? ""
				, KodStadia ?? ""
				};
							// Empty entries are dropped before joining, so kod "X", popis "Y" and
							// all else null gives "X, Y".
							return ao.Where(o => o != "").Join(", ");
		}
		
		#region convert model class to Node class
		/// <summary>
		/// Maps serializable instance to the object of Node class.
		/// </summary>
		/// <param name="_n"> can be null - will be created, otherwise it acts like it's the parent node.
		/// </param>
		/// <returns>_n if not null, otherwise new node</returns>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a caller-supplied context, a fresh one is made, so repeated detection then
			// spans only this call.
			if(ctx == null) ctx = new MappingContextBase();
			
			if(_n == null) _n = new Node(){Name = @"ciselnikSpecifickaStadiaVetaType"};  
			Node nn;
			// If this same instance was already mapped in the context, its earlier node's children
			// are copied into _n instead of being built again.
			if(ctx.TryGetNode(this, out nn)){
				_n.AddChildrenFromTypeNode(nn);
				return _n;
			}
			// Registered before the children are added, so any later mapping of this instance
			// within the same context takes the reuse branch above.
			ctx.AddNode(this, _n);		
			_n.Add(
				 new Node(){Name=@"kod", Label = @"kod", Description = @"Kód položky", Value = kod ?? "", ValueObj=this.kod, MinOccurs=1, MaxOccurs=1}
				);
			_n.Add(
				 new Node(){Name=@"popis", Label = @"popis", Description = @"Popis položky", Value = popis ?? "", ValueObj=this.popis, MinOccurs=1, MaxOccurs=1}
				);
			_n.Add(
				 new Node(){Name=@"plati_od", Label = @"plati_od", Description = @"Platnost od", Value = plati_od + "", ValueObj=this.plati_od, MinOccurs=1, MaxOccurs=1}
				);
			// The optional attributes become child nodes only when set, with MinOccurs 0. The
			// required ones are always added, with Value "" when null.
			if(plati_do != null)
			_n.Add(
				 new Node(){Name=@"plati_do", Label = @"plati_do", Value = plati_do + "", ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1}
				);
			if(poradi != null)
			_n.Add(
				 new Node(){Name=@"poradi", Label = @"poradi", Description = @"Logické pořadí", Value = poradi ?? "", ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1}
				);
			_n.Add(
				 new Node(){Name=@"DgSkupina", Label = @"DgSkupina", Description = @"Diagnostická skupina", Value = DgSkupina ?? "", ValueObj=this.DgSkupina, MinOccurs=1, MaxOccurs=1}
				);
			_n.Add(
				 new Node(){Name=@"KodStadia", Label = @"KodStadia", Description = @"Kód stádia specifcký pro danou skupinu", Value = KodStadia ?? "", ValueObj=this.KodStadia, MinOccurs=1, MaxOccurs=1}
				);
			// The parent node keeps a reference to this instance, while each child node keeps the
			// raw property value in ValueObj.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
    }
}
