/*
 * Reads, writes, validates, diffs, copies and maps to a tree one record made of ten string
 * members, the id_pac attribute, a nested dat_xxType object (dat_dn) and two lists (ident_pac and
 * a). Deserialize reads the children in a fixed order, and Serialize writes them in that same
 * order, so the two round-trip. GetActions turns the difference between two versions into
 * DocumentActions, and ProcessDocumentAction applies such actions back onto a record. Collection
 * items are keyed by their ToString text in both directions. Property setters raise change
 * notifications and point each child's __Parent back at this record, and CopyTo, Clone and ToNode
 * walk the same graph through shared context objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	/// <summary>
	/// Patient identification sent with PATSUM.DAT and other blocks that need it (element ku_z/ku_pac).
	/// Written from its callers (ku_zType); no piece held it. Its children follow the identification part of ip
	/// (names, birth date, sex, other identifiers ident_pac, addresses a).
	/// </summary>
	[DataContract(Name = "ku_pacType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label = "blok pro k. u. PATSUM.DAT a jiné datové bloky vyžadující sdělení identifikačních údajů", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class ku_pacType : INativeSerializable, IValidatable, IVersioned<ku_pacType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Both lists are assigned through their setters, so each new list gets the ListChanged
		/// handler that sets __Parent on added items. Deserialize starts from this constructor and
		/// then replaces both lists with the lists it has read.
		/// </summary>
		public ku_pacType() {
			ident_pac = new BindingList<ident_pacType>();
			a = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>();
			InitDefaults();
		}

		/// <summary>
		/// Leaves ident_pac and a null, and runs InitDefaults only when asked. GetActions uses this
		/// constructor to build an empty old version. Serialize, Validate, ToString and ToNode all
		/// skip null lists.
		/// </summary>
		public ku_pacType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// An empty virtual hook. The parameterless constructor always calls it, and the bool
		/// constructor calls it only when initDefaults is true.
		/// </summary>
		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// An exception thrown by a PropertyChanged subscriber is caught and written to Trace, so
		/// one failing handler cannot abort the setter that called this. NotifyListener sits
		/// outside the try and always runs afterwards with the same property name.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Backing fields for the public properties below. Setting a field directly raises no
		/// notification and sets no __Parent.
		/// </summary>
		protected string _id_pac;
		protected string _jmeno;
		protected string _prijmeni;
		protected string _titul_pred;
		protected string _titul_za;
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_dn;
		protected string _stat_pris;
		protected string _sex;
		protected string _sex_klin;
		protected string _rod_prijm;
		protected string _jine_idu;
		protected BindingList<ident_pacType> _ident_pac;
		protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a> _a;

		/// <summary>
		/// Writes only the attribute and the child content, not the enclosing element, so the
		/// caller must already have started the element, as SerializeAsElement does. The attribute
		/// goes first because an XmlWriter accepts attributes only before any child content. A null
		/// string member is omitted entirely rather than written as an empty element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.id_pac, "id_pac", "");
			if (this.jmeno != null) xw.WriteElementString("jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip", this.jmeno);
			if (this.prijmeni != null) xw.WriteElementString("prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip", this.prijmeni);
			if (this.titul_pred != null) xw.WriteElementString("titul_pred", "urn:cz-mzcr:ns:dasta:ds4:ds_ip", this.titul_pred);
			if (this.titul_za != null) xw.WriteElementString("titul_za", "urn:cz-mzcr:ns:dasta:ds4:ds_ip", this.titul_za);
			XmlUtil.WriteSerializableElement(xw, this.dat_dn, "dat_dn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if (this.stat_pris != null) xw.WriteElementString("stat_pris", "urn:cz-mzcr:ns:dasta:ds4:ds_ip", this.stat_pris);
			if (this.sex != null) xw.WriteElementString("sex", "urn:cz-mzcr:ns:dasta:ds4:ds_ip", this.sex);
			if (this.sex_klin != null) xw.WriteElementString("sex_klin", "urn:cz-mzcr:ns:dasta:ds4:ds_ip", this.sex_klin);
			if (this.rod_prijm != null) xw.WriteElementString("rod_prijm", "urn:cz-mzcr:ns:dasta:ds4:ds_ip", this.rod_prijm);
			if (this.jine_idu != null) xw.WriteElementString("jine_idu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip", this.jine_idu);
			// Each list item becomes its own repeated element, and an empty or null list writes
			// nothing. The items of a are written in the ds_dasta namespace, not in the ds_ip
			// namespace used for the other children.
			if (this.ident_pac != null) foreach (INativeSerializable item in this.ident_pac) XmlUtil.WriteSerializableElement(xw, item, "ident_pac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if (this.a != null) foreach (INativeSerializable item in this.a) XmlUtil.WriteSerializableElement(xw, item, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
		}

		/// <summary>
		/// Wraps Serialize in an element named ku_pacType in the ds_ip namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ku_pacType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on the start of the element. Attributes are checked
		/// first. Any attribute that is not an xmlns declaration, not an xsi attribute and not the
		/// unqualified id_pac is reported through AddException instead of being thrown, and parsing
		/// continues.
		/// </summary>
		public static ku_pacType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				// Keys are the namespace, a colon and the local name. An unqualified id_pac has
				// the empty namespace, so its key is ":id_pac". The same name in any other
				// namespace produces a different key and is reported.
				var expected = new HashSet<string> { ":id_pac" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 190 });
				} while (xr.MoveToNextAttribute());
			}
			ku_pacType o = new ku_pacType();
			if (xr.MoveToAttribute("id_pac", "")) xr.Try(() => o.id_pac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 190);
			// Returns the reader from the attribute to the element, so that IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The element's depth is remembered so that unexpected content can be skipped up
				// to this element's end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves to the first child. Each child is then matched once, in schema order, and
				// an element that arrives out of order stays unread. For example, with sex before
				// jmeno, the checks up to sex all pass over, sex is read, and jmeno is then left
				// over for the EndElement check below.
				xr.Read();
				if (xr.IsElement("jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.jmeno = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 24);
				if (xr.IsElement("prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.prijmeni = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 25);
				if (xr.IsElement("titul_pred", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.titul_pred = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 26);
				if (xr.IsElement("titul_za", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.titul_za = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 27);
				// The nested reader must leave xr after the dat_dn element, so the following
				// checks see the next sibling.
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_dn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_dn = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				if (xr.IsElement("stat_pris", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.stat_pris = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 30);
				if (xr.IsElement("sex", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.sex = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 32);
				if (xr.IsElement("sex_klin", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.sex_klin = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 33);
				if (xr.IsElement("rod_prijm", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.rod_prijm = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 34);
				if (xr.IsElement("jine_idu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.jine_idu = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 35);
				// A fresh list is always assigned, even when no ident_pac element is present.
				// After a non-empty element the result therefore has non-null, possibly empty,
				// lists.
				var list_ident_pac = new BindingList<ident_pacType>();
				while (ident_pacType.CanDeserialize(xr, "ident_pac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) list_ident_pac.Add(ident_pacType.Deserialize(xr));
				o.ident_pac = list_ident_pac;
				var list_a = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>();
				while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize(xr, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) list_a.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize(xr));
				o.a = list_a;
				// Anything other than the end tag here is leftover content. It is reported, and
				// the loop reads until it returns to the starting depth, which is this element's
				// end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 190 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's next check sees
			// the following sibling. ObjectParsingEnd runs only after this.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// True only on an element start with exactly this name and namespace. Parents use this
		/// check to decide whether to call Deserialize, and the list loops above use it to decide
		/// whether to call it again.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Members are checked in schema order. OnBeforeValidate and ctx.Validate run only when
		/// calledFromDerived is false, so a derived type that calls this base method with true
		/// takes care of those two calls itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateId_pac(ctx, path);
			ValidateJmeno(ctx, path);
			ValidatePrijmeni(ctx, path);
			ValidateTitul_pred(ctx, path);
			ValidateTitul_za(ctx, path);
			ValidateDat_dn(ctx, path);
			ValidateStat_pris(ctx, path);
			ValidateSex(ctx, path);
			ValidateSex_klin(ctx, path);
			ValidateRod_prijm(ctx, path);
			ValidateJine_idu(ctx, path);
			ValidateIdent_pac(ctx, path);
			ValidateA(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateId_pac(ValidationContext ctx, string path = null) {
			if (id_pac != null) {
				if (id_pac.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id_pac]", "MinLength", "1", id_pac.Length, id_pac) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 190 });
				if (id_pac.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@id_pac]", "MaxLength", "40", id_pac.Length, id_pac) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 190 });
			}
		}

		/// <summary>
		/// jmeno is required, so null reports Required. Otherwise its length must be 1 to 24. With
		/// path "/x" the reported path is "/x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno", and without
		/// a path the slash prefix is dropped.
		/// </summary>
		public void ValidateJmeno(ValidationContext ctx, string path = null) {
			if (jmeno != null) {
				if (jmeno.Length < 1) ctx.AddViolation(new SchemaViolation((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno", "MinLength", "1", jmeno.Length, jmeno) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 24 });
				if (jmeno.Length > 24) ctx.AddViolation(new SchemaViolation((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno", "MaxLength", "24", jmeno.Length, jmeno) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 24 });
			} else ctx.AddViolation(new SchemaViolation((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 24 });
		}

		/// <summary>
		/// The same rules apply as for jmeno, except that the upper limit is 35 characters.
		/// </summary>
		public void ValidatePrijmeni(ValidationContext ctx, string path = null) {
			if (prijmeni != null) {
				if (prijmeni.Length < 1) ctx.AddViolation(new SchemaViolation((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni", "MinLength", "1", prijmeni.Length, prijmeni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 25 });
				if (prijmeni.Length > 35) ctx.AddViolation(new SchemaViolation((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni", "MaxLength", "35", prijmeni.Length, prijmeni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 25 });
			} else ctx.AddViolation(new SchemaViolation((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 25 });
		}

		/// <summary>
		/// titul_pred has no constraint, so any value, null included, adds no violation. titul_za,
		/// stat_pris, sex, sex_klin, rod_prijm and jine_idu below behave the same way.
		/// </summary>
		public void ValidateTitul_pred(ValidationContext ctx, string path = null) {
			if (titul_pred != null) {
			}
		}

		public void ValidateTitul_za(ValidationContext ctx, string path = null) {
			if (titul_za != null) {
			}
		}

		/// <summary>
		/// The birth-date object validates itself under an extended path, with anonymous set to
		/// false. A null dat_dn is accepted.
		/// </summary>
		public void ValidateDat_dn(ValidationContext ctx, string path = null) {
			if (dat_dn != null) dat_dn.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_dn", false, false, 0);
		}

		public void ValidateStat_pris(ValidationContext ctx, string path = null) {
			if (stat_pris != null) {
			}
		}

		public void ValidateSex(ValidationContext ctx, string path = null) {
			if (sex != null) {
			}
		}

		public void ValidateSex_klin(ValidationContext ctx, string path = null) {
			if (sex_klin != null) {
			}
		}

		public void ValidateRod_prijm(ValidationContext ctx, string path = null) {
			if (rod_prijm != null) {
			}
		}

		public void ValidateJine_idu(ValidationContext ctx, string path = null) {
			if (jine_idu != null) {
			}
		}

		/// <summary>
		/// Paths use a 1-based position while the index argument is 0-based. For example, the third
		/// item gets the path "…/Q{…}ident_pac[3]" and index 2.
		/// </summary>
		public void ValidateIdent_pac(ValidationContext ctx, string path = null) {
			if (ident_pac != null) {
				int i = 0;
				foreach (IValidatable item in ident_pac) {
					item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ident_pac[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}

		/// <summary>
		/// Same scheme as ident_pac, but the path segment uses the ds_dasta namespace, matching the
		/// namespace the items are serialized in.
		/// </summary>
		public void ValidateA(ValidationContext ctx, string path = null) {
			if (a != null) {
				int i = 0;
				foreach (IValidatable item in a) {
					item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}

		/// <summary>
		/// Kept in memory only: XmlIgnore keeps it out of XML, and NotMapped keeps it out of the
		/// data mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		/// <summary>
		/// Created lazily on first read, so this getter never returns null.
		/// </summary>
		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		/// <summary>
		/// The same lazy pattern, with its own separate instance.
		/// </summary>
		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		/// <summary>
		/// Dispatches on action.Path. A null path becomes "" and matches no case, so unknown or
		/// missing paths change nothing. For string members the action kind is not examined: the
		/// new value is always taken from action.Value._choice_0.StringValue.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "id_pac":
					id_pac = action.Value._choice_0.StringValue;
					break;
				case "jmeno":
					jmeno = action.Value._choice_0.StringValue;
					break;
				case "prijmeni":
					prijmeni = action.Value._choice_0.StringValue;
					break;
				case "titul_pred":
					titul_pred = action.Value._choice_0.StringValue;
					break;
				case "titul_za":
					titul_za = action.Value._choice_0.StringValue;
					break;
				// delete clears dat_dn, set replaces it through the setter (which also sets its
				// __Parent), and update applies the child block changes to the existing object in
				// place. Any other kind is ignored.
				case "dat_dn":
					if (action.ActionKind == "delete") dat_dn = null;
					else if (action.ActionKind == "set") dat_dn = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_dn);
					break;
				case "stat_pris":
					stat_pris = action.Value._choice_0.StringValue;
					break;
				case "sex":
					sex = action.Value._choice_0.StringValue;
					break;
				case "sex_klin":
					sex_klin = action.Value._choice_0.StringValue;
					break;
				case "rod_prijm":
					rod_prijm = action.Value._choice_0.StringValue;
					break;
				case "jine_idu":
					jine_idu = action.Value._choice_0.StringValue;
					break;
				// insert appends the given items. update and delete find the target item by
				// action.Key, using the item's ToString text as the key. This is the same selector
				// GetActions passes, so keys it produces match here.
				case "ident_pac":
					if (action.ActionKind == "insert") ident_pac.AddRange(action.GetValues<ident_pacType>());
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<ident_pacType>(ident_pac.GetValue<ident_pacType, string>(action.Key, x => x + ""));
					else if (action.ActionKind == "delete") ident_pac.Remove(ident_pac.GetValue<ident_pacType, string>(action.Key, x => x + ""));
					break;
				case "a":
					if (action.ActionKind == "insert") a.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>());
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(a.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a, string>(action.Key, x => x + ""));
					else if (action.ActionKind == "delete") a.Remove(a.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a, string>(action.Key, x => x + ""));
					break;
			}
		}

		/// <summary>
		/// A non-null argument of another type throws InvalidCastException. A null argument reaches
		/// the overload below as null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (ku_pacType)newVersion);
		}

		/// <summary>
		/// this is the old version. With a null newVersion the call describes creating this record:
		/// a create action is added, then an empty instance is diffed against this one. For
		/// example, jmeno "A" then becomes AddUpdate("jmeno", null, "A").
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ku_pacType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new ku_pacType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// Strings are compared by value with !=, so only members whose text actually differs
			// produce an update.
			if (oldVersion.id_pac != newVersion.id_pac) actions.AddUpdate("id_pac", oldVersion.id_pac, newVersion.id_pac);
			if (oldVersion.jmeno != newVersion.jmeno) actions.AddUpdate("jmeno", oldVersion.jmeno, newVersion.jmeno);
			if (oldVersion.prijmeni != newVersion.prijmeni) actions.AddUpdate("prijmeni", oldVersion.prijmeni, newVersion.prijmeni);
			if (oldVersion.titul_pred != newVersion.titul_pred) actions.AddUpdate("titul_pred", oldVersion.titul_pred, newVersion.titul_pred);
			if (oldVersion.titul_za != newVersion.titul_za) actions.AddUpdate("titul_za", oldVersion.titul_za, newVersion.titul_za);
			// dat_dn is not compared here. AddObjectUpdate is called whenever either side is
			// non-null and decides with ctx what changed.
			if (oldVersion.dat_dn != null || newVersion.dat_dn != null) actions.AddObjectUpdate(ctx, "dat_dn", oldVersion.dat_dn, newVersion.dat_dn);
			if (oldVersion.stat_pris != newVersion.stat_pris) actions.AddUpdate("stat_pris", oldVersion.stat_pris, newVersion.stat_pris);
			if (oldVersion.sex != newVersion.sex) actions.AddUpdate("sex", oldVersion.sex, newVersion.sex);
			if (oldVersion.sex_klin != newVersion.sex_klin) actions.AddUpdate("sex_klin", oldVersion.sex_klin, newVersion.sex_klin);
			if (oldVersion.rod_prijm != newVersion.rod_prijm) actions.AddUpdate("rod_prijm", oldVersion.rod_prijm, newVersion.rod_prijm);
			if (oldVersion.jine_idu != newVersion.jine_idu) actions.AddUpdate("jine_idu", oldVersion.jine_idu, newVersion.jine_idu);
			// Both lists are always passed, including the null lists of the empty old version
			// built above. Items are matched by their ToString text.
			actions.AddObjectCollectionUpdate(ctx, "ident_pac", oldVersion.ident_pac, newVersion.ident_pac, x => x + "");
			actions.AddObjectCollectionUpdate(ctx, "a", oldVersion.a, newVersion.a, x => x + "");
			return actions;
		}

		/// <summary>
		/// Metadata records an optional length of 1 to 40, matching ValidateId_pac.
		/// </summary>
		[Field(Label = "identifikace pacienta", MinLength = 1, MaxLength = 40, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:id_pac", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "id_pac")]
		[XmlAttribute(AttributeName = "id_pac")]
		public string id_pac {
			get { return _id_pac; }
			set {
				// Assigning text equal to the current value raises nothing, so a repeated
				// assignment produces no notification.
				if (value != _id_pac) {
					_id_pac = value;
					NotifyPropertyChanged("id_pac");
				}
			}
		}

		[Field(Label = "jméno", MinLength = 1, MaxLength = 24, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:jmeno", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "jmeno")]
		[XmlElement(ElementName = "jmeno")]
		public string jmeno {
			get { return _jmeno; }
			set { if (value != _jmeno) { _jmeno = value; NotifyPropertyChanged("jmeno"); } }
		}

		[Field(Label = "příjmení", MinLength = 1, MaxLength = 35, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:prijmeni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "prijmeni")]
		[XmlElement(ElementName = "prijmeni")]
		public string prijmeni {
			get { return _prijmeni; }
			set { if (value != _prijmeni) { _prijmeni = value; NotifyPropertyChanged("prijmeni"); } }
		}

		[Field(Label = "titul před jménem", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:titul_pred", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "titul_pred")]
		[XmlElement(ElementName = "titul_pred")]
		public string titul_pred {
			get { return _titul_pred; }
			set { if (value != _titul_pred) { _titul_pred = value; NotifyPropertyChanged("titul_pred"); } }
		}

		[Field(Label = "titul za jménem", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:titul_za", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "titul_za")]
		[XmlElement(ElementName = "titul_za")]
		public string titul_za {
			get { return _titul_za; }
			set { if (value != _titul_za) { _titul_za = value; NotifyPropertyChanged("titul_za"); } }
		}

		[Field(Label = "datum narození", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:dat_dn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dat_dn")]
		[XmlElement(ElementName = "dat_dn")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_dn {
			get { return _dat_dn; }
			set {
				// Reference comparison, so assigning a different but equal object still notifies.
				// The new value's __Parent is set to this, and the previous object keeps its own
				// __Parent.
				if (!ReferenceEquals(value, _dat_dn)) {
					_dat_dn = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_dn");
				}
			}
		}

		[Field(Label = "státní příslušnost", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:stat_pris", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "stat_pris")]
		[XmlElement(ElementName = "stat_pris")]
		public string stat_pris {
			get { return _stat_pris; }
			set { if (value != _stat_pris) { _stat_pris = value; NotifyPropertyChanged("stat_pris"); } }
		}

		[Field(Label = "pohlaví", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:sex", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "sex")]
		[XmlElement(ElementName = "sex")]
		public string sex {
			get { return _sex; }
			set { if (value != _sex) { _sex = value; NotifyPropertyChanged("sex"); } }
		}

		[Field(Label = "klinické pohlaví", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:sex_klin", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "sex_klin")]
		[XmlElement(ElementName = "sex_klin")]
		public string sex_klin {
			get { return _sex_klin; }
			set { if (value != _sex_klin) { _sex_klin = value; NotifyPropertyChanged("sex_klin"); } }
		}

		[Field(Label = "rodné příjmení", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:rod_prijm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "rod_prijm")]
		[XmlElement(ElementName = "rod_prijm")]
		public string rod_prijm {
			get { return _rod_prijm; }
			set { if (value != _rod_prijm) { _rod_prijm = value; NotifyPropertyChanged("rod_prijm"); } }
		}

		[Field(Label = "jiná identifikace", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:jine_idu", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "jine_idu")]
		[XmlElement(ElementName = "jine_idu")]
		public string jine_idu {
			get { return _jine_idu; }
			set { if (value != _jine_idu) { _jine_idu = value; NotifyPropertyChanged("jine_idu"); } }
		}

		[Field(Label = "jiná identifikace pacienta", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:ident_pac", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "ident_pac")]
		[XmlElement(ElementName = "ident_pac")]
		public BindingList<ident_pacType> ident_pac {
			get { return _ident_pac; }
			set {
				// When a new list is assigned, each existing item gets this record as its parent.
				// A handler is then attached that sets the parent of every later added item.
				if (!ReferenceEquals(value, _ident_pac)) {
					_ident_pac = value;
					if (value != null) {
						foreach (var item in value) item.__Parent = this;
						// List edits are forwarded only to NotifyListener, not to PropertyChanged.
						// Every change kind is forwarded, not only additions.
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && ident_pac[e.NewIndex] != null) ident_pac[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("ident_pac"));
						};
					}
					NotifyPropertyChanged("ident_pac");
				}
			}
		}

		[Field(Label = "adresa", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:a", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "a")]
		[XmlElement(ElementName = "a")]
		public BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a> a {
			get { return _a; }
			set {
				// The same parent and notification wiring as ident_pac, applied to the a list.
				if (!ReferenceEquals(value, _a)) {
					_a = value;
					if (value != null) {
						foreach (var item in value) item.__Parent = this;
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && a[e.NewIndex] != null) a[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("a"));
						};
					}
					NotifyPropertyChanged("a");
				}
			}
		}

		/// <summary>
		/// Held in memory only. Setters of the owning types fill it in, and XmlIgnore keeps it out
		/// of XML.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_pacType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		/// <summary>
		/// If DestInstances already contains dest, dest is returned unchanged. This way an object
		/// reached twice is filled once and cycles end. Lists are copied only when non-null and
		/// non-empty; otherwise dest keeps its existing list. For example, an empty source
		/// ident_pac copied onto a dest holding two items leaves those two items in place.
		/// </summary>
		public ku_pacType CopyTo(ku_pacType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// GetInstance is given the source object, so a date object shared within the graph
			// maps to one shared copy.
			if (dat_dn != null) dest.dat_dn = dat_dn.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_dn), ctx);
			else dest.dat_dn = null;
			if (ident_pac != null && ident_pac.Any()) dest.ident_pac = ident_pac.Select(o => o.CopyTo(ctx.GetInstance<ident_pacType>(o), ctx)).ToBindingList();
			if (a != null && a.Any()) dest.a = a.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(o), ctx)).ToBindingList();
			// Runs only after every member has been copied, so AfterCopy sees a fully filled dest.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Each clone uses a fresh MappingContext, so no instance mapping is shared with any other
		/// copy.
		/// </summary>
		public object Clone() {
			return CopyTo(new ku_pacType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the string members, through the setters, so dest raises notifications for
		/// each value that changes. dat_dn and both lists are left to CopyTo.
		/// </summary>
		public ku_pacType CopyToAtomic(ku_pacType dest) {
			dest.id_pac = id_pac;
			dest.jmeno = jmeno;
			dest.prijmeni = prijmeni;
			dest.titul_pred = titul_pred;
			dest.titul_za = titul_za;
			dest.stat_pris = stat_pris;
			dest.sex = sex;
			dest.sex_klin = sex_klin;
			dest.rod_prijm = rod_prijm;
			dest.jine_idu = jine_idu;
			return dest;
		}

		/// <summary>
		/// Joins the text of each member with ", ", dropping empty parts. Lists are joined
		/// internally first. For example, jmeno "A" and prijmeni "B" with everything else null and
		/// both lists empty give "A, B".
		/// </summary>
		public override string ToString() {
			return new string[] { id_pac + "", jmeno + "", prijmeni + "", titul_pred + "", titul_za + "", dat_dn + "", stat_pris + "", sex + "", sex_klin + "", rod_prijm + "", jine_idu + "", ident_pac == null ? "" : ident_pac.Select(o => o + "").Join(", "), a == null ? "" : a.Select(o => o + "").Join(", ") }.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// ctx maps objects to nodes. If this record was already mapped, the existing node's
		/// children are copied into _n instead of being rebuilt. A default context and root node
		/// are created when none are passed.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "ku_pacType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// The record is registered before its children are visited, so a path that leads back
			// to it reaches the TryGetNode branch instead of recursing without end.
			ctx.AddNode(this, _n);
			if (id_pac != null) _n.Add(new Node { Name = "id_pac", Label = "identifikace pacienta", Value = id_pac + "", ValueObj = id_pac, MinOccurs = 0, MaxOccurs = 1 });
			// jmeno and prijmeni are the only members given MinOccurs 1. A null member gets no
			// node at all.
			if (jmeno != null) _n.Add(new Node { Name = "jmeno", Label = "jméno", Value = jmeno, ValueObj = jmeno, MinOccurs = 1, MaxOccurs = 1 });
			if (prijmeni != null) _n.Add(new Node { Name = "prijmeni", Label = "příjmení", Value = prijmeni, ValueObj = prijmeni, MinOccurs = 1, MaxOccurs = 1 });
			if (titul_pred != null) _n.Add(new Node { Name = "titul_pred", Label = "titul před jménem", Value = titul_pred, ValueObj = titul_pred, MinOccurs = 0, MaxOccurs = 1 });
			if (titul_za != null) _n.Add(new Node { Name = "titul_za", Label = "titul za jménem", Value = titul_za, ValueObj = titul_za, MinOccurs = 0, MaxOccurs = 1 });
			if (dat_dn != null) _n.Add(((ITree)dat_dn).ToNode(new Node { Name = "dat_dn", Label = "datum narození", ValueObj = dat_dn, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (stat_pris != null) _n.Add(new Node { Name = "stat_pris", Label = "státní příslušnost", Value = stat_pris, ValueObj = stat_pris, MinOccurs = 0, MaxOccurs = 1 });
			if (sex != null) _n.Add(new Node { Name = "sex", Label = "pohlaví", Value = sex, ValueObj = sex, MinOccurs = 0, MaxOccurs = 1 });
			if (sex_klin != null) _n.Add(new Node { Name = "sex_klin", Label = "klinické pohlaví", Value = sex_klin, ValueObj = sex_klin, MinOccurs = 0, MaxOccurs = 1 });
			if (rod_prijm != null) _n.Add(new Node { Name = "rod_prijm", Label = "rodné příjmení", Value = rod_prijm, ValueObj = rod_prijm, MinOccurs = 0, MaxOccurs = 1 });
			if (jine_idu != null) _n.Add(new Node { Name = "jine_idu", Label = "jiná identifikace", Value = jine_idu, ValueObj = jine_idu, MinOccurs = 0, MaxOccurs = 1 });
			if (ident_pac != null) {
				int i = 0;
				// OfType<ITree> skips null entries. Index counts from 0 over the items that
				// remain.
				foreach (var item in ident_pac.OfType<ITree>()) {
					_n.Add(item.ToNode(new Node { Name = "ident_pac", Label = "jiná identifikace pacienta", ValueObj = item, MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
					i++;
				}
			}
			if (a != null) {
				int i = 0;
				foreach (var item in a.OfType<ITree>()) {
					_n.Add(item.ToNode(new Node { Name = "a", Label = "adresa", ValueObj = item, MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
					i++;
				}
			}
			// Set last, so ValueObj on the returned node is always this record, even if the caller
			// passed a node with another value.
			_n.ValueObj = this;
			return _n;
		}
	}
}
