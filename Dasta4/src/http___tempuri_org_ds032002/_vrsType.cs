/*
 * Models one XML element type with an optional nazvy child object, a list of one or more vrs_h
 * children and an optional pozn text. It reads and writes that element as XML, checks it against
 * the schema's occurrence rules, copies it and turns it into a Node tree. Deserialize walks the
 * reader through the children in schema order and records problems on the reader, and the stream
 * overload throws them together at the end. Property setters point each child's __Parent at this
 * object and raise change notifications, so parent links and listeners follow edits. Validate
 * builds a path string for each child and passes the shared ValidationContext down.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using System;
	using System.Linq;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Threading;
	using System.Threading.Tasks;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.IO;
	using System.Xml.Schema;
	[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_vrsType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _vrsType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged, changed only through the compare-and-swap loops in
		/// the event accessors.
		/// </summary>
		private PropertyChangedEventHandler __PropertyChanged;
		protected nazvy _nazvy;
		protected BindingList<vrs_h> _vrs_h;
		protected string _pozn;
		public _vrsType()
		{
			// Assigning through the property, not the field, also hooks the list's ListChanged
			// handler.
			vrs_h = new BindingList<vrs_h>();
			InitDefaults();
		}
		/// <summary>
		/// Leaves every backing field unset, the list included, and runs InitDefaults only when
		/// asked.
		/// </summary>
		public _vrsType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		public virtual void InitDefaults()
		{
		}
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler h = __PropertyChanged;
				PropertyChangedEventHandler current;
				// Retries when another thread replaced the delegate between the read and
				// CompareExchange; the loop ends once the value CompareExchange returns is the one
				// the new delegate was built from.
				do
				{
					current = h;
					PropertyChangedEventHandler handler2 = (PropertyChangedEventHandler)global::System.Delegate.Combine(current, value);
					h = global::System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, handler2, current);
				}
				while (h != (object)current);
			}
			remove
			{
				PropertyChangedEventHandler h = __PropertyChanged;
				PropertyChangedEventHandler current;
				do
				{
					current = h;
					PropertyChangedEventHandler handler2 = (PropertyChangedEventHandler)global::System.Delegate.Remove(current, value);
					h = global::System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, handler2, current);
				}
				while (h != (object)current);
			}
		}
		/// <summary>
		/// Handler exceptions are traced and swallowed so that NotifyListener still runs.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
		{
			try {
				if (__PropertyChanged != null)
					__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex)
			{
				global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Writes only the children, in schema order, with no wrapping element; SerializeAsElement
		/// adds the wrapper.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteSerializableElement(xw, nazvy, "nazvy", @"http://tempuri.org/ds032002");
			if (vrs_h != null)
			    foreach (var i in vrs_h)
			    	XmlUtil.WriteSerializableElement(xw, i, "vrs_h", @"http://tempuri.org/ds032002");
			XmlUtil.WriteElement(xw, pozn, "pozn", @"http://tempuri.org/ds032002");
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_vrsType", @"http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static _vrsType Deserialize(XmlReaderEx xr)
		{
			// The first attribute, unless it is in the xmlns or xsi namespace, is recorded as
			// unexpected, and parsing carries on.
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance"){
					var ex = new UnexpectedAttributeException(xr);
					ex.XsdPath = @"C:\hg\dasta4\ds032002.xsd"; ex.XsdLineNr = 2292;
					xr.AddException(ex);
				}
			}
			var o = new _vrsType();
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
			    // Depth of this element, used below to skip to its end tag when unexpected content
			    // is found.
			    int saveDepth = xr.Depth;
				xr.ObjectParsingStart(o);
			    xr.Read();
				if (nazvy.CanDeserialize(xr, "nazvy", @"http://tempuri.org/ds032002"))
				    o.nazvy = nazvy.Deserialize(xr);
				// Collects consecutive vrs_h elements; if none match, the list is empty and
				// validation later reports it as Required.
				var tmp0 = new BindingList<vrs_h>();
				while (global::Dasta4.http___tempuri_org_ds032002.vrs_h.CanDeserialize(xr, "vrs_h", @"http://tempuri.org/ds032002"))
				    tmp0.Add(global::Dasta4.http___tempuri_org_ds032002.vrs_h.Deserialize(xr));
				o.vrs_h = tmp0;
				// At most one pozn is read; Try records a conversion failure with the schema line
				// instead of throwing.
				if (xr.IsElement("pozn", @"http://tempuri.org/ds032002")) // 0-1
		        {
		        	if (!xr.SkipNill())
		        		xr.Try(()=>o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
		        }
			    // Anything left before the end tag is recorded, then the reader moves forward
			    // until it is back at saveDepth.
			    if (xr.NodeType != XmlNodeType.EndElement)
				{
					var ex = new UnexpectedNodeException(xr);
					ex.XsdPath = @"C:\hg\dasta4\ds032002.xsd"; ex.XsdLineNr = 2292;
					xr.AddException(ex);
				    while(xr.Read() && xr.Depth != saveDepth) ;
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag or the empty element so the caller's reader sits on the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Errors from parsing, and content left after the element, are gathered on the reader and
		/// thrown together by ThrowExceptionsIfAny.
		/// </summary>
		public static _vrsType Deserialize(Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path)){
				_vrsType o = null;
				try {
					o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>
		/// The string is encoded as UTF-8 before parsing.
		/// </summary>
		public static _vrsType Deserialize(string s){
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static _vrsType DeserializeFromFile(string path)
		{
			using(var sr = File.OpenRead(path)){
				return Deserialize(sr, null);
			}
		}
		/// <summary>
		/// Reads the whole file into memory asynchronously, rewinds, then parses synchronously.
		/// </summary>
		public static async Task<_vrsType>
		    DeserializeFromFileAsync(string path)
		{
			using(var sr = new MemoryStream()){
				using(var fs = File.OpenRead(path))
				    await fs.CopyToAsync(sr);
				sr.Position = 0;
				return Deserialize(sr, null);
			}
		}
		/// <summary>
		/// Matches only an element start tag whose local name and namespace both equal the given
		/// ones.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// When anonymous, the path gets a 1-based position from the context counter, so a counter
		/// value of 1 gives a parent path "a" the suffix "a/Q{…}vrs[2]". calledFromDerived skips
		/// the before and after hooks so a derived type runs them once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrs");
				path = (path == null ? "" : path+"/") + "Q{http://tempuri.org/ds032002}vrs" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}
			ValidateNazvy(ctx, path);
			ValidateVrs_h(ctx, path);
			ValidatePozn(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		public void ValidateNazvy(ValidationContext ctx, string path = null)
		{
			if (nazvy != null)
			    nazvy.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://tempuri.org/ds032002}nazvy", false, false, index: 0);
		}
		public void ValidateVrs_h(ValidationContext ctx, string path = null)
		{
			// 1-infinity
			if (vrs_h != null && vrs_h.Count() > 0)
			{
			    int i = 0;
			    foreach (var e in vrs_h)
			    {
			    	e.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://tempuri.org/ds032002}vrs_h[" + (i+1) + "]", false, false, index: i);
			    	++i;
			    }
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}vrs_h", "Required"){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2301});
		}
		public void ValidatePozn(ValidationContext ctx, string path = null)
		{
			// 0-1
			if (pozn != null)
			{
			}
		}
		[FieldAttribute(Label = "nazvy", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrsType:nazvy", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public nazvy nazvy{
			get{
				return _nazvy;
			}
			set{
				// Reference comparison, so assigning the same instance raises no notification.
				if (value != _nazvy){
					_nazvy = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("nazvy");
				}
			}
		}
		[FieldAttribute(Label = "vrs_h", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrsType:vrs_h", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public BindingList<vrs_h> vrs_h{
			get{
				return _vrs_h;
			}
			set{
				if (value != _vrs_h){
					_vrs_h = value;
					if (value != null) {
						foreach (var item in value)
							item.__Parent = this;
						// Sets __Parent on items added later and tells the listener about every
						// list change; PropertyChanged itself is raised only when the list is
						// assigned.
						vrs_h.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && vrs_h[e.NewIndex] != null)
								vrs_h[e.NewIndex].__Parent = this;
					    	this.NotifyListener(new PropertyChangedEventArgs("vrs_h"));
					    };
					}
					NotifyPropertyChanged("vrs_h");
				}
			}
		}
		[FieldAttribute(Label = "pozn", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrsType:pozn", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string pozn{
			get{
				return _pozn;
			}
			set{
				// String != compares text, so assigning equal text raises nothing.
				if (value != _pozn){
					_pozn = value;
					NotifyPropertyChanged("pozn");
				}
			}
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrsType:__Parent")]
		public object __Parent
		{
			get;
			set;
		}
		/// <summary>
		/// Maps this object onto the other namespace's vrsType; an exception goes to ctx instead of
		/// propagating, leaving dest filled only up to that point.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrsType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrsType dest, MappingContext ctx)
		{
			try {
				if (nazvy != null)
				    dest.nazvy = nazvy.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType(), ctx);
				if (vrs_h != null && vrs_h.Any())
				    dest.vrs_h = vrs_h.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType(), ctx)).ToBindingList();
				dest.pozn = pozn;
			} catch (Exception e) {
				ctx.AddException(e);
			}
			return dest;
		}
		public _vrsType CopyTo(_vrsType dest, MappingContext ctx)
		{
			// Add returns false when dest is already in the context, so it is returned at once and
			// shared or cyclic objects are copied once.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// The destination for each child comes from ctx.GetInstance and is filled by the
			// child's own CopyTo.
			if (nazvy != null) dest.nazvy = nazvy.CopyTo(ctx.GetInstance(nazvy), ctx); else dest.nazvy = null;
			if (vrs_h != null && vrs_h.Any()) dest.vrs_h = vrs_h.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			// A fresh context, so the clone shares no destination instances with earlier copies.
			return this.CopyTo(new _vrsType(), new MappingContext());
		}
		public _vrsType CopyToAtomic(_vrsType dest)
		{
			dest.pozn = pozn;
			return dest;
		}
		public override string ToString()
		{
			// Empty parts are dropped; with only pozn set to "x", the result is "x".
			var arr = new string[] { $"{nazvy}", vrs_h == null ? "" : vrs_h.Select(o => $"{o}").Join(", "), pozn ?? "" };
			return arr.Where(o => o!="").Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{Name="_vrsType"};
			Node existing;
			// An object already mapped in ctx gets the existing node's children instead of being
			// walked again.
			if (ctx.TryGetNode(this, out existing))
			{
			    _n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
            if (nazvy != null) _n.Add(((ITree)nazvy).ToNode(new Node{Name="nazvy", Label="nazvy", ValueObj = nazvy, MinOccurs = 0, MaxOccurs=1}, ctx));
			if (vrs_h != null)
			{
			    int i = 0;
			    foreach (var o in vrs_h.OfType<ITree>()) {
			    	// Index is the 0-based position among the list items that implement ITree.
			    	_n.Add(o.ToNode(new Node{Name="vrs_h", Label="vrs_h", ValueObj = o, Index = i, MinOccurs = 1, MaxOccurs=int.MaxValue}, ctx));
			    	i++;
			    }
			}
			if (pozn != null) _n.Add(new Node{Name="pozn", Label="pozn", Value = pozn ?? "", ValueObj = pozn, MinOccurs = 0, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
	}
}
