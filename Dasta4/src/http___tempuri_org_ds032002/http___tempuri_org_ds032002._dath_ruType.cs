/*
 * Holds a text value with an optional format attribute, and moves it between XML, schema
 * validation, copies and a generic node tree. The reader-based Deserialize does the parsing, and
 * the stream, string and file overloads all funnel into it. Those overloads then pass the reader's
 * collected problems to ThrowExceptionsIfAny. The format and Value setters raise change
 * notifications only when the stored string actually differs. Copying into dath_xxType parses
 * Value as a date, while copying into another _dath_ruType copies both strings unchanged.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
	using System;
	using System.Linq;
	using System.Xml;
	using System.Diagnostics;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	
	
	
	[Field(NodeUri = "http://tempuri.org/ds032002:_dath_ruType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _dath_ruType : System.ComponentModel.INotifyPropertyChanged, obvaRel.Util.INativeSerializable, System.ICloneable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree {
		
		/// <summary>
		/// Backing delegate for PropertyChanged, updated lock-free by the event accessors.
		/// </summary>
		private PropertyChangedEventHandler __PropertyChanged;
		
		protected string _format;
		
		protected string _Value;
		
		private object _parent;
		
		public _dath_ruType() {
			this.InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults, leaving both strings null.
		/// </summary>
		public _dath_ruType(bool initDefaults) {
			if (initDefaults) {
				this.InitDefaults();
			}
		}
		
		/// <summary>
		/// Empty here; overrides run during construction, so they see a partly built derived
		/// object.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler handler2;
				PropertyChangedEventHandler handler = this.__PropertyChanged;
				// Compare-and-swap loop: build the combined delegate from a snapshot and store it
				// only if the field still holds that snapshot, otherwise retry, so concurrent
				// subscribers are not lost.
				do {
					handler2 = handler;
					PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
					handler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, handler3, handler2);
				}
				while ((handler != handler2));
			}
			remove {
				PropertyChangedEventHandler handler2;
				PropertyChangedEventHandler handler = this.__PropertyChanged;
				do {
					handler2 = handler;
					PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
					handler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, handler3, handler2);
				}
				while ((handler != handler2));
			}
		}
		
		/// <summary>
		/// Subscriber exceptions are traced and swallowed so NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
			try {
				if ((this.__PropertyChanged != null)) {
					this.__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (System.Exception exc) {
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		public virtual string SerializeToString() {
			return this.Value;
		}
		
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			// The attribute goes out before the text, because XmlWriter needs attributes written
			// before element content.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.format, "format", "");
			obvaRel.Util.XmlUtil.WriteValue(xw, this.Value);
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_dath_ruType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// If o is supplied, its Value is overwritten in place; xr and src are not used.
		/// </summary>
		public static _dath_ruType DeserializeFromString(string val, _dath_ruType o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
			if ((o == null)) {
				o = new _dath_ruType();
			}
			o.Value = val;
			return o;
		}
		
		public static _dath_ruType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			_dath_ruType o = new _dath_ruType();
			// Each attribute is keyed as namespace + ":" + local name, so the unqualified format
			// attribute becomes ":format". Namespace declarations and xsi attributes are
			// tolerated, and anything else is recorded without stopping the parse.
			if (xr.MoveToFirstAttribute()) {
				var allowedAttributeNames = new HashSet<string>() {
						":format"};
				do {
					if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
								&& ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
								&& !allowedAttributeNames.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
							XsdPath = @"C:\hg\dasta4\ds032002.xsd",
							XsdLineNr = 573});
					}
				}
				while (xr.MoveToNextAttribute());
			}
			if (xr.MoveToAttribute("format","")) {
				xr.Try(() => {
					o.format = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds032002.xsd", 577);
			}
			// Attribute navigation left the reader on an attribute, so it must return to the
			// element before IsEmptyElement is meaningful.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Saved so that, after unexpected content, the loop below can skip forward to this
				// element's end tag.
				int depth1 = xr.Depth;
				xr.ObjectParsingStart(o);
				// Start reading element: Value -> Value
				xr.Read();
				// Read moves onto the content, and ReadContentAsString gathers text up to the next
				// non-text node. With well-formed input that node is the end tag, so any other
				// node means a nested element was found.
				o.Value = xr.ReadContentAsString();
				if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
						XsdPath = @"C:\hg\dasta4\ds032002.xsd",
						XsdLineNr = 573});
					while ((xr.Read() && (xr.Depth != depth1))) {
					}
				}
			}
			else {
				// This is an element '_dath_ruType' containing string.
				xr.ObjectParsingStart(o);
			}
			// Moving forward to next element. If current element is at the last place, a jump to EOF is made (end of document)
			xr.Read();
			// The preceding Read steps past the end tag, or past the empty element, so the
			// caller's reader sits on whatever follows.
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static _dath_ruType Deserialize(System.IO.Stream sr, string path = null) {
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				_dath_ruType o = null;
				try {
					o = _dath_ruType.Deserialize(xr);
					// Anything left after the root element means the input was not fully consumed.
					if (!xr.EOF) {
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
					}
				}
				catch (System.Exception exc) {
					// Thrown errors join the reader's list so every problem is reported together
					// at the next step.
					xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static _dath_ruType Deserialize(string s) {
			// The string is parsed as UTF-8 bytes.
			return _dath_ruType.Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)), null);
		}
		
		public static _dath_ruType DeserializeFromFile(string path) {
			using (var f = System.IO.File.OpenRead(path)) {
				return Deserialize(f);
			}
		}
		
		public async static System.Threading.Tasks.Task<_dath_ruType> DeserializeFromFileAsync(string path) {
			// The whole file is read into memory asynchronously, then parsed synchronously from
			// that copy.
			using (var ms = new System.IO.MemoryStream()) {
				using (var f = System.IO.File.OpenRead(path)) {
					await f.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
		}
		
		/// <summary>
		/// True only when the reader is on an element start whose namespace and local name both
		/// match.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return ((xr.NamespaceURI == ns) 
						&& ((xr.LocalName == localName) 
						&& (xr.NodeType == System.Xml.XmlNodeType.Element)));
		}
		
		/// <summary>
		/// calledFromDerived skips the before/after hooks, so a derived type can call this without
		/// running them twice.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) {
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dath_ru");
				path = (((path == null) 
							? "" 
							: (path + "/")) 
							+ ("Q{http://tempuri.org/ds032002}dath_ru" + (((index != null) 
							? ("[" + ((index + 1) + "]")) 
							: ""))));
			}
			this.ValidateFormat(ctx, path);
			this.Validate_Value(ctx, path);
			if (!calledFromDerived) {
				ctx.Validate(this, path, anonymous);
			}
		}
		
		public void ValidateFormat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Format is optional, so null passes; any other value but "D" (for instance "d") adds
			// an Enumeration violation at path + "[@format]".
			if ((this.format != null)) {
				string[] firstOfAll = new [] {
						"D"};
				if (!(firstOfAll.Contains((this.format ?? "")))) {
					ctx.AddViolation(new SchemaViolation((path + "[@format]"), "Enumeration", "new []{\"D\"}", this.format, this.format) {
						XsdPath = @"C:\hg\dasta4\ds032002.xsd",
						XsdLineNr = 577});
				}
			}
		}
		
		public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Only null fails; an empty string counts as present.
			if ((this.Value != null)) {
			}
			else {
				ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) {
					XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					XsdLineNr = 573});
			}
		}
		
		[Field(NodeUri="http://tempuri.org/ds032002:_dath_ruType:format", XsdFile = @"C:\hg\dasta4\ds032002.xsd", Label="format", Optional=true, Enumeration=new string[] {"D"})]
		public string format {
			get {
				return this._format;
			}
			set {
				// Strings compare by content, so assigning an equal string raises no event.
				if ((value != this._format)) {
					this._format = value;
					this.NotifyPropertyChanged("format");
				}
			}
		}
		
		[Field(NodeUri="http://tempuri.org/ds032002:_dath_ruType:Value", XsdFile = null, Optional=false, Required=true)]
		public string Value {
			get {
				return this._Value;
			}
			set {
				if ((value != this._Value)) {
					this._Value = value;
					this.NotifyPropertyChanged("Value");
				}
			}
		}
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		[Field(NodeUri="http://tempuri.org/ds032002:_dath_ruType:__Parent", XsdFile = null, Optional=false, Required=true)]
		public object __Parent {
			get {
				return this._parent;
			}
			set {
				this._parent = value;
			}
		}
		
		/// <summary>
		/// Format is copied as is and Value goes through ParseDate. If parsing throws, the
		/// exception is recorded in ctx and dest keeps the new format but its old Value.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType dest, MappingContext ctx) {
			try {
				dest.format = this.format;
				if ((this.Value != null)) {
					dest.Value = obvaRel.Xsd.TypeParser.ParseDate(this.Value);
				}
			}
			catch (System.Exception exc) {
				ctx.AddException(exc);
			}
			return dest;
		}
		
		public _dath_ruType CopyTo(_dath_ruType dest, MappingContext ctx) {
			// If dest was already copied into within this context, it is returned untouched.
			if (!ctx.DestInstances.Add(dest)) {
				return dest;
			}
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			// A fresh context means the guard in CopyTo never short-circuits here.
			return this.CopyTo(new _dath_ruType(), new MappingContext());
		}
		
		public _dath_ruType CopyToAtomic(_dath_ruType dest) {
			dest.format = this.format;
			dest.Value = this.Value;
			return dest;
		}
		
		/// <summary>
		/// Empty parts are dropped: format "D" with Value "abc" gives "D, abc", and a null format
		/// gives "abc".
		/// </summary>
		public override string ToString() {
			return new[] {
					(this.format ?? ""), 
					(this.Value ?? "")}.Where(o => (o != "")).Join(", ");
		}
		
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if ((ctx == null)) {
				ctx = new obvaRel.Util.MappingContextBase();
			}
			if ((_n == null)) {
				_n = new obvaRel.Xsd.Node() {
						Name = "_dath_ruType"};
			}
			obvaRel.Xsd.Node existingNode;
			// If this object is already mapped, its existing children are reused instead of
			// rebuilt, which also stops repeat visits of the same object.
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			// Format appears only when set (MinOccurs 0), while Value is always added, with ""
			// standing for null.
			if ((this.format != null)) {
				_n.Add(new obvaRel.Xsd.Node() {
						Name = "format", 
						Label = "format", 
						Value = (this.format ?? ""), 
						ValueObj = this.format, 
						MinOccurs = 0, 
						MaxOccurs = 1});
			}
			_n.Add(new obvaRel.Xsd.Node() {
						Name = "Value", 
						Label = "Value", 
						Value = (this.Value ?? ""), 
						ValueObj = this.Value, 
						MinOccurs = 1, 
						MaxOccurs = 1});
			_n.ValueObj = this;
			return _n;
		}
	}
}
