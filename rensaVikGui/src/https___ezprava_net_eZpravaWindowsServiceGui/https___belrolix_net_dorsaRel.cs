/*
 * Two data classes share one shape: one holds a name and an email address, the other holds an Icp
 * string and two minute counts. Each has properties whose setters raise change notifications, an
 * XML round trip through Serialize and Deserialize, and rule checks that report into a
 * ValidationContext instead of throwing. Each can also copy itself into a matching rensaVik type
 * or a same-type instance, and build a Node tree for display. Deserialize expects the reader on
 * the object's start element, which CanDeserialize tests, and leaves the reader just past the
 * matching end tag. Validate only collects violations; neither the setters nor the reader enforce
 * the rules, so invalid values can be held and serialized.
 */
#pragma warning disable 1591
#pragma warning disable 169
#pragma warning disable 219

namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {

	
	/// <summary>
	/// Holds an optional display name and a required email address. ToString returns the name,
	/// which is null when none was set.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="https://belrolix.net/dorsaRel:EmailAddressType", XsdFile="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
	public class EmailAddressType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
		/// <summary>
		/// The parameterless constructor always runs InitDefaults, and passing false to the other
		/// one skips it. InitDefaults is empty here, so the two differ only for a derived type that
		/// overrides it.
		/// </summary>
		public EmailAddressType() {
			InitDefaults();
		}
		public EmailAddressType(bool initDefaults) {
			if(initDefaults) InitDefaults();
		}
		// InitDefaults method for ctor
		public virtual void InitDefaults() {
		}
		// PropertyChanged
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are caught and written to Trace. That way the tree listener call
		/// after them still runs, and a failing subscriber cannot break the property setter that
		/// called this.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch(global::System.Exception e) {
				global::System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		// Serializer
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			// Children are written in a fixed order, Name then Address, and Deserialize expects
			// them in that same order.
			global::obvaRel.Util.XmlUtil.WriteElement(xw, Name, "Name", "https://belrolix.net/dorsaRel");
			global::obvaRel.Util.XmlUtil.WriteElement(xw, Address, "Address", "https://belrolix.net/dorsaRel");
		}
		/// <summary>
		/// Wraps the child elements in an EmailAddressType element in the same namespace, for when
		/// this object is written as a standalone element.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("EmailAddressType", "https://belrolix.net/dorsaRel");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Call with the reader on the object's start element. Children are matched one after
		/// another in a fixed order, so an out-of-order element is not read. With Address before
		/// Name, the Name test fails, Address is read, and the trailing Name falls to the skip loop
		/// below. An empty element yields an instance with both properties null.
		/// </summary>
		public static global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.EmailAddressType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			int elementDepth;
			var o = new global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.EmailAddressType();
			if(!xr.IsEmptyElement) {
				elementDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.IsElement("Name", "https://belrolix.net/dorsaRel")) {
					if(!xr.SkipNill()) xr.Try(() => o.Name = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 90);
				}
				if(xr.IsElement("Address", "https://belrolix.net/dorsaRel")) {
					if(!xr.SkipNill()) xr.Try(() => o.Address = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 100);
				}
				// Sink useless elements
				if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					// This loop runs when the reader is not already on the object's end tag, so
					// unknown or out-of-order children remain. Reading continues until the depth
					// returns to the object's own depth, which is its end tag, so nested content
					// is passed over. Example: object at depth 1, extra child at depth 2; the
					// reads go through the child's text and end tag and stop on the object's end
					// tag at depth 1.
					while(xr.Read()) {
						if(xr.Depth == elementDepth) break;
					}
				};
			} else xr.ObjectParsingStart(o);
			// Steps past the object's end tag, or past the empty element itself, so the caller
			// continues at the next sibling. ObjectParsingStart runs on both branches, so it
			// always pairs with this ObjectParsingEnd.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Tests only the current node's local name, namespace and node type, and does not move the
		/// reader.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		// Validate
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			// A derived type calling in with calledFromDerived true skips both context hooks here.
			// The derived Validate can then call them once around its own checks.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateName(ctx, path);
			ValidateAddress(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Name is optional and has no pattern, so this check never adds a violation.
		/// </summary>
		public void ValidateName(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(Name!=null) {
			}
		}
		public void ValidateAddress(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(Address!=null) {
				// Singleline lets the dot match line breaks, so the rule only needs at least one
				// character on each side of some @. For example, "a@b" passes, while "@b" and "a@"
				// fail. A null Address is reported as Required instead. Violation paths are the
				// given path plus the namespace-qualified element name.
				if(global::System.Text.RegularExpressions.Regex.IsMatch(Address ?? "", @"^(.+@.+)$", global::System.Text.RegularExpressions.RegexOptions.Singleline) == false)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}Address", @"Pattern", @"@""^(.+@.+)$""", Address, Address) {XsdPath="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=100});
			} else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}Address", @"Required", null, null, null) {XsdPath="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=100});
		}

		[global::System.ComponentModel.DataAnnotations.Display(Name="Jméno")]
		[obvaRel.Util.FieldAttribute(Label="Jméno", Optional=true, NodeUri="https://belrolix.net/dorsaRel:EmailAddressType:Name", XsdFile="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
		public string Name {
			get { return _Name; }
			// Strings compare by value here, so assigning an equal string raises no notification.
			set { if(value!=_Name) { _Name=value; NotifyPropertyChanged(); } }
		}
		protected string _Name;

		[global::System.ComponentModel.DataAnnotations.Display(Name="Emailová adresa")]
		[obvaRel.Util.FieldAttribute(Label="Emailová adresa", Pattern="^(.+@.+)$", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:EmailAddressType:Address", XsdFile="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
		public string Address {
			get { return _Address; }
			set { if(value!=_Address) { _Address=value; NotifyPropertyChanged(); } }
		}
		protected string _Address;

		/// <summary>
		/// Excluded from XML serialization and data mapping. It is also never touched by Serialize,
		/// ToNode or the copy methods.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:EmailAddressType:__Parent")]
		public object __Parent { get; set; }


		#region copy/clone

		/// <summary>
		/// Assigns through the property setters, so each value that actually changes raises
		/// PropertyChanged.
		/// </summary>
		public global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.EmailAddressType CopyFrom(global::rensaVik.EmailAddress src) {
			this.Name = src.Name;
			this.Address = src.Address;
			return this;
		}

		/// <summary>
		/// This overload copies unconditionally and then lets ctx react to the pair through
		/// AfterCopy.
		/// </summary>
		public global::rensaVik.EmailAddress CopyTo(global::rensaVik.EmailAddress dest, MappingContext ctx) {
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public global::rensaVik.EmailAddress CopyToAtomic(global::rensaVik.EmailAddress dest) {
			dest.Name = Name;
			dest.Address = Address;
			return dest;
		}

		public global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.EmailAddressType CopyTo(global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.EmailAddressType dest, MappingContext ctx) {
			// DestInstances acts as a set. If dest was already added in this context, the copy is
			// skipped and dest is returned unchanged, so a destination reached twice in one
			// mapping is filled only once.
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		// System.ICloneable.Clone():
		public object Clone() {
			// Each clone gets a fresh context, so the DestInstances check never skips it. String
			// values are shared by reference between the original and the clone.
			return CopyTo(new EmailAddressType(), new MappingContext());
		}

		public global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.EmailAddressType CopyToAtomic(global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.EmailAddressType dest) {
			dest.Name = Name;
			dest.Address = Address;
			return dest;
		}

		#endregion

		#region ToString
		public override string ToString() {
			return Name;
		}
		#endregion

		#region ToNode
		/// <summary>
		/// Builds a display tree. ctx maps each instance to the node made for it, and a new
		/// MappingContextBase is created when none is passed.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
			if(ctx==null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n==null) _n = new obvaRel.Xsd.Node { Name = "EmailAddressType" };
			obvaRel.Xsd.Node x;
			// An instance already mapped in this context is not expanded again. The children of
			// its earlier node are added to _n and the method returns; AddNode runs before the
			// children are built, so re-entry also lands here.
			if(ctx.TryGetNode(this, out x)) {
				_n.AddChildrenFromTypeNode(x);
				return _n;
			}
			ctx.AddNode(this, _n);
			// Name gets a child node only when set, matching MinOccurs 0. Address below is always
			// added, with an empty Value when null, matching MinOccurs 1.
			if(Name!=null) _n.Add(new obvaRel.Xsd.Node { Name="Name", Label="Jméno", Value=Name??"", ValueObj=Name, MinOccurs=0, MaxOccurs=1 } );
			_n.Add(new obvaRel.Xsd.Node { Name="Address", Label="Emailová adresa", Value=Address??"", ValueObj=Address, MinOccurs=1, MaxOccurs=1 } );
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}

	/// <summary>
	/// Holds an Icp string and two whole-minute counts. A new instance has Icp null and both counts
	/// at 0, so Validate reports three violations until all three are set.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="https://belrolix.net/dorsaRel:WatchDogConnectionConfigType", XsdFile="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
	public class WatchDogConnectionConfigType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
		/// <summary>
		/// Same constructor pair as the email type. InitDefaults is empty, so the counts start at
		/// the int default of 0.
		/// </summary>
		public WatchDogConnectionConfigType() {
			InitDefaults();
		}
		public WatchDogConnectionConfigType(bool initDefaults) {
			if(initDefaults) InitDefaults();
		}
		// InitDefaults method for ctor
		public virtual void InitDefaults() {
		}
		// PropertyChanged
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch(global::System.Exception e) {
				global::System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		// Serializer
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			global::obvaRel.Util.XmlUtil.WriteElement(xw, Icp, "Icp", "https://belrolix.net/dorsaRel");
			// XmlConvert writes the integers in culture-independent form, for example 15 as "15".
			// Deserialize parses them back with XmlConvert.ToInt32.
			global::obvaRel.Util.XmlUtil.WriteElement(xw, global::System.Xml.XmlConvert.ToString(Interval_minutes), "Interval_minutes", "https://belrolix.net/dorsaRel");
			global::obvaRel.Util.XmlUtil.WriteElement(xw, global::System.Xml.XmlConvert.ToString(WaitBeforeAlarm_minutes), "WaitBeforeAlarm_minutes", "https://belrolix.net/dorsaRel");
		}
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("WatchDogConnectionConfigType", "https://belrolix.net/dorsaRel");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			int elementDepth;
			var o = new global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType();
			if(!xr.IsEmptyElement) {
				elementDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.IsElement("Icp", "https://belrolix.net/dorsaRel")) {
					if(!xr.SkipNill()) xr.Try(() => o.Icp = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 119);
				}
				if(xr.IsElement("Interval_minutes", "https://belrolix.net/dorsaRel")) {
					// Text that is not a valid integer makes ToInt32 throw inside the Try call. If
					// the element is absent, the property keeps its current value, 0 for a fresh
					// instance.
					if(!xr.SkipNill()) xr.Try(() => o.Interval_minutes = global::System.Xml.XmlConvert.ToInt32(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 134);
				}
				if(xr.IsElement("WaitBeforeAlarm_minutes", "https://belrolix.net/dorsaRel")) {
					if(!xr.SkipNill()) xr.Try(() => o.WaitBeforeAlarm_minutes = global::System.Xml.XmlConvert.ToInt32(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 149);
				}
				// Sink useless elements
				if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					while(xr.Read()) {
						if(xr.Depth == elementDepth) break;
					}
				};
			} else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		// Validate
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateIcp(ctx, path);
			ValidateInterval_minutes(ctx, path);
			ValidateWaitBeforeAlarm_minutes(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateIcp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(Icp!=null) {
				// Requires exactly eight digits: "12345678" passes, while "1234567" and
				// "123456789" fail. A null Icp is reported as Required instead.
				if(global::System.Text.RegularExpressions.Regex.IsMatch(Icp ?? "", @"^(\d{8})$", global::System.Text.RegularExpressions.RegexOptions.Singleline) == false)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}Icp", @"Pattern", @"@""^(\d{8})$""", Icp, Icp) {XsdPath="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=119});
			} else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}Icp", @"Required", null, null, null) {XsdPath="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=119});
		}
		public void ValidateInterval_minutes(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// The minimum is 5 inclusive: 5 passes, and 4 produces a MinInclusive violation. No
			// upper bound is checked.
			if(Interval_minutes < (double)5)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}Interval_minutes", @"MinInclusive", @"5", Interval_minutes, Interval_minutes) {XsdPath="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=134});
		}
		public void ValidateWaitBeforeAlarm_minutes(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// The minimum is 3 inclusive: 3 passes and 2 fails. This count is checked on its own,
			// with no relation to Interval_minutes.
			if(WaitBeforeAlarm_minutes < (double)3)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}WaitBeforeAlarm_minutes", @"MinInclusive", @"3", WaitBeforeAlarm_minutes, WaitBeforeAlarm_minutes) {XsdPath="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=149});
		}

		[global::System.ComponentModel.DataAnnotations.Display(Name="IČP serveru")]
		[obvaRel.Util.FieldAttribute(Label="IČP serveru", Pattern="^(\\d{8})$", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:WatchDogConnectionConfigType:Icp", XsdFile="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
		public string Icp {
			get { return _Icp; }
			set { if(value!=_Icp) { _Icp=value; NotifyPropertyChanged(); } }
		}
		protected string _Icp;

		[global::System.ComponentModel.DataAnnotations.Display(Name="Interval kontroly v minutách")]
		[obvaRel.Util.FieldAttribute(Label="Interval kontroly v minutách", MinInclusive=5.0, Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:WatchDogConnectionConfigType:Interval_minutes", XsdFile="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
		public int Interval_minutes {
			get { return _Interval_minutes; }
			// Integer equality guard, so setting the same number again raises no notification.
			set { if(!(value==_Interval_minutes)) { _Interval_minutes=value; NotifyPropertyChanged(); } }
		}
		protected int _Interval_minutes;

		[global::System.ComponentModel.DataAnnotations.Display(Name="Povolené překročení intervalu v minutách")]
		[obvaRel.Util.FieldAttribute(Label="Povolené překročení intervalu v minutách", MinInclusive=3.0, Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:WatchDogConnectionConfigType:WaitBeforeAlarm_minutes", XsdFile="C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
		public int WaitBeforeAlarm_minutes {
			get { return _WaitBeforeAlarm_minutes; }
			set { if(!(value==_WaitBeforeAlarm_minutes)) { _WaitBeforeAlarm_minutes=value; NotifyPropertyChanged(); } }
		}
		protected int _WaitBeforeAlarm_minutes;

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:WatchDogConnectionConfigType:__Parent")]
		public object __Parent { get; set; }


		#region copy/clone

		public global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType CopyFrom(global::rensaVik.WatchDogConnectionConfig src) {
			this.Icp = src.Icp;
			this.Interval_minutes = src.Interval_minutes;
			this.WaitBeforeAlarm_minutes = src.WaitBeforeAlarm_minutes;
			return this;
		}

		public global::rensaVik.WatchDogConnectionConfig CopyTo(global::rensaVik.WatchDogConnectionConfig dest, MappingContext ctx) {
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public global::rensaVik.WatchDogConnectionConfig CopyToAtomic(global::rensaVik.WatchDogConnectionConfig dest) {
			dest.Icp = Icp;
			dest.Interval_minutes = Interval_minutes;
			dest.WaitBeforeAlarm_minutes = WaitBeforeAlarm_minutes;
			return dest;
		}

		public global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType CopyTo(global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		// System.ICloneable.Clone():
		public object Clone() {
			// Fresh instance and fresh context, as in the email type, so the copy always happens.
			return CopyTo(new WatchDogConnectionConfigType(), new MappingContext());
		}

		public global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType CopyToAtomic(global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConnectionConfigType dest) {
			dest.Icp = Icp;
			dest.Interval_minutes = Interval_minutes;
			dest.WaitBeforeAlarm_minutes = WaitBeforeAlarm_minutes;
			return dest;
		}

		#endregion

		#region ToString
		public override string ToString() {
			// Joins the non-empty parts with ", ". The counts always render as text, so only a
			// null or empty Icp is dropped. For example, Icp null with 5 and 3 gives "5, 3", and
			// Icp "12345678" gives "12345678, 5, 3".
			return obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(new [] { Icp??"", Interval_minutes+"", WaitBeforeAlarm_minutes+"" }, o => o != ""), ", ");
		}
		#endregion

		#region ToNode
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
			if(ctx==null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n==null) _n = new obvaRel.Xsd.Node { Name = "WatchDogConnectionConfigType" };
			obvaRel.Xsd.Node x;
			if(ctx.TryGetNode(this, out x)) {
				_n.AddChildrenFromTypeNode(x);
				return _n;
			}
			ctx.AddNode(this, _n);
			// All three children are always added, since each has MinOccurs 1. The integer Value
			// is plain string conversion, so an unset count shows as 0.
			_n.Add(new obvaRel.Xsd.Node { Name="Icp", Label="IČP serveru", Value=Icp??"", ValueObj=Icp, MinOccurs=1, MaxOccurs=1 } );
			_n.Add(new obvaRel.Xsd.Node { Name="Interval_minutes", Label="Interval kontroly v minutách", Value=Interval_minutes+"", ValueObj=Interval_minutes, MinOccurs=1, MaxOccurs=1 } );
			_n.Add(new obvaRel.Xsd.Node { Name="WaitBeforeAlarm_minutes", Label="Povolené překročení intervalu v minutách", Value=WaitBeforeAlarm_minutes+"", ValueObj=WaitBeforeAlarm_minutes, MinOccurs=1, MaxOccurs=1 } );
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}

#pragma warning restore 1591
#pragma warning restore  169
#pragma warning restore  219
