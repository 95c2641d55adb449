namespace Dasta4 {
	using obvaRel.Util;
	using obvaRel.Xsd;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.Xml;
	using System.Xml.Serialization;

	/// <summary>
	/// Typ zVE: Dodatek VE
	/// </summary>
	[DataContract(Name = "lztzovVetaType", Namespace = "")]
	[FieldAttribute(NodeUri = "lztzovVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class lztzovVetaType: INativeSerializable, IValidatable, IVersioned<lztzovVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		#region Reference to this and Constructor
		/// <summary>
		/// Constructor, simple mode
		/// </summary>
		public lztzovVetaType(): this(true) {}
		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="initDefaults">If True the default values are initialized</param>
		public lztzovVetaType(bool initDefaults) {
			// GetActions passes false to get an instance with nothing preset, for use as a
			// baseline.
			if(initDefaults)
				InitDefaults();
		}
		/// <summary>
		/// Initialisation of default values (override in descendants)
		/// </summary>
		public virtual void InitDefaults() {}
		#endregion
		#region Fields
		/// <summary>String form of <see cref="klic"/></summary>
		protected string _klic;
		/// <summary>String form of <see cref="n32"/></summary>
		protected string _n32;
		/// <summary>String form of <see cref="n55"/></summary>
		protected string _n55;
		/// <summary>String form of <see cref="poradi"/></summary>
		protected string _poradi;
		/// <summary>Date-typed form of <see cref="plati_od"/></summary>
		protected System.Nullable<Date> _plati_od = null;
		/// <summary>Date-typed form of <see cref="plati_do"/></summary>
		protected System.Nullable<Date> _plati_do = null;
		#endregion
		#region Logic methods
		#region Property change notification
		/// <summary>Event for notification when property changes (implements <see cref="INotifyPropertyChanged"/>).</summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raising event <see cref="PropertyChanged"/> if event is not null.<br />
		/// If raising fails, the exception is written to the trace.
		/// Always calls the <see cref="TreeExtensions.NotifyListener"/> method.
		/// </summary>
		/// <param name="propertyName">Name of the changed property.</param>
		protected void NotifyPropertyChanged([CallerMemberNameAttribute] string propertyName = "") {
			// An exception thrown by a subscriber is only written to the trace, so one failing
			// handler cannot stop the setter.
			try {
				if(PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception x) {
				System.Diagnostics.Trace.WriteLine(x.ToString());
			}
			// The tree listener is notified even when there are no subscribers or a handler
			// throws.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#endregion
		
		#region Native serialization
		/// <summary>
		/// Serializes this instance with given writer.
		/// </summary>
		/// <param name="xw">Writer to serialize through</param>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(klic, "klic", "");
			xw.WriteAttribute(n32, "n32", "");
			xw.WriteAttribute(n55, "n55", "");
			xw.WriteAttribute(poradi, "poradi", "");
			// Dates are written through XmlConvertAtomic.ToString. Deserialize reads them back
			// with Date.Parse.
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		/// <summary>
		/// Serializes this instance with given writer including an element start/end.
		/// Because of complex types, element name and namespace must be provided for writer.
		/// </summary>
		/// <param name="xw">Writer to serialize through</param>
		public virtual void SerializeAsElement(XmlWriter xw) {
			// The element is always named lztzovVetaType with no namespace. The attributes are
			// written between start and end, so the element has no child content, matching what
			// Deserialize expects.
			xw.WriteStartElement("lztzovVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>Deserializes an instance of this class with given reader.</summary>
		/// <param name="xr">Reader to deserialize with</param>
		/// <returns></returns>
		public static lztzovVetaType Deserialize(XmlReaderEx xr) {
			#region Check for unexpected attributes
			if(xr.MoveToFirstAttribute()) {
				HashSet<string> expectedAttributeSet = new HashSet<string>() {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				do {
					// Namespace declarations and xsi attributes are skipped; any other attribute
					// is looked up as "namespace:localName", so an unqualified attribute has an
					// empty namespace and matches keys such as ":klic". An unknown attribute is
					// recorded on the reader instead of stopping the parse.
					if(((xr.NamespaceURI != ("http://www.w3.org/2000/xmlns/")) && (xr.NamespaceURI != ("http://www.w3.org/2001/XMLSchema-instance"))) && (!expectedAttributeSet.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1638});
				}
				while(xr.MoveToNextAttribute());
			}
			#endregion
			
			// The parameterless constructor runs InitDefaults first, so attribute values read
			// below overwrite any defaults. An absent attribute keeps its default.
			lztzovVetaType o = new lztzovVetaType();
			if(xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1639);
			if(xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1640);
			if(xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1641);
			if(xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1642);
			// Each value is read inside xr.Try, so a value Date.Parse rejects is reported against
			// its schema line and the field stays unset. The remaining attributes are still read.
			if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1643);
			if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1644);
			// This returns the reader from the attribute it last visited to the element, so the
			// checks for IsEmptyElement and Depth below apply to the element itself.
			xr.MoveToElement();
			#region Check element is empty
			// A non-empty element must hold nothing before its end tag. Any content is reported,
			// and reading continues until the reader returns to the starting depth, so the caller
			// still resumes after this element.
			if(!xr.IsEmptyElement) {
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1638 });
					while(xr.Read() && xr.Depth != d) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			#endregion
			// This moves past the end tag or the empty element. ObjectParsingEnd then runs with
			// the reader already on the next sibling node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Returns true if a positioned node might be a valid class value.
		/// Local name and namespace must match, node type must be element.
		/// </summary>
		/// <param name="xr">Reader to check current node</param>
		/// <param name="localName">The local name expected</param>
		/// <param name="ns">The namespace expected</param>
		/// <returns>True if node is serialized form of class</returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// All three must match. An attribute or end-tag node with the same name does not
			// qualify.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion

		#region Validations

		/// <summary>
		/// Validates instance of this class.<br />
		/// Upon violation, a proper info is added to the context.
		/// </summary>
		/// <param name="ctx">Where to record potential violations</param>
		/// <param name="path">Path from originally validated object to this instance</param>
		/// <param name="anonymous">If non-anonymous a proper information is included in the violation</param>
		/// <param name="calledFromDerived">If validation is called from derived validation, this is true to prevent infinite recursion</param>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived type's validation passes calledFromDerived = true, so the before-hook and
			// the final context validation run once, from the outermost call only.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateKlic(ValidationContext ctx, string path = null) {
			// klic is required, and the length checks allow exactly one character. A null value is
			// reported as Required instead of being length-checked.
			if (klic != null) {
				if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path +"[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1639 });
				if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path +"[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1639 });
			} else
				ctx.AddViolation(new SchemaViolation($"{path}[@{"klic"}]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1639});
		}
		
		public void ValidateN32(ValidationContext ctx, string path = null) {
			// n32, n55 and poradi are optional, so null passes. A set value must have at least one
			// character and stay within its maximum: 32, 55 and 6 respectively.
			if (n32 != null) {
				if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path +"[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1640 });
				if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path +"[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1640 });
			}
		}
		
		public void ValidateN55(ValidationContext ctx, string path = null) {
			if (n55 != null) {
				if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path +"[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1641 });
				if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path +"[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1641 });
			}
		}
		
		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			if (poradi != null) {
				if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path +"[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1642 });
				if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path +"[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1642 });
			}
		}
		
		public void ValidatePlati_od(ValidationContext ctx, string path = null) {
			// No facets are declared for the dates, so any value, or none, passes.
			if (plati_od.HasValue) {
			}
		}
		
		public void ValidatePlati_do(ValidationContext ctx, string path = null) {
			if (plati_do.HasValue) {
			}
		}

		#endregion

		/// <summary>Utility attribute</summary>
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }
		/// <summary>Where the object is to take place</summary>	
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				// These are created on first access and never return null. They are excluded from
				// XML and mapping, so they are not carried through Serialize, CopyToAtomic or
				// GetActions.
				if(_AccessControl == null)
					_AccessControl = new https___ezprava_net_xsd.AccessControl();
				return _AccessControl;
			}
		}
		/// <summary>Previous AccessControl</summary>
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				if(_AccessControlPrev == null)
					_AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
				return _AccessControlPrev;
			}
		}
		private https___ezprava_net_xsd.AccessControl _AccessControl = null;
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;

		#region Versioning

		/// <summary>
		/// Applies given action on this instance.
		/// Path is allowed to reference direct properties only (f.e. 'abc', but not 'abc.def').
		/// </summary>
		/// <param name="action">Action to apply</param>
		public void ProcessDocumentAction(DocumentActionType action) {
			// A null path is treated as empty. The path is matched first by length and then
			// character by character against the property names. A path that matches no property,
			// including a dotted path, is ignored without error.
			var help = action.Path ?? "";
			switch(help.Length) {
				case 0: break;
				case 1:
					switch(help[0]) {
						default: break;
					}
					break;
				case 2:
					switch(help[0]) {
						default: break;
					}
					break;
				case 3:
					switch(help[0]) {
						//n32
						case 'n':
							switch(help[1]) {
								case '3':
									switch(help[2]) {
										//n32
										case '2':
											// Text properties take their value from StringValue,
											// and the two dates below take it from DateValue. The
											// value goes through the property setter, so change
											// notification fires.
											n32 = action.Value._choice_0.StringValue;
											break;
										default: break;
									}
									break;
								case '5':
									switch(help[2]) {
										//n55
										case '5':
											n55 = action.Value._choice_0.StringValue;
											break;
										default: break;
									}
									break;
								default: break;
							}
							break;
						default: break;
					}
					break;
				case 4:
					switch(help[0]) {
						//klic
						case 'k':
							switch(help[1]) {
								case 'l':
									switch(help[2]) {
										case 'i':
											switch(help[3]) {
												//klic
												case 'c':
													klic = action.Value._choice_0.StringValue;
													break;
												default: break;
											}
											break;
										default: break;
									}
									break;
								default: break;
							}
							break;
						default: break;
					}
					break;
				case 5:
					switch(help[0]) {
						default: break;
					}
					break;
				case 6:
					switch(help[0]) {
						//poradi
						case 'p':
							switch(help[1]) {
								case 'o':
									switch(help[2]) {
										case 'r':
											switch(help[3]) {
												case 'a':
													switch(help[4]) {
														case 'd':
															switch(help[5]) {
																case 'i':
																	poradi = action.Value._choice_0.StringValue;
																	break;
																default: break;
															}
															break;
														default: break;
													}
													break;
												default: break;
											}
											break;
										default: break;
									}
									break;
								default: break;
							}
							break;
						default: break;
					}
					break;
				case 7:
					switch(help[0]) {
						default: break;
					}
					break;
				case 8:
					switch(help[0]) {
						case 'p':
							switch(help[1]) {
								case 'l':
									switch(help[2]) {
										case 'a':
											switch(help[3]) {
												case 't':
													switch(help[4]) {
														case 'i':
															switch(help[5]) {
																case '_':
																	switch(help[6]) {
																		//plati_do
																		case 'd':
																			switch(help[7]) {
																				case 'o':
																					plati_do = action.Value._choice_0.DateValue;
																					break;
																				default: break;
																			}
																			break;
																		//plati_od
																		case 'o':
																			switch(help[7]) {
																				case 'd':
																					plati_od = action.Value._choice_0.DateValue;
																					break;
																				default: break;
																			}
																			break;
																		default: break;
																	}
																	break;
																default: break;
															}
															break;
														default: break;
													}
													break;
												default: break;
											}
											break;
										default: break;
									}
									break;
								default: break;
							}
							break;
						default: break;
					}
					break;
				default: break;
			}
		}
		
		/// <summary>
		/// This is the untyped entry point. A value of another type throws InvalidCastException. A
		/// null passes through and is treated as a create request.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lztzovVetaType)newVersion); }
				
		/// <summary>
		/// Returns the list of actions that will turn this object to a new version. 
		/// When newVersion == null these are actions that should be performed to create this object.
		/// </summary>
		///<param name="newVersion">The version to which tranform</param>
		/// <returns>The list of actions</returns>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lztzovVetaType newVersion) {
			List<https___ezprava_net_xsd.DocumentAction> res = new List<https___ezprava_net_xsd.DocumentAction>();
			var o = this;
			// A null newVersion means "create this object". The baseline is built with defaults
			// skipped, so every field starts unset. Comparing it against this instance gives a
			// create action followed by one update for each field that holds a value.
			if(newVersion == null) {
				o = new lztzovVetaType(false);
				newVersion = this;
				res.AddCreateAction(this);
				// Here the baseline is non-null, so this recursive call takes the comparison
				// branch below and does not recurse again.
				res.AddRange(o.GetActions(ctx, newVersion));
				return res;
			}
			if(o.klic != newVersion.klic) res.AddUpdate("klic", o.klic, newVersion.klic);
			if(o.n32 != newVersion.n32) res.AddUpdate("n32", o.n32, newVersion.n32);
			if(o.n55 != newVersion.n55) res.AddUpdate("n55", o.n55, newVersion.n55);
			if(o.poradi != newVersion.poradi) res.AddUpdate("poradi", o.poradi, newVersion.poradi);
			// Nullable dates compare by value, and two nulls count as equal. For example, null
			// against 2020-01-01 yields an update, while null against null yields nothing.
			if(o.plati_od != newVersion.plati_od) res.AddUpdate("plati_od", o.plati_od, newVersion.plati_od);
			if(o.plati_do != newVersion.plati_do) res.AddUpdate("plati_do", o.plati_do, newVersion.plati_do);
			return res;
		}

		#endregion

		#region General functions

		/// <summary>
		/// Ekv. znako klic
		/// </summary>
		[XmlAttribute(AttributeName = "klic")]
		[FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lztzovVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(1)]	
		[DataMember(Name = "klic")]
		public string klic 
		{
			get { 
				return _klic; 
			}
			set { 
				// The string comparison is by value, so assigning an equal string raises no
				// notification.
				if (value != _klic) {
					this._klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}
		/// <summary>
		/// Ekv. znaku n32
		/// </summary>
		[XmlAttribute(AttributeName = "n32")]
		[FieldAttribute(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lztzovVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(32)]	
		[DataMember(Name = "n32")]
		public string n32 
		{
			get { 
				return _n32; 
			}
			set { 
				if (value != _n32) {
					this._n32 = value;
					NotifyPropertyChanged("n32");
				}
			}
		}
		/// <summary>
		/// Ekv. znaku n55
		/// </summary>
		[XmlAttribute(AttributeName = "n55")]
		[FieldAttribute(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lztzovVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(55)]	
		[DataMember(Name = "n55")]
		public string n55 
		{
			get { 
				return _n55; 
			}
			set { 
				if (value != _n55) {
					this._n55 = value;
					NotifyPropertyChanged("n55");
				}
			}
		}
		/// <summary>
		/// Pořadí krajského NR
		/// </summary>
		[XmlAttribute(AttributeName = "poradi")]
		[FieldAttribute(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lztzovVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(6)]	
		[DataMember(Name = "poradi")]
		public string poradi 
		{
			get { 
				return _poradi; 
			}
			set { 
				if (value != _poradi) {
					this._poradi = value;
					NotifyPropertyChanged("poradi");
				}
			}
		}
		/// <summary>
		/// Datum platnosti ; datum platnosti
		/// </summary>	
		[FieldAttribute(Label = "plati_od", Optional = true, NodeUri = "lztzovVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "plati_od")]
		public System.Nullable<Date> plati_od {
			get {
				return _plati_od;
			}
			set {
				if (value != _plati_od) {
					this._plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}
		/// <summary>
		/// Datum platnosti
		/// </summary>	
		[FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "lztzovVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "plati_do")]
		public System.Nullable<Date> plati_do {
			get {
				return _plati_do;
			}
			set {
				if (value != _plati_do) {
					this._plati_do = value;
					NotifyPropertyChanged("plati_do");
				}
			}
		}
		private object _parent = null;
		
		[NotMapped]
		[XmlIgnore]
		[FieldAttribute(NodeUri = "lztzovVetaType:__Parent", Optional = false, Required = true)]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		public object __Parent { get => _parent; set => _parent = value; }
		#endregion
		
		#region Mapping
		
		public lztzovVetaType CopyTo(lztzovVetaType dest, MappingContext ctx) {			
			// Add returns false when this destination was already filled in this context.
			// Returning at once stops repeated copying when the same object is reached more than
			// once in a graph.
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Every clone gets a fresh context, so nothing is shared between separate Clone calls. The
		/// copied values are strings and nullable dates, so the clone holds no mutable state in
		/// common with the source.
		/// </summary>
		public object Clone() {
			return CopyTo(new lztzovVetaType(), new MappingContext());
		}

		/// <summary>Copies only atomic members (not objects) from this instance to destination</summary>
		/// <param name="dest">Destination mapping instance</param>
		/// <returns>Destination mapping instance</returns>
		public lztzovVetaType CopyToAtomic(lztzovVetaType dest) {
			dest.klic = klic; 
			dest.n32 = n32; 
			dest.n55 = n55; 
			dest.poradi = poradi; 
			dest.plati_od = plati_od; 
			dest.plati_do = plati_do; 
			return dest;	
		}
		#endregion

		/// <summary>
		/// String representation. Contains only simple values.
		/// </summary>
		public override string ToString() {
			// A null or empty value drops out of the list entirely. For example, klic "A" and
			// poradi "12" with nothing else give "A, 12".
			string[] values = { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od + "", plati_do + "" };
			return (from o in values where o != "" select o).Join(", ");
		}
		
		/// <summary>
		/// Returns the object as a <see cref="Node"/> instance.
		/// </summary>
		/// <param name="_n">Node to which add properties. If null, a new instance is created.</param>
		/// <param name="ctx">The context to which the generated node is to be logged. If null, a new instance of <see cref="MappingContextBase"/> is created.</param>
		/// <returns>Value of _n if not null, new instance otherwise</returns>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node() { Name = "lztzovVetaType" };
			Node existingNode;
			// An object already mapped in this context is not walked again. Its existing children
			// are attached to the given node, which keeps shared references from repeating the
			// whole subtree.
			if(ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			// The node is registered before its children are added, so a later lookup of the same
			// instance finds it.
			ctx.AddNode(this, _n);
			// klic is always added because it is required. A null value appears as an empty string
			// with a null ValueObj. The optional fields are added only when they are set.
			_n.Add(new Node{Name="klic", Label="klic", Value=klic ?? "", ValueObj=klic, MinOccurs=1, MaxOccurs=1});
			if(n32 != null) _n.Add(new Node{Name="n32", Label="n32", Value=n32 ?? "", ValueObj=n32, MinOccurs=0, MaxOccurs=1});
			if(n55 != null) _n.Add(new Node{Name="n55", Label="n55", Value=n55 ?? "", ValueObj=n55, MinOccurs=0, MaxOccurs=1});
			if(poradi != null) _n.Add(new Node{Name="poradi", Label="poradi", Value=poradi ?? "", ValueObj=poradi, MinOccurs=0, MaxOccurs=1});
			if(plati_od != null) _n.Add(new Node{Name="plati_od", Label="plati_od", Value=plati_od + "", ValueObj=plati_od, MinOccurs=0, MaxOccurs=1});
			if(plati_do != null) _n.Add(new Node{Name="plati_do", Label="plati_do", Value=plati_do + "", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
		
	}

}
