/*
 * Two XML-bound types of the ds032002 namespace read themselves from XML, write themselves back,
 * validate against a context, deep-copy and map into node trees. _ivvType has no content, so it
 * accepts only an empty element. _ilbType holds up to three optional children, lp, lph and ehk,
 * and handles them in that fixed order in every operation. Parsing goes through an XmlReaderEx
 * that collects problems instead of throwing at once; the stream overloads throw them together at
 * the end. Setting a child property points that child's __Parent back at the owner and raises
 * PropertyChanged.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
	using global::System;
	using global::obvaRel.Util;
	using global::obvaRel.Xsd;
	using global::System.Xml;
	using global::System.Xml.Serialization;
	using global::System.Diagnostics;
	using global::System.Threading.Tasks;
	using global::System.IO;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Text;
	using global::System.Text.RegularExpressions;
	using global::System.Reflection;
	using global::System.ComponentModel;
	using global::System.ComponentModel.DataAnnotations;
	using global::System.ComponentModel.DataAnnotations.Schema;
	using global::System.Runtime.CompilerServices;
	
	/// <summary>
	/// An element type with neither attributes nor child content, so each member does only the
	/// shared work: event wiring, reading an empty element, building validation paths, copying with
	/// instance tracking and node mapping.
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_ivvType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _ivvType: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
	
		/// <summary>
		/// Backing delegate for PropertyChanged, swapped lock-free by the event accessors rather
		/// than under a lock.
		/// </summary>
		private global::System.ComponentModel.PropertyChangedEventHandler __propertyChanged;
	
		public _ivvType() {
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults, so no virtual call runs during construction.
		/// </summary>
		public _ivvType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Empty here; both constructors call it unless told not to, so an override can set
		/// starting values.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			add {
				var prev = System.Threading.Volatile.Read(ref __propertyChanged);
				PropertyChangedEventHandler comparand, curr;
				// CompareExchange returns the value it found, so a mismatch with comparand means
				// another thread changed the delegate in between; the loop then retries on that
				// newer value until the combined delegate is stored.
				do {
					comparand = prev;
					curr = (PropertyChangedEventHandler) Delegate.Combine(comparand, value);
					prev = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, curr, comparand);
				} while (prev != comparand);
			}
			remove {
				var prev = System.Threading.Volatile.Read(ref __propertyChanged);
				PropertyChangedEventHandler comparand, curr;
				do {
					comparand = prev;
					// Delegate.Remove drops the last matching entry and returns the list unchanged
					// when value is not subscribed, so removing an absent handler is harmless.
					curr = (PropertyChangedEventHandler) Delegate.Remove(comparand, value);
					prev = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, curr, comparand);
				} while (prev != comparand);
			}
		}
		
		/// <summary>
		/// A throwing subscriber is caught and traced, so the NotifyListener call below still runs
		/// after every handler, whether or not one failed.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (__propertyChanged != null)
					__propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (System.Exception exc) {
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes nothing, because the type has no attributes or child elements.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_ivvType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
	
		/// <summary>
		/// Expects the reader on the element's start tag and leaves it on the node after the
		/// element's end.
		/// </summary>
		public static _ivvType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			{
				// An attribute outside the xmlns and schema-instance namespaces is recorded rather
				// than thrown, so parsing carries on and all problems are reported together.
				if (xr.MoveToFirstAttribute()) {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
						// Unknown attributes
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdLineNr=2715, XsdPath="C:\\hg\\dasta4\\ds032002.xsd"});
				}
		
		
				var res = new _ivvType();
			// Returns from the attribute to the element itself, which IsEmptyElement and Depth
			// need.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Saved so the skip loop below knows when it has come back to this element's end
				// tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(res);
		
				xr.Read(); // start elem
			
		
				
		
				// The type allows no content, so after the start tag anything but the end tag is
				// an error; the loop then reads past it until the reader is back at the saved
				// depth.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {XsdLineNr=2715, XsdPath="C:\\hg\\dasta4\\ds032002.xsd"});
		
					// Skip the unexpected content.
					while (xr.Read() && xr.Depth != depth) {
					}
				}
			} else
				xr.ObjectParsingStart(res);
			
			// Consumes the end tag, or the self-closed element when it was empty.
			xr.Read(); // read element
		
			xr.ObjectParsingEnd(res);
			return res;
			}
		}
		
		/// <summary>
		/// Both the errors gathered by the reader and any exception thrown while parsing are
		/// reported through ThrowExceptionsIfAny; the EOF check also rejects content after the root
		/// element.
		/// </summary>
		public static _ivvType Deserialize(System.IO.Stream sr, string path = null) {
			using (var r = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				_ivvType res = null;
				try {
					res = Deserialize(r);
					if (!r.EOF)
						// File hasn't been fully parsed -> it isn't valid
						r.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", r));
				} catch (Exception exc) {
					// Added to the collected errors so it is thrown along with them, not on its
					// own.
					r.AddException(exc);
				}
				r.ThrowExceptionsIfAny();
		
				return res;
			}
		}
		
		/// <summary>
		/// The text is encoded as UTF-8 bytes and parsed through the stream overload.
		/// </summary>
		public static _ivvType Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
		}
		
		public static _ivvType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		/// <summary>
		/// The whole file is read into memory asynchronously and then parsed synchronously, so
		/// memory use grows with file size.
		/// </summary>
		public static async Task<_ivvType> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = File.OpenRead(path))
					await fs.CopyToAsync(ms);
				// Rewinds after the copy; without it the parser would start at the end and see an
				// empty stream.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		/// <summary>
		/// Takes the element name from the caller, so one type can be read under whatever name its
		/// container uses, as _ilbType does for its children.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		/// <summary>
		/// When anonymous, the path gains an ivv segment with a 1-based index taken from a per-name
		/// counter in the context: a count of 0 gives "ivv[1]", the next call "ivv[2]"; a null
		/// index adds no brackets. calledFromDerived skips the before and after hooks so they run
		/// once.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
		
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ivv");
		
				path = (path==null?"":(path + "/")) + "Q{http://tempuri.org/ds032002}ivv" + (index==null?"":("[" + (index + 1) + "]"));
			}
		
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		
		}
		
		/// <summary>
		/// Set by the owning property setter; XmlIgnore and NotMapped keep it out of XML and
		/// database mapping.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_ivvType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent {
			get;
			set;
		}
		
		
		/// <summary>
		/// Add returns false when dest is already in this copy's set, so an object reached twice,
		/// or through a cycle, is filled only once.
		/// </summary>
		public _ivvType CopyTo(_ivvType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest))
				// Skip copying the same instance again
				return dest;
		
			ctx.AfterCopy(this, dest);
		
			return dest;
		}
		
		/// <summary>
		/// A fresh context per call, so a clone shares no instances with earlier copies.
		/// </summary>
		public object Clone() {
			return CopyTo(new _ivvType(), new MappingContext());
		}
		
		
		/// <summary>
		/// Returns dest unchanged, as the type has no value fields to copy.
		/// </summary>
		public _ivvType CopyToAtomic(_ivvType dest) {
			return dest;
		}
		
		
		
		/// <summary>
		/// If the context already maps this object, the new node takes the existing node's children
		/// instead of being built again, which keeps shared or cyclic references from recursing
		/// without end.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null)
				ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new global::obvaRel.Xsd.Node() {Name = "_ivvType"};
		
			global::obvaRel.Xsd.Node existingNode;
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			} else {
				// Registered before any children are built, so a reference back to this object
				// hits the lookup above.
				ctx.AddNode(this, _n);
		
			}
		
			return _n;
		}
	}
	
	/// <summary>
	/// An element type with up to three optional children; each child is read, written, validated,
	/// copied and mapped in the order lp, lph, ehk.
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_ilbType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _ilbType: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
	
		private global::System.ComponentModel.PropertyChangedEventHandler __propertyChanged;
	
		public _ilbType() {
			InitDefaults();
		}
		
		public _ilbType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			add {
				var prev = System.Threading.Volatile.Read(ref __propertyChanged);
				PropertyChangedEventHandler comparand, curr;
				do {
					comparand = prev;
					curr = (PropertyChangedEventHandler) Delegate.Combine(comparand, value);
					prev = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, curr, comparand);
				} while (prev != comparand);
			}
			remove {
				var prev = System.Threading.Volatile.Read(ref __propertyChanged);
				PropertyChangedEventHandler comparand, curr;
				do {
					comparand = prev;
					curr = (PropertyChangedEventHandler) Delegate.Remove(comparand, value);
					prev = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, curr, comparand);
				} while (prev != comparand);
			}
		}
		
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (__propertyChanged != null)
					__propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (System.Exception exc) {
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		
		/// <summary>
		/// The setter does nothing when the same value is assigned again; otherwise it stores the
		/// value, sets its __Parent to this object, and raises PropertyChanged.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="lp", Optional = true, NodeUri="http://tempuri.org/ds032002:_ilbType:lp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public Dasta4.http___tempuri_org_ds032002.lp lp {
			get {
				return _lp;
			}
			set {
				if (value != _lp) {
					_lp = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("lp");
				}
			}
		}
		
		protected Dasta4.http___tempuri_org_ds032002.lp _lp;
		
		
		
		/// <summary>
		/// Same setter pattern as lp.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="lph", Optional = true, NodeUri="http://tempuri.org/ds032002:_ilbType:lph", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public Dasta4.http___tempuri_org_ds032002.lph lph {
			get {
				return _lph;
			}
			set {
				if (value != _lph) {
					_lph = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("lph");
				}
			}
		}
		
		protected Dasta4.http___tempuri_org_ds032002.lph _lph;
		
		
		
		/// <summary>
		/// Same setter pattern as lp.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="ehk", Optional = true, NodeUri="http://tempuri.org/ds032002:_ilbType:ehk", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public Dasta4.http___tempuri_org_ds032002.ehk ehk {
			get {
				return _ehk;
			}
			set {
				if (value != _ehk) {
					_ehk = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("ehk");
				}
			}
		}
		
		protected Dasta4.http___tempuri_org_ds032002.ehk _ehk;
		
		
		/// <summary>
		/// Writes the children in the same order in which Deserialize expects to read them.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.lp, "lp", "http://tempuri.org/ds032002");
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.lph, "lph", "http://tempuri.org/ds032002");
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ehk, "ehk", "http://tempuri.org/ds032002");
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_ilbType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
	
		/// <summary>
		/// Each child is tried once, in fixed order, so only one of each in that order is read.
		/// </summary>
		public static _ilbType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			{
				if (xr.MoveToFirstAttribute()) {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
						// Unknown attributes
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdLineNr=2718, XsdPath="C:\\hg\\dasta4\\ds032002.xsd"});
				}
		
		
				var res = new _ilbType();
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth;
				xr.ObjectParsingStart(res);
		
				xr.Read(); // start elem
			
				// Out of order, <lph/><lp/> reads lph, then the ehk check fails on lp, and lp is
				// reported below as an unexpected node.
				if (Dasta4.http___tempuri_org_ds032002.lp.CanDeserialize(xr, "lp", "http://tempuri.org/ds032002"))
					res.lp = Dasta4.http___tempuri_org_ds032002.lp.Deserialize(xr);
				if (Dasta4.http___tempuri_org_ds032002.lph.CanDeserialize(xr, "lph", "http://tempuri.org/ds032002"))
					res.lph = Dasta4.http___tempuri_org_ds032002.lph.Deserialize(xr);
				if (Dasta4.http___tempuri_org_ds032002.ehk.CanDeserialize(xr, "ehk", "http://tempuri.org/ds032002"))
					res.ehk = Dasta4.http___tempuri_org_ds032002.ehk.Deserialize(xr);
		
				// Anything left that is not this element's end tag, such as an unknown, repeated
				// or misplaced child, is recorded and skipped up to the saved depth.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {XsdLineNr=2718, XsdPath="C:\\hg\\dasta4\\ds032002.xsd"});
		
					// Skip the unexpected content.
					while (xr.Read() && xr.Depth != depth) {
					}
				}
			} else
				xr.ObjectParsingStart(res);
			
			xr.Read(); // read element
		
			xr.ObjectParsingEnd(res);
			return res;
			}
		}
		
		public static _ilbType Deserialize(System.IO.Stream sr, string path = null) {
			using (var r = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				_ilbType res = null;
				try {
					res = Deserialize(r);
					if (!r.EOF)
						// File hasn't been fully parsed -> it isn't valid
						r.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", r));
				} catch (Exception exc) {
					r.AddException(exc);
				}
				r.ThrowExceptionsIfAny();
		
				return res;
			}
		}
		
		public static _ilbType Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
		}
		
		public static _ilbType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		public static async Task<_ilbType> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		/// <summary>
		/// Children are validated with anonymous set to false and a path segment without an index,
		/// since each occurs at most once.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
		
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ilb");
		
				path = (path==null?"":(path + "/")) + "Q{http://tempuri.org/ds032002}ilb" + (index==null?"":("[" + (index + 1) + "]"));
			}
		
			ValidateLp(ctx, path);
			ValidateLph(ctx, path);
			ValidateEhk(ctx, path);
		
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		
		}
		
		/// <summary>
		/// Absent children are skipped.
		/// </summary>
		public void ValidateLp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.lp != null) {
				this.lp.Validate(ctx, (path==null?"":(path + "/")) + "Q{http://tempuri.org/ds032002}lp", false, false, 0);
			}
		}
		
		public void ValidateLph(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.lph != null) {
				this.lph.Validate(ctx, (path==null?"":(path + "/")) + "Q{http://tempuri.org/ds032002}lph", false, false, 0);
			}
		}
		
		public void ValidateEhk(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.ehk != null) {
				this.ehk.Validate(ctx, (path==null?"":(path + "/")) + "Q{http://tempuri.org/ds032002}ehk", false, false, 0);
			}
		}
		
		[global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_ilbType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent {
			get;
			set;
		}
		
		
		/// <summary>
		/// Children are copied before AfterCopy, into the destination instance the context gives
		/// for each source child, so a child shared by several owners maps to one copy; a null
		/// child clears the destination's child.
		/// </summary>
		public _ilbType CopyTo(_ilbType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest))
				// Skip copying the same instance again
				return dest;
		
			// copy reference properties
			if (this.lp != null)
				dest.lp = this.lp.CopyTo(ctx.GetInstance<lp>(this.lp), ctx);
			else
				dest.lp = null;
			if (this.lph != null)
				dest.lph = this.lph.CopyTo(ctx.GetInstance<lph>(this.lph), ctx);
			else
				dest.lph = null;
			if (this.ehk != null)
				dest.ehk = this.ehk.CopyTo(ctx.GetInstance<ehk>(this.ehk), ctx);
			else
				dest.ehk = null;
			
			ctx.AfterCopy(this, dest);
		
			return dest;
		}
		
		public object Clone() {
			return CopyTo(new _ilbType(), new MappingContext());
		}
		
		
		public _ilbType CopyToAtomic(_ilbType dest) {
			return dest;
		}
		
		
		/// <summary>
		/// Null children concatenate to "" and are filtered out; with lp showing "a", lph null and
		/// ehk showing "b", the result is "a, b".
		/// </summary>
		public override string ToString() {
			var arr = new string[] {""+lp, ""+lph, ""+ehk} ;
			return (arr.Where(o => o != ""))
				.Join(", ");
		}
		
		
		
		/// <summary>
		/// Only non-null children get nodes, each marked as occurring zero or one time.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null)
				ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new global::obvaRel.Xsd.Node() {Name = "_ilbType"};
		
			global::obvaRel.Xsd.Node existingNode;
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			} else {
				ctx.AddNode(this, _n);
		
				if (this.lp != null)
					_n.Add(((global::obvaRel.Xsd.ITree) this.lp).ToNode(new global::obvaRel.Xsd.Node() {Name = "lp", Label = "lp", ValueObj = this.lp, MinOccurs=0, MaxOccurs=1}, ctx));
				if (this.lph != null)
					_n.Add(((global::obvaRel.Xsd.ITree) this.lph).ToNode(new global::obvaRel.Xsd.Node() {Name = "lph", Label = "lph", ValueObj = this.lph, MinOccurs=0, MaxOccurs=1}, ctx));
				if (this.ehk != null)
					_n.Add(((global::obvaRel.Xsd.ITree) this.ehk).ToNode(new global::obvaRel.Xsd.Node() {Name = "ehk", Label = "ehk", ValueObj = this.ehk, MinOccurs=0, MaxOccurs=1}, ctx));
		
				// Set after the children are added, so the node carries this object as its value.
				_n.ValueObj = this;
			}
		
			return _n;
		}
	}
}
