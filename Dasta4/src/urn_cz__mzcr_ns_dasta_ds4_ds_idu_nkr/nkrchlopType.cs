/*
 * Represents one XML complex type made of nine attributes (seven integers held as nullable
 * BigInteger and two strings) and a repeated child element patol_nativni whose items are
 * polozkaCiselnikaType. Deserialize reads an element into a new instance, reporting unknown
 * attributes and stray nodes on the reader; Serialize and SerializeAsElement write it back out.
 * Validate checks each value against the schema facets and reports violations to a
 * ValidationContext. GetActions compares two versions and emits document actions, which
 * ProcessDocumentAction can apply one at a time. Every setter raises change notification only when
 * the value really changes, and the list setter keeps each item's __Parent pointing at this
 * instance.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
	/// <summary>
	/// Bound to its XML schema type and data-contract name; the NodeUri string is the same key
	/// prefix used by every member's FieldAttribute below.
	/// </summary>
	[FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[DataContract(Name="nkrchlopType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
	public class nkrchlopType : INativeSerializable, IValidatable, IVersioned<nkrchlopType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Creates the child list before InitDefaults, so an instance built this way never starts
		/// with a null patol_nativni.
		/// </summary>
		public nkrchlopType() {
			patol_nativni = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType>();
			InitDefaults();
		}
		/// <summary>
		/// Unlike the parameterless constructor, this one leaves patol_nativni null; GetActions
		/// uses it with false to get a blank baseline to diff against.
		/// </summary>
		public nkrchlopType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		/// <summary>
		/// Empty hook that derived types can override; both constructors call it, the second only
		/// when asked to.
		/// </summary>
		public virtual void InitDefaults() {
		}
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The caller's member name is filled in automatically, but the setters here all pass the
		/// property name explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
			// An exception thrown by a subscriber is caught and traced, so a faulty handler cannot
			// abort the setter that raised the event.
			try {
				if(PropertyChanged != null)
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// Called outside the try block, so it still runs after a subscriber has thrown.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Writes only the attributes and the child elements; the caller must already have opened
		/// the enclosing element, as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(patologie), "patologie", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(nativni), "nativni", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(explantace), "explantace", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(duvod_op), "duvod_op", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(operace), "operace", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(nahrada), "nahrada", "");
			// The two string attributes go out as they are; the integer ones are first turned into
			// text by XmlConvertAtomic.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, typ_nahrady_bioproteza, "typ_nahrady_bioproteza", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(velikost), "velikost", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, implantat , "implantat", "");
			// Each list item is written as its own patol_nativni element in the type's namespace,
			// in list order.
			if (patol_nativni != null)
				foreach (INativeSerializable o in patol_nativni)
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "patol_nativni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");

		}
		/// <summary>
		/// Wraps Serialize in an element named after the type itself, for use when no outer element
		/// name is supplied by a parent.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("nkrchlopType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the start tag of this type's element, and leaves it on the node
		/// just after that element's end tag (or after the empty element).
		/// </summary>
		public static nkrchlopType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus colon plus local name; the attributes are unqualified,
				// so their namespace is empty and patologie is looked up as ":patologie".
				var allAtributes = new System.Collections.Generic.HashSet<string>()
{ ":patologie",
 ":nativni",
 ":explantace",
 ":duvod_op",
 ":operace",
 ":nahrada",
 ":typ_nahrady_bioproteza",
 ":velikost",
 ":implantat"
};
				do {
					// Namespace declarations and schema-instance attributes such as xsi:type are
					// let through; any other attribute not in the set is recorded as an
					// unexpected-attribute error and parsing goes on.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allAtributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 618 });

				} while (xr.MoveToNextAttribute());
			}
			// The new instance already holds an empty list, which is what an empty element ends up
			// with.
			var o = new nkrchlopType();
			// Each attribute is read only when present; parsing runs inside xr.Try, which also
			// receives the schema location of that attribute.
			if(xr.MoveToAttribute("patologie", "")) xr.Try(() => o.patologie = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 627);
			if(xr.MoveToAttribute("nativni", "")) xr.Try(() => o.nativni = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 633);
			if(xr.MoveToAttribute("explantace", "")) xr.Try(() => o.explantace = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 639);
			if(xr.MoveToAttribute("duvod_op", "")) xr.Try(() => o.duvod_op = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 645);
			if(xr.MoveToAttribute("operace", "")) xr.Try(() => o.operace = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 651);
			if(xr.MoveToAttribute("nahrada", "")) xr.Try(() => o.nahrada = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 657);
			// The two string attributes are stored as read, without parsing; their limits are
			// checked later by Validate, not here.
			if(xr.MoveToAttribute("typ_nahrady_bioproteza", "")) xr.Try(() => o.typ_nahrady_bioproteza = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 664);
			if(xr.MoveToAttribute("velikost", "")) xr.Try(() => o.velikost = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 669);
			if(xr.MoveToAttribute("implantat", "")) xr.Try(() => o.implantat = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 674);
			// Returns from the attribute nodes to the element node so IsEmptyElement and Depth
			// refer to the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Depth of the start tag, used below to skip forward to the matching end tag if
				// unexpected content is found.
				var startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves onto the first child node; the loop below consumes consecutive
				// patol_nativni elements and stops at the first node that is not one.
				xr.Read();
				var currList_patol_nativni = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType>();
				while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType.CanDeserialize(xr, "patol_nativni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
					currList_patol_nativni.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType.Deserialize(xr));
				}
				// Assigning through the property sets __Parent on every parsed item and hooks the
				// list's change events.
				o.patol_nativni = currList_patol_nativni;
				// Anything other than the end tag here (another element, for example) is reported
				// once, then every remaining node is skipped until the reader is back at the start
				// tag's depth.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 618 });
					while (xr.Read() && xr.Depth != startDepth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element in the else branch, so the
			// caller's reader is positioned on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// True only when the reader sits on a start element with exactly this local name and
		/// namespace; parents use it to decide whether to call Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// When calledFromDerived is true the before-and-after calls on ctx are skipped, leaving a
		/// derived type's Validate to make them once around its own checks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			// The child list is validated first, then the attributes in declaration order, so
			// violations are reported in that order.
			ValidatePatol_nativni(ctx, path);
			ValidatePatologie(ctx, path);
			ValidateNativni(ctx, path);
			ValidateExplantace(ctx, path);
			ValidateDuvod_op(ctx, path);
			ValidateOperace(ctx, path);
			ValidateNahrada(ctx, path);
			ValidateTyp_nahrady_bioproteza(ctx, path);
			ValidateVelikost(ctx, path);
			ValidateImplantat(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		public void ValidatePatol_nativni(ValidationContext ctx, string path = null) {
			// A null or empty list yields no checks; the schema marks the element optional.
			if(patol_nativni != null && patol_nativni.Count() > 0) {
				var i = 0;
				foreach (IValidatable o in patol_nativni) {
					// Paths are 1-based while index is 0-based: with path "a", the first item is
					// validated at "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}patol_nativni[1]" with
					// index 0.
					o.Validate(ctx, ((path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}patol_nativni[" + (i + 1) + "]"), anonymous: false, calledFromDerived: false, index: i);
					i++;
				}
			}
		}
		public void ValidatePatologie(ValidationContext ctx, string path = null) {
			// Null means the attribute is absent and is never a violation.
			if(patologie != null) {
				// Digits are counted after removing every non-digit, so a minus sign is ignored:
				// -12 gives "12", two digits and valid, while 123 gives three digits and a
				// TotalDigits violation.
				if(System.Text.RegularExpressions.Regex.Replace(patologie.ToString(), "\\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@patologie]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(patologie.ToString(), "\\D", string.Empty).Length, patologie) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 627 });
			}
		}
		public void ValidateNativni(ValidationContext ctx, string path = null) {
			if(nativni != null) {
				if(System.Text.RegularExpressions.Regex.Replace(nativni.ToString(), "\\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nativni]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(nativni.ToString(), "\\D", string.Empty).Length, nativni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 633 });
			}
		}
		public void ValidateExplantace(ValidationContext ctx, string path = null) {
			if(explantace != null) {
				if(System.Text.RegularExpressions.Regex.Replace(explantace.ToString(), "\\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@explantace]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(explantace.ToString(), "\\D", string.Empty).Length, explantace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 639 });
			}
		}
		public void ValidateDuvod_op(ValidationContext ctx, string path = null) {
			if(duvod_op != null) {
				if(System.Text.RegularExpressions.Regex.Replace(duvod_op.ToString(), "\\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@duvod_op]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(duvod_op.ToString(), "\\D", string.Empty).Length, duvod_op) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 645 });
			}
		}
		public void ValidateOperace(ValidationContext ctx, string path = null) {
			if(operace != null) {
				if(System.Text.RegularExpressions.Regex.Replace(operace.ToString(), "\\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@operace]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(operace.ToString(), "\\D", string.Empty).Length, operace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 651 });
			}
		}
		public void ValidateNahrada(ValidationContext ctx, string path = null) {
			if(nahrada != null) {
				if(System.Text.RegularExpressions.Regex.Replace(nahrada.ToString(), "\\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nahrada]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(nahrada.ToString(), "\\D", string.Empty).Length, nahrada) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 657 });
			}
		}
		/// <summary>
		/// The same digit-count rule is used by ValidateNativni, ValidateExplantace,
		/// ValidateDuvod_op, ValidateOperace, ValidateNahrada and ValidateVelikost; this one
		/// instead checks an enumeration.
		/// </summary>
		public void ValidateTyp_nahrady_bioproteza(ValidationContext ctx, string path = null) {
			if(typ_nahrady_bioproteza != null) {
				// Matching is exact and case-sensitive, so "1" passes but "01" or " 1" is
				// reported.
				var allowable = new[] { "0", "1" };
				if(!allowable.Contains(typ_nahrady_bioproteza ?? ""))
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_nahrady_bioproteza]", "Enumeration", "new []{\"0\", \"1\"}", typ_nahrady_bioproteza, typ_nahrady_bioproteza) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 664 });
			}
		}
		public void ValidateVelikost(ValidationContext ctx, string path = null) {
			if(velikost != null) {
				if(System.Text.RegularExpressions.Regex.Replace(velikost.ToString(), "\\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@velikost]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(velikost.ToString(), "\\D", string.Empty).Length, velikost) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 669 });
			}
		}
		public void ValidateImplantat(ValidationContext ctx, string path = null) {
			if(implantat != null) {
				// An empty string is present but too short and is reported; null is not checked at
				// all.
				if(implantat.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@implantat]", "MinLength", "1", implantat.Length, implantat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 674 });
				// Both length limits are checked separately, so a value can only ever fail one of
				// them; a 16-character code fails MaxLength.
				if(implantat.Length > 15)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@implantat]", "MaxLength", "15", implantat.Length, implantat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 674 });
			}
		}
		/// <summary>
		/// Excluded from XML serialization and from database mapping; nothing else in this type
		/// reads or writes it.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		/// <summary>
		/// Backing fields for the lazily created access-control objects below.
		/// </summary>
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

		/// <summary>
		/// Applies a single document action, chosen by its Path; a path that matches no case is
		/// ignored without error.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			switch (action.Path ?? "") {
				// List items are found by their kod rendered as text, the same key GetActions
				// uses, so actions produced there resolve to the right item here.
				case "patol_nativni":
					if (action.ActionKind == "insert")
						patol_nativni.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType>());
					else if (action.ActionKind == "update")
						action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType>(patol_nativni.GetValue(action.Key, x => x.kod + ""));
					else if (action.ActionKind == "delete") {
						// Looks the item up by key and removes it; the list's change event then
						// notifies listeners.
						var currentItem = patol_nativni.GetValue(action.Key, x => x.kod + "");
						patol_nativni.Remove(currentItem);
					}
					break;
				// Integer attributes take the integer value of the action, while the two string
				// attributes below take its string value.
				case "patologie": patologie = action.Value._choice_0.IntegerValue;break;
				case "nativni": nativni = action.Value._choice_0.IntegerValue;break;
				case "explantace": explantace = action.Value._choice_0.IntegerValue;break;
				case "duvod_op": duvod_op = action.Value._choice_0.IntegerValue;break;
				case "operace": operace = action.Value._choice_0.IntegerValue;break;
				case "nahrada": nahrada = action.Value._choice_0.IntegerValue;break;
				case "typ_nahrady_bioproteza": typ_nahrady_bioproteza = action.Value._choice_0.StringValue;break;
				case "velikost": velikost = action.Value._choice_0.IntegerValue;break;
				case "implantat": implantat = action.Value._choice_0.StringValue;break;
			}
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			// Untyped entry point; the cast throws if newVersion is some other non-null type.
			return GetActions(ctx, (nkrchlopType)newVersion);
		}
		/// <summary>
		/// Diffs this instance (old) against newVersion and returns the actions that turn one into
		/// the other.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nkrchlopType newVersion) {
			var DocumentActions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this object is new: a create action is added, then this
			// instance is diffed against a blank instance, so every non-null attribute and every
			// list item produces an action.
			if (newVersion == null) {
				// Built without defaults, so every attribute and the list are null in the
				// baseline.
				oldVersion = new nkrchlopType(false);
				newVersion = this;
				DocumentActions.AddCreateAction(this);
				DocumentActions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return DocumentActions;
			}
			// Collection changes are matched by kod as text; the scalar comparisons that follow
			// add an update only for values that differ.
			DocumentActions.AddObjectCollectionUpdate(ctx, "patol_nativni", oldVersion.patol_nativni, newVersion.patol_nativni, x => (x.kod + ""));
			// Nullable comparison: null against a value counts as a change, null against null does
			// not.
			if (oldVersion.patologie != newVersion.patologie)
				DocumentActions.AddUpdate("patologie", oldVersion.patologie, newVersion.patologie);
			if (oldVersion.nativni != newVersion.nativni)
				DocumentActions.AddUpdate("nativni", oldVersion.nativni, newVersion.nativni);
			if (oldVersion.explantace != newVersion.explantace)
				DocumentActions.AddUpdate("explantace", oldVersion.explantace, newVersion.explantace);
			if (oldVersion.duvod_op != newVersion.duvod_op)
				DocumentActions.AddUpdate("duvod_op", oldVersion.duvod_op, newVersion.duvod_op);
			if (oldVersion.operace != newVersion.operace)
				DocumentActions.AddUpdate("operace", oldVersion.operace, newVersion.operace);
			if (oldVersion.nahrada != newVersion.nahrada)
				DocumentActions.AddUpdate("nahrada", oldVersion.nahrada, newVersion.nahrada);
			if (oldVersion.typ_nahrady_bioproteza != newVersion.typ_nahrady_bioproteza)
				DocumentActions.AddUpdate("typ_nahrady_bioproteza", oldVersion.typ_nahrady_bioproteza, newVersion.typ_nahrady_bioproteza);
			if (oldVersion.velikost != newVersion.velikost)
				DocumentActions.AddUpdate("velikost", oldVersion.velikost, newVersion.velikost);
			if (oldVersion.implantat != newVersion.implantat)
				DocumentActions.AddUpdate("implantat", oldVersion.implantat, newVersion.implantat);
			return DocumentActions;
		}
		[FieldAttribute(Label="patol_nativni", Description="Patologie nativní chlopně dle číselníku PatologieNativniChlopne(kódy 21, 22) ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:patol_nativni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name="patol_nativni")]
		[XmlElement(ElementName="patol_nativni")]
		public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType> patol_nativni {
			// Replacing the list fires PropertyChanged; changes inside the list only reach
			// NotifyListener through the ListChanged handler.
			get { return _patol_nativni; }
			set {
				// Compared by reference, so assigning the same list again does nothing, while a
				// different list with equal contents is treated as a change.
				if (value != _patol_nativni) {
					_patol_nativni = value;
					if (value != null) {
						// Existing items are re-parented to this instance as soon as the list is
						// assigned.
						foreach (var o in value)
							o.__Parent = this;
						// Items added later are re-parented through this handler; every kind of
						// list change is forwarded to NotifyListener.
						value.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && patol_nativni[e.NewIndex] != null) { patol_nativni[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("patol_nativni")); };
					}
					NotifyPropertyChanged("patol_nativni");
				}
			}
		}
		[DataMember(Name="patologie")]
		[FieldAttribute(Label="patologie", Description="Hemodynamická patologie dle číselníku HemodynamickaPatologie (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:patologie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public System.Nullable<BigInteger> patologie {
			get { return _patologie; }
			set {
				// Only a real change is stored and announced; setting the same value twice raises
				// one notification.
				if(value != _patologie) {
					_patologie = value;
					NotifyPropertyChanged("patologie");
				}
			}
		}
		[DataMember(Name="nativni")]
		[FieldAttribute(Label="nativni", Description="Patologie nativní chlopně dle číselníku PatologieNativniChlopne (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:nativni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public System.Nullable<BigInteger> nativni {
			get { return _nativni; }
			set {
				if(value != _nativni) {
					_nativni = value;
					NotifyPropertyChanged("nativni");
				}
			}
		}
		[DataMember(Name="explantace")]
		[FieldAttribute(Label="explantace", Description="Explantace dle číselníku Explantace ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:explantace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public System.Nullable<BigInteger> explantace {
			get { return _explantace; }
			set {
				if(value != _explantace) {
					_explantace = value;
					NotifyPropertyChanged("explantace");
				}
			}
		}
		[DataMember(Name="duvod_op")]
		[FieldAttribute(Label="duvod_op", Description="Hlavní důvod pro reoperaci dle číselníku HlavniDuvodProReoperaci (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:duvod_op", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public System.Nullable<BigInteger> duvod_op {
			get { return _duvod_op; }
			set {
				if(value != _duvod_op) {
					_duvod_op = value;
					NotifyPropertyChanged("duvod_op");
				}
			}
		}
		[DataMember(Name="operace")]
		[FieldAttribute(Label="operace", Description="Typ operace dle číselníku TypOperaceChlopen (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:operace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public System.Nullable<BigInteger> operace {
			get { return _operace; }
			set {
				if(value != _operace) {
					_operace = value;
					NotifyPropertyChanged("operace");
				}
			}
		}
		[DataMember(Name="nahrada")]
		[FieldAttribute(Label="nahrada", Description=" Typ náhrady dle číselníku TypNahrady (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:nahrada", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public System.Nullable<BigInteger> nahrada {
			get { return _nahrada; }
			set {
				if(value != _nahrada) {
					_nahrada = value;
					NotifyPropertyChanged("nahrada");
				}
			}
		}
		[DataMember(Name="typ_nahrady_bioproteza")]
		[XmlAttribute(AttributeName = "typ_nahrady_bioproteza")]
		[FieldAttribute(Label="typ_nahrady_bioproteza", Description="Bioprotéza pro katetrizační implantaci (ano / ne)", Enumeration=new[]{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:typ_nahrady_bioproteza", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public string typ_nahrady_bioproteza {
			get { return _typ_nahrady_bioproteza; }
			set {
				if(value != _typ_nahrady_bioproteza) {
					_typ_nahrady_bioproteza = value;
					NotifyPropertyChanged("typ_nahrady_bioproteza");
				}
			}
		}
		[DataMember(Name="velikost")]
		[FieldAttribute(Label="velikost", Description="Velikost použité chlopně či prstence", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:velikost", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public System.Nullable<BigInteger> velikost {
			get { return _velikost; }
			set {
				if(value != _velikost) {
					_velikost = value;
					NotifyPropertyChanged("velikost");
				}
			}
		}
		[DataMember(Name="implantat")]
		[XmlAttribute(AttributeName = "implantat")]
		[FieldAttribute(Label="implantat", Description="Kód implantátu dle číselníku KodImplantatu ", MinLength=1, MaxLength=15, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:implantat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(15)]
		public string implantat {
			get { return _implantat; }
			set {
				if(value != _implantat) {
					_implantat = value;
					NotifyPropertyChanged("implantat");
				}
			}
		}
		/// <summary>
		/// Link to the owning object, kept out of XML and database mapping; it is set by the
		/// parent's list handling and raises no change notification.
		/// </summary>
		[DataMember(Name="__Parent")]
		[NotMapped]
		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrchlopType:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		public object __Parent {
			get { return _parent; }
			set {
				_parent = value; 
			}
		}

		/// <summary>
		/// Backing fields for the properties above; the setters write them only when the new value
		/// differs.
		/// </summary>
		protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType> _patol_nativni;
		protected System.Nullable<BigInteger> _patologie;
		protected System.Nullable<BigInteger> _nativni;
		protected System.Nullable<BigInteger> _explantace;
		protected System.Nullable<BigInteger> _duvod_op;
		protected System.Nullable<BigInteger> _operace;
		protected System.Nullable<BigInteger> _nahrada;
		protected string _typ_nahrady_bioproteza;
		protected System.Nullable<BigInteger> _velikost;
		protected string _implantat;
/// <summary>
/// Holds the __Parent value; not copied by CopyTo or CopyToAtomic.
/// </summary>
object _parent;
/// <summary>
/// Deep copy into dest; ctx remembers every destination already filled so shared or cyclic
/// references are copied only once.
/// </summary>
public nkrchlopType CopyTo(nkrchlopType dest, MappingContext ctx) {
	// If dest was already registered, it is returned as is, which stops recursion through cycles.
	if (!ctx.DestInstances.Add(dest))
		return dest;
	CopyToAtomic(dest);
	// The list is replaced only when the source has items; otherwise dest keeps the list it
	// already had, such as the empty one from its constructor.
	if (patol_nativni != null && patol_nativni.Any()) dest.patol_nativni = patol_nativni.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType>(o), ctx)).ToBindingList();
	// Lets the mapping context run any follow-up work once this object and its children are
	// copied.
	ctx.AfterCopy(this, dest);
	return dest;
}
public object Clone() {
	// Starts a fresh mapping context for each clone, so nothing is shared with earlier copies.
	return CopyTo(new nkrchlopType(), new MappingContext());
}
/// <summary>
/// Copies only the nine attribute values, not the list and not __Parent.
/// </summary>
public nkrchlopType CopyToAtomic(nkrchlopType dest) {
	dest.patologie = patologie;
	dest.nativni = nativni;
	dest.explantace = explantace;
	dest.duvod_op = duvod_op;
	dest.operace = operace;
	dest.nahrada = nahrada;
	dest.typ_nahrady_bioproteza = typ_nahrady_bioproteza;
	dest.velikost = velikost;
	dest.implantat = implantat;
	return dest;
}
/// <summary>
/// Joins the non-empty parts with ", ": with patologie 3, implantat "X", an empty list and all else
/// null, the result is "3, X".
/// </summary>
public override string ToString() {
	var fields = new[]{
		(patol_nativni == null ? "" : patol_nativni.Select(o => o + "").Join(", ")),
		(patologie + ""),
		(nativni + ""),
		(explantace + ""),
		(duvod_op + ""),
		(operace + ""),
		(nahrada + ""),
		((typ_nahrady_bioproteza + "")),
		(velikost + ""),
		((implantat + ""))
};
	// Null values and an empty list render as empty strings and are dropped here.
	return fields.Where(o => o != "").Join(", ");
}
			/// <summary>
			/// Builds a display tree of name, label, description and value nodes for this object
			/// and its list items, reusing nodes already made through ctx.
			/// </summary>
			public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
				// A fresh map is made when none is given, so a top-level call needs no arguments.
				if(ctx == null)
					ctx = new obvaRel.Util.MappingContextBase();
				if(_n == null) _n = new obvaRel.Xsd.Node() { Name="nkrchlopType"};
				obvaRel.Xsd.Node n;
				// If this object was already turned into a node, its children are copied into _n
				// instead of being rebuilt, which keeps shared or cyclic objects from expanding
				// again.
				if(ctx.TryGetNode(this, out n)) {
					_n.AddChildrenFromTypeNode(n);
					return _n;
				}

				// Registered before the children are built, so a child that points back here finds
				// it through TryGetNode.
				ctx.AddNode(this, _n);
				// Only attributes that have a value get a node; each allows zero or one
				// occurrence.
				if(patologie != null)
					_n.Add(new obvaRel.Xsd.Node { Name="patologie", Label="patologie", Description="Hemodynamická patologie dle číselníku HemodynamickaPatologie (povinné pro uzavřený záznam)",  Value=patologie + "", ValueObj=patologie, MinOccurs = 0, MaxOccurs = 1});
				if(nativni != null)
					_n.Add(new obvaRel.Xsd.Node { Name="nativni", Label="nativni", Description="Patologie nativní chlopně dle číselníku PatologieNativniChlopne (povinné pro uzavřený záznam)",  Value=nativni + "", ValueObj=nativni, MinOccurs = 0, MaxOccurs = 1});
				if(explantace != null)
					_n.Add(new obvaRel.Xsd.Node { Name="explantace", Label="explantace", Description="Explantace dle číselníku Explantace",  Value=explantace + "", ValueObj=explantace, MinOccurs = 0, MaxOccurs = 1});
				if(duvod_op != null)
					_n.Add(new obvaRel.Xsd.Node { Name="duvod_op", Label="duvod_op", Description="Hlavní důvod pro reoperaci dle číselníku HlavniDuvodProReoperaci (povinné pro uzavřený záznam)",  Value=duvod_op + "", ValueObj=duvod_op, MinOccurs = 0, MaxOccurs = 1});
				if(operace != null)
					_n.Add(new obvaRel.Xsd.Node { Name="operace", Label="operace", Description="Typ operace dle číselníku TypOperaceChlopen (povinné pro uzavřený záznam)",  Value=operace + "", ValueObj=operace, MinOccurs = 0, MaxOccurs = 1});
				if(nahrada != null)
					_n.Add(new obvaRel.Xsd.Node { Name="nahrada", Label="nahrada", Description="Typ náhrady dle číselníku TypNahrady (povinné pro uzavřený záznam)",  Value=nahrada + "", ValueObj=nahrada, MinOccurs = 0, MaxOccurs = 1});
				if(typ_nahrady_bioproteza != null)
					_n.Add(new obvaRel.Xsd.Node { Name="typ_nahrady_bioproteza", Label="typ_nahrady_bioproteza", Description="Bioprotéza pro katetrizační implantaci (ano / ne)",  Value=(typ_nahrady_bioproteza + ""), ValueObj=typ_nahrady_bioproteza, MinOccurs = 0, MaxOccurs = 1});
				if(velikost != null)
					_n.Add(new obvaRel.Xsd.Node { Name="velikost", Label="velikost", Description="Velikost použité chlopně či prstence",  Value=velikost + "", ValueObj=velikost, MinOccurs = 0, MaxOccurs = 1});
				if(implantat != null)
					_n.Add(new obvaRel.Xsd.Node { Name="implantat", Label="implantat", Description="Kód implantátu dle číselníku KodImplantatu",  Value=(implantat + ""), ValueObj=implantat, MinOccurs = 0, MaxOccurs = 1});
				// Each list item is expanded through its own ToNode into a node named
				// patol_nativni with a 0-based Index and no upper limit on occurrences.
				if(patol_nativni != null) {
					var i = 0;
					foreach(var o in patol_nativni.OfType<ITree>()) {
						_n.Add(o.ToNode(new obvaRel.Xsd.Node { Name = "patol_nativni", Label="patol_nativni", Description="Patologie nativní chlopně dle číselníku PatologieNativniChlopne(kódy 21, 22)" , ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
						i++;
					}
				}
				// The node for the whole object carries this instance as its value, after all
				// child nodes have been added.
				_n.ValueObj = this;
				return _n;
			}
	}
}
