/*
 * Holds nine attribute values: klic16, klic and klicsyst are required strings, kod, n32, n55 and
 * poradi are optional strings, and plati_od and plati_do are optional dates. Values arrive from
 * XML through Deserialize, or one at a time through ProcessDocumentAction, and every property
 * setter that sees a change raises PropertyChanged and also informs TreeExtensions listeners.
 * Serialize writes the same attributes back, and Validate records missing values and length
 * breaches in a ValidationContext instead of throwing. ToNode builds a generic Node tree, and
 * GetActions compares two instances into update actions labelled with the same attribute names
 * that ProcessDocumentAction matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComponentModel = System.ComponentModel;
using Runtime = System.Runtime;
using Serialization = System.Runtime.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Path=System.IO.Path;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Nclp {
	/// <summary>
	/// <xsd:complexType ezdeserialize="obvaRel.Xsd.ezTypeInfo" name="ncmpspmVetaType">
	/// </summary>
	[DataContract(Name="ncmpspmVetaType", Namespace="")]
	[Field(NodeUri="ncmpspmVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public class ncmpspmVetaType : INativeSerializable, IValidatable, IVersioned<ncmpspmVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
		/// <summary>
		/// Backing delegate for PropertyChanged. It is changed only through the compare-and-swap
		/// loops below and read directly by NotifyPropertyChanged.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		
		public event PropertyChangedEventHandler PropertyChanged {
			// Lock-free subscribe. The loop builds a combined delegate from the last value seen
			// and swaps it in only if the field still holds that value. If another thread changed
			// the field in between, CompareExchange returns the newer value and the loop retries
			// with it, so no concurrent subscription is lost.
			add {
				PropertyChangedEventHandler _current;
				PropertyChangedEventHandler _expected;
				PropertyChangedEventHandler _newLocal;
				_current = this._propertyChanged;
				do {
					_expected = _current;
					_newLocal = ((PropertyChangedEventHandler)(Delegate.Combine(_expected, value)));
					_current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, _newLocal, _expected);
				}
				while ((object.ReferenceEquals(_current, _expected) == false));
			}
			// Same retry loop as add, but using Delegate.Remove. Removing a handler that was never
			// added leaves the list unchanged.
			remove {
				PropertyChangedEventHandler _current;
				PropertyChangedEventHandler _expected;
				PropertyChangedEventHandler _newLocal;
				_current = this._propertyChanged;
				do {
					_expected = _current;
					_newLocal = ((PropertyChangedEventHandler)(Delegate.Remove(_expected, value)));
					_current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, _newLocal, _expected);
				}
				while ((object.ReferenceEquals(_current, _expected) == false));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged and then always calls TreeExtensions.NotifyListener, even when
		/// there are no subscribers. A handler that throws stops the rest of the invocation list,
		/// but the exception is only traced, so the tree listener is still informed.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
			try {
				// The field is read twice, once for the null check and once for the call. If the
				// last handler is removed between the two reads, the resulting exception lands in
				// the catch below.
				if ((this._propertyChanged != null)) {
					this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Reference to the enclosing block. Plain get and set with no change notification.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
		
		/// <summary>
		/// Parent BlockType object
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get {
				return this._block;
			}
			set {
				this._block = value;
			}
		}
		
		/// <summary>
		/// Created lazily on first read, so the getter never returns null and callers never need to
		/// assign it.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		/// <summary>
		/// Access control of this current row
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				if ((this._AccessControl == null)) {
					this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				}
				return this._AccessControl;
			}
		}
		
		/// <summary>
		/// Lazily created in the same way as AccessControl, holding the access control of the
		/// earlier version.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		/// <summary>
		/// Access control of the previous version of this row
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				if ((this._AccessControlPrev == null)) {
					this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				}
				return this._AccessControlPrev;
			}
		}
		
		/// <summary>
		/// Runs InitDefaults, which is virtual, so a derived override runs before the derived
		/// constructor body.
		/// </summary>
		public ncmpspmVetaType() {
			this.InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults. GetActions uses this to get a blank baseline instance.
		/// </summary>
		public ncmpspmVetaType(bool initDefaults) {
			if (initDefaults) {
				this.InitDefaults();
			}
		}
		
		/// <summary>
		/// Initialization of default values
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		/// <summary>
		/// Applies one path/value pair by matching the path character by character and assigning
		/// through the property setter, so notifications fire. A null path acts as an empty one,
		/// and any path that matches no attribute, such as "klic1" or "", changes nothing.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// Example: path "klicsyst" passes 'k', then "lic" at positions 1 to 3, then is not
			// length 4 or 6, and at length 8 matches "syst", so it assigns klicsyst.
			string path = (action.Path ?? "");
			if (((path.Length >= 1) 
						&& (path[0] == 'k'))) {
				if (((path.Length >= 4) 
							&& (((path[1] == 'l') 
							&& (path[2] == 'i')) 
							&& (path[3] == 'c')))) {
					if ((path.Length == 4)) {
						// Exactly "klic". The longer names that share this prefix are told apart
						// by length below.
						this.klic = action.Value._choice_0.StringValue;
					}
					else {
						if (((path.Length == 6) 
									&& ((path[4] == '1') 
									&& (path[5] == '6')))) {
							this.klic16 = action.Value._choice_0.StringValue;
						}
						else {
							if (((path.Length == 8) 
										&& (((path[4] == 's') 
										&& (path[5] == 'y')) 
										&& ((path[6] == 's') 
										&& (path[7] == 't'))))) {
								this.klicsyst = action.Value._choice_0.StringValue;
							}
						}
					}
				}
				else {
					if (((path.Length == 3) 
								&& ((path[1] == 'o') 
								&& (path[2] == 'd')))) {
						this.kod = action.Value._choice_0.StringValue;
					}
				}
			}
			else {
				if (((path.Length >= 1) 
							&& (path[0] == 'n'))) {
					if (((path.Length == 3) 
								&& ((path[1] == '3') 
								&& (path[2] == '2')))) {
						this.n32 = action.Value._choice_0.StringValue;
					}
					else {
						if (((path.Length == 3) 
									&& ((path[1] == '5') 
									&& (path[2] == '5')))) {
							this.n55 = action.Value._choice_0.StringValue;
						}
					}
				}
				else {
					if (((path.Length >= 1) 
								&& (path[0] == 'p'))) {
						if (((path.Length == 6) 
									&& (((((path[1] == 'o') 
									&& (path[2] == 'r')) 
									&& (path[3] == 'a')) 
									&& (path[4] == 'd')) 
									&& (path[5] == 'i')))) {
							this.poradi = action.Value._choice_0.StringValue;
						}
						else {
							// Both date paths share the prefix "plati_" and differ only in their
							// last two characters. They read DateValue instead of StringValue.
							if (((path.Length >= 6) 
										&& (((((path[1] == 'l') 
										&& (path[2] == 'a')) 
										&& (path[3] == 't')) 
										&& (path[4] == 'i')) 
										&& (path[5] == '_')))) {
								if (((path.Length == 8) 
											&& ((path[6] == 'o') 
											&& (path[7] == 'd')))) {
									this.plati_od = action.Value._choice_0.DateValue;
								}
								else {
									if (((path.Length == 8) 
												&& ((path[6] == 'd') 
												&& (path[7] == 'o')))) {
										this.plati_do = action.Value._choice_0.DateValue;
									}
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Writes only attributes, in declaration order, onto whatever element the writer currently
		/// has open. Callers must start the element first, or use SerializeAsElement.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.klic16, "klic16", "");
			XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			XmlUtil.WriteAttribute(xw, this.klicsyst, "klicsyst", "");
			XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
			XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
			XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
			XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			// Dates are converted to text with XmlConvertAtomic before writing, while strings are
			// passed through unchanged.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}
		
		/// <summary>
		/// Wraps Serialize in an element named ncmpspmVetaType with an empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ncmpspmVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be positioned on the element start. It reads the known attributes,
		/// skips any child content, and leaves the reader on the node after the element.
		/// </summary>
		public static ncmpspmVetaType Deserialize(XmlReaderEx xr) {
			int xrElementDepth;
			// The parameterless constructor runs InitDefaults first, so defaults stay in place for
			// any attribute that is absent.
			ncmpspmVetaType retval1 = new ncmpspmVetaType();
			if (xr.MoveToAttribute("klic16", "")) {
				// Each attribute read is wrapped in xr.Try together with location arguments. The
				// same number is later used as XsdLineNr for that field's violations in the
				// Validate methods.
				xr.Try(() => {
					retval1.klic16 = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1048);
			}
			if (xr.MoveToAttribute("klic", "")) {
				xr.Try(() => {
					retval1.klic = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1049);
			}
			if (xr.MoveToAttribute("klicsyst", "")) {
				xr.Try(() => {
					retval1.klicsyst = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1050);
			}
			if (xr.MoveToAttribute("kod", "")) {
				xr.Try(() => {
					retval1.kod = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1051);
			}
			if (xr.MoveToAttribute("n32", "")) {
				xr.Try(() => {
					retval1.n32 = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1052);
			}
			if (xr.MoveToAttribute("n55", "")) {
				xr.Try(() => {
					retval1.n55 = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1053);
			}
			if (xr.MoveToAttribute("poradi", "")) {
				xr.Try(() => {
					retval1.poradi = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1054);
			}
			if (xr.MoveToAttribute("plati_od", "")) {
				xr.Try(() => {
					// The text is parsed with Date.Parse inside the same Try wrapper as the string
					// reads.
					retval1.plati_od = Date.Parse(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1055);
			}
			if (xr.MoveToAttribute("plati_do", "")) {
				xr.Try(() => {
					retval1.plati_do = Date.Parse(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1056);
			}
			// Returns from the last attribute to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if ((xr.IsEmptyElement == false)) {
				// Remembers the element's own depth so that the skip loop below can stop on its
				// matching end tag.
				xrElementDepth = xr.Depth;
				xr.ObjectParsingStart(retval1);
				// Moves to the first child node. If that is already the end tag, the element has
				// no content and the loop is skipped.
				xr.Read();
				if ((xr.NodeType != XmlNodeType.EndElement)) {
					// Discards all child content. Example: for an element at depth 2 containing
					// one child at depth 3, the loop reads the child, stops on the end tag at
					// depth 2, and leaves it for the Read below.
					while ((xr.Read() 
								&& (xr.Depth != xrElementDepth))) {
					}
				}
			}
			else {
				xr.ObjectParsingStart(retval1);
			}
			// Steps past either the end tag or the empty element, so the next sibling is ready for
			// the caller.
			xr.Read();
			xr.ObjectParsingEnd(retval1);
			return retval1;
		}
		
		/// <summary>
		/// True only when the reader sits on a start element whose local name and namespace match
		/// exactly.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return ((xr.NamespaceURI == ns) 
						&& ((xr.LocalName == localName) 
						&& (xr.NodeType == XmlNodeType.Element)));
		}
		
		/// <summary>
		/// Validates all nine attributes in declaration order, adding violations to ctx. The before
		/// and after hooks run only when calledFromDerived is false, so a derived type that calls
		/// this base method passes true to avoid running them twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if ((calledFromDerived == false)) {
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			this.ValidateKlic16(ctx, path);
			this.ValidateKlic(ctx, path);
			this.ValidateKlicsyst(ctx, path);
			this.ValidateKod(ctx, path);
			this.ValidateN32(ctx, path);
			this.ValidateN55(ctx, path);
			this.ValidatePoradi(ctx, path);
			this.ValidatePlati_od(ctx, path);
			this.ValidatePlati_do(ctx, path);
			if ((calledFromDerived == false)) {
				ctx.Validate(this, path, anonymous);
			}
		}
		
		/// <summary>
		/// A null value gives one Required violation. Otherwise the length must lie in 1 to 16, and
		/// a value breaks at most one bound.
		/// </summary>
		public void ValidateKlic16(ValidationContext ctx, string path = null) {
			if ((this.klic16 == null)) {
				{
					// The attribute selector is appended to the incoming path. For example, path
					// "/r" gives "/r[@klic16]", and a null path gives just "[@klic16]", because
					// concatenating null yields an empty string.
					ctx.AddViolation(new SchemaViolation("" + (path + ("[@klic16]")), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1048});
				}
			}
			else {
				// Catches an empty string, which is present and so passes the Required check but
				// has length 0.
				if ((this.klic16.Length < 1)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@klic16]")), "MinLength", "1", this.klic16.Length, this.klic16) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1048});
					}
				}
				if ((this.klic16.Length > 16)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@klic16]")), "MaxLength", "16", this.klic16.Length, this.klic16) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1048});
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as ValidateKlic16, with an upper bound of 8. For example, a nine-character
		/// klic gives one MaxLength violation that carries the value and its length.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null) {
			if ((this.klic == null)) {
				{
					ctx.AddViolation(new SchemaViolation("" + (path + ("[@klic]")), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1049});
				}
			}
			else {
				if ((this.klic.Length < 1)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@klic]")), "MinLength", "1", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1049});
					}
				}
				if ((this.klic.Length > 8)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@klic]")), "MaxLength", "8", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1049});
					}
				}
			}
		}
		
		/// <summary>
		/// Required, with length 1 to 8, like klic.
		/// </summary>
		public void ValidateKlicsyst(ValidationContext ctx, string path = null) {
			if ((this.klicsyst == null)) {
				{
					ctx.AddViolation(new SchemaViolation("" + (path + ("[@klicsyst]")), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1050});
				}
			}
			else {
				if ((this.klicsyst.Length < 1)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@klicsyst]")), "MinLength", "1", this.klicsyst.Length, this.klicsyst) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1050});
					}
				}
				if ((this.klicsyst.Length > 8)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@klicsyst]")), "MaxLength", "8", this.klicsyst.Length, this.klicsyst) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1050});
					}
				}
			}
		}
		
		/// <summary>
		/// kod is optional, so null adds nothing. A present value must still have a length of 1 to
		/// 8, so "" is reported as MinLength.
		/// </summary>
		public void ValidateKod(ValidationContext ctx, string path = null) {
			if ((this.kod == null)) {
				
			}
			else {
				if ((this.kod.Length < 1)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@kod]")), "MinLength", "1", this.kod.Length, this.kod) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1051});
					}
				}
				if ((this.kod.Length > 8)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@kod]")), "MaxLength", "8", this.kod.Length, this.kod) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1051});
					}
				}
			}
		}
		
		/// <summary>
		/// Optional, with length 1 to 32 when present.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null) {
			if ((this.n32 == null)) {
				
			}
			else {
				if ((this.n32.Length < 1)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@n32]")), "MinLength", "1", this.n32.Length, this.n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1052});
					}
				}
				if ((this.n32.Length > 32)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@n32]")), "MaxLength", "32", this.n32.Length, this.n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1052});
					}
				}
			}
		}
		
		/// <summary>
		/// Optional, with length 1 to 55 when present.
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path = null) {
			if ((this.n55 == null)) {
				
			}
			else {
				if ((this.n55.Length < 1)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@n55]")), "MinLength", "1", this.n55.Length, this.n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1053});
					}
				}
				if ((this.n55.Length > 55)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@n55]")), "MaxLength", "55", this.n55.Length, this.n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1053});
					}
				}
			}
		}
		
		/// <summary>
		/// Optional, with length 1 to 6 when present.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			if ((this.poradi == null)) {
				
			}
			else {
				if ((this.poradi.Length < 1)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@poradi]")), "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1054});
					}
				}
				if ((this.poradi.Length > 6)) {
					{
						ctx.AddViolation(new SchemaViolation("" + (path + ("[@poradi]")), "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=1054});
					}
				}
			}
		}
		
		/// <summary>
		/// Neither a set nor an unset plati_od adds any violation here.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null) {
			if (this.plati_od.HasValue) {
				
			}
		}
		
		/// <summary>
		/// Like plati_od, this adds no violation in either case.
		/// </summary>
		public void ValidatePlati_do(ValidationContext ctx, string path = null) {
			if (this.plati_do.HasValue) {
				
			}
		}
		
		/// <summary>
		/// Backing field, protected so that derived types can set it without raising notifications.
		/// </summary>
		protected string _klic16;
		
		/// <summary>
		/// Maximum Length = 16
		/// </summary>
		[DataMember(Name="klic16")]
		[MaxLength(16)]
		[XmlAttribute(AttributeName="klic16")]
		[Field(MinLength=1, MaxLength=16, Required=true, Optional=false, Label="klic16", 
			NodeUri="ncmpspmVetaType:klic16", 
			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string klic16 {
			get {
				return this._klic16;
			}
			// Assigns and notifies only when the value actually changes. String != compares
			// contents, so setting an equal string raises nothing.
			set {
				if ((value != this._klic16)) {
					this._klic16 = value;
					this.NotifyPropertyChanged("klic16");
				}
			}
		}
		
		protected string _klic;
		
		/// <summary>
		/// Podřazený klíč
		/// Maximum Length = 8
		/// </summary>
		[DataMember(Name="klic")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName="klic")]
		[Field(MinLength=1, MaxLength=8, Required=true, Optional=false, Label="klic", 
			NodeUri="ncmpspmVetaType:klic", 
			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string klic {
			get {
				return this._klic;
			}
			set {
				if ((value != this._klic)) {
					this._klic = value;
					this.NotifyPropertyChanged("klic");
				}
			}
		}
		
		protected string _klicsyst;
		
		/// <summary>
		/// Do křížového číselníku
		/// Maximum Length = 8
		/// </summary>
		[DataMember(Name="klicsyst")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName="klicsyst")]
		[Field(MinLength=1, MaxLength=8, Required=true, Optional=false, Label="klicsyst", 
			NodeUri="ncmpspmVetaType:klicsyst", 
			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string klicsyst {
			get {
				return this._klicsyst;
			}
			// Besides its own name, this also announces klicsyst_RefResolver, because that
			// property is computed from klicsyst on each read.
			set {
				if ((value != this._klicsyst)) {
					this._klicsyst = value;
					this.NotifyPropertyChanged("klicsyst");
					this.NotifyPropertyChanged("klicsyst_RefResolver");
				}
			}
		}
		
		protected string _kod;
		
		/// <summary>
		/// Systémový kód
		/// Maximum Length = 8
		/// </summary>
		[DataMember(Name="kod")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName="kod")]
		[Field(MinLength=1, MaxLength=8, Optional=true, Label="kod", 
			NodeUri="ncmpspmVetaType:kod", 
			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string kod {
			get {
				return this._kod;
			}
			set {
				if ((value != this._kod)) {
					this._kod = value;
					this.NotifyPropertyChanged("kod");
				}
			}
		}
		
		protected string _n32;
		
		/// <summary>
		/// Maximum Length = 32
		/// </summary>
		[DataMember(Name="n32")]
		[MaxLength(32)]
		[XmlAttribute(AttributeName="n32")]
		[Field(MinLength=1, MaxLength=32, Optional=true, Label="n32", 
			NodeUri="ncmpspmVetaType:n32", 
			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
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
		
		protected string _n55;
		
		/// <summary>
		/// Maximum Length = 55
		/// </summary>
		[DataMember(Name="n55")]
		[MaxLength(55)]
		[XmlAttribute(AttributeName="n55")]
		[Field(MinLength=1, MaxLength=55, Optional=true, Label="n55", 
			NodeUri="ncmpspmVetaType:n55", 
			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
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
		
		protected string _poradi;
		
		/// <summary>
		/// Maximum Length = 6
		/// </summary>
		[DataMember(Name="poradi")]
		[MaxLength(6)]
		[XmlAttribute(AttributeName="poradi")]
		[Field(MinLength=1, MaxLength=6, Optional=true, Label="poradi", 
			NodeUri="ncmpspmVetaType:poradi", 
			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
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
		/// Backing field for the optional start date. Null means the attribute is absent and is
		/// omitted from ToNode.
		/// </summary>
		protected Nullable<Date> _plati_od;
		
		[DataMember(Name="plati_od")]
		[Field(Optional=true, Label="plati_od", 
			NodeUri="ncmpspmVetaType:plati_od", 
			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public Nullable<Date> plati_od {
			get {
				return this._plati_od;
			}
			// The lifted != also treats a change between null and a value as a change.
			set {
				if ((value != this._plati_od)) {
					this._plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
			}
		}
		
		protected Nullable<Date> _plati_do;
		
		[DataMember(Name="plati_do")]
		[Field(Optional=true, Label="plati_do", 
			NodeUri="ncmpspmVetaType:plati_do", 
			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public Nullable<Date> plati_do {
			get {
				return this._plati_do;
			}
			set {
				if ((value != this._plati_do)) {
					this._plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
			}
		}
		
		/// <summary>
		/// Vazba na číselník NCLPSYST.VETA.KLIC
		/// </summary>
		[DataMember(Name="klicsyst_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[XmlElement(ElementName="klicsyst_RefResolver")]
		[Field(Required=true, Optional=false, NodeUri="ncmpspmVetaType:klicsyst_RefResolver")]
		public nclpsystVetaType klicsyst_RefResolver {
			// Returns null at once when klicsyst is null. Otherwise it looks the value up on every
			// read in the shared NCLPSYST.VETA list, passing a selector that trims each entry's
			// klic. Nothing is cached, so a changed list is seen on the next read.
			get {
				if ((this.klicsyst == null)) {
					return null;
				}
				return LinqUtil.GetValue(DataProvider.CiselnikNclp.NCLPSYST.VETA, this.klicsyst, (x) => StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
		/// Celá množina hodnot s vazbou na číselník NCLPSYST.VETA.KLIC
		/// </summary>
		[DataMember(Name="klicsyst_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[XmlElement(ElementName="klicsyst_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="ncmpspmVetaType:klicsyst_ValueSet")]
		public BindingList<nclpsystVetaType> klicsyst_ValueSet {
			// Returns the same shared list the resolver searches, rather than a copy made for this
			// instance.
			get {
				return DataProvider.CiselnikNclp.NCLPSYST.VETA;
			}
		}
		
		/// <summary>
		/// Untyped back-reference to the owner, set from outside. Nothing in this type reads it.
		/// </summary>
		private object _parent;
		
		/// <summary>
		/// Parent object (BlockType, DataRowType, some element...)
		/// </summary>
		[DataMember(Name="__Parent")]
		[NotMapped()]
		[XmlIgnore()]
		[XmlElement(ElementName="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="ncmpspmVetaType:__Parent")]
		public object __Parent {
			get {
				return this._parent;
			}
			set {
				this._parent = value;
			}
		}
		
		/// <summary>
		/// Joins the non-empty values with ", " in declaration order. For example, klic16 "A", klic
		/// "B" and all others null gives "A, B". A null date's ToString is "", so it is dropped,
		/// and an empty string value is dropped as well.
		/// </summary>
		public override string ToString() {
			string[] fieldValues = new string[] {
					(this.klic16 ?? ""),
					(this.klic ?? ""),
					(this.klicsyst ?? ""),
					(this.kod ?? ""),
					(this.n32 ?? ""),
					(this.n55 ?? ""),
					(this.poradi ?? ""),
					this.plati_od.ToString(),
					this.plati_do.ToString()};
			return LinqUtil.Join(fieldValues.Where((o) => (o != "")), ", ");
		}
		
		/// <summary>
		/// Builds a Node with one child per attribute. ctx remembers nodes already built for an
		/// object, so the same instance reached twice is mapped only once.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if ((ctx == null)) {
				ctx = new MappingContextBase();
			}
			if ((_n == null)) {
				_n = new Node();
				_n.Name = "ncmpspmVetaType";
			}
			Node _n_exist;
			// If this instance was mapped before, its existing children are copied into _n and
			// nothing is rebuilt.
			if (ctx.TryGetNode(this, out _n_exist)) {
				_n.AddChildrenFromTypeNode(_n_exist);
				return _n;
			}
			// Registers the node before adding children, so any later lookup for this instance
			// during the same mapping finds it.
			ctx.AddNode(this, _n);
			// The three required attributes are always added, with MinOccurs 1 and Value "" when
			// null, so that they show as missing entries.
			_n.Add(new Node() {
						Name = "klic16", 
						Label = "klic16", 
						Value = (this.klic16 ?? ""), 
						ValueObj = this.klic16, 
						MinOccurs = 1, 
						MaxOccurs = 1});
			_n.Add(new Node() {
						Name = "klic", 
						Label = "klic", 
						Value = (this.klic ?? ""), 
						ValueObj = this.klic, 
						MinOccurs = 1, 
						MaxOccurs = 1});
			_n.Add(new Node() {
						Name = "klicsyst", 
						Label = "klicsyst", 
						Value = (this.klicsyst ?? ""), 
						ValueObj = this.klicsyst, 
						MinOccurs = 1, 
						MaxOccurs = 1});
			// Optional attributes get a child only when set, with MinOccurs 0. The null check
			// makes the ?? fallback inside unreachable.
			if ((this.kod != null)) {
				_n.Add(new Node() {
							Name = "kod", 
							Label = "kod", 
							Value = (this.kod ?? ""), 
							ValueObj = this.kod, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			if ((this.n32 != null)) {
				_n.Add(new Node() {
							Name = "n32", 
							Label = "n32", 
							Value = (this.n32 ?? ""), 
							ValueObj = this.n32, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			if ((this.n55 != null)) {
				_n.Add(new Node() {
							Name = "n55", 
							Label = "n55", 
							Value = (this.n55 ?? ""), 
							ValueObj = this.n55, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			if ((this.poradi != null)) {
				_n.Add(new Node() {
							Name = "poradi", 
							Label = "poradi", 
							Value = (this.poradi ?? ""), 
							ValueObj = this.poradi, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			// Dates are added only when they have a value, and their text comes from Date's
			// ToString.
			if (this.plati_od.HasValue) {
				_n.Add(new Node() {
							Name = "plati_od", 
							Label = "plati_od", 
							Value = this.plati_od.ToString(), 
							ValueObj = this.plati_od, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			if (this.plati_do.HasValue) {
				_n.Add(new Node() {
							Name = "plati_do", 
							Label = "plati_do", 
							Value = this.plati_do.ToString(), 
							ValueObj = this.plati_do, 
							MinOccurs = 0, 
							MaxOccurs = 1});
			}
			// Links the node back to this instance so that consumers can reach the object from the
			// tree.
			_n.ValueObj = this;
			return _n;
		}
		
		/// <summary>
		/// Entry point for the untyped interface. The cast throws InvalidCastException for an
		/// object of another type, while null passes through and selects the creation path below.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return this.GetActions(ctx, ((ncmpspmVetaType)(newVersion)));
		}
		
		/// <summary>
		/// Compares this old version with newVersion and returns one update per differing
		/// attribute, in declaration order. No actions are returned when every attribute is equal.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ncmpspmVetaType newVersion) {
			List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			ncmpspmVetaType _this = this;
			// A null newVersion means this instance is new. A create action is added, then this is
			// compared against a blank instance built without defaults. For example, if only klic
			// = "X" is set, the result is the create action followed by one update for klic from
			// null to "X".
			if ((newVersion == null)) {
				_this = new ncmpspmVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				// The recursive call passes a non-null newVersion, so it takes the comparison path
				// and never comes back here.
				actions.AddRange(_this.GetActions(ctx, newVersion));
				return actions;
			}
			// Each update records the attribute name with its old and new values. These are the
			// same names ProcessDocumentAction matches.
			if ((_this.klic16 != newVersion.klic16)) {
				UtilIVersioned.AddUpdate(actions, "klic16", _this.klic16, newVersion.klic16);
			}
			if ((_this.klic != newVersion.klic)) {
				UtilIVersioned.AddUpdate(actions, "klic", _this.klic, newVersion.klic);
			}
			if ((_this.klicsyst != newVersion.klicsyst)) {
				UtilIVersioned.AddUpdate(actions, "klicsyst", _this.klicsyst, newVersion.klicsyst);
			}
			if ((_this.kod != newVersion.kod)) {
				UtilIVersioned.AddUpdate(actions, "kod", _this.kod, newVersion.kod);
			}
			if ((_this.n32 != newVersion.n32)) {
				UtilIVersioned.AddUpdate(actions, "n32", _this.n32, newVersion.n32);
			}
			if ((_this.n55 != newVersion.n55)) {
				UtilIVersioned.AddUpdate(actions, "n55", _this.n55, newVersion.n55);
			}
			if ((_this.poradi != newVersion.poradi)) {
				UtilIVersioned.AddUpdate(actions, "poradi", _this.poradi, newVersion.poradi);
			}
			// Dates are compared with the lifted !=, so a change from null to a date, or the
			// reverse, also produces an update.
			if ((_this.plati_od != newVersion.plati_od)) {
				UtilIVersioned.AddUpdate(actions, "plati_od", _this.plati_od, newVersion.plati_od);
			}
			if ((_this.plati_do != newVersion.plati_do)) {
				UtilIVersioned.AddUpdate(actions, "plati_do", _this.plati_do, newVersion.plati_do);
			}
			return actions;
		}
	}
}
