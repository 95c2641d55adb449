/*
 * Represents an XML element whose text content is a string and which carries a required "poradi"
 * attribute. The type reads, writes, validates and copies that element, and maps it to a display
 * node tree. Deserialize checks the attributes, then reads "poradi" and the text content. Parse
 * problems are collected on the reader, and the stream overload raises them all at the end.
 * Property setters notify subscribers and the tree listener only when a value actually changes.
 */
using System;
using System.ComponentModel;

namespace Dasta4.http___tempuri_org_ds032002 {
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.ComponentModel.DataAnnotations.Schema;
	
	[Field(NodeUri="http://tempuri.org/ds032002:_diagType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _diagType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Backing delegate for PropertyChanged; the event accessors replace it atomically and
		/// NotifyPropertyChanged invokes it directly.
		/// </summary>
		private PropertyChangedEventHandler PropertyChangedEvent;
		protected string _poradi;
		protected string _Value;
		private object __Parentobj = null;
		public _diagType() {
			InitDefaults();
		}

		public _diagType(bool initDefaults) {
			if(initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler PropertyChanged_local0;
				PropertyChangedEventHandler PropertyChanged_local2 = PropertyChangedEvent;
				// Lock-free update: combine into a new delegate and swap it in only if no other
				// thread replaced the field since it was read, otherwise retry with the newer
				// value.
				do {
					PropertyChanged_local0 = PropertyChanged_local2;
					PropertyChangedEventHandler PropertyChanged_local1 = (PropertyChangedEventHandler) Delegate.Combine(PropertyChanged_local0, value);
					PropertyChanged_local2 = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, PropertyChanged_local1, PropertyChanged_local0);
				}
				while((PropertyChanged_local2 != (object) PropertyChanged_local0));
			}
			remove {
				PropertyChangedEventHandler PropertyChanged_local3;
				PropertyChangedEventHandler PropertyChanged_local5 = PropertyChangedEvent;
				do {
					PropertyChanged_local3 = PropertyChanged_local5;
					PropertyChangedEventHandler PropertyChanged_local4 = (PropertyChangedEventHandler) Delegate.Remove(PropertyChanged_local3, value);
					PropertyChanged_local5 = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, PropertyChanged_local4, PropertyChanged_local3);
				}
				while((PropertyChanged_local5 != (object) PropertyChanged_local3));
			}
		}

		/// <summary>
		/// Subscriber exceptions are caught and traced so a failing handler cannot block the
		/// TreeExtensions listener call, which runs even when there are no subscribers.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if(PropertyChangedEvent != null)
					PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		public virtual string SerializeToString() {
			return Value;
		}

