/*
 * Models one record as six XML attributes and links its schema-driven tasks: parsing from an
 * XmlReaderEx, writing back out, validating length and presence rules, applying and producing
 * change actions, copying, and projecting into a Node tree. Every property setter runs through
 * NotifyPropertyChanged, so parsing, copying, action replay and direct edits all raise
 * PropertyChanged and notify the tree listener. Deserialize builds an instance and then fills it
 * through those setters. GetActions compares two instances field by field, and
 * ProcessDocumentAction replays such path/value pairs onto an instance. Block, __Parent and the
 * two AccessControl objects are side state that serialization, comparison and copying do not
 * touch.
 */
using System.Linq;

namespace Dasta4 {
	/// <summary>
	/// Uzel seznamu přepočtů ploch a / nebo geometrického omezení pozemku podle předpisů platných před účinností katastrálního zákona</summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "lotplopVetaType", Namespace = "")]
	[obvaRel.Util.FieldAttribute(NodeUri = "lotplopVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class lotplopVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.lotplopVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		/// <summary>
		/// Generated because of INotifyPropertyChanged
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Přístup k prvkům XML elementu</summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

		/// <summary>
		/// Přístup k prvkům pro porovnávání verzí (např. porovnáním prvků získám seznam akcí vedoucí k nové verzi)</summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		/// <summary>
		/// Generated because of field klic</summary>
		protected string _klic;
		/// <summary>
		/// Generated because of field n32</summary>
		protected string _n32;
		/// <summary>
		/// Generated because of field n55</summary>
		protected string _n55;
		/// <summary>
		/// Generated because of field poradi</summary>
		protected string _poradi;
		/// <summary>
		/// Generated because of field plati_od</summary>
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
		/// <summary>
		/// Generated because of field plati_do</summary>
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;

		/// <summary>
		/// Blok, do kterého tento element (třída) patří</summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
		/// <summary>
		/// Generated because of field __Parent</summary>
		private object _parent;
		/// <summary>
		/// Non-generated constructor
		/// </summary>
		public lotplopVetaType() : this(true) {}
		/// <summary>
		/// Non-generated constructor
		/// </summary>
		public lotplopVetaType(bool initDefaults) {
			 // Passing false skips InitDefaults. GetActions relies on this to get a truly blank
			 // instance to compare against.
			 if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Non-generated function</summary>
		public virtual void InitDefaults() {
		}

		/// <summary>
		/// Implementation of INotifyPropertyChanged interface
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			[System.Diagnostics.DebuggerNonUserCode()]
			add {
				// The add and remove accessors use the same lock-free pattern. Each reads the
				// current delegate and builds the combined or reduced delegate. It publishes the
				// result only if no other thread replaced the field in the meantime, and otherwise
				// retries with the fresh value.
				System.ComponentModel.PropertyChangedEventHandler d_prev;
				System.ComponentModel.PropertyChangedEventHandler d = _propertyChanged;
				do {
					d_prev = d;
					System.ComponentModel.PropertyChangedEventHandler d_new = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(d_prev, value));
					// CompareExchange returns the value it found. If that differs from d_prev,
					// another subscriber won the race, and the loop repeats with the newer
					// delegate, so that subscriber is not lost.
					d = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, d_new, d_prev);
				} while (d != d_prev);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			remove {
				System.ComponentModel.PropertyChangedEventHandler d_prev;
				System.ComponentModel.PropertyChangedEventHandler d = _propertyChanged;
				do {
					d_prev = d;
					System.ComponentModel.PropertyChangedEventHandler d_new = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(d_prev, value));
					d = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, d_new, d_prev);
				} while (d != d_prev);
			}
		}

		/// <summary>
		/// Implementation of INotifyPropertyChanged interface
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "")
		{
			// A handler that throws is caught and traced rather than propagated. A property
			// assignment therefore never fails because of a subscriber.
			try {
				if (_propertyChanged != null)
					_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (System.Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// This sits outside the try, so the tree listener is informed even when a
			// PropertyChanged handler has thrown.
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Generated serialization of lotplopVetaType (Dasta4)</summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			// Writes only attributes, in declaration order, onto whatever element the writer
			// currently has open. The caller must have started that element, as SerializeAsElement
			// does.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			// The two dates are converted to text through XmlConvertAtomic before being written.
			// The string fields are passed through as they are.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}

		/// <summary>
		/// Generated function</summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			// The element name is the type name with an empty namespace, which matches what
			// Deserialize and CanDeserialize expect for unqualified content.
			xw.WriteStartElement("lotplopVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader positioned on the element's start tag. It returns with the reader
		/// moved past the element, whether that element was empty or had an end tag.
		/// </summary>
		public static Dasta4.lotplopVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			{
				// Check unexpected attributes
				System.Collections.Generic.HashSet<string> attrs;
				// The scan for unknown attributes runs only if the element has any attributes at
				// all.
				if (xr.MoveToFirstAttribute()) {
					attrs = new System.Collections.Generic.HashSet<string> {
						":klic", // 'klic'
						":n32", // 'n32'
						":n55", // 'n55'
						":poradi", // 'poradi'
						":plati_od", // 'plati_od'
						":plati_do", // 'plati_do'
					};
					do {
						// The lookup key is namespace + ":" + local name, so an unqualified
						// attribute such as klic becomes ":klic". Namespace declarations and xsi
						// attributes are exempt. Unknown attributes are recorded on the reader as
						// exceptions instead of being thrown, so parsing continues.
						if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1394});
					} while (xr.MoveToNextAttribute());
				}
			}
			// The parameterless constructor runs InitDefaults, so defaults apply before any
			// attribute read below overwrites them.
			lotplopVetaType o = new lotplopVetaType();
			// Each attribute is optional at parse time. An absent one leaves the property null,
			// and a missing klic is reported later by Validate rather than here. Try records a
			// conversion failure against the schema line it cites, then moves on.
			if (xr.MoveToAttribute("klic", "")) xr.Try(()=>o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1395);
			if (xr.MoveToAttribute("n32", "")) xr.Try(()=>o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1396);
			if (xr.MoveToAttribute("n55", "")) xr.Try(()=>o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1397);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(()=>o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1398);
			// The date text is parsed with Date.Parse inside Try, so a malformed date leaves
			// plati_od null and is logged on the reader.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(()=>o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1399);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(()=>o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1400);
			// MoveToElement returns from the attribute nodes to the element, so IsEmptyElement and
			// Depth refer to the element itself.
			xr.MoveToElement(); if (!xr.IsEmptyElement) {
				// The depth of the start tag is kept so that skipping below can stop at the
				// matching end tag.
				System.Int32 d = xr.Depth;
				{
					// INativeSerializable
					xr.ObjectParsingStart(o);
					// Read steps into the content. The type allows no child nodes, so the next
					// node should be the end tag.
					xr.Read();
				}
				// Any text or child element inside is reported once as an unexpected node, and the
				// rest of the content is then discarded.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1394});
					// The reader advances until it is back at the start tag's depth, which is the
					// matching end tag. Nested children are skipped whole.
					while (xr.Read() && xr.Depth != d)  {
						// Skip nodes to the end of this node
					}
				}
			} else {
				// INativeSerializable
				xr.ObjectParsingStart(o);
			}
			// In both branches this leaves the reader on the node after this element: past the end
			// tag, or past the self-closing tag.
			xr.Read();
			// ObjectParsingStart and ObjectParsingEnd always bracket the object, and the
			// empty-element branch calls ObjectParsingStart too.
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Generated function</summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// Checks namespace, local name and node type only. Attributes are not examined.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Generated function</summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// When a derived class calls this with calledFromDerived true, it owns the
			// OnBeforeValidate and Validate bracket. The bracket is then skipped here so the
			// context sees it only once.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			// Field checks run first, so violations they add are already in the context when
			// ctx.Validate is called for the whole object.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Generated function</summary>
		public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// klic must be exactly one character. For example, "AB" has length 2 and adds a
			// MaxLength violation, "" adds a MinLength violation, and null adds a Required
			// violation.
			if (this.klic != null) {
				if (this.klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1395});
				if (this.klic.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "1", this.klic.Length, this.klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1395});
			} else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1395});
			}
		}

		/// <summary>
		/// Generated function</summary>
		public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// n32, n55 and poradi are optional, so null passes. An empty string still fails
			// MinLength 1, and for example a 33-character n32 fails MaxLength 32.
			if (this.n32 != null) {
				if (this.n32.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1396});
				if (this.n32.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1396});
			}
		}

		/// <summary>
		/// Generated function</summary>
		public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.n55 != null) {
				if (this.n55.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1397});
				if (this.n55.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1397});
			}
		}

		/// <summary>
		/// Generated function</summary>
		public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.poradi != null) {
				if (this.poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1398});
				if (this.poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1398});
			}
		}

		/// <summary>
		/// Generated function</summary>
		public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.plati_od != null) {
			}
		}

		/// <summary>
		/// Generated function</summary>
		public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.plati_do != null) {
			}
		}

		/// <summary>
		/// Blok, do kterého tento element (třída) patří</summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get { return this._block; }
			set { this._block = value; }
		}

		/// <summary>
		/// Generated function</summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				// Created on first read, so callers never get null. Later reads return the same
				// instance.
				return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}

		/// <summary>
		/// Generated function</summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}

		/// <summary>
		/// Generated function</summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// A null path becomes "", which matches no case, so the action is ignored. Unknown
			// paths are ignored silently as well.
			string action_path = action.Path ?? "";
			// Dispatch is by length first, then character by character. Only "klic" has length 4,
			// and the other five names share the default branch.
			switch (action_path.Length) {
				case 4:
					if (action_path[0] == 'k' && action_path[1] == 'l' && action_path[2] == 'i' && action_path[3] == 'c') {
						this.klic = action.Value._choice_0.StringValue;
					}
					break;
				default:
					// For example, "n55": the first character is 'n', the length is 3, and '5','5'
					// match, so n55 is assigned.
					if (action_path.Length >= 1 && action_path[0] == 'n') {
						if (action_path.Length == 3 && action_path[1] == '3' && action_path[2] == '2') {
							this.n32 = action.Value._choice_0.StringValue;
						} else if (action_path.Length == 3 && action_path[1] == '5' && action_path[2] == '5') {
							this.n55 = action.Value._choice_0.StringValue;
						}
					} else if (action_path.Length >= 1 && action_path[0] == 'p') {
						// For example, "plati_od" (length 8) fails the six-character "poradi"
						// test. It then matches the "plati_" prefix and finally 'o','d' at
						// positions 6 and 7.
						if (action_path.Length == 6 && action_path[1] == 'o' && action_path[2] == 'r' && action_path[3] == 'a' && action_path[4] == 'd' && action_path[5] == 'i') {
							this.poradi = action.Value._choice_0.StringValue;
						} else if (action_path.Length >= 6 && action_path[1] == 'l' && action_path[2] == 'a' && action_path[3] == 't' && action_path[4] == 'i' && action_path[5] == '_') {
							// Date fields take DateValue from the action's value. The string
							// fields above take StringValue.
							if (action_path.Length == 8 && action_path[6] == 'o' && action_path[7] == 'd') {
								this.plati_od = action.Value._choice_0.DateValue;
							} else if (action_path.Length == 8 && action_path[6] == 'd' && action_path[7] == 'o') {
								this.plati_do = action.Value._choice_0.DateValue;
							}
						}
					}
					break;
			}
		}

		/// <summary>
		/// Generated function</summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			// Untyped entry point for IVersioned. It casts and forwards, so a newVersion of
			// another type throws InvalidCastException.
			return this.GetActions(ctx, (Dasta4.lotplopVetaType)newVersion);
		}

		/// <summary>
		/// Generated function</summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.lotplopVetaType newVersion) {
			System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			Dasta4.lotplopVetaType this2 = this;
			// A null newVersion is treated as "this object was created". The result is a create
			// action followed by updates that take a blank instance to this one.
			if (newVersion == null) {
				// Built with false so InitDefaults does not run. Every field of the blank instance
				// is null, and each set field of this produces an update.
				this2 = new Dasta4.lotplopVetaType(false);
				newVersion = this;
				// The create action is added before the updates, so replaying the list creates the
				// object before filling it.
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(ret, this);
				ret.AddRange(this2.GetActions(ctx, newVersion));
				return ret;
			}
			// Updates follow field declaration order and are added only for fields that differ.
			// Two equal instances therefore produce an empty list.
			if (this2.klic != newVersion.klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "klic", this2.klic, newVersion.klic);
			if (this2.n32 != newVersion.n32) obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "n32", this2.n32, newVersion.n32);
			if (this2.n55 != newVersion.n55) obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "n55", this2.n55, newVersion.n55);
			if (this2.poradi != newVersion.poradi) obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "poradi", this2.poradi, newVersion.poradi);
			// The nullable dates are compared with the lifted != operator, so null against a date
			// counts as a change.
			if (this2.plati_od != newVersion.plati_od) obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "plati_od", this2.plati_od, newVersion.plati_od);
			if (this2.plati_do != newVersion.plati_do) obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "plati_do", this2.plati_do, newVersion.plati_do);
			return ret;
		}

		/// <summary>
		/// Generated field klic</summary>
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
		[obvaRel.Util.FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lotplopVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
		public string klic {
			get {
				return this._klic;
			}
			set {
				// The field is assigned and notification is raised only when the value actually
				// changes. Setting the same string again raises no event.
				if ((value != this._klic)) {
					this._klic = value;
					this.NotifyPropertyChanged("klic");
				}
			}
		}

		/// <summary>
		/// Generated field n32</summary>
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[obvaRel.Util.FieldAttribute(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lotplopVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="n32")]
		public string n32 {
			get {
				return this._n32;
			}
			set {
				if ((value != this._n32)) {
					this._n32 = value;
					this.NotifyPropertyChanged("n32");
				}
			}
		}

		/// <summary>
		/// Generated field n55</summary>
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[obvaRel.Util.FieldAttribute(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lotplopVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
		public string n55 {
			get {
				return this._n55;
			}
			set {
				if ((value != this._n55)) {
					this._n55 = value;
					this.NotifyPropertyChanged("n55");
				}
			}
		}

		/// <summary>
		/// Generated field poradi</summary>
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[obvaRel.Util.FieldAttribute(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lotplopVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
		public string poradi {
			get {
				return this._poradi;
			}
			set {
				if ((value != this._poradi)) {
					this._poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}

		/// <summary>
		/// Generated field plati_od</summary>
		[obvaRel.Util.FieldAttribute(Label = "plati_od", Optional = true, NodeUri = "lotplopVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od {
			get {
				return this._plati_od;
			}
			set {
				System.Nullable<obvaRel.Xsd.AtomicTypes.Date> nul1, nul2;
				// The same change-only rule applies to the nullable date. nul1 and nul2 just hold
				// the two compared values.
				if ((nul1 = value) != (nul2 = this._plati_od)) {
					this._plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
			}
		}

		/// <summary>
		/// Generated field plati_do</summary>
		[obvaRel.Util.FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "lotplopVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do {
			get {
				return this._plati_do;
			}
			set {
				System.Nullable<obvaRel.Xsd.AtomicTypes.Date> nul1, nul2;
				if ((nul1 = value) != (nul2 = this._plati_do)) {
					this._plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
			}
		}

		/// <summary>
		/// Rodič, ve kterém je tento uzel (třída) uložen. Konzultujte nápovědu pro typ obvaRel.Xsd.ITree</summary>
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "lotplopVetaType:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent {
			get { return this._parent; }
			set { this._parent = value; }
		}

		/// <summary>
		/// Generated Copy function
		/// </summary>
		public Dasta4.lotplopVetaType CopyTo(Dasta4.lotplopVetaType dest, MappingContext ctx) {
			// If dest is already in DestInstances, it was reached before and is returned as is.
			// This stops endless copying when objects refer back to each other.
			if (!ctx.DestInstances.Add(dest)) return dest; // Prevent cycle, can't use contains, original might be equal to another type
			// Only the six attributes are copied. Block, __Parent and the access-control objects
			// of dest are left unchanged.
			CopyToAtomic(dest);

			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// The new instance has InitDefaults applied, and the copied attributes then overwrite
			// it through the setters, which raise change notifications on the clone.
			return CopyTo(new lotplopVetaType(), new MappingContext());
		}

		/// <summary>
		/// Generated CopyAtomicTo function
		/// </summary>
		public Dasta4.lotplopVetaType CopyToAtomic(Dasta4.lotplopVetaType dest) {
			// Strings and dates are assigned by reference or value through the setters, so dest
			// notifies only for fields whose values differ.
			dest.klic = this.klic;
			dest.n32 = this.n32;
			dest.n55 = this.n55;
			dest.poradi = this.poradi;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			return dest;
		}
		/// <summary>
		/// Generated ToString. Liší se od původního v tom, že nikdy nepíše null
		/// </summary>
		public override string ToString() {
			// Null strings become "". The dates are appended to "", which yields "" for null.
			string[] strings = {
				this.klic ?? "",
				this.n32 ?? "",
				this.n55 ?? "",
				this.poradi ?? "",
				this.plati_od + "",
				this.plati_do + "",
			};
			// Empty entries are dropped before joining. For example, klic "A", poradi "12" and all
			// others null give "A, 12". An empty-string field is dropped the same way.
			return obvaRel.Util.LinqUtil.Join(strings.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// Generated function</summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			// Both parameters are optional, and a new mapping context and root node are created
			// when the caller passes none.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "lotplopVetaType" };
			// If this object was already mapped in the same context, its children are copied into
			// _n instead of rebuilding them. A shared or cyclic reference is therefore walked only
			// once.
			if (ctx.TryGetNode(this, out obvaRel.Xsd.Node ret)) {
				_n.AddChildrenFromTypeNode(ret);
				return _n;
			}
			// This object is registered before its children are added, so a later reference back
			// to it finds the node in TryGetNode.
			ctx.AddNode(this, _n);
			// klic is always added, with MinOccurs 1, even when null. Value then shows "" while
			// ValueObj stays null.
			_n.Add(new obvaRel.Xsd.Node { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
			// The optional fields are added only when set. A missing n32 therefore produces no
			// child node rather than an empty one.
			if (this.n32 != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "n32", Label = "n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
			if (this.n55 != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "n55", Label = "n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
			if (this.poradi != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
			if (this.plati_od != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label = "plati_od", Value = this.plati_od + "", ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if (this.plati_do != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label = "plati_do", Value = this.plati_do + "", ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
			// The node keeps a reference to this object, so consumers of the tree can reach the
			// model instance.
			_n.ValueObj = this;
			return _n;
		}
	}
}
