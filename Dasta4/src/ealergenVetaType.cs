/*
 * Holds one allergen record as eleven optional attribute values: a key, a name, coding fields,
 * validity dates, an order string and two big integers. It moves those values between XML
 * attributes, schema validation, change actions, copies and a display tree. Deserialize records
 * read problems on the reader instead of throwing, and Serialize writes the values back as
 * attributes. GetActions turns the differences between two versions into update actions keyed by
 * attribute name, and ProcessDocumentAction applies one action by matching the same names. Every
 * property setter calls NotifyPropertyChanged only when the value changes, so copying and applying
 * actions raise notifications too.
 */
#region Imports

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Numerics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Node = obvaRel.Xsd.Node;
using ValidationContext = obvaRel.Xsd.ValidationContext;

#endregion

namespace Dasta4
{
	/// <summary>
	/// informace o alergenech obsažených v produktu a/nebo suroviny
	/// </summary>
	[DataContract(Name="ealergenVetaType", Namespace="")]
	[FieldAttribute(NodeUri="ealergenVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class ealergenVetaType : INativeSerializable, IValidatable, IVersioned<ealergenVetaType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		/// <summary>
		/// Raised from NotifyPropertyChanged after a property setter stores a different value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		
		
		/// <summary>
		/// Deserialize and Clone use this constructor, so InitDefaults always runs for them.
		/// InitDefaults is empty here but virtual, so a derived type can fill in defaults.
		/// </summary>
		public ealergenVetaType()
		{
			this.InitDefaults();
		}
		
		/// <exclude/>
		public ealergenVetaType(bool initDefaults)
		{
			// Passing false skips InitDefaults; GetActions relies on this to get a fully blank old
			// version when it describes a newly created record.
			if (initDefaults)
			{
				this.InitDefaults();
			}
		}
		
		/// <exclude/>
		public virtual void InitDefaults()
		{
		}
		
		/// <summary>
		/// Handler exceptions are caught and written to Trace, so a failing subscriber cannot abort
		/// the setter that triggered it.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			if (this.PropertyChanged != null)
			{
				try
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex.ToString());
				}
			}
			// Runs whether or not PropertyChanged has subscribers, so NotifyListener sees every
			// change.
			this.NotifyListener(
				 new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only attributes onto the element the caller has already started, each in the
		/// empty namespace. Dates and big integers are turned into text through
		/// XmlConvertAtomic.ToString; the strings are passed as they are.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(this.klic, "klic", "");
			xw.WriteAttribute(this.nazev, "nazev", "");
			xw.WriteAttribute(this.e_ccode, "e_ccode", "");
			xw.WriteAttribute(this.e_desc, "e_desc", "");
			xw.WriteAttribute(this.e_csid, "e_csid", "");
			xw.WriteAttribute(this.e_csver, "e_csver", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
			xw.WriteAttribute(this.poradi, "poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.ne_epscis), "ne_epscis", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.ne_dasta), "ne_dasta", "");
			
		}
		
		/// <summary>
		/// Wraps the attributes in an element named after the type, in the empty namespace, for
		/// callers that have not opened an element themselves.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ealergenVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		
		}
		#region ealergenVetaType Deserializer
		
		/// <summary>
		/// Expects the reader on the start tag of the element. A first pass over the attributes
		/// flags unknown ones, and a second pass reads the known ones. Errors are added to the
		/// reader with their schema position, so one call can report several problems and still
		/// return an object.
		/// </summary>
		public static ealergenVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name, so an unqualified klic becomes
				// ":klic". An unqualified attribute foo gives ":foo" and is reported. A klic
				// qualified with a namespace urn:x gives "urn:x:klic", is not in the set, and is
				// reported as well. Namespace declarations and xsi attributes are exempt.
				var usedAttrs = new HashSet<string> { ":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta" };
				do 
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !usedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdLineNr = 942, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
				} while (xr.MoveToNextAttribute());
			}
			
			// Each known attribute is read inside xr.Try, so a value that fails to parse is
			// recorded and the remaining attributes are still read. An attribute that is absent
			// leaves its property null.
			ealergenVetaType o = new ealergenVetaType();
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => 
				o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 943);
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => 
				o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 944);
			if (xr.MoveToAttribute("e_ccode", "")) xr.Try(() => 
				o.e_ccode = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 945);
			if (xr.MoveToAttribute("e_desc", "")) xr.Try(() => 
				o.e_desc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 946);
			if (xr.MoveToAttribute("e_csid", "")) xr.Try(() => 
				o.e_csid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 947);
			if (xr.MoveToAttribute("e_csver", "")) xr.Try(() => 
				o.e_csver = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 948);
			// The two dates go through Date.Parse; the text is first read as a plain string.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => 
				o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 949);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => 
				o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 950);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => 
				o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 951);
			// The two integer attributes are parsed into BigInteger, so the value size is not
			// limited to a fixed-width type.
			if (xr.MoveToAttribute("ne_epscis", "")) xr.Try(() => 
				o.ne_epscis = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 952);
			if (xr.MoveToAttribute("ne_dasta", "")) xr.Try(() => 
				o.ne_dasta = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 953);
			
			// Returns from the last attribute to the element, so IsEmptyElement and Depth below
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Stores the element's depth so that any unexpected content can be skipped up to
				// its matching end tag.
				int _d = xr.Depth;
				// ObjectParsingStart is called on both branches before the reader moves past the
				// start tag.
				xr.ObjectParsingStart(o);
				
				// The type allows no content. Any node read here other than the element's own end
				// tag, such as text or a child element, is reported once and then skipped.
				xr.Read();
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdLineNr = 942, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });

					// Reads until the reader returns to the element's depth, which is its end tag,
					// or until input runs out. For example, with the element at depth 3 and
					// children at depth 4, the loop stops on the depth-3 end tag.
					while (xr.Read() && xr.Depth != _d)
					{
						;
					}
				}
				
				
			}
			else
			{
					xr.ObjectParsingStart(o);
			}
			
			// Moves past the end tag, or past the empty element, so the caller's reader sits on
			// the next node before ObjectParsingEnd is called.
			xr.Read();
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		/// <summary>
		/// Only checks that the current node is an element with the given local name and namespace;
		/// attributes are not inspected.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
		  return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion

		/// <summary>
		/// With calledFromDerived true, OnBeforeValidate and ctx.Validate are skipped, so a derived
		/// type's Validate can call this one inside its own bracketing calls. Each attribute check
		/// adds violations to ctx and does not stop the others.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
		   if (!calledFromDerived)
			   ctx.OnBeforeValidate(this, path, anonymous);

		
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
        /// klic is the only attribute that must be present: null gives a Required violation, and
        /// otherwise the length must be 1 to 32. For example, "" gives a MinLength violation with
        /// actual length 0, and a 33-character key gives MaxLength.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
			if (klic != null) { if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 943 }); }
			if (klic != null) { if (klic.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "32", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 943 }); }
			if (klic == null) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 943 });
		}

        /// <summary>
        /// nazev is optional, so null passes; a set value must be 1 to 250 characters.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null)
        {
			if (nazev != null) { if (nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 944 }); }
			if (nazev != null) { if (nazev.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 944 }); }
		}

        /// <summary>
        /// Optional, 1 to 32 characters when set.
        /// </summary>
        public void ValidateE_ccode(ValidationContext ctx, string path = null)
        {
			if (e_ccode != null) { if (e_ccode.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MinLength", "1", e_ccode.Length, e_ccode) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 945 }); }
			if (e_ccode != null) { if (e_ccode.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", e_ccode.Length, e_ccode) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 945 }); }
		}

        /// <summary>
        /// Optional, 1 to 250 characters when set.
        /// </summary>
        public void ValidateE_desc(ValidationContext ctx, string path = null)
        {
			if (e_desc != null) { if (e_desc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MinLength", "1", e_desc.Length, e_desc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 946 }); }
			if (e_desc != null) { if (e_desc.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MaxLength", "250", e_desc.Length, e_desc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 946 }); }
		}

        /// <summary>
        /// Optional, 1 to 80 characters when set.
        /// </summary>
        public void ValidateE_csid(ValidationContext ctx, string path = null)
        {
			if (e_csid != null) { if (e_csid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MinLength", "1", e_csid.Length, e_csid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 947 }); }
			if (e_csid != null) { if (e_csid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MaxLength", "80", e_csid.Length, e_csid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 947 }); }
		}

        /// <summary>
        /// Optional, 1 to 32 characters when set.
        /// </summary>
        public void ValidateE_csver(ValidationContext ctx, string path = null)
        {
			if (e_csver != null) { if (e_csver.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MinLength", "1", e_csver.Length, e_csver) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 948 }); }
			if (e_csver != null) { if (e_csver.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MaxLength", "32", e_csver.Length, e_csver) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 948 }); }
		}

        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
			if (plati_od != null) { }
		}

        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
			if (plati_do != null) { }
		}

        /// <summary>
        /// poradi is text, not a number, so its limit is on characters: "123456" passes and
        /// "1234567" fails MaxLength 6.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
			if (poradi != null) { if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 951 }); }
			if (poradi != null) { if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 951 }); }
		}

        public void ValidateNe_epscis(ValidationContext ctx, string path = null)
        {
			if (ne_epscis != null) { }
		}

        public void ValidateNe_dasta(ValidationContext ctx, string path = null)
        {
			if (ne_dasta != null) { }
		}

		/// <summary>
		/// Not written by Serialize and excluded from XML and database mapping.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }

		
		/// <summary>
		/// Created on first read, so the AccessControl getter never returns null.
		/// </summary>
		AccessControl _AccessControl = null;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControl => _AccessControl ?? (_AccessControl = new AccessControl());

		
		/// <summary>
		/// Lazily created in the same way as _AccessControl.
		/// </summary>
		AccessControl _AccessControlPrev = null;
		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());

		/// <summary>
		/// A null Path is treated as empty. Path is matched character by character against the
		/// eleven attribute names, and the matching property is set from action.Value._choice_0.
		/// Strings use StringValue, dates use DateValue and the integers use IntegerValue. A path
		/// that matches no name is ignored without error. For example, "e_csver" passes 'e','_',
		/// then 'c', then 's', has length 7 and ends in "ver", so e_csver is set.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var p = action.Path ?? "";
			
			// Assigning through the property rather than the field raises the change notification.
			if (p.Length == 4 && p[0] == 'k' && p[1] == 'l' && p[2] == 'i' && p[3] == 'c') { klic = action.Value._choice_0.StringValue; return; }
			// The 'n' branch covers nazev, ne_epscis and ne_dasta. Any other path starting with
			// 'n' returns without change.
			if (p.Length >= 1 && p[0] == 'n') { if (p.Length == 5 && p[1] == 'a' && p[2] == 'z' && p[3] == 'e' && p[4] == 'v') { nazev = action.Value._choice_0.StringValue; return; } if (p.Length >= 3 && p[1] == 'e' && p[2] == '_') { if (p.Length == 9 && p[3] == 'e' && p[4] == 'p' && p[5] == 's' && p[6] == 'c' && p[7] == 'i' && p[8] == 's') { ne_epscis = action.Value._choice_0.IntegerValue; return; } if (p.Length == 8 && p[3] == 'd' && p[4] == 'a' && p[5] == 's' && p[6] == 't' && p[7] == 'a') { ne_dasta = action.Value._choice_0.IntegerValue; return; } } return; }
			// The "e_" branch splits on the third character: 'c' leads to e_ccode, e_csid or
			// e_csver, and 'd' leads to e_desc.
			if (p.Length >= 2 && p[0] == 'e' && p[1] == '_') { if (p.Length >= 3 && p[2] == 'c') { if (p.Length == 7 && p[3] == 'c' && p[4] == 'o' && p[5] == 'd' && p[6] == 'e') { e_ccode = action.Value._choice_0.StringValue; return; } if (p.Length >= 4 && p[3] == 's') { if (p.Length == 6 && p[4] == 'i' && p[5] == 'd') { e_csid = action.Value._choice_0.StringValue; return; } if (p.Length == 7 && p[4] == 'v' && p[5] == 'e' && p[6] == 'r') { e_csver = action.Value._choice_0.StringValue; return; } } return; } if (p.Length == 6 && p[2] == 'd' && p[3] == 'e' && p[4] == 's' && p[5] == 'c') { e_desc = action.Value._choice_0.StringValue; return; } return; }
			// The 'p' branch covers plati_od, plati_do and poradi; the two dates share the
			// "plati_" prefix and differ in the last two characters.
			if (p.Length >= 1 && p[0] == 'p') { if (p.Length >= 6 && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_') { if (p.Length == 8 && p[6] == 'o' && p[7] == 'd') { plati_od = action.Value._choice_0.DateValue; return; } if (p.Length == 8 && p[6] == 'd' && p[7] == 'o') { plati_do = action.Value._choice_0.DateValue; return; } } if (p.Length == 6 && p[1] == 'o' && p[2] == 'r' && p[3] == 'a' && p[4] == 'd' && p[5] == 'i') { poradi = action.Value._choice_0.StringValue; return; } return; } 
			return;
		}
		
		/// <summary>
		/// The untyped overload casts newVersion. null passes through as null, and an object of
		/// another type throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (ealergenVetaType)newVersion);
		}

		/// <summary>
		/// A null newVersion means this record is new. A create action is added, then a blank
		/// instance, built without defaults, is compared against this. Every non-null field
		/// therefore becomes an update from null. For example, with only klic = "A1" set, the
		/// result is the create action plus one update of klic from null to "A1".
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ealergenVetaType newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null)
			{
				oldVersion = new ealergenVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			
			// Strings compare by value, and nullable dates and integers compare by lifted
			// equality, so null versus a value counts as a change. The names passed here are the
			// same paths ProcessDocumentAction matches.
			if (oldVersion.klic != newVersion.klic) actions.AddUpdate("klic", oldVersion.klic, newVersion.klic); 
			if (oldVersion.nazev != newVersion.nazev) actions.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev); 
			if (oldVersion.e_ccode != newVersion.e_ccode) actions.AddUpdate("e_ccode", oldVersion.e_ccode, newVersion.e_ccode); 
			if (oldVersion.e_desc != newVersion.e_desc) actions.AddUpdate("e_desc", oldVersion.e_desc, newVersion.e_desc); 
			if (oldVersion.e_csid != newVersion.e_csid) actions.AddUpdate("e_csid", oldVersion.e_csid, newVersion.e_csid); 
			if (oldVersion.e_csver != newVersion.e_csver) actions.AddUpdate("e_csver", oldVersion.e_csver, newVersion.e_csver); 
			if (oldVersion.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od); 
			if (oldVersion.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do); 
			if (oldVersion.poradi != newVersion.poradi) actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi); 
			if (oldVersion.ne_epscis != newVersion.ne_epscis) actions.AddUpdate("ne_epscis", oldVersion.ne_epscis, newVersion.ne_epscis); 
			if (oldVersion.ne_dasta != newVersion.ne_dasta) actions.AddUpdate("ne_dasta", oldVersion.ne_dasta, newVersion.ne_dasta); 
			
			return actions;
		}

		#region klic

		/// <summary>
		/// Backing field for the only required attribute, 1 to 32 characters. The setter raises a
		/// notification only when the new value differs.
		/// </summary>
		protected string _klic;
		/// <summary>
		/// identifikace alergenu
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="klic")]
		[FieldAttribute(Label="klic", MinLength=1, MaxLength=32, Required=true, Optional=false, NodeUri="ealergenVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="klic")]
		[MaxLength(32)]
		public string klic {
			
			get {
				return this._klic;
			}
			set {
				if (value != this._klic)
				{
					this._klic = value;
					this.NotifyPropertyChanged("klic");
				}
			}
		}
		#endregion
		
	
		#region nazev

		protected string _nazev;
		/// <summary>
		/// název alergenu
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="nazev")]
		[FieldAttribute(Label="nazev", MinLength=1, MaxLength=250, Optional=true, NodeUri="ealergenVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="nazev")]
		[MaxLength(250)]
		public string nazev {
			
			get {
				return this._nazev;
			}
			set {
				if (value != this._nazev)
				{
					this._nazev = value;
					this.NotifyPropertyChanged("nazev");
				}
			}
		}
		#endregion
		
	
		#region e_ccode

		protected string _e_ccode;
		/// <summary>
		/// používejte atribut v případě potřeby vyjádření kódování alergenu
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="e_ccode")]
		[FieldAttribute(Label="e_ccode", MinLength=1, MaxLength=32, Optional=true, NodeUri="ealergenVetaType:e_ccode", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_ccode")]
		[MaxLength(32)]
		public string e_ccode {
			
			get {
				return this._e_ccode;
			}
			set {
				if (value != this._e_ccode)
				{
					this._e_ccode = value;
					this.NotifyPropertyChanged("e_ccode");
				}
			}
		}
		#endregion
		
	
		#region e_desc

		protected string _e_desc;
		/// <summary>
		/// používejte atribut v případě potřeby vyjádření volného textu k kódování alergenu
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="e_desc")]
		[FieldAttribute(Label="e_desc", MinLength=1, MaxLength=250, Optional=true, NodeUri="ealergenVetaType:e_desc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_desc")]
		[MaxLength(250)]
		public string e_desc {
			
			get {
				return this._e_desc;
			}
			set {
				if (value != this._e_desc)
				{
					this._e_desc = value;
					this.NotifyPropertyChanged("e_desc");
				}
			}
		}
		#endregion
		
	
		#region e_csid

		protected string _e_csid;
		/// <summary>
		/// identifikátor číselníku
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="e_csid")]
		[FieldAttribute(Label="e_csid", MinLength=1, MaxLength=80, Optional=true, NodeUri="ealergenVetaType:e_csid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_csid")]
		[MaxLength(80)]
		public string e_csid {
			
			get {
				return this._e_csid;
			}
			set {
				if (value != this._e_csid)
				{
					this._e_csid = value;
					this.NotifyPropertyChanged("e_csid");
				}
			}
		}
		#endregion
		
	
		#region e_csver

		protected string _e_csver;
		/// <summary>
		/// verze číselníku
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="e_csver")]
		[FieldAttribute(Label="e_csver", MinLength=1, MaxLength=32, Optional=true, NodeUri="ealergenVetaType:e_csver", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_csver")]
		[MaxLength(32)]
		public string e_csver {
			
			get {
				return this._e_csver;
			}
			set {
				if (value != this._e_csver)
				{
					this._e_csver = value;
					this.NotifyPropertyChanged("e_csver");
				}
			}
		}
		#endregion
		
	
		#region plati_od

		/// <summary>
		/// A nullable date. Deserialize reads it with Date.Parse, Serialize writes it with
		/// XmlConvertAtomic, and ProcessDocumentAction sets it from DateValue.
		/// </summary>
		protected Nullable<Date> _plati_od;
		/// <summary>
		/// Datum začátku platnosti záznamu.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="plati_od")]
		[FieldAttribute(Label="plati_od", Optional=true, NodeUri="ealergenVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		
		public Nullable<Date> plati_od {
			
			get {
				return this._plati_od;
			}
			set {
				if (value != this._plati_od)
				{
					this._plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
			}
		}
		#endregion
		
	
		#region plati_do

		protected Nullable<Date> _plati_do;
		/// <summary>
		/// Datum konce platnosti záznamu.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="plati_do")]
		[FieldAttribute(Label="plati_do", Optional=true, NodeUri="ealergenVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		
		public Nullable<Date> plati_do {
			
			get {
				return this._plati_do;
			}
			set {
				if (value != this._plati_do)
				{
					this._plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
			}
		}
		#endregion
		
	
		#region poradi

		protected string _poradi;
		/// <summary>
		/// Pořadí jednotlivých položek objektu.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="poradi")]
		[FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="ealergenVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="poradi")]
		[MaxLength(6)]
		public string poradi {
			
			get {
				return this._poradi;
			}
			set {
				if (value != this._poradi)
				{
					this._poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}
		#endregion
		
	
		#region ne_epscis

		/// <summary>
		/// A nullable BigInteger. It is read with TypeParser.ParseBigInteger and set from
		/// IntegerValue by ProcessDocumentAction.
		/// </summary>
		protected Nullable<BigInteger> _ne_epscis;
		[System.Runtime.Serialization.DataMember(Name="ne_epscis")]
		[FieldAttribute(Label="ne_epscis", Optional=true, NodeUri="ealergenVetaType:ne_epscis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		
		public Nullable<BigInteger> ne_epscis {
			
			get {
				return this._ne_epscis;
			}
			set {
				if (value != this._ne_epscis)
				{
					this._ne_epscis = value;
					this.NotifyPropertyChanged("ne_epscis");
				}
			}
		}
		#endregion
		
	
		#region ne_dasta

		/// <summary>
		/// Handled the same way as _ne_epscis in every path.
		/// </summary>
		protected Nullable<BigInteger> _ne_dasta;
		[System.Runtime.Serialization.DataMember(Name="ne_dasta")]
		[FieldAttribute(Label="ne_dasta", Optional=true, NodeUri="ealergenVetaType:ne_dasta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		
		public Nullable<BigInteger> ne_dasta {
			
			get {
				return this._ne_dasta;
			}
			set {
				if (value != this._ne_dasta)
				{
					this._ne_dasta = value;
					this.NotifyPropertyChanged("ne_dasta");
				}
			}
		}
		#endregion

		/// <summary>
		/// Link to the owning object. It is excluded from XML and mapping and is not copied by
		/// CopyToAtomic, and its setter raises no notification.
		/// </summary>
		object _ParentInstance;
		[XmlElement("__Parent")]
		[Field(Required=true, Optional=false, NodeUri="ealergenVetaType:__Parent")]
		[XmlIgnore, NotMapped]
		[DataMember(Name="__Parent")]
		public object __Parent {
			
			get {
				return this._ParentInstance;
			}
			set {
				this._ParentInstance = value;
			}
		}




		#region Copy/Clone

		/// <summary>
		/// DestInstances works as a visited set. If dest was already added, it is returned without
		/// copying again, so a destination reached twice in one mapping is filled only once.
		/// AfterCopy then lets the context run its own step on the pair.
		/// </summary>
		public ealergenVetaType CopyTo(ealergenVetaType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
				return dest;
			this.CopyToAtomic(dest);
			
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// The copy gets a fresh MappingContext and is built with the defaults constructor.
		/// __Parent, Block and the AccessControl objects are not carried over.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new ealergenVetaType(), new MappingContext());
		}
		
		/// <summary>
		/// Assigns through the properties, so dest raises a notification for each value that
		/// differs from its current one. Strings are immutable and the dates and integers are
		/// nullable value types, so no state is shared with the source.
		/// </summary>
		public ealergenVetaType CopyToAtomic(ealergenVetaType dest)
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
		/// <summary>
		/// Nulls become "", and a nullable concatenated with "" also gives "" when null. Empty
		/// entries are then dropped and the rest are joined with ", ". For example, klic "A1" and
		/// nazev "Milk" with everything else null gives "A1, Milk". A string set to "" is dropped
		/// the same way.
		/// </summary>
		public override string ToString()
		{
			var arr = new string[]
				{
					klic ?? "",
					nazev ?? "",
					e_ccode ?? "",
					e_desc ?? "",
					e_csid ?? "",
					e_csver ?? "",
					plati_od + "",
					plati_do + "",
					poradi ?? "",
					ne_epscis + "",
					ne_dasta + "",
				};
			
			return arr.Where(o => o != "").Join(", ");
		}	
		
		
		
		/// <summary>
		/// Builds a name/value tree for display or mapping. If this instance was already mapped in
		/// ctx, the existing node's children are copied instead of being rebuilt. The instance is
		/// registered before its children are added, so a later visit finds it.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
		
			if (ctx == null)
				ctx = new MappingContextBase();
			
			if (_n == null)
				_n = new Node() { Name = "ealergenVetaType" };
			
			Node _typeNode;
			if (ctx.TryGetNode(this, out _typeNode))
			{
				_n.AddChildrenFromTypeNode(_typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			
			
			// klic is always added, even when null, with Value "" and MinOccurs 1 to reflect that
			// it is required. The other attributes below are added only when non-null.
			_n.Add(new Node() { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
			if (this.nazev != null) { _n.Add(new Node() { Name = "nazev", Label = "nazev", Value = this.nazev ?? "", ValueObj = this.nazev, MinOccurs = 0, MaxOccurs = 1 }); }
			if (this.e_ccode != null) { _n.Add(new Node() { Name = "e_ccode", Label = "e_ccode", Value = this.e_ccode ?? "", ValueObj = this.e_ccode, MinOccurs = 0, MaxOccurs = 1 }); }
			if (this.e_desc != null) { _n.Add(new Node() { Name = "e_desc", Label = "e_desc", Value = this.e_desc ?? "", ValueObj = this.e_desc, MinOccurs = 0, MaxOccurs = 1 }); }
			if (this.e_csid != null) { _n.Add(new Node() { Name = "e_csid", Label = "e_csid", Value = this.e_csid ?? "", ValueObj = this.e_csid, MinOccurs = 0, MaxOccurs = 1 }); }
			if (this.e_csver != null) { _n.Add(new Node() { Name = "e_csver", Label = "e_csver", Value = this.e_csver ?? "", ValueObj = this.e_csver, MinOccurs = 0, MaxOccurs = 1 }); }
			if (this.plati_od != null) { _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = this.plati_od+"", ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 }); }
			if (this.plati_do != null) { _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = this.plati_do+"", ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 }); }
			if (this.poradi != null) { _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 }); }
			if (this.ne_epscis != null) { _n.Add(new Node() { Name = "ne_epscis", Label = "ne_epscis", Value = this.ne_epscis+"", ValueObj = this.ne_epscis, MinOccurs = 0, MaxOccurs = 1 }); }
			if (this.ne_dasta != null) { _n.Add(new Node() { Name = "ne_dasta", Label = "ne_dasta", Value = this.ne_dasta+"", ValueObj = this.ne_dasta, MinOccurs = 0, MaxOccurs = 1 }); }
			
			// Points the node back at this instance so a consumer of the tree can reach the source
			// object.
			_n.ValueObj = this;

			return _n;
		}
	}
	
}