		public virtual void Serialize(XmlWriter xw) {
			// The attribute must be written before the text value, since XmlWriter rejects
			// attributes after content.
			XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
			XmlUtil.WriteValue(xw, Value);
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_diagType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static _diagType DeserializeFromString(string val, _diagType o = null, IExceptionTracker xr = null, object src = null) {
			if(o == null)
				o = new _diagType();
			o.Value = val;
			return o;
		}

		public static _diagType Deserialize(XmlReaderEx xr) {
			_diagType o;
			if(xr.MoveToFirstAttribute()) {
				// Allowed attributes are keyed as "namespace:localName"; "poradi" has no
				// namespace, so its key is ":poradi". Namespace declarations and xsi attributes
				// are skipped.
				var ns_o0_0 = new HashSet<string> {":poradi"};
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ns_o0_0.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1319});
				}
				while(xr.MoveToNextAttribute());
			}
			o = new _diagType();
			if(xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1323);
			// Returns from the attribute to the element itself, so IsEmptyElement and Depth
			// describe the element.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// Depth is kept so that, after an unexpected child node, the loop below can skip
				// ahead to the matching end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Concatenates text up to the first non-text node; for <diag poradi="1">abc</diag>
				// this yields "abc" and leaves the reader on the end tag.
				o.Value = xr.ReadContentAsString();
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1319});
					while(xr.Read() && xr.Depth != depth)
						;

				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller's reader sits on the next
			// node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static _diagType Deserialize(System.IO.Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				_diagType o = null;
				try {
					o = _diagType.Deserialize(xr);
					// Anything left after the root element is reported instead of being silently
					// ignored.
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex) {
					// Exceptions are recorded with the parse errors, so ThrowExceptionsIfAny
					// raises them together; without errors the parsed object is returned.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static _diagType Deserialize(string s) {
			return _diagType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _diagType DeserializeFromFile(string path) {
			using(var file = System.IO.File.OpenRead(path))
				return _diagType.Deserialize(file);
		}

		public async static System.Threading.Tasks.Task<_diagType> DeserializeFromFileAsync(string path) {
			using(var ms = new System.IO.MemoryStream()) {
				using(var file = System.IO.File.OpenRead(path)) {
					// The file is buffered in memory asynchronously, then parsed synchronously
					// from the buffer.
					await file.CopyToAsync(ms);
					ms.Position = 0;
					return _diagType.Deserialize(ms);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}diag");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}diag" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			{
				ValidatePoradi(ctx, path);
				Validate_Value(ctx, path);
			}
			// Derived types pass calledFromDerived so the before/after context hooks run only once
			// per object.
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			// Only null counts as missing; an empty string passes.
			if(this.poradi != null) {
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1323});
		}

		public void Validate_Value(ValidationContext ctx, string path = null) {
			if(this.Value != null) {
			}
			else
				ctx.AddViolation(new SchemaViolation(path, "Required") {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1319});
		}

		[Field(Label="poradi", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_diagType:poradi", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string poradi {
			get {
				return _poradi;
			}
			set {
				// String != compares contents, so assigning an equal string raises no
				// notification.
				if(value != _poradi) {
					_poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}

		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_diagType:Value")]
		public string Value {
			get {
				return _Value;
			}
			set {
				if(value != _Value) {
					_Value = value;
					this.NotifyPropertyChanged("Value");
				}
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_diagType:__Parent")]
		public object __Parent {
			get {
				return __Parentobj;
			}
			set {
				__Parentobj = value;
			}
		}

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType._diagType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType._diagType dest, MappingContext ctx) {
			try {
				// "poradi" is converted to a BigInteger for the destination type. If parsing
				// throws, the error goes to ctx and Value is not copied, because that assignment
				// comes after the parse.
				if(poradi != null)
					dest.poradi = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(poradi));
				dest.Value = Value;
			}
			catch(Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public _diagType CopyTo(_diagType dest, MappingContext ctx) {
			// A destination already present in DestInstances is returned untouched, which stops
			// repeated or cyclic copies.
			if(!ctx.DestInstances.Add(dest))
				return dest;
			{
				CopyToAtomic(dest);
				ctx.AfterCopy(this, dest);
			}
			return dest;
		}

		public object Clone() {
			// A fresh context means the clone never shares copy bookkeeping with other copies.
			return CopyTo(new _diagType(), new MappingContext());
		}

		public _diagType CopyToAtomic(_diagType dest) {
			dest.poradi = poradi;
			dest.Value = Value;
			return dest;
		}

		public override string ToString() {
			// Null and empty parts are dropped: poradi "2" with a null Value gives "2".
			string[] ss = {poradi ?? "", Value ?? ""};
			return LinqUtil.Join(ss.Where(o => o != ""), ", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new Node {Name = "_diagType"};
			Node _n0 = null;
			// An object already mapped in this context reuses that node's children rather than
			// being rebuilt, so shared references do not expand twice.
			if(ctx.TryGetNode(this, out _n0)) {
				_n.AddChildrenFromTypeNode(_n0);
				return _n;
			}
			ctx.AddNode(this, _n);
			// MinOccurs and MaxOccurs of 1 mirror the required checks in ValidatePoradi and
			// Validate_Value.
			_n.Add(new Node {Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node {Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1});
			_n.ValueObj = this;
			return _n;
		}
	}

}
