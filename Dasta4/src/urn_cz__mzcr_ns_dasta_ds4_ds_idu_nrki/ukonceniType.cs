/*
 * A data object for one XML element type whose content is seven optional attributes: a state
 * string, two nested dateTime objects, a Date and three integers. Deserialize reads and checks
 * those attributes from an XmlReaderEx and rejects any child content, and Serialize writes them
 * back. Validate applies the schema pattern and two-digit limits to the values. GetActions turns
 * the difference between two versions into document actions, and ProcessDocumentAction applies
 * such actions by path. CopyTo, Clone and ToNode walk the same fields, and every property setter
 * raises change notifications.
 */
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System;
using System.Diagnostics;
using System.Numerics;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using urn_cz__mzcr_ns_dasta_ds4_ds_idu = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
	/// <summary>
	/// Definice datového typu pro elementy: ukonceni.
	/// </summary>
	[FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ukonceniType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	[DataContract(Namespace=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki", Name=@"ukonceniType")]
    #pragma warning disable 0108
    public class ukonceniType: Object, INativeSerializable, IValidatable, IVersioned<ukonceniType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
		/// <summary>
		/// The parameterless constructor always runs InitDefaults, so a derived class that
		/// overrides it gets its defaults here as well.
		/// </summary>
		public ukonceniType()
        { 
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults. GetActions relies on this to get a blank baseline to
		/// diff against.
		/// </summary>
		public ukonceniType(bool initDefaults)
        { 
			if (initDefaults) InitDefaults();
		}
		
		#region INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Any exception from a PropertyChanged subscriber is written to Trace and swallowed, so
        /// the setter that called this still completes.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception x) {
				Trace.WriteLine(x.ToString());
			}
			// The cast to ITree reaches the interface's NotifyListener. The tree listener is told
			// about the change even when an event handler threw.
			ITree This = this;
			This.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
		#endregion

        #region Serialization

		/// <summary>
		/// Writes only attributes into an element the caller has already opened; SerializeAsElement
		/// supplies the start and end tags. The two dateTime values are written only when they are
		/// non-null. The scalar values go through XmlConvertAtomic.ToString and
		/// XmlUtil.WriteAttribute.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, stav, "stav", "");
// The nested dateTime objects format themselves through SerializeToString rather than through the
// atomic converter.
if (datum_prop_jip != null) XmlUtil.WriteAttribute(xw, datum_prop_jip.SerializeToString(), "datum_prop_jip", "");
if (datum_prop != null) XmlUtil.WriteAttribute(xw, datum_prop.SerializeToString(), "datum_prop", "");
XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(prop_kam), "prop_kam", "");
XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(datum_exitu), "datum_exitu", "");
XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(prim_pricina), "prim_pricina", "");
XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(duvod_exitu), "duvod_exitu", "");

		}
		
		/// <summary>
		/// The element is written under the type's own name and namespace, not under the name of
		/// the element that uses this type.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("ukonceniType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the start element. It checks every attribute first, then parses
		/// the known ones, then consumes the element including its end tag, so the reader ends on
		/// the node after it.
		/// </summary>
		public static ukonceniType Deserialize(XmlReaderEx xr) {
			// The set keys are namespace plus ":" plus local name. Unqualified attributes have an
			// empty namespace, so "stav" is looked up as ":stav".
			if (xr.MoveToFirstAttribute()) {
				var definedAttrs = new HashSet<string>() { ":stav", ":datum_prop_jip", ":datum_prop", ":prop_kam", ":datum_exitu", ":prim_pricina", ":duvod_exitu" };
				do {
					// Namespace declarations and xsi attributes are always allowed. Any other
					// unknown attribute is added to the reader's exception list and reading
					// continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !definedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2019 });

					}
				}
				while (xr.MoveToNextAttribute());
			}
			// Uses the constructor that runs InitDefaults. Attributes that are missing from the
			// XML leave the corresponding property at its default.
			var o = new ukonceniType();
			// Each attribute is parsed inside xr.Try together with the schema file and line it
			// belongs to. A value that fails to parse therefore does not stop the other attributes
			// from being read.
			if (xr.MoveToAttribute("stav", "")) xr.Try(() => { o.stav = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2020);
if (xr.MoveToAttribute("datum_prop_jip", "")) xr.Try(() => { o.datum_prop_jip = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr, null); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2025);
if (xr.MoveToAttribute("datum_prop", "")) xr.Try(() => { o.datum_prop = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr, null); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2030);
// The three integer attributes are parsed as BigInteger, so they have no size limit here. The
// two-digit limit is only checked later, in Validate.
if (xr.MoveToAttribute("prop_kam", "")) xr.Try(() => { o.prop_kam = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2035);
if (xr.MoveToAttribute("datum_exitu", "")) xr.Try(() => { o.datum_exitu = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2040);
if (xr.MoveToAttribute("prim_pricina", "")) xr.Try(() => { o.prim_pricina = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2045);
if (xr.MoveToAttribute("duvod_exitu", "")) xr.Try(() => { o.duvod_exitu = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2050);

			// Moves back from the attributes to the element itself, so that IsEmptyElement and
			// Depth refer to the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int xrElDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// The type allows no child content, so the first node after the start tag should
				// be its end tag.
				xr.Read();
				// Any other node is reported once. The loop then skips nodes until the depth
				// returns to the element's depth, which lands on its end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2019 });
                    while (xr.Read() && xr.Depth != xrElDepth);
				}
			} else {
				// A self-closing element has no end tag, so only the parsing start is signalled
				// before the shared Read below.
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag or the empty element, leaving the reader positioned for the
			// caller's next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Only inspects the current node and never moves the reader. It is true for an element
		/// whose local name and namespace both match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion

		#region Validate
		/// <summary>
		/// Rekurzivně dle schematu zvaliduje aktuální objekt.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived class calls this method with calledFromDerived true, so the context's
			// before and after hooks run once, around the whole object, rather than once per
			// level.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				ValidateStav(ctx, path);
	ValidateDatum_prop_jip(ctx, path);
	ValidateDatum_prop(ctx, path);
	ValidateProp_kam(ctx, path);
	ValidateDatum_exitu(ctx, path);
	ValidatePrim_pricina(ctx, path);
	ValidateDuvod_exitu(ctx, path);
			// Field violations are already recorded at this point. The context's own object-level
			// Validate call comes last.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
		/// <summary>
		/// A null stav is skipped because the attribute is optional. The pattern accepts exactly
		/// one character from 0 to 2: "1" passes, while "3" and "01" are violations.
		/// </summary>
		public void ValidateStav(ValidationContext ctx, string path = null) {
			if (stav != null) {
				if (!System.Text.RegularExpressions.Regex.IsMatch(stav ?? "", @"^([0-2])$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@stav]", "Pattern", @"@""^([0-2])$""", stav, stav) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2020 });
			}
		}
		public void ValidateDatum_prop_jip(ValidationContext ctx, string path = null) {
			if (datum_prop_jip != null) datum_prop_jip.Validate(ctx, path+"[@datum_prop_jip]", true, false);
		}
		public void ValidateDatum_prop(ValidationContext ctx, string path = null) {
			if (datum_prop != null) datum_prop.Validate(ctx, path+"[@datum_prop]", true, false);
		}
		/// <summary>
		/// The digit count strips every non-digit from the decimal text, so a minus sign does not
		/// count. For example, 99 has 2 digits and passes, while -123 becomes "123", has 3 digits
		/// and is recorded as a TotalDigits violation.
		/// </summary>
		public void ValidateProp_kam(ValidationContext ctx, string path = null) {
			if (prop_kam != null) {
				if (System.Text.RegularExpressions.Regex.Replace(prop_kam.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@prop_kam]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(prop_kam.ToString(), @"\D", string.Empty).Length, prop_kam) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2035 });
			}
		}
		/// <summary>
		/// Performs no checks, so any Date value passes validation.
		/// </summary>
		public void ValidateDatum_exitu(ValidationContext ctx, string path = null) {
		}
		public void ValidatePrim_pricina(ValidationContext ctx, string path = null) {
			if (prim_pricina != null) {
				if (System.Text.RegularExpressions.Regex.Replace(prim_pricina.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@prim_pricina]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(prim_pricina.ToString(), @"\D", string.Empty).Length, prim_pricina) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2045 });
			}
		}
		public void ValidateDuvod_exitu(ValidationContext ctx, string path = null) {
			if (duvod_exitu != null) {
				if (System.Text.RegularExpressions.Regex.Replace(duvod_exitu.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@duvod_exitu]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(duvod_exitu.ToString(), @"\D", string.Empty).Length, duvod_exitu) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2050 });
			}
		}
		#endregion

	#region Hierarchy

	#region Block
    /// <summary>
    /// Současný manager objektu ve verzování
    /// </summary>
	[NotMapped]
	[XmlIgnore]
    public https___ezprava_net_xsd.BlockType Block {get; set;}
	#endregion

	#region AccessControlPrev
	
	/// <summary>
	/// Backing field for AccessControlPrev, created on first read. The getter therefore never
	/// returns null. AccessControl below follows the same pattern.
	/// </summary>
	private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	/// <summary>
    /// Kontrolní skupina minulé verze objektu
    /// </summary>
	[NotMapped]
	[XmlIgnore]
	public https___ezprava_net_xsd.AccessControl AccessControlPrev {get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }}

	#endregion

	#region AccessControl
	
	private https___ezprava_net_xsd.AccessControl _AccessControl;
	/// <summary>
    /// Kontrolní skupina - určuje, kdo smí komu posílat/číst data
    /// </summary>
	[NotMapped]
	[XmlIgnore]
	public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }}
	#endregion
	#endregion
	  /// <summary>
	  /// Empty here. It exists as a virtual hook for the constructors to call.
	  /// </summary>
	  public virtual void InitDefaults() {
  	}
   

		#region Hierarchy
		#region ProcessActions
		/// <summary>
		/// Dispatches on action.Path by prefix and then by exact match. A path that matches no
		/// branch is ignored without error.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
			// A null path becomes empty, and an empty path matches none of the branches.
			string path = action.Path ?? "";
			if (path == "stav") {
				stav = action.Value._choice_0.StringValue;
			} else if (path.StartsWith("d")) {
if (path.StartsWith("datum_")) {
// This prefix covers both "datum_prop" and "datum_prop_jip", so the exact comparisons below tell
// them apart. For example, "datum_prop_jip" fails the first equality test and then matches the
// second.
if (path.StartsWith("datum_prop")) {
// The nested dateTime fields accept delete, set or update. Any other ActionKind throws. An update
// applies the action's child blocks to the existing object.
if (path == "datum_prop") {
if (action.ActionKind == "delete") datum_prop = null;
else if (action.ActionKind == "set") datum_prop = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(action);
else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(action.ChildBlocks, datum_prop); else throw new Exception("Invalid action kind: "+action.ActionKind);
} else if (path == "datum_prop_jip") {
if (action.ActionKind == "delete") datum_prop_jip = null;
else if (action.ActionKind == "set") datum_prop_jip = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(action);
else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(action.ChildBlocks, datum_prop_jip); else throw new Exception("Invalid action kind: "+action.ActionKind);
}
} else if (path == "datum_exitu") {
// The scalar branches take the value from the action's first choice and do not inspect ActionKind.
datum_exitu = action.Value._choice_0.DateValue;
}
} else if (path == "duvod_exitu") {
duvod_exitu = action.Value._choice_0.IntegerValue;
}
} else if (path.StartsWith("pr")) {
if (path == "prop_kam") {
prop_kam = action.Value._choice_0.IntegerValue;
} else if (path == "prim_pricina") {
prim_pricina = action.Value._choice_0.IntegerValue;
}

			}
		}

		
		#endregion
		#region IVersioned
		
		/// <summary>
		/// Entry point for the untyped IVersioned interface. A newVersion that is not a
		/// ukonceniType makes the cast throw.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (ukonceniType)newVersion);
		}
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ukonceniType newVersion) {
			List<https___ezprava_net_xsd.DocumentAction> actions = new List<https___ezprava_net_xsd.DocumentAction>();
			ukonceniType oldVersion = this;
			
			// With no newer version, this object is treated as newly created: a create action is
			// emitted, followed by updates from a blank instance to this one for every field that
			// is set.
			if (newVersion == null) {
				oldVersion = new ukonceniType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if (oldVersion.stav != newVersion.stav) actions.AddUpdate("stav", oldVersion.stav, newVersion.stav);
// Nested objects go to AddObjectUpdate whenever either side is non-null, and it decides what to
// emit. When both sides are null, nothing is emitted.
if (oldVersion.datum_prop_jip != null || newVersion.datum_prop_jip  != null) actions.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(ctx, "datum_prop_jip", oldVersion.datum_prop_jip, newVersion.datum_prop_jip);
if (oldVersion.datum_prop != null || newVersion.datum_prop  != null) actions.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(ctx, "datum_prop", oldVersion.datum_prop, newVersion.datum_prop);
// Scalars are compared by value through the lifted nullable operators. A change from null to a
// value, or from a value to null, also produces an update.
if (oldVersion.prop_kam != newVersion.prop_kam) actions.AddUpdate("prop_kam", oldVersion.prop_kam, newVersion.prop_kam);
if (oldVersion.datum_exitu != newVersion.datum_exitu) actions.AddUpdate("datum_exitu", oldVersion.datum_exitu, newVersion.datum_exitu);
if (oldVersion.prim_pricina != newVersion.prim_pricina) actions.AddUpdate("prim_pricina", oldVersion.prim_pricina, newVersion.prim_pricina);
if (oldVersion.duvod_exitu != newVersion.duvod_exitu) actions.AddUpdate("duvod_exitu", oldVersion.duvod_exitu, newVersion.duvod_exitu);

			return actions;
		}
		#endregion
		#endregion

		

		#region INativeSerializable

		#endregion
		


		#pragma warning restore 114

		#region Properties
		
        protected string _stav;
		[XmlAttribute(AttributeName="stav")]
		[FieldAttribute(Label=@"stav",
			Description=@"Stav pacienta při propuštění ze zdravotnického zařízení (hodnoty 0 - živ, 2 - mrtev)",
			Pattern=@"^([0-2])$",
			Optional=true,
			NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ukonceniType:stav",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = @"stav")]
		public string stav { 
			  
			get { return _stav; }
			// The setter writes and notifies only when the value actually changes. Assigning the
			// same value raises no events.
			set {
				if (value != _stav) {
					_stav = value;
					NotifyPropertyChanged("stav");
				}
			}
		}
        
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime _datum_prop_jip;
		[FieldAttribute(Label=@"datum_prop_jip",
			Description=@"Datum a čas propuštění z JIP (pouze pro typ vžkonu 4, 5 a 6)",
			Optional=true,
			NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ukonceniType:datum_prop_jip",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = @"datum_prop_jip")]
		[XmlAttribute(AttributeName="datum_prop_jip")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime datum_prop_jip { 
			  
			get { return _datum_prop_jip; }
			set {
				if (value != _datum_prop_jip) {
					_datum_prop_jip = value;
					// The new child gets this object as its __Parent. Clearing the property to
					// null does not touch the previous child.
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("datum_prop_jip");
				}
			}
		}
        
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime _datum_prop;
		[DataMember(Name = @"datum_prop")]
		[FieldAttribute(Label=@"datum_prop",
			Description=@"Datum a čas propuštění (exitu) ze zdravotnického zařízení (pouze pro typ výkonu 4, 5 a 6)",
			Optional=true,
			NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ukonceniType:datum_prop",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[XmlAttribute(AttributeName="datum_prop")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime datum_prop { 
			  
			get { return _datum_prop; }
			set {
				if (value != _datum_prop) {
					_datum_prop = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("datum_prop");
				}
			}
		}
        
		protected System.Numerics.BigInteger? _prop_kam;
		[FieldAttribute(Label=@"prop_kam",
			Description=@"Propuštěn kam, dle číselníku ",
			TotalDigits=2,
			Optional=true,
			NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ukonceniType:prop_kam",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = @"prop_kam")]
		public System.Numerics.BigInteger? prop_kam { 
			  
			get { return _prop_kam; }
			set {
				if (value != _prop_kam) {
					_prop_kam = value;
					NotifyPropertyChanged("prop_kam");
				}
			}
		}
        
		protected obvaRel.Xsd.AtomicTypes.Date? _datum_exitu;
		[FieldAttribute(Label=@"datum_exitu",
			Description=@"Datum exitu (pouze pro typ výkonu 4, 5 a 6)",
			Optional=true,
			NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ukonceniType:datum_exitu",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = @"datum_exitu")]
		public obvaRel.Xsd.AtomicTypes.Date? datum_exitu { 
			  
			get { return _datum_exitu; }
			set {
				if (value != _datum_exitu) {
					_datum_exitu = value;
					NotifyPropertyChanged("datum_exitu");
				}
			}
		}
        
		protected System.Numerics.BigInteger? _prim_pricina;
		[DataMember(Name = @"prim_pricina")]
		[FieldAttribute(Label=@"prim_pricina",
			Description=@"Primární příčina exitu, dle číselníku ",
			TotalDigits=2,
			Optional=true,
			NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ukonceniType:prim_pricina",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		public System.Numerics.BigInteger? prim_pricina { 
			  
			get { return _prim_pricina; }
			set {
				if (value != _prim_pricina) {
					_prim_pricina = value;
					NotifyPropertyChanged("prim_pricina");
				}
			}
		}
        
		protected System.Numerics.BigInteger? _duvod_exitu;
		[FieldAttribute(Label=@"duvod_exitu",
			Description=@"Důvod úmrtí, dle číselníku ",
			TotalDigits=2,
			Optional=true,
			NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ukonceniType:duvod_exitu",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name = @"duvod_exitu")]
		public System.Numerics.BigInteger? duvod_exitu { 
			  
			get { return _duvod_exitu; }
			set {
				if (value != _duvod_exitu) {
					_duvod_exitu = value;
					NotifyPropertyChanged("duvod_exitu");
				}
			}
		}
		
		
		#pragma warning restore 109
		
		[FieldAttribute(Required=true, Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ukonceniType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name = @"__Parent")]
		public object __Parent { get; set; }
		#endregion

		#region Serialization

		#endregion

		#region CopyTo
		/// <summary>
		/// The first call for a given dest registers it in ctx.DestInstances. A repeated call
		/// returns dest at once, so shared or cyclic references are copied only once.
		/// </summary>
		public ukonceniType CopyTo(ukonceniType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
// Nested dateTime values are copied into the instance that ctx.GetInstance returns for the source
// object. Null sources clear the destination.
if (datum_prop_jip != null) dest.datum_prop_jip = datum_prop_jip.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(datum_prop_jip), ctx); else dest.datum_prop_jip = null;
if (datum_prop != null) dest.datum_prop = datum_prop.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(datum_prop), ctx); else dest.datum_prop = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Every Clone uses a fresh MappingContext, so no instances are shared with any earlier
		/// copy.
		/// </summary>
		public object Clone() {
			return CopyTo(new ukonceniType(), new MappingContext());
        }
		/// <summary>
		/// Copies only the scalar fields by assignment. It does not register dest in a context and
		/// does not touch the nested dateTime objects.
		/// </summary>
		public ukonceniType CopyToAtomic(ukonceniType dest) {
			dest.stav = stav;
dest.prop_kam = prop_kam;
dest.datum_exitu = datum_exitu;
dest.prim_pricina = prim_pricina;
dest.duvod_exitu = duvod_exitu;

			return dest;
		}
		#endregion
		
        public override string ToString() {
            // Null or empty fields are dropped before joining. For example, stav "0" with prop_kam
            // 3 and nothing else set gives "0, 3".
            return string.Join(", ", new string[] { stav ?? "", datum_prop_jip+"", datum_prop+"", prop_kam+"", datum_exitu+"", prim_pricina+"", duvod_exitu+"" }.Where(o => o != ""));
        }
		
		
		/// <summary>
		/// Builds a Node tree with one child per non-null field, each marked as occurring zero or
		/// one time. The two nested dateTime objects become subtrees.
		/// </summary>
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			 if (_n == null) {_n = new Node() {Name="ukonceniType"}; }
				// If this object already has a node in ctx, the existing node's children are
				// copied into _n instead of being built again. This keeps shared references from
				// being expanded twice.
				if (ctx.TryGetNode(this, out var typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n;}
				// The node is registered before the children are built, so a nested object that
				// refers back to this one finds it instead of recursing.
				ctx.AddNode(this, _n);
			if (stav != null) _n.Add(new Node() { Name="stav", Label=@"stav", Description=@"Stav pacienta při propuštění ze zdravotnického zařízení (hodnoty 0 - živ, 2 - mrtev)", Value=stav ?? "", ValueObj=stav, MinOccurs=0, MaxOccurs=1});
// The same ctx is passed to the child's ToNode, so instance sharing is tracked across the whole
// tree.
if (datum_prop_jip != null) _n.Add(((ITree)datum_prop_jip).ToNode(new Node() { Name="datum_prop_jip", Label=@"datum_prop_jip", Description=@"Datum a čas propuštění z JIP (pouze pro typ vžkonu 4, 5 a 6)", ValueObj=datum_prop_jip, MinOccurs=0, MaxOccurs=1}, ctx));
if (datum_prop != null) _n.Add(((ITree)datum_prop).ToNode(new Node() { Name="datum_prop", Label=@"datum_prop", Description=@"Datum a čas propuštění (exitu) ze zdravotnického zařízení (pouze pro typ výkonu 4, 5 a 6)", ValueObj=datum_prop, MinOccurs=0, MaxOccurs=1}, ctx));
if (prop_kam != null) _n.Add(new Node() { Name="prop_kam", Label=@"prop_kam", Description=@"Propuštěn kam, dle číselníku", Value=prop_kam+"", ValueObj=prop_kam, MinOccurs=0, MaxOccurs=1});
if (datum_exitu != null) _n.Add(new Node() { Name="datum_exitu", Label=@"datum_exitu", Description=@"Datum exitu (pouze pro typ výkonu 4, 5 a 6)", Value=datum_exitu+"", ValueObj=datum_exitu, MinOccurs=0, MaxOccurs=1});
if (prim_pricina != null) _n.Add(new Node() { Name="prim_pricina", Label=@"prim_pricina", Description=@"Primární příčina exitu, dle číselníku", Value=prim_pricina+"", ValueObj=prim_pricina, MinOccurs=0, MaxOccurs=1});
if (duvod_exitu != null) _n.Add(new Node() { Name="duvod_exitu", Label=@"duvod_exitu", Description=@"Důvod úmrtí, dle číselníku", Value=duvod_exitu+"", ValueObj=duvod_exitu, MinOccurs=0, MaxOccurs=1});

			
			// The node's ValueObj is set to the object itself, so code walking the tree can get
			// back from the node to this instance.
			_n.ValueObj = this;
			return _n;
		}
      }
}
