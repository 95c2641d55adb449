/*
 * Holds one record of eleven attribute values (seven strings, two Date? and two BigInteger?) and
 * moves it between XML attributes, schema checks, change-action lists, copies and a Node tree.
 * Every property setter stores a value only when it differs and then raises change notification,
 * so deserializing, copying, replaying actions and direct assignment all notify listeners.
 * Deserialize first reports unknown attributes, then reads the known ones, then consumes the
 * element and leaves the reader after it. GetActions diffs two instances into update actions, and
 * ProcessDocumentAction applies such actions one path at a time.
 */
using System;
using System.Linq;
using System.Xml;
using System.Numerics;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Diagnostics; // Trace

using obvaRel.Xsd;
using Origin = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	[FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType")]
	[DataContract(Name="etermporVetaType",Namespace="")]
	public class etermporVetaType: INativeSerializable, IValidatable, IVersioned<etermporVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Runs InitDefaults; Deserialize and Clone both build their instances through this
		/// constructor.
		/// </summary>
		public etermporVetaType() {
			InitDefaults();
		}
		
		/// <summary>
		/// used for creating objects that should not be initialized with default values
		/// when using object initializer - such objects are always deserialized or mapped
		/// </summary>
		public etermporVetaType(bool initDefaults) {
			// GetActions passes false here to get a blank baseline whose values all stay null, so
			// every set value on the other side shows up as a difference.
			if (initDefaults) {
				InitDefaults();
			}
		}

		/// <summary>
		/// Called from the constructors, so an override in a derived class runs before that class's
		/// own constructor body has executed.
		/// </summary>
		public virtual void InitDefaults() {
		}	

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills propertyName with the calling setter's name, so a setter's bare
		/// NotifyPropertyChanged() call reports e.g. "klic".
		/// </summary>
		protected void NotifyPropertyChanged(
			[System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
		{
			// A throwing subscriber is caught and traced, so the setter that already stored the
			// new value still returns normally.
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			// Runs after the event even when a handler threw, because the catch above swallows the
			// exception.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only attributes onto the element the writer currently has open; the caller must
		/// have started that element, as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(this.klic, "klic");
			xw.WriteAttribute(this.nazev, "nazev");
			xw.WriteAttribute(this.e_ccode, "e_ccode");
			xw.WriteAttribute(this.e_desc, "e_desc");
			xw.WriteAttribute(this.e_csid, "e_csid");
			xw.WriteAttribute(this.e_csver, "e_csver");
			// The Date? and BigInteger? values go through XmlConvertAtomic.ToString to get their
			// XML text, while the string values are passed as they are.
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do");
			xw.WriteAttribute(this.poradi, "poradi");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.ne_epscis), "ne_epscis");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.ne_dasta), "ne_dasta");
			
		}
		// write the element as an XML node
		/// <summary>
		/// Writes given instance to XmlWriter as XML element.
		/// </summary>
		/// <param name="xw">XmlWriter to write to.</param>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Uses the type name with an empty namespace as the element name, matching what
			// CanDeserialize would be asked to check for this element.
			xw.WriteStartElement("etermporVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Reads given object from XmlReaderEx. 
		/// This function expects that upon calling, the reader is positioned at the XmlNodeType.Element. 
		/// On return, the reader is positioned at XmlNodeType element following the element this function deserializes object from.
		/// Use:
		///   xr.ReadAndResetChildren(TimeZone.Deserialize); // xr points to node that is XmlNodeType.Element
		///   xr.CurrentState; // gives you time to perform additional clean-up after the element is parsed.
		/// </summary>
		public static etermporVetaType Deserialize(XmlReaderEx xr)
		{
			// The first pass only looks for attributes outside the known set; the values
			// themselves are read in the second pass below.
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace URI, a colon and local name; unprefixed attributes have an
				// empty namespace URI, so attribute klic becomes ":klic".
				var attrs = new System.Collections.Generic.HashSet<string>{":klic",":nazev",":e_ccode",":e_desc",":e_csid",":e_csver",":plati_od",":plati_do",":poradi",":ne_epscis",":ne_dasta"};
				do {
					// Namespace declarations and xsi attributes (such as xsi:type) are skipped.
					// For example, with klic="A" and foo="x", foo builds ":foo", which is not in
					// the set, so one UnexpectedAttributeException is added and reading continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
					    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
					    && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1110});
					}
				} while (xr.MoveToNextAttribute());
			}

			// Created with the default constructor, so InitDefaults runs before any attribute
			// value is assigned.
			var o = new etermporVetaType();
			///////////////////////////////////////////////////////////////////////////
			// according to IXmlSerializable specification we don't need to move the reader 
			// ourselves. After this function exits the reader must be on the next node after
			//  </netype> closing tag
			///////////////////////////////////////////////////////////////////////////
			
			if (xr.MoveToAttribute("klic", "")) xr.Try(()=>o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1111);
			// Each read is wrapped in xr.Try with its own schema location; an attribute that is
			// absent leaves the property at its current value.
			if (xr.MoveToAttribute("nazev", "")) xr.Try(()=>o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1112);
			if (xr.MoveToAttribute("e_ccode", "")) xr.Try(()=>o.e_ccode = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1113);
			if (xr.MoveToAttribute("e_desc", "")) xr.Try(()=>o.e_desc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1114);
			if (xr.MoveToAttribute("e_csid", "")) xr.Try(()=>o.e_csid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1115);
			if (xr.MoveToAttribute("e_csver", "")) xr.Try(()=>o.e_csver = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1116);
			// Date text goes through Date.Parse, and the two integer attributes below go through
			// TypeParser.ParseBigInteger, so values of any size fit.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(()=>o.plati_od =  Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1117);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(()=>o.plati_do =  Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1118);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(()=>o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1119);
			if (xr.MoveToAttribute("ne_epscis", "")) xr.Try(()=>o.ne_epscis =  TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1120);
			if (xr.MoveToAttribute("ne_dasta", "")) xr.Try(()=>o.ne_dasta =  TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1121);
			
			// The attribute reads left the reader on an attribute; this returns it to the element
			// node so IsEmptyElement and Depth refer to the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Remembers the element's depth so that, if unexpected content appears, the skip
				// loop below can stop at the node back at this depth, normally the end tag.
				int level = xr.Depth;
				xr.ObjectParsingStart(o);

				// read closing tag
				xr.Read(); 
				// if after reading the attributes the reader moves to new element and not to closing tag of 
				// the current element => the the current element was not empty, but it had some
				// invalid content
				if (xr.NodeType != XmlNodeType.EndElement) {
					// Any child node, including text, is reported once as an
					// UnexpectedNodeException, and the loop then discards everything up to the
					// closing tag or the end of input.
					xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1110});
					// advance to closing node of this element
					while (xr.Read() && xr.Depth != level);
				}
			} else {
				// An empty element has no end tag, so parsing starts here and the Read below moves
				// straight past the start tag.
				xr.ObjectParsingStart(o);
			}
			// on exit we must be after the last child element of this element and either on element end tag
			// or if the element has no end (i.e. </element>) then after the start tag. Since there are
			// no children when we are parsing single global types, the condition is always reached

			xr.Read();
			
			// Called only after the final Read, so the reader is already on the node following
			// this element when the end hook runs.
			xr.ObjectParsingEnd(o);			
			return o;
		}
		
		/// <summary>
		/// Only inspects the current node and never moves the reader; all three of name, namespace
		/// and node type must match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// calledFromDerived lets a derived type run these per-field checks without repeating the
		/// OnBeforeValidate and ctx.Validate calls it makes itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The field checks run between these two context calls, so any violations they add are
			// already recorded when ctx.Validate is reached.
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

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// klic is the only required value: null adds a Required violation, an empty string adds
		/// MinLength with length 0, and 33 characters add MaxLength.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (this.klic != null) {
				// The path is suffixed with "[@klic]"; a null path concatenates as empty, giving
				// just "[@klic]".
				if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1111});
				if (this.klic.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "32", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1111});
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1111 });
		}
		/// <summary>
		/// Optional value: null passes, otherwise its length must lie between 1 and 250, so an
		/// empty string is still reported as MinLength.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
			if (this.nazev != null) {
				if (this.nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1112});
				if (this.nazev.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", this.nazev.Length, this.nazev) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1112});
			}
		}
		/// <summary>
		/// Optional, with lengths between 1 and 32 allowed when present.
		/// </summary>
		public void ValidateE_ccode(ValidationContext ctx, string path = null)
		{
			if (this.e_ccode != null) {
				if (this.e_ccode.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MinLength", "1", this.e_ccode.Length, this.e_ccode) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1113});
				if (this.e_ccode.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", this.e_ccode.Length, this.e_ccode) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1113});
			}
		}
		/// <summary>
		/// Optional, with lengths between 1 and 250 allowed when present.
		/// </summary>
		public void ValidateE_desc(ValidationContext ctx, string path = null)
		{
			if (this.e_desc != null) {
				if (this.e_desc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MinLength", "1", this.e_desc.Length, this.e_desc) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1114});
				if (this.e_desc.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MaxLength", "250", this.e_desc.Length, this.e_desc) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1114});
			}
		}
		/// <summary>
		/// Optional, with lengths between 1 and 80 allowed when present.
		/// </summary>
		public void ValidateE_csid(ValidationContext ctx, string path = null)
		{
			if (this.e_csid != null) {
				if (this.e_csid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MinLength", "1", this.e_csid.Length, this.e_csid) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1115});
				if (this.e_csid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MaxLength", "80", this.e_csid.Length, this.e_csid) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1115});
			}
		}
		/// <summary>
		/// Optional, with lengths between 1 and 32 allowed when present.
		/// </summary>
		public void ValidateE_csver(ValidationContext ctx, string path = null)
		{
			if (this.e_csver != null) {
				if (this.e_csver.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MinLength", "1", this.e_csver.Length, this.e_csver) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1116});
				if (this.e_csver.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MaxLength", "32", this.e_csver.Length, this.e_csver) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1116});
			}
		}
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (this.plati_od != null) {
			}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (this.plati_do != null) {
			}
		}
		/// <summary>
		/// Optional, with lengths between 1 and 6 allowed when present; "1234567" adds a MaxLength
		/// violation carrying length 7.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (this.poradi != null) {
				if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1119});
				if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1119});
			}
		}
		public void ValidateNe_epscis(ValidationContext ctx, string path = null)
		{
			if (this.ne_epscis != null) {
			}
		}
		public void ValidateNe_dasta(ValidationContext ctx, string path = null)
		{
			if (this.ne_dasta != null) {
			}
		}
		/// <summary>
		/// NotMapped and XmlIgnore keep this out of Entity Framework mapping and XmlSerializer
		/// output.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public Origin.BlockType Block { get; set; }
		private Origin.AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public Origin.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new Origin.AccessControl()); } }
		private Origin.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public Origin.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new Origin.AccessControl()); } }

		public void ProcessDocumentAction(Origin.DocumentActionType action)
		{
			// A null path becomes "", which matches no case; unknown paths fall through too, so
			// such actions change nothing.
			switch (action.Path ?? "") {
				// Each value is taken from _choice_0 through the accessor matching the property's
				// type (StringValue, IntegerValue or DateValue), and the setter raises change
				// notification.
				case "klic":		this.klic = action.Value._choice_0.StringValue ;break;
				case "nazev":		this.nazev = action.Value._choice_0.StringValue ;break;
				case "ne_epscis":		this.ne_epscis = action.Value._choice_0.IntegerValue ;break;
				case "ne_dasta":		this.ne_dasta = action.Value._choice_0.IntegerValue ;break;
				case "e_ccode":		this.e_ccode = action.Value._choice_0.StringValue ;break;
				case "e_csid":		this.e_csid = action.Value._choice_0.StringValue ;break;
				case "e_csver":		this.e_csver = action.Value._choice_0.StringValue ;break;
				case "e_desc":		this.e_desc = action.Value._choice_0.StringValue ;break;
				case "plati_od":		this.plati_od = action.Value._choice_0.DateValue ;break;
				case "plati_do":		this.plati_do = action.Value._choice_0.DateValue ;break;
				case "poradi":		this.poradi = action.Value._choice_0.StringValue ;break;
			}
		}
		public List<Origin.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Casts the untyped argument; null passes through as null, while an object of another
			// type throws InvalidCastException.
			return GetActions(ctx, (etermporVetaType)newVersion);
		}

		public List<Origin.DocumentAction> GetActions(ActionsContext ctx, etermporVetaType newVersion)
		{
			var actions = new List<Origin.DocumentAction>();
			var oldVersion = this;
			// No new version means this instance is new: a create action is added, then this is
			// diffed against a blank instance. For example, with only klic = "A" set, the result
			// is the create action followed by one update of klic from null to "A".
			if (newVersion == null) {
				oldVersion = new etermporVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}

			// Strings compare by value and the nullable values compare with lifted !=, so null
			// versus a value counts as a change, while null versus null does not.
			if (oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
			if (oldVersion.nazev != newVersion.nazev) UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);
			if (oldVersion.e_ccode != newVersion.e_ccode) UtilIVersioned.AddUpdate(actions, "e_ccode", oldVersion.e_ccode, newVersion.e_ccode);
			if (oldVersion.e_desc != newVersion.e_desc) UtilIVersioned.AddUpdate(actions, "e_desc", oldVersion.e_desc, newVersion.e_desc);
			if (oldVersion.e_csid != newVersion.e_csid) UtilIVersioned.AddUpdate(actions, "e_csid", oldVersion.e_csid, newVersion.e_csid);
			if (oldVersion.e_csver != newVersion.e_csver) UtilIVersioned.AddUpdate(actions, "e_csver", oldVersion.e_csver, newVersion.e_csver);
			if (oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
			if (oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
			if (oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			if (oldVersion.ne_epscis != newVersion.ne_epscis) UtilIVersioned.AddUpdate(actions, "ne_epscis", oldVersion.ne_epscis, newVersion.ne_epscis);
			if (oldVersion.ne_dasta != newVersion.ne_dasta) UtilIVersioned.AddUpdate(actions, "ne_dasta", oldVersion.ne_dasta, newVersion.ne_dasta);
			// The list is empty when both versions hold equal values.
			return actions;
		}
		/// <summary>
		/// The setter below stores and notifies only when the value differs, so assigning the same
		/// value raises no event.
		/// </summary>
		protected string _klic;
		/// <summary>
		/// MaxLength and the Field limits repeat the 1 to 32 range that ValidateKlic checks; the
		/// setter itself accepts any length.
		/// </summary>
		[MaxLength(32)]
		[XmlAttribute(AttributeName = "klic")]
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:klic",Required=true,Optional=false,Label="klic",MinLength=1,MaxLength=32)]
		[DataMember(Name = "klic")]
		public string klic
		{
			get => _klic;
			set { 
				if (value != _klic) {
					_klic = value;
					NotifyPropertyChanged();
					
				}
			 }
		}
		protected string _nazev;
		[MaxLength(250)]
		[XmlAttribute(AttributeName = "nazev")]
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:nazev",Optional=true,Label="nazev",MinLength=1,MaxLength=250)]
		[DataMember(Name = "nazev")]
		public string nazev
		{
			get => _nazev;
			set { 
				if (value != _nazev) {
					_nazev = value;
					NotifyPropertyChanged();
					
				}
			 }
		}
		protected string _e_ccode;
		[MaxLength(32)]
		[XmlAttribute(AttributeName = "e_ccode")]
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:e_ccode",Optional=true,Label="e_ccode",MinLength=1,MaxLength=32)]
		[DataMember(Name = "e_ccode")]
		public string e_ccode
		{
			get => _e_ccode;
			set { 
				if (value != _e_ccode) {
					_e_ccode = value;
					NotifyPropertyChanged();
					
				}
			 }
		}
		protected string _e_desc;
		[MaxLength(250)]
		[XmlAttribute(AttributeName = "e_desc")]
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:e_desc",Optional=true,Label="e_desc",MinLength=1,MaxLength=250)]
		[DataMember(Name = "e_desc")]
		public string e_desc
		{
			get => _e_desc;
			set { 
				if (value != _e_desc) {
					_e_desc = value;
					NotifyPropertyChanged();
					
				}
			 }
		}
		protected string _e_csid;
		[MaxLength(80)]
		[XmlAttribute(AttributeName = "e_csid")]
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:e_csid",Optional=true,Label="e_csid",MinLength=1,MaxLength=80)]
		[DataMember(Name = "e_csid")]
		public string e_csid
		{
			get => _e_csid;
			set { 
				if (value != _e_csid) {
					_e_csid = value;
					NotifyPropertyChanged();
					
				}
			 }
		}
		protected string _e_csver;
		[MaxLength(32)]
		[XmlAttribute(AttributeName = "e_csver")]
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:e_csver",Optional=true,Label="e_csver",MinLength=1,MaxLength=32)]
		[DataMember(Name = "e_csver")]
		public string e_csver
		{
			get => _e_csver;
			set { 
				if (value != _e_csver) {
					_e_csver = value;
					NotifyPropertyChanged();
					
				}
			 }
		}
		/// <summary>
		/// Nullable, so an absent attribute stays null; the setter's lifted comparison treats null
		/// versus a date as a change.
		/// </summary>
		protected Date? _plati_od;
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:plati_od",Optional=true,Label="plati_od")]
		[DataMember(Name = "plati_od")]
		public Date? plati_od
		{
			get => _plati_od;
			set { 
				if (value != _plati_od) {
					_plati_od = value;
					NotifyPropertyChanged();
					
				}
			 }
		}
		protected Date? _plati_do;
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:plati_do",Optional=true,Label="plati_do")]
		[DataMember(Name = "plati_do")]
		public Date? plati_do
		{
			get => _plati_do;
			set { 
				if (value != _plati_do) {
					_plati_do = value;
					NotifyPropertyChanged();
					
				}
			 }
		}
		protected string _poradi;
		[MaxLength(6)]
		[XmlAttribute(AttributeName = "poradi")]
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:poradi",Optional=true,Label="poradi",MinLength=1,MaxLength=6)]
		[DataMember(Name = "poradi")]
		public string poradi
		{
			get => _poradi;
			set { 
				if (value != _poradi) {
					_poradi = value;
					NotifyPropertyChanged();
					
				}
			 }
		}
		/// <summary>
		/// BigInteger? holds integers of any size; the value reaches here through
		/// TypeParser.ParseBigInteger or an action's IntegerValue.
		/// </summary>
		protected BigInteger? _ne_epscis;
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:ne_epscis",Optional=true,Label="ne_epscis")]
		[DataMember(Name = "ne_epscis")]
		public BigInteger? ne_epscis
		{
			get => _ne_epscis;
			set { 
				if (value != _ne_epscis) {
					_ne_epscis = value;
					NotifyPropertyChanged();
					
				}
			 }
		}
		protected BigInteger? _ne_dasta;
		[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",NodeUri="etermporVetaType:ne_dasta",Optional=true,Label="ne_dasta")]
		[DataMember(Name = "ne_dasta")]
		public BigInteger? ne_dasta
		{
			get => _ne_dasta;
			set { 
				if (value != _ne_dasta) {
					_ne_dasta = value;
					NotifyPropertyChanged();
					
				}
			 }
		}

		[XmlElement(ElementName = "__Parent")]
		[Field(NodeUri="etermporVetaType:__Parent",Required=true,Optional=false)]
		[DataMember(Name = "__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent { get; set; }
		public etermporVetaType CopyTo(etermporVetaType dest, MappingContext ctx)
		{
			// The add fails when dest was already handled in this context, and the call then
			// returns at once instead of copying again, which stops cycles from recursing.
			if (!ctx.DestInstances.Add(dest)) { // also prevernts stack overflow
				return dest;
			}
			CopyToAtomic(dest);
			
			// Runs after the value copy, so the hook sees dest already filled.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A fresh MappingContext starts with no visited instances, so the copy always runs;
			// the new instance comes from the default constructor, so InitDefaults runs first.
			return CopyTo(new etermporVetaType(), new MappingContext());
		}

		public etermporVetaType CopyToAtomic(etermporVetaType dest)
		{
			// Assigning through the setters means dest notifies its own listeners for each value
			// that differs from what it held.
			dest.klic =	this.klic;
			dest.nazev =	this.nazev;
			dest.e_ccode =	this.e_ccode;
			dest.e_desc =	this.e_desc;
			dest.e_csid =	this.e_csid;
			dest.e_csver =	this.e_csver;
			dest.plati_od =	this.plati_od;
			dest.plati_do =	this.plati_do;
			dest.poradi =	this.poradi;
			dest.ne_epscis =	this.ne_epscis;
			dest.ne_dasta =	this.ne_dasta;
			return dest;
		}

		public override string ToString()
		{
			// Null strings become "" and null nullable values concatenate as "", so unset values
			// drop out below; an empty string value is dropped as well.
			var vals = new string[] { klic ?? "", nazev ?? "", e_ccode ?? "", e_desc ?? "", e_csid ?? "", e_csver ?? "", "" + plati_od, "" + plati_do, poradi ?? "", "" + ne_epscis, "" + ne_dasta };
			// For example, klic "A" and poradi "3" with the rest unset give "A, 3".
			return vals.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a context or node, a new mapping context and a node named after the type are
			// created, so a bare ToNode() call works.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "etermporVetaType" };
			Node mapped;
			// An instance already mapped in this context reuses the node recorded for it instead
			// of being walked again, so shared or cyclic references do not repeat.
			if (ctx.TryGetNode(this, out mapped)) {
				_n.AddChildrenFromTypeNode(mapped);
				return _n;
			}

			// Registered before any children are added, so a later lookup during the same mapping
			// finds this node.
			ctx.AddNode(this, _n);
			// klic is always added, even when null (with Value ""), matching its MinOccurs of 1;
			// the other values are added only when non-null.
			_n.Add(new Node { Name = "klic", Label = "klic", Value = this.klic?? "", ValueObj = this.klic , MinOccurs=1, MaxOccurs=1});
			if (this.nazev != null) _n.Add(new Node { Name = "nazev", Label = "nazev", Value = this.nazev?? "", ValueObj = this.nazev , MinOccurs=0, MaxOccurs=1});
			if (this.e_ccode != null) _n.Add(new Node { Name = "e_ccode", Label = "e_ccode", Value = this.e_ccode?? "", ValueObj = this.e_ccode , MinOccurs=0, MaxOccurs=1});
			if (this.e_desc != null) _n.Add(new Node { Name = "e_desc", Label = "e_desc", Value = this.e_desc?? "", ValueObj = this.e_desc , MinOccurs=0, MaxOccurs=1});
			if (this.e_csid != null) _n.Add(new Node { Name = "e_csid", Label = "e_csid", Value = this.e_csid?? "", ValueObj = this.e_csid , MinOccurs=0, MaxOccurs=1});
			if (this.e_csver != null) _n.Add(new Node { Name = "e_csver", Label = "e_csver", Value = this.e_csver?? "", ValueObj = this.e_csver , MinOccurs=0, MaxOccurs=1});
			// Value carries the text form for display and ValueObj the typed value itself.
			if (this.plati_od != null) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = ""+this.plati_od, ValueObj = this.plati_od , MinOccurs=0, MaxOccurs=1});
			if (this.plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = ""+this.plati_do, ValueObj = this.plati_do , MinOccurs=0, MaxOccurs=1});
			if (this.poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = this.poradi?? "", ValueObj = this.poradi , MinOccurs=0, MaxOccurs=1});
			if (this.ne_epscis != null) _n.Add(new Node { Name = "ne_epscis", Label = "ne_epscis", Value = ""+this.ne_epscis, ValueObj = this.ne_epscis , MinOccurs=0, MaxOccurs=1});
			if (this.ne_dasta != null) _n.Add(new Node { Name = "ne_dasta", Label = "ne_dasta", Value = ""+this.ne_dasta, ValueObj = this.ne_dasta , MinOccurs=0, MaxOccurs=1});
			// Points the node back at this instance, so whoever uses the tree can reach the source
			// object.
			_n.ValueObj = this;
			return _n;
		}
	}
}
