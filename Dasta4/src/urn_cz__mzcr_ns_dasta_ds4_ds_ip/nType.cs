/*
 * Holds a patient's social details as optional code strings, an optional update date and an
 * optional nested nAny block, and moves them between XML, validation, change actions, a display
 * tree and the DS3 type n. Deserialize reads the attributes and then at most one nAny child. It
 * does not throw on unexpected content; it hands it to the reader as exceptions. GetActions
 * compares two versions and produces per-property actions, and ProcessDocumentAction applies one
 * such action by path. Setters raise change notifications only when the value really changes, and
 * each coded field also raises one for its _RefResolver, which looks the code up in a UZIS code
 * list from DataProvider.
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
	/// Social data of the patient (element ip/n): occupation, marital status, nationality, education.
	/// Written from its callers (ds_ip ip, tempuri _nType.CopyTo, the validation profile, the UZIS key checks, 019 UserControlNType); no piece held it.
	/// </summary>
	[DataContract(Name = "nType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label = "n - sociální údaje", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class nType : INativeSerializable, IValidatable, IVersioned<nType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Runs the virtual InitDefaults hook, which is empty here. GetActions uses the bool
		/// overload with false to get a blank baseline that skips the hook.
		/// </summary>
		public nType() {
			InitDefaults();
		}

		public nType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// An exception from a subscriber is traced and swallowed, so a faulty handler cannot abort
		/// the setter that raised the event. NotifyListener runs afterwards in either case. Setters
		/// pass explicit names, so the caller-member default is not relied on.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		protected string _zam_text;
		protected string _klas_zam;
		protected string _rod_stav;
		protected string _narodnost;
		protected string _vzdelani;
		protected DateTime? _dat_ab;
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _nAny;

		/// <summary>
		/// Writes only the attributes and the child, not the wrapping element; SerializeAsElement
		/// adds the wrapper. RoundtripKind keeps the DateTimeKind of dat_ab in the text, so a UTC
		/// value ends in Z.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.zam_text, "zam_text", "");
			XmlUtil.WriteAttribute(xw, this.klas_zam, "klas_zam", "");
			XmlUtil.WriteAttribute(xw, this.rod_stav, "rod_stav", "");
			XmlUtil.WriteAttribute(xw, this.narodnost, "narodnost", "");
			XmlUtil.WriteAttribute(xw, this.vzdelani, "vzdelani", "");
			XmlUtil.WriteAttribute(xw, (this.dat_ab == null ? null : XmlConvert.ToString(this.dat_ab.Value, XmlDateTimeSerializationMode.RoundtripKind)), "dat_ab", "");
			XmlUtil.WriteSerializableElement(xw, this.nAny, "nAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("nType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// The reader must be positioned on the element's start tag. When the method returns, the
		/// reader has moved past that element.
		/// </summary>
		public static nType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name, so unqualified attributes appear
				// with a leading colon. Namespace declarations and xsi attributes are let through.
				// Any other attribute is recorded as an exception while parsing carries on.
				var expected = new HashSet<string> { ":zam_text", ":klas_zam", ":rod_stav", ":narodnost", ":vzdelani", ":dat_ab" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 560 });
				} while (xr.MoveToNextAttribute());
			}
			nType o = new nType();
			// An absent attribute leaves the property null. A present one is read inside xr.Try,
			// which is given the schema location for its report.
			if (xr.MoveToAttribute("zam_text", "")) xr.Try(() => o.zam_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 560);
			if (xr.MoveToAttribute("klas_zam", "")) xr.Try(() => o.klas_zam = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 560);
			if (xr.MoveToAttribute("rod_stav", "")) xr.Try(() => o.rod_stav = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 560);
			if (xr.MoveToAttribute("narodnost", "")) xr.Try(() => o.narodnost = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 560);
			if (xr.MoveToAttribute("vzdelani", "")) xr.Try(() => o.vzdelani = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 560);
			// Unlike the other attributes, the date text goes through TypeParser.ParseDateTime
			// instead of being stored as read.
			if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 560);
			// Returns from the attribute nodes to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The depth is taken before Read, so the skip loop below stops when the reader is
				// back at the element's own level, which is its end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// nAny is accepted only as the first child. AnyType.Deserialize then continues
				// from wherever it leaves the reader.
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "nAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.nAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				// Anything else is reported once and the rest of the content is skipped. For
				// example, in n containing x followed by nAny, x is reported and that nAny is
				// skipped unread.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 560 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			} else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller resumes at the next
			// sibling. ObjectParsingStart has been called on both branches, so it always pairs
			// with ObjectParsingEnd.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Also requires an element node, so an end tag with the same name and namespace does not
		/// match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// With calledFromDerived true, the context's before and after hooks are skipped, so a
		/// derived override can call this base method without running them twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateZam_text(ctx, path);
			ValidateKlas_zam(ctx, path);
			ValidateRod_stav(ctx, path);
			ValidateNarodnost(ctx, path);
			ValidateVzdelani(ctx, path);
			ValidateDat_ab(ctx, path);
			ValidateNAny(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateZam_text(ValidationContext ctx, string path = null) {
		}

		/// <summary>
		/// When klas_zam is set it must be exactly one character; null is not checked. An empty
		/// string gives a MinLength violation, and "12" gives a MaxLength violation with length 2.
		/// </summary>
		public void ValidateKlas_zam(ValidationContext ctx, string path = null) {
			if (klas_zam != null) {
				if (klas_zam.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klas_zam]", "MinLength", "1", klas_zam.Length, klas_zam) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 560 });
				if (klas_zam.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klas_zam]", "MaxLength", "1", klas_zam.Length, klas_zam) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 560 });
			}
		}

		public void ValidateRod_stav(ValidationContext ctx, string path = null) {
		}

		public void ValidateNarodnost(ValidationContext ctx, string path = null) {
		}

		public void ValidateVzdelani(ValidationContext ctx, string path = null) {
		}

		public void ValidateDat_ab(ValidationContext ctx, string path = null) {
		}

		public void ValidateNAny(ValidationContext ctx, string path = null) {
			// The child path is the parent path plus "/" and the Q{namespace}nAny step. With a
			// null path, it is the Q{namespace}nAny step alone.
			if (nAny != null) nAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nAny", false, false, 0);
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// Created on first access, so this getter never returns null.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		/// <summary>
		/// The path selects the property, and paths not listed here are ignored. The scalar cases
		/// read Value._choice_0 whatever the ActionKind is; only nAny distinguishes delete, set and
		/// update.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "zam_text":
					zam_text = action.Value._choice_0.StringValue;
					break;
				case "klas_zam":
					klas_zam = action.Value._choice_0.StringValue;
					break;
				case "rod_stav":
					rod_stav = action.Value._choice_0.StringValue;
					break;
				case "narodnost":
					narodnost = action.Value._choice_0.StringValue;
					break;
				case "vzdelani":
					vzdelani = action.Value._choice_0.StringValue;
					break;
				case "dat_ab":
					dat_ab = action.Value._choice_0.DateTimeValue;
					break;
				case "nAny":
					if (action.ActionKind == "delete") nAny = null;
					else if (action.ActionKind == "set") nAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(nAny);
					break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (nType)newVersion);
		}

		/// <summary>
		/// A null newVersion means this object is new. The method emits a create action and then
		/// diffs a blank nType(false) against this. For example, with only zam_text set, the result
		/// is the create action plus one update for zam_text.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, nType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new nType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if (oldVersion.zam_text != newVersion.zam_text) actions.AddUpdate("zam_text", oldVersion.zam_text, newVersion.zam_text);
			if (oldVersion.klas_zam != newVersion.klas_zam) actions.AddUpdate("klas_zam", oldVersion.klas_zam, newVersion.klas_zam);
			if (oldVersion.rod_stav != newVersion.rod_stav) actions.AddUpdate("rod_stav", oldVersion.rod_stav, newVersion.rod_stav);
			if (oldVersion.narodnost != newVersion.narodnost) actions.AddUpdate("narodnost", oldVersion.narodnost, newVersion.narodnost);
			if (oldVersion.vzdelani != newVersion.vzdelani) actions.AddUpdate("vzdelani", oldVersion.vzdelani, newVersion.vzdelani);
			// Lifted nullable comparison: two nulls count as equal, and null against a date counts
			// as a change.
			if (oldVersion.dat_ab != newVersion.dat_ab) actions.AddUpdate("dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
			// Whenever either side has an nAny, the comparison is left to AddObjectUpdate, even
			// when both sides hold the same instance.
			if (oldVersion.nAny != null || newVersion.nAny != null) actions.AddObjectUpdate(ctx, "nAny", oldVersion.nAny, newVersion.nAny);
			return actions;
		}

		[Field(Label = "zaměstnání - text", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:zam_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "zam_text")]
		[XmlAttribute(AttributeName = "zam_text")]
		public string zam_text {
			get { return _zam_text; }
			set {
				// String != compares by value, so assigning equal text raises no notification.
				if (value != _zam_text) {
					_zam_text = value;
					NotifyPropertyChanged("zam_text");
				}
			}
		}

		[Field(Label = "klasifikace zaměstnání", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:klas_zam", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "klas_zam")]
		[XmlAttribute(AttributeName = "klas_zam")]
		public string klas_zam {
			get { return _klas_zam; }
			set {
				if (value != _klas_zam) {
					_klas_zam = value;
					NotifyPropertyChanged("klas_zam");
					// Also notifies the resolver property, because its result is computed from
					// klas_zam.
					NotifyPropertyChanged("klas_zam_RefResolver");
				}
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:klas_zam_RefResolver")]
		public Dasta4.Uzis.ciselnikVetaType klas_zam_RefResolver {
			// Recomputed on every get with no caching. LinqUtil.GetValue searches the code list
			// using each entry's kod trimmed by StringUtil.TrimOrNull as the key, against klas_zam
			// as stored. A code that is not in the list yields whatever GetValue returns for no
			// match.
			get {
				if (klas_zam == null) return null;
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.KLASIFIKACEZAMESTNANIJEDNOMISTNA.VETA, klas_zam, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:klas_zam_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> klas_zam_ValueSet {
			// Returns the DataProvider list itself rather than a copy, so each nType shares the
			// same instance.
			get { return DataProvider.CiselnikUzis.KLASIFIKACEZAMESTNANIJEDNOMISTNA.VETA; }
		}

		[Field(Label = "rodinný stav", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:rod_stav", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "rod_stav")]
		[XmlAttribute(AttributeName = "rod_stav")]
		public string rod_stav {
			get { return _rod_stav; }
			set {
				if (value != _rod_stav) {
					_rod_stav = value;
					NotifyPropertyChanged("rod_stav");
					NotifyPropertyChanged("rod_stav_RefResolver");
				}
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:rod_stav_RefResolver")]
		public Dasta4.Uzis.ciselnikVetaType rod_stav_RefResolver {
			get {
				if (rod_stav == null) return null;
				// Same lookup as for klas_zam, but against the STAV list.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.STAV.VETA, rod_stav, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:rod_stav_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> rod_stav_ValueSet {
			get { return DataProvider.CiselnikUzis.STAV.VETA; }
		}

		[Field(Label = "národnost", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:narodnost", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "narodnost")]
		[XmlAttribute(AttributeName = "narodnost")]
		public string narodnost {
			get { return _narodnost; }
			set {
				if (value != _narodnost) {
					_narodnost = value;
					NotifyPropertyChanged("narodnost");
					NotifyPropertyChanged("narodnost_RefResolver");
				}
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:narodnost_RefResolver")]
		public Dasta4.Uzis.ciselnikVetaType narodnost_RefResolver {
			get {
				if (narodnost == null) return null;
				// Same lookup, against the NARODNOST list.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.NARODNOST.VETA, narodnost, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:narodnost_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> narodnost_ValueSet {
			get { return DataProvider.CiselnikUzis.NARODNOST.VETA; }
		}

		[Field(Label = "vzdělání", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:vzdelani", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "vzdelani")]
		[XmlAttribute(AttributeName = "vzdelani")]
		public string vzdelani {
			get { return _vzdelani; }
			set {
				if (value != _vzdelani) {
					_vzdelani = value;
					NotifyPropertyChanged("vzdelani");
					NotifyPropertyChanged("vzdelani_RefResolver");
				}
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:vzdelani_RefResolver")]
		public Dasta4.Uzis.ciselnikVetaType vzdelani_RefResolver {
			get {
				if (vzdelani == null) return null;
				// Same lookup, against the VZDELANI list.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.VZDELANI.VETA, vzdelani, x => StringUtil.TrimOrNull(x.kod));
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:vzdelani_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> vzdelani_ValueSet {
			get { return DataProvider.CiselnikUzis.VZDELANI.VETA; }
		}

		[Field(Label = "datum aktualizace", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:dat_ab", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dat_ab")]
		[XmlAttribute(AttributeName = "dat_ab")]
		public DateTime? dat_ab {
			get { return _dat_ab; }
			set {
				// DateTime equality compares ticks only, so a value that differs from the current
				// one only in Kind is treated as unchanged and not stored.
				if (value != _dat_ab) {
					_dat_ab = value;
					NotifyPropertyChanged("dat_ab");
				}
			}
		}

		[Field(Label = "firemní blok", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:nAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "nAny")]
		[XmlElement(ElementName = "nAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType nAny {
			get { return _nAny; }
			set {
				// Reference comparison: an equal but distinct AnyType still replaces the current
				// one. The new value's __Parent points here, while the replaced value keeps its
				// old __Parent.
				if (!ReferenceEquals(value, _nAny)) {
					_nAny = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("nAny");
				}
			}
		}

		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		/// <summary>
		/// Maps to the DS3 n (the way back of tempuri _nType.CopyTo); dat_ab is written as xs:dateTime text.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.n CopyTo(Dasta4.http___tempuri_org_ds032002.n dest, MappingContext ctx) {
			// An exception is added to ctx instead of being thrown. dest is returned with whatever
			// was assigned before the failure. dat_ab goes across as round-trip xs:dateTime text.
			try {
				dest.zam_text = zam_text;
				dest.klas_zam = klas_zam;
				dest.rod_stav = rod_stav;
				dest.narodnost = narodnost;
				dest.vzdelani = vzdelani;
				dest.dat_ab = dat_ab == null ? null : XmlConvert.ToString(dat_ab.Value, XmlDateTimeSerializationMode.RoundtripKind);
			} catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public nType CopyTo(nType dest, MappingContext ctx) {
			// If dest was already handled in this context, it is returned untouched, which stops
			// repeated or cyclic copying.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// The target for nAny comes from ctx.GetInstance keyed by the source nAny and is then
			// filled by nAny.CopyTo. A null nAny clears dest.nAny.
			if (nAny != null) dest.nAny = nAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(nAny), ctx);
			else dest.nAny = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// A fresh MappingContext, so the copy shares no instance bookkeeping with other
			// copies.
			return CopyTo(new nType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the six attributes. nAny, Block, the AccessControl objects and __Parent are
		/// left unchanged on dest.
		/// </summary>
		public nType CopyToAtomic(nType dest) {
			dest.zam_text = zam_text;
			dest.klas_zam = klas_zam;
			dest.rod_stav = rod_stav;
			dest.narodnost = narodnost;
			dest.vzdelani = vzdelani;
			dest.dat_ab = dat_ab;
			return dest;
		}

		public override string ToString() {
			// Appending "" turns nulls into empty strings, which the filter then drops, so only
			// set values are joined with ", ". When all are null, the result is an empty string.
			return new string[] { zam_text + "", klas_zam + "", rod_stav + "", narodnost + "", vzdelani + "", dat_ab + "", nAny + "" }.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// ctx defaults to a fresh MappingContextBase. An instance already mapped in ctx is not
		/// expanded again; the existing node's children are copied into _n instead.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "nType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registered before the children are built, so nested ToNode calls that reach this
			// instance again take the early-return path above.
			ctx.AddNode(this, _n);
			if (zam_text != null) _n.Add(new Node { Name = "zam_text", Label = "zaměstnání - text", Value = zam_text + "", ValueObj = zam_text, MinOccurs = 0, MaxOccurs = 1 });
			if (klas_zam != null) _n.Add(new Node { Name = "klas_zam", Label = "klasifikace zaměstnání", Value = klas_zam + "", ValueObj = klas_zam, MinOccurs = 0, MaxOccurs = 1 });
			// A resolver node appears only when the lookup finds an entry. An unknown code shows
			// only its raw node.
			if (klas_zam_RefResolver != null) _n.Add(((ITree)klas_zam_RefResolver).ToNode(new Node { Name = "klas_zam_RefResolver", Label = "klas_zam_RefResolver", ValueObj = klas_zam_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (rod_stav != null) _n.Add(new Node { Name = "rod_stav", Label = "rodinný stav", Value = rod_stav + "", ValueObj = rod_stav, MinOccurs = 0, MaxOccurs = 1 });
			if (rod_stav_RefResolver != null) _n.Add(((ITree)rod_stav_RefResolver).ToNode(new Node { Name = "rod_stav_RefResolver", Label = "rod_stav_RefResolver", ValueObj = rod_stav_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (narodnost != null) _n.Add(new Node { Name = "narodnost", Label = "národnost", Value = narodnost + "", ValueObj = narodnost, MinOccurs = 0, MaxOccurs = 1 });
			if (narodnost_RefResolver != null) _n.Add(((ITree)narodnost_RefResolver).ToNode(new Node { Name = "narodnost_RefResolver", Label = "narodnost_RefResolver", ValueObj = narodnost_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (vzdelani != null) _n.Add(new Node { Name = "vzdelani", Label = "vzdělání", Value = vzdelani + "", ValueObj = vzdelani, MinOccurs = 0, MaxOccurs = 1 });
			if (vzdelani_RefResolver != null) _n.Add(((ITree)vzdelani_RefResolver).ToNode(new Node { Name = "vzdelani_RefResolver", Label = "vzdelani_RefResolver", ValueObj = vzdelani_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (dat_ab != null) _n.Add(new Node { Name = "dat_ab", Label = "datum aktualizace", Value = dat_ab + "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 });
			if (nAny != null) _n.Add(((ITree)nAny).ToNode(new Node { Name = "nAny", Label = "firemní blok", ValueObj = nAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
