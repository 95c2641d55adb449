/*
 * A record with three optional string attributes (kod_vykonu, lokalizace, pocet), an optional
 * dat_du child element and an optional pozn text element, which it reads from and writes to XML.
 * Deserialize walks an XmlReaderEx through attributes and then children in a fixed order,
 * recording problems on the reader rather than stopping at the first one. Validate builds an
 * element path and checks each member, with only lokalizace restricted to a value list. Property
 * setters raise change notifications and set a back-link on the dat_du child. CopyTo, Clone and
 * ToNode each carry a context through nested objects so that shared or repeated instances are
 * handled once.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Dasta4.http___tempuri_org_ds032002 {
	[FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vykon_drg_skType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class _vykon_drg_skType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		
		protected dat_du _dat_du;
		protected string _pozn;
		protected string _kod_vykonu;
		protected string _lokalizace;
		protected string _pocet;
		
		/// <summary>
		/// Backing delegate for PropertyChanged, updated only through the compare-exchange loops in
		/// the event accessors.
		/// </summary>
		private PropertyChangedEventHandler _notifyPropertyChanged;
		
		#region Constructors
		public _vykon_drg_skType() {
			InitDefaults();
		} 
		
		/// <summary>
		/// Passing false skips InitDefaults, for callers that fill every member themselves.
		/// </summary>
		public _vykon_drg_skType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		} 
		
		public virtual void InitDefaults() {
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Each accessor combines or removes the handler and publishes it with
		/// Interlocked.CompareExchange. If another thread replaced the delegate in between, the
		/// exchange returns the newer value and the loop retries, so concurrent subscriptions are
		/// not lost.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler current = _notifyPropertyChanged;
				PropertyChangedEventHandler previous;
				do {
					previous = current;
					PropertyChangedEventHandler desired = (PropertyChangedEventHandler) Delegate.Combine(previous, value); 
					current = Interlocked.CompareExchange(ref _notifyPropertyChanged, desired, previous); 
				} while (current != previous); 
			}
			remove {
				PropertyChangedEventHandler current = _notifyPropertyChanged;
				PropertyChangedEventHandler previous;
				do {
					previous = current;
					PropertyChangedEventHandler desired = (PropertyChangedEventHandler) Delegate.Remove(previous, value); 
					current = Interlocked.CompareExchange(ref _notifyPropertyChanged, desired, previous); 
				} while (current != previous); 
			}
		}
		
		/// <summary>
		/// An exception thrown by a handler is traced and swallowed, so NotifyListener still runs.
		/// Handlers later in the invocation list are skipped after such a failure.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (_notifyPropertyChanged != null)
					_notifyPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} 
			catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		#region Serialization
		/// <summary>
		/// Attributes are written before any child element, because XmlWriter accepts attributes
		/// only before element content. Children are written as dat_du then pozn, the order
		/// Deserialize expects.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(this.kod_vykonu, @"kod_vykonu", @"");
			xw.WriteAttribute(this.lokalizace, @"lokalizace", @"");
			xw.WriteAttribute(this.pocet, @"pocet", @"");
			xw.WriteSerializableElement(this.dat_du, @"dat_du", @"http://tempuri.org/ds032002");
			xw.WriteElement(this.pozn, @"pozn", @"http://tempuri.org/ds032002");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement(@"_vykon_drg_skType", @"http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the start tag. It leaves the reader just past this element's end
		/// tag, or past the tag itself when the element is empty.
		/// </summary>
		public static _vykon_drg_skType Deserialize(XmlReaderEx xr) {
			// Check unexpected attributes
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace + ":" + local name, and unqualified attributes have an empty
				// namespace. An unqualified attribute "foo" therefore gives ":foo", which is not
				// in the set, so it is reported while parsing continues. Namespace declarations
				// and xsi attributes are not reported.
				HashSet<string> expAttrs = new HashSet<string>() { ":kod_vykonu",  ":lokalizace",  ":pocet"};
				do {
					if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !expAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1795 });
				} while (xr.MoveToNextAttribute());
			}
			
			_vykon_drg_skType o = new _vykon_drg_skType();
			
			if (xr.MoveToAttribute(@"kod_vykonu", @"")) {
				xr.Try(() => { 
					o.kod_vykonu = xr.ReadContentAsString(); 
				} , @"C:\hg\dasta4\ds032002.xsd", 1801);
			}
			
			if (xr.MoveToAttribute(@"lokalizace", @"")) {
				xr.Try(() => { 
					o.lokalizace = xr.ReadContentAsString(); 
				} , @"C:\hg\dasta4\ds032002.xsd", 1802);
			}
			
			if (xr.MoveToAttribute(@"pocet", @"")) {
				xr.Try(() => { 
					o.pocet = xr.ReadContentAsString(); 
				} , @"C:\hg\dasta4\ds032002.xsd", 1812);
			}
			
			// Returns from the attribute back to the element, so that IsEmptyElement and Read act
			// on the element itself.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement) {
				// The element's depth is kept so that an unexpected child can be skipped up to
				// this element's end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				
				// Children are matched strictly in schema order, dat_du first and then pozn. If
				// pozn appears before dat_du, dat_du is never read and the check below reports the
				// leftover node.
				if (http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) {
					o.dat_du = http___tempuri_org_ds032002.dat_du.Deserialize(xr);
				}
				
				if (xr.IsElement(@"pozn", @"http://tempuri.org/ds032002") && !xr.SkipNill()) {
					xr.Try(() => { 
						o.pozn = xr.ReadElementContentAsString(); 
					} , @"C:\hg\dasta4\ds032002.xsd", 2980);
				}
				
				// Any node left here, including repeated or unknown children, is reported. The
				// reader then advances until it returns to the starting depth, which is this
				// element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) { 
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1795 });
					while (xr.Read() && xr.Depth != depth) {;}
				} 
			} else
				xr.ObjectParsingStart(o);
			
			// Consumes the end tag or the empty element, so the caller continues at the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		/// <summary>
		/// Errors, including thrown ones and content left after the root, are collected on the
		/// reader. They are raised together by ThrowExceptionsIfAny, and the result is returned
		/// only when none were recorded.
		/// </summary>
		public static _vykon_drg_skType Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				_vykon_drg_skType res = null;
				
				try {
					// Read root
					res = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException(ex);
				}
				
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		public static _vykon_drg_skType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static _vykon_drg_skType DeserializeFromFile(string path) {
			using (var sr = File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}
		
		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
		/// synchronously.
		/// </summary>
		public async static Task<_vykon_drg_skType> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream()) {
				using (var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms);	
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// The NodeType test rejects end tags and other nodes that share the same name and
			// namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}vykon_drg_sk");
				path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vykon_drg_sk" + (index.HasValue ? "[" + (index + 1 ) + "]" : "");
			}
			
			this.ValidateDat_du(ctx, path);
			this.ValidatePozn(ctx, path);
			this.ValidateKod_vykonu(ctx, path);
			this.ValidateLokalizace(ctx, path);
			this.ValidatePocet(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateDat_du(ValidationContext ctx, string path = null) {
			if (this.dat_du != null) {
				// The child is validated under its own path segment with anonymous set to false,
				// so no counter is appended.
				this.dat_du.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_du", false, false, 0);
			}
		}
		
		public void ValidatePozn(ValidationContext ctx, string path = null) {
			
			if (_pozn != null) {
			}
		}
		
		public void ValidateKod_vykonu(ValidationContext ctx, string path = null) {
			
			if (_kod_vykonu != null) {
			}
		}
		
		public void ValidateLokalizace(ValidationContext ctx, string path = null) {
			
			if (_lokalizace != null) {
				// The comparison is exact and case-sensitive, so "z" or "X" adds an Enumeration
				// violation at path + "[@lokalizace]". A null value is not checked.
				if (!new [] { "Z","B","L","P"}.Contains(this.lokalizace ?? "")) ctx.AddViolation(new SchemaViolation(path + @"[@lokalizace]", @"Enumeration", @"new []{""Z"", ""B"", ""L"", ""P""}", this.lokalizace, this.lokalizace) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1802 });
			}
		}
		
		public void ValidatePocet(ValidationContext ctx, string path = null) {
			
			if (_pocet != null) {
			}
		}
		#endregion
		
		#region Properties
		[FieldAttribute(Label="dat_du", Optional=true, NodeUri="http://tempuri.org/ds032002:_vykon_drg_skType:dat_du", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public dat_du dat_du {
			get { return _dat_du; }
			// Notifies only when the reference changes. A non-null child gets this object as its
			// __Parent.
			set {
				if (value != _dat_du) {
					_dat_du = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_du");
				}
			}
		}
		[FieldAttribute(Label="pozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_vykon_drg_skType:pozn", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string pozn {
			get { return _pozn; }
			set {
				// String inequality compares by value, so assigning an equal string raises no
				// notification.
				if (value != _pozn) {
					_pozn = value;
					NotifyPropertyChanged("pozn");
				}
			}
		}
		[FieldAttribute(Label="kod_vykonu", Optional=true, NodeUri="http://tempuri.org/ds032002:_vykon_drg_skType:kod_vykonu", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string kod_vykonu {
			get { return _kod_vykonu; }
			set {
				if (value != _kod_vykonu) {
					_kod_vykonu = value;
					NotifyPropertyChanged("kod_vykonu");
				}
			}
		}
		[FieldAttribute(Label="lokalizace", Enumeration=new string[] { "Z","B","L","P"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_vykon_drg_skType:lokalizace", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string lokalizace {
			get { return _lokalizace; }
			set {
				if (value != _lokalizace) {
					_lokalizace = value;
					NotifyPropertyChanged("lokalizace");
				}
			}
		}
		[FieldAttribute(Label="pocet", Optional=true, NodeUri="http://tempuri.org/ds032002:_vykon_drg_skType:pocet", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string pocet {
			get { return _pocet; }
			set {
				if (value != _pocet) {
					_pocet = value;
					NotifyPropertyChanged("pocet");
				}
			}
		}
		/// <summary>
		/// Back-link set by the dat_du setter. It is excluded from XmlSerializer and from entity
		/// mapping.
		/// </summary>
		[XmlIgnore]
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vykon_drg_skType:__Parent")]
		[NotMapped] 
		public object __Parent { get; set; }
		#endregion
		
		#region Copying
		/// <summary>
		/// If dest is already in DestInstances, it is returned as is. This stops repeated copying
		/// when the same destination is reached again through shared or cyclic references. The
		/// dat_du destination is obtained from the context for the source child.
		/// </summary>
		public _vykon_drg_skType CopyTo(_vykon_drg_skType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) 
				return dest;
			
			CopyToAtomic(dest);
			if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx); else dest.dat_du = null;
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			// Each Clone uses a new MappingContext, so it produces a deep copy that shares no
			// state with earlier copies.
			return CopyTo(new _vykon_drg_skType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the four string members, without touching dat_du. The dest setters still
		/// raise notifications for changed values.
		/// </summary>
		public _vykon_drg_skType CopyToAtomic(_vykon_drg_skType dest) {
			dest.pozn = this.pozn;
			dest.kod_vykonu = this.kod_vykonu;
			dest.lokalizace = this.lokalizace;
			dest.pocet = this.pocet;
			return dest;
		}
		#endregion
		
		public override string ToString() {
			// Empty parts are dropped, and string.Concat turns a null dat_du into "". For example,
			// pozn "a" and lokalizace "B" with all else null give "a, B".
			return new string[] { string.Concat(this.dat_du), this.pozn ?? "", this.kod_vykonu ?? "", this.lokalizace ?? "", this.pocet ?? ""}.Where(o => o != "").Join(", ");
		}
		
		#region ITree implementation
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = @"_vykon_drg_skType" };
			
			obvaRel.Xsd.Node n2;
			// If this object was already mapped, its existing node's children are copied instead
			// of recursing, which ends cycles in the tree.
			if (ctx.TryGetNode(this, out n2)) {
				_n.AddChildrenFromTypeNode(n2);
				return _n; // type was already scaned, do not recurs
			} else
				ctx.AddNode(this, _n);
			
			// Only non-null members become child nodes: attributes first, then elements, in the
			// same order as Serialize.
			if (this.kod_vykonu != null) 
				_n.Add(new obvaRel.Xsd.Node() { Name = "kod_vykonu", Label = "kod_vykonu", Value = this.kod_vykonu ?? "", ValueObj = this.kod_vykonu, MinOccurs = 0, MaxOccurs = 1 });
			if (this.lokalizace != null) 
				_n.Add(new obvaRel.Xsd.Node() { Name = "lokalizace", Label = "lokalizace", Value = this.lokalizace ?? "", ValueObj = this.lokalizace, MinOccurs = 0, MaxOccurs = 1 });
			if (this.pocet != null) 
				_n.Add(new obvaRel.Xsd.Node() { Name = "pocet", Label = "pocet", Value = this.pocet ?? "", ValueObj = this.pocet, MinOccurs = 0, MaxOccurs = 1 });
			if (this.dat_du != null)
				_n.Add(((ITree)this.dat_du).ToNode(new obvaRel.Xsd.Node() { Name = "dat_du", Label = "dat_du", ValueObj = this.dat_du, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (this.pozn != null) 
				_n.Add(new obvaRel.Xsd.Node() { Name = "pozn", Label = "pozn", Value = this.pozn ?? "", ValueObj = this.pozn, MinOccurs = 0, MaxOccurs = 1 });
			
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
