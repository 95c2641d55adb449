/*
 * Holds one sample-information record: five string attributes plus an optional nested AnyType
 * block under the lodAny property, kept in sync with XML, a validation context, a change-action
 * log, deep copies and a display tree. Deserialize reads attributes first and then the single
 * optional child element, and Serialize writes them back in the same order. Validate walks the
 * child block first and then checks each attribute's length or value list against fixed limits,
 * adding violations to the context instead of throwing. GetActions compares two instances field by
 * field into document actions, and ProcessDocumentAction applies one such action back onto an
 * instance. Every setter raises change notification only when the value really changes, and three
 * keyed attributes also notify their derived RefResolver properties.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {

	using System.Xml.Serialization;
	using https___tempuri_org_ds032002 = global::Dasta4.http___tempuri_org_ds032002;

	/// <summary>lodType - Doplňující informace k zasílanému vzorku.</summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="lodType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[obvaRel.Util.FieldAttribute(Label="*lod - informace o vzorku", Description="Doplňující informace k zasílanému vzorku.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public partial class lodType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lodType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		
		

		


		/// <summary>
		/// Default construction always runs InitDefaults, so a subclass override can fill in values
		/// before any property is read.
		/// </summary>
		public lodType() {
			
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions relies on this to build a truly empty
		/// baseline when it diffs a new object.
		/// </summary>
		public lodType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty here, but virtual: whatever an override sets also shows up in Clone and
		/// Deserialize, because both go through the parameterless constructor.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		#region Atributy

		 
		//////////////////////////////////////////////////////////////////////
		// ClriBase
		//////////////////////////////////////////////////////////////////////
		//////////////////////////////////////////////////////////////////////

		/// <summary>Property pro <c>PropertyChanged</c> událost.</summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Volá <c>PropertyChanged</c> událost.</summary>
		/// <param name="propertyName">Název property, která je měněna. Automaticky z caller info.</param>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			// A handler that throws is only traced. Without the catch, one failing subscriber
			// would also stop the NotifyListener call below.
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			// Runs outside the try block, so an exception from the listener still reaches the
			// caller of the setter.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		//////////////////////////////////////////////////////////////////////
		// SerializableClri
		//////////////////////////////////////////////////////////////////////
		//////////////////////////////////////////////////////////////////////

		public virtual void Serialize(System.Xml.XmlWriter xw) {			
			// Attributes must be written before any child element, so the five attributes come
			// before lodAny. They use the empty namespace, which matches the empty namespace
			// Deserialize looks them up in.
			xw.WriteAttribute(klic_nclp, "klic_nclp", "");
			xw.WriteAttribute(priznak_kvant, "priznak_kvant", "");
			xw.WriteAttribute(hodnota, "hodnota", "");
			xw.WriteAttribute(mtv_klic, "mtv_klic", "");
			xw.WriteAttribute(text, "text", "");
			// The nested block is written as an element named lodAny in the ds_ip namespace; this
			// is the name and namespace AnyType.CanDeserialize tests for when reading back.
			xw.WriteSerializableElement(lodAny, "lodAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		/// <summary>
		/// Wraps the attribute and child output in an element named after the type itself. Callers
		/// that embed this object under another element name call Serialize directly inside their
		/// own start and end tags.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("lodType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader positioned on this object's start element. On return the reader has
		/// moved past the matching end tag, or past the empty element. Problems are recorded on the
		/// reader through AddException and Try rather than thrown, so parsing keeps going and
		/// returns a partly filled object.
		/// </summary>
		public static lodType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus colon plus local name. Unqualified attributes have an
				// empty namespace, so each key starts with a bare colon: an attribute foo becomes
				// ":foo", which is not in the set and is reported.
				var known = new System.Collections.Generic.HashSet<string>{":klic_nclp", ":priznak_kvant", ":hodnota", ":mtv_klic", ":text"};
				do {
					// Namespace declarations and schema-instance attributes such as a type
					// override are never reported. Every other attribute not in the known set is.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						(xr).AddException(new UnexpectedAttributeException(xr) {
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
							XsdLineNr = 1534
						});
					}
				} while (xr.MoveToNextAttribute());
			}
			// The object is created only after the attribute scan, so unknown-attribute errors are
			// recorded before any value is assigned.
			var o = new lodType();
			// Each attribute is read only if present, and Try attaches the schema location to any
			// conversion error. A missing required klic_nclp is not reported here;
			// ValidateKlic_nclp reports it later.
			if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1538);
			if (xr.MoveToAttribute("priznak_kvant", "")) xr.Try(() => o.priznak_kvant = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1539);
			if (xr.MoveToAttribute("hodnota", "")) xr.Try(() => o.hodnota = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1540);
			if (xr.MoveToAttribute("mtv_klic", "")) xr.Try(() => o.mtv_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1541);
			if (xr.MoveToAttribute("text", "")) xr.Try(() => o.text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1542);
			// Moving back from the last attribute to the element is needed because IsEmptyElement
			// and Depth below must describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The depth of this element is stored so the recovery loop below knows when it has
				// come back to this element's own end tag.
				int startingDepth = xr.Depth;
				// ObjectParsingStart is called before the children are read in this branch, and
				// also in the empty-element branch, so the reader sees every object opened before
				// its contents.
				xr.ObjectParsingStart(o);
				// Steps from the start tag onto the first child node, which is the only place a
				// lodAny element is accepted.
				xr.Read();
				// lodAny is optional. If the first child is anything else, it is left for the
				// end-element check that follows.
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "lodAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.lodAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				// Any content other than one leading lodAny, for example an unknown child element
				// or a second lodAny, lands here. The whole remainder of the element is reported
				// as a single unexpected node.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					(xr).AddException(new UnexpectedNodeException(xr) {
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
						XsdLineNr = 1534
					});
					// Skips every node until the reader comes back to the starting depth, which is
					// this element's end tag, so the caller resumes at a consistent spot.
					while (xr.Read() && xr.Depth != startingDepth) {
					}
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closed element, before the object is
			// closed. Callers therefore find the reader on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Tests only the current node's name, namespace and kind, without moving the reader. The
		/// caller supplies the element name, because this type can appear under names other than
		/// its own.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		//////////////////////////////////////////////////////////////////////
		// IValidatable
		//////////////////////////////////////////////////////////////////////
		//////////////////////////////////////////////////////////////////////

		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// With calledFromDerived set, the before-hook and the final ctx.Validate are both
			// skipped, so a derived override can call this base method without the object being
			// announced twice.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// The child block is checked first, so its violations are added to the context before
			// this object's own attribute violations.
			ValidateLodAny(ctx, path);
			ValidateKlic_nclp(ctx, path);
			ValidatePriznak_kvant(ctx, path);
			ValidateHodnota(ctx, path);
			ValidateMtv_klic(ctx, path);
			ValidateText(ctx, path);
			// The whole-object validation runs last, after every field-level violation is already
			// in the context.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>Validace property <c>lodAny</c>.</summary>
		/// <param name="ctx"><c>ValidationContext</c> pro validaci.</param> 
		/// <param name="path">Cesta k validované property/itemu. Výchozí: <c>null</c>.</param>
		public void ValidateLodAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// A missing lodAny is allowed, so null yields no violation. The child gets an extended
			// path: "a" becomes "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lodAny", and a null path gives
			// the part after the slash alone.
			if (lodAny != null) {
				lodAny.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lodAny", anonymous:false);
			}
		}

		/// <summary>Validace property <c>klic_nclp</c>.</summary>
		/// <param name="ctx"><c>ValidationContext</c> pro validaci.</param> 
		/// <param name="path">Cesta k validované property/itemu. Výchozí: <c>null</c>.</param>
		public void ValidateKlic_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// klic_nclp is the only required attribute, so null raises a Required violation. The
			// path is built as path + "[@klic_nclp]", which is just "[@klic_nclp]" when path is
			// null.
			if (klic_nclp != null) {
				// Length must be exactly 5. A value of "123" is reported with expected "5" and
				// actual 3, and so is a 6-character value; there are no separate minimum or
				// maximum checks.
				if (klic_nclp.Length != 5) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic_nclp]", "Length", "5", klic_nclp.Length, klic_nclp) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1538
				});
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic_nclp]", "Required") {
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1538
			});
		}

		/// <summary>Validace property <c>priznak_kvant</c>.</summary>
		/// <param name="ctx"><c>ValidationContext</c> pro validaci.</param> 
		/// <param name="path">Cesta k validované property/itemu. Výchozí: <c>null</c>.</param>
		public void ValidatePriznak_kvant(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// An absent value is accepted. Only a value that is present is checked against the
			// allowed list.
			if (priznak_kvant != null) {
				// The comparison is exact and case-sensitive, so "R", "M" and "V" pass while "r"
				// or "R " are reported as Enumeration violations.
				if (!(new string[]{"R", "M", "V"}).Contains(priznak_kvant ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@priznak_kvant]", "Enumeration", "new []{\"R\", \"M\", \"V\"}", priznak_kvant, priznak_kvant) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1539
				});
			} 
		}

		/// <summary>Validace property <c>hodnota</c>.</summary>
		/// <param name="ctx"><c>ValidationContext</c> pro validaci.</param> 
		/// <param name="path">Cesta k validované property/itemu. Výchozí: <c>null</c>.</param>
		public void ValidateHodnota(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// An empty string is not treated like null: it reaches the MinLength check and is
			// reported.
			if (hodnota != null) {
				if (hodnota.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@hodnota]", "MinLength", "1", hodnota.Length, hodnota) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1540
				});
				// The two length checks are independent, but no string can fail both. A
				// 9-character value yields one MaxLength violation with actual 9.
				if (hodnota.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@hodnota]", "MaxLength", "8", hodnota.Length, hodnota) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1540
				});
			}
		}

		/// <summary>Validace property <c>mtv_klic</c>.</summary>
		/// <param name="ctx"><c>ValidationContext</c> pro validaci.</param> 
		/// <param name="path">Cesta k validované property/itemu. Výchozí: <c>null</c>.</param>
		public void ValidateMtv_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Same pattern as hodnota with an upper limit of 16. Null is skipped, "" fails
			// MinLength and 17 characters fail MaxLength.
			if (mtv_klic != null) {
				if (mtv_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@mtv_klic]", "MinLength", "1", mtv_klic.Length, mtv_klic) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1541
				});
				if (mtv_klic.Length > 16) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@mtv_klic]", "MaxLength", "16", mtv_klic.Length, mtv_klic) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1541
				});
			}
		}

		/// <summary>Validace property <c>text</c>.</summary>
		/// <param name="ctx"><c>ValidationContext</c> pro validaci.</param> 
		/// <param name="path">Cesta k validované property/itemu. Výchozí: <c>null</c>.</param>
		public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Allows 1 to 255 characters. Null is skipped and the empty string is reported.
			if (text != null) {
				if (text.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@text]", "MinLength", "1", text.Length, text) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1542
				});
				if (text.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@text]", "MaxLength", "255", text.Length, text) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1542
				});
			} 
		}

		#endregion //Atributy
		
		
		#region Versioning helper properties

		/// <summary>
		/// Plain backing field with no change notification. It is excluded from XML and from entity
		/// mapping by the attributes on Block.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get { return __Block; }
			set { __Block = value; }
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			// Created on first read and kept afterwards, so this getter never returns null and
			// repeated reads return the same instance.
			get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			// Lazily created like AccessControl but stored separately, so changing one never
			// affects the other.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		#endregion

		#region Versioning methods
		
		/// <summary>
		/// A null Path is treated as empty and matches no branch. A path that matches none of the
		/// six field names is ignored silently, without an error.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			string path = action.Path ?? "";
			// The character-by-character test accepts exactly the six-letter string lodAny. It
			// works the same as an ordinal equality check on the path.
			if (path.Length == 6 && path[0] == 'l' && path[1] == 'o' && path[2] == 'd' && path[3] == 'A' && path[4] == 'n' && path[5] == 'y') {
				// Only lodAny understands the three action kinds. "update" applies the child
				// blocks to the existing lodAny object, and any other kind throws.
				if (action.ActionKind == "delete") lodAny = null;
				else if (action.ActionKind == "set") lodAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
				else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, lodAny);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
			} else if (path.Length == 9 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c' && path[4] == '_' && path[5] == 'n' && path[6] == 'c' && path[7] == 'l' && path[8] == 'p') {
				// The five attribute branches always assign the string value from the action, so a
				// path match replaces the attribute and raises its change notification.
				klic_nclp = action.Value._choice_0.StringValue;
			} else if (path.Length == 13 && path[0] == 'p' && path[1] == 'r' && path[2] == 'i' && path[3] == 'z' && path[4] == 'n' && path[5] == 'a' && path[6] == 'k' && path[7] == '_' && path[8] == 'k' && path[9] == 'v' && path[10] == 'a' && path[11] == 'n' && path[12] == 't') {
				priznak_kvant = action.Value._choice_0.StringValue;
			} else if (path.Length == 7 && path[0] == 'h' && path[1] == 'o' && path[2] == 'd' && path[3] == 'n' && path[4] == 'o' && path[5] == 't' && path[6] == 'a') {
				hodnota = action.Value._choice_0.StringValue;
			} else if (path.Length == 8 && path[0] == 'm' && path[1] == 't' && path[2] == 'v' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
				mtv_klic = action.Value._choice_0.StringValue;
			} else if (path.Length == 4 && path[0] == 't' && path[1] == 'e' && path[2] == 'x' && path[3] == 't') {
				this.text = action.Value._choice_0.StringValue;
			} 
		}

		/// <summary>
		/// Non-generic entry point. A null argument stays null and takes the creation path below,
		/// while an object of another type throws InvalidCastException at the cast.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (lodType)newVersion);
		}
		/// <summary>
		/// Produces the actions that turn this instance into newVersion. When newVersion is null,
		/// the result describes creating this object from nothing.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, lodType newVersion) {
			var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>(); 
			var prev = this;
			// For creation, a create action is emitted first. Then an empty instance is diffed
			// against this one, so each attribute that is set yields its own update: with only
			// klic_nclp and text set, the result is one create action followed by two updates.
			if (newVersion == null) {
				// Built with false so InitDefaults cannot pre-fill the baseline; otherwise fields
				// that equal their defaults would produce no update.
				prev = new lodType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(prev.GetActions(ctx, newVersion));
				return actions;
			}
			// The child comparison is handed to AddObjectUpdate whenever either side has a block,
			// so a block being added, removed or changed inside is all handled there.
			if (prev.lodAny != null || newVersion.lodAny != null) actions.AddObjectUpdate(ctx, "lodAny", prev.lodAny, newVersion.lodAny);
			// String != compares contents, so equal text in different string objects produces no
			// action. prev "5" against new "6" produces one update carrying both values.
			if (prev.klic_nclp != newVersion.klic_nclp) actions.AddUpdate("klic_nclp", prev.klic_nclp, newVersion.klic_nclp);
			if (prev.priznak_kvant != newVersion.priznak_kvant) actions.AddUpdate("priznak_kvant", prev.priznak_kvant, newVersion.priznak_kvant);
			if (prev.hodnota != newVersion.hodnota) actions.AddUpdate("hodnota", prev.hodnota, newVersion.hodnota);
			if (prev.mtv_klic != newVersion.mtv_klic) actions.AddUpdate("mtv_klic", prev.mtv_klic, newVersion.mtv_klic);
			if (prev.text != newVersion.text) actions.AddUpdate("text", prev.text, newVersion.text);
			return actions;
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Backing field for the nested block. Always assign it through the property so that the
		/// parent link and the notification below are set.
		/// </summary>
		private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _lodAny;
		/// <summary>Firemní blok. Pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a></summary>
		[System.Xml.Serialization.XmlElement(ElementName = "lodAny")]
		[obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:lodAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "lodAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType lodAny {
			get { return _lodAny; } 
			set {
				// This compares references, so assigning the same block again is a no-op. A
				// different block with equal contents still counts as a change.
				if (value != _lodAny) {
					_lodAny = value; 
					// The new child gets a back-reference to this object. On a null assignment
					// only the field is cleared.
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("lodAny");
				}
			}
		}
		
		private string _klic_nclp;
		/// <summary>Klíč sdělované položky. Pokyny: 1. pouze položky s “vznik” = L 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACL.htm#klic_nclp_pok">klic_nclp - pokyny</a></summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "klic_nclp")]
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "klic_nclp")]
		[obvaRel.Util.FieldAttribute(Label="klíč sdělované položky", Length=5, Description="pokyny: 1. pouze položky s “vznik” = L 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACL.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:klic_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string klic_nclp {
			get { return _klic_nclp; } 
			// Because klic_nclp_RefResolver is computed from this value, it is announced too, so
			// bound views refresh the looked-up record.
			set { if (value != _klic_nclp) { _klic_nclp = value; NotifyPropertyChanged("klic_nclp"); NotifyPropertyChanged("klic_nclp_RefResolver"); }}
		}
		
		private string _priznak_kvant;
		/// <summary>Příznak hodnoty kvantity (ve vazbě na hodnotu). Pokyny: 1. jen pro položky NČLP jejichž “vznik” = L a obsahují číselnou hodnotu 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACL.htm#priznak_kvant_pok">priznak_kvant - pokyny</a> Poznámky: v bezprostřední vazbě na hodnotu</summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "priznak_kvant")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "priznak_kvant")]
		[obvaRel.Util.FieldAttribute(Label="příznak hodnoty kvantity (ve vazbě na hodnotu)", Enumeration= new string[]{"R", "M", "V"}, Description="pokyny: 1. jen pro položky NČLP jejichž “vznik” = L a obsahují číselnou hodnotu 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACL.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a> poznámky: v bezprostřední vazbě na hodnotu", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:priznak_kvant", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string priznak_kvant {
			get { return _priznak_kvant; } 
			// Also announces priznak_kvant_RefResolver, whose lookup depends on this key.
			set { if (value != _priznak_kvant) { _priznak_kvant = value; NotifyPropertyChanged("priznak_kvant"); NotifyPropertyChanged("priznak_kvant_RefResolver"); }}
		}
		
		private string _hodnota;
		/// <summary>Hodnota pro numerické položky. Pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACL.htm#hodnota_pok">hodnota - pokyny</a> Musí být uvedena hodnota, nebo mtv_klic, nebo text.</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "hodnota")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "hodnota")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[obvaRel.Util.FieldAttribute(Label="hodnota pro numerické položky", MinLength=1, MaxLength=8, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACL.htm#hodnota_pok\">hodnota - pokyny</a> Musí být uvedena hodnota, nebo mtv_klic, nebo text.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:hodnota", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string hodnota {
			get { return _hodnota; } 
			// hodnota has no derived lookup, so only its own name is announced.
			set { if (value != _hodnota) { _hodnota = value; NotifyPropertyChanged("hodnota"); }}
		}
		
		private string _mtv_klic;
		/// <summary>Formalizovaná hodnota z MTV. Musí být uvedena hodnota, nebo mtv_klic, nebo text.</summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "mtv_klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(16)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "mtv_klic")]
		[obvaRel.Util.FieldAttribute(Label="formalizovaná hodnota z MTV", MinLength=1, MaxLength=16, Description="Musí být uvedena hodnota, nebo mtv_klic, nebo text.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:mtv_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string mtv_klic {
			get { return _mtv_klic; } 
			// Also announces mtv_klic_RefResolver, which resolves this key in its code list.
			set { if (value != _mtv_klic) { _mtv_klic = value; NotifyPropertyChanged("mtv_klic"); NotifyPropertyChanged("mtv_klic_RefResolver"); }}
		}
		
		private string _text;
		/// <summary>Textová zpráva. Musí být uvedena hodnota, nebo mtv_klic, nebo text.</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "text")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "text")]
		[System.ComponentModel.DataAnnotations.MaxLength(255)]
		[obvaRel.Util.FieldAttribute(Label="textová zpráva", MinLength=1, MaxLength=255, Description="Musí být uvedena hodnota, nebo mtv_klic, nebo text.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string text {
			get { return _text; } 
			set { if (value != _text) { _text = value; NotifyPropertyChanged("text"); }}
		}
		
		#endregion //Properties

		#region Meta
		
		/// <summary>
		/// Set by parent objects (this class does it for its own lodAny child). It is excluded from
		/// XML and entity mapping, so it is not written by Serialize or copied by CopyToAtomic.
		/// </summary>
		private object _parent;
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		public object __Parent {
			get { return _parent; }
			set { _parent = value; }
		}

		#endregion //Meta

		#region Virtual properties
		
		
		///<summary><c>RefResolver</c> pro referenční property <c>klic_nclp</c>.</summary>
		[System.Xml.Serialization.XmlElement(ElementName = "klic_nclp_RefResolver")]
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "klic_nclp_RefResolver")]
        
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:klic_nclp_RefResolver")]public Dasta4.Nclp.nclppolVetaType klic_nclp_RefResolver {
			// Looks up the record whose klic equals klic_nclp. Unlike the other two resolvers, it
			// passes the key on even when it is null.
			get { return DataProvider.CiselnikNclp.NCLPPOL.VETA.GetValue(klic_nclp, o => o.klic); }
		}

		///<summary><c>ItemsSource</c> pro referenční property <c>klic_nclp</c>.</summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "klic_nclp_ValueSet")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "klic_nclp_ValueSet")]
		[obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:klic_nclp_ValueSet")]public System.ComponentModel.BindingList<Dasta4.Nclp.nclppolVetaType> klic_nclp_ValueSet {
			// Returns the whole code list that klic_nclp is chosen from, not a filtered subset.
			get { return DataProvider.CiselnikNclp.NCLPPOL.VETA; }
		}

		///<summary><c>RefResolver</c> pro referenční property <c>priznak_kvant</c>.</summary>
		[System.Xml.Serialization.XmlElement(ElementName = "priznak_kvant_RefResolver")]
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "priznak_kvant_RefResolver")]
        
        [obvaRel.Util.FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:priznak_kvant_RefResolver")]public Dasta4.lvphknVetaType priznak_kvant_RefResolver {
			// Returns null at once when no flag is set. Otherwise it matches against the list keys
			// after TrimOrNull, so a stored key with padding spaces can still match.
			get { return priznak_kvant == null ? null : DataProvider.CiselnikDs.LVPHKN.VETA.GetValue(priznak_kvant, x => x.klic.TrimOrNull()); }
		}

		///<summary><c>ItemsSource</c> pro referenční property <c>priznak_kvant</c>.</summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "priznak_kvant_ValueSet")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "priznak_kvant_ValueSet")]
		[obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:priznak_kvant_ValueSet")]public System.ComponentModel.BindingList<Dasta4.lvphknVetaType> priznak_kvant_ValueSet {
			// The full list of records that priznak_kvant_RefResolver searches.
			get { return DataProvider.CiselnikDs.LVPHKN.VETA; }
		}

		///<summary><c>RefResolver</c> pro referenční property <c>mtv_klic</c>.</summary>
		[System.Xml.Serialization.XmlElement(ElementName = "mtv_klic_RefResolver")]
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "mtv_klic_RefResolver")]
        [obvaRel.Util.FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:mtv_klic_RefResolver")]
        
        public Dasta4.Nclp.nclpmtvVetaType mtv_klic_RefResolver {
			// Matches on the trimmed klic16 field of the code-list records, which fits mtv_klic's
			// 16-character limit. A null key skips the lookup.
			get { return mtv_klic == null ? null : DataProvider.CiselnikNclp.NCLPMTV.VETA.GetValue(mtv_klic, x => x.klic16.TrimOrNull()); }
		}

		///<summary><c>ItemsSource</c> pro referenční property <c>mtv_klic</c>.</summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "mtv_klic_ValueSet")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "mtv_klic_ValueSet")]
        
        [obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:mtv_klic_ValueSet")]public System.ComponentModel.BindingList<Dasta4.Nclp.nclpmtvVetaType> mtv_klic_ValueSet {
			// The full list that mtv_klic_RefResolver searches.
			get { return DataProvider.CiselnikNclp.NCLPMTV.VETA; }
		}
		#endregion //Virtual properties

		#region Deep copy
		
		/// <summary>
		/// Casts the destination to its _lodType base and reuses that overload, then returns the
		/// original reference so the caller keeps the more specific type.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.lod CopyTo(Dasta4.http___tempuri_org_ds032002.lod dest, MappingContext ctx) {
			CopyTo((https___tempuri_org_ds032002._lodType)dest, ctx);
			return dest;
		}
		public Dasta4.http___tempuri_org_ds032002._lodType CopyTo(Dasta4.http___tempuri_org_ds032002._lodType dest, MappingContext ctx) {
			// Any exception from the destination setters is added to the mapping context instead
			// of being thrown, and dest is returned either way. Assignments made before the
			// failure stay in place.
			try {
				dest.klic_nclp = this.klic_nclp;
				dest.priznak_kvant = this.priznak_kvant;
				dest.hodnota = this.hodnota;
			} catch (Exception __ex) {
				ctx.AddException(__ex);
			}
			return dest;
		}public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType dest, MappingContext ctx) {
			// A destination that is already registered is returned untouched. This stops endless
			// recursion when the same object is reached again along another path in the graph.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// The scalar attributes are copied before the child, so the destination already has
			// its attributes when the nested copy runs.
			CopyToAtomic(dest);
			// The destination child comes from the context, keyed by the source child, so a block
			// shared by several parents can map to one copy. If the source has no block, any
			// existing destination child is cleared.
			if (this.lodAny != null) dest.lodAny = this.lodAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(lodAny), ctx);
			else dest.lodAny = null;
			// Called last, once the attributes and the child are copied, so the hook sees the
			// completed destination.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// Every call starts with a new mapping context, so the copy shares no instances with
			// earlier clones.
			return CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the five strings, with no context and no child block; CopyTo builds the deep
		/// copy on top of it. Each assignment goes through the setters, so the destination raises
		/// its own change notifications.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType dest) {
			dest.klic_nclp = this.klic_nclp;
			dest.priznak_kvant = this.priznak_kvant;
			dest.hodnota = this.hodnota;
			dest.mtv_klic = this.mtv_klic;
			dest.text = this.text;
			return dest;
		}
		#endregion //Deep copy

		#region ToString
		
		public override string ToString() {
			// Empty and null parts are dropped before joining with a comma and a space; lodAny +
			// "" turns a null block into "". With klic_nclp "12345", hodnota "7" and nothing else,
			// the result is "12345, 7".
			return new string[]{lodAny + "", klic_nclp ?? "", priznak_kvant ?? "", hodnota ?? "", mtv_klic ?? "", text ?? ""}.Where(o => o != "").Join(", ");
		}
		#endregion //ToString

		#region Dědění a konverze + ToNode()

		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			// Without a caller context, every call maps a fresh tree, so repeated calls do not
			// share cached nodes.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "lodType" };
			obvaRel.Xsd.Node _cached;
			// If this object was already mapped, its cached children are copied into the new node
			// instead of being built again. This also ends the recursion when objects refer back
			// to each other.
			if (ctx.TryGetNode(this, out _cached)) {
				_n.AddChildrenFromTypeNode(_cached);
				return _n;
			}
			// This object is registered before its children are built, so a child that leads back
			// here hits the cached node above.
			ctx.AddNode(this, _n);
			/*----------------------
			|   FIELD klic_nclp
			----------------------*/
			{
				// klic_nclp always gets a node, with an empty Value when it is null, because it is
				// required (MinOccurs 1). The optional attributes that follow get a node only when
				// they are set.
				_n.Add(new Node {Name = "klic_nclp", Label = "klíč sdělované položky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACL.htm", Description = "pokyny: 1. pouze položky s “vznik” = L 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACL.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Value = klic_nclp ?? "", ValueObj=klic_nclp, MinOccurs=1, MaxOccurs=1});
			}
			/*----------------------
			|   FIELD priznak_kvant
			----------------------*/
			{
				if (priznak_kvant != null) _n.Add(new Node {Name = "priznak_kvant", Label = "příznak hodnoty kvantity (ve vazbě na hodnotu)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACL.htm", Description = "pokyny: 1. jen pro položky NČLP jejichž “vznik” = L a obsahují číselnou hodnotu 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACL.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a> poznámky: v bezprostřední vazbě na hodnotu", Value = priznak_kvant ?? "", ValueObj=priznak_kvant, MinOccurs=0, MaxOccurs=1});
			}
			/*----------------------
			|   FIELD hodnota
			----------------------*/
			{
				if (hodnota != null) _n.Add(new Node {Name = "hodnota", Label = "hodnota pro numerické položky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACL.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACL.htm#hodnota_pok\">hodnota - pokyny</a> Musí být uvedena hodnota, nebo mtv_klic, nebo text.", Value = hodnota ?? "", ValueObj=hodnota, MinOccurs=0, MaxOccurs=1});
			}
			/*----------------------
			|   FIELD mtv_klic
			----------------------*/
			{
				if (mtv_klic != null) _n.Add(new Node {Name = "mtv_klic", Label = "formalizovaná hodnota z MTV", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACL.htm", Description = "Musí být uvedena hodnota, nebo mtv_klic, nebo text.", Value = mtv_klic ?? "", ValueObj=mtv_klic, MinOccurs=0, MaxOccurs=1});
			}
			/*----------------------
			|   FIELD text
			----------------------*/
			{
				if (text != null) _n.Add(new Node {Name = "text", Label = "textová zpráva", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACL.htm", Description = "Musí být uvedena hodnota, nebo mtv_klic, nebo text.", Value = text ?? "", ValueObj=text, MinOccurs=0, MaxOccurs=1});
			}
			/*----------------------
			|   CHILD lodAny
			----------------------*/
			{
				// The child block builds its own subtree through ITree, starting from the labelled
				// node passed in. The shared context lets it find objects already mapped.
				if (lodAny != null) _n.Add(((obvaRel.Xsd.ITree)lodAny).ToNode(new Node {Name = "lodAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=lodAny, MinOccurs=0, MaxOccurs=1},ctx));
			}
			/*--------------------------------
			|   CHILD klic_nclp_RefResolver
			--------------------------------*/
			{
				// The lookup getter runs on each access here. If the code list has no record for
				// the key, no node is added, even though MinOccurs is 1.
				if (klic_nclp_RefResolver != null) _n.Add(((obvaRel.Xsd.ITree)klic_nclp_RefResolver).ToNode(new Node {Name = "klic_nclp_RefResolver", Label = "klic_nclp_RefResolver", ValueObj=klic_nclp_RefResolver, MinOccurs=1, MaxOccurs=1},ctx));
			}
			/*--------------------------------
			|   CHILD priznak_kvant_RefResolver
			--------------------------------*/
			{
				// Null both when priznak_kvant is absent and when the list has no matching record.
				// Neither case adds a node.
				if (priznak_kvant_RefResolver != null) _n.Add(((obvaRel.Xsd.ITree)priznak_kvant_RefResolver).ToNode(new Node {Name = "priznak_kvant_RefResolver", Label = "priznak_kvant_RefResolver", ValueObj=priznak_kvant_RefResolver, MinOccurs=0, MaxOccurs=1},ctx));
			}
			/*--------------------------------
			|   CHILD mtv_klic_RefResolver
			--------------------------------*/
			{
				// Added only when mtv_klic resolves to a code-list record.
				if (mtv_klic_RefResolver != null) _n.Add(((obvaRel.Xsd.ITree)mtv_klic_RefResolver).ToNode(new Node {Name = "mtv_klic_RefResolver", Label = "mtv_klic_RefResolver", ValueObj=mtv_klic_RefResolver, MinOccurs=0, MaxOccurs=1},ctx));
			}
			// Set after all children are added, so the returned node points back to this object.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
