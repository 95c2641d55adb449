/*
 * Holds a date or date-time that can take one of five shapes: a date, a date with hours and
 * minutes kept as a string, a full date-time, a year-month or a year. It also carries a format
 * code, and it converts the value to and from XML text, validation results, change actions, tree
 * nodes and several target types. Reading goes from Deserialize into DeserializeFromString, which
 * tries the shapes in a fixed order and stores the first match in one member. Writing and copying
 * read the members back through SerializeToString. The format code defaults to "DTS" via
 * InitDefaults, and Serialize leaves it out when it equals that default, so the code survives a
 * read-write round trip.
 */
#pragma warning disable 108
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;



namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type
{
    using global::System;


	/// <summary>
	/// The five value members come from the base; this class adds the format code.
	/// DeserializeFromString and FromDateTimeParseResult each set only one value member.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "dat_xxType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_type")]
	[obvaRel.Util.FieldAttribute(Label = "*dat_xx - datum a čas formalizovaně", Description = "Zadávání datumu a času ve formalizovaném tvaru.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dat_xxType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
	public class dat_xxType : dateFormatMultiType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<dat_xxType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IChoice {


        #region Constructors

        /// <summary>
        /// The parameterless constructor applies defaults, so format starts as "DTS". Passing false
        /// to the other overload gives an instance whose format is null, which GetActions uses as
        /// its empty baseline.
        /// </summary>
        public dat_xxType() { InitDefaults(); }
        public dat_xxType(bool initDefaults) { if (initDefaults) InitDefaults(); }

        public override void InitDefaults()
        {
			this.format = "DTS";
			base.InitDefaults();
		}

		#endregion

		#region Serialize

		/// <summary>
		/// Returns the text of the first non-null member, in the order date, hour-minute string,
		/// date-time, year-month, year, or null when none is set. The hour-minute string is
		/// returned as stored, and the date-time goes through XmlConvert.ToString. The CopyTo
		/// overloads use this text as the destination value.
		/// </summary>
		public override string SerializeToString()
		{
			if (xs_date != null) return xs_date == null ? null : AtomicTypes.XmlConvertAtomic.ToString(xs_date);
			else if (dsComm_dateHourMin != null) return dsComm_dateHourMin;
			else if (xs_dateTime != null) return xs_dateTime == null ? null : XmlConvert.ToString((System.DateTime)xs_dateTime);
			else if (xs_gYearMonth != null) return xs_gYearMonth == null ? null : AtomicTypes.XmlConvertAtomic.ToString(xs_gYearMonth);
			else if (xs_gYear != null) return xs_gYear == null ? null : AtomicTypes.XmlConvertAtomic.ToString(xs_gYear);
			else return null;
		}


		public override void Serialize(System.Xml.XmlWriter xw)
		{
			// Null is compared as empty, so the attribute is skipped only when format is exactly
			// "DTS". For example "D" is written but "DTS" is left out, and on reading the
			// constructor restores "DTS" when the attribute is absent.
			if ((this.format ?? "") != "DTS") XmlUtil.WriteAttribute(xw, format, "format", "");
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Serialize writes the format attribute before the base writes content, as XmlWriter
			// requires attributes to come first inside the element.
			xw.WriteStartElement("dat_xxType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
			Serialize(xw);
			xw.WriteEndElement();
        }

		/// <summary>
		/// Tries the shapes in a fixed order and keeps the first that parses, so the order settles
		/// ambiguous text. A string like 2021-05-01T10:30 that the date parser does not take is
		/// caught by the hour-minute pattern before the date-time parser sees it, so it is kept as
		/// a string. Text that matches nothing leaves o unchanged and still returns it, recording a
		/// union parse error only when a tracker is given.
		/// </summary>
		public static dat_xxType DeserializeFromString(string val, dat_xxType o = null, IExceptionTracker xr = null, object src = null)
		{
			// A caller may pass an object to fill, as Deserialize does to keep the format it has
			// already read; otherwise a new one with the default format is made.
			if (o == null) o = new dat_xxType();

			// dateFormat xs:date as value
			AtomicTypes.Date dateFormat;
			if (AtomicTypes.Date.TryParse(val, out dateFormat))
			{
				o.xs_date = dateFormat;
				return o;
			}

			// dateHourMin
			if (Regex.IsMatch(val ?? "", @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", RegexOptions.Singleline))
			{
				o.dsComm_dateHourMin = val;
				return o;
			}

			// xs:dateTime as value
			System.DateTime otherDateTime;
			if (TypeParser.TryParseDateTime(val, out otherDateTime))
			{
				o.xs_dateTime = otherDateTime;
				return o;
			}

			// xs:gYearMonth as value
			AtomicTypes.YearMonth gYearMonthVal;
			if (AtomicTypes.YearMonth.TryParse(val, out gYearMonthVal))
			{
				o.xs_gYearMonth = gYearMonthVal;
				return o;
			}

			// xs:gYear as value
			AtomicTypes.Year gYearVal;
			if (AtomicTypes.Year.TryParse(val, out gYearVal))
			{
				o.xs_gYear = gYearVal;
				return o;
			}

			xr?.AddException(new UnionParseException(val, xr as XmlReaderEx, o, src) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 33 });
			return o;
		}


		/// <summary>
		/// Checks the element's attributes, creates the object, reads format, then parses the
		/// element text into one of the value members.
		/// </summary>
		public static new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Attributes are keyed as namespace, ":" and local name. The format attribute has
				// no namespace, so its key is ":format". Namespace declarations and
				// schema-instance attributes are skipped, and any other attribute is recorded as
				// unexpected while reading goes on.
				var expected = new HashSet<string>() { ":format" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 33 });
				} while (xr.MoveToNextAttribute());
			}

			// The new object already has format "DTS", which stays when the attribute is absent.
			var o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
			// The read runs through xr.Try together with a schema position, so the reader handles
			// a failure of this step.
			if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", 30);
			// The reader is still on an attribute and must go back to the element before its
			// content can be read as element text.
			xr.MoveToElement();
			xr.ObjectParsingStart(o);
			// The reader is passed as the tracker, so text that fits no shape is recorded on it
			// between ObjectParsingStart and ObjectParsingEnd.
			DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
			xr.ObjectParsingEnd(o);
			
			return o;
		}

		/// <summary>
		/// Checks only node type, local name and namespace, not attributes or content.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) =>
			xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;


		#endregion

        #region Validate
        /// <summary>
        /// Runs the base validation first with calledFromDerived set to true. The OnBeforeValidate
        /// and ctx.Validate hooks here run only when this call itself did not come from a derived
        /// type.
        /// </summary>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			
		// Validate FormatEnumeration_member format
			if (this.format != null)
			{
				var __enumValues = new[] { "D", "DT", "DTS", "MR", "R" };
				if (!__enumValues.Contains(this.format ?? "")) ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"D\", \"DT\", \"DTS\", \"MR\", \"R\"}", format, this.format) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 30 });
			}
			else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 30 });

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Does the same format check as Validate, without the base validation or the context
		/// hooks.
		/// </summary>
		public void ValidateFormat(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// Validate FormatEnumeration_member format
			if (this.format != null)
			{
				var __enumValues = new[] { "D", "DT", "DTS", "MR", "R" };
				if (!__enumValues.Contains(this.format ?? "")) ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"D\", \"DT\", \"DTS\", \"MR\", \"R\"}", format, this.format) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 30 });
			}
			else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 30 });
		}

		#endregion

		#region Properties

		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.BlockType Block { get; set; }

		/// <summary>
		/// Created on first read and kept afterwards, so the getter does not return null; there is
		/// no setter, and AccessControlPrev below works the same way.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); } }
		private https___ezprava_net_xsd.AccessControl _AccessControl;

		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;


		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			base.ProcessDocumentAction(action);

			var p2 = action.Path ?? "";
			// The character test matches only a path that is exactly "format"; a null path becomes
			// "" and never matches.
			if (p2.Length == 6 && p2[0] == 'f' && p2[1] == 'o' && p2[2] == 'r' && p2[3] == 'm' && p2[4] == 'a' && p2[5] == 't')
			{
				this.format = action.Value._choice_0.StringValue;
			}
		}

		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) =>
			GetActions(ctx, (dat_xxType)newVersion);
			
		/// <summary>
		/// With a null newVersion, it adds a create action and then diffs a blank instance (format
		/// null, no defaults) against this one. The recursive call passes a non-null version and so
		/// takes the else branch. Otherwise the base actions come first, and a format update is
		/// added only when the two codes differ, for example one update from "DTS" to "D".
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, dat_xxType newVersion)
		{
			var actions = new List<https___ezprava_net_xsd.DocumentAction>();
			var currentDoc = this;
			if (newVersion == null)
			{
				currentDoc = new dat_xxType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(currentDoc.GetActions(ctx, newVersion));
			}
			else
			{
				actions.AddRange(base.GetActions(ctx, newVersion));
				if (currentDoc.format != newVersion.format) UtilIVersioned.AddUpdate(actions, "format", currentDoc.format, newVersion.format);
			}
			return actions;
		}

		// Attribute Element

		[DataMember(Name = "format")]
		[XmlAttribute(AttributeName = "format")]
		[Field(Label = "formát údaje", Default = "DTS", Enumeration = new[] { "D", "DT", "DTS", "MR", "R" }, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm#format_pok\">format - pokyny</a> poznámky: DTS implicitní", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dat_xxType:format", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
		public string format
		{
			get => _format;
			set
			{
				// Setting the same string again raises no PropertyChanged event.
				if (value != this._format)
				{
					_format = value;
					NotifyPropertyChanged("format");
				}
			}
		}
		protected string _format;

		[XmlElement(ElementName = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dat_xxType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		[DataMember(Name = "__Parent")]
		public object __Parent { get; set; }


		#endregion

		#region CopyTo

		public global::Dasta4.http___tempuri_org_ds032002.dat_od CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_od dest, MappingContext ctx)
		{
			// The element type is filled through the overload for its underlying type, and dest
			// itself is returned so the caller keeps the element type.
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_odType)dest, ctx);
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002._dat_odType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_odType dest, MappingContext ctx)
		{
			// The destination gets the text from SerializeToString, which is null when no member
			// is set, plus the format code. An exception from either step goes to ctx, and the
			// partly filled dest is still returned. Each target-type pair below follows this same
			// pattern.
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_do CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_do dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_doType)dest, ctx);
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002._dat_doType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_doType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_os CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_os dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_osType)dest, ctx);
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002._dat_osType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_osType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_ps CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_ps dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_psType)dest, ctx);
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002._dat_psType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_psType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_dn CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_dn dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_dnType)dest, ctx);
			return dest;
		}

		/// <summary>
		/// As above: the destination receives text only, so it does not record which of the five
		/// shapes the value had.
		/// </summary>
		public global::Dasta4.http___tempuri_org_ds032002._dat_dnType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_dnType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_de CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_de dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_deType)dest, ctx);
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002._dat_deType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_deType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_ak CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_ak dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_akType)dest, ctx);
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002._dat_akType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_akType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_or CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_or dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_orType)dest, ctx);
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002._dat_orType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_orType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_zt CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_zt dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_ztType)dest, ctx);
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002._dat_ztType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_ztType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_pl CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_pl dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_plType)dest, ctx);
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002._dat_plType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_plType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_vv CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_vv dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_vvType)dest, ctx);
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002._dat_vvType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_vvType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.http___tempuri_org_ds032002.dat_poc_hosp CopyTo(global::Dasta4.http___tempuri_org_ds032002.dat_poc_hosp dest, MappingContext ctx)
		{
			CopyTo((global::Dasta4.http___tempuri_org_ds032002._dat_poc_hospType)dest, ctx);
			return dest;
		}

		/// <summary>
		/// As with the other targets, a failure here is reported through ctx and does not stop the
		/// caller.
		/// </summary>
		public global::Dasta4.http___tempuri_org_ds032002._dat_poc_hospType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dat_poc_hospType dest, MappingContext ctx)
		{
			try
			{
				dest.Value = this.SerializeToString();
				dest.format = this.format;
			}
			catch (System.Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest, MappingContext ctx)
		{
			// When DestInstances.Add reports dest as already registered, the copy stops, so within
			// one context the same target is not filled twice. Otherwise every member is copied
			// and AfterCopy is called.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Each clone uses a fresh MappingContext, so its instance set starts empty.
		/// </summary>
		public object Clone() => this.CopyTo(new dat_xxType(), new MappingContext());

		/// <summary>
		/// Copies all five value members and format as they are, with no context and no AfterCopy
		/// call.
		/// </summary>
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyToAtomic(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest)
		{
			dest.xs_date = this.xs_date;
			dest.dsComm_dateHourMin = this.dsComm_dateHourMin;
			dest.xs_dateTime = this.xs_dateTime;
			dest.xs_gYearMonth = this.xs_gYearMonth;
			dest.xs_gYear = this.xs_gYear;
			dest.format = this.format;
			return dest;
		}

		#endregion

		#region IChoice

		/// <summary>
		/// Returns the first set member in the same order SerializeToString uses, or null. The
		/// result is the raw member, not its text.
		/// </summary>
		public System.Object GetValue()
		{
			if (xs_date != null) return xs_date;
			if (dsComm_dateHourMin != null) return dsComm_dateHourMin;
			if (xs_dateTime != null) return xs_dateTime;
			if (xs_gYearMonth != null) return xs_gYearMonth;
			if (xs_gYear != null) return xs_gYear;
			return null;
		}

		#endregion

		#region ToString

		/// <summary>
		/// Null members become "" through concatenation and are dropped, and the rest are joined
		/// with ", ". A date with format "D" shows as the date text followed by "D".
		/// </summary>
		public override string ToString() => LinqUtil.Join(new[]
		{
			xs_date + "", dsComm_dateHourMin + "", xs_dateTime + "", xs_gYearMonth + "", xs_gYear + "", format + ""
		}.Where(o => o != ""), ", ");

		#endregion

		#region ToNode

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() {Name = "dat_xxType" };
			Node oldNode;
			// A node already mapped for this object in ctx has its children copied into _n and
			// nothing else is added, so repeated references do not build the subtree again.
			// Otherwise the object is registered before its children are added.
			if (ctx.TryGetNode(this, out oldNode))
			{
				_n.AddChildrenFromTypeNode(oldNode);
				return _n;
			}
			ctx.AddNode(this, _n);

			if (format != null) _n.Add(new Node() { Name = "format", Label = "formát údaje", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm#format_pok\">format - pokyny</a> poznámky: DTS implicitní", Value = format + "", ValueObj = format, MinOccurs = 0, MaxOccurs = 1 });

			_n.ValueObj = this;
			// The node value is the text of the first set member, in GetValue order. With none
			// set, Value keeps whatever _n already had.
			if (xs_date != null) { _n.Value = xs_date + ""; return _n; }
			if (dsComm_dateHourMin != null) { _n.Value = dsComm_dateHourMin + ""; return _n; }
			if (xs_dateTime != null) { _n.Value = xs_dateTime + ""; return _n; }
			if (xs_gYearMonth != null) { _n.Value = xs_gYearMonth + ""; return _n; }
			if (xs_gYear != null) { _n.Value = xs_gYear + ""; return _n; }
			return _n;
		}

		#endregion

		#region Conversions

		/// <summary>
		/// A null object converts to null; otherwise the result is Value.
		/// </summary>
		public static implicit operator System.DateTime? (dat_xxType o) => o?.Value;
		/// <summary>
		/// A DateTime becomes a full date-time with format "DTS", the same pairing
		/// FromDateTimeParseResult uses for seconds precision.
		/// </summary>
		public static implicit operator dat_xxType (System.DateTime o) => new dat_xxType() { xs_dateTime = o, format = "DTS"};

		/// <summary>
		/// True when any of the five members is set, whatever the format.
		/// </summary>
		public bool HasValue => dsComm_dateHourMin != null || xs_date != null || xs_dateTime != null || xs_gYear != null || xs_gYearMonth != null;

		/// <summary>
		/// Uses a different order from GetValue: the hour-minute string comes first and is parsed
		/// with DateTime.Parse, then date, date-time, year and year-month. The year and year-month
		/// members are unwrapped through their inner Value.
		/// </summary>
		public System.DateTime? Value =>
			dsComm_dateHourMin != null ? DateTime.Parse(dsComm_dateHourMin) :
			xs_date != null ? xs_date.Value.Value :
			xs_dateTime != null ? xs_dateTime.Value :
			xs_gYear != null ? xs_gYear.Value.Value :
			xs_gYearMonth != null ? xs_gYearMonth.Value.Value :
			(System.DateTime?) null;
		
		
		/// <summary>
		/// Picks the member and format from the parsed precisions. Day precision with seconds gives
		/// "DTS" and a date-time; with hours and minutes it gives "DT" and a string; with no time
		/// it gives "D" and a date. Month precision gives "MR" and year precision gives "R".
		/// Time-only or unparsed results return null, and day precision with any other time
		/// precision falls through to the exception.
		/// </summary>
		public static dat_xxType FromDateTimeParseResult(DateTimeParseResult r)
		{
			var o = new dat_xxType();
			if (r.DatePrecision == DatePrecision.T || r.DatePrecision == DatePrecision.Unparsed) return null;
			if (r.DatePrecision == DatePrecision.YMD)
			{
				if (r.TimePrecision == TimePrecision.HMS)
				{
					o.format = "DTS";
					o.xs_dateTime = r.Value;
					return o;
				} else if (r.TimePrecision == TimePrecision.HM)
				{
					o.format = "DT";
					// For example, 10:30 on 1 May 2021 becomes 2021-05-01T10:30 when the culture's
					// time separator is a colon.
					o.dsComm_dateHourMin = r.Value.ToString("yyyy-MM-ddTHH:mm");
					return o;
				} else if (r.TimePrecision == TimePrecision.None)
				{
					o.format = "D";
					o.xs_date = (obvaRel.Xsd.AtomicTypes.Date)r.Value;
					return o;
				}
			}
			if (r.DatePrecision == DatePrecision.YM) { o.format = "MR"; o.xs_gYearMonth = new YearMonth() {Value = r.Value}; return o; }
			if (r.DatePrecision == DatePrecision.Y) { o.format = "R"; o.xs_gYear = new Year() {Value = r.Value}; return o; }
			throw new System.Exception("Usupported: " + r.DatePrecision + " " + r.TimePrecision);
		}
		
		/// <summary>
		/// Gives the same result as Value.
		/// </summary>
		public System.DateTime? AsDateTime => Value;

		#endregion
	}
}
