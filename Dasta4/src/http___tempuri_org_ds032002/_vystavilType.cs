/*
 * An XML-bound record holding three optional strings: jmeno is read and written as a child
 * element, while kod and id_clk are unqualified attributes. The Stream, string and file overloads
 * wrap their input in an XmlReaderEx and call the reader-based Deserialize, which records problems
 * on the reader rather than stopping at the first one. Each property setter raises PropertyChanged
 * and the tree listener, but only when the value actually changes. The type can also be validated
 * against a path-building ValidationContext, copied through a MappingContext that tracks visited
 * destinations, and turned into a Node tree.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Diagnostics;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Threading.Tasks;
	using obvaRel.Xsd;
	using obvaRel.Util;
	
	[global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_vystavilType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _vystavilType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Backing delegate for PropertyChanged, replaced as a whole by the add and remove
		/// accessors rather than mutated.
		/// </summary>
		private PropertyChangedEventHandler __PropertyChanged;
		protected string _jmeno;
		protected string _kod;
		protected string _id_clk;
		#region Ctors
		public _vystavilType() {
			this.InitDefaults();
		}
		public _vystavilType(bool initDefaults) {
			if (initDefaults) {
				this.InitDefaults();
			}
		}
		public virtual void InitDefaults() {
		}
		#endregion
		#region Notify property changed
		public event PropertyChangedEventHandler PropertyChanged {
			// Compare-and-swap loop: builds the combined delegate from the value last seen and
			// stores it only if the field still holds that value, otherwise it retries with the
			// newer value, so concurrent subscribers are not lost and no lock is needed.
			add {
				PropertyChangedEventHandler originalValue;
				PropertyChangedEventHandler thisEvent = this.__PropertyChanged;
				do {
					originalValue = thisEvent;
					PropertyChangedEventHandler newValue = (PropertyChangedEventHandler) Delegate.Combine(originalValue, value);
					thisEvent = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newValue, originalValue);
				} while (thisEvent != originalValue);
			}
			remove {
				PropertyChangedEventHandler originalValue;
				PropertyChangedEventHandler thisEvent = this.__PropertyChanged;
				do {
					originalValue = thisEvent;
					PropertyChangedEventHandler newValue = (PropertyChangedEventHandler) Delegate.Remove(originalValue, value);
					thisEvent = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newValue, originalValue);
				} while (thisEvent != originalValue);
			}
		}
		protected void NotifyPropertyChanged(
				[System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			// A throwing subscriber is traced and swallowed so the property set still completes,
			// and the tree listener below is notified either way.
			try {
				if (this.__PropertyChanged != null)
					this.__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e) {
				Trace.WriteLine(e.ToString());
			}
			((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#region Serialize
		/// <summary>
		/// The caller must already have opened the start tag, as SerializeAsElement does, because
		/// attributes have to be written before any child element.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			// Write attributes
			XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
			XmlUtil.WriteAttribute(xw, this.id_clk, "id_clk", "");
			
			// Write elements
			XmlUtil.WriteElement(xw, this.jmeno, "jmeno", "http://tempuri.org/ds032002");
			
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_vystavilType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		#endregion
		#region Deserializer
		/// <summary>
		/// Expects the reader on this element's start tag. Attribute keys are built as namespace
		/// plus ":" plus local name, so an unqualified kod becomes ":kod". xmlns and xsi attributes
		/// are ignored, and any other attribute is recorded as an error while parsing continues.
		/// </summary>
		public static _vystavilType Deserialize(XmlReaderEx xr) {
			HashSet<string> expectedAttrs;
			if(xr.MoveToFirstAttribute()){
				expectedAttrs = new HashSet<string>() {
					":kod",
					":id_clk",
				};
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)
					)
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1815 });
				} while (xr.MoveToNextAttribute());
			}
			
			var o = new _vystavilType();
			if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1820);
			if (xr.MoveToAttribute("id_clk", "")) xr.Try(() => o.id_clk = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1821);
			
			// Returns from the attribute nodes to the element itself so that IsEmptyElement and
			// Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// If unexpected content follows, the skip loop below reads on until the reader is
				// back at this depth, which is this element's end tag. For example, with the
				// element at depth 3 and a stray child at depth 4, reading stops on the closing
				// tag at depth 3.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// jmeno is optional, and at most one is consumed, so after it the reader is
				// expected to sit on the end tag.
				if (xr.IsElement("jmeno", "http://tempuri.org/ds032002") && !xr.SkipNill())
					xr.Try(() => o.jmeno = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2969);
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1815 });
					while (xr.Read() && xr.Depth != depth);
				}
			} else {
				xr.ObjectParsingStart(o);
			}
			
			// Moves past the end tag, or past the empty element, so the caller resumes at the next
			// sibling.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Exceptions thrown while parsing are added to the reader's collected errors along with
		/// unread trailing content, and all of them are raised together by ThrowExceptionsIfAny
		/// before the result is returned.
		/// </summary>
		public static _vystavilType Deserialize(Stream sr, string path=null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				_vystavilType result = null;
				try {
					result = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		/// <summary>
		/// The string is encoded as UTF-8 before parsing.
		/// </summary>
		public static _vystavilType Deserialize(string s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static _vystavilType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		/// <summary>
		/// The whole file is buffered in memory asynchronously, and the parse itself then runs
		/// synchronously on that buffer.
		/// </summary>
		public static async Task<_vystavilType> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream())
				using (var fs = File.OpenRead(path))
					{
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms);
				}
		}
		/// <summary>
		/// Only inspects the current node and does not move the reader.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion
		#region Validator and child validators
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vystavil");
				path = ((path == null) ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vystavil" + ((index != null) ? $"[{index+1}]" : "");
			}
			
			ValidateJmeno(ctx, path);
			ValidateKod(ctx, path);
			ValidateId_clk(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		#region fields
		public void ValidateJmeno(ValidationContext ctx, string path=null) {
			if (this.jmeno != null) {
			}
		}
		public void ValidateKod(ValidationContext ctx, string path=null) {
			if (this.kod != null) {
			}
		}
		public void ValidateId_clk(ValidationContext ctx, string path=null) {
			if (this.id_clk != null) {
			}
		}
		#endregion
		#endregion
		#region Properties
		[global::obvaRel.Util.Field(Label="jmeno", Optional=true, NodeUri="http://tempuri.org/ds032002:_vystavilType:jmeno", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string jmeno {
			get {
				return this._jmeno;
			}
			// Strings compare by value here, so assigning an equal string raises no notification.
			set {
				if (value != this._jmeno) {
					this._jmeno = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		[global::obvaRel.Util.Field(Label="kod", Optional=true, NodeUri="http://tempuri.org/ds032002:_vystavilType:kod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string kod {
			get {
				return this._kod;
			}
			set {
				if (value != this._kod) {
					this._kod = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		[global::obvaRel.Util.Field(Label="id_clk", Optional=true, NodeUri="http://tempuri.org/ds032002:_vystavilType:id_clk", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string id_clk {
			get {
				return this._id_clk;
			}
			set {
				if (value != this._id_clk) {
					this._id_clk = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		/// <summary>
		/// Kept out of XML serialization and database mapping, and CopyToAtomic does not copy it.
		/// </summary>
		[NotMapped]
		[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vystavilType:__Parent")]
		[XmlIgnore]
		public object __Parent { get; set; }
		#endregion
		#region CopyTo
		public _vystavilType CopyTo(_vystavilType dest, MappingContext ctx) {
			// Registering dest first means a destination already in the set is returned as is,
			// without copying again.
			if (!ctx.DestInstances.Add(dest)) /* kvuli rekurzivnimu prohledavani a kruhovym odkazum*/ return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		#endregion
		/// <summary>
		/// A fresh MappingContext is used, so the clone shares the string values and leaves
		/// __Parent unset.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new _vystavilType(), new MappingContext());
		}
		public _vystavilType CopyToAtomic(_vystavilType dest) {
			dest.jmeno = this.jmeno;
			dest.kod = this.kod;
			dest.id_clk = this.id_clk;
			return dest;
		}
		/// <summary>
		/// Non-empty values are joined in the order jmeno, kod, id_clk; for example "A", null and
		/// "7" give "A, 7".
		/// </summary>
		public override string ToString() {
			return new[] {
				this.jmeno ?? "",
				this.kod ?? "",
				this.id_clk ?? "",
			}.Where(o => o != "").Join(", ");
		}

		#region Tree
		/// <summary>
		/// ctx maps objects to nodes. An object already mapped only has its existing node's
		/// children copied into _n, and the object is registered before its children are added.
		/// Child nodes appear only for non-null values, with the attributes ahead of jmeno.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new global::obvaRel.Xsd.Node {Name = "_vystavilType"};
			global::obvaRel.Xsd.Node node;
			if (ctx.TryGetNode(this, out node)) {
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			// Child nodes
			ctx.AddNode(this, _n);
			if (this.kod != null) _n.Add(new global::obvaRel.Xsd.Node{Name="kod", Label="kod", Value=this.kod ?? "", ValueObj=this.kod, MinOccurs=0, MaxOccurs=1});
			if (this.id_clk != null) _n.Add(new global::obvaRel.Xsd.Node{Name="id_clk", Label="id_clk", Value=this.id_clk ?? "", ValueObj=this.id_clk, MinOccurs=0, MaxOccurs=1});
			if (this.jmeno != null) _n.Add(new global::obvaRel.Xsd.Node{Name="jmeno", Label="jmeno", Value=this.jmeno ?? "", ValueObj=this.jmeno, MinOccurs=0, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
