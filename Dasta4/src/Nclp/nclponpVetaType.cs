/*
 * Maps one XML element of type nclponpVetaType to a change-notifying object and back; the element
 * carries its data only in eleven attributes, nine strings and two Date? values. Deserialize reads
 * the attributes into properties and skips any child content, Serialize writes them back as
 * attributes, and Validate checks each string against its length range, with klic the only
 * required one. Every property setter raises PropertyChanged and NotifyListener only when the
 * value differs, so deserializing, replaying actions and editing all share one notification path.
 * ToNode builds a display tree, and GetActions and ProcessDocumentAction form a diff-and-replay
 * pair keyed by property name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Runtime.Serialization;
using System.Linq;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Dasta4.Nclp {
	/// <summary>
	/// The data contract name equals the type name and uses the empty namespace, matching the empty
	/// namespace that Serialize and Deserialize pass for every attribute.
	/// </summary>
	[Field(NodeUri = "nclponpVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataContract(Name = "nclponpVetaType", Namespace = "")]
	public class nclponpVetaType : INativeSerializable, IValidatable, IVersioned<nclponpVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every data setter after the backing field has changed. A handler exception is
		/// written to Trace and not rethrown, so the setter still completes and NotifyListener
		/// still runs afterwards. A multicast Invoke stops at the throwing handler, so subscribers
		/// after it are not called for that change.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) {
					PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
				}

			} catch(Exception ex) {
				Trace.WriteLine(ex.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// The parameterless constructor runs InitDefaults; Deserialize relies on it.
		/// </summary>
		public nclponpVetaType() : this(true) {
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a bare instance whose
		/// properties are all null when it diffs a newly created object.
		/// </summary>
		public nclponpVetaType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		/// <summary>
		/// Writes attributes only and opens no element, so the caller must already have started an
		/// element and must call this before writing any child content, because XmlWriter accepts
		/// attributes only ahead of content. SerializeAsElement does this wrapping.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
			XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
			XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
			XmlUtil.WriteAttribute(xw, this.an55, "an55", "");
			XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			XmlUtil.WriteAttribute(xw, this.kodl, "kodl", "");
			XmlUtil.WriteAttribute(xw, this.n32l, "n32l", "");
			XmlUtil.WriteAttribute(xw, this.n55l, "n55l", "");
			// The two Date? values are turned into text by XmlConvertAtomic.ToString before
			// writing; the nine strings are written as they are.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("nclponpVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// The reader must be positioned on the element start. Each attribute is read by name in
		/// the empty namespace and wrapped in xr.Try together with a schema location. Each
		/// assignment goes through the property setter, so the change notification fires for it.
		/// </summary>
		public static nclponpVetaType Deserialize(XmlReaderEx xr) {
			nclponpVetaType o = new nclponpVetaType();
			if(xr.MoveToAttribute("klic", "")) xr.Try(delegate(){o.klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 639);
			if(xr.MoveToAttribute("kod", "")) xr.Try(delegate(){o.kod = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 640);
			if(xr.MoveToAttribute("n32", "")) xr.Try(delegate(){o.n32 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 641);
			if(xr.MoveToAttribute("n55", "")) xr.Try(delegate(){o.n55 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 642);
			if(xr.MoveToAttribute("an55", "")) xr.Try(delegate(){o.an55 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 643);
			if(xr.MoveToAttribute("poradi", "")) xr.Try(delegate(){o.poradi = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 644);
			if(xr.MoveToAttribute("kodl", "")) xr.Try(delegate(){o.kodl = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 645);
			if(xr.MoveToAttribute("n32l", "")) xr.Try(delegate(){o.n32l = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 646);
			if(xr.MoveToAttribute("n55l", "")) xr.Try(delegate(){o.n55l = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 647);
			// The date attributes are parsed from text with Date.Parse inside the same Try wrapper
			// as the string attributes.
			if(xr.MoveToAttribute("plati_od", "")) xr.Try(delegate(){o.plati_od = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 648);
			if(xr.MoveToAttribute("plati_do", "")) xr.Try(delegate(){o.plati_do = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 649);

			// MoveToAttribute leaves the reader on an attribute node, so it must be moved back to
			// the element before IsEmptyElement and Depth are read.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The type declares no child elements, so any nested content is read and
				// discarded. For <e klic="A"><x/></e> at depth 0, Read lands on <x/> at depth 1,
				// the loop then reaches </e> at depth 0 and stops.
				int outerDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); // pos. to first child node

				// For <e></e> the first Read already lands on the end element, so the skip loop is
				// not entered.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					while (xr.Read()) {
						if (xr.Depth == outerDepth) break;
					}
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end element, or past the empty element, so the caller continues at
			// the next sibling; ObjectParsingEnd is reported only after that.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Tests the reader's current node without moving it; the caller must have positioned the
		/// reader on a content node first.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate bracketing calls
		/// are skipped, so a derived type can run these attribute checks inside its own bracket
		/// without reporting the object twice. Violations are collected in ctx rather than thrown.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path: path);
			ValidateKod(ctx, path: path);
			ValidateN32(ctx, path: path);
			ValidateN55(ctx, path: path);
			ValidateAn55(ctx, path: path);
			ValidatePoradi(ctx, path: path);
			ValidateKodl(ctx, path: path);
			ValidateN32l(ctx, path: path);
			ValidateN55l(ctx, path: path);
			ValidatePlati_od(ctx, path: path);
			ValidatePlati_do(ctx, path: path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateKlic(ValidationContext ctx, string path = null) {
			if(klic != null) {
				if(klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=639 });
				if(klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=639 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=639 });
		}

		/// <summary>
		/// Optional: a null kod adds nothing, and a present one must hold 1 to 8 characters. The
		/// same pattern follows for the other optional strings, each with its own upper bound.
		/// </summary>
		public void ValidateKod(ValidationContext ctx, string path = null) {
			if(kod != null) {
				if(kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=640 });
				if(kod.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "8", kod.Length, kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=640 });
			}
		}

		public void ValidateN32(ValidationContext ctx, string path = null) {
			if(n32 != null) {
				if(n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=641 });
				if(n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=641 });
			}
		}

		public void ValidateN55(ValidationContext ctx, string path = null) {
			if(n55 != null) {
				if(n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=642 });
				if(n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=642 });
			}
		}

		public void ValidateAn55(ValidationContext ctx, string path = null) {
			if(an55 != null) {
				if(an55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@an55]", "MinLength", "1", an55.Length, an55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=643 });
				if(an55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@an55]", "MaxLength", "55", an55.Length, an55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=643 });
			}
		}

		/// <summary>
		/// poradi has the tightest bound, 6 characters, so "1234567" adds a MaxLength violation
		/// with actual length 7.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			if(poradi != null) {
				if(poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=644 });
				if(poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=644 });
			}
		}

		public void ValidateKodl(ValidationContext ctx, string path = null) {
			if(kodl != null) {
				if(kodl.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kodl]", "MinLength", "1", kodl.Length, kodl) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=645 });
				if(kodl.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@kodl]", "MaxLength", "8", kodl.Length, kodl) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=645 });
			}
		}

		public void ValidateN32l(ValidationContext ctx, string path = null) {
			if(n32l != null) {
				if(n32l.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32l]", "MinLength", "1", n32l.Length, n32l) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=646 });
				if(n32l.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32l]", "MaxLength", "32", n32l.Length, n32l) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=646 });
			}
		}

		public void ValidateN55l(ValidationContext ctx, string path = null) {
			if(n55l != null) {
				if(n55l.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55l]", "MinLength", "1", n55l.Length, n55l) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=647 });
				if(n55l.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55l]", "MaxLength", "55", n55l.Length, n55l) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=647 });
			}
		}

		public void ValidatePlati_od(ValidationContext ctx, string path = null) {
			if (plati_od != null) {
			}
		}

		public void ValidatePlati_do(ValidationContext ctx, string path = null) {
			if (plati_do != null) {
			}
		}

		/// <summary>
		/// The Required flag in the Field metadata matches ValidateKlic, which is the only check
		/// that reports an absent value.
		/// </summary>
		[Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "nclponpVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "klic")]
		[DataMember(Name = "klic")]
		public string klic {
			get {
				return _klic;
			}
			// Strings compare by content with !=, so assigning an equal string raises no
			// notification. Assigning null over a value does notify.
			set {
				if(value != _klic) {
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}

		[Field(Label = "kod", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclponpVetaType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "kod")]
		[DataMember(Name = "kod")]
		public string kod {
			get {
				return _kod;
			}
			set {
				if(value != _kod) {
					_kod = value;
					NotifyPropertyChanged("kod");
				}
			}
		}

		[Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclponpVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[MaxLength(32)]
		[XmlAttribute(AttributeName = "n32")]
		[DataMember(Name = "n32")]
		public string n32 {
			get {
				return _n32;
			}
			set {
				if(value != _n32) {
					_n32 = value;
					NotifyPropertyChanged("n32");
				}
			}
		}

		[Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclponpVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[MaxLength(55)]
		[XmlAttribute(AttributeName = "n55")]
		[DataMember(Name = "n55")]
		public string n55 {
			get {
				return _n55;
			}
			set {
				if(value != _n55) {
					_n55 = value;
					NotifyPropertyChanged("n55");
				}
			}
		}

		[Field(Label = "an55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclponpVetaType:an55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[MaxLength(55)]
		[XmlAttribute(AttributeName = "an55")]
		[DataMember(Name = "an55")]
		public string an55 {
			get {
				return _an55;
			}
			set {
				if(value != _an55) {
					_an55 = value;
					NotifyPropertyChanged("an55");
				}
			}
		}

		[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "nclponpVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[MaxLength(6)]
		[XmlAttribute(AttributeName = "poradi")]
		[DataMember(Name = "poradi")]
		public string poradi {
			get {
				return _poradi;
			}
			set {
				if(value != _poradi) {
					_poradi = value;
					NotifyPropertyChanged("poradi");
				}
			}
		}

		[Field(Label = "kodl", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclponpVetaType:kodl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "kodl")]
		[DataMember(Name = "kodl")]
		public string kodl {
			get {
				return _kodl;
			}
			set {
				if(value != _kodl) {
					_kodl = value;
					NotifyPropertyChanged("kodl");
				}
			}
		}

		[Field(Label = "n32l", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclponpVetaType:n32l", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[MaxLength(32)]
		[XmlAttribute(AttributeName = "n32l")]
		[DataMember(Name = "n32l")]
		public string n32l {
			get {
				return _n32l;
			}
			set {
				if(value != _n32l) {
					_n32l = value;
					NotifyPropertyChanged("n32l");
				}
			}
		}

		[Field(Label = "n55l", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclponpVetaType:n55l", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[MaxLength(55)]
		[XmlAttribute(AttributeName = "n55l")]
		[DataMember(Name = "n55l")]
		public string n55l {
			get {
				return _n55l;
			}
			set {
				if(value != _n55l) {
					_n55l = value;
					NotifyPropertyChanged("n55l");
				}
			}
		}

		/// <summary>
		/// The date properties have no XmlAttribute mapping; Serialize and Deserialize handle them
		/// by hand through XmlConvertAtomic and Date.Parse.
		/// </summary>
		[Field(Label = "plati_od", Optional = true, NodeUri = "nclponpVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "plati_od")]
		public Date? plati_od {
			get {
				return _plati_od;
			}
			// Compared with != on the nullable value, so assigning a value equal to the current
			// one raises no notification.
			set {
				if(value != _plati_od) {
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}

		[Field(Label = "plati_do", Optional = true, NodeUri = "nclponpVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name = "plati_do")]
		public Date? plati_do {
			get {
				return _plati_do;
			}
			set {
				if(value != _plati_do) {
					_plati_do = value;
					NotifyPropertyChanged("plati_do");
				}
			}
		}

		[NotMapped]
		[XmlIgnore]
		public BlockType Block {
			get {
				return _Block;
			}
			set {
				_Block = value;
			}
		}

		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl {
			get {
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}

		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}

		[Field(NodeUri = "nclponpVetaType:__Parent", Required = true, Optional = false)]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[XmlIgnore]
		[DataMember(Name = "__Parent")]
		public object __Parent {
			get {
				return _Parent;
			}
			set {
				_Parent = value;
			}
		}

		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		/// <summary>
		/// The protected backing fields let derived types assign values without going through the
		/// notifying setters.
		/// </summary>
		protected string _klic;
		protected string _kod;
		protected string _n32;
		protected string _n55;
		protected string _an55;
		protected string _poradi;
		protected string _kodl;
		protected string _n32l;
		protected string _n55l;
		protected Date? _plati_od;
		protected Date? _plati_do;
		BlockType _Block;
		object _Parent;
		/// <summary>
		/// Lists the non-empty values in property order, separated by ", ". Appending "" to a null
		/// Date? yields "", so absent dates drop out like null strings do. For example, klic "A1"
		/// and n32 "X" with everything else null give "A1, X".
		/// </summary>
		public override string ToString() {
			string[] parts = new string[] {
				klic ?? "",
				kod ?? "",
				n32 ?? "",
				n55 ?? "",
				an55 ?? "",
				poradi ?? "",
				kodl ?? "",
				n32l ?? "",
				n55l ?? "",
				plati_od + "",
				plati_do + "",
			};
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// The ctx map ties each object to the node it was given. If this object was mapped before,
		/// its earlier node's children are copied into _n instead of being rebuilt, so an object
		/// reached twice is not expanded twice. The object is registered before any children are
		/// added.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node { Name = "nclponpVetaType" };
			Node _prev;
			if (ctx.TryGetNode(this, out _prev)) {
				_n.AddChildrenFromTypeNode(_prev);
				return _n;
			}
			ctx.AddNode(this, _n);
			// klic is always added, with MinOccurs 1, even when it is null; its Value then becomes
			// "" and its ValueObj null. The other attributes are added only when they are
			// non-null.
			_n.Add(new Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
			if (kod != null) _n.Add(new Node { Name = "kod", Label = "kod", Value = kod ?? "", ValueObj = kod, MinOccurs = 0, MaxOccurs = 1 });
			if (n32 != null) _n.Add(new Node { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
			if (n55 != null) _n.Add(new Node { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
			if (an55 != null) _n.Add(new Node { Name = "an55", Label = "an55", Value = an55 ?? "", ValueObj = an55, MinOccurs = 0, MaxOccurs = 1 });
			if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
			if (kodl != null) _n.Add(new Node { Name = "kodl", Label = "kodl", Value = kodl ?? "", ValueObj = kodl, MinOccurs = 0, MaxOccurs = 1 });
			if (n32l != null) _n.Add(new Node { Name = "n32l", Label = "n32l", Value = n32l ?? "", ValueObj = n32l, MinOccurs = 0, MaxOccurs = 1 });
			if (n55l != null) _n.Add(new Node { Name = "n55l", Label = "n55l", Value = n55l ?? "", ValueObj = n55l, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_od != null) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
		/// <summary>
		/// Dispatches on action.Path one character at a time and sets the single property whose
		/// name equals the whole path. A null path is treated as "", and any path that matches no
		/// property name is ignored without an error. Strings come from StringValue and the two
		/// dates from DateValue.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			string _p = action.Path ?? "";
			if (_p.Length >= 1 && _p[0] == 'k') {
				if (_p.Length == 4 && _p[1] == 'l' && _p[2] == 'i' && _p[3] == 'c') klic = action.Value._choice_0.StringValue; 
				else if (_p.Length >= 3 && _p[1] == 'o' && _p[2] == 'd') {
					if (_p.Length == 3) kod = action.Value._choice_0.StringValue; 
					else if (_p.Length == 4 && _p[3] == 'l') kodl = action.Value._choice_0.StringValue; 

				}

			}
			else if (_p.Length >= 1 && _p[0] == 'n') {
				// The same length test tells n32 from n32l and n55 from n55l: length 3 selects the
				// base name, and length 4 ending in 'l' selects the variant.
				if (_p.Length >= 3 && _p[1] == '3' && _p[2] == '2') {
					if (_p.Length == 3) n32 = action.Value._choice_0.StringValue; 
					else if (_p.Length == 4 && _p[3] == 'l') n32l = action.Value._choice_0.StringValue; 

				}
				else if (_p.Length >= 3 && _p[1] == '5' && _p[2] == '5') {
					if (_p.Length == 3) n55 = action.Value._choice_0.StringValue; 
					else if (_p.Length == 4 && _p[3] == 'l') n55l = action.Value._choice_0.StringValue; 

				}

			}
			else if (_p.Length == 4 && _p[0] == 'a' && _p[1] == 'n' && _p[2] == '5' && _p[3] == '5') an55 = action.Value._choice_0.StringValue; 
			else if (_p.Length >= 1 && _p[0] == 'p') {
				if (_p.Length == 6 && _p[1] == 'o' && _p[2] == 'r' && _p[3] == 'a' && _p[4] == 'd' && _p[5] == 'i') poradi = action.Value._choice_0.StringValue; 
				else if (_p.Length >= 6 && _p[1] == 'l' && _p[2] == 'a' && _p[3] == 't' && _p[4] == 'i' && _p[5] == '_') {
					if (_p.Length == 8 && _p[6] == 'o' && _p[7] == 'd') plati_od = action.Value._choice_0.DateValue; 
					else if (_p.Length == 8 && _p[6] == 'd' && _p[7] == 'o') plati_do = action.Value._choice_0.DateValue; 

				}

			}

		}

		/// <summary>
		/// Entry point through the untyped interface. A non-null newVersion of another type throws
		/// InvalidCastException at the cast, and null is passed through to the creation branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (nclponpVetaType)newVersion);
		}

		/// <summary>
		/// Produces the actions that turn this object into newVersion, one update per differing
		/// property, in property order, each carrying the old and new value. The property names
		/// used match the paths that ProcessDocumentAction accepts, so these actions can be
		/// replayed onto another instance.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, nclponpVetaType newVersion) {
			List<DocumentAction> _r = new List<DocumentAction>();
			var _o = this;
			// A null newVersion means this object is being created: a create action is emitted,
			// and then a bare instance built without defaults is diffed against this. Each
			// non-null property then yields an update from null. For example, klic "A" with all
			// else null gives the create action plus one update of klic from null to "A".
			if (newVersion == null) {
				nclponpVetaType o_ = new nclponpVetaType(false);
				newVersion = this;
				_r.AddCreateAction(this);
				_r.AddRange(o_.GetActions(ctx, newVersion));
				return _r;
			}
			if(_o.klic != newVersion.klic) _r.AddUpdate("klic", _o.klic, newVersion.klic);
			if(_o.kod != newVersion.kod) _r.AddUpdate("kod", _o.kod, newVersion.kod);
			if(_o.n32 != newVersion.n32) _r.AddUpdate("n32", _o.n32, newVersion.n32);
			if(_o.n55 != newVersion.n55) _r.AddUpdate("n55", _o.n55, newVersion.n55);
			if(_o.an55 != newVersion.an55) _r.AddUpdate("an55", _o.an55, newVersion.an55);
			if(_o.poradi != newVersion.poradi) _r.AddUpdate("poradi", _o.poradi, newVersion.poradi);
			if(_o.kodl != newVersion.kodl) _r.AddUpdate("kodl", _o.kodl, newVersion.kodl);
			if(_o.n32l != newVersion.n32l) _r.AddUpdate("n32l", _o.n32l, newVersion.n32l);
			if(_o.n55l != newVersion.n55l) _r.AddUpdate("n55l", _o.n55l, newVersion.n55l);
			if(_o.plati_od != newVersion.plati_od) _r.AddUpdate("plati_od", _o.plati_od, newVersion.plati_od);
			if(_o.plati_do != newVersion.plati_do) _r.AddUpdate("plati_do", _o.plati_do, newVersion.plati_do);
			return _r;
		}
	}
}
