/*
 * Holds one record with two required strings (kod, popis), a required and an optional date, an
 * optional short order string and thirteen nullable boolean flags, and moves it between XML
 * attributes, validation, change actions and a display tree. Deserialize fills an instance through
 * the property setters, Serialize writes the same attributes back, and Validate reports length and
 * presence rules to a ValidationContext. GetActions diffs two instances into update actions that
 * ProcessDocumentAction can replay by attribute name. ToNode renders the values into a Node tree,
 * and each data setter raises PropertyChanged only when the value really changes.
 */
namespace Dasta4.Uzis
{
	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using System.Runtime.Serialization;
	using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;

	/// <summary>
	/// Položka číselníkové věty
	/// Type: ciselnikVetaType
	/// URI: ciselnikVetaType
	/// </summary>
	[FieldAttribute(NodeUri = "ciselnikVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[DataContract(Name = "ciselnikVetaType", Namespace = "")]
    public class ciselnikVetaType: INativeSerializable, IValidatable, IVersioned<ciselnikVetaType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
    {
		/// <summary>
		/// The parameterless constructor always runs InitDefaults, so the object starts in whatever
		/// default state an override defines.
		/// </summary>
		public ciselnikVetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults and leaves every field null; GetActions relies on this
		/// to build a blank baseline to diff against.
		/// </summary>
		public ciselnikVetaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty here, so a default-constructed instance has all fields null; an override changes
		/// what both the parameterless constructor and the true overload produce.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

        /// <summary>
        /// NonSerialized on the backing field keeps subscribers out of any serialized form of the
        /// record.
        /// </summary>
        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// helper method which invokes the PropertyChanged event
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // A throwing subscriber is caught and written to the trace, so a failing handler never
            // aborts the setter that raised the event.
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception exc)
            {
                // Only the exception text is traced; the property value has already been stored by
                // the caller and is not rolled back.
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            // Runs after the try block, so the listener is told about the change even when no
            // PropertyChanged handler exists or a handler threw.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

		/// <summary>
		/// Writes attributes only, onto whatever element the writer is currently inside; the caller
		/// must already have opened that element, as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// The attribute order here (kod, popis, dates, poradi, then flags 01 to 13) is the
			// order they appear in the output.
			xw.WriteAttribute(kod, "kod");
			xw.WriteAttribute(popis, "popis");
			// The nullable dates are turned into text through XmlConvertAtomic before being
			// written, unlike the strings and booleans, which go to WriteAttribute directly.
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do");
			xw.WriteAttribute(poradi, "poradi");
			xw.WriteAttribute(skupina_platnosti_01, "skupina_platnosti_01");
			xw.WriteAttribute(skupina_platnosti_02, "skupina_platnosti_02");
			xw.WriteAttribute(skupina_platnosti_03, "skupina_platnosti_03");
			xw.WriteAttribute(skupina_platnosti_04, "skupina_platnosti_04");
			xw.WriteAttribute(skupina_platnosti_05, "skupina_platnosti_05");
			xw.WriteAttribute(skupina_platnosti_06, "skupina_platnosti_06");
			xw.WriteAttribute(skupina_platnosti_07, "skupina_platnosti_07");
			xw.WriteAttribute(skupina_platnosti_08, "skupina_platnosti_08");
			xw.WriteAttribute(skupina_platnosti_09, "skupina_platnosti_09");
			xw.WriteAttribute(skupina_platnosti_10, "skupina_platnosti_10");
			xw.WriteAttribute(skupina_platnosti_11, "skupina_platnosti_11");
			xw.WriteAttribute(skupina_platnosti_12, "skupina_platnosti_12");
			xw.WriteAttribute(skupina_platnosti_13, "skupina_platnosti_13");
		}

		/// <summary>
		/// Wraps Serialize in an element named ciselnikVetaType with an empty namespace, giving a
		/// self-contained fragment.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("ciselnikVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader positioned on the element; reads its attributes, skips any child
		/// content, and leaves the reader on the node after the element's end.
		/// </summary>
		public static ciselnikVetaType Deserialize(XmlReaderEx xr)
		{
			// The parameterless constructor runs InitDefaults, so any attribute absent from the
			// XML keeps that default rather than being set to null explicitly.
			var o = new ciselnikVetaType();
			// Each attribute is read only if present, and each assignment goes through its
			// property setter, so PropertyChanged and the listener fire for every value that
			// differs from the default.
			if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 177);
			if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 182);
			// Dates are read as raw text and handed to Date.Parse; a malformed value fails inside
			// the Try wrapper rather than in ReadContentAsString.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 187);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 192);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 193);
			// Flags use ReadContentAsBoolean, which accepts the XML boolean forms true, false, 1
			// and 0.
			if (xr.MoveToAttribute("skupina_platnosti_01", "")) xr.Try(() => o.skupina_platnosti_01 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 162);
			if (xr.MoveToAttribute("skupina_platnosti_02", "")) xr.Try(() => o.skupina_platnosti_02 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 163);
			if (xr.MoveToAttribute("skupina_platnosti_03", "")) xr.Try(() => o.skupina_platnosti_03 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 164);
			if (xr.MoveToAttribute("skupina_platnosti_04", "")) xr.Try(() => o.skupina_platnosti_04 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 165);
			if (xr.MoveToAttribute("skupina_platnosti_05", "")) xr.Try(() => o.skupina_platnosti_05 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 166);
			if (xr.MoveToAttribute("skupina_platnosti_06", "")) xr.Try(() => o.skupina_platnosti_06 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 167);
			if (xr.MoveToAttribute("skupina_platnosti_07", "")) xr.Try(() => o.skupina_platnosti_07 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 168);
			if (xr.MoveToAttribute("skupina_platnosti_08", "")) xr.Try(() => o.skupina_platnosti_08 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 169);
			if (xr.MoveToAttribute("skupina_platnosti_09", "")) xr.Try(() => o.skupina_platnosti_09 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 170);
			if (xr.MoveToAttribute("skupina_platnosti_10", "")) xr.Try(() => o.skupina_platnosti_10 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 171);
			if (xr.MoveToAttribute("skupina_platnosti_11", "")) xr.Try(() => o.skupina_platnosti_11 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 172);
			if (xr.MoveToAttribute("skupina_platnosti_12", "")) xr.Try(() => o.skupina_platnosti_12 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 173);
			if (xr.MoveToAttribute("skupina_platnosti_13", "")) xr.Try(() => o.skupina_platnosti_13 = xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 174);
			// Returns from the last attribute to the element itself, which IsEmptyElement and
			// Depth below need.
			xr.MoveToElement();
			// A self-closing element has no children and no end tag, so only the open element
			// branch must skip content.
			if (!xr.IsEmptyElement)
			{
				// Remembers the element's depth; reading stops when the reader comes back up to
				// this depth, which is the matching end tag.
				int a = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps to the first child; if that is already the end tag, as in an element with
				// no content, there is nothing to skip.
				xr.Read();
				// Otherwise child nodes sit one level deeper or more, and the loop discards them
				// until it reaches the end tag at depth a, so unexpected children are silently
				// ignored.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != a);
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// continues with the next sibling.
			xr.Read();
			// ObjectParsingStart and ObjectParsingEnd bracket the skipping and the final Read for
			// both the empty and the non-empty element.
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Matches only when the reader sits on an Element node whose local name and namespace both
		/// equal the arguments, so it is checked before Deserialize is called.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Runs every field check in declaration order, adding violations to ctx rather than
		/// throwing, so one pass reports all problems.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When a derived type calls this with calledFromDerived true, both the
			// OnBeforeValidate hook here and the final ctx.Validate are skipped, so the hooks run
			// once, under the derived type's control.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// Each field check appends to path with the attribute name, e.g. path "/x" gives
			// "/x[@kod]" in any violation.
			this.ValidateKod(ctx, path);
			this.ValidatePopis(ctx, path);
			this.ValidatePlati_od(ctx, path);
			this.ValidatePlati_do(ctx, path);
			this.ValidatePoradi(ctx, path);
			this.ValidateSkupina_platnosti_01(ctx, path);
			this.ValidateSkupina_platnosti_02(ctx, path);
			this.ValidateSkupina_platnosti_03(ctx, path);
			this.ValidateSkupina_platnosti_04(ctx, path);
			this.ValidateSkupina_platnosti_05(ctx, path);
			this.ValidateSkupina_platnosti_06(ctx, path);
			this.ValidateSkupina_platnosti_07(ctx, path);
			this.ValidateSkupina_platnosti_08(ctx, path);
			this.ValidateSkupina_platnosti_09(ctx, path);
			this.ValidateSkupina_platnosti_10(ctx, path);
			this.ValidateSkupina_platnosti_11(ctx, path);
			this.ValidateSkupina_platnosti_12(ctx, path);
			this.ValidateSkupina_platnosti_13(ctx, path);
			// The object-level ctx.Validate is called only after all field violations have been
			// added.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// A null kod yields a single Required violation; a non-null kod must be 1 to 30 characters
		/// long.
		/// </summary>
		public void ValidateKod(ValidationContext ctx, string path = null)
		{
			// The length checks run only when a value exists, so a missing kod never also reports
			// a length error.
			if (kod != null)
			{
				// An empty string reports MinLength with actual length 0; a 31-character value
				// reports MaxLength with 31; both cannot occur at once.
				if (kod.Length < 1)    ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ,  XsdLineNr = 177 });
				if (kod.Length > 30)    ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "30", kod.Length, kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ,  XsdLineNr = 177 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ,  XsdLineNr = 177 });
		}

		/// <summary>
		/// Same pattern as kod with a 1 to 255 range: null gives Required, "" gives MinLength 0, a
		/// 256-character value gives MaxLength 256.
		/// </summary>
		public void ValidatePopis(ValidationContext ctx, string path = null)
		{
			if (popis != null)
			{
				// The violation carries the expected bound as text and the actual length and
				// value, so a report can show e.g. "1" against 0.
				if (popis.Length < 1)    ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ,  XsdLineNr = 182 });
				if (popis.Length > 255)    ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ,  XsdLineNr = 182 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ,  XsdLineNr = 182 });
		}

		/// <summary>
		/// Only presence is checked: a null plati_od gives Required, and any non-null date passes
		/// with no range or ordering check.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od != null)
			{
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@plati_od]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ,  XsdLineNr = 187 });
		}

		/// <summary>
		/// plati_do is optional and adds no violation in either case.
		/// </summary>
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do != null)
			{
			}
		}

		/// <summary>
		/// poradi is optional: null passes, but a present value must be 1 to 6 characters, so ""
		/// fails MinLength and "1234567" fails MaxLength with 7.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			// No else branch here, unlike kod and popis, which is what makes poradi optional.
			if (poradi != null)
			{
				if (poradi.Length < 1)    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ,  XsdLineNr = 193 });
				if (poradi.Length > 6)    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ,  XsdLineNr = 193 });
			}
		}

		/// <summary>
		/// The flag checks add no violation whether the flag is null, true or false.
		/// </summary>
		public void ValidateSkupina_platnosti_01(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_01 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_02(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_02 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_03(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_03 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_04(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_04 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_05(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_05 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_06(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_06 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_07(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_07 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_08(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_08 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_09(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_09 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_10(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_10 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_11(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_11 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_12(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_12 != null)
			{
			}
		}

		public void ValidateSkupina_platnosti_13(ValidationContext ctx, string path = null)
		{
			if (skupina_platnosti_13 != null)
			{
			}
		}

		
		/// <summary>
		/// A plain backing field; setting Block neither raises PropertyChanged nor is written by
		/// Serialize or ToNode.
		/// </summary>
		private https___ezprava_net_xsd.BlockType _Block;
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public https___ezprava_net_xsd.BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}

		/// <summary>
		/// Created on first read of AccessControl and reused afterward, so the property never
		/// returns null.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl != null ? _AccessControl : (_AccessControl = new https___ezprava_net_xsd.AccessControl()); } }

		/// <summary>
		/// Same lazy creation as AccessControl, kept as a separate instance.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev != null ? _AccessControlPrev : (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }

		/// <summary>
		/// Applies one recorded change by attribute name; the Path strings match the names
		/// GetActions uses in AddUpdate, so actions it produces can be replayed here.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null Path becomes "", which matches no case, so it and any unknown path leave the
			// object unchanged.
			switch (action.Path ?? "")
			{
				case "kod":
					// Assignment goes through the property setter, so a changed value raises
					// PropertyChanged like any other edit.
					this.kod = action.Value._choice_0.StringValue;
					break;
				case "popis":
					this.popis = action.Value._choice_0.StringValue;
					break;
				case "plati_od":
					// plati_od takes DateValue.Value, so an action for it must carry a date; a
					// null DateValue throws InvalidOperationException here.
					this.plati_od = action.Value._choice_0.DateValue.Value;
					break;
				case "plati_do":
					// plati_do takes the nullable DateValue as is, so an action can clear it to
					// null.
					this.plati_do = action.Value._choice_0.DateValue;
					break;
				case "poradi":
					this.poradi = action.Value._choice_0.StringValue;
					break;
				case "skupina_platnosti_01":
					// The flags take the nullable BooleanValue directly, so null, true and false
					// are all carried over.
					this.skupina_platnosti_01 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_02":
					this.skupina_platnosti_02 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_03":
					this.skupina_platnosti_03 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_04":
					this.skupina_platnosti_04 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_05":
					this.skupina_platnosti_05 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_06":
					this.skupina_platnosti_06 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_07":
					this.skupina_platnosti_07 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_08":
					this.skupina_platnosti_08 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_09":
					this.skupina_platnosti_09 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_10":
					this.skupina_platnosti_10 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_11":
					this.skupina_platnosti_11 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_12":
					this.skupina_platnosti_12 = action.Value._choice_0.BooleanValue;
					break;
				case "skupina_platnosti_13":
					this.skupina_platnosti_13 = action.Value._choice_0.BooleanValue;
					break;
			}
		}

		/// <summary>
		/// Lets callers holding an untyped object use the typed diff; null passes through the cast
		/// and a non-ciselnikVetaType object throws InvalidCastException.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (ciselnikVetaType)newVersion);
		}
		
		/// <summary>
		/// Compares this (the old state) with newVersion and returns one update per field that
		/// differs, in declaration order, with old and new values.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikVetaType newVersion)
		{
			var actions = new List<https___ezprava_net_xsd.DocumentAction>();
			ciselnikVetaType defObj = this;
			// A null newVersion means this object is new: the diff is then taken from a blank
			// instance, built without InitDefaults, to this object.
			if (newVersion == null) { defObj = new ciselnikVetaType(false); newVersion = this;
				// The create action is added first, so a replay creates the object before applying
				// its field updates.
				actions.AddCreateAction(this);
				// The recursive call has a non-null newVersion and so takes the normal path; e.g.
				// with only kod "A" set, the result is the create action plus one update for kod
				// from null to "A".
				actions.AddRange(defObj.GetActions(ctx, newVersion));
				return actions;
			}
			// Strings are compared by value with !=, so equal text in different instances produces
			// no action.
			if (defObj.kod != newVersion.kod)
				actions.AddUpdate("kod", defObj.kod, newVersion.kod);
			if (defObj.popis != newVersion.popis)
				actions.AddUpdate("popis", defObj.popis, newVersion.popis);
			// Nullable dates compare with the lifted != operator: null against a date counts as
			// different, two nulls as equal.
			if (defObj.plati_od != newVersion.plati_od)
				actions.AddUpdate("plati_od", defObj.plati_od, newVersion.plati_od);
			if (defObj.plati_do != newVersion.plati_do)
				actions.AddUpdate("plati_do", defObj.plati_do, newVersion.plati_do);
			if (defObj.poradi != newVersion.poradi)
				actions.AddUpdate("poradi", defObj.poradi, newVersion.poradi);
			if (defObj.skupina_platnosti_01 != newVersion.skupina_platnosti_01)
				actions.AddUpdate("skupina_platnosti_01", defObj.skupina_platnosti_01, newVersion.skupina_platnosti_01);
			if (defObj.skupina_platnosti_02 != newVersion.skupina_platnosti_02)
				actions.AddUpdate("skupina_platnosti_02", defObj.skupina_platnosti_02, newVersion.skupina_platnosti_02);
			if (defObj.skupina_platnosti_03 != newVersion.skupina_platnosti_03)
				actions.AddUpdate("skupina_platnosti_03", defObj.skupina_platnosti_03, newVersion.skupina_platnosti_03);
			if (defObj.skupina_platnosti_04 != newVersion.skupina_platnosti_04)
				actions.AddUpdate("skupina_platnosti_04", defObj.skupina_platnosti_04, newVersion.skupina_platnosti_04);
			if (defObj.skupina_platnosti_05 != newVersion.skupina_platnosti_05)
				actions.AddUpdate("skupina_platnosti_05", defObj.skupina_platnosti_05, newVersion.skupina_platnosti_05);
			if (defObj.skupina_platnosti_06 != newVersion.skupina_platnosti_06)
				actions.AddUpdate("skupina_platnosti_06", defObj.skupina_platnosti_06, newVersion.skupina_platnosti_06);
			if (defObj.skupina_platnosti_07 != newVersion.skupina_platnosti_07)
				actions.AddUpdate("skupina_platnosti_07", defObj.skupina_platnosti_07, newVersion.skupina_platnosti_07);
			if (defObj.skupina_platnosti_08 != newVersion.skupina_platnosti_08)
				actions.AddUpdate("skupina_platnosti_08", defObj.skupina_platnosti_08, newVersion.skupina_platnosti_08);
			if (defObj.skupina_platnosti_09 != newVersion.skupina_platnosti_09)
				actions.AddUpdate("skupina_platnosti_09", defObj.skupina_platnosti_09, newVersion.skupina_platnosti_09);
			if (defObj.skupina_platnosti_10 != newVersion.skupina_platnosti_10)
				actions.AddUpdate("skupina_platnosti_10", defObj.skupina_platnosti_10, newVersion.skupina_platnosti_10);
			if (defObj.skupina_platnosti_11 != newVersion.skupina_platnosti_11)
				actions.AddUpdate("skupina_platnosti_11", defObj.skupina_platnosti_11, newVersion.skupina_platnosti_11);
			if (defObj.skupina_platnosti_12 != newVersion.skupina_platnosti_12)
				actions.AddUpdate("skupina_platnosti_12", defObj.skupina_platnosti_12, newVersion.skupina_platnosti_12);
			if (defObj.skupina_platnosti_13 != newVersion.skupina_platnosti_13)
				actions.AddUpdate("skupina_platnosti_13", defObj.skupina_platnosti_13, newVersion.skupina_platnosti_13);
			return actions;
		}
		
		/// <summary>
		/// Required by Validate, limited to 30 characters by both Validate and the MaxLength
		/// attribute.
		/// </summary>
		protected string _kod;
		/// <summary>
		/// Kód položky
		/// XsdPath = kod
		/// Optional = false
		/// </summary>
		[FieldAttribute(Label="kod",Description="Kód položky",MinLength=1,MaxLength=30,Required=true,Optional=false, NodeUri = "ciselnikVetaType:kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "kod")]
		[XmlAttribute(AttributeName = "kod")]
		[MaxLength( 30 )]
		public string kod
		{
			get { return _kod; }
			// The setter stores and notifies only when the value differs, so assigning the current
			// value raises no event and causes no listener call.
			set { if (value != _kod) { _kod = value; NotifyPropertyChanged(); } }
		}
		
		protected string _popis;
		/// <summary>
		/// Popis položky
		/// XsdPath = popis
		/// Optional = false
		/// </summary>
		[FieldAttribute(Label="popis",Description="Popis položky",MinLength=1,MaxLength=255,Required=true,Optional=false, NodeUri = "ciselnikVetaType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "popis")]
		[XmlAttribute(AttributeName = "popis")]
		[MaxLength( 255 )]
		public string popis
		{
			get { return _popis; }
			set { if (value != _popis) { _popis = value; NotifyPropertyChanged(); } }
		}
		
		/// <summary>
		/// Nullable even though Validate requires it, so a freshly constructed object can exist
		/// without a date until one is set.
		/// </summary>
		protected Date? _plati_od;
		/// <summary>
		/// Platnost od
		/// XsdPath = plati_od
		/// Optional = false
		/// </summary>
		[FieldAttribute(Label="plati_od",Description="Platnost od",Required=true,Optional=false, NodeUri = "ciselnikVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "plati_od")]
		public Date? plati_od
		{
			get { return _plati_od;  }
			set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged(); } }
		}
		
		/// <summary>
		/// Optional; null means no value, and ToNode leaves it out when null.
		/// </summary>
		protected Date? _plati_do;
		/// <summary>
		/// Platnost do
		/// XsdPath = plati_do
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="plati_do",Optional=true, NodeUri = "ciselnikVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "plati_do")]
		public Date? plati_do
		{
			get { return _plati_do;  }
			set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged(); } }
		}
		
		/// <summary>
		/// Optional order text of 1 to 6 characters, stored as a string rather than a number, so
		/// Validate checks only its length.
		/// </summary>
		protected string _poradi;
		/// <summary>
		/// Logické pořadí
		/// XsdPath = poradi
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="poradi",Description="Logické pořadí",MinLength=1,MaxLength=6,Optional=true, NodeUri = "ciselnikVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "poradi")]
		[XmlAttribute(AttributeName = "poradi")]
		[MaxLength( 6 )]
		public string poradi
		{
			get { return _poradi; }
			set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged(); } }
		}
		
		/// <summary>
		/// Each flag has three states (null, true, false); ToString and ToNode treat null the same
		/// as false.
		/// </summary>
		protected bool? _skupina_platnosti_01;
		/// <summary>
		/// XsdPath = skupina_platnosti_01
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_01",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_01", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_01")]
		[XmlAttribute(AttributeName = "skupina_platnosti_01")]
		public bool? skupina_platnosti_01
		{
			get { return _skupina_platnosti_01; }
			// Same change-only notification as kod; setting null over null or true over true
			// raises nothing.
			set { if (value != _skupina_platnosti_01) { _skupina_platnosti_01 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_02;
		/// <summary>
		/// XsdPath = skupina_platnosti_02
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_02",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_02", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_02")]
		[XmlAttribute(AttributeName = "skupina_platnosti_02")]
		public bool? skupina_platnosti_02
		{
			get { return _skupina_platnosti_02; }
			set { if (value != _skupina_platnosti_02) { _skupina_platnosti_02 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_03;
		/// <summary>
		/// XsdPath = skupina_platnosti_03
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_03",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_03", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_03")]
		[XmlAttribute(AttributeName = "skupina_platnosti_03")]
		public bool? skupina_platnosti_03
		{
			get { return _skupina_platnosti_03; }
			set { if (value != _skupina_platnosti_03) { _skupina_platnosti_03 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_04;
		/// <summary>
		/// XsdPath = skupina_platnosti_04
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_04",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_04", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_04")]
		[XmlAttribute(AttributeName = "skupina_platnosti_04")]
		public bool? skupina_platnosti_04
		{
			get { return _skupina_platnosti_04; }
			set { if (value != _skupina_platnosti_04) { _skupina_platnosti_04 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_05;
		/// <summary>
		/// XsdPath = skupina_platnosti_05
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_05",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_05", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_05")]
		[XmlAttribute(AttributeName = "skupina_platnosti_05")]
		public bool? skupina_platnosti_05
		{
			get { return _skupina_platnosti_05; }
			set { if (value != _skupina_platnosti_05) { _skupina_platnosti_05 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_06;
		/// <summary>
		/// XsdPath = skupina_platnosti_06
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_06",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_06", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_06")]
		[XmlAttribute(AttributeName = "skupina_platnosti_06")]
		public bool? skupina_platnosti_06
		{
			get { return _skupina_platnosti_06; }
			set { if (value != _skupina_platnosti_06) { _skupina_platnosti_06 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_07;
		/// <summary>
		/// XsdPath = skupina_platnosti_07
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_07",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_07", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_07")]
		[XmlAttribute(AttributeName = "skupina_platnosti_07")]
		public bool? skupina_platnosti_07
		{
			get { return _skupina_platnosti_07; }
			set { if (value != _skupina_platnosti_07) { _skupina_platnosti_07 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_08;
		/// <summary>
		/// XsdPath = skupina_platnosti_08
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_08",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_08", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_08")]
		[XmlAttribute(AttributeName = "skupina_platnosti_08")]
		public bool? skupina_platnosti_08
		{
			get { return _skupina_platnosti_08; }
			set { if (value != _skupina_platnosti_08) { _skupina_platnosti_08 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_09;
		/// <summary>
		/// XsdPath = skupina_platnosti_09
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_09",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_09", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_09")]
		[XmlAttribute(AttributeName = "skupina_platnosti_09")]
		public bool? skupina_platnosti_09
		{
			get { return _skupina_platnosti_09; }
			set { if (value != _skupina_platnosti_09) { _skupina_platnosti_09 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_10;
		/// <summary>
		/// XsdPath = skupina_platnosti_10
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_10",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_10", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_10")]
		[XmlAttribute(AttributeName = "skupina_platnosti_10")]
		public bool? skupina_platnosti_10
		{
			get { return _skupina_platnosti_10; }
			set { if (value != _skupina_platnosti_10) { _skupina_platnosti_10 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_11;
		/// <summary>
		/// XsdPath = skupina_platnosti_11
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_11",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_11", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_11")]
		[XmlAttribute(AttributeName = "skupina_platnosti_11")]
		public bool? skupina_platnosti_11
		{
			get { return _skupina_platnosti_11; }
			set { if (value != _skupina_platnosti_11) { _skupina_platnosti_11 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_12;
		/// <summary>
		/// XsdPath = skupina_platnosti_12
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_12",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_12", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_12")]
		[XmlAttribute(AttributeName = "skupina_platnosti_12")]
		public bool? skupina_platnosti_12
		{
			get { return _skupina_platnosti_12; }
			set { if (value != _skupina_platnosti_12) { _skupina_platnosti_12 = value; NotifyPropertyChanged(); } }
		}
		
		protected bool? _skupina_platnosti_13;
		/// <summary>
		/// XsdPath = skupina_platnosti_13
		/// Optional = true
		/// </summary>
		[FieldAttribute(Label="skupina_platnosti_13",Optional=true, NodeUri = "ciselnikVetaType:skupina_platnosti_13", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "skupina_platnosti_13")]
		[XmlAttribute(AttributeName = "skupina_platnosti_13")]
		public bool? skupina_platnosti_13
		{
			get { return _skupina_platnosti_13; }
			set { if (value != _skupina_platnosti_13) { _skupina_platnosti_13 = value; NotifyPropertyChanged(); } }
		}
		
		/// <summary>
		/// Holds any object; it is not written by Serialize, not checked by Validate and not diffed
		/// by GetActions, and setting it raises no event.
		/// </summary>
		private object _Parent;
		/// <summary>
		/// XsdPath = __Parent
		/// Optional = false
		/// </summary>
		[FieldAttribute(Required=true,Optional=false, NodeUri = "ciselnikVetaType:__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get { return _Parent; }
			set { _Parent = value; }
		}
		
		/// <summary>
		/// Default ToString implementation
		/// </summary>
		/// <returns>Comma-separated non-empty values (only used in debugger for object preview)</returns>
		public override string ToString()
		{
			// Collects display pieces in field order, with an empty string for each missing value.
			var props = new string[] {
				kod ?? ""
				,popis ?? ""
				,"" + plati_od
				,"" + plati_do
				,poradi ?? ""
				,skupina_platnosti_01 == true ? @"skupina_platnosti_01" : ""
				,skupina_platnosti_02 == true ? @"skupina_platnosti_02" : ""
				,skupina_platnosti_03 == true ? @"skupina_platnosti_03" : ""
				,skupina_platnosti_04 == true ? @"skupina_platnosti_04" : ""
				,skupina_platnosti_05 == true ? @"skupina_platnosti_05" : ""
				,skupina_platnosti_06 == true ? @"skupina_platnosti_06" : ""
				,skupina_platnosti_07 == true ? @"skupina_platnosti_07" : ""
				,skupina_platnosti_08 == true ? @"skupina_platnosti_08" : ""
				,skupina_platnosti_09 == true ? @"skupina_platnosti_09" : ""
				,skupina_platnosti_10 == true ? @"skupina_platnosti_10" : ""
				,skupina_platnosti_11 == true ? @"skupina_platnosti_11" : ""
				,skupina_platnosti_12 == true ? @"skupina_platnosti_12" : ""
				,skupina_platnosti_13 == true ? @"skupina_platnosti_13" : ""
			};
			// Empty pieces are removed before joining, so kod "A", popis "B" and flag 03 true give
			// "A, B, skupina_platnosti_03".
			return props.Where(o => o != "").Join(", ");
		}
		#region ToNode		
		
		/// <summary>
		/// Adds one child Node per field to _n, or to a new node named ciselnikVetaType, and
		/// records this object in ctx so repeated visits reuse the first rendering.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a caller-supplied context a fresh MappingContextBase is used, so identity
			// reuse then works only within this one call.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "ciselnikVetaType" };
			Node scopeNode;
			// If this object was already mapped, its children are copied from that node instead of
			// being built again, so the same instance is expanded once per context.
			if (ctx.TryGetNode(this, out scopeNode))
			{
				_n.AddChildrenFromTypeNode(scopeNode);
				return _n;
			}
			// The object is registered before its children are added, so a later lookup of this
			// instance during the same mapping finds it.
			ctx.AddNode(this, _n);	
			// kod, popis and plati_od are always added with MinOccurs 1; a null string shows as ""
			// in Value while ValueObj keeps the null.
			_n.Add(new Node() { Name="kod",  Label="kod",  Description="Kód položky",Value = kod ?? "", ValueObj = kod, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node() { Name="popis",  Label="popis",  Description="Popis položky",Value = popis ?? "", ValueObj = popis, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node() { Name="plati_od",  Label="plati_od",  Description="Platnost od", Value = "" + plati_od, ValueObj = plati_od, MinOccurs=1, MaxOccurs=1 });
			// plati_do and poradi are added only when non-null, with MinOccurs 0, so an unset
			// optional field has no child node.
			if (plati_do != null)
				_n.Add(new Node() { Name = "plati_do", Label = "plati_do",  Value = "" + plati_do, ValueObj = plati_do,  MinOccurs = 0, MaxOccurs = 1 });
			if (poradi != null) _n.Add(new Node() { Name="poradi",  Label="poradi",  Description="Logické pořadí",Value = poradi ?? "", ValueObj = poradi,  MinOccurs=0, MaxOccurs=1  });
			// Flags are always added and shown as "Ano" only when true; both false and null become
			// "Ne", and ValueObj holds the same text instead of the bool.
			_n.Add(new Node { Name="skupina_platnosti_01",  Label="skupina_platnosti_01",  Value=skupina_platnosti_01 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_01 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_02",  Label="skupina_platnosti_02",  Value=skupina_platnosti_02 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_02 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_03",  Label="skupina_platnosti_03",  Value=skupina_platnosti_03 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_03 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_04",  Label="skupina_platnosti_04",  Value=skupina_platnosti_04 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_04 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_05",  Label="skupina_platnosti_05",  Value=skupina_platnosti_05 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_05 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_06",  Label="skupina_platnosti_06",  Value=skupina_platnosti_06 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_06 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_07",  Label="skupina_platnosti_07",  Value=skupina_platnosti_07 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_07 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_08",  Label="skupina_platnosti_08",  Value=skupina_platnosti_08 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_08 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_09",  Label="skupina_platnosti_09",  Value=skupina_platnosti_09 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_09 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_10",  Label="skupina_platnosti_10",  Value=skupina_platnosti_10 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_10 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_11",  Label="skupina_platnosti_11",  Value=skupina_platnosti_11 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_11 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_12",  Label="skupina_platnosti_12",  Value=skupina_platnosti_12 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_12 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			_n.Add(new Node { Name="skupina_platnosti_13",  Label="skupina_platnosti_13",  Value=skupina_platnosti_13 == true ? @"Ano" : @"Ne"  ,  ValueObj = skupina_platnosti_13 == true ? @"Ano" : @"Ne",  MinOccurs=0, MaxOccurs=1 });
			// The parent node's ValueObj points back to this object, set after all children are
			// built.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
