using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
#pragma warning disable 1591

namespace Dasta4.http___tempuri_org_ds032002
{
	
	
	/// <summary>
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_lopkType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _lopkType: INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		
		/// <summary>
		/// Starts with an empty lopok list assigned through the setter, so the list already has its
		/// ListChanged hook before any item is added.
		/// </summary>
		public _lopkType()
		{
			this.lopok = new System.ComponentModel.BindingList<lopok>();
			InitDefaults();
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one leaves lopok null, and every string
		/// property also starts null.
		/// </summary>
		public _lopkType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}
		
		/// <summary>
		/// Backing delegate for PropertyChanged; the add and remove accessors update it with a
		/// compare-and-swap loop rather than a lock.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler current = this._propertyChanged;

				PropertyChangedEventHandler previous;

				// CompareExchange stores combined only if the field still holds previous; if
				// another thread changed it in between, current receives the newer delegate and
				// the combine is redone on that.
				do
				{
					previous = current;

					PropertyChangedEventHandler combined = (PropertyChangedEventHandler) System.Delegate.Combine(previous, value);

					current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
				}
				while (current != (object) previous);
			}
			remove
			{
				PropertyChangedEventHandler current = _propertyChanged;

				PropertyChangedEventHandler previous;

				// Same retry loop as add; Delegate.Remove returns the list unchanged when value
				// was never subscribed, so that case ends after one pass.
				do
				{
					previous = current;

					PropertyChangedEventHandler removed = (PropertyChangedEventHandler) System.Delegate.Remove(previous, value);

					current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, removed, previous);
				}
				while (current != (object) previous);
			}
		}
		
		/// <summary>
		/// Called by the setters after a change. A handler that throws is written to the trace
		/// instead of reaching the setter's caller.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try {
				if (this._propertyChanged != null)
					this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// Outside the try, so NotifyListener runs whether or not the handlers succeeded.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the element's content; the caller must already have opened the element, as
		/// SerializeAsElement does. Attributes come before the children because an XmlWriter cannot
		/// add attributes once child content has started.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.klic_nclp, "klic_nclp", "");
			XmlUtil.WriteAttribute(xw, this.urg, "urg", "");
			XmlUtil.WriteAttribute(xw, this.spec_kod, "spec_kod", "");
			XmlUtil.WriteAttribute(xw, this.spec_text, "spec_text", "");
			XmlUtil.WriteAttribute(xw, this.subspec_text, "subspec_text", "");
			XmlUtil.WriteAttribute(xw, this.ziskmat_kod, "ziskmat_kod", "");
			XmlUtil.WriteAttribute(xw, this.ziskmat_text, "ziskmat_text", "");
			if (this.lopok != null) {
				foreach (INativeSerializable o in this.lopok) {
					XmlUtil.WriteSerializableElement(xw, o, "lopok", "http://tempuri.org/ds032002");
				}
			}
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_lopkType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element's start tag and leaves it on whatever follows the end
		/// tag. Unknown attributes, bad content and reading failures are passed to xr.AddException
		/// or xr.Try, which receive the schema line number for the report.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public static _lopkType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace URI plus ':' plus local name, and the known attributes have
				// no namespace, so each key starts with a bare colon. For example, an unqualified
				// urg gives ':urg' and is accepted, while a urg in some other namespace gives that
				// URI plus ':urg' and is reported.
				var knownAttributes = new HashSet<string> {
					":klic_nclp",
					":urg",
					":spec_kod",
					":spec_text",
					":subspec_text",
					":ziskmat_kod",
					":ziskmat_text"
				};

				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1970 });
				}
				while (xr.MoveToNextAttribute());
			}
			// Uses the parameterless constructor, so an empty element keeps an empty lopok list
			// rather than null.
			var o = new _lopkType();
			// An empty namespace matches only unqualified attributes. A missing attribute leaves
			// its property null, which ValidateKlic_nclp later reports for klic_nclp.
			if (xr.MoveToAttribute("klic_nclp", ""))
				xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1975);

			if (xr.MoveToAttribute("urg", ""))
				xr.Try(() => o.urg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1976);

			if (xr.MoveToAttribute("spec_kod", ""))
				xr.Try(() => o.spec_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1985);

			if (xr.MoveToAttribute("spec_text", ""))
				xr.Try(() => o.spec_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1986);

			if (xr.MoveToAttribute("subspec_text", ""))
				xr.Try(() => o.subspec_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1987);

			if (xr.MoveToAttribute("ziskmat_kod", ""))
				xr.Try(() => o.ziskmat_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1988);

			if (xr.MoveToAttribute("ziskmat_text", ""))
				xr.Try(() => o.ziskmat_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1989);

			// Moves from the last attribute back to the element node, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag, used below to skip ahead to the matching end tag when
				// unexpected content appears.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var items = new BindingList<lopok>();

				// Stops at the first node that is not a lopok element in this namespace; the loop
				// relies on each child Deserialize advancing the reader past that child.
				while (global::Dasta4.http___tempuri_org_ds032002.lopok.CanDeserialize(xr, "lopok", "http://tempuri.org/ds032002"))
				{
					items.Add(global::Dasta4.http___tempuri_org_ds032002.lopok.Deserialize(xr));
				}
				// Assigning through the property sets each child's __Parent and hooks the new
				// list's ListChanged.
				o.lopok = items;
				// Content left before the end tag, such as another element or text, is reported
				// once; reading then continues until the reader is back at the start tag's depth,
				// where the end tag sits.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1970 });
					while (xr.Read() && (xr.Depth != depth)) {
					}
				}
			} else xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the empty element, so the caller's loop sees the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Parses a whole document whose root is this element. Trailing content after the root is
		/// reported, a thrown exception is added to the same collection, and ThrowExceptionsIfAny
		/// gets every problem before the result is returned.
		/// </summary>
		public static _lopkType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				var o = (_lopkType) null;
				try {
					o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// Encodes the text as UTF-8 bytes and goes through the stream overload, so the same
		/// end-of-file check and error reporting apply.
		/// </summary>
		public static _lopkType Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _lopkType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		/// <summary>
		/// Copies the whole file into memory asynchronously and closes it before parsing, which
		/// then runs synchronously. Position is reset because CopyToAsync leaves the memory stream
		/// at its end.
		/// </summary>
		public static async System.Threading.Tasks.Task<_lopkType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		/// <summary>
		/// True only when the reader is on a start element with exactly this local name and
		/// namespace; an end tag, text or comment gives false.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
		}
		
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lopk");
				// If the counter returns null, the step gets no index suffix.
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lopk" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			ValidateLopok(ctx, path);
			ValidateKlic_nclp(ctx, path);
			ValidateUrg(ctx, path);
			ValidateSpec_kod(ctx, path);
			ValidateSpec_text(ctx, path);
			ValidateSubspec_text(ctx, path);
			ValidateZiskmat_kod(ctx, path);
			ValidateZiskmat_text(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Children get a 1-based position in the path and a 0-based index argument. anonymous is
		/// false because the path already ends with the child's own indexed step.
		/// </summary>
		public void ValidateLopok(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.lopok != null) {
				if (this.lopok.Count() > 0) {
					var index = 0;

					foreach (global::obvaRel.Xsd.IValidatable item in this.lopok) {
						item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lopok" + "[" + (index + 1) + "]", anonymous: false, index: index);
						++index;
					}
				}
			}
		}
		
		/// <summary>
		/// Only null is reported; an empty string passes as present.
		/// </summary>
		public void ValidateKlic_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.klic_nclp == null) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@klic_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1975 });
		}

		public void ValidateUrg(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// Null passes as an omitted attribute. Any other value must equal S, R or K exactly,
			// with case counting, so an empty string or a lowercase s is reported together with
			// the value.
			if (this.urg == null) /* Element is optional */ ; else {/* HasValue */		if(!new string[]{"S","R","K"}.Contains(this.urg ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@urg]", "Enumeration", "new []{\"S\", \"R\", \"K\"}", this.urg, this.urg) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1976 });
			}
		}
		
		public void ValidateSpec_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// Optional attribute with no further constraint; this method and the three like it
			// below never add a violation.
			if (this.spec_kod == null) /* Element is optional */ ; else {/* HasValue */		//no constraints
			}
		}
		
		public void ValidateSpec_text(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.spec_text == null) /* Element is optional */ ; else {/* HasValue */		//no constraints
			}
		}
		
		public void ValidateSubspec_text(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.subspec_text == null) /* Element is optional */ ; else {/* HasValue */		//no constraints
			}
		}
		
		public void ValidateZiskmat_kod(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.ziskmat_kod == null) /* Element is optional */ ; else {/* HasValue */		//no constraints
			}
		}
		
		public void ValidateZiskmat_text(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.ziskmat_text == null) /* Element is optional */ ; else {/* HasValue */		//no constraints
			}
		}

		/// <summary>
		/// Backing list, protected, so a subclass writing it directly bypasses the parent
		/// assignment and ListChanged hook of the setter.
		/// </summary>
		protected BindingList<lopok> _lopok;

		[global::obvaRel.Util.FieldAttribute(Label="lopok", Optional=true, NodeUri="http://tempuri.org/ds032002:_lopkType:lopok", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public BindingList<lopok> lopok {
			get {
				return _lopok;
			}
			// The comparison is by reference, so assigning the same list again does nothing. A new
			// list has its current items parented and gets a ListChanged hook, so items added
			// later are parented too; every list change is passed on to NotifyListener.
			set {
				if (value != _lopok) {
					this._lopok = value;
					
					if (value != null) {
						foreach (var item in value) {
							item.__Parent = this;
						}
						this.lopok.ListChanged += (sender, e) => {
							// value is the list captured when the handler was subscribed, so it is
							// the list that raised the event.
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("lopok"));
						};
					}

					// Raised for a null assignment as well, after any parents have been set.
					this.NotifyPropertyChanged("lopok");
				}
			}
		}
		
		protected string _klic_nclp;

		[global::obvaRel.Util.FieldAttribute(Label="klic_nclp", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lopkType:klic_nclp", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string klic_nclp {
			get {
				return this._klic_nclp;
			}
			set {
				// String != compares contents, so assigning an equal string raises no event; the
				// other string setters work the same way.
				if (value != this._klic_nclp) {
					this._klic_nclp = value;

					this.NotifyPropertyChanged("klic_nclp");
				}
			}
		}

		protected string _urg;

		[global::obvaRel.Util.FieldAttribute(Label="urg", Enumeration=new string[]{"S","R","K"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_lopkType:urg", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string urg {
			get {
				return this._urg;
			}
			set {
				if (value != this._urg) {
					this._urg = value;

					this.NotifyPropertyChanged("urg");
				}
			}
		}

		protected string _spec_kod;

		[global::obvaRel.Util.FieldAttribute(Label="spec_kod", Optional=true, NodeUri="http://tempuri.org/ds032002:_lopkType:spec_kod", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string spec_kod {
			get {
				return this._spec_kod;
			}
			set {
				if (value != this._spec_kod) {
					this._spec_kod = value;

					this.NotifyPropertyChanged("spec_kod");
				}
			}
		}

		protected string _spec_text;

		[global::obvaRel.Util.FieldAttribute(Label="spec_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_lopkType:spec_text", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string spec_text {
			get {
				return this._spec_text;
			}
			set {
				if (value != this._spec_text) {
					this._spec_text = value;

					this.NotifyPropertyChanged("spec_text");
				}
			}
		}

		protected string _subspec_text;

		[global::obvaRel.Util.FieldAttribute(Label="subspec_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_lopkType:subspec_text", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string subspec_text {
			get {
				return this._subspec_text;
			}
			set {
				if (value != this._subspec_text) {
					this._subspec_text = value;

					this.NotifyPropertyChanged("subspec_text");
				}
			}
		}

		protected string _ziskmat_kod;

		[global::obvaRel.Util.FieldAttribute(Label="ziskmat_kod", Optional=true, NodeUri="http://tempuri.org/ds032002:_lopkType:ziskmat_kod", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string ziskmat_kod {
			get {
				return this._ziskmat_kod;
			}
			set {
				if (value != this._ziskmat_kod) {
					this._ziskmat_kod = value;

					this.NotifyPropertyChanged("ziskmat_kod");
				}
			}
		}

		protected string _ziskmat_text;

		[global::obvaRel.Util.FieldAttribute(Label="ziskmat_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_lopkType:ziskmat_text", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string ziskmat_text {
			get {
				return this._ziskmat_text;
			}
			set {
				if (value != this._ziskmat_text) {
					this._ziskmat_text = value;

					this.NotifyPropertyChanged("ziskmat_text");
				}
			}
		}

		/// <summary>
		/// Holds whatever object assigned it, such as a container whose lopok setter took this
		/// item. Its setter raises no change notification.
		/// </summary>
		private object _parent;

		[global::System.Xml.Serialization.XmlIgnore]
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lopkType:__Parent")]
		[NotMapped()]
		public object __Parent {
			get {
				return this._parent;
			}
			set {
				this._parent = value;
			}
		}
		
		/// <summary>
		/// Maps onto the lopkType of the urn_cz__mzcr_ns_dasta_ds4_ds_ip namespace. Each child is
		/// cast to _lopokType and copied into a new lopokType, and strings are assigned directly.
		/// An exception goes to ctx, and dest is returned holding whatever was assigned before it.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType dest, MappingContext ctx)
		{
			try {
				// A null or empty source list leaves dest.lopok as it was instead of replacing it.
				if (this.lopok != null && this.lopok.Any()) dest.lopok = this.lopok.Select(o => ((_lopokType) o).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType(), ctx)).ToBindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType>();
				dest.klic_nclp = this.klic_nclp;
				dest.urg = this.urg;
				dest.spec_text = this.spec_text;
				dest.subspec_text = this.subspec_text;
				dest.ziskmat_kod = this.ziskmat_kod;
				dest.ziskmat_text = this.ziskmat_text;
			}
			catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		/// <summary>
		/// Deep copy. If dest was already added to DestInstances in this context, it is returned at
		/// once, which stops a destination being filled twice and ends reference cycles. Strings
		/// are copied first, then each child into the instance ctx.GetInstance supplies, and
		/// AfterCopy runs last.
		/// </summary>
		public _lopkType CopyTo(_lopkType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// Assigning through the setter makes dest the parent of the copied children.
			if (this.lopok != null && this.lopok.Any()) dest.lopok = this.lopok.Select(o => o.CopyTo(ctx.GetInstance<lopok>(o), ctx)).ToBindingList<lopok>();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// A fresh MappingContext per call, so instance tracking does not carry over from one clone
		/// to the next.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _lopkType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the seven strings, leaving dest's lopok and __Parent untouched.
		/// </summary>
		public _lopkType CopyToAtomic(_lopkType dest)
		{
			dest.klic_nclp = this.klic_nclp;
			dest.urg = this.urg;
			dest.spec_kod = this.spec_kod;
			dest.spec_text = this.spec_text;
			dest.subspec_text = this.subspec_text;
			dest.ziskmat_kod = this.ziskmat_kod;
			dest.ziskmat_text = this.ziskmat_text;
			return dest;
		}
		
		/// <summary>
		/// Empty parts are dropped before LinqUtil.Join combines the rest with ', '. The children's
		/// texts come first, then the strings in declaration order; klic_nclp A1, urg S and no
		/// children give A1, S.
		/// </summary>
		public override string ToString()
		{
			return LinqUtil.Join(new[]{ this.lopok != null ? LinqUtil.Join(this.lopok.Select(o => "" + o), ", ") : "", this.klic_nclp ?? "", this.urg ?? "", this.spec_kod ?? "", this.spec_text ?? "", this.subspec_text ?? "", this.ziskmat_kod ?? "", this.ziskmat_text ?? ""}.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// Builds a display tree with ctx mapping objects to nodes already built. A node is added
		/// for klic_nclp even when it is null, with an empty Value, and for each other attribute
		/// only when it is set, then one node per child. An object seen before has its existing
		/// node's children added to _n instead of being walked again.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_lopkType" };
			if (ctx.TryGetNode(this, out var _r)) {
				_n.AddChildrenFromTypeNode(_r);
				return _n;
			}
			// Registered before any children are built, so a child that refers back to this object
			// finds it in ctx instead of recursing without end.
			ctx.AddNode(this, _n);
			_n.Add(new Node { Name = "klic_nclp", Label = "klic_nclp", Value = "" + this.klic_nclp, ValueObj = this.klic_nclp, MinOccurs = 1, MaxOccurs = 1});
			if (this.urg != null) _n.Add(new Node { Name = "urg", Label = "urg", Value = "" + this.urg, ValueObj = this.urg, MinOccurs = 0, MaxOccurs = 1});
			if (this.spec_kod != null) _n.Add(new Node { Name = "spec_kod", Label = "spec_kod", Value = "" + this.spec_kod, ValueObj = this.spec_kod, MinOccurs = 0, MaxOccurs = 1});
			if (this.spec_text != null) _n.Add(new Node { Name = "spec_text", Label = "spec_text", Value = "" + this.spec_text, ValueObj = this.spec_text, MinOccurs = 0, MaxOccurs = 1});
			if (this.subspec_text != null) _n.Add(new Node { Name = "subspec_text", Label = "subspec_text", Value = "" + this.subspec_text, ValueObj = this.subspec_text, MinOccurs = 0, MaxOccurs = 1});
			if (this.ziskmat_kod != null) _n.Add(new Node { Name = "ziskmat_kod", Label = "ziskmat_kod", Value = "" + this.ziskmat_kod, ValueObj = this.ziskmat_kod, MinOccurs = 0, MaxOccurs = 1});
			if (this.ziskmat_text != null) _n.Add(new Node { Name = "ziskmat_text", Label = "ziskmat_text", Value = "" + this.ziskmat_text, ValueObj = this.ziskmat_text, MinOccurs = 0, MaxOccurs = 1});
			if (this.lopok != null) {
				var index = 0;
				// OfType skips null items and items that are not ITree, and index counts only the
				// items that are added, so the Index values stay consecutive.
				foreach (var item in this.lopok.OfType<global::obvaRel.Xsd.ITree>()) {
					_n.Add(item.ToNode(new Node { Name = "lopok", Label = "lopok", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
					++index;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
