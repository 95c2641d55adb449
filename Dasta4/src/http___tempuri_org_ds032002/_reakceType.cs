/*
 * Maps an XML element to and from an object. The element has a required "typ" attribute, a
 * required dat_or child, and optional vys_or and autor children. Deserialize reads the attribute,
 * then the children in a fixed order, and records problems on the reader through AddException and
 * Try. The stream overload throws them together at the end. Setters raise change events and set
 * __Parent on child objects, so parent links exist only when assignment goes through the
 * properties. Validate, both CopyTo methods and ToNode each walk the same four members and recurse
 * into dat_or and autor.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.IO;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;

	using obvaRel.Util;
	using obvaRel.Xsd;
	/**
	 * Type 'reakceType'
	 * Defined at: file:///C:/hg/dasta4/ds032002.xsd (1028)
	 */
	[Field(NodeUri = "http://tempuri.org/ds032002:_reakceType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _reakceType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Holds the combined handler list; add and remove swap it by compare-and-exchange so
		/// concurrent subscriptions are not lost.
		/// </summary>
		PropertyChangedEventHandler _c=null;
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler nv=_c, ov;
				// If another thread changed _c after it was read, CompareExchange returns that
				// newer value, which differs from ov, so the loop retries with it.
				do {
					ov = nv;
					var nu = (PropertyChangedEventHandler)Delegate.Combine(ov, value);
					nv = Interlocked.CompareExchange(ref _c, nu, ov);
				} while(nv != ov);
			}
			remove {
				PropertyChangedEventHandler nv=_c, ov;
				do {
					ov = nv;
					var nu = (PropertyChangedEventHandler)Delegate.Remove(ov, value);
					nv = Interlocked.CompareExchange(ref _c, nu, ov);
				} while(nv != ov);
			}
		}
		/// <summary>
		/// Handler exceptions are traced and swallowed, so a failing subscriber does not stop the
		/// NotifyListener call that follows.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try { if (_c != null) _c(this, new PropertyChangedEventArgs(propertyName)); }
			catch(Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		[XmlIgnore, NotMapped, Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_reakceType:__Parent")]
		public object __Parent { get; set; }
		
		protected dat_or _dat_or;
		[Field(Label = "dat_or", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_reakceType:dat_or", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public dat_or dat_or {
			get { return _dat_or; }
			// Assigning the instance already held does nothing and raises no event.
			set { if(value != _dat_or) { _dat_or = value; if(value != null) value.__Parent = this; NotifyPropertyChanged(); } }
		}
		
		protected string _vys_or;
		[Field(Label = "vys_or", Optional = true, NodeUri = "http://tempuri.org/ds032002:_reakceType:vys_or", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string vys_or {
			get { return _vys_or; }
			// Strings compare by content here, so assigning an equal string raises no event.
			set { if(value != _vys_or) { _vys_or = value; NotifyPropertyChanged(); } }
		}
		
		protected autor _autor;
		[Field(Label = "autor", Optional = true, NodeUri = "http://tempuri.org/ds032002:_reakceType:autor", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public autor autor {
			get { return _autor; }
			set { if(value != _autor) { _autor = value; if(value != null) value.__Parent = this; NotifyPropertyChanged(); } }
		}
		
		protected string _typ;
		/// <summary>
		/// ValidateTyp checks the same four values, case-sensitively.
		/// </summary>
		[Field(Label = "typ", Enumeration = new string[] { "F", "H", "N", "J" }, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_reakceType:typ", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string typ {
			get { return _typ; }
			set { if(value != _typ) { _typ = value; NotifyPropertyChanged(); } }
		}
		
		
		/// <summary>
		/// The parameterless constructor creates an empty dat_or so the required child is present;
		/// passing false leaves it null.
		/// </summary>
		public _reakceType() { InitDefaults(); }
		public _reakceType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {
			dat_or = new dat_or();
		}
		/// <summary>
		/// The attribute is written first because XmlWriter accepts attributes only while the start
		/// tag is open. This method writes no start tag itself; SerializeAsElement supplies it.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(typ, "typ", "");
			xw.WriteSerializableElement(dat_or, "dat_or", "http://tempuri.org/ds032002");
			xw.WriteElement(vys_or, "vys_or", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(autor, "autor", "http://tempuri.org/ds032002");
		}
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_reakceType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static _reakceType Deserialize(XmlReaderEx xr) {
			// The keys in the passed set are namespace plus ":" plus local name, so the
			// unqualified typ becomes ":typ". Namespace declarations and xsi attributes are
			// ignored, and any other attribute is reported as unexpected.
			if(xr.MoveToFirstAttribute()) { var passed = new HashSet<string>() { ":typ"}; do if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !passed.Contains(xr.NamespaceURI+":"+xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath= @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=1028}); while(xr.MoveToNextAttribute()); }
			var o = new _reakceType();
			if(xr.MoveToAttribute("typ", "")) xr.Try(()=> o.typ=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1035);
			// Returns from the attribute to the element so that IsEmptyElement and Read act on the
			// element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				var d = xr.Depth; xr.ObjectParsingStart(o);
				xr.Read();
				// Each check looks only at the current node, so children must come in schema
				// order. An out-of-order child is left unread and caught by the end-element check
				// below.
				if(dat_or.CanDeserialize(xr, "dat_or", "http://tempuri.org/ds032002")) o.dat_or = Dasta4.http___tempuri_org_ds032002.dat_or.Deserialize(xr);
				if(xr.IsElement("vys_or", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(()=> o.vys_or=xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3002);
				if(Dasta4.http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) o.autor = Dasta4.http___tempuri_org_ds032002.autor.Deserialize(xr);
				// Leftover content is reported, then skipped by reading until the depth returns to
				// d, which is the element's own end tag.
				if(xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr){XsdPath= @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=1028}); while(xr.Read() && xr.Depth != d) { /* Intentionally empty loop */ }; }
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag or empty element, so the caller's reader sits on the next
			// node.
			xr.Read(); xr.ObjectParsingEnd(o);
			return o;
		}
		public static _reakceType Deserialize(Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				_reakceType o = null;
				try {
					o = _reakceType.Deserialize(xr);
					// After the root element the stream must be exhausted. Trailing content and
					// any thrown exception are recorded, then raised together by
					// ThrowExceptionsIfAny.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static _reakceType Deserialize(string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); }
		public static _reakceType DeserializeFromFile(string path) {
			using (var file = File.OpenRead(path))
				return Deserialize(file);
		}
		public static async Task<_reakceType> DeserializeFromFileAsync(string path) {
			// The file is copied into memory asynchronously, but parsing itself runs
			// synchronously.
			using(var ms = new MemoryStream()) using(var file = File.OpenRead(path)) { 
				await file.CopyToAsync(ms); ms.Position=0; return Deserialize(ms);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index=0) {
			// When calledFromDerived is true, both context hooks are skipped, so a derived type
			// can fire them once itself.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			if(anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}reakce");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}reakce"+(index != null ? "["+(index+1)+"]" : "");
			}
			ValidateDat_or(ctx, path);
			ValidateVys_or(ctx, path);
			ValidateAutor(ctx, path);
			ValidateTyp(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateDat_or(ValidationContext ctx, string path=null) { if(dat_or != null) dat_or.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_or", false, false, 0); else ctx.AddViolation(new SchemaViolation(path+"/Q{http://tempuri.org/ds032002}dat_or", "Required", null){XsdPath= @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=347}); }
		/// <summary>
		/// vys_or carries no constraints, so its check is empty.
		/// </summary>
		public void ValidateVys_or(ValidationContext ctx, string path=null) { if(vys_or != null) {} }
		public void ValidateAutor(ValidationContext ctx, string path=null) { if(autor != null) autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}autor", false, false, 0); }
		/// <summary>
		/// A null typ is a Required violation. Otherwise the value must be one of the four strings
		/// exactly, so "f" fails.
		/// </summary>
		public void ValidateTyp(ValidationContext ctx, string path=null) { if(typ != null) { string[] a; if(!(a=new[] {"F","H","N","J"}).Contains(typ)) ctx.AddViolation(new SchemaViolation(path+"[@typ]", "Enumeration", "new []{\"F\", \"H\", \"N\", \"J\"}", typ, typ){XsdPath= @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=1035}); } else ctx.AddViolation(new SchemaViolation(path+"[@typ]", "Required", null){XsdPath= @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=1035}); }
		public _reakceType CopyTo(_reakceType dest, MappingContext ctx) {
			// Returns at once if dest was already visited under this context, which stops cycles
			// and repeated copying.
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// Each child is copied deeply into the instance the context supplies for it; a null
			// source child clears the destination's.
			if(this.dat_or != null) dest.dat_or=this.dat_or.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_or>(this.dat_or), ctx); else dest.dat_or = null;
			if(this.autor != null) dest.autor=this.autor.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.autor>(this.autor), ctx); else dest.autor = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() { return CopyTo(new _reakceType(), new MappingContext()); }
		/// <summary>
		/// Copies only the string members; child objects are left untouched.
		/// </summary>
		public _reakceType CopyToAtomic(_reakceType dest) {
			dest.vys_or = vys_or;
			dest.typ = typ;
			return dest; 
		}
		
		/// <summary>
		/// The casts throw if a child is of another type. The exception is added to ctx, and dest
		/// is returned with whatever was assigned before the failure. Null source children leave
		/// dest's children unchanged.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType dest, MappingContext ctx) {
 try {
if(this.dat_or != null) {
												dest.dat_or = ((Dasta4.http___tempuri_org_ds032002._dat_orType)this.dat_or).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
											}
									dest.vys_or = vys_or;
if(this.autor != null) {
												dest.autor = ((Dasta4.http___tempuri_org_ds032002._autorType)this.autor).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx);
											}
									dest.typ = typ;
} catch(Exception _ex_) { ctx.AddException(_ex_); }
 return dest; }
		/// <summary>
		/// Empty texts are dropped before joining. If only vys_or "x" and typ "F" produce text, the
		/// result is "x, F".
		/// </summary>
		public override string ToString() { return new[] { this.dat_or+"", vys_or??"", this.autor+"", typ??"", }.Where(o=>o != "").Join(", ");  }
	
		/// Returns this object as an XSD node tree.
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new Node(){ Name = "_reakceType" };
			Node _cachedNode;
			// An object already converted under ctx reuses its cached node's children. Registering
			// before recursing keeps shared or cyclic references finite.
			if(ctx.TryGetNode(this, out _cachedNode)) { _n.AddChildrenFromTypeNode(_cachedNode); return _n; }
			ctx.AddNode(this, _n);
			// typ is always added, with Value "" when null; optional members are added only when
			// non-null.
			_n.Add(new Node(){ Name = "typ", Label = "typ", Value=typ+"", ValueObj = typ, MinOccurs = 1, MaxOccurs = 1 });
			if(dat_or != null) _n.Add(((ITree)dat_or).ToNode(new Node(){ Name = "dat_or", Label = "dat_or", ValueObj = this.dat_or, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if(vys_or != null) _n.Add(new Node(){ Name = "vys_or", Label = "vys_or", Value=vys_or+"", ValueObj = vys_or, MinOccurs = 0, MaxOccurs = 1 });
			if(autor != null) _n.Add(((ITree)autor).ToNode(new Node(){ Name = "autor", Label = "autor", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n; }
	}
	
}
