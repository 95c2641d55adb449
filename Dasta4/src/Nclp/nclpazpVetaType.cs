/*
 * Holds one record of six attributes (klic, n32, n55, poradi and the dates plati_od and plati_do)
 * and moves it between XML, schema checks, change actions and a display tree. Serialize and
 * Deserialize map the fields to and from XML attributes only, and child content is skipped on
 * read. Validate reports length and required-field violations into a ValidationContext. GetActions
 * compares two instances and produces update actions, and ProcessDocumentAction applies one such
 * action back by attribute name. Every property setter notifies observers only when the value
 * really changes, and because Deserialize and ProcessDocumentAction assign through the properties,
 * they raise notifications too.
 */
namespace Dasta4.Nclp
{
#pragma warning disable 1591

	[System.Runtime.Serialization.DataContractAttribute(Name = "nclpazpVetaType", Namespace = "")]
	[obvaRel.Util.FieldAttribute(NodeUri = "nclpazpVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public class nclpazpVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<global::Dasta4.Nclp.nclpazpVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
	{
		public nclpazpVetaType()
		{
			InitDefaults();
		}
		/// <summary>
		/// Passing false leaves the instance without defaults; GetActions uses this to build the
		/// blank baseline it compares against.
		/// </summary>
		public nclpazpVetaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults()
		{
		}
		///<summary>Notifies property changes</summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The default parameter takes the calling property's name, so each setter can call this
		/// method with no argument.
		/// </summary>
		protected void NotifyPropertyChanged ( [System.Runtime.CompilerServices.CallerMemberName] string propertyName="" )
		{
			// A handler that throws is only traced, so a failing subscriber cannot abort the
			// setter that called this method.
			try
			{
				if(PropertyChanged!=null) PropertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch(System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// This call sits outside the try, so the tree listener is notified even when a
			// PropertyChanged handler has thrown.
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
#region Native serialization

		#region serialization
		/// <summary>
		/// Writes only attributes onto the element the writer is already positioned in, so the
		/// caller must have opened that element first; SerializeAsElement does this.
		/// </summary>
		public virtual void Serialize ( System.Xml.XmlWriter xw )
		{
			obvaRel.Util.XmlUtil.WriteAttribute ( xw, this.klic, "klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute ( xw, this.n32, "n32", "");
			obvaRel.Util.XmlUtil.WriteAttribute ( xw, this.n55, "n55", "");
			obvaRel.Util.XmlUtil.WriteAttribute ( xw, this.poradi, "poradi", "");
			// The dates go through XmlConvertAtomic.ToString before being written, while the four
			// string fields are passed to WriteAttribute unchanged.
			obvaRel.Util.XmlUtil.WriteAttribute ( xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			obvaRel.Util.XmlUtil.WriteAttribute ( xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement ( System.Xml.XmlWriter xw )
		{
			xw.WriteStartElement("nclpazpVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement ( );
		}
		#endregion

		#region static Deserialization

		/// <summary>
		/// Expects the reader on the element's start tag and leaves it on the node after that
		/// element's end, so a caller can go straight on to the next sibling.
		/// </summary>
		public static global::Dasta4.Nclp.nclpazpVetaType Deserialize ( obvaRel.Xsd.XmlReaderEx xr )
                {
                        int objectDepth;
			global::Dasta4.Nclp.nclpazpVetaType o = new global::Dasta4.Nclp.nclpazpVetaType();
                        // Each attribute is read only if present; the assignment runs inside
                        // xr.Try together with a schema location, so Try decides how a value that
                        // fails to parse is handled.
                        if ( xr.MoveToAttribute("klic", "") ) xr.Try(()=>o.klic=xr.ReadContentAsString()                                                                                               , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 466);
                        if ( xr.MoveToAttribute("n32", "") ) xr.Try(()=>o.n32=xr.ReadContentAsString()                                                                                                 , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 467);
                        if ( xr.MoveToAttribute("n55", "") ) xr.Try(()=>o.n55=xr.ReadContentAsString()                                                                                                 , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 468);
                        if ( xr.MoveToAttribute("poradi", "") ) xr.Try(()=>o.poradi=xr.ReadContentAsString()                                                                                           , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 469);
                        if ( xr.MoveToAttribute("plati_od", "") ) xr.Try(()=>o.plati_od=obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())                                               , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 470);
                        if ( xr.MoveToAttribute("plati_do", "") ) xr.Try(()=>o.plati_do=obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())                                               , "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 471);
			// Returns from the last attribute to the element itself; IsEmptyElement gives the
			// right answer only when the reader is on the element node.
			xr.MoveToElement();
			if ( !xr.IsEmptyElement )
			{
				// The element's depth marks where the matching end tag will be, which is how the
				// loop below finds it.
				objectDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read ( );
				// Child content is not read into the object. For <nclpazpVetaType
				// klic="A"><x/></nclpazpVetaType> at depth d, Read reaches x at depth d+1, then
				// the loop reads until it is back at depth d on the end tag.
				if ( xr.NodeType != System.Xml.XmlNodeType.EndElement )
					while ( xr.Read() && xr.Depth!=objectDepth );
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag or the empty element, so the next read starts after this
			// object.
			xr.Read ( );
			// ObjectParsingStart and ObjectParsingEnd are called once each per object, with the
			// end only after all of its XML has been consumed.
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize ( obvaRel.Xsd.XmlReaderEx xr, string localName, string ns )
		{
			// All three conditions must hold, so an end tag with the same name and namespace does
			// not count as a match.
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==System.Xml.XmlNodeType.Element;
		}
		#endregion
#endregion

#region Validation
		/// <summary>
		/// A derived override passes calledFromDerived true so that the before-hook and
		/// ctx.Validate run only once, in the derived class, around the combined field checks.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived = false, int? index=0)
		{
			// The before-hook runs first, then the field checks in declaration order, then
			// ctx.Validate last.
			if(!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
			ValidateKlic(ctx,path);
			ValidateN32(ctx,path);
			ValidateN55(ctx,path);
			ValidatePoradi(ctx,path);
			ValidatePlati_od(ctx,path);
			ValidatePlati_do(ctx,path);
			if(!calledFromDerived) ctx.Validate(this,path,anonymous);
		}
		/// <summary>
		/// klic is the only required field. Null gives a single Required violation; otherwise the
		/// length must be 1 to 8. An empty string gives MinLength with length 0, and a
		/// nine-character value gives MaxLength with 9.
		/// </summary>
		public void ValidateKlic ( obvaRel.Xsd.ValidationContext ctx, string path = null )
		{
			if(klic!=null)
			{
				if(klic.Length<1) ctx.AddViolation ( new obvaRel.Xsd.SchemaViolation (path + "[@klic]" , "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 466 });
				if(klic.Length>8) ctx.AddViolation ( new obvaRel.Xsd.SchemaViolation (path + "[@klic]" , "MaxLength", "8", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 466 });
			}
			else ctx.AddViolation ( new obvaRel.Xsd.SchemaViolation (path + "[@klic]" , "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 466 });
		}
		
		/// <summary>
		/// n32 is optional, so null adds nothing; a non-null value must be 1 to 32 characters long,
		/// and "" gives a MinLength violation.
		/// </summary>
		public void ValidateN32 ( obvaRel.Xsd.ValidationContext ctx, string path = null )
		{
			if(n32!=null)
			{
				if(n32.Length<1) ctx.AddViolation ( new obvaRel.Xsd.SchemaViolation (path + "[@n32]" , "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 467 });
				if(n32.Length>32) ctx.AddViolation ( new obvaRel.Xsd.SchemaViolation (path + "[@n32]" , "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 467 });
			}
		}
		
		/// <summary>
		/// Same rule as n32, with an upper bound of 55 characters.
		/// </summary>
		public void ValidateN55 ( obvaRel.Xsd.ValidationContext ctx, string path = null )
		{
			if(n55!=null)
			{
				if(n55.Length<1) ctx.AddViolation ( new obvaRel.Xsd.SchemaViolation (path + "[@n55]" , "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 468 });
				if(n55.Length>55) ctx.AddViolation ( new obvaRel.Xsd.SchemaViolation (path + "[@n55]" , "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 468 });
			}
		}
		
		/// <summary>
		/// Same rule as n32, with an upper bound of 6 characters, so "1234567" gives a MaxLength
		/// violation.
		/// </summary>
		public void ValidatePoradi ( obvaRel.Xsd.ValidationContext ctx, string path = null )
		{
			if(poradi!=null)
			{
				if(poradi.Length<1) ctx.AddViolation ( new obvaRel.Xsd.SchemaViolation (path + "[@poradi]" , "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 469 });
				if(poradi.Length>6) ctx.AddViolation ( new obvaRel.Xsd.SchemaViolation (path + "[@poradi]" , "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 469 });
			}
		}
		
		public void ValidatePlati_od ( obvaRel.Xsd.ValidationContext ctx, string path = null )
		{
			if(plati_od.HasValue)
			{
			}
		}
		
		public void ValidatePlati_do ( obvaRel.Xsd.ValidationContext ctx, string path = null )
		{
			if(plati_do.HasValue)
			{
			}
		}
#endregion

                [System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get;
			set;			
		}
		/// <summary>
		/// Kontrola přístupu a zpracování
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
                [System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created on the first get and kept afterwards, so the getter never returns null and
			// every caller shares one instance; there is no setter.
			get
			{
				if(this._AccessControl==null) this._AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return this._AccessControl;
			}
		}
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
                [System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				// Lazily created in the same way as AccessControl, as a separate instance.
				if(this._AccessControlPrev==null) this._AccessControlPrev=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return this._AccessControlPrev;
			}
		}
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		/// <summary>Zpracuje dokumentovou akci</summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path is treated as empty, so it matches no attribute and the action is
			// ignored.
			string path = action.Path??"";
			// The path is compared character by character against each attribute name. The first
			// match assigns the value through the property, which raises change notifications, and
			// returns. A path that matches no name changes nothing and raises no error.
			if(path.Length==4 && path[0]=='k' && path[1]=='l' && path[2]=='i' && path[3]=='c') {this.klic = action.Value._choice_0.StringValue; return;}
			// Paths are grouped by their first letter, so "n32" and "n55" differ only in the
			// characters after 'n'.
			if(path.Length>=1 && path[0]=='n') 
			{
				if(path.Length==3 && path[1]=='3' && path[2]=='2') {this.n32 = action.Value._choice_0.StringValue; return;}
				if(path.Length==3 && path[1]=='5' && path[2]=='5') {this.n55 = action.Value._choice_0.StringValue; return;}
			}
			if(path.Length>=1 && path[0]=='p') 
			{
				if(path.Length==6 && path[1]=='o' && path[2]=='r' && path[3]=='a' && path[4]=='d' && path[5]=='i') {this.poradi = action.Value._choice_0.StringValue; return;}
				// The shared prefix "plati_" is checked once. For "plati_do" the length is 8,
				// characters 6 and 7 are 'd' and 'o', and DateValue is assigned to plati_do.
				if(path.Length>=6 && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_') 
				{
					if(path.Length==8 && path[6]=='o' && path[7]=='d') {this.plati_od = action.Value._choice_0.DateValue; return;}
					if(path.Length==8 && path[6]=='d' && path[7]=='o') {this.plati_do = action.Value._choice_0.DateValue; return;}
				}
			}
		}

		/// <summary>
		/// Casts the untyped argument; null stays null and takes the creation path below, while an
		/// object of another type throws InvalidCastException.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
		    return  GetActions(ctx, (global::Dasta4.Nclp.nclpazpVetaType) newVersion);
		}
		/// <summary>
		/// Lists the changes that turn this instance, the old version, into newVersion. Each field
		/// that differs adds one update, in declaration order, from klic to plati_do.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx,global::Dasta4.Nclp.nclpazpVetaType newVersion)
		{
			System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			global::Dasta4.Nclp.nclpazpVetaType oldVersion = this;
			// With no new version, this instance counts as newly created. A create action is
			// added, and then a blank instance made without defaults is compared with this one, so
			// each field that is set here adds an update. The recursive call receives a non-null
			// argument, so it does not come back here.
			if ( newVersion == null)
			{
				oldVersion = new global::Dasta4.Nclp.nclpazpVetaType(false);
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions,this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// String != compares content, so two equal strings in different instances produce no
			// update.
			if(oldVersion.klic != newVersion.klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions,"klic",oldVersion.klic,newVersion.klic);
			if(oldVersion.n32 != newVersion.n32) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions,"n32",oldVersion.n32,newVersion.n32);
			if(oldVersion.n55 != newVersion.n55) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions,"n55",oldVersion.n55,newVersion.n55);
			if(oldVersion.poradi != newVersion.poradi) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions,"poradi",oldVersion.poradi,newVersion.poradi);
			// An update is added when only one side has a date, or when both have dates that
			// differ; two unset dates produce nothing.
			if((oldVersion.plati_od.HasValue != newVersion.plati_od.HasValue) ||(oldVersion.plati_od.HasValue && (oldVersion.plati_od != newVersion.plati_od))) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions,"plati_od",oldVersion.plati_od,newVersion.plati_od);
			if((oldVersion.plati_do.HasValue != newVersion.plati_do.HasValue) ||(oldVersion.plati_do.HasValue && (oldVersion.plati_do != newVersion.plati_do))) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions,"plati_do",oldVersion.plati_do,newVersion.plati_do);
			return actions;
		}
		/// <summary>Val   (Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false)</summary>
		[obvaRel.Util.FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "nclpazpVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "klic")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
		public string klic
		{
			get { return this._klic; }
			set
			{
				// Assigning the current value again raises no notification, and this includes null
				// assigned over null.
				if(value!=this._klic)
				{
					this._klic = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _klic;

		/// <summary>Val is serialized as an a attribute (MinLength = 1, MaxLength = 32, Optional = true)</summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
		[obvaRel.Util.FieldAttribute(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclpazpVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "n32")]
		public string n32
		{
			get { return this._n32; }
			set
			{
				if(value!=this._n32)
				{
					this._n32 = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _n32;

		/// <summary>Val is serialized as an a attribute (MinLength = 1, MaxLength = 55, Optional = true)</summary>
		[obvaRel.Util.FieldAttribute(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpazpVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "n55")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		public string n55
		{
			get { return this._n55; }
			set
			{
				if(value!=this._n55)
				{
					this._n55 = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _n55;

		/// <summary>Val   (Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true)</summary>
		[obvaRel.Util.FieldAttribute(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "nclpazpVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "poradi")]

		public string poradi
		{
			get { return this._poradi; }
			set
			{
				if(value!=this._poradi)
				{
					this._poradi = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _poradi;

		/// <summary>Val   (Label = "plati_od", Optional = true)</summary>
		[obvaRel.Util.FieldAttribute(Label = "plati_od", Optional = true, NodeUri = "nclpazpVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "plati_od")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
		{
			get { return this._plati_od; }
			set
			{
				// A notification is raised when presence changes (null to a date, or a date to
				// null) or when both are set and differ.
				if((value.HasValue != this._plati_od.HasValue)||(value.HasValue && value != this._plati_od))
				{
					this._plati_od = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;

		/// <summary>Val   (Label = "plati_do", Optional = true)</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "plati_do")]
		[obvaRel.Util.FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "nclpazpVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
		{
			get { return this._plati_do; }
			set
			{
				if((value.HasValue != this._plati_do.HasValue)||(value.HasValue && value != this._plati_do))
				{
					this._plati_do = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;

		/// <summary>
		/// _Parent is serialized as an element (Required = true, Optional = false)
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent"), obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "nclpazpVetaType:__Parent")]
		public object __Parent
		{
			// Nothing shown here sets this property; it stays null unless other code assigns it.
			get;
			set;
		}
		/// <summary>ToString</summary>
		public override string ToString()
		{
			// An unset Nullable gives "" from ToString, so missing dates are dropped together with
			// null or empty strings. With klic "A" and poradi "3" and nothing else set, the result
			// is "A, 3".
			string [] strs = new string[]{this.klic??"", this.n32??"", this.n55??"", this.poradi??"", this.plati_od.ToString()??"", this.plati_do.ToString()??""};
			return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(strs, o=>o!=""),", ");
		}
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			// Without a caller-supplied map, a fresh MappingContextBase is used, so repeated
			// objects are detected only within this one call.
			if(ctx==null) ctx=new obvaRel.Util.MappingContextBase();
			if(_n==null) _n = new obvaRel.Xsd.Node(){Name="nclpazpVetaType"};
			// If this object is already in the map, the existing node's children are copied into
			// _n and it is returned without rebuilding. This also stops the walk from looping when
			// the object is reached again.
			if(ctx.TryGetNode(this,out var existing))
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// The object is registered before its children are added, so any later lookup of it
			// within the same walk finds this node.
			ctx.AddNode(this, _n);
			// klic is always added with MinOccurs 1, even when null (Value is then ""); the
			// optional fields below get a node only when they are set.
			_n.Add(new obvaRel.Xsd.Node(){Name="klic",Label="klic",Value=this.klic??"",ValueObj=this.klic,MinOccurs=1, MaxOccurs=1});
			if(this.n32!=null)
				_n.Add(new obvaRel.Xsd.Node(){Name="n32",Label="n32",Value=this.n32??"",ValueObj=this.n32,MinOccurs=0, MaxOccurs=1});
			if(this.n55!=null)
				_n.Add(new obvaRel.Xsd.Node(){Name="n55",Label="n55",Value=this.n55??"",ValueObj=this.n55,MinOccurs=0, MaxOccurs=1});
			if(this.poradi!=null)
				_n.Add(new obvaRel.Xsd.Node(){Name="poradi",Label="poradi",Value=this.poradi??"",ValueObj=this.poradi,MinOccurs=0, MaxOccurs=1});
			if(this.plati_od.HasValue)
				_n.Add(new obvaRel.Xsd.Node(){Name="plati_od",Label="plati_od",Value=this.plati_od.ToString()??"",ValueObj=this.plati_od,MinOccurs=0, MaxOccurs=1});
			if(this.plati_do.HasValue)
				_n.Add(new obvaRel.Xsd.Node(){Name="plati_do",Label="plati_do",Value=this.plati_do.ToString()??"",ValueObj=this.plati_do,MinOccurs=0, MaxOccurs=1});
			// The node keeps a reference to this object itself, while each child node carries its
			// own field value.
			_n.ValueObj=this;
			return _n;
		}
		
#pragma warning restore 1591	
	}
}

#pragma warning restore 1591
