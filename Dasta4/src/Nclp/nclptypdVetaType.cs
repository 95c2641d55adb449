/*
 * Maps one record of six optional-or-required string and date attributes between XML, a validation
 * context, change actions and a display tree. Deserialize reads the attributes into a fresh
 * instance and skips over any child content; Serialize writes them back as attributes only.
 * Validate checks the string lengths against their limits and reports each breach to the context.
 * GetActions diffs two versions into update actions, and ProcessDocumentAction applies such an
 * action back to one attribute. Every property setter raises PropertyChanged only when the value
 * actually changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Threading;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4.Nclp {
	[DataContract(Name = "nclptypdVetaType", Namespace = "")]
	[Field(NodeUri = "nclptypdVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public class nclptypdVetaType : INativeSerializable, IValidatable, IVersioned<nclptypdVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
		/// <summary>
		/// Backing delegate for PropertyChanged. It is replaced as a whole on each add or remove,
		/// never mutated in place.
		/// </summary>
		private PropertyChangedEventHandler eh;
		/// <summary>
		/// Subscribing and unsubscribing use a compare-and-swap loop instead of a lock. If another
		/// thread swaps eh between the read and the exchange, CompareExchange returns the newer
		/// delegate and the loop retries with it, so no handler is lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler tmp;
				var cmp = eh;
				do {
					tmp = cmp;
					PropertyChangedEventHandler newVal = (PropertyChangedEventHandler)Delegate.Combine(tmp, value);
					cmp = Interlocked.CompareExchange(ref eh, newVal, tmp);
				}
				while(cmp != tmp);
			}
			remove {
				PropertyChangedEventHandler tmp;
				var cmp = eh;
				do {
					tmp = cmp;
					PropertyChangedEventHandler newVal = (PropertyChangedEventHandler)Delegate.Remove(tmp, value);
					cmp = Interlocked.CompareExchange(ref eh, newVal, tmp);
				}
				while(cmp != tmp);
			}
		}
		/// <summary>
		/// Exceptions thrown by subscribers are written to the trace and swallowed. This means
		/// NotifyListener still receives the same event arguments even when a handler fails.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
			try {
				if(eh != null) eh(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception exc) {
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Created lazily by the AccessControl getter on first read, so it is null only until that
		/// property is first used; the same holds for _AccessControlPrev.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		/// <summary>
		/// Backing fields are protected, so a derived class that assigns them directly bypasses the
		/// change notification in the setters.
		/// </summary>
		protected String _klic;
		protected String _n32;
		protected String _n55;
		protected String _poradi;
		protected Date? _plati_od;
		protected Date? _plati_do;
		public nclptypdVetaType() {
			this.InitDefaults();
		}
		/// <summary>
		/// Passing false yields a blank instance with no defaults; GetActions uses this as the
		/// empty baseline when it describes a newly created record.
		/// </summary>
		public nclptypdVetaType(bool initDefaults) {
			if(initDefaults) this.InitDefaults();
		}
		public virtual void InitDefaults() {
		}
		/// <summary>
		/// Writes attributes only, so it must be called after the element has been started and
		/// before any child content; SerializeAsElement provides that framing.
		/// </summary>
		public virtual void Serialize( XmlWriter xw) {
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, @"klic");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, @"n32");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, @"n55");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, @"poradi");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), @"plati_od");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), @"plati_do");
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("nclptypdVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Each present attribute is read inside xr.Try, tagged with the same schema location that
		/// the matching validation check reports. A malformed date therefore goes through the
		/// reader's error path instead of the assignment.
		/// </summary>
		public static nclptypdVetaType Deserialize(XmlReaderEx xr) {
			int startDepth;
			var v = new nclptypdVetaType();
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => v.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 941);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => v.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 942);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => v.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 943);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => v.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 944);
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => v.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 945);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => v.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 946);
			// Returns the reader from the last attribute to the element itself, so IsEmptyElement
			// and Depth below describe the element rather than an attribute.
			xr.MoveToElement(); 
			if(!xr.IsEmptyElement) {
				startDepth = xr.Depth;
				xr.ObjectParsingStart(v);
				xr.Read();

				// This type has no child elements, so any content is skipped by reading until the
				// reader comes back to the element's own depth, which is its end tag.
				if(xr.NodeType != XmlNodeType.EndElement) {
					while(xr.Read())
						if(xr.Depth == startDepth) break;
				}
			}
			else xr.ObjectParsingStart(v);

			// Moves past the end tag or the empty element, leaving the reader on the next sibling
			// before the parse-end notification fires.
			xr.Read();
			xr.ObjectParsingEnd(v);
			return v;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// When calledFromDerived is true, the before-validate and final Validate hooks on the
		/// context are skipped, so a derived type can call this for the shared checks and run the
		/// hooks once itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);

			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// klic is the only required attribute. A null value adds a Required violation, an empty
		/// string fails MinLength 1, and a value such as "ABCD" (length 4) fails MaxLength "3".
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null) {
			if(klic != null) {
				if(klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 941 });
				if(klic.Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "3", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 941 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 941 });
		}
		/// <summary>
		/// Optional attribute, so null passes without any violation. Otherwise the length must fall
		/// between 1 and 32; the n55 and poradi checks follow the same pattern with limits of 55
		/// and 6.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null) {
			if(n32 != null) {
				if(n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 942 });
				if(n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 942 });
			}
		}
		public void ValidateN55(ValidationContext ctx, string path = null) {
			if(n55 != null) {
				if(n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 943 });
				if(n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 943 });
			}
		}
		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			if(poradi != null) {
				if(poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 944 });
				if(poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 944 });
			}
		}
		public void ValidatePlati_od(ValidationContext ctx, string path = null) {
			if(plati_od != null) {
			}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path = null) {
			if(plati_do != null) {
			}
		}
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.BlockType Block { get; set; }
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl {
			// Created on first access and then reused, so this getter never returns null.
			get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
		}
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
		}
		/// <summary>
		/// The path is matched character by character against the six attribute names; a null path
		/// becomes empty, and any unmatched path changes nothing. For example, "plati_do" passes
		/// the 'p' branch, then the "lati_" check, then length 8 with "do" at the end.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			string path = action.Path ?? "";
			if(path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') {
				// String attributes take the value's StringValue, while the two date attributes
				// below take DateValue from the same choice.
				this.klic = action.Value._choice_0.StringValue;
			}
			else if(path.Length >= 1 && path[0] == 'n') {
				if(path.Length == 3 && path[1] == '3' && path[2] == '2') {
					this.n32 = action.Value._choice_0.StringValue;
				}
				else if(path.Length == 3 && path[1] == '5' && path[2] == '5') {
					this.n55 = action.Value._choice_0.StringValue;
				}
			}
			else if(path.Length >= 1 && path[0] == 'p') {
				if(path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') {
					this.poradi = action.Value._choice_0.StringValue;
				}
				else if(path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
					if(path.Length == 8 && path[6] == 'o' && path[7] == 'd') {
						this.plati_od = action.Value._choice_0.DateValue;
					}
					else if(path.Length == 8 && path[6] == 'd' && path[7] == 'o') {
						this.plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return this.GetActions(ctx, (nclptypdVetaType)newVersion);
		}
		/// <summary>
		/// Compares this (the old version) with newVersion attribute by attribute and adds one
		/// update action for each attribute that differs.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclptypdVetaType newVersion) {
			var l = new List<https___ezprava_net_xsd.DocumentAction>();
			var old = this; 
			
			// A null newVersion means this record is new. A create action is recorded, and then a
			// blank instance is diffed against this one, so every attribute that is set produces
			// an update. This recursive call passes a non-null version, so it does not recurse
			// again.
			if(newVersion == null) { 
				old = new nclptypdVetaType(initDefaults: false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(l, this);
				l.AddRange(old.GetActions(ctx, newVersion));
				return l;
			}

			if(old.klic != newVersion.klic) UtilIVersioned.AddUpdate(l, "klic", old.klic, newVersion.klic);
			if(old.n32 != newVersion.n32) UtilIVersioned.AddUpdate(l, "n32", old.n32, newVersion.n32);
			if(old.n55 != newVersion.n55) UtilIVersioned.AddUpdate(l, "n55", old.n55, newVersion.n55);
			if(old.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(l, "poradi", old.poradi, newVersion.poradi);
			if(old.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(l, "plati_od", old.plati_od, newVersion.plati_od);
			if(old.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(l, "plati_do", old.plati_do, newVersion.plati_do);
			return l;
		}
		[Field(Label = "klic", MinLength = 1, MaxLength = 3, Required = true, Optional = false, NodeUri = "nclptypdVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[MaxLength(3)]
		[DataMember(Name = @"klic")]
		[XmlAttribute(AttributeName = @"klic")]
		public String klic {
			get {
				return this._klic;
			}
			set {
				// Assigning the current value again raises no PropertyChanged event; each setter
				// below follows the same rule.
				if(value != this._klic) {
					this._klic = value;
					this.NotifyPropertyChanged("klic");
				}
			}
		}
		[DataMember(Name = @"n32")]
		[MaxLength(32)]
		[Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclptypdVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName = @"n32")]
		public String n32 {
			get {
				return this._n32;
			}
			set {
				if(value != this._n32) {
					this._n32 = value;
					this.NotifyPropertyChanged("n32");
				}
			}
		}
		[Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclptypdVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[MaxLength(55)]
		[DataMember(Name = @"n55")]
		[XmlAttribute(AttributeName = @"n55")]
		public String n55 {
			get {
				return this._n55;
			}
			set {
				if(value != this._n55) {
					this._n55 = value;
					this.NotifyPropertyChanged("n55");
				}
			}
		}
		[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "nclptypdVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName = @"poradi")]
		[DataMember(Name = @"poradi")]
		[MaxLength(6)]
		public String poradi {
			get {
				return this._poradi;
			}
			set {
				if(value != this._poradi) {
					this._poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}
		[DataMember(Name = @"plati_od")]
		[Field(Label = "plati_od", Optional = true, NodeUri = "nclptypdVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public Date? plati_od {
			get {
				return this._plati_od;
			}
			set {
				if(value != this._plati_od) {
					this._plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
			}
		}
		[Field(Label = "plati_do", Optional = true, NodeUri = "nclptypdVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name = @"plati_do")]
		public Date? plati_do {
			get {
				return this._plati_do;
			}
			set {
				if(value != this._plati_do) {
					this._plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
			}
		}
		[XmlIgnore]
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "nclptypdVetaType:__Parent")]
		[XmlElement(ElementName = @"__Parent")]
		[DataMember(Name = @"__Parent")]
		public object __Parent { get; set; }
		/// <summary>
		/// Null strings and null dates both become empty strings here and are then dropped by the
		/// filter. For example, klic "AB" and n55 "x" with everything else null produce "AB" and
		/// "x" joined by the separator.
		/// </summary>
		public override string ToString() {
			string[] arr = {
					klic ?? "" , 
					n32 ?? "" , 
					n55 ?? "" , 
					poradi ?? "" , 
					plati_od + "" , 
					plati_do + ""  };
			return arr.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// When no node or map is given, a new root node and a new mapping context are created.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node { Name = "nclptypdVetaType" };
			obvaRel.Xsd.Node ch;

			// If this object is already mapped, the existing node's children are copied instead of
			// being rebuilt. This avoids mapping an object that is reached more than once a second
			// time, so repeated references cannot loop forever.
			if(ctx.TryGetNode(this, out ch)) {
				_n.AddChildrenFromTypeNode(ch);
				return _n;
			}

			// The object is registered before its children are added, so any reference back to it
			// during this build hits the lookup above.
			ctx.AddNode(this, _n);
			// klic is always added, with an empty Value when it is null, because it is required
			// (MinOccurs 1); the optional attributes below are added only when they are not null.
			_n.Add(new Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});

			if(n32 != null) _n.Add(new Node { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});

			if(n55 != null) _n.Add(new Node { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});

			if(poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});

			if(plati_od != null) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});

			if(plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});

			// The finished node points back to this instance through ValueObj.
			_n.ValueObj = this;
			return _n;
		}
		
	}
}	//end of namespace Dasta4.Nclp
