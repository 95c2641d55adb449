/*
 * Holds one record made of ten optional child objects and carries it through XML reading and
 * writing, validation, change actions, copying and a display tree. Each child sits in a backing
 * field, and its property setter links the child back to this object through __Parent and raises a
 * change notification. Serialize and Deserialize walk the children in the same fixed sequence, so
 * that sequence is part of the XML format. GetActions produces the actions that turn this object
 * into a newer one, and ProcessDocumentAction applies one such action to a single child. CopyTo
 * and ToNode pass a shared context down to the children, so an instance already reached is reused
 * instead of being processed again.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.IO;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;




#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
	///<summary>
	///<para>*nrki:ttvi - strukturální intervence TTVI - platné od 1.1.2024</para>
	///
	///</summary>
	[DataContract(Name = "ttviType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	[Field(
		NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
		Label = "*nrki:ttvi - strukturální intervence TTVI - platné od 1.1.2024",
		Description = "")] 
	public class ttviType : INativeSerializable, IValidatable, IVersioned<ttviType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Used by Deserialize and Clone; runs InitDefaults, which sets nothing in this class.
		/// </summary>
		public ttviType() {
			InitDefaults();
			}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build the empty baseline it
		/// compares against.
		/// </summary>
		public ttviType(bool initDefaults) {
			if (initDefaults) InitDefaults();
			}

		/// <summary>
		/// Virtual and empty here, so every child property starts out null.
		/// </summary>
		public virtual void InitDefaults()
		{
			}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills propertyName when the argument is left out, but every setter in
		/// this class passes its property name explicitly.
		/// </summary>
		protected void NotifyPropertyChanged ([CallerMemberName] string propertyName = "")
		{
			try {
				// Copies the delegate to a local, so a handler that unsubscribes between the null
				// check and the call cannot cause a null invocation.
				var pc = PropertyChanged;
				if (null != pc) pc(this, new PropertyChangedEventArgs(propertyName));
				}
			catch (Exception ex) {
				// Exceptions from handlers are written to trace output and dropped, so a failing
				// subscriber cannot stop the setter that raised the change.
				System.Diagnostics.Trace.WriteLine(ex.ToString());
				}
			// Runs whether or not any handler is attached, and also after a handler has thrown.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}

		/// <summary>
		/// Writes only the child elements, in schema order, and leaves the enclosing element to the
		/// caller. Deserialize reads the children in this same order, so changing the sequence here
		/// breaks round trips.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteSerializableElement(klinika, "klinika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(predchozi_tr, "predchozi_tr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(rizika, "rizika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(vysetreni_ttvi, "vysetreni_ttvi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(operace, "operace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(operace_ttvi, "operace_ttvi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(sal_komplikace, "sal_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(pooperacni_ttvi, "pooperacni_ttvi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(poop_komplikace, "poop_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(ukonceni_hosp, "ukonceni_hosp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			}

		/// <summary>
		/// Wraps the content in a "ttviType" element in the same namespace, for callers that have
		/// no enclosing element of their own.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ttviType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			Serialize(xw);
			xw.WriteEndElement();
			}

		/// <summary>
		/// Expects the reader on this type's start element and leaves it on the node after the
		/// matching end element. Problems are passed to xr.AddException and parsing continues, so a
		/// partly filled instance is still returned.
		/// </summary>
		public static ttviType Deserialize(XmlReaderEx xr)
		{
			// Attributes in the xmlns and XML Schema instance namespaces, such as xsi:type, are
			// allowed. Any other attribute in the position checked here is recorded as unexpected.
			if (xr.MoveToFirstAttribute()) {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 545});
				} // if is first attribute

			// Built with the defaults constructor, so a child that does not appear in the XML
			// stays null.
			ttviType __instance = new ttviType();

			xr.MoveToElement();
			// For an empty element such as <ttviType/>, there is no content to read, and the
			// instance is returned with all ten children null.
			if (!xr.IsEmptyElement)
			{
				// Remembers the depth of this element so the recovery loop below can stop at its
				// own end tag.
				int __curDepth = xr.Depth;
				// ObjectParsingStart is called in both branches before any child is read, and
				// ObjectParsingEnd is called once after the final Read.
				xr.ObjectParsingStart(__instance);

				// Moves from the start tag to the first child node.
				xr.Read(); // Move to node content
				// Each child is tried once, in schema order, and only when the reader is on an
				// element with exactly that name and namespace. The chain relies on each child's
				// Deserialize leaving the reader on the next sibling, as this method does. An
				// element that arrives out of order is not matched by any later check.
				if (klinikaType.CanDeserialize(xr, "klinika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) __instance.klinika = klinikaType.Deserialize(xr);
				if (predtrType.CanDeserialize(xr, "predchozi_tr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) __instance.predchozi_tr = predtrType.Deserialize(xr);
				if (rizikaType.CanDeserialize(xr, "rizika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) __instance.rizika = rizikaType.Deserialize(xr);
				if (ttvidiagType.CanDeserialize(xr, "vysetreni_ttvi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) __instance.vysetreni_ttvi = ttvidiagType.Deserialize(xr);
				if (operaceType.CanDeserialize(xr, "operace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) __instance.operace = operaceType.Deserialize(xr);
				if (ttviopType.CanDeserialize(xr, "operace_ttvi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) __instance.operace_ttvi = ttviopType.Deserialize(xr);
				if (salkomplType.CanDeserialize(xr, "sal_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) __instance.sal_komplikace = salkomplType.Deserialize(xr);
				if (ttvipoopType.CanDeserialize(xr, "pooperacni_ttvi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) __instance.pooperacni_ttvi = ttvipoopType.Deserialize(xr);
				if (komplikaceType.CanDeserialize(xr, "poop_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) __instance.poop_komplikace = komplikaceType.Deserialize(xr);
				if (ukonceniType.CanDeserialize(xr, "ukonceni_hosp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) __instance.ukonceni_hosp = ukonceniType.Deserialize(xr);
				// Any node left over means unknown or out-of-order content. Example: with
				// <rizika/> followed by <klinika/>, rizika is read, klinika's check has already
				// passed, and the reader stops on klinika. That case is recorded, the loop skips
				// forward to this element's own depth, and klinika stays null.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 545 });
					while (xr.Read() && xr.Depth != __curDepth);
					}
				} // if not empty element
			else
				xr.ObjectParsingStart(__instance);

			// Steps past the end tag, or past the empty element, so the caller continues with the
			// next sibling or with the parent.
			xr.Read(); // Move to parent or next node on this level

			xr.ObjectParsingEnd(__instance);
			return __instance;
			}

		/// <summary>
		/// Matches only element nodes whose local name and namespace URI equal the given ones
		/// exactly; attributes, text and end tags never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}

		/// <summary>
		/// Validates each non-null child, then the object itself. The index parameter is not read
		/// here.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived type that calls this with calledFromDerived true handles OnBeforeValidate
			// and ctx.Validate itself, so they are not run twice for one object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			// Children are validated in schema order. Each child's validation runs between
			// OnBeforeValidate and ctx.Validate for this object.
			ValidateKlinika(ctx, path);
			ValidatePredchozi_tr(ctx, path);
			ValidateRizika(ctx, path);
			ValidateVysetreni_ttvi(ctx, path);
			ValidateOperace(ctx, path);
			ValidateOperace_ttvi(ctx, path);
			ValidateSal_komplikace(ctx, path);
			ValidatePooperacni_ttvi(ctx, path);
			ValidatePoop_komplikace(ctx, path);
			ValidateUkonceni_hosp(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);

			}
		#pragma warning disable 0219, 1591
		///<summary>
		///Anamnéza a klinické charakteristiky pacienta <para>pouze pro typ výkonu 4, 5, 6</para>
		///</summary>
		public void ValidateKlinika(ValidationContext ctx, string path = null)
		{
			// A null child is skipped, so a missing optional section raises nothing here. The
			// child path is the parent path plus "/" and a Q{namespace}name step, or just that
			// step when path is null. Example: path "x" gives
			// "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika".
			if (klinika != null)
			{
			// Passes anonymous false and calledFromDerived false, so the child runs its own before
			// and after validation hooks.
			klinika.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika", false, false);
			}

			}

		///<summary>
		///Předchozí operace a intervence na aortální chlopni před TTVI <para>pouze pro typ výkonu 6</para>
		///</summary>
		public void ValidatePredchozi_tr(ValidationContext ctx, string path = null)
		{
			if (predchozi_tr != null)
			{
			predchozi_tr.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}predchozi_tr", false, false);
			}

			}

		///<summary>
		///Rizikové faktory <para>pouze pro typ výkonu 4, 5, 6</para>
		///</summary>
		public void ValidateRizika(ValidationContext ctx, string path = null)
		{
			if (rizika != null)
			{
			rizika.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}rizika", false, false);
			}

			}

		///<summary>
		///Diagnostické vyšetření srdce před TTVI <para>pouze pro typ výkonu 6</para>
		///</summary>
		public void ValidateVysetreni_ttvi(ValidationContext ctx, string path = null)
		{
			if (vysetreni_ttvi != null)
			{
			vysetreni_ttvi.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}vysetreni_ttvi", false, false);
			}

			}

		///<summary>
		///Zahájení operace <para>pouze pro typ výkonu 4, 5, 6</para>
		///</summary>
		public void ValidateOperace(ValidationContext ctx, string path = null)
		{
			if (operace != null)
			{
			operace.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}operace", false, false);
			}

			}

		///<summary>
		///Operační informace pro operaci TTVI <para>pouze pro typ výkonu 6</para>
		///</summary>
		public void ValidateOperace_ttvi(ValidationContext ctx, string path = null)
		{
			if (operace_ttvi != null)
			{
			operace_ttvi.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}operace_ttvi", false, false);
			}

			}

		///<summary>
		///Komplikace na sále <para>pouze pro typ výkonu 4, 5, 6</para>
		///</summary>
		public void ValidateSal_komplikace(ValidationContext ctx, string path = null)
		{
			if (sal_komplikace != null)
			{
			sal_komplikace.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}sal_komplikace", false, false);
			}

			}

		///<summary>
		///Pooperační vyšetření po TTVI <para>pouze pro typ výkonu 6</para>
		///</summary>
		public void ValidatePooperacni_ttvi(ValidationContext ctx, string path = null)
		{
			if (pooperacni_ttvi != null)
			{
			pooperacni_ttvi.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pooperacni_ttvi", false, false);
			}

			}

		///<summary>
		///Pooperační komplikace <para>pouze pro typ výkonu 4, 5, 6</para>
		///</summary>
		public void ValidatePoop_komplikace(ValidationContext ctx, string path = null)
		{
			if (poop_komplikace != null)
			{
			poop_komplikace.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}poop_komplikace", false, false);
			}

			}

		///<summary>
		///Ukončení hospitalizace <para>pouze pro typ výkonu 4, 5, 6</para>
		///</summary>
		public void ValidateUkonceni_hosp(ValidationContext ctx, string path = null)
		{
			if (ukonceni_hosp != null)
			{
			// The last child checked; the same null skip and path rule apply as for klinika.
			ukonceni_hosp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}ukonceni_hosp", false, false);
			}

			}

		#pragma warning restore 0219

		/// <summary>
		/// A plain backing field for Block; setting it raises no change notification, unlike the
		/// child properties.
		/// </summary>
		BlockType _Block;
		/// <summary>
		/// XmlIgnore and NotMapped keep Block out of XML serialization and out of database mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public BlockType Block {
			get { return _Block; }
			set { _Block = value; }
			}

		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// Created on first read and kept afterwards, so callers never get null; there is no
			// setter to replace it.
			get {
				if (_AccessControl == null)
					_AccessControl = new AccessControl();
				return _AccessControl;
				}
			}

		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			// Lazily created in the same way as AccessControl, and held as a separate instance.
			get {
				if (_AccessControlPrev == null)
					_AccessControlPrev = new AccessControl();
				return _AccessControlPrev;
				}
			}



		/// <summary>
		/// Applies one action to the child named by action.Path. "delete" sets the child to null,
		/// "set" stores the value the action carries, and "update" applies action.ChildBlocks to
		/// the existing child. Any other kind throws. A path that names no child, including a null
		/// path (treated as ""), changes nothing and raises no error.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// Do the linear search by Path token, so the generated switch is small, but reasonably fast
			string actionPath = action.Path ?? "", s = actionPath;

			// Paths are narrowed by prefix before the exact comparison. Example: "poop_komplikace"
			// starts with "p", then with "poop", and then equals the second name in that group.
			// "delete" and "set" go through the property setter and notify; "update" changes the
			// existing child without calling this object's setter.
			if (s == "klinika") { if (action.ActionKind == "delete") klinika = null; else if (action.ActionKind == "set") klinika = action.GetValue<klinikaType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<klinikaType>(action.ChildBlocks, klinika); else throw new Exception("Invalid action kind: " + action.ActionKind);  }
			else if (s.StartsWith("p")) { if (s == "predchozi_tr") { if (action.ActionKind == "delete") predchozi_tr = null; else if (action.ActionKind == "set") predchozi_tr = action.GetValue<predtrType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<predtrType>(action.ChildBlocks, predchozi_tr); else throw new Exception("Invalid action kind: " + action.ActionKind);  }
				else if (s.StartsWith("poop")) { if (s == "pooperacni_ttvi") { if (action.ActionKind == "delete") pooperacni_ttvi = null; else if (action.ActionKind == "set") pooperacni_ttvi = action.GetValue<ttvipoopType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ttvipoopType>(action.ChildBlocks, pooperacni_ttvi); else throw new Exception("Invalid action kind: " + action.ActionKind);  }
				else if (s == "poop_komplikace") { if (action.ActionKind == "delete") poop_komplikace = null; else if (action.ActionKind == "set") poop_komplikace = action.GetValue<komplikaceType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<komplikaceType>(action.ChildBlocks, poop_komplikace); else throw new Exception("Invalid action kind: " + action.ActionKind);  }
				}
				}

			else if (s == "rizika") { if (action.ActionKind == "delete") rizika = null; else if (action.ActionKind == "set") rizika = action.GetValue<rizikaType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<rizikaType>(action.ChildBlocks, rizika); else throw new Exception("Invalid action kind: " + action.ActionKind);  }
			else if (s == "vysetreni_ttvi") { if (action.ActionKind == "delete") vysetreni_ttvi = null; else if (action.ActionKind == "set") vysetreni_ttvi = action.GetValue<ttvidiagType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ttvidiagType>(action.ChildBlocks, vysetreni_ttvi); else throw new Exception("Invalid action kind: " + action.ActionKind);  }
			else if (s.StartsWith("operace")) { if (s == "operace") { if (action.ActionKind == "delete") operace = null; else if (action.ActionKind == "set") operace = action.GetValue<operaceType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<operaceType>(action.ChildBlocks, operace); else throw new Exception("Invalid action kind: " + action.ActionKind);  }
				else if (s == "operace_ttvi") { if (action.ActionKind == "delete") operace_ttvi = null; else if (action.ActionKind == "set") operace_ttvi = action.GetValue<ttviopType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ttviopType>(action.ChildBlocks, operace_ttvi); else throw new Exception("Invalid action kind: " + action.ActionKind);  }
				}

			else if (s == "sal_komplikace") { if (action.ActionKind == "delete") sal_komplikace = null; else if (action.ActionKind == "set") sal_komplikace = action.GetValue<salkomplType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<salkomplType>(action.ChildBlocks, sal_komplikace); else throw new Exception("Invalid action kind: " + action.ActionKind);  }
			else if (s == "ukonceni_hosp") { if (action.ActionKind == "delete") ukonceni_hosp = null; else if (action.ActionKind == "set") ukonceni_hosp = action.GetValue<ukonceniType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ukonceniType>(action.ChildBlocks, ukonceni_hosp); else throw new Exception("Invalid action kind: " + action.ActionKind);  }
		}


		/// <summary>
		/// Entry point through the non-generic interface. A null argument stays null and leads to
		/// the creation branch; any other type throws on the cast.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (ttviType)newVersion);
		}

		/// <summary>
		/// Compares this object (the old version) with newVersion and returns actions in schema
		/// order.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ttviType newVersion)
		{
			List <DocumentAction> actions = new List<DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this object is itself new. A create action is emitted first,
			// and then a defaults-free empty instance is compared against this one.
			if (newVersion == null) {
				oldVersion = new ttviType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				// The nested call gets a non-null newVersion, so it cannot recurse again. Every
				// non-null child of this object produces an update from null.
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
				}


			// Skipped only when both sides are null. Example: rizika set in the old version and
			// null in the new one gives AddObjectUpdate("rizika", old.rizika, null).
			if (oldVersion.klinika != null || newVersion.klinika != null) actions.AddObjectUpdate(ctx, "klinika", oldVersion.klinika, newVersion.klinika);
			if (oldVersion.predchozi_tr != null || newVersion.predchozi_tr != null) actions.AddObjectUpdate(ctx, "predchozi_tr", oldVersion.predchozi_tr, newVersion.predchozi_tr);
			if (oldVersion.rizika != null || newVersion.rizika != null) actions.AddObjectUpdate(ctx, "rizika", oldVersion.rizika, newVersion.rizika);
			if (oldVersion.vysetreni_ttvi != null || newVersion.vysetreni_ttvi != null) actions.AddObjectUpdate(ctx, "vysetreni_ttvi", oldVersion.vysetreni_ttvi, newVersion.vysetreni_ttvi);
			if (oldVersion.operace != null || newVersion.operace != null) actions.AddObjectUpdate(ctx, "operace", oldVersion.operace, newVersion.operace);
			if (oldVersion.operace_ttvi != null || newVersion.operace_ttvi != null) actions.AddObjectUpdate(ctx, "operace_ttvi", oldVersion.operace_ttvi, newVersion.operace_ttvi);
			if (oldVersion.sal_komplikace != null || newVersion.sal_komplikace != null) actions.AddObjectUpdate(ctx, "sal_komplikace", oldVersion.sal_komplikace, newVersion.sal_komplikace);
			if (oldVersion.pooperacni_ttvi != null || newVersion.pooperacni_ttvi != null) actions.AddObjectUpdate(ctx, "pooperacni_ttvi", oldVersion.pooperacni_ttvi, newVersion.pooperacni_ttvi);
			if (oldVersion.poop_komplikace != null || newVersion.poop_komplikace != null) actions.AddObjectUpdate(ctx, "poop_komplikace", oldVersion.poop_komplikace, newVersion.poop_komplikace);
			if (oldVersion.ukonceni_hosp != null || newVersion.ukonceni_hosp != null) actions.AddObjectUpdate(ctx, "ukonceni_hosp", oldVersion.ukonceni_hosp, newVersion.ukonceni_hosp);
			return actions;
			}

		/// <summary>
		/// Backing field for klinika. The Field attribute supplies the label, description and
		/// optional flag that ToNode also repeats for this child.
		/// </summary>
		protected klinikaType _klinika;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:klinika",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			Label = "Anamnéza a klinické charakteristiky pacienta",
			Description = "pouze pro typ výkonu 4, 5, 6",
			Optional = true)]
		[DataMember(Name = "klinika")]
		[XmlElement(ElementName = "klinika")]
		public klinikaType klinika {
			get {
				 return _klinika;
				}
			set { 
				// Only a value that differs from the stored one by != is stored, linked and
				// announced. Assigning the same child again raises no notification.
				if (value != _klinika) {
					_klinika = value;
					// Links a new child back to its owner. Null is stored without a link, but the
					// change is still announced.
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("klinika");
					}
				}
			}

		protected predtrType _predchozi_tr;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:predchozi_tr",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			Label = "Předchozí operace a intervence na aortální chlopni před TTVI",
			Description = "pouze pro typ výkonu 6",
			Optional = true)]
		[DataMember(Name = "predchozi_tr")]
		[XmlElement(ElementName = "predchozi_tr")]
		public predtrType predchozi_tr {
			get {
				 return _predchozi_tr;
				}
			set { 
				if (value != _predchozi_tr) {
					_predchozi_tr = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("predchozi_tr");
					}
				}
			}

		protected rizikaType _rizika;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:rizika",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			Label = "Rizikové faktory",
			Description = "pouze pro typ výkonu 4, 5, 6",
			Optional = true)]
		[DataMember(Name = "rizika")]
		[XmlElement(ElementName = "rizika")]
		public rizikaType rizika {
			get {
				 return _rizika;
				}
			set { 
				if (value != _rizika) {
					_rizika = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("rizika");
					}
				}
			}

		protected ttvidiagType _vysetreni_ttvi;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:vysetreni_ttvi",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			Label = "Diagnostické vyšetření srdce před TTVI",
			Description = "pouze pro typ výkonu 6",
			Optional = true)]
		[DataMember(Name = "vysetreni_ttvi")]
		[XmlElement(ElementName = "vysetreni_ttvi")]
		public ttvidiagType vysetreni_ttvi {
			get {
				 return _vysetreni_ttvi;
				}
			set { 
				if (value != _vysetreni_ttvi) {
					_vysetreni_ttvi = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("vysetreni_ttvi");
					}
				}
			}

		protected operaceType _operace;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:operace",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			Label = "Zahájení operace",
			Description = "pouze pro typ výkonu 4, 5, 6",
			Optional = true)]
		[DataMember(Name = "operace")]
		[XmlElement(ElementName = "operace")]
		public operaceType operace {
			get {
				 return _operace;
				}
			set { 
				if (value != _operace) {
					_operace = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("operace");
					}
				}
			}

		protected ttviopType _operace_ttvi;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:operace_ttvi",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			Label = "Operační informace pro operaci TTVI",
			Description = "pouze pro typ výkonu 6",
			Optional = true)]
		[DataMember(Name = "operace_ttvi")]
		[XmlElement(ElementName = "operace_ttvi")]
		public ttviopType operace_ttvi {
			get {
				 return _operace_ttvi;
				}
			set { 
				if (value != _operace_ttvi) {
					_operace_ttvi = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("operace_ttvi");
					}
				}
			}

		protected salkomplType _sal_komplikace;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:sal_komplikace",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			Label = "Komplikace na sále",
			Description = "pouze pro typ výkonu 4, 5, 6",
			Optional = true)]
		[DataMember(Name = "sal_komplikace")]
		[XmlElement(ElementName = "sal_komplikace")]
		public salkomplType sal_komplikace {
			get {
				 return _sal_komplikace;
				}
			set { 
				if (value != _sal_komplikace) {
					_sal_komplikace = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("sal_komplikace");
					}
				}
			}

		protected ttvipoopType _pooperacni_ttvi;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:pooperacni_ttvi",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			Label = "Pooperační vyšetření po TTVI",
			Description = "pouze pro typ výkonu 6",
			Optional = true)]
		[DataMember(Name = "pooperacni_ttvi")]
		[XmlElement(ElementName = "pooperacni_ttvi")]
		public ttvipoopType pooperacni_ttvi {
			get {
				 return _pooperacni_ttvi;
				}
			set { 
				if (value != _pooperacni_ttvi) {
					_pooperacni_ttvi = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("pooperacni_ttvi");
					}
				}
			}

		protected komplikaceType _poop_komplikace;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:poop_komplikace",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			Label = "Pooperační komplikace",
			Description = "pouze pro typ výkonu 4, 5, 6",
			Optional = true)]
		[DataMember(Name = "poop_komplikace")]
		[XmlElement(ElementName = "poop_komplikace")]
		public komplikaceType poop_komplikace {
			get {
				 return _poop_komplikace;
				}
			set { 
				if (value != _poop_komplikace) {
					_poop_komplikace = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("poop_komplikace");
					}
				}
			}

		protected ukonceniType _ukonceni_hosp;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:ukonceni_hosp",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			Label = "Ukončení hospitalizace",
			Description = "pouze pro typ výkonu 4, 5, 6",
			Optional = true)]
		[DataMember(Name = "ukonceni_hosp")]
		[XmlElement(ElementName = "ukonceni_hosp")]
		public ukonceniType ukonceni_hosp {
			get {
				 return _ukonceni_hosp;
				}
			set { 
				if (value != _ukonceni_hosp) {
					_ukonceni_hosp = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("ukonceni_hosp");
					}
				}
			}

		/// <summary>
		/// Set by the owner's property setter when this object is placed in a parent; it is a plain
		/// field with no notification.
		/// </summary>
		private object _Parent;
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviType:__Parent",
			Required = true,
			Optional = false)]
		[NotMapped]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		public object __Parent {
			get { return this._Parent; }
			set { this._Parent = value; }
			}

		/// <summary>
		/// Copies every child into dest through the children's own CopyTo, with null children
		/// clearing the matching member of dest. Assignments go through dest's setters, so each
		/// copied child gets dest as its __Parent and dest raises notifications.
		/// </summary>
		public ttviType CopyTo(ttviType dest, MappingContext ctx)
		{
			// Returns at once if dest has already been filled in this context, so shared or cyclic
			// references are copied only once and cannot loop.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// ctx.GetInstance supplies the destination object for this source child, so a child
			// referenced twice in the source maps to a single destination object.
			if (klinika != null) dest.klinika = klinika.CopyTo(ctx.GetInstance<klinikaType>(klinika), ctx); else dest.klinika = null;
			if (predchozi_tr != null) dest.predchozi_tr = predchozi_tr.CopyTo(ctx.GetInstance<predtrType>(predchozi_tr), ctx); else dest.predchozi_tr = null;
			if (rizika != null) dest.rizika = rizika.CopyTo(ctx.GetInstance<rizikaType>(rizika), ctx); else dest.rizika = null;
			if (vysetreni_ttvi != null) dest.vysetreni_ttvi = vysetreni_ttvi.CopyTo(ctx.GetInstance<ttvidiagType>(vysetreni_ttvi), ctx); else dest.vysetreni_ttvi = null;
			if (operace != null) dest.operace = operace.CopyTo(ctx.GetInstance<operaceType>(operace), ctx); else dest.operace = null;
			if (operace_ttvi != null) dest.operace_ttvi = operace_ttvi.CopyTo(ctx.GetInstance<ttviopType>(operace_ttvi), ctx); else dest.operace_ttvi = null;
			if (sal_komplikace != null) dest.sal_komplikace = sal_komplikace.CopyTo(ctx.GetInstance<salkomplType>(sal_komplikace), ctx); else dest.sal_komplikace = null;
			if (pooperacni_ttvi != null) dest.pooperacni_ttvi = pooperacni_ttvi.CopyTo(ctx.GetInstance<ttvipoopType>(pooperacni_ttvi), ctx); else dest.pooperacni_ttvi = null;
			if (poop_komplikace != null) dest.poop_komplikace = poop_komplikace.CopyTo(ctx.GetInstance<komplikaceType>(poop_komplikace), ctx); else dest.poop_komplikace = null;
			if (ukonceni_hosp != null) dest.ukonceni_hosp = ukonceni_hosp.CopyTo(ctx.GetInstance<ukonceniType>(ukonceni_hosp), ctx); else dest.ukonceni_hosp = null;
			// Runs only after all ten children are assigned, so the AfterCopy hook sees a fully
			// populated dest.
			ctx.AfterCopy(this, dest);
			return dest;
			}

		/// <summary>
		/// Copies into a new instance with a fresh MappingContext, so no mapping is shared with
		/// other copy operations.
		/// </summary>
		public object Clone() { return CopyTo(new ttviType(), new MappingContext()); }

		/// <summary>
		/// Returns dest without touching it; this type has no simple-valued members to copy.
		/// </summary>
		public ttviType CopyToAtomic(ttviType dest)
		{
			return dest;
			}
		/// <summary>
		/// Joins the text of the non-null children with ", ", in schema order.
		/// </summary>
		public override string ToString()
		{
			// Null children become "", and these are dropped by the filter below, as is any child
			// whose own text is "". Example: only rizika "R" and operace "O" set gives "R, O".
			string[] vals = new string []{(klinika ?? (object)"").ToString(), (predchozi_tr ?? (object)"").ToString(), (rizika ?? (object)"").ToString(), (vysetreni_ttvi ?? (object)"").ToString(), (operace ?? (object)"").ToString(), (operace_ttvi ?? (object)"").ToString(), (sal_komplikace ?? (object)"").ToString(), (pooperacni_ttvi ?? (object)"").ToString(), (poop_komplikace ?? (object)"").ToString(), (ukonceni_hosp ?? (object)"").ToString()};
			return LinqUtil.Join(vals.Where(o => o != ""), ", ");
			}

		/// <summary>
		/// Builds or fills a tree node for this object and its non-null children, sharing one
		/// context so each object is expanded only once.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// A null ctx gets a fresh context, and a null _n gets a new node named "ttviType".
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "ttviType" };
			Node typeNode;
			// When this object was already mapped, its earlier node's children are copied in
			// instead of being rebuilt, which stops endless recursion on cyclic references.
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
				}

			// Registered before the children are visited, so a child that refers back to this
			// object finds the node in the context.
			ctx.AddNode(this, _n);
			// Each child node repeats the label and description from the property's Field
			// attribute. MinOccurs 0 and MaxOccurs 1 mark a single optional element, and null
			// children are left out.
			if (klinika != null)
				_n.Add(((ITree)klinika).ToNode(new Node() { Name="klinika", Label="Anamnéza a klinické charakteristiky pacienta", Description="pouze pro typ výkonu 4, 5, 6", ValueObj = klinika, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (predchozi_tr != null)
				_n.Add(((ITree)predchozi_tr).ToNode(new Node() { Name="predchozi_tr", Label="Předchozí operace a intervence na aortální chlopni před TTVI", Description="pouze pro typ výkonu 6", ValueObj = predchozi_tr, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (rizika != null)
				_n.Add(((ITree)rizika).ToNode(new Node() { Name="rizika", Label="Rizikové faktory", Description="pouze pro typ výkonu 4, 5, 6", ValueObj = rizika, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (vysetreni_ttvi != null)
				_n.Add(((ITree)vysetreni_ttvi).ToNode(new Node() { Name="vysetreni_ttvi", Label="Diagnostické vyšetření srdce před TTVI", Description="pouze pro typ výkonu 6", ValueObj = vysetreni_ttvi, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (operace != null)
				_n.Add(((ITree)operace).ToNode(new Node() { Name="operace", Label="Zahájení operace", Description="pouze pro typ výkonu 4, 5, 6", ValueObj = operace, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (operace_ttvi != null)
				_n.Add(((ITree)operace_ttvi).ToNode(new Node() { Name="operace_ttvi", Label="Operační informace pro operaci TTVI", Description="pouze pro typ výkonu 6", ValueObj = operace_ttvi, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (sal_komplikace != null)
				_n.Add(((ITree)sal_komplikace).ToNode(new Node() { Name="sal_komplikace", Label="Komplikace na sále", Description="pouze pro typ výkonu 4, 5, 6", ValueObj = sal_komplikace, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (pooperacni_ttvi != null)
				_n.Add(((ITree)pooperacni_ttvi).ToNode(new Node() { Name="pooperacni_ttvi", Label="Pooperační vyšetření po TTVI", Description="pouze pro typ výkonu 6", ValueObj = pooperacni_ttvi, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (poop_komplikace != null)
				_n.Add(((ITree)poop_komplikace).ToNode(new Node() { Name="poop_komplikace", Label="Pooperační komplikace", Description="pouze pro typ výkonu 4, 5, 6", ValueObj = poop_komplikace, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if (ukonceni_hosp != null)
				_n.Add(((ITree)ukonceni_hosp).ToNode(new Node() { Name="ukonceni_hosp", Label="Ukončení hospitalizace", Description="pouze pro typ výkonu 4, 5, 6", ValueObj = ukonceni_hosp, MinOccurs = 0, MaxOccurs = 1}, ctx));
			// Set last, so the returned node carries this object as its value.
			_n.ValueObj = this;
			return _n;
		
			}

	} // end of root type ttviType



} // end of namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki


#pragma warning restore 1591
