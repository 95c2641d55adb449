/*
 * Holds one record of six attribute values: a required single-character klic, optional n32, n55
 * and poradi strings, and two optional dates. It moves that record between XML, validation, change
 * tracking and a display tree. Values come in through Deserialize or ProcessDocumentAction and go
 * out through Serialize, GetActions and ToNode, and each of these goes through the public
 * properties, so every real change raises PropertyChanged and then NotifyListener. Validate
 * reports presence and length breaches to its context instead of throwing. GetActions treats this
 * instance as the old version and emits one update per changed value, or a create action plus
 * updates for each set value when no newer version exists.
 */
namespace Dasta4.Nclp {
	using System;
	using System.Diagnostics;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Threading;
    using System.Runtime.Serialization;
	using obvaRel.Xsd;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Util;


	/*
	<nclprcvuVetaType>
		<element name="klic"/>
		<element name="n32" optional="true"/>
		<element name="n55" optional="true"/>
		<element name="poradi" optional="true"/>
	
		<element name="plati_od" optional="true"/>
		<element name="plati_do" optional="true"/>
	</nclprcvuVetaType>
	*/

	[DataContract(Name="nclprcvuVetaType", Namespace="")]
	[Field(NodeUri="nclprcvuVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public class nclprcvuVetaType : INativeSerializable, IValidatable, IVersioned<nclprcvuVetaType>, IProcessActions, ITree, INotifyPropertyChanged {
		/// <summary>
		/// Backing delegate for PropertyChanged; it is only replaced through CompareExchange in the
		/// accessors, so subscribers can attach and detach from several threads.
		/// </summary>
		PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Created lazily by the AccessControl getter, so it stays null until first read.
		/// </summary>
		https___ezprava_net_xsd.AccessControl _AccessControl;
		https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		protected string _klic;
		protected string _n32;
		protected string _n55;
		protected string _poradi;
		/// <summary>
		/// Null means the attribute is absent: ToNode then leaves the value out, and GetActions
		/// counts a change between null and a date as an update.
		/// </summary>
		protected Nullable<Date> _plati_od;
		protected Nullable<Date> _plati_do;

		public nclprcvuVetaType() {
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions relies on this to build a blank baseline
		/// whose fields are all null.
		/// </summary>
		public nclprcvuVetaType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty hook that derived types can override; the default constructor runs it before any
		/// property is set.
		/// </summary>
		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler foo;
				PropertyChangedEventHandler bar = _propertyChanged;
				// Lock-free add: the new combined delegate is swapped in only if _propertyChanged still holds
				// the value it was built from. On a race the loop retries with the fresh value, so
				// no concurrent subscription is lost.
				do {
					foo = bar;
					PropertyChangedEventHandler temp = (PropertyChangedEventHandler)Delegate.Combine(foo, value);
					bar = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, temp, foo);
				} while (bar != (object)foo);
			}
			remove {
				PropertyChangedEventHandler foo;
				PropertyChangedEventHandler bar = _propertyChanged;
				// Delegate.Remove returns the same delegate when value was never subscribed, so
				// the compare-exchange still succeeds and the loop ends after one pass.
				do {
					foo = bar;
					PropertyChangedEventHandler temp = (PropertyChangedEventHandler)Delegate.Remove(foo, value);
					bar = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, temp, foo);
				} while (bar != (object)foo);
			}
		}

		/// <summary>
		/// The property setters pass no argument, so CallerMemberName supplies the property name,
		/// for example "klic".
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "") {
			// A throwing subscriber is only traced, so NotifyListener below still runs and the
			// setter that triggered the call completes.
			try {
				if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes attributes only, so the caller must already have opened an element;
		/// SerializeAsElement is the form that opens and closes one.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(klic, "klic");
			xw.WriteAttribute(n32, "n32");
			xw.WriteAttribute(n55, "n55");
			xw.WriteAttribute(poradi, "poradi");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("nclprcvuVetaType");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element start. Each attribute is read only if present, so an
		/// absent one leaves its property null.
		/// </summary>
		public static nclprcvuVetaType Deserialize(XmlReaderEx xr) {
			var o = new nclprcvuVetaType();
			if (xr.MoveToAttribute("klic")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 771);
			if (xr.MoveToAttribute("n32")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 772);
			if (xr.MoveToAttribute("n55")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 773);
			if (xr.MoveToAttribute("poradi")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 774);
			// Date.Parse runs inside Try, so a badly formed date is handled by Try together with
			// the location passed to it.
			if (xr.MoveToAttribute("plati_od")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 775);
			if (xr.MoveToAttribute("plati_do")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 776);
			// Returns from the last attribute to the element node so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (xr.IsEmptyElement) xr.ObjectParsingStart(o); else {
				// Child content is skipped, not parsed. For an element with a child, Read moves to
				// the child at startDepth+1, and the loop reads until the end tag is back at
				// startDepth. If the first Read already lands on the end tag, the loop is skipped.
				var startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != startDepth);
			}
			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// sits on the next sibling when ObjectParsingEnd runs.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Matches only an element start node. An end tag with the same name and namespace does
			// not match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Derived types call this with calledFromDerived true, so OnBeforeValidate and
		/// ctx.Validate fire once for the whole object rather than once per level.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateKlic(ValidationContext ctx, string path = null) {
			if (klic != null) {
				if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 771 });
				if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 771 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 771 });
		}
		/// <summary>
		/// Optional: null adds no violation. A present value must be 1 to 32 characters, so "" is
		/// reported as MinLength.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null) {
			if (n32 != null) {
				if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 772 });
				if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 772 });
			}
		}
		public void ValidateN55(ValidationContext ctx, string path = null) {
			if (n55 != null) {
				if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 773 });
				if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 773 });
			}
		}
		/// <summary>
		/// Same rule as n32 with an upper bound of 6: "1234567" gives MaxLength with length 7.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			if (poradi != null) {
				if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 774 });
				if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 774 });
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

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		/// <summary>
		/// Never returns null, because the first read creates and stores the instance and later
		/// reads reuse it.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); } }

		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }

		/// <summary>
		/// Dispatches on the exact path character by character. A null path becomes "", and any
		/// path that matches no branch, such as "n3" or "plati_x", changes nothing. For example,
		/// "plati_od" passes the 'p' branch, matches "lati_" and then "od", and so sets plati_od.
		/// Assignments go through the properties and raise notifications.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			var path = action.Path ?? "";
			if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') {
				klic = action.Value._choice_0.StringValue;
			} else if (path.Length >= 1 && path[0] == 'n') {
				if (path.Length == 3 && path[1] == '3' && path[2] == '2') {
					n32 = action.Value._choice_0.StringValue;
				} else if (path.Length == 3 && path[1] == '5' && path[2] == '5') {
					n55 = action.Value._choice_0.StringValue;
				}
			} else if (path.Length >= 1 && path[0] == 'p') {
				if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') {
					poradi = action.Value._choice_0.StringValue;
				} else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
					if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') {
						plati_od = action.Value._choice_0.DateValue;
					} else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') {
						plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}
		/// <summary>
		/// A null argument casts to null and takes the create branch below; an argument of another
		/// type makes the cast throw.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (nclprcvuVetaType)newVersion);
		}
		/// <summary>
		/// Per-value comparisons use string value equality and lifted nullable inequality, so null
		/// against a set value counts as a change.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclprcvuVetaType newVersion) {
			var actions = new List<https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// With no newer version, this becomes the new state. For example, with klic "A" and
			// only plati_od set, the result is a create action, then updates for klic (null to
			// "A") and plati_od.
			if (newVersion == null) {
				// Built without defaults so every field is null and each set value of this
				// instance yields an update.
				oldVersion = new nclprcvuVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			}
			else {
				if (oldVersion.klic != newVersion.klic) actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
				if (oldVersion.n32 != newVersion.n32) actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
				if (oldVersion.n55 != newVersion.n55) actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
				if (oldVersion.poradi != newVersion.poradi) actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
				if (oldVersion.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
				if (oldVersion.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
			}
			return actions;
		}

		[XmlAttribute(AttributeName="klic")]
		[MaxLength(1)]
		[Field(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="nclprcvuVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="klic")]
		public string klic { get { return _klic; } set { if (value != _klic) { _klic = value; NotifyPropertyChanged(); } } }
		[XmlAttribute(AttributeName="n32")]
		[MaxLength(32)]
		[Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclprcvuVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="n32")]
		public string n32 { get { return _n32; } set { if (value != _n32) { _n32 = value; NotifyPropertyChanged(); } } }
		[XmlAttribute(AttributeName="n55")]
		[MaxLength(55)]
		[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclprcvuVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="n55")]
		public string n55 { get { return _n55; } set { if (value != _n55) { _n55 = value; NotifyPropertyChanged(); } } }
		[XmlAttribute(AttributeName="poradi")]
		[MaxLength(6)]
		[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclprcvuVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="poradi")]
		public string poradi { get { return _poradi; } set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged(); } } }
		[Field(Label="plati_od", Optional=true, NodeUri="nclprcvuVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="plati_od")]
		public Nullable<Date> plati_od { get { return _plati_od; } set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged(); } } }
		[Field(Label="plati_do", Optional=true, NodeUri="nclprcvuVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="plati_do")]
		public Nullable<Date> plati_do { get { return _plati_do; } set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged(); } } }

		[XmlIgnore]
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="nclprcvuVetaType:__Parent")]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		public object __Parent { get; set; }

		public override string ToString() {
			// Null strings map to "" and null dates concatenate to "", so unset values are dropped
			// by the filter. For example, klic "A" and poradi "12" with the rest unset give "A,
			// 12". An empty string field is dropped the same way.
			var props = new string[] { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od + "", plati_do + "" };
			return props.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Without a context, a fresh one is created, so reuse detection only spans calls that
		/// share the same ctx.
		/// </summary>
		public virtual Node ToNode(Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node() { Name = "nclprcvuVetaType" };
			Node typeNode;
			// If this object was already mapped in ctx, the new node takes its children from the
			// recorded node instead of rebuilding them.
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
			} else {
				// Registered before the children are added, so a later visit to the same object
				// within this ctx finds it.
				ctx.AddNode(this, _n);
				// klic is added even when null, shown as "", because it is the one value with
				// MinOccurs 1; the optional values below appear only when set.
				_n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
				if (n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
				if (n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
				if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
				if (plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
				if (plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
				_n.ValueObj = this;
			}
			return _n;
		}
	} // end of nclprcvuVetaType
} // end of namespace Dasta4.Nclp
