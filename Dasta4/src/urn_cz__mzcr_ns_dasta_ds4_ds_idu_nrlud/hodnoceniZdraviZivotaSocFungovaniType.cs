/*
 * Holds six required string codes, each stored as an unqualified XML attribute, and moves them
 * between XML, validation, change-action lists, copies and a display tree. Deserialize reads the
 * attributes from an XmlReaderEx and records unknown attributes or any child content as exceptions
 * on the reader instead of stopping. Serialize writes the attributes back, and SerializeAsElement
 * wraps them in the type's own element. Validate checks each code for presence and a length of 1
 * to 10, adding violations to a context rather than throwing. Every property setter raises
 * PropertyChanged only on a real change, and GetActions diffs two instances into per-field updates
 * that ProcessDocumentAction can apply by path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Runtime.Serialization.Json;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud
{
	/// <summary>
	/// The node URI and the DataContract name and namespace identify the schema type this class
	/// maps to, and SerializeAsElement writes the same name and namespace.
	/// </summary>
	[obvaRel.Util.FieldAttribute(Description = "Jaká je situace klienta v následujících oblastech. Vstupně výstupní dotazník pro léčené osoby. Školní hodnocení 1-5, 0 = neznámo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hodnoceniZdraviZivotaSocFungovaniType")]
	[System.Runtime.Serialization.DataContractAttribute(Name="hodnoceniZdraviZivotaSocFungovaniType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")]
	public class hodnoceniZdraviZivotaSocFungovaniType : INativeSerializable, IValidatable, IVersioned<hodnoceniZdraviZivotaSocFungovaniType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// InitDefaults is empty here but virtual, so a subclass can set starting values that every
		/// default-constructed instance gets, including those built by Deserialize and Clone.
		/// </summary>
		public hodnoceniZdraviZivotaSocFungovaniType() { InitDefaults(); }
		/// <summary>
		/// Passing false skips InitDefaults, and GetActions relies on this to build a blank
		/// baseline whose six codes are all null.
		/// </summary>
		public hodnoceniZdraviZivotaSocFungovaniType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Called by every property setter with the property name passed explicitly;
		/// CallerMemberName only fills the name when it is omitted.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try {
				// Copying the delegate to a local keeps a subscriber that detaches between the
				// null check and the call from causing a null invocation.
				var h = PropertyChanged;
				if (h != null)
					h(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e) {
				// A throwing subscriber is only traced, so one faulty handler cannot abort the
				// setter that raised the event.
				Trace.WriteLine(e.ToString());
			}
			// This runs outside the try, so the listener is notified even when an event handler
			// threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the six attributes, with an empty namespace, onto the element the writer
		/// currently has open. The caller must already have started that element, as
		/// SerializeAsElement does, or the attributes have nowhere to go.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, psych_zdrav_skol_hodn_kod, "psych_zdrav_skol_hodn_kod", "");
			XmlUtil.WriteAttribute(xw, fyzi_zdrav_skol_hodn_kod, "fyzi_zdrav_skol_hodn_kod", "");
			XmlUtil.WriteAttribute(xw, soci_situ_skoln_hodn_kod, "soci_situ_skoln_hodn_kod", "");
			XmlUtil.WriteAttribute(xw, rodin_situ_skoln_hodn_kod, "rodin_situ_skoln_hodn_kod", "");
			XmlUtil.WriteAttribute(xw, konfl_se_zakon_skoln_hodn_kod, "konfl_se_zakon_skoln_hodn_kod", "");
			XmlUtil.WriteAttribute(xw, kval_zivo_skoln_hodn_kod, "kval_zivo_skoln_hodn_kod", "");
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Because the name and namespace match the DataContract values, the output can be
			// recognised by CanDeserialize with the same pair and read back by Deserialize.
			xw.WriteStartElement("hodnoceniZdraviZivotaSocFungovaniType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the start tag of this element. On return the reader has moved past
		/// the element, whether that is an empty tag or an end tag.
		/// </summary>
		public static hodnoceniZdraviZivotaSocFungovaniType Deserialize(XmlReaderEx xr)
		{
			// Keys are the namespace, a colon and the local name. The six attributes have no
			// namespace, so each key starts with a bare colon; psych_zdrav_skol_hodn_kod arrives
			// as ':psych_zdrav_skol_hodn_kod'.
			var allAttributeNames = new HashSet<string> {":psych_zdrav_skol_hodn_kod", ":fyzi_zdrav_skol_hodn_kod", ":soci_situ_skoln_hodn_kod", ":rodin_situ_skoln_hodn_kod", ":konfl_se_zakon_skoln_hodn_kod", ":kval_zivo_skoln_hodn_kod"};
			if (xr.MoveToFirstAttribute())
				do {
					// Namespace declarations and xsi attributes pass through. Any other attribute
					// not in the set is recorded as an exception on the reader, and the loop goes
					// on to the remaining attributes.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allAttributeNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 219});
				} while(xr.MoveToNextAttribute());
			// The public constructor runs InitDefaults before any attribute is read, so the values
			// read below override any defaults.
			var o = new hodnoceniZdraviZivotaSocFungovaniType();
			// An absent attribute leaves its property null, and Validate later reports that as
			// Required; each read is passed to xr.Try together with a schema reference.
			if (xr.MoveToAttribute("psych_zdrav_skol_hodn_kod", "")) xr.Try(() => o.psych_zdrav_skol_hodn_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 223);
			if (xr.MoveToAttribute("fyzi_zdrav_skol_hodn_kod", "")) xr.Try(() => o.fyzi_zdrav_skol_hodn_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 229);
			if (xr.MoveToAttribute("soci_situ_skoln_hodn_kod", "")) xr.Try(() => o.soci_situ_skoln_hodn_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 235);
			if (xr.MoveToAttribute("rodin_situ_skoln_hodn_kod", "")) xr.Try(() => o.rodin_situ_skoln_hodn_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 241);
			if (xr.MoveToAttribute("konfl_se_zakon_skoln_hodn_kod", "")) xr.Try(() => o.konfl_se_zakon_skoln_hodn_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 247);
			if (xr.MoveToAttribute("kval_zivo_skoln_hodn_kod", "")) xr.Try(() => o.kval_zivo_skoln_hodn_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 253);
			// Returns the reader from the attributes to the element node, so IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag, used below to skip forward to the matching end tag,
				// which sits at the same depth.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				// This type has no child content, so for valid input the very next node is the end
				// tag.
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement) {
					// Child elements or text are reported once, then the loop reads past all of
					// them until depth returns to d, which leaves the reader on the end tag.
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 219});
					while (xr.Read() && xr.Depth != d);
				}
			} else
				xr.ObjectParsingStart(o);
			// Steps past the end tag or the empty element, so the caller continues with whatever
			// follows this element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Lets a caller test the current node before calling Deserialize. It matches only a start
		/// element with the exact local name and namespace, and it does not move the reader.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// Runs the six field checks in declaration order and adds violations to ctx. The before
		/// and after hooks fire only when calledFromDerived is false, so a subclass can wrap these
		/// checks in its own hooks without them firing twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidatePsych_zdrav_skol_hodn_kod(ctx, path);
			ValidateFyzi_zdrav_skol_hodn_kod(ctx, path);
			ValidateSoci_situ_skoln_hodn_kod(ctx, path);
			ValidateRodin_situ_skoln_hodn_kod(ctx, path);
			ValidateKonfl_se_zakon_skoln_hodn_kod(ctx, path);
			ValidateKval_zivo_skoln_hodn_kod(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		public void ValidatePsych_zdrav_skol_hodn_kod(ValidationContext ctx, string path = null)
		{
			if (psych_zdrav_skol_hodn_kod != null)
			{
				if(psych_zdrav_skol_hodn_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@psych_zdrav_skol_hodn_kod]", "MinLength", "1", psych_zdrav_skol_hodn_kod.Length, psych_zdrav_skol_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 223});
				if(psych_zdrav_skol_hodn_kod.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "[@psych_zdrav_skol_hodn_kod]", "MaxLength", "10", psych_zdrav_skol_hodn_kod.Length, psych_zdrav_skol_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 223});
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@psych_zdrav_skol_hodn_kod]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 223});
		}
		/// <summary>
		/// Same rules as ValidatePsych_zdrav_skol_hodn_kod: null gives Required, otherwise the
		/// length must be 1 to 10.
		/// </summary>
		public void ValidateFyzi_zdrav_skol_hodn_kod(ValidationContext ctx, string path = null)
		{
			if (fyzi_zdrav_skol_hodn_kod != null)
			{
				if(fyzi_zdrav_skol_hodn_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@fyzi_zdrav_skol_hodn_kod]", "MinLength", "1", fyzi_zdrav_skol_hodn_kod.Length, fyzi_zdrav_skol_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 229});
				if(fyzi_zdrav_skol_hodn_kod.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "[@fyzi_zdrav_skol_hodn_kod]", "MaxLength", "10", fyzi_zdrav_skol_hodn_kod.Length, fyzi_zdrav_skol_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 229});
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@fyzi_zdrav_skol_hodn_kod]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 229});
		}
		/// <summary>
		/// Same null and length rules as the other code checks, reported under its own attribute
		/// path.
		/// </summary>
		public void ValidateSoci_situ_skoln_hodn_kod(ValidationContext ctx, string path = null)
		{
			if (soci_situ_skoln_hodn_kod != null)
			{
				if(soci_situ_skoln_hodn_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@soci_situ_skoln_hodn_kod]", "MinLength", "1", soci_situ_skoln_hodn_kod.Length, soci_situ_skoln_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 235});
				if(soci_situ_skoln_hodn_kod.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "[@soci_situ_skoln_hodn_kod]", "MaxLength", "10", soci_situ_skoln_hodn_kod.Length, soci_situ_skoln_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 235});
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@soci_situ_skoln_hodn_kod]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 235});
		}
		/// <summary>
		/// Same null and length rules as the other code checks, reported under its own attribute
		/// path.
		/// </summary>
		public void ValidateRodin_situ_skoln_hodn_kod(ValidationContext ctx, string path = null)
		{
			if (rodin_situ_skoln_hodn_kod != null)
			{
				if(rodin_situ_skoln_hodn_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@rodin_situ_skoln_hodn_kod]", "MinLength", "1", rodin_situ_skoln_hodn_kod.Length, rodin_situ_skoln_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 241});
				if(rodin_situ_skoln_hodn_kod.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "[@rodin_situ_skoln_hodn_kod]", "MaxLength", "10", rodin_situ_skoln_hodn_kod.Length, rodin_situ_skoln_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 241});
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@rodin_situ_skoln_hodn_kod]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 241});
		}
		/// <summary>
		/// Same null and length rules as the other code checks, reported under its own attribute
		/// path.
		/// </summary>
		public void ValidateKonfl_se_zakon_skoln_hodn_kod(ValidationContext ctx, string path = null)
		{
			if (konfl_se_zakon_skoln_hodn_kod != null)
			{
				if(konfl_se_zakon_skoln_hodn_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@konfl_se_zakon_skoln_hodn_kod]", "MinLength", "1", konfl_se_zakon_skoln_hodn_kod.Length, konfl_se_zakon_skoln_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 247});
				if(konfl_se_zakon_skoln_hodn_kod.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "[@konfl_se_zakon_skoln_hodn_kod]", "MaxLength", "10", konfl_se_zakon_skoln_hodn_kod.Length, konfl_se_zakon_skoln_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 247});
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@konfl_se_zakon_skoln_hodn_kod]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 247});
		}
		/// <summary>
		/// Same null and length rules as the other code checks, reported under its own attribute
		/// path.
		/// </summary>
		public void ValidateKval_zivo_skoln_hodn_kod(ValidationContext ctx, string path = null)
		{
			if (kval_zivo_skoln_hodn_kod != null)
			{
				if(kval_zivo_skoln_hodn_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@kval_zivo_skoln_hodn_kod]", "MinLength", "1", kval_zivo_skoln_hodn_kod.Length, kval_zivo_skoln_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 253});
				if(kval_zivo_skoln_hodn_kod.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "[@kval_zivo_skoln_hodn_kod]", "MaxLength", "10", kval_zivo_skoln_hodn_kod.Length, kval_zivo_skoln_hodn_kod) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 253});
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@kval_zivo_skoln_hodn_kod]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 253});
		}
		/// <summary>
		/// Its attributes exclude it from XML serialization and entity mapping, and CopyToAtomic
		/// does not copy it.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set;	}

		/// <summary>
		/// Created lazily on the first read of AccessControl, so that getter never returns null and
		/// offers no setter.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); } }

		/// <summary>
		/// A separate lazily created instance, distinct from AccessControl, that is likewise never
		/// null when read.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }

		/// <summary>
		/// Applies one action by matching its Path against a property name, with a null path
		/// treated as empty. A path matching none of the cases changes nothing. Values are taken
		/// from action.Value._choice_0.StringValue and assigned through the setters, so each real
		/// change raises PropertyChanged.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
			switch (action.Path ?? "") {
				case "psych_zdrav_skol_hodn_kod": psych_zdrav_skol_hodn_kod = action.Value._choice_0.StringValue; break;
				case "fyzi_zdrav_skol_hodn_kod": fyzi_zdrav_skol_hodn_kod = action.Value._choice_0.StringValue; break;
				case "soci_situ_skoln_hodn_kod": soci_situ_skoln_hodn_kod = action.Value._choice_0.StringValue; break;
				case "rodin_situ_skoln_hodn_kod": rodin_situ_skoln_hodn_kod = action.Value._choice_0.StringValue; break;
				case "konfl_se_zakon_skoln_hodn_kod": konfl_se_zakon_skoln_hodn_kod = action.Value._choice_0.StringValue; break;
				case "kval_zivo_skoln_hodn_kod": kval_zivo_skoln_hodn_kod = action.Value._choice_0.StringValue; break;
			}
		}
		/// <summary>
		/// newVersion must be null or this type, because it is cast directly to the typed overload.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (hodnoceniZdraviZivotaSocFungovaniType) newVersion); }
		/// <summary>
		/// Treats this instance as the old version and adds one update per differing property, in
		/// declaration order. Equal values, including both null, add nothing.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, hodnoceniZdraviZivotaSocFungovaniType newVersion) {
			var ret = new List<https___ezprava_net_xsd.DocumentAction>();
			hodnoceniZdraviZivotaSocFungovaniType oldVersion = this;
			// A null newVersion means this instance is new. A create action is added first, then a
			// blank instance is diffed against this, so each non-null code becomes an update from
			// null. With only psych_zdrav_skol_hodn_kod set to '2', the result is the create
			// action followed by one update for that field.
			if (newVersion == null)
			{
				oldVersion = new hodnoceniZdraviZivotaSocFungovaniType(false);
				newVersion = this;
				ret.AddCreateAction(this);
				ret.AddRange(oldVersion.GetActions(ctx, newVersion));
				return ret;
			}
			// String != compares by value, so equal text held in different string objects is not
			// reported as an update.
			if (oldVersion.psych_zdrav_skol_hodn_kod != newVersion.psych_zdrav_skol_hodn_kod)
				ret.AddUpdate("psych_zdrav_skol_hodn_kod", oldVersion.psych_zdrav_skol_hodn_kod, newVersion.psych_zdrav_skol_hodn_kod);
			if (oldVersion.fyzi_zdrav_skol_hodn_kod != newVersion.fyzi_zdrav_skol_hodn_kod)
				ret.AddUpdate("fyzi_zdrav_skol_hodn_kod", oldVersion.fyzi_zdrav_skol_hodn_kod, newVersion.fyzi_zdrav_skol_hodn_kod);
			if (oldVersion.soci_situ_skoln_hodn_kod != newVersion.soci_situ_skoln_hodn_kod)
				ret.AddUpdate("soci_situ_skoln_hodn_kod", oldVersion.soci_situ_skoln_hodn_kod, newVersion.soci_situ_skoln_hodn_kod);
			if (oldVersion.rodin_situ_skoln_hodn_kod != newVersion.rodin_situ_skoln_hodn_kod)
				ret.AddUpdate("rodin_situ_skoln_hodn_kod", oldVersion.rodin_situ_skoln_hodn_kod, newVersion.rodin_situ_skoln_hodn_kod);
			if (oldVersion.konfl_se_zakon_skoln_hodn_kod != newVersion.konfl_se_zakon_skoln_hodn_kod)
				ret.AddUpdate("konfl_se_zakon_skoln_hodn_kod", oldVersion.konfl_se_zakon_skoln_hodn_kod, newVersion.konfl_se_zakon_skoln_hodn_kod);
			if (oldVersion.kval_zivo_skoln_hodn_kod != newVersion.kval_zivo_skoln_hodn_kod)
				ret.AddUpdate("kval_zivo_skoln_hodn_kod", oldVersion.kval_zivo_skoln_hodn_kod, newVersion.kval_zivo_skoln_hodn_kod);
			return ret;
		}

		/// <summary>
		/// Protected, so a subclass can write the field directly and bypass change notification.
		/// </summary>
		protected string _psych_zdrav_skol_hodn_kod;
		/// <summary>
		/// These attributes bind the property to an XML attribute and data member of the same name
		/// and declare the 1 to 10 length limits. ValidatePsych_zdrav_skol_hodn_kod enforces those
		/// limits in code.
		/// </summary>
		[MaxLength(10)]
		[FieldAttribute(MaxLength = 10, MinLength = 1, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", Label = "psych_zdrav_skol_hodn_kod", Description = "Psychické zdraví SkolniHodnoceni ", Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hodnoceniZdraviZivotaSocFungovaniType:psych_zdrav_skol_hodn_kod")]
		[DataMember(Name="psych_zdrav_skol_hodn_kod")]
		[XmlAttribute(AttributeName = "psych_zdrav_skol_hodn_kod")]
		public string psych_zdrav_skol_hodn_kod
		{
			get { return _psych_zdrav_skol_hodn_kod; }
			// Compares before storing, so assigning the same text again, for example through
			// CopyToAtomic, raises no PropertyChanged.
			set { if (value != _psych_zdrav_skol_hodn_kod) { _psych_zdrav_skol_hodn_kod = value; NotifyPropertyChanged("psych_zdrav_skol_hodn_kod"); } }
		}

		protected string _fyzi_zdrav_skol_hodn_kod;
		[MaxLength(10)]
		[FieldAttribute(MaxLength = 10, MinLength = 1, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", Label = "fyzi_zdrav_skol_hodn_kod", Description = "Fyzické zdraví SkolniHodnoceni ", Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hodnoceniZdraviZivotaSocFungovaniType:fyzi_zdrav_skol_hodn_kod")]
		[DataMember(Name="fyzi_zdrav_skol_hodn_kod")]
		[XmlAttribute(AttributeName = "fyzi_zdrav_skol_hodn_kod")]
		public string fyzi_zdrav_skol_hodn_kod
		{
			get { return _fyzi_zdrav_skol_hodn_kod; }
			// Same compare-then-notify pattern as the other setters.
			set { if (value != _fyzi_zdrav_skol_hodn_kod) { _fyzi_zdrav_skol_hodn_kod = value; NotifyPropertyChanged("fyzi_zdrav_skol_hodn_kod"); } }
		}

		protected string _soci_situ_skoln_hodn_kod;
		[MaxLength(10)]
		[FieldAttribute(MaxLength = 10, MinLength = 1, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", Label = "soci_situ_skoln_hodn_kod", Description = "Sociální fungování SkolniHodnoceni ", Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hodnoceniZdraviZivotaSocFungovaniType:soci_situ_skoln_hodn_kod")]
		[DataMember(Name="soci_situ_skoln_hodn_kod")]
		[XmlAttribute(AttributeName = "soci_situ_skoln_hodn_kod")]
		public string soci_situ_skoln_hodn_kod
		{
			get { return _soci_situ_skoln_hodn_kod; }
			// Same compare-then-notify pattern as the other setters.
			set { if (value != _soci_situ_skoln_hodn_kod) { _soci_situ_skoln_hodn_kod = value; NotifyPropertyChanged("soci_situ_skoln_hodn_kod"); } }
		}

		protected string _rodin_situ_skoln_hodn_kod;
		[MaxLength(10)]
		[FieldAttribute(MaxLength = 10, MinLength = 1, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", Label = "rodin_situ_skoln_hodn_kod", Description = "Vztahy s blízkými SkolniHodnoceni ", Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hodnoceniZdraviZivotaSocFungovaniType:rodin_situ_skoln_hodn_kod")]
		[DataMember(Name="rodin_situ_skoln_hodn_kod")]
		[XmlAttribute(AttributeName = "rodin_situ_skoln_hodn_kod")]
		public string rodin_situ_skoln_hodn_kod
		{
			get { return _rodin_situ_skoln_hodn_kod; }
			// Same compare-then-notify pattern as the other setters.
			set { if (value != _rodin_situ_skoln_hodn_kod) { _rodin_situ_skoln_hodn_kod = value; NotifyPropertyChanged("rodin_situ_skoln_hodn_kod"); } }
		}

		protected string _konfl_se_zakon_skoln_hodn_kod;
		[MaxLength(10)]
		[FieldAttribute(MaxLength = 10, MinLength = 1, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", Label = "konfl_se_zakon_skoln_hodn_kod", Description = "Konflikt se zákonem SkolniHodnoceni ", Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hodnoceniZdraviZivotaSocFungovaniType:konfl_se_zakon_skoln_hodn_kod")]
		[DataMember(Name="konfl_se_zakon_skoln_hodn_kod")]
		[XmlAttribute(AttributeName = "konfl_se_zakon_skoln_hodn_kod")]
		public string konfl_se_zakon_skoln_hodn_kod
		{
			get { return _konfl_se_zakon_skoln_hodn_kod; }
			// Same compare-then-notify pattern as the other setters.
			set { if (value != _konfl_se_zakon_skoln_hodn_kod) { _konfl_se_zakon_skoln_hodn_kod = value; NotifyPropertyChanged("konfl_se_zakon_skoln_hodn_kod"); } }
		}

		protected string _kval_zivo_skoln_hodn_kod;
		[MaxLength(10)]
		[FieldAttribute(MaxLength = 10, MinLength = 1, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", Label = "kval_zivo_skoln_hodn_kod", Description = "Kvalita života SkolniHodnoceni ", Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hodnoceniZdraviZivotaSocFungovaniType:kval_zivo_skoln_hodn_kod")]
		[DataMember(Name="kval_zivo_skoln_hodn_kod")]
		[XmlAttribute(AttributeName = "kval_zivo_skoln_hodn_kod")]
		public string kval_zivo_skoln_hodn_kod
		{
			get { return _kval_zivo_skoln_hodn_kod; }
			// Same compare-then-notify pattern as the other setters.
			set { if (value != _kval_zivo_skoln_hodn_kod) { _kval_zivo_skoln_hodn_kod = value; NotifyPropertyChanged("kval_zivo_skoln_hodn_kod"); } }
		}

		/// <summary>
		/// XmlIgnore takes effect alongside the XmlElement name, so the XML serializer leaves the
		/// parent link out. It stays marked as a data member, and CopyToAtomic does not copy it.
		/// </summary>
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[NotMapped]
		[DataMember(Name="__Parent")]
		[FieldAttribute(Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:hodnoceniZdraviZivotaSocFungovaniType:__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// When ctx.DestInstances.Add reports that dest is already present, dest is returned
		/// untouched, so shared or cyclic graphs are not copied into the same destination twice.
		/// Otherwise the six codes are copied and ctx.AfterCopy receives the source and destination
		/// pair.
		/// </summary>
		public hodnoceniZdraviZivotaSocFungovaniType CopyTo(hodnoceniZdraviZivotaSocFungovaniType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Each call gets a fresh MappingContext, so the new instance is always filled. Only the
		/// six codes carry over, and sharing string references is enough because strings are
		/// immutable.
		/// </summary>
		public object Clone() { return CopyTo(new hodnoceniZdraviZivotaSocFungovaniType(), new MappingContext()); }

		/// <summary>
		/// Copies the six codes through dest's setters without consulting any context, so dest
		/// raises PropertyChanged for each value that differs from its own.
		/// </summary>
		public hodnoceniZdraviZivotaSocFungovaniType CopyToAtomic(hodnoceniZdraviZivotaSocFungovaniType dest)
		{
			dest.psych_zdrav_skol_hodn_kod = psych_zdrav_skol_hodn_kod;
			dest.fyzi_zdrav_skol_hodn_kod = fyzi_zdrav_skol_hodn_kod;
			dest.soci_situ_skoln_hodn_kod = soci_situ_skoln_hodn_kod;
			dest.rodin_situ_skoln_hodn_kod = rodin_situ_skoln_hodn_kod;
			dest.konfl_se_zakon_skoln_hodn_kod = konfl_se_zakon_skoln_hodn_kod;
			dest.kval_zivo_skoln_hodn_kod = kval_zivo_skoln_hodn_kod;
			return dest;
		}
		/// <summary>
		/// Drops null and empty codes and joins the rest with ', '. Codes '2', null, '3', '', '1',
		/// '4' give '2, 3, 1, 4', and the result does not show which field each value came from.
		/// </summary>
		public override string ToString()
		{
 			return new [] { psych_zdrav_skol_hodn_kod ?? "", fyzi_zdrav_skol_hodn_kod ?? "", soci_situ_skoln_hodn_kod ?? "", rodin_situ_skoln_hodn_kod ?? "", konfl_se_zakon_skoln_hodn_kod ?? "", kval_zivo_skoln_hodn_kod ?? "" }.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Builds a display node for this instance. ctx remembers the node made for each object, so
		/// on a second visit the children of that earlier node are added to _n instead of being
		/// built again.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// Without a supplied map a new one is created, so repeat visits are only detected
			// within one call tree.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new obvaRel.Xsd.Node {Name = "hodnoceniZdraviZivotaSocFungovaniType"};
			Node _typeNodeToAdd;
			if (ctx.TryGetNode(this, out _typeNodeToAdd))
			{
				_n.AddChildrenFromTypeNode(_typeNodeToAdd);
				return _n;
			}
			// Registered before the children are added, so any later lookup of this instance in
			// the same map finds this node.
			ctx.AddNode(this, _n);
			// Value shows '' for a missing code while ValueObj keeps the raw null. MinOccurs and
			// MaxOccurs of 1 mark each code as required and single.
			_n.Add(new obvaRel.Xsd.Node {Name = "psych_zdrav_skol_hodn_kod", Label = "psych_zdrav_skol_hodn_kod", Description = "Psychické zdraví SkolniHodnoceni", Value = psych_zdrav_skol_hodn_kod ?? "", ValueObj = psych_zdrav_skol_hodn_kod, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node {Name = "fyzi_zdrav_skol_hodn_kod", Label = "fyzi_zdrav_skol_hodn_kod", Description = "Fyzické zdraví SkolniHodnoceni", Value = fyzi_zdrav_skol_hodn_kod ?? "", ValueObj = fyzi_zdrav_skol_hodn_kod, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node {Name = "soci_situ_skoln_hodn_kod", Label = "soci_situ_skoln_hodn_kod", Description = "Sociální fungování SkolniHodnoceni", Value = soci_situ_skoln_hodn_kod ?? "", ValueObj = soci_situ_skoln_hodn_kod, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node {Name = "rodin_situ_skoln_hodn_kod", Label = "rodin_situ_skoln_hodn_kod", Description = "Vztahy s blízkými SkolniHodnoceni", Value = rodin_situ_skoln_hodn_kod ?? "", ValueObj = rodin_situ_skoln_hodn_kod, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node {Name = "konfl_se_zakon_skoln_hodn_kod", Label = "konfl_se_zakon_skoln_hodn_kod", Description = "Konflikt se zákonem SkolniHodnoceni", Value = konfl_se_zakon_skoln_hodn_kod ?? "", ValueObj = konfl_se_zakon_skoln_hodn_kod, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node {Name = "kval_zivo_skoln_hodn_kod", Label = "kval_zivo_skoln_hodn_kod", Description = "Kvalita života SkolniHodnoceni", Value = kval_zivo_skoln_hodn_kod ?? "", ValueObj = kval_zivo_skoln_hodn_kod, MinOccurs = 1, MaxOccurs = 1});
			// The finished node refers back to this instance through ValueObj.
			_n.ValueObj = this;
			return _n;
		}
	}
}
