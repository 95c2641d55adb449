/*
 * Represents one record with eleven optional-or-required attributes and moves it between XML,
 * validation, change actions and a display tree. Deserialize reads the attributes from an
 * XmlReaderEx and reports problems into the reader instead of throwing. Serialize writes the same
 * attributes back. Validate checks the string lengths against the schema limits. GetActions diffs
 * two instances into per-attribute update actions, and ProcessDocumentAction applies one such
 * action by attribute name. Every property setter raises PropertyChanged only on a real change, so
 * copying, deserializing and applying actions all notify listeners through the same path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using static obvaRel.Xsd.TypeParser;

namespace Dasta4
{
	/// <summary>
	/// Every data member is a flat attribute; the type has no child elements, which Deserialize
	/// enforces by reporting any content as unexpected.
	/// </summary>
	[DataContract(Name = "eactingVetaType", Namespace = "")]
	[Field(NodeUri = "eactingVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class eactingVetaType : INativeSerializable, IValidatable, IVersioned<eactingVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Runs InitDefaults, so a subclass override can seed values for instances created without
		/// arguments, including those from Deserialize and Clone.
		/// </summary>
		public eactingVetaType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false gives a blank instance with every field null; GetActions relies on this as
		/// the empty baseline when it builds creation actions.
		/// </summary>
		public eactingVetaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Does nothing here and exists as an override point for derived types.
		/// </summary>
		public virtual void InitDefaults()
		{ }
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Callers pass the property name explicitly, so the CallerMemberName default only applies
		/// when the argument is omitted.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				// The handler is copied to a local first, so a subscriber removed on another
				// thread cannot turn the null check into a null call.
				var handler = PropertyChanged;
				if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				Trace.WriteLine(e.ToString());
			}
			// This call sits outside the try, so a throwing PropertyChanged subscriber is only
			// traced and the listener is still notified.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only attributes onto the element the writer is currently inside, so it must run
		/// after WriteStartElement and before any content is written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(klic, "klic", "");
			
			xw.WriteAttribute(nazev, "nazev", "");
			
			xw.WriteAttribute(e_ccode, "e_ccode", "");
			
			xw.WriteAttribute(e_desc, "e_desc", "");
			
			xw.WriteAttribute(e_csid, "e_csid", "");
			
			xw.WriteAttribute(e_csver, "e_csver", "");
			
			// Dates and big integers go through XmlConvertAtomic so the text uses XML formatting;
			// the string fields are passed as they are.
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
			
			xw.WriteAttribute(poradi, "poradi", "");
			
			xw.WriteAttribute(XmlConvertAtomic.ToString(ne_epscis), "ne_epscis", "");
			
			xw.WriteAttribute(XmlConvertAtomic.ToString(ne_dasta), "ne_dasta", "");
		}
		
		/// <summary>
		/// Uses the type name itself as the element name, in the empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("eactingVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the start element and leaves it on the node after this element's
		/// end, so a caller can keep reading siblings.
		/// </summary>
		public static eactingVetaType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Entries take the form namespace plus colon plus local name; unqualified
				// attributes have an empty namespace, so klic becomes ":klic".
				var schemaAttributes = new HashSet<string> {":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta"};
				do
				{
					// Namespace declarations and xsi attributes are let through; any other
					// attribute not in the set, such as one that carries a namespace prefix, is
					// recorded as an exception, and parsing continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !schemaAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 928});
					}
				} while (xr.MoveToNextAttribute());
			}
			// The instance is created only after the attribute scan, using the default
			// constructor, so InitDefaults values are overwritten only by attributes that are
			// present.
			var o = new eactingVetaType();
			// Each attribute is read only if present; Try records a failed conversion against the
			// schema line passed in, and the field keeps its previous value.
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 929);
			
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 930);
			
			if (xr.MoveToAttribute("e_ccode", "")) xr.Try(() => o.e_ccode = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 931);
			
			if (xr.MoveToAttribute("e_desc", "")) xr.Try(() => o.e_desc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 932);
			
			if (xr.MoveToAttribute("e_csid", "")) xr.Try(() => o.e_csid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 933);
			
			if (xr.MoveToAttribute("e_csver", "")) xr.Try(() => o.e_csver = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 934);
			
			// An unparsable date leaves plati_od at its previous value, usually null, rather than
			// stopping the read.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 935);
			
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 936);
			
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 937);
			
			// ParseBigInteger gives arbitrary size, so a very long integer in ne_epscis or
			// ne_dasta does not overflow.
			if (xr.MoveToAttribute("ne_epscis", "")) xr.Try(() => o.ne_epscis = ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 938);
			
			if (xr.MoveToAttribute("ne_dasta", "")) xr.Try(() => o.ne_dasta = ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 939);
			
			// Moves back from the last attribute to the element so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			// A non-empty element such as one written with a separate end tag may still have no
			// children; that case reads straight to the EndElement and reports nothing.
			if (!xr.IsEmptyElement)
			{
				int startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 928});
					// Skips the unexpected content by reading until the depth returns to the start
					// depth, which lands on this element's end tag whatever lies in between.
					while (xr.Read() && (xr.Depth != startDepth)) { }
				}
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or past the empty element, before ObjectParsingEnd, so the
			// reader is positioned on the next node when the object is closed.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Only inspects the current node and consumes nothing; it is true just on a start element
		/// with the given local name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived type that calls this with calledFromDerived true runs the before and after
			// hooks itself, so they fire once for the whole object.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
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
			// Object-level validation in the context runs only after all attribute checks have
			// added their violations.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// klic is the only attribute whose absence is a violation; for example a null klic adds
		/// Required, an empty string adds MinLength, and a 33-character value adds MaxLength with
		/// limit "32" and actual 33.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null)
			{
				if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 929});
				
				if (klic.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "32", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 929});
				
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 929});
			}
		}
		
		/// <summary>
		/// A null nazev is accepted; only a present value is held to 1 to 250 characters, and the
		/// other string checks below follow the same pattern with their own limits.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
			if (nazev != null)
			{
				if (nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 930});
				
				if (nazev.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", nazev.Length, nazev) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 930});
				
			}
		}
		
		public void ValidateE_ccode(ValidationContext ctx, string path = null)
		{
			if (e_ccode != null)
			{
				if (e_ccode.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MinLength", "1", e_ccode.Length, e_ccode) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 931});
				
				if (e_ccode.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", e_ccode.Length, e_ccode) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 931});
				
			}
		}
		
		public void ValidateE_desc(ValidationContext ctx, string path = null)
		{
			if (e_desc != null)
			{
				if (e_desc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MinLength", "1", e_desc.Length, e_desc) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 932});
				
				if (e_desc.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MaxLength", "250", e_desc.Length, e_desc) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 932});
				
			}
		}
		
		public void ValidateE_csid(ValidationContext ctx, string path = null)
		{
			if (e_csid != null)
			{
				if (e_csid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MinLength", "1", e_csid.Length, e_csid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 933});
				
				if (e_csid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MaxLength", "80", e_csid.Length, e_csid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 933});
				
			}
		}
		
		public void ValidateE_csver(ValidationContext ctx, string path = null)
		{
			if (e_csver != null)
			{
				if (e_csver.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MinLength", "1", e_csver.Length, e_csver) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 934});
				
				if (e_csver.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MaxLength", "32", e_csver.Length, e_csver) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 934});
				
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
			{
			}
		}
		
		/// <summary>
		/// Length counts UTF-16 characters, so "1234567" is reported with MaxLength "6" and actual
		/// 7.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null)
			{
				if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 937});
				
				if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 937});
				
			}
		}
		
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
		/// <summary>
		/// Held only in memory; it is excluded from XML and mapping, and nothing in this type
		/// copies or serializes it.
		/// </summary>
		private BlockType _Block;
		[XmlIgnore, NotMapped]
		public BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}
		
		/// <summary>
		/// Created lazily on first read and never replaced, so callers can mutate it without null
		/// checks.
		/// </summary>
		private AccessControl _AccessControl;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControl
		{
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}
		
		private AccessControl _AccessControlPrev;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}
		
		/// <summary>
		/// Dispatches on the action path one character at a time, and each branch checks the full
		/// length, so only the eleven exact attribute names match. A null path is treated as empty,
		/// and any unknown path is ignored without error. For example "e_csver" passes 'e', '_' and
		/// 'c', fails the "e_ccode" test at index 3 ('s'), then matches 'v', 'e', 'r' with length
		/// 7.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = action.Path ?? "";
			// The value is taken from the choice that matches the field type: StringValue for
			// text, IntegerValue for ne_epscis and ne_dasta, and DateValue for the plati_ dates.
			if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
			{
				klic = action.Value._choice_0.StringValue;
			}
			else
			if (path.Length >= 1 && path[0] == 'n')
			{
				if (path.Length == 5 && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v')
				{
					nazev = action.Value._choice_0.StringValue;
				}
				else
				if (path.Length >= 3 && path[1] == 'e' && path[2] == '_')
				{
					if (path.Length == 9 && path[3] == 'e' && path[4] == 'p' && path[5] == 's' && path[6] == 'c' && path[7] == 'i' && path[8] == 's')
					{
						ne_epscis = action.Value._choice_0.IntegerValue;
					}
					else
					if (path.Length == 8 && path[3] == 'd' && path[4] == 'a' && path[5] == 's' && path[6] == 't' && path[7] == 'a')
					{
						ne_dasta = action.Value._choice_0.IntegerValue;
					}
				}
			}
			else
			if (path.Length >= 2 && path[0] == 'e' && path[1] == '_')
			{
				// e_ccode, e_csid and e_csver share the "e_c" prefix, so index 3 separates 'c'
				// from 's', and within 's' the length separates "e_csid" (6) from "e_csver" (7).
				if (path.Length >= 3 && path[2] == 'c')
				{
					if (path.Length == 7 && path[3] == 'c' && path[4] == 'o' && path[5] == 'd' && path[6] == 'e')
					{
						e_ccode = action.Value._choice_0.StringValue;
					}
					else
					if (path.Length >= 4 && path[3] == 's')
					{
						if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
						{
							e_csid = action.Value._choice_0.StringValue;
						}
						else
						if (path.Length == 7 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r')
						{
							e_csver = action.Value._choice_0.StringValue;
						}
					}
				}
				else
				if (path.Length == 6 && path[2] == 'd' && path[3] == 'e' && path[4] == 's' && path[5] == 'c')
				{
					e_desc = action.Value._choice_0.StringValue;
				}
			}
			else
			if (path.Length >= 1 && path[0] == 'p')
			{
				// The "plati_" branch tells od from do by the last two characters, since both
				// names are eight long.
				if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
				{
					if (path.Length == 8 && path[6] == 'o' && path[7] == 'd')
					{
						plati_od = action.Value._choice_0.DateValue;
					}
					else
					if (path.Length == 8 && path[6] == 'd' && path[7] == 'o')
					{
						plati_do = action.Value._choice_0.DateValue;
					}
				}
				else
				if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
				{
					poradi = action.Value._choice_0.StringValue;
				}
			}
		}
		
		/// <summary>
		/// The untyped overload casts, so passing an object of another type throws
		/// InvalidCastException; null passes through as a creation request.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (eactingVetaType) newVersion);
		}
		
		/// <summary>
		/// Attribute names in the actions are the same paths ProcessDocumentAction recognises.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, eactingVetaType newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			// With no new version the result describes creating this object: a create action
			// followed by updates from a blank instance to this one.
			if (newVersion == null)
			{
				oldVersion = new eactingVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				// Recursing with a non-null newVersion takes the comparison branch, so each
				// non-null field of this instance becomes an update from null.
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			}
			else
			{
				// String != compares by value and nullable != is true when exactly one side is
				// null or the values differ, so unchanged fields, including null on both sides,
				// produce no action.
				if (oldVersion.klic != newVersion.klic)UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
				if (oldVersion.nazev != newVersion.nazev)UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);
				if (oldVersion.e_ccode != newVersion.e_ccode)UtilIVersioned.AddUpdate(actions, "e_ccode", oldVersion.e_ccode, newVersion.e_ccode);
				if (oldVersion.e_desc != newVersion.e_desc)UtilIVersioned.AddUpdate(actions, "e_desc", oldVersion.e_desc, newVersion.e_desc);
				if (oldVersion.e_csid != newVersion.e_csid)UtilIVersioned.AddUpdate(actions, "e_csid", oldVersion.e_csid, newVersion.e_csid);
				if (oldVersion.e_csver != newVersion.e_csver)UtilIVersioned.AddUpdate(actions, "e_csver", oldVersion.e_csver, newVersion.e_csver);
				if (oldVersion.plati_od != newVersion.plati_od)UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
				if (oldVersion.plati_do != newVersion.plati_do)UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
				if (oldVersion.poradi != newVersion.poradi)UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
				if (oldVersion.ne_epscis != newVersion.ne_epscis)UtilIVersioned.AddUpdate(actions, "ne_epscis", oldVersion.ne_epscis, newVersion.ne_epscis);
				if (oldVersion.ne_dasta != newVersion.ne_dasta)UtilIVersioned.AddUpdate(actions, "ne_dasta", oldVersion.ne_dasta, newVersion.ne_dasta);
			}
			return actions;
		}
		
		/// <summary>
		/// Backing fields are protected so derived types can set them without raising
		/// PropertyChanged.
		/// </summary>
		protected string _klic;
		[XmlAttribute(AttributeName = "klic")]
		[DataMember(Name = "klic")]
		[Field(Label = "klic", MinLength = 1, MaxLength = 32, Required = true, Optional = false, NodeUri = "eactingVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(32)]
		public string klic
		{
			get { return _klic; }
			set
			{
				// Skipping equal values keeps listeners from seeing no-op changes, for example
				// when CopyToAtomic copies a value that is already there.
				if (value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}
		
		protected string _nazev;
		[XmlAttribute(AttributeName = "nazev")]
		[DataMember(Name = "nazev")]
		[Field(Label = "nazev", MinLength = 1, MaxLength = 250, Optional = true, NodeUri = "eactingVetaType:nazev", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(250)]
		public string nazev
		{
			get { return _nazev; }
			set
			{
				if (value != _nazev)
				{
					_nazev = value;
					NotifyPropertyChanged("nazev");
				}
			}
		}
		
		protected string _e_ccode;
		[XmlAttribute(AttributeName = "e_ccode")]
		[DataMember(Name = "e_ccode")]
		[Field(Label = "e_ccode", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "eactingVetaType:e_ccode", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(32)]
		public string e_ccode
		{
			get { return _e_ccode; }
			set
			{
				if (value != _e_ccode)
				{
					_e_ccode = value;
					NotifyPropertyChanged("e_ccode");
				}
			}
		}
		
		protected string _e_desc;
		[XmlAttribute(AttributeName = "e_desc")]
		[DataMember(Name = "e_desc")]
		[Field(Label = "e_desc", MinLength = 1, MaxLength = 250, Optional = true, NodeUri = "eactingVetaType:e_desc", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(250)]
		public string e_desc
		{
			get { return _e_desc; }
			set
			{
				if (value != _e_desc)
				{
					_e_desc = value;
					NotifyPropertyChanged("e_desc");
				}
			}
		}
		
		protected string _e_csid;
		[XmlAttribute(AttributeName = "e_csid")]
		[DataMember(Name = "e_csid")]
		[Field(Label = "e_csid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "eactingVetaType:e_csid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(80)]
		public string e_csid
		{
			get { return _e_csid; }
			set
			{
				if (value != _e_csid)
				{
					_e_csid = value;
					NotifyPropertyChanged("e_csid");
				}
			}
		}
		
		protected string _e_csver;
		[XmlAttribute(AttributeName = "e_csver")]
		[DataMember(Name = "e_csver")]
		[Field(Label = "e_csver", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "eactingVetaType:e_csver", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(32)]
		public string e_csver
		{
			get { return _e_csver; }
			set
			{
				if (value != _e_csver)
				{
					_e_csver = value;
					NotifyPropertyChanged("e_csver");
				}
			}
		}
		
		/// <summary>
		/// The two dates are written and read as attributes by Serialize and Deserialize.
		/// </summary>
		protected Date? _plati_od;
		[DataMember(Name = "plati_od")]
		[Field(Label = "plati_od", Optional = true, NodeUri = "eactingVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? plati_od
		{
			get { return _plati_od; }
			set
			{
				if (value != _plati_od)
				{
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}
		
		protected Date? _plati_do;
		[DataMember(Name = "plati_do")]
		[Field(Label = "plati_do", Optional = true, NodeUri = "eactingVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? plati_do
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
		
		protected string _poradi;
		[XmlAttribute(AttributeName = "poradi")]
		[DataMember(Name = "poradi")]
		[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "eactingVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(6)]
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
		
		/// <summary>
		/// Nullable BigInteger keeps "not present" apart from zero, and ToNode and GetActions both
		/// rely on that.
		/// </summary>
		protected BigInteger? _ne_epscis;
		[DataMember(Name = "ne_epscis")]
		[Field(Label = "ne_epscis", Optional = true, NodeUri = "eactingVetaType:ne_epscis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public BigInteger? ne_epscis
		{
			get { return _ne_epscis; }
			set
			{
				if (value != _ne_epscis)
				{
					_ne_epscis = value;
					NotifyPropertyChanged("ne_epscis");
				}
			}
		}
		
		protected BigInteger? _ne_dasta;
		[DataMember(Name = "ne_dasta")]
		[Field(Label = "ne_dasta", Optional = true, NodeUri = "eactingVetaType:ne_dasta", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public BigInteger? ne_dasta
		{
			get { return _ne_dasta; }
			set
			{
				if (value != _ne_dasta)
				{
					_ne_dasta = value;
					NotifyPropertyChanged("ne_dasta");
				}
			}
		}
		
		/// <summary>
		/// Held only on the instance: Serialize, CopyToAtomic and GetActions all leave it out.
		/// </summary>
		private object _parent;
		[XmlIgnore, DataMember(Name = "__Parent"), NotMapped, XmlElement(ElementName = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "eactingVetaType:__Parent")]
		public object __Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}
		
		/// <summary>
		/// The context's set of destinations stops repeat copies into the same target, so a second
		/// call with the same dest returns it unchanged.
		/// </summary>
		public eactingVetaType CopyTo(eactingVetaType dest, MappingContext ctx)
		{
			// Add returns false when dest is already in the set, which ends the copy before any
			// field is touched.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// The copy starts from a default-constructed instance, so InitDefaults runs first and then
		/// every attribute is overwritten by this object's values.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new eactingVetaType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies the eleven attributes through the setters, so dest raises PropertyChanged for
		/// each one that differs, while its __Parent, Block and access controls stay as they were.
		/// </summary>
		public eactingVetaType CopyToAtomic(eactingVetaType dest)
		{
			dest.klic = klic;
			dest.nazev = nazev;
			dest.e_ccode = e_ccode;
			dest.e_desc = e_desc;
			dest.e_csid = e_csid;
			dest.e_csver = e_csver;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			dest.poradi = poradi;
			dest.ne_epscis = ne_epscis;
			dest.ne_dasta = ne_dasta;
			return dest;
		}
		
		/// <summary>
		/// Joins the non-empty values in declaration order; for example klic "A", nazev null and
		/// poradi "3" give "A, 3".
		/// </summary>
		public override string ToString()
		{
			// Concatenating a null nullable with "" yields "", so missing dates and integers drop
			// out with the null strings.
			var sp = new[] {klic ?? "", nazev ?? "", e_ccode ?? "", e_desc ?? "", e_csid ?? "", e_csver ?? "", plati_od + "", plati_do + "", poradi ?? "", ne_epscis + "", ne_dasta + ""};
			return sp.Where(o => o != "").Join(", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() {Name = "eactingVetaType"};
			Node tn;
			// An instance already mapped in this context is not rebuilt; its existing node's
			// children are added to _n instead, which avoids duplicating a shared object.
			if (ctx.TryGetNode(this, out tn))
			{
				_n.AddChildrenFromTypeNode(tn);
				return _n;
			}
			ctx.AddNode(this, _n);
			// klic is always added, with Value "" when it is null, because MinOccurs 1 marks it as
			// required.
			_n.Add(new Node(){Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
			// Optional attributes get a node only when they hold a value, so an absent one leaves
			// no empty entry.
			if (nazev != null)
				_n.Add(new Node(){Name = "nazev", Label = "nazev", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 0, MaxOccurs = 1});
			
			if (e_ccode != null)
				_n.Add(new Node(){Name = "e_ccode", Label = "e_ccode", Value = e_ccode ?? "", ValueObj = e_ccode, MinOccurs = 0, MaxOccurs = 1});
			
			if (e_desc != null)
				_n.Add(new Node(){Name = "e_desc", Label = "e_desc", Value = e_desc ?? "", ValueObj = e_desc, MinOccurs = 0, MaxOccurs = 1});
			
			if (e_csid != null)
				_n.Add(new Node(){Name = "e_csid", Label = "e_csid", Value = e_csid ?? "", ValueObj = e_csid, MinOccurs = 0, MaxOccurs = 1});
			
			if (e_csver != null)
				_n.Add(new Node(){Name = "e_csver", Label = "e_csver", Value = e_csver ?? "", ValueObj = e_csver, MinOccurs = 0, MaxOccurs = 1});
			
			if (plati_od != null)
				_n.Add(new Node(){Name = "plati_od", Label = "plati_od", Value = plati_od.ToString() ?? "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
			
			if (plati_do != null)
				_n.Add(new Node(){Name = "plati_do", Label = "plati_do", Value = plati_do.ToString() ?? "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
			
			if (poradi != null)
				_n.Add(new Node(){Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
			
			if (ne_epscis != null)
				_n.Add(new Node(){Name = "ne_epscis", Label = "ne_epscis", Value = ne_epscis.ToString() ?? "", ValueObj = ne_epscis, MinOccurs = 0, MaxOccurs = 1});
			
			if (ne_dasta != null)
				_n.Add(new Node(){Name = "ne_dasta", Label = "ne_dasta", Value = ne_dasta.ToString() ?? "", ValueObj = ne_dasta, MinOccurs = 0, MaxOccurs = 1});
			
			// The root node's ValueObj points back to this object, while child nodes carry the
			// individual attribute values.
			_n.ValueObj = this; // roots can have value set
			return _n;
		}
	}
}
