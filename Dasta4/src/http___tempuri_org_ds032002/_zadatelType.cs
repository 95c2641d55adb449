using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading.Tasks;

using Node = obvaRel.Xsd.Node;

namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri = "http://tempuri.org/ds032002:_zadatelType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _zadatelType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public _zadatelType() : this(true) { }

		public _zadatelType(bool initDefaults)
		{
			// Passing false skips InitDefaults, which an override may use to fill in default
			// values.
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{

		}

		private PropertyChangedEventHandler __PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged {
 			add   { __PropertyChanged += value; }
 			remove { __PropertyChanged -= value; }
		}

		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") // not virtual intentionally !!!
		{
			try {
				// An exception thrown by a subscriber is written to Trace and swallowed, so
				// NotifyListener below still runs.
				if (__PropertyChanged != null) __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception exc) { Trace.WriteLine(exc.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// All attributes are written before any child element, because XmlWriter only accepts
			// attributes before the element has content.
			xw.WriteAttribute(ico, "ico");
			xw.WriteAttribute(icz, "icz");
			xw.WriteAttribute(icp, "icp");
			xw.WriteAttribute(odb, "odb");
			xw.WriteAttribute(icl, "icl");
			xw.WriteAttribute(ns, "ns");
			xw.WriteAttribute(id_clk, "id_clk");
			xw.WriteElement(jmeno, "jmeno", @"http://tempuri.org/ds032002");
			xw.WriteElement(pozn, "pozn", @"http://tempuri.org/ds032002");
			xw.WriteSerializableElement(this.dat_za, "dat_za", @"http://tempuri.org/ds032002");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Wraps the attributes and children in an element named _zadatelType, so callers that
			// have not opened an element themselves use this method.
			xw.WriteStartElement("_zadatelType", @"http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static _zadatelType Deserialize(XmlReaderEx xr)
		{
			// Set up
			if (xr.MoveToFirstAttribute()) {
				// Keys are the namespace URI, a colon and the local name, so an unqualified
				// attribute ico gives ":ico". An attribute foo gives ":foo", which is not in the
				// set and is recorded as unexpected while parsing goes on.
				var allowedUri = new HashSet<string> {
					":ico",
					":icz",
					":icp",
					":odb",
					":icl",
					":ns",
					":id_clk"
				};
				do {
					// Namespace declarations and xsi attributes such as xsi:nil are never reported
					// as unexpected.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
					    xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					    !allowedUri.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1761});
				} while (xr.MoveToNextAttribute());
			}

			var o = new _zadatelType();
			// Each attribute is read only if present, and each read goes through xr.Try together
			// with its schema location.
			if (xr.MoveToAttribute("ico", @"")) xr.Try(() => o.ico = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1768);
			if (xr.MoveToAttribute("icz", @"")) xr.Try(() => o.icz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1769);
			if (xr.MoveToAttribute("icp", @"")) xr.Try(() => o.icp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1770);
			if (xr.MoveToAttribute("odb", @"")) xr.Try(() => o.odb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1771);
			if (xr.MoveToAttribute("icl", @"")) xr.Try(() => o.icl = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1772);
			if (xr.MoveToAttribute("ns", @"")) xr.Try(() => o.ns = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1773);
			if (xr.MoveToAttribute("id_clk", @"")) xr.Try(() => o.id_clk = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1774);
			// Moves back from the attributes to the element itself so that IsEmptyElement and Read
			// act on the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's own depth, used below to skip to its end tag after unexpected
				// content.
				var __parentDepth = xr.Depth;
				xr.ObjectParsingStart(o);

				// Go to first child element
				xr.Read();

				// Children are matched once each in the order jmeno, pozn, dat_za, and each may be
				// missing. If pozn comes before jmeno, jmeno is not matched here, reaches the
				// check below as unexpected, and is skipped.
				if (xr.IsElement("jmeno", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.jmeno = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2969);
				if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2980);
				// Uses the dat_za type's own CanDeserialize to test whether the reader sits on a
				// dat_za element.
				if (dat_za.CanDeserialize(xr, "dat_za", @"http://tempuri.org/ds032002")) o.dat_za = dat_za.Deserialize(xr);

				// Anything other than this element's end tag left after the known children is
				// recorded, then the reader reads until it is back at the element's depth, which
				// is its end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1761});
					while (xr.Read() && xr.Depth != __parentDepth) { }
				}
			}
			else
			{
				xr.ObjectParsingStart(o);
			}

			// Go to next element
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static _zadatelType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_zadatelType o = null;
				try {
					o = _zadatelType.Deserialize(xr);
					// Content left after the root element counts as a problem too.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception exc) {
					// An exception thrown during parsing is collected with the recorded problems
					// instead of leaving this method at once.
					xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static _zadatelType Deserialize(string s)
		{
			// The string is encoded as UTF-8 and parsed by the stream overload.
			return _zadatelType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _zadatelType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
				return _zadatelType.Deserialize(fs, null);
			}
		}

		public async static Task<_zadatelType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path)){
					// The whole file is read asynchronously into memory, and then parsed
					// synchronously from there.
					await fs.CopyToAsync(ms);
				}
				// CopyToAsync leaves the position at the end, so without this reset the reader
				// would find an empty stream.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only if the reader is on a start element with exactly this local name and
			// namespace.
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}

		#region IValidatable

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Validation code
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}zadatel");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}zadatel" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}

			ValidateJmeno(ctx, path);
			ValidatePozn(ctx, path);
			ValidateDat_za(ctx, path);
			ValidateIco(ctx, path);
			ValidateIcz(ctx, path);
			ValidateIcp(ctx, path);
			ValidateOdb(ctx, path);
			ValidateIcl(ctx, path);
			ValidateNs(ctx, path);
			ValidateId_clk(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateJmeno(ValidationContext ctx, string path = null)
		{
			// The empty branches add no check. Of the ten member checks, ValidateIcp and
			// ValidateOdb are the only ones that can add a violation.
			if (jmeno != null) {
 			} else {
 			}
		}
		public void ValidatePozn(ValidationContext ctx, string path = null)
		{
			if (pozn != null) {
 			} else {
 			}
		}

		public void ValidateDat_za(ValidationContext ctx, string path = null)
		{
			if (this.dat_za != null) {
				// The child gets its own path segment and anonymous set to false, so it does not
				// add a second index from the counter.
				this.dat_za.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_za", false, false, 0);
			}
		}

		public void ValidateIco(ValidationContext ctx, string path = null)
		{
			if (ico != null) {
 			} else {
 			}
		}
		public void ValidateIcz(ValidationContext ctx, string path = null)
		{
			if (icz != null) {
 			} else {
 			}
		}
		public void ValidateIcp(ValidationContext ctx, string path = null)
		{
			if (icp != null) {
 			} else {
				// The violation path names the attribute, for example "root[@icp]".
				ctx.AddViolation(new SchemaViolation(path + "[@icp]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1770});
 			}
		}
		public void ValidateOdb(ValidationContext ctx, string path = null)
		{
			if (odb != null) {
 			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@odb]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1771});
 			}
		}
		public void ValidateIcl(ValidationContext ctx, string path = null)
		{
			if (icl != null) {
 			} else {
 			}
		}
		public void ValidateNs(ValidationContext ctx, string path = null)
		{
			if (ns != null) {
 			} else {
 			}
		}
		public void ValidateId_clk(ValidationContext ctx, string path = null)
		{
			if (id_clk != null) {
 			} else {
 			}
		}
		#endregion

		[Field(Label="jmeno", Optional=true, NodeUri = "http://tempuri.org/ds032002:_zadatelType:jmeno", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public String jmeno {
			get {
				return this._jmeno;
			}
			set
			{
				// For String, != compares by value, so setting an equal string raises no
				// notification.
				if (value != this._jmeno) {
					this._jmeno = value;
					NotifyPropertyChanged("jmeno");
				}
			}
		}
		protected String _jmeno;
		[Field(Label="pozn", Optional=true, NodeUri = "http://tempuri.org/ds032002:_zadatelType:pozn", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public String pozn {
			get {
				return this._pozn;
			}
			set
			{
				if (value != this._pozn) {
					this._pozn = value;
					NotifyPropertyChanged("pozn");
				}
			}
		}
		protected String _pozn;
		[Field(Label="dat_za", Optional=true, NodeUri = "http://tempuri.org/ds032002:_zadatelType:dat_za", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public dat_za dat_za {
			get {
				return this._dat_za;
			}
			set
			{
				// For dat_za the check is by reference, and a new non-null child gets this object
				// as its __Parent.
				if (!ReferenceEquals(value, this._dat_za)) {
					this._dat_za = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_za");
				}
			}
		}
		protected dat_za _dat_za;
		[Field(Label="ico", Optional=true, NodeUri = "http://tempuri.org/ds032002:_zadatelType:ico", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public String ico {
			get {
				return this._ico;
			}
			set
			{
				if (value != this._ico) {
					this._ico = value;
					NotifyPropertyChanged("ico");
				}
			}
		}
		protected String _ico;
		[Field(Label="icz", Optional=true, NodeUri = "http://tempuri.org/ds032002:_zadatelType:icz", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public String icz {
			get {
				return this._icz;
			}
			set
			{
				if (value != this._icz) {
					this._icz = value;
					NotifyPropertyChanged("icz");
				}
			}
		}
		protected String _icz;
		[Field(Label="icp", Required=true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_zadatelType:icp", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public String icp {
			get {
				return this._icp;
			}
			set
			{
				if (value != this._icp) {
					this._icp = value;
					NotifyPropertyChanged("icp");
				}
			}
		}
		protected String _icp;
		[Field(Label="odb", Required=true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_zadatelType:odb", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public String odb {
			get {
				return this._odb;
			}
			set
			{
				if (value != this._odb) {
					this._odb = value;
					NotifyPropertyChanged("odb");
				}
			}
		}
		protected String _odb;
		[Field(Label="icl", Optional=true, NodeUri = "http://tempuri.org/ds032002:_zadatelType:icl", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public String icl {
			get {
				return this._icl;
			}
			set
			{
				if (value != this._icl) {
					this._icl = value;
					NotifyPropertyChanged("icl");
				}
			}
		}
		protected String _icl;
		[Field(Label="ns", Optional=true, NodeUri = "http://tempuri.org/ds032002:_zadatelType:ns", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public String ns {
			get {
				return this._ns;
			}
			set
			{
				if (value != this._ns) {
					this._ns = value;
					NotifyPropertyChanged("ns");
				}
			}
		}
		protected String _ns;
		[Field(Label="id_clk", Optional=true, NodeUri = "http://tempuri.org/ds032002:_zadatelType:id_clk", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public String id_clk {
			get {
				return this._id_clk;
			}
			set
			{
				if (value != this._id_clk) {
					this._id_clk = value;
					NotifyPropertyChanged("id_clk");
				}
			}
		}
		protected String _id_clk;

		/// <summary>
		/// Holds the owning object. The dat_za setter of a containing object fills it in for its
		/// child.
		/// </summary>
		object _Parent;
		[System.Xml.Serialization.XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zadatelType:__Parent")]
 		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get { return _Parent; } set {_Parent = value; } }
		/// <summary>
		/// Maps jmeno to nazev, and copies pozn, ico, icz, icp, odb and ns unchanged. An exception
		/// stops the remaining assignments and is recorded in ctx, and dest is returned either way.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType dest, MappingContext ctx)
		{
			try {
				dest.nazev = this.jmeno;
				dest.pozn = this.pozn;
				dest.ico = this.ico;
				dest.icz = this.icz;
				dest.icp = this.icp;
				dest.odb = this.odb;
				dest.ns = this.ns;

			} catch(Exception exc) { ctx.AddException(exc); };
			return dest;
		}

		/// <summary>
		/// Copies only jmeno, icl and id_clk, the fields the pracovisteType overload leaves out
		/// apart from icl and id_clk. dat_za goes to neither target.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType dest, MappingContext ctx)
		{
			try {
				dest.jmeno = this.jmeno;
				dest.icl = this.icl;
				dest.id_clk = this.id_clk;

			} catch(Exception exc) { ctx.AddException(exc); };
			return dest;
		}

		public _zadatelType CopyTo(_zadatelType dest, MappingContext ctx)
		{
			// If dest has already been filled under this context it is returned as it is, which
			// stops repeated copies and loops in the object graph.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			// The child is deep-copied into the instance the context keeps for this source child,
			// so a shared child is copied once. A null source child clears dest.dat_za.
			if (this.dat_za != null) dest.dat_za = this.dat_za.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_za>(this.dat_za), ctx); else dest.dat_za = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A fresh MappingContext makes this a deep copy that shares no instances with earlier
			// copies.
			return this.CopyTo(new _zadatelType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the nine string fields, needs no context, and raises change notifications on
		/// dest through its setters.
		/// </summary>
		public _zadatelType CopyToAtomic(_zadatelType dest)
		{
			dest.jmeno = this.jmeno;
			dest.pozn = this.pozn;
			dest.ico = this.ico;
			dest.icz = this.icz;
			dest.icp = this.icp;
			dest.odb = this.odb;
			dest.icl = this.icl;
			dest.ns = this.ns;
			dest.id_clk = this.id_clk;
			return dest;
		}

		public override string ToString()
		{
			var parts = new []{
				this.jmeno??"",
				this.pozn??"",
				this.dat_za+"",
				this.ico??"",
				this.icz??"",
				this.icp??"",
				this.odb??"",
				this.icl??"",
				this.ns??"",
				this.id_clk??""
			};
			// Empty parts are dropped, including a null dat_za, since null + "" is "". With only
			// jmeno "A" and icp "1" set, the result is "A, 1".
			return parts.Where(o=> o!="").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{ Name = "_zadatelType" };
			Node cached;
			// If this object was already mapped, the children of the cached node are copied
			// instead of rebuilt. Registering before the children are added, on the next line,
			// means a reference back to this object finds the cache.
			if (ctx.TryGetNode(this, out cached)) { _n.AddChildrenFromTypeNode(cached); return _n; }
			ctx.AddNode(this, _n);

			if (this.ico != null) _n.Add(new Node{Name = "ico", Label="ico", Value = this.ico ?? "", ValueObj = this.ico, MinOccurs = 0, MaxOccurs = 1});
			if (this.icz != null) _n.Add(new Node{Name = "icz", Label="icz", Value = this.icz ?? "", ValueObj = this.icz, MinOccurs = 0, MaxOccurs = 1});
			// icp and odb are always added with MinOccurs 1, with Value "" when they are null. The
			// optional members are added only when they are set.
			_n.Add(new Node{Name = "icp", Label="icp", Value = this.icp ?? "", ValueObj = this.icp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node{Name = "odb", Label="odb", Value = this.odb ?? "", ValueObj = this.odb, MinOccurs = 1, MaxOccurs = 1});
			if (this.icl != null) _n.Add(new Node{Name = "icl", Label="icl", Value = this.icl ?? "", ValueObj = this.icl, MinOccurs = 0, MaxOccurs = 1});
			if (this.ns != null) _n.Add(new Node{Name = "ns", Label="ns", Value = this.ns ?? "", ValueObj = this.ns, MinOccurs = 0, MaxOccurs = 1});
			if (this.id_clk != null) _n.Add(new Node{Name = "id_clk", Label="id_clk", Value = this.id_clk ?? "", ValueObj = this.id_clk, MinOccurs = 0, MaxOccurs = 1});

			if (this.jmeno != null) _n.Add(new Node{Name = "jmeno", Label="jmeno", Value = this.jmeno ?? "", ValueObj = this.jmeno, MinOccurs = 0, MaxOccurs = 1});
			if (this.pozn != null) _n.Add(new Node{Name = "pozn", Label="pozn", Value = this.pozn ?? "", ValueObj = this.pozn, MinOccurs = 0, MaxOccurs = 1});
			if (this.dat_za != null) _n.Add(((obvaRel.Xsd.ITree)this.dat_za).ToNode(new Node{Name = "dat_za", Label="dat_za", ValueObj = this.dat_za, MinOccurs = 0, MaxOccurs = 1}, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
