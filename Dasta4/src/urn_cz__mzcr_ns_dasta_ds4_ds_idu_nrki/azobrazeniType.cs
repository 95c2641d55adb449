/*
 * Holds seven optional string attributes of one XML element and carries them between XML, schema
 * checks, change actions, copies and a display tree. Deserialize reads the attributes from an
 * XmlReaderEx, and Serialize or SerializeAsElement writes them back. Validate checks six of them
 * against the set "0"/"1" and zobrazeni_jine_upr against a length of 1 to 100, reporting breaches
 * to a ValidationContext. GetActions turns differences between two instances into update actions
 * named by attribute, and ProcessDocumentAction accepts those same names to apply them. Each
 * setter raises PropertyChanged only when the value really changes, so deserializing, copying and
 * applying actions all notify listeners through the same path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
	using System;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using SchemaViolation = obvaRel.Xsd.SchemaViolation;
	using Strings = System.String;
	using Chars = System.Char;
	using XmlTsNullable = System.DateTime?;
	using XmlDateNullable = System.DateTime?;
	using XmlDatetimeNullable = System.DateTime?;
	using XmlDoubleNullable = System.Double?;
	using XmlFloatNullable = System.Single?;
	using XmlDecimalNullable = System.Decimal?;
	using XmlIntNullable = System.Int32?;
	using XmlByteNullable = System.SByte?;
	using XmlShortNullable = System.Int16?;
	using XmlLongNullable = System.Int64?;
	using XmlUnsignedByteNullable = System.Byte?;
	using XmlUnsignedShortNullable = System.UInt16?;
	using XmlUnsignedLongNullable = System.UInt64?;
	using XmlUnsignedIntNullable = System.UInt32?;
	using XmlYearNullable = System.Int32?;
	using XmlMonthNullable = System.Int32?;
	using XmlDayNullable = System.Int32?;
	using XmlTimeNullable = System.TimeSpan?;
	using XmlYearMonthNullable = System.DateTime?;
	using XmlQName = System.Xml.XmlQualifiedName;
	using Sch = obvaRel.Xsd.https___ezprava_net_xsd;


	/// <summary>
	///<para>*nrki:azobrazeni - zobrazení procedurální a pomocné - platné od 1.1.2024</para>
	///  <para>Element je uveden v sekci OD-IDU-30 - Zobrazení procedurální a pomocné </para>
	///</summary>
	///
	[DataContract(Name = "azobrazeniType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki" )]
	[Field(Label="*nrki:azobrazeni - zobrazení procedurální a pomocné - platné od 1.1.2024", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:azobrazeniType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public class azobrazeniType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<azobrazeniType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
	{
	
		/// <summary>
		/// Backing delegate for PropertyChanged; the accessors below replace it with
		/// compare-exchange loops instead of a lock, so concurrent subscribe and unsubscribe calls
		/// cannot overwrite each other's result.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;   
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			// Combines a snapshot with the new handler and publishes it only if the field still
			// holds that snapshot; otherwise CompareExchange returns the newer list and the loop
			// retries on it, e.g. two threads adding at once both end up in the list.
			add    {
				var handlers = _PropertyChanged;
				while(true) {
					var oldValue = handlers;
					var newValue = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Combine(oldValue, value);
					handlers = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newValue, oldValue);
					if (ReferenceEquals(handlers, oldValue))
						break;
				}
			}
			// Mirrors add; if the handler is not in the list, Delegate.Remove returns the list
			// unchanged, the exchange succeeds and the loop exits with no effect.
			remove {
				var handlers = _PropertyChanged;
				while(true) {
					var oldValue = handlers;
					var newValue = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Remove(oldValue, value);
					handlers = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newValue, oldValue);
					if (ReferenceEquals(handlers, oldValue))
						break;
				}
			}
		}
		/// <summary>
		/// Called from every property setter; CallerMemberName fills in the setter's property name,
		/// e.g. "rtg".
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName ="")
		{ 
			try {
        // Reading the field once into a local means the null check and the call see the same list
        // even if another thread unsubscribes in between.
        System.ComponentModel.PropertyChangedEventHandler currentPropertyChanged = _PropertyChanged;
				if (currentPropertyChanged != null) { 
					currentPropertyChanged(this, new  System.ComponentModel.PropertyChangedEventArgs(propertyName));
				} 
			} catch (Exception e) {
				// An exception from a subscriber is only written to Trace; the new value is
				// already stored, so the property set still completes.
				Trace.WriteLine(e.ToString());
			}
			// Runs after the handlers, and also when a handler threw.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Both stay null until the AccessControl or AccessControlPrev property is first read,
		/// which creates them.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;

		#region Constructors
		/// <summary>
		/// Runs InitDefaults, which currently sets nothing, so every attribute starts as null.
		/// </summary>
		public azobrazeniType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build a blank baseline to diff
		/// against.
		/// </summary>
		public azobrazeniType(bool initDefaults) {
			if (initDefaults) {
				InitDefaults();
			}
		}
		#endregion //Constructors

		#region Default values
		/// <summary>
		/// Virtual hook for default values; its empty body leaves all seven attributes absent.
		/// </summary>
		public virtual void InitDefaults() {
			}
		#endregion //Default values

	  

	  
		/// <summary>
		/// A null backing value means the attribute is absent; validation and ToNode skip nulls,
		/// and GetActions treats null as a value distinct from "".
		/// </summary>
		protected string _rtg = null;
		protected string _ice = null;
		protected string _rotacni_angio = null;
		protected string _zobrazeni_jine = null;
		protected string _zobrazeni_jine_upr = null;
		protected string _pomocne_CT = null;
		protected string _pomocne_MR = null;
		/// <summary>
		/// Writes only attributes, always in the same fixed order, so the caller must already have
		/// opened the element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{           
			XmlUtil.WriteAttribute(xw, rtg, "rtg", "");
			XmlUtil.WriteAttribute(xw, ice, "ice", "");
			XmlUtil.WriteAttribute(xw, rotacni_angio, "rotacni_angio", "");
			XmlUtil.WriteAttribute(xw, zobrazeni_jine, "zobrazeni_jine", "");
			XmlUtil.WriteAttribute(xw, zobrazeni_jine_upr, "zobrazeni_jine_upr", "");
			XmlUtil.WriteAttribute(xw, pomocne_CT, "pomocne_CT", "");
			XmlUtil.WriteAttribute(xw, pomocne_MR, "pomocne_MR", "");
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// The element is named after the type itself and placed in the type's namespace;
			// Serialize then adds the attributes inside it.
			xw.WriteStartElement("azobrazeniType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Reads the reader's current element in three steps: checks every attribute name, copies
		/// the seven known attributes into a new instance, then consumes the element and any
		/// unexpected content so the reader ends after it.
		/// </summary>
		public static azobrazeniType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				// Keys are the namespace plus ":" plus the local name; unqualified attributes have
				// an empty namespace, so rtg="1" is looked up as ":rtg".
				var allowedAttrs = new HashSet<string> { ":rtg", ":ice", ":rotacni_angio", ":zobrazeni_jine", ":zobrazeni_jine_upr", ":pomocne_CT", ":pomocne_MR"};
				do {
					// Namespace declarations and XML Schema instance attributes such as xsi:type
					// are tolerated; any other attribute not in the set is passed to AddException.
					if (!(
						xr.NamespaceURI is "http://www.w3.org/2000/xmlns/" or "http://www.w3.org/2001/XMLSchema-instance" ||
						allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)
						))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2874 });
				} while (xr.MoveToNextAttribute());
			}
			// Built with the default constructor, so InitDefaults runs before the parsed values
			// are assigned.
			var o = new azobrazeniType(); 
			// An empty namespace matches only the unqualified attribute; xr.Try receives the
			// schema location to attach if reading the value fails.
			if (xr.MoveToAttribute("rtg", ""))
				xr.Try(() => o.rtg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2875);
			if (xr.MoveToAttribute("ice", ""))
				xr.Try(() => o.ice = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2880);
			if (xr.MoveToAttribute("rotacni_angio", ""))
				xr.Try(() => o.rotacni_angio = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2885);
			if (xr.MoveToAttribute("zobrazeni_jine", ""))
				xr.Try(() => o.zobrazeni_jine = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2890);
			if (xr.MoveToAttribute("zobrazeni_jine_upr", ""))
				xr.Try(() => o.zobrazeni_jine_upr = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2895);
			if (xr.MoveToAttribute("pomocne_CT", ""))
				xr.Try(() => o.pomocne_CT = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2900);
			if (xr.MoveToAttribute("pomocne_MR", ""))
				xr.Try(() => o.pomocne_MR = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2905);
			// Returns the reader from its last attribute to the element, so IsEmptyElement and
			// Depth below describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The start tag's depth is saved so unexpected content can be skipped up to the
				// matching end tag.
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				// The type allows no child content, so the node after the start tag should be its
				// own end tag, as in <x rtg="1"></x>.
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2874 });
					// Skips forward until the depth is back at the start tag's depth, i.e. the
					// element's end tag; for <x><y/></x> it reports y and stops on </x>.
					while (xr.Read() && xr.Depth != d) {}
				}
			} else {
				// A self-closing element such as <x rtg="1"/> has no end tag, so there is nothing
				// to read inside it.
				xr.ObjectParsingStart(o);
			}
			// Moves past the end tag or the self-closing element, leaving the reader on whatever
			// follows for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Matches only on element node type, local name and namespace; attributes are not
		/// inspected.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// Runs all seven attribute checks in a fixed order; a derived type passes
		/// calledFromDerived=true so only its own call brackets them with OnBeforeValidate and
		/// ctx.Validate.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateRtg(ctx, path);
			ValidateIce(ctx, path);
			ValidateRotacni_angio(ctx, path);
			ValidateZobrazeni_jine(ctx, path);
			ValidateZobrazeni_jine_upr(ctx, path);
			ValidatePomocne_CT(ctx, path);
			ValidatePomocne_MR(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		public void ValidateRtg(ValidationContext ctx, string path = null) {
			if(this.rtg != null) {
				var enumValues = new [] {"0", "1"};
				if (!enumValues.Contains(rtg ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@rtg]", "Enumeration", "new []{\"0\", \"1\"}", rtg, rtg) { 
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2875
					});
			}
		}
		public void ValidateIce(ValidationContext ctx, string path = null) {
			if(this.ice != null) {
				var enumValues = new [] {"0", "1"};
				if (!enumValues.Contains(ice ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@ice]", "Enumeration", "new []{\"0\", \"1\"}", ice, ice) { 
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2880
					});
			}
		}
		public void ValidateRotacni_angio(ValidationContext ctx, string path = null) {
			if(this.rotacni_angio != null) {
				var enumValues = new [] {"0", "1"};
				if (!enumValues.Contains(rotacni_angio ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@rotacni_angio]", "Enumeration", "new []{\"0\", \"1\"}", rotacni_angio, rotacni_angio) { 
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2885
					});
			}
		}
		public void ValidateZobrazeni_jine(ValidationContext ctx, string path = null) {
			if(this.zobrazeni_jine != null) {
				var enumValues = new [] {"0", "1"};
				if (!enumValues.Contains(zobrazeni_jine ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@zobrazeni_jine]", "Enumeration", "new []{\"0\", \"1\"}", zobrazeni_jine, zobrazeni_jine) { 
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2890
					});
			}
		}
		/// <summary>
		/// Only length is checked here: "" adds a MinLength violation reporting length 0, and a
		/// 101-character value adds a MaxLength violation; a null value adds neither.
		/// </summary>
		public void ValidateZobrazeni_jine_upr(ValidationContext ctx, string path = null) {
			if(this.zobrazeni_jine_upr != null) {
				if (zobrazeni_jine_upr.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@zobrazeni_jine_upr]", "MinLength", "1", zobrazeni_jine_upr.Length, zobrazeni_jine_upr) { 
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2895
					});
				if (zobrazeni_jine_upr.Length > 100)
					ctx.AddViolation(new SchemaViolation(path + "[@zobrazeni_jine_upr]", "MaxLength", "100", zobrazeni_jine_upr.Length, zobrazeni_jine_upr) { 
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2895
					});
			}
		}
		public void ValidatePomocne_CT(ValidationContext ctx, string path = null) {
			if(this.pomocne_CT != null) {
				var enumValues = new [] {"0", "1"};
				if (!enumValues.Contains(pomocne_CT ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@pomocne_CT]", "Enumeration", "new []{\"0\", \"1\"}", pomocne_CT, pomocne_CT) { 
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2900
					});
			}
		}
		public void ValidatePomocne_MR(ValidationContext ctx, string path = null) {
			if(this.pomocne_MR != null) {
				var enumValues = new [] {"0", "1"};
				if (!enumValues.Contains(pomocne_MR ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@pomocne_MR]", "Enumeration", "new []{\"0\", \"1\"}", pomocne_MR, pomocne_MR) { 
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2905
					});
			}
		}


		/// <summary>
		/// Plain holder with no logic; excluded from XmlSerializer and from entity mapping.
		/// </summary>
		private BlockType _Block;
		[XmlIgnore]
		[NotMapped]
		public BlockType Block {
			get {
				return _Block;
			}
			set {
				_Block = value;
			}
		}

		/// <summary>
		/// Created on first read, so callers never receive null from this getter.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get {
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}

		/// <summary>
		/// Applies one action by attribute name: the first character picks a branch and an inner
		/// switch then needs the exact name, so "rtx" enters the 'r' branch but changes nothing,
		/// and a null Path becomes "" and falls to default.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				// Both rtg and rotacni_angio start with 'r'; ice is the only name starting with
				// 'i', so it is matched directly below.
				case var v when v.Length >= 1 && v[0] == 'r': //*[@rtg]
					switch (action.Path) {
						case "rtg":
							rtg = action.Value._choice_0.StringValue;
							break;
						case "rotacni_angio":
							rotacni_angio = action.Value._choice_0.StringValue;
							break;
						default: break;
					}
					break;
				case "ice":
					ice = action.Value._choice_0.StringValue;
					break;
				// Any path starting with 'z' that has at least 14 characters enters this branch;
				// both names here are at least that long, and only exact matches assign.
				case var v when v.Length >= 14 && v[0] == 'z': //*[@zobrazeni_jine]
					switch (action.Path) {
						case "zobrazeni_jine":
							zobrazeni_jine = action.Value._choice_0.StringValue;
							break;
						case "zobrazeni_jine_upr":
							zobrazeni_jine_upr = action.Value._choice_0.StringValue;
							break;
						default: break;
					}
					break;
				// Any path starting with 'p' with at least 8 characters enters; only the exact
				// names pomocne_CT and pomocne_MR then assign.
				case var v when v.Length >= 8 && v[0] == 'p': //*[@pomocne_CT]
					switch (action.Path) {
						case "pomocne_CT":
							pomocne_CT = action.Value._choice_0.StringValue;
							break;
						case "pomocne_MR":
							pomocne_MR = action.Value._choice_0.StringValue;
							break;
						default: break;
					}
					break;
				default: break;
			}
		}

		/// <summary>
		/// Untyped entry point; the cast throws InvalidCastException for any other type, while null
		/// casts to null and takes the creation branch of the typed overload.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (azobrazeniType)newVersion);
		}
		/// <summary>
		/// Lists the changes that turn this instance into newVersion, one update per differing
		/// attribute, using the names ProcessDocumentAction accepts.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, azobrazeniType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this instance is new: the list gets a create action followed
			// by updates from a blank instance, e.g. with only rtg="1" set that is one create plus
			// one update of rtg from null to "1".
			if (newVersion == null) {
				oldVersion = new azobrazeniType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// String != compares by value, so only real differences produce updates, and null
			// versus "" still counts as a difference.
			if (oldVersion.rtg != newVersion.rtg) actions.AddUpdate("rtg", oldVersion.rtg, newVersion.rtg);
			if (oldVersion.ice != newVersion.ice) actions.AddUpdate("ice", oldVersion.ice, newVersion.ice);
			if (oldVersion.rotacni_angio != newVersion.rotacni_angio) actions.AddUpdate("rotacni_angio", oldVersion.rotacni_angio, newVersion.rotacni_angio);
			if (oldVersion.zobrazeni_jine != newVersion.zobrazeni_jine) actions.AddUpdate("zobrazeni_jine", oldVersion.zobrazeni_jine, newVersion.zobrazeni_jine);
			if (oldVersion.zobrazeni_jine_upr != newVersion.zobrazeni_jine_upr) actions.AddUpdate("zobrazeni_jine_upr", oldVersion.zobrazeni_jine_upr, newVersion.zobrazeni_jine_upr);
			if (oldVersion.pomocne_CT != newVersion.pomocne_CT) actions.AddUpdate("pomocne_CT", oldVersion.pomocne_CT, newVersion.pomocne_CT);
			if (oldVersion.pomocne_MR != newVersion.pomocne_MR) actions.AddUpdate("pomocne_MR", oldVersion.pomocne_MR, newVersion.pomocne_MR);
		
			return actions;
		}
	
		
		#region Properties
		/// <summary><para>Rentgen</para>
		///  <para><code>@rtg</code>is xs:string; optional attribute.</para>
		///  <para>Enumeration: "0"; "1"</para>
		///</summary>
		[XmlAttribute(AttributeName = "rtg")]
		[DataMember(Name = "rtg" )]
		[Field(Label="Rentgen", Description="", Enumeration=new [] {"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:azobrazeniType:rtg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string rtg {
			get {
				return _rtg;
			}
			set {
				// String comparison is by value, so assigning an equal string raises no
				// PropertyChanged and NotifyListener is not called.
				if (value != _rtg) {
					_rtg = value;
					NotifyPropertyChanged();
				}
			}
		}
		/// <summary><para>ICE (Intrakardiální echokardiografie)</para>
		///  <para><code>@ice</code>is xs:string; optional attribute.</para>
		///  <para>Enumeration: "0"; "1"</para>
		///</summary>
		[XmlAttribute(AttributeName = "ice")]
		[DataMember(Name = "ice" )]
		[Field(Label="ICE (Intrakardiální echokardiografie)", Description="", Enumeration=new [] {"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:azobrazeniType:ice", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string ice {
			get {
				return _ice;
			}
			set {
				if (value != _ice) {
					_ice = value;
					NotifyPropertyChanged();
				}
			}
		}
		/// <summary><para>Rotační angiografie</para>
		///  <para><code>@rotacni_angio</code>is xs:string; optional attribute.</para>
		///  <para>Enumeration: "0"; "1"</para>
		///</summary>
		[XmlAttribute(AttributeName = "rotacni_angio")]
		[DataMember(Name = "rotacni_angio" )]
		[Field(Label="Rotační angiografie", Description="", Enumeration=new [] {"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:azobrazeniType:rotacni_angio", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string rotacni_angio {
			get {
				return _rotacni_angio;
			}
			set {
				if (value != _rotacni_angio) {
					_rotacni_angio = value;
					NotifyPropertyChanged();
				}
			}
		}
		/// <summary><para>Jiné zobrazení</para>
		///  <para><code>@zobrazeni_jine</code>is xs:string; optional attribute.</para>
		///  <para>Enumeration: "0"; "1"</para>
		///</summary>
		[XmlAttribute(AttributeName = "zobrazeni_jine")]
		[DataMember(Name = "zobrazeni_jine" )]
		[Field(Label="Jiné zobrazení", Description="", Enumeration=new [] {"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:azobrazeniType:zobrazeni_jine", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string zobrazeni_jine {
			get {
				return _zobrazeni_jine;
			}
			set {
				if (value != _zobrazeni_jine) {
					_zobrazeni_jine = value;
					NotifyPropertyChanged();
				}
			}
		}
		/// <summary><para>Jiné zobrazení - upřesnění</para>
		///  <para><code>@zobrazeni_jine_upr</code>is xs:string; optional attribute.</para>
		///  <para>MinLength 1, MaxLength 100</para>
		///</summary>
		[XmlAttribute(AttributeName = "zobrazeni_jine_upr")]
		[DataMember(Name = "zobrazeni_jine_upr" )]
		[Field(Label="Jiné zobrazení - upřesnění", Description="", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:azobrazeniType:zobrazeni_jine_upr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[MaxLength(100)]
		public string zobrazeni_jine_upr {
			get {
				return _zobrazeni_jine_upr;
			}
			set {
				// Neither the MaxLength attribute nor this setter limits the length; any string is
				// stored, and the 1 to 100 rule is reported only by ValidateZobrazeni_jine_upr.
				if (value != _zobrazeni_jine_upr) {
					_zobrazeni_jine_upr = value;
					NotifyPropertyChanged();
				}
			}
		}
		/// <summary><para>Zobrazení pomocné - CT</para>
		///  <para><code>@pomocne_CT</code>is xs:string; optional attribute.</para>
		///  <para>Enumeration: "0"; "1"</para>
		///</summary>
		[XmlAttribute(AttributeName = "pomocne_CT")]
		[DataMember(Name = "pomocne_CT" )]
		[Field(Label="Zobrazení pomocné - CT", Description="", Enumeration=new [] {"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:azobrazeniType:pomocne_CT", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string pomocne_CT {
			get {
				return _pomocne_CT;
			}
			set {
				if (value != _pomocne_CT) {
					_pomocne_CT = value;
					NotifyPropertyChanged();
				}
			}
		}
		/// <summary><para>Zobrazení pomocné - MR</para>
		///  <para><code>@pomocne_MR</code>is xs:string; optional attribute.</para>
		///  <para>Enumeration: "0"; "1"</para>
		///</summary>
		[XmlAttribute(AttributeName = "pomocne_MR")]
		[DataMember(Name = "pomocne_MR" )]
		[Field(Label="Zobrazení pomocné - MR", Description="", Enumeration=new [] {"0","1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:azobrazeniType:pomocne_MR", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string pomocne_MR {
			get {
				return _pomocne_MR;
			}
			set {
				if (value != _pomocne_MR) {
					_pomocne_MR = value;
					NotifyPropertyChanged();
				}
			}
		}
		/// <summary>
		/// Parent reference kept by whoever sets it; CopyToAtomic does not copy it, so clones start
		/// with no parent.
		/// </summary>
		private object _Parent;
		[DataMember(Name = "__Parent" )]
		[NotMapped]
		[XmlElement(ElementName = "__Parent" )]
		[XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:azobrazeniType:__Parent")]
		public object __Parent {
			get {
				return _Parent;
			}
			set {
				_Parent = value;
			}
		}
		#endregion //Properties

		#region Clone & Copy
		/// <summary>
		/// DestInstances acts as a visited set: if dest was already filled in this context it is
		/// returned untouched, so shared or cyclic references are copied once.
		/// </summary>
		public azobrazeniType CopyTo(azobrazeniType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A fresh MappingContext means no instance counts as already copied; Block and __Parent
		/// are not carried over.
		/// </summary>
		public object Clone() {
			return CopyTo(new azobrazeniType(), new MappingContext());
		}
		/// <summary>
		/// Assigns through the setters, so dest raises PropertyChanged for each value that differs
		/// from its current one.
		/// </summary>
		public azobrazeniType CopyToAtomic(azobrazeniType dest) {
			dest.rtg = rtg;
			dest.ice = ice;
			dest.rotacni_angio = rotacni_angio;
			dest.zobrazeni_jine = zobrazeni_jine;
			dest.zobrazeni_jine_upr = zobrazeni_jine_upr;
			dest.pomocne_CT = pomocne_CT;
			dest.pomocne_MR = pomocne_MR;
			return dest;
		}
		#endregion //Clone & Copy

		#region ToString override
		/// <summary>
		/// Lists only the non-empty values, without attribute names, so the text cannot be mapped
		/// back to fields.
		/// </summary>
		public override String ToString() {
			var all = new [] {
				rtg ?? "",
				ice ?? "",
				rotacni_angio ?? "",
				zobrazeni_jine ?? "",
				zobrazeni_jine_upr ?? "",
				pomocne_CT ?? "",
				pomocne_MR ?? ""
			};
			// For rtg="1", ice=null and pomocne_MR="0" the result is "1, 0"; if all values are
			// null or empty the result is "".
			return all.Where(o=>o != "").Join(", ");
		}
		#endregion

		#region Tree view
		/// <summary>
		/// Builds a tree node for display; the optional ctx remembers which instances already have
		/// nodes so shared instances are expanded only once.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "azobrazeniType" };
			obvaRel.Xsd.Node _nLocal;
			// If this instance was mapped before, its existing children are added to _n instead of
			// building them again.
			if (ctx.TryGetNode(this, out _nLocal)) {
				 _n.AddChildrenFromTypeNode(_nLocal);
				return _n;
			}
			// Registered before the children are built, so any lookup of this instance during the
			// build finds the node.
			ctx.AddNode(this, _n);
			// Only attributes that are present get child nodes; each is marked as occurring zero
			// or one time.
			if (this.rtg != null) _n.Add(new obvaRel.Xsd.Node { Name = "rtg", Label = "Rentgen", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWW.htm" , Value = rtg ?? "", ValueObj = rtg, MinOccurs=0, MaxOccurs=1 });
			if (this.ice != null) _n.Add(new obvaRel.Xsd.Node { Name = "ice", Label = "ICE (Intrakardiální echokardiografie)", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWW.htm" , Value = ice ?? "", ValueObj = ice, MinOccurs=0, MaxOccurs=1 });
			if (this.rotacni_angio != null) _n.Add(new obvaRel.Xsd.Node { Name = "rotacni_angio", Label = "Rotační angiografie", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWW.htm" , Value = rotacni_angio ?? "", ValueObj = rotacni_angio, MinOccurs=0, MaxOccurs=1 });
			if (this.zobrazeni_jine != null) _n.Add(new obvaRel.Xsd.Node { Name = "zobrazeni_jine", Label = "Jiné zobrazení", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWW.htm" , Value = zobrazeni_jine ?? "", ValueObj = zobrazeni_jine, MinOccurs=0, MaxOccurs=1 });
			if (this.zobrazeni_jine_upr != null) _n.Add(new obvaRel.Xsd.Node { Name = "zobrazeni_jine_upr", Label = "Jiné zobrazení - upřesnění", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWW.htm" , Value = zobrazeni_jine_upr ?? "", ValueObj = zobrazeni_jine_upr, MinOccurs=0, MaxOccurs=1 });
			if (this.pomocne_CT != null) _n.Add(new obvaRel.Xsd.Node { Name = "pomocne_CT", Label = "Zobrazení pomocné - CT", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWW.htm" , Value = pomocne_CT ?? "", ValueObj = pomocne_CT, MinOccurs=0, MaxOccurs=1 });
			if (this.pomocne_MR != null) _n.Add(new obvaRel.Xsd.Node { Name = "pomocne_MR", Label = "Zobrazení pomocné - MR", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWW.htm" , Value = pomocne_MR ?? "", ValueObj = pomocne_MR, MinOccurs=0, MaxOccurs=1 });
			// Links the node back to this instance so a selected node leads to its source object.
			_n.ValueObj = this;
			return _n;
		}
		#endregion //Tree view
	}

}
