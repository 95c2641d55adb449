/*
 * Holds a record of eleven attribute values, reads and writes it as one XML element whose data is
 * carried only in attributes, and checks it against presence and length limits. Deserialize builds
 * an instance from a reader and passes unknown attributes and any child content to the reader's
 * AddException, while Serialize and SerializeAsElement write the same attributes back. Every
 * assignment in Deserialize, ProcessDocumentAction and CopyToAtomic goes through the property
 * setters, which notify only on a real change. GetActions diffs two instances field by field into
 * update actions, ProcessDocumentAction applies one action by field name, and ToNode and ToString
 * present the non-empty fields.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics;
using obvaRel.Util;
using obvaRel.Xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using System.Numerics;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4;

namespace Dasta4
{
	/// <summary>
	/// The data-contract name matches the element name used by SerializeAsElement, and the empty
	/// namespace matches the empty namespace used for every attribute below.
	/// </summary>
	[DataContract(Name="evztahVetaType", Namespace="")]
	[Field(NodeUri="evztahVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class evztahVetaType : INativeSerializable, IValidatable, IVersioned<evztahVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		#region Constructors
		public evztahVetaType()
		{
			// The parameterless constructor always runs InitDefaults, so Deserialize and Clone,
			// which both use it, get whatever defaults a derived class sets.
			InitDefaults();
		}
		
		// Additional constructor to avoid calling virtual InitDefaults() from non-virtual ctors
		public evztahVetaType(bool initDefaults)
		{
			// Passing false leaves every field null, which GetActions relies on when it needs a
			// blank baseline.
			if (initDefaults)
				InitDefaults();
		}
		#endregion
		
		#region Notifying Properties
		/// <summary>
		/// Empty here, so a plain instance starts with all eleven fields null, including the
		/// required klic.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every property setter; CallerMemberName fills in the property name, so a
		/// setter of klic reports "klic".
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try {
				// Copying the delegate to a local means an unsubscribe between the null check and
				// the call cannot leave a null to invoke.
				var handlers = PropertyChanged;
				if (handlers != null)
					handlers(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				// A handler's exception is written to trace output and swallowed, so one failing
				// subscriber cannot abort the assignment that raised the event.
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			
			// Runs outside the try block, so an exception thrown here reaches the setter's caller.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Writes only attributes, so the caller must already have opened the element;
		/// SerializeAsElement is the variant that wraps them in a start and end tag.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, klic, "klic", "");
			XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
			XmlUtil.WriteAttribute(xw, e_ccode, "e_ccode", "");
			XmlUtil.WriteAttribute(xw, e_desc, "e_desc", "");
			XmlUtil.WriteAttribute(xw, e_csid, "e_csid", "");
			XmlUtil.WriteAttribute(xw, e_csver, "e_csver", "");
			// Dates and the two BigInteger fields are turned into their XML text form here, the
			// reverse of the parsing done in Deserialize.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
			XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ne_epscis), "ne_epscis", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ne_dasta), "ne_dasta", "");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("evztahVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the start tag of the element and leaves it past that element's
		/// end, so a caller walking a parent's children can continue with the next sibling.
		/// </summary>
		public static evztahVetaType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Keys are built as namespace, colon, local name; unprefixed attributes have an
				// empty namespace, so klic becomes ":klic" and an extra attribute foo becomes
				// ":foo", which is not in the set.
				var attrs = new HashSet<string>{":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta"};
				// Namespace declarations and XML Schema instance attributes are skipped, and any
				// other unknown attribute is recorded as an exception on the reader instead of
				// stopping the parse.
				do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1138});};} while (xr.MoveToNextAttribute());
			}

			// The object is created only after the unknown-attribute scan, because that scan moves
			// the reader across all attributes.
			var o = new evztahVetaType();
			
			// Each attribute is looked up by name, so their order in the input does not matter,
			// and a missing attribute leaves the field null.
			if (xr.MoveToAttribute("klic", "")) xr.Try( () => { o.klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1139);
			if (xr.MoveToAttribute("nazev", "")) xr.Try( () => { o.nazev = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1140);
			if (xr.MoveToAttribute("e_ccode", "")) xr.Try( () => { o.e_ccode = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1141);
			if (xr.MoveToAttribute("e_desc", "")) xr.Try( () => { o.e_desc = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1142);
			if (xr.MoveToAttribute("e_csid", "")) xr.Try( () => { o.e_csid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1143);
			if (xr.MoveToAttribute("e_csver", "")) xr.Try( () => { o.e_csver = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1144);
			// Dates are parsed from the raw attribute text with AtomicTypes.Date.Parse; the parse
			// runs inside xr.Try, as do all the other reads.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try( () => { o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1145);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try( () => { o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1146);
			if (xr.MoveToAttribute("poradi", "")) xr.Try( () => { o.poradi = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1147);
			if (xr.MoveToAttribute("ne_epscis", "")) xr.Try( () => { o.ne_epscis = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1148);
			if (xr.MoveToAttribute("ne_dasta", "")) xr.Try( () => { o.ne_dasta = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1149);

			// Returns the reader from the last attribute to the element itself, which
			// IsEmptyElement and Depth need.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's own depth, used to find its matching end tag if unexpected content
				// has to be skipped.
				var rootDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The type has no child content, so after one Read the only valid node is the
				// element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					// For <evztahVetaType klic="A"><x/></evztahVetaType> at depth d, Read lands on
					// <x/> at depth d+1, this exception is recorded, and the loop reads on until
					// it is back at depth d on the end tag.
					xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1138});
					while (xr.Read() && xr.Depth != rootDepth);
				}
			}
			else
				xr.ObjectParsingStart(o);
		
			// Moves past the end tag, or past the self-closing tag in the empty case, so the
			// reader rests on whatever follows this element.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
		
			return o;
		}
		
		/// <summary>
		/// Only inspects the current node and does not move the reader, so a caller can test
		/// several types before picking one to deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion

		#region Validation
		/// <summary>
		/// A derived class passes calledFromDerived as true so that the context's before and after
		/// hooks run once, from the outermost Validate, and not again for this base part.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			// Each field check adds its own violations to ctx and none returns early, so one call
			// reports every problem found.
			ValidateKlic(ctx, path);
			ValidateNazev(ctx, path);
			ValidateE_ccode(ctx, path);
			ValidateE_desc(ctx, path);
			ValidateE_csid(ctx, path);
			ValidateE_csver(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			ValidatePoradi(ctx, path);
			ValidateNe_epscis(ctx, path);
			ValidateNe_dasta(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// klic is the only required field: null gives a Required violation, while an empty string
		/// gives MinLength with actual length 0, and a 33-character value gives MaxLength with
		/// limit "32" and actual 33.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null)
			{
				// A null path concatenates as empty, so the violation path is then just "[@klic]".
				if (klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1139});
				if (klic.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "32", klic.Length, klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1139});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1139});
		}
		/// <summary>
		/// An optional field: null passes silently, and a non-null value must be 1 to 250
		/// characters, the same limits as its Field and MaxLength attributes.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
			if (nazev != null)
			{
				if (nazev.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1140});
				if (nazev.Length > 250)
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", nazev.Length, nazev){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1140});
			}
		}
		/// <summary>
		/// Null passes; a non-null value must be 1 to 32 characters long.
		/// </summary>
		public void ValidateE_ccode(ValidationContext ctx, string path = null)
		{
			if (e_ccode != null)
			{
				if (e_ccode.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MinLength", "1", e_ccode.Length, e_ccode){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1141});
				if (e_ccode.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", e_ccode.Length, e_ccode){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1141});
			}
		}
		/// <summary>
		/// Null passes; a non-null value must be 1 to 250 characters long.
		/// </summary>
		public void ValidateE_desc(ValidationContext ctx, string path = null)
		{
			if (e_desc != null)
			{
				if (e_desc.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MinLength", "1", e_desc.Length, e_desc){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1142});
				if (e_desc.Length > 250)
					ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MaxLength", "250", e_desc.Length, e_desc){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1142});
			}
		}
		/// <summary>
		/// Null passes; a non-null value must be 1 to 80 characters long.
		/// </summary>
		public void ValidateE_csid(ValidationContext ctx, string path = null)
		{
			if (e_csid != null)
			{
				if (e_csid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MinLength", "1", e_csid.Length, e_csid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1143});
				if (e_csid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MaxLength", "80", e_csid.Length, e_csid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1143});
			}
		}
		/// <summary>
		/// Null passes; a non-null value must be 1 to 32 characters long.
		/// </summary>
		public void ValidateE_csver(ValidationContext ctx, string path = null)
		{
			if (e_csver != null)
			{
				if (e_csver.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MinLength", "1", e_csver.Length, e_csver){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1144});
				if (e_csver.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MaxLength", "32", e_csver.Length, e_csver){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1144});
			}
		}
		/// <summary>
		/// The body is empty, so any plati_od value, null or not, produces no violation.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od != null)
			{
			}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do != null)
			{
			}
		}
		/// <summary>
		/// Null passes; a non-null value must be 1 to 6 characters, so "123456" is accepted and
		/// "1234567" reports MaxLength with actual 7.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null)
			{
				if (poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1147});
				if (poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1147});
			}
		}
		/// <summary>
		/// The body is empty, so ne_epscis never produces a violation, whatever its value.
		/// </summary>
		public void ValidateNe_epscis(ValidationContext ctx, string path = null)
		{
			if (ne_epscis != null)
			{
			}
		}
		public void ValidateNe_dasta(ValidationContext ctx, string path = null)
		{
			if (ne_dasta != null)
			{
			}
		}
		#endregion
		
		#region block

		/// <summary>
		/// Excluded from XML and from the mapping by its attributes, and not written by Serialize,
		/// copied by CopyToAtomic or compared by GetActions.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public BlockType Block 
		{ 
			get { return _block; } 
			set { _block = value; } 
		}
		BlockType _block;  // Do not use. Use Block instead.
		#endregion

		#region AccessControl
		/// <summary>
		/// Created on first read and then reused, so the getter never returns null; the
		/// previous-state copy below works the same way.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl());}}		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }}		AccessControl _AccessControlPrev;
		#endregion

		#region IProcessActions interface implementation
		/// <summary>
		/// A null path becomes an empty string and, like any name not listed, matches no case, so
		/// the action is ignored without error.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
				case "klic":
					// String fields read StringValue from the action's value, dates read DateValue
					// and the two BigInteger fields read IntegerValue, mirroring the field types.
					klic = action.Value._choice_0.StringValue;
					break;
				case "nazev":
					nazev = action.Value._choice_0.StringValue;
					break;
				case "e_ccode":
					e_ccode = action.Value._choice_0.StringValue;
					break;
				case "e_desc":
					e_desc = action.Value._choice_0.StringValue;
					break;
				case "e_csid":
					e_csid = action.Value._choice_0.StringValue;
					break;
				case "e_csver":
					e_csver = action.Value._choice_0.StringValue;
					break;
				case "plati_od":
					plati_od = action.Value._choice_0.DateValue;
					break;
				case "plati_do":
					plati_do = action.Value._choice_0.DateValue;
					break;
				case "poradi":
					poradi = action.Value._choice_0.StringValue;
					break;
				case "ne_epscis":
					ne_epscis = action.Value._choice_0.IntegerValue;
					break;
				case "ne_dasta":
					ne_dasta = action.Value._choice_0.IntegerValue;
					break;
			}
		}
		#endregion
		
		#region IVersioned<evztahVetaType> interface implementation
	
		/// <summary>
		/// Untyped entry point; the cast throws InvalidCastException for an object of another type,
		/// while null passes through as a creation request.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (evztahVetaType)newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, evztahVetaType newVersion)
		{
			var actions = new List<DocumentAction>();
			// this is treated as the old state and the argument as the new one, so each update
			// records the change from this to newVersion.
			var oldVersion = this;
			
			if (newVersion == null)
			{
				// With no new version, this object is reported as created: a blank instance built
				// without InitDefaults stands in as the old state, so each non-null field of this
				// becomes an update.
				oldVersion = new evztahVetaType(false);
				newVersion = this; // Switch roles
				UtilIVersioned.AddCreateAction(actions, this);
				// For this with klic "A" and all else null, the list holds the create action
				// followed by one update for klic from null to "A".
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}

			// String fields use value comparison here, so two equal strings held in different
			// instances produce no update.
			if (oldVersion.klic != newVersion.klic)
			{
				UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
			}
			
			if (oldVersion.nazev != newVersion.nazev)
			{
				UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);
			}
			
			if (oldVersion.e_ccode != newVersion.e_ccode)
			{
				UtilIVersioned.AddUpdate(actions, "e_ccode", oldVersion.e_ccode, newVersion.e_ccode);
			}
			
			if (oldVersion.e_desc != newVersion.e_desc)
			{
				UtilIVersioned.AddUpdate(actions, "e_desc", oldVersion.e_desc, newVersion.e_desc);
			}
			
			if (oldVersion.e_csid != newVersion.e_csid)
			{
				UtilIVersioned.AddUpdate(actions, "e_csid", oldVersion.e_csid, newVersion.e_csid);
			}
			
			if (oldVersion.e_csver != newVersion.e_csver)
			{
				UtilIVersioned.AddUpdate(actions, "e_csver", oldVersion.e_csver, newVersion.e_csver);
			}
			
			// Nullable comparison: two nulls are equal, and null against a value counts as a
			// change.
			if (oldVersion.plati_od != newVersion.plati_od)
			{
				UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
			}
			
			if (oldVersion.plati_do != newVersion.plati_do)
			{
				UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
			}
			
			if (oldVersion.poradi != newVersion.poradi)
			{
				UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			}
			
			// BigInteger values are compared by numeric value, so equal numbers from separately
			// parsed texts produce no update.
			if (oldVersion.ne_epscis != newVersion.ne_epscis)
			{
				UtilIVersioned.AddUpdate(actions, "ne_epscis", oldVersion.ne_epscis, newVersion.ne_epscis);
			}
			
			if (oldVersion.ne_dasta != newVersion.ne_dasta)
			{
				UtilIVersioned.AddUpdate(actions, "ne_dasta", oldVersion.ne_dasta, newVersion.ne_dasta);
			}
			
			
			// Fields are visited in a fixed order, so the actions always come out in declaration
			// order.
			return actions;
		}

		#endregion

		#region Properties
		/// <summary>
		/// These limits repeat what ValidateKlic checks, and Required here matches the Required
		/// violation that ValidateKlic raises on null.
		/// </summary>
		[Field(Label="klic", MinLength = 1, MaxLength = 32, Required = true, Optional = false, NodeUri="evztahVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="klic")]
		[MaxLength(32)]
		[DataMember(Name="klic")]
		public string klic 
		{
			get { return _klic; }
			// The setter is a no-op when the value is unchanged, so assigning the same string
			// twice raises one notification, not two.
			set { if (value != _klic){ _klic = value; NotifyPropertyChanged(); }}
		}
		protected string _klic;
		
		[Field(Label="nazev", MinLength = 1, MaxLength = 250, Optional = true, NodeUri="evztahVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="nazev")]
		[MaxLength(250)]
		[DataMember(Name="nazev")]
		public string nazev 
		{
			get { return _nazev; }
			set { if (value != _nazev){ _nazev = value; NotifyPropertyChanged(); }}
		}
		protected string _nazev;
		
		[Field(Label="e_ccode", MinLength = 1, MaxLength = 32, Optional = true, NodeUri="evztahVetaType:e_ccode", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_ccode")]
		[MaxLength(32)]
		[DataMember(Name="e_ccode")]
		public string e_ccode 
		{
			get { return _e_ccode; }
			set { if (value != _e_ccode){ _e_ccode = value; NotifyPropertyChanged(); }}
		}
		protected string _e_ccode;
		
		[Field(Label="e_desc", MinLength = 1, MaxLength = 250, Optional = true, NodeUri="evztahVetaType:e_desc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_desc")]
		[MaxLength(250)]
		[DataMember(Name="e_desc")]
		public string e_desc 
		{
			get { return _e_desc; }
			set { if (value != _e_desc){ _e_desc = value; NotifyPropertyChanged(); }}
		}
		protected string _e_desc;
		
		[Field(Label="e_csid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri="evztahVetaType:e_csid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_csid")]
		[MaxLength(80)]
		[DataMember(Name="e_csid")]
		public string e_csid 
		{
			get { return _e_csid; }
			set { if (value != _e_csid){ _e_csid = value; NotifyPropertyChanged(); }}
		}
		protected string _e_csid;
		
		[Field(Label="e_csver", MinLength = 1, MaxLength = 32, Optional = true, NodeUri="evztahVetaType:e_csver", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_csver")]
		[MaxLength(32)]
		[DataMember(Name="e_csver")]
		public string e_csver 
		{
			get { return _e_csver; }
			set { if (value != _e_csver){ _e_csver = value; NotifyPropertyChanged(); }}
		}
		protected string _e_csver;
		
		/// <summary>
		/// Unlike the string fields, the two date fields carry no XmlAttribute or MaxLength
		/// attribute; Serialize and Deserialize handle them by hand.
		/// </summary>
		[Field(Label="plati_od", Optional = true, NodeUri="evztahVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_od")]
		public AtomicTypes.Date? plati_od 
		{
			get { return _plati_od; }
			set { if (value != _plati_od){ _plati_od = value; NotifyPropertyChanged(); }}
		}
		protected AtomicTypes.Date? _plati_od;
		
		[Field(Label="plati_do", Optional = true, NodeUri="evztahVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_do")]
		public AtomicTypes.Date? plati_do 
		{
			get { return _plati_do; }
			set { if (value != _plati_do){ _plati_do = value; NotifyPropertyChanged(); }}
		}
		protected AtomicTypes.Date? _plati_do;
		
		[Field(Label="poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri="evztahVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="poradi")]
		[MaxLength(6)]
		[DataMember(Name="poradi")]
		public string poradi 
		{
			get { return _poradi; }
			set { if (value != _poradi){ _poradi = value; NotifyPropertyChanged(); }}
		}
		protected string _poradi;
		
		/// <summary>
		/// Optional whole number of unbounded size, parsed with TypeParser.ParseBigInteger and
		/// written with XmlConvertAtomic.ToString.
		/// </summary>
		[Field(Label="ne_epscis", Optional = true, NodeUri="evztahVetaType:ne_epscis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="ne_epscis")]
		public BigInteger? ne_epscis 
		{
			get { return _ne_epscis; }
			set { if (value != _ne_epscis){ _ne_epscis = value; NotifyPropertyChanged(); }}
		}
		protected BigInteger? _ne_epscis;
		
		[Field(Label="ne_dasta", Optional = true, NodeUri="evztahVetaType:ne_dasta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="ne_dasta")]
		public BigInteger? ne_dasta 
		{
			get { return _ne_dasta; }
			set { if (value != _ne_dasta){ _ne_dasta = value; NotifyPropertyChanged(); }}
		}
		protected BigInteger? _ne_dasta;
		#endregion
		
		#region GlobalElements
		/// <summary>
		/// XmlIgnore takes precedence for XmlSerializer, so this member is not written despite its
		/// XmlElement attribute, and Serialize does not write it either.
		/// </summary>
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		[XmlIgnore]
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri="evztahVetaType:__Parent")]
		public object __Parent { get; set; }
		#endregion
		#region ICloneable interface implementation
		public evztahVetaType CopyTo(evztahVetaType dest, MappingContext ctx)
		{
			// When dest is already recorded in the context it is returned untouched, so a
			// destination reached twice in one copy is filled only once.
			if (!ctx.DestInstances.Add(dest))
				return dest;  // circularity control
			// Atomic properties
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// A fresh context per call means nothing is shared with earlier copies; Block,
		/// AccessControl and __Parent are not carried over.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new evztahVetaType(), new MappingContext());
		}
		#endregion
		#region dest CopyToAtomic
		
		/// <summary>
		/// Every field is a string, a nullable Date or a nullable BigInteger, so assigning them
		/// copies values and leaves no state shared with this instance.
		/// </summary>
		public evztahVetaType CopyToAtomic(evztahVetaType dest)
		{
			dest.klic = this.klic;
			dest.nazev = this.nazev;
			dest.e_ccode = this.e_ccode;
			dest.e_desc = this.e_desc;
			dest.e_csid = this.e_csid;
			dest.e_csver = this.e_csver;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			dest.poradi = this.poradi;
			dest.ne_epscis = this.ne_epscis;
			dest.ne_dasta = this.ne_dasta;
			return dest;
		}
		#endregion
		#region ToString
		/// <summary>
		/// Null strings become "", and "" + null on a nullable also gives "", so only fields with
		/// text remain.
		/// </summary>
		public override string ToString()
		{
			string[] strings = 
			{
				klic ?? ""
				,nazev ?? ""
				,e_ccode ?? ""
				,e_desc ?? ""
				,e_csid ?? ""
				,e_csver ?? ""
				,"" + plati_od
				,"" + plati_do
				,poradi ?? ""
				,"" + ne_epscis
				,"" + ne_dasta
				
			};
			// For klic "K1" and poradi "2" with all else null the result is "K1, 2"; an
			// empty-string field is dropped exactly like a null one.
			return strings.Where(o => o != "").Join(", ");
		}
		#endregion
		#region ToNode transformation
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a context, a fresh one is made, so a single call still records this object
			// and its node.
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = new Node{Name="evztahVetaType"};
			
			{
				Node n;
				// If this object was already mapped, its existing node's children are added to _n
				// and the fields are not expanded again, which stops repeated or circular
				// references from recursing.
				if (ctx.TryGetNode(this, out n))
				{
					_n.AddChildrenFromTypeNode(n);
					return _n;
				}
			}
			// The object is registered before its fields are added, so a later lookup for this
			// object finds the node being built here.
			ctx.AddNode(this, _n);
			// klic is added even when null, with an empty Value, because it is required (MinOccurs
			// 1); the other fields appear only when set.
			_n.Add(new Node{Name="klic", Label="klic", Value=klic ?? "", ValueObj=klic, MinOccurs=1, MaxOccurs=1});
			
			if (nazev != null)
				_n.Add(new Node{Name="nazev", Label="nazev", Value=nazev ?? "", ValueObj=nazev, MinOccurs=0, MaxOccurs=1});
			
			if (e_ccode != null)
				_n.Add(new Node{Name="e_ccode", Label="e_ccode", Value=e_ccode ?? "", ValueObj=e_ccode, MinOccurs=0, MaxOccurs=1});
			
			if (e_desc != null)
				_n.Add(new Node{Name="e_desc", Label="e_desc", Value=e_desc ?? "", ValueObj=e_desc, MinOccurs=0, MaxOccurs=1});
			
			if (e_csid != null)
				_n.Add(new Node{Name="e_csid", Label="e_csid", Value=e_csid ?? "", ValueObj=e_csid, MinOccurs=0, MaxOccurs=1});
			
			if (e_csver != null)
				_n.Add(new Node{Name="e_csver", Label="e_csver", Value=e_csver ?? "", ValueObj=e_csver, MinOccurs=0, MaxOccurs=1});
			
			// Value holds the display text while ValueObj keeps the typed date, so a consumer can
			// use either.
			if (plati_od != null)
				_n.Add(new Node{Name="plati_od", Label="plati_od", Value="" + plati_od, ValueObj=plati_od, MinOccurs=0, MaxOccurs=1});
			
			if (plati_do != null)
				_n.Add(new Node{Name="plati_do", Label="plati_do", Value="" + plati_do, ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
			
			if (poradi != null)
				_n.Add(new Node{Name="poradi", Label="poradi", Value=poradi ?? "", ValueObj=poradi, MinOccurs=0, MaxOccurs=1});
			
			if (ne_epscis != null)
				_n.Add(new Node{Name="ne_epscis", Label="ne_epscis", Value="" + ne_epscis, ValueObj=ne_epscis, MinOccurs=0, MaxOccurs=1});
			
			if (ne_dasta != null)
				_n.Add(new Node{Name="ne_dasta", Label="ne_dasta", Value="" + ne_dasta, ValueObj=ne_dasta, MinOccurs=0, MaxOccurs=1});
			
		
			// The finished node points back to this object, so a consumer of the node can reach
			// the source instance.
			_n.ValueObj = this;
			return _n;
		}

		#endregion

	}
}
