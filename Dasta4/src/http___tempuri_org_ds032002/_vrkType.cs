/*
 * Maps one XML element type of the ds032002 namespace onto an object holding seven string
 * attributes, an optional nazvy child, repeated lopok and vrkpa children, a list of vrmmn strings
 * and three optional string elements. Serialize writes the attributes and then the children in a
 * fixed schema order, and Deserialize reads them back in that same order, reporting problems
 * through the reader's AddException and Try instead of stopping at the first one. Property setters
 * raise change notifications and set __Parent on child objects so the object tree stays linked
 * upward. Validate walks every member under a path built from qualified names. CopyTo copies into
 * another _vrkType or into the vrkType of another namespace through a shared MappingContext, and
 * ToNode builds a generic Node tree.
 */
#pragma warning disable

namespace Dasta4.http___tempuri_org_ds032002 {
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using obvaRel.Xsd;
	using obvaRel.Util;

	/// <summary>
	/// Each instance is one element; nazvy, lopok and vrkpa hold nested objects of their own
	/// generated types, and every other member is a string.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vrkType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _vrkType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable,
    obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
{
        /// <summary>
        /// Raised only from NotifyPropertyChanged, which means it fires when a property is given a
        /// different value or a list is replaced, not when items inside a list change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// An exception from any handler is caught and written to the trace, so one failing subscriber does
/// not abort the setter that triggered it; NotifyListener is then called with the same name even if
/// a handler threw.
/// </summary>
protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Writes only the attributes and content of the element; the caller must already have
		/// opened the start tag, as SerializeAsElement does. The attributes come first because an
		/// XmlWriter accepts attributes only before any child content is written.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.spec_kod, "spec_kod", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.spec_text, "spec_text", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.subspec_text, "subspec_text", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ziskmat_kod, "ziskmat_kod", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ziskmat_text, "ziskmat_text", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.stav_mat, "stav_mat", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.stav_zprac, "stav_zprac", "");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nazvy, "nazvy", "http://tempuri.org/ds032002");
			// A null list writes nothing; otherwise each item becomes its own lopok element, in
			// list order.
			if (this.lopok != null) {
			foreach (var o in this.lopok) {
			obvaRel.Util.INativeSerializable os0 = (obvaRel.Util.INativeSerializable)o;
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, os0, "lopok", "http://tempuri.org/ds032002");
			}
			}
			// Each string in the list becomes a separate vrmmn element rather than one joined
			// value.
			if (this.vrmmn != null) {
			foreach (var o in this.vrmmn) {
			obvaRel.Util.XmlUtil.WriteElement(xw, o, "vrmmn", "http://tempuri.org/ds032002");
			}
			}
			if (this.vrkpa != null) {
			foreach (var o in this.vrkpa) {
			obvaRel.Util.INativeSerializable os2 = (obvaRel.Util.INativeSerializable)o;
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, os2, "vrkpa", "http://tempuri.org/ds032002");
			}
			}
			// The three single string elements go last, matching the order in which Deserialize
			// expects them.
			obvaRel.Util.XmlUtil.WriteElement(xw, this.vrmahn, "vrmahn", "http://tempuri.org/ds032002");
			obvaRel.Util.XmlUtil.WriteElement(xw, this.vrmlpn, "vrmlpn", "http://tempuri.org/ds032002");
			obvaRel.Util.XmlUtil.WriteElement(xw, this.vrmzhl, "vrmzhl", "http://tempuri.org/ds032002");
		}

		/// <summary>
		/// Wraps Serialize in a _vrkType start and end tag in the ds032002 namespace; use this for
		/// a standalone element.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_vrkType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be on the start tag of the element. It first checks every
		/// attribute, then reads the known attributes, then reads the children strictly in order,
		/// and it leaves the reader on the node after the end tag.
		/// </summary>
		public static _vrkType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			// Despite its name, the set lists the attributes that are accepted. Each key is the
			// attribute namespace, a colon, and the local name, which is the same form that the
			// check below builds.
			var @unexpectedAttributes = new System.Collections.Generic.HashSet<string>{":spec_kod", ":spec_text", ":subspec_text", ":ziskmat_kod", ":ziskmat_text", ":stav_mat", ":stav_zprac"};
			if (xr.MoveToFirstAttribute()) {
			do {
			// Namespace declarations and XMLSchema-instance attributes are always let through; any
			// other attribute whose key is not in the set is reported but does not stop parsing.
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !unexpectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
			xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2328});
			}
			} while (xr.MoveToNextAttribute());
			}
			// Attribute values are read only after the check loop; each MoveToAttribute positions
			// the reader on that attribute so ReadContentAsString returns its value.
			_vrkType o = new _vrkType();

			if (xr.MoveToAttribute("spec_kod", "")) xr.Try(delegate { o.spec_kod = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2339);
			if (xr.MoveToAttribute("spec_text", "")) xr.Try(delegate { o.spec_text = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2340);
			if (xr.MoveToAttribute("subspec_text", "")) xr.Try(delegate { o.subspec_text = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2341);
			if (xr.MoveToAttribute("ziskmat_kod", "")) xr.Try(delegate { o.ziskmat_kod = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2342);
			if (xr.MoveToAttribute("ziskmat_text", "")) xr.Try(delegate { o.ziskmat_text = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2343);
			if (xr.MoveToAttribute("stav_mat", "")) xr.Try(delegate { o.stav_mat = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2344);
			if (xr.MoveToAttribute("stav_zprac", "")) xr.Try(delegate { o.stav_zprac = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2345);

			// Returns the reader from the attributes to the element itself, so that IsEmptyElement
			// and Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
			// Depth of the start tag, used below to skip forward to the matching end tag if
			// unexpected content turns up.
			int fieldLevel = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();

			// Children are matched in a fixed sequence: nazvy, lopok items, vrmmn items, vrkpa
			// items, then vrmahn, vrmlpn and vrmzhl. If an element appears out of place, for
			// example a lopok after vrmahn, the earlier loops have already passed it, so it
			// reaches the end-tag check below.
			if (Dasta4.http___tempuri_org_ds032002.nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002")) {
			o.nazvy = Dasta4.http___tempuri_org_ds032002.nazvy.Deserialize(xr);
			}
			// The lists are assigned even when they are empty, so after a non-empty element has
			// been read, lopok, vrmmn and vrkpa are never null.
			var vlokok = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.lopok>();
			while (Dasta4.http___tempuri_org_ds032002.lopok.CanDeserialize(xr, "lopok", "http://tempuri.org/ds032002")) {
			vlokok.Add(Dasta4.http___tempuri_org_ds032002.lopok.Deserialize(xr));
			}
			o.lopok = vlokok;
			var vvrmmn = new System.ComponentModel.BindingList<string>();
			while (xr.IsElement("vrmmn", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
			vvrmmn.Add(xr.ReadElementContentAsString());
			}
			o.vrmmn = vvrmmn.ToBindingList();
			var vvrkpa = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.vrkpa>();
			while (Dasta4.http___tempuri_org_ds032002.vrkpa.CanDeserialize(xr, "vrkpa", "http://tempuri.org/ds032002")) {
			vvrkpa.Add(Dasta4.http___tempuri_org_ds032002.vrkpa.Deserialize(xr));
			}
			o.vrkpa = vvrkpa;
			if (xr.IsElement("vrmahn", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
			xr.Try(delegate { o.vrmahn = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2349);
			}
			if (xr.IsElement("vrmlpn", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
			xr.Try(delegate { o.vrmlpn = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2350);
			}
			if (xr.IsElement("vrmzhl", "http://tempuri.org/ds032002") && !xr.SkipNill()) {
			xr.Try(delegate { o.vrmzhl = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 2351);
			}
			// After the last optional child the reader should be on this element's end tag. If it
			// is not, one UnexpectedNodeException is recorded and the reader skips forward to the
			// next node at the start tag's depth, which is the matching end tag.
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
			xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2328});
			while (xr.Read() && xr.Depth != fieldLevel);
			}
			} else xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the empty element, so the caller's next check sees
			// the following sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Parses a whole document whose root is this element. Trailing content that was not
		/// consumed and any exception from the inner parse are added to the reader and handed to
		/// ThrowExceptionsIfAny before the result is returned.
		/// </summary>
		public static _vrkType Deserialize(System.IO.Stream sr, string path = null) {
			using (var s = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
			_vrkType o = null;
			try {
			o = _vrkType.Deserialize(s);
			if (!s.EOF) s.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", s));
			} catch(Exception ex) {
			s.AddException(ex);
			}
			s.ThrowExceptionsIfAny();
			return o;
			}
		}

		/// <summary>
		/// Encodes the text as UTF-8 and parses it through the stream overload.
		/// </summary>
		public static _vrkType Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _vrkType DeserializeFromFile(string path) {
			using (var fr = System.IO.File.OpenRead(path)) {
			return Deserialize(fr);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous: the whole file is copied into memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<_vrkType> DeserializeFromFileAsync(string path) {
			using (var ms = new System.IO.MemoryStream()) {
			using (var fr = System.IO.File.OpenRead(path)) {
			await fr.CopyToAsync(ms);
			ms.Position = 0;
			return _vrkType.Deserialize(ms);
			}
			}
		}

		/// <summary>
		/// Matches only a start tag with this exact local name and namespace; an end tag with the
		/// same name does not match.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns){
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
			index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrk");
			path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vrk" + (index == null ? "" : ("[" + (index + 1) + "]"));
			}
			// Child elements are validated before the attributes. Children receive
			// anonymous=false, so they use the path built here and do not consult the counter.
			this.ValidateNazvy(ctx, path);
			this.ValidateLopok(ctx, path);
			this.ValidateVrmmn(ctx, path);
			this.ValidateVrkpa(ctx, path);
			this.ValidateVrmahn(ctx, path);
			this.ValidateVrmlpn(ctx, path);
			this.ValidateVrmzhl(ctx, path);
			this.ValidateSpec_kod(ctx, path);
			this.ValidateSpec_text(ctx, path);
			this.ValidateSubspec_text(ctx, path);
			this.ValidateZiskmat_kod(ctx, path);
			this.ValidateZiskmat_text(ctx, path);
			this.ValidateStav_mat(ctx, path);
			this.ValidateStav_zprac(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateNazvy(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.nazvy != null) {
			this.nazvy.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nazvy", false, false, 0);
			}
		}
		/// <summary>
		/// Each item's path gets a one-based position while the index argument stays zero-based;
		/// the second item gets "lopok[2]" and index 1. A null or empty list adds nothing.
		/// </summary>
		public void ValidateLopok(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.lopok != null && this.lopok.Count() > 0) {
			int index = 0;
			foreach (var o in this.lopok) {
			o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lopok" + "[" + (index + 1) + "]", false, false, index++);
			}
			}
		}
		public void ValidateVrmmn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.vrmmn != null && this.vrmmn.Count() > 0) {
			int index = 0;
			foreach (var o in this.vrmmn) {
			index++;
			}
			}
		}
		public void ValidateVrkpa(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.vrkpa != null && this.vrkpa.Count() > 0) {
			int index = 0;
			foreach (var o in this.vrkpa) {
			o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vrkpa" + "[" + (index + 1) + "]", false, false, index++);
			}
			}
		}
		public void ValidateVrmahn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.vrmahn != null) {
			}
		}
		public void ValidateVrmlpn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.vrmlpn != null) {
			}
		}
		public void ValidateVrmzhl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.vrmzhl != null) {
			}
		}
		public void ValidateSpec_kod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.spec_kod != null) {
			}
		}
		public void ValidateSpec_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.spec_text != null) {
			}
		}
		public void ValidateSubspec_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.subspec_text != null) {
			}
		}
		public void ValidateZiskmat_kod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.ziskmat_kod != null) {
			}
		}
		public void ValidateZiskmat_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.ziskmat_text != null) {
			}
		}
		public void ValidateStav_mat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.stav_mat != null) {
			}
		}
		public void ValidateStav_zprac(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.stav_zprac != null) {
			} else
			ctx.AddViolation(new SchemaViolation(path + "[@stav_zprac]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2345 });
		}

		/// <summary>
		/// Assigning the lists through the setters attaches their ListChanged handlers and parent
		/// links. vrmmn already starts as an empty list from its field initializer.
		/// </summary>
		public _vrkType () {
			this.lopok = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.lopok>();
			this.vrkpa = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.vrkpa>();
			this.InitDefaults();
		}
		/// <summary>
		/// With this constructor lopok and vrkpa stay null until they are assigned, while vrmmn is
		/// still an empty list; InitDefaults runs only when asked for.
		/// </summary>
		public _vrkType (bool initDefaults) {
			if (initDefaults) this.InitDefaults();
		}
		public virtual void InitDefaults() {
		}
		protected nazvy _nazvy;
		[obvaRel.Util.FieldAttribute(Label="nazvy", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:nazvy", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public nazvy nazvy {
			get {
				return this._nazvy;
			}
			set {
				if (value != this._nazvy) {
					this._nazvy = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("nazvy");
				}
			}
		}
		protected System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.lopok> _lopok;
		[obvaRel.Util.FieldAttribute(Label="lopok", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:lopok", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.lopok> lopok {
			get {
				return this._lopok;
			}
			set {
				if (value != this._lopok) {
					this._lopok = value;
					if (value != null) {
					foreach (var o in value) {
					o.__Parent = this;
					}
					this.lopok.ListChanged += (sender, e) => {
					if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded &&
						value[e.NewIndex] != null) {
					value[e.NewIndex].__Parent = this;
					}
					this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("lopok"));
					};
					}
					this.NotifyPropertyChanged("lopok");
				}
			}
		}
		/// <summary>
		/// Starts as an empty list, so it is null only if null is assigned. Its items are plain
		/// strings, so no parent linking is done.
		/// </summary>
		protected System.ComponentModel.BindingList<string> _vrmmn = new System.ComponentModel.BindingList<string>();
		[obvaRel.Util.FieldAttribute(Label="vrmmn", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:vrmmn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public System.ComponentModel.BindingList<string> vrmmn {
			get {
				return this._vrmmn;
			}
			set {
				if (value != this._vrmmn) {
					this._vrmmn = value;
					this.NotifyPropertyChanged("vrmmn");
				}
			}
		}
		protected System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.vrkpa> _vrkpa;
		[obvaRel.Util.FieldAttribute(Label="vrkpa", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:vrkpa", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.vrkpa> vrkpa {
			get {
				return this._vrkpa;
			}
			set {
				if (value != this._vrkpa) {
					this._vrkpa = value;
					if (value != null) {
					foreach (var o in value) {
					o.__Parent = this;
					}
					this.vrkpa.ListChanged += (sender, e) => {
					if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded &&
						value[e.NewIndex] != null) {
					value[e.NewIndex].__Parent = this;
					}
					this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("vrkpa"));
					};
					}
					this.NotifyPropertyChanged("vrkpa");
				}
			}
		}
		protected string _vrmahn;
		[obvaRel.Util.FieldAttribute(Label="vrmahn", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:vrmahn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string vrmahn {
			get {
				return this._vrmahn;
			}
			set {
				if (value != this._vrmahn) {
					this._vrmahn = value;
					this.NotifyPropertyChanged("vrmahn");
				}
			}
		}
		protected string _vrmlpn;
		[obvaRel.Util.FieldAttribute(Label="vrmlpn", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:vrmlpn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string vrmlpn {
			get {
				return this._vrmlpn;
			}
			set {
				if (value != this._vrmlpn) {
					this._vrmlpn = value;
					this.NotifyPropertyChanged("vrmlpn");
				}
			}
		}
		protected string _vrmzhl;
		[obvaRel.Util.FieldAttribute(Label="vrmzhl", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:vrmzhl", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string vrmzhl {
			get {
				return this._vrmzhl;
			}
			set {
				if (value != this._vrmzhl) {
					this._vrmzhl = value;
					this.NotifyPropertyChanged("vrmzhl");
				}
			}
		}
		protected string _spec_kod;
		[obvaRel.Util.FieldAttribute(Label="spec_kod", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:spec_kod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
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
		[obvaRel.Util.FieldAttribute(Label="spec_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:spec_text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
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
		[obvaRel.Util.FieldAttribute(Label="subspec_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:subspec_text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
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
		[obvaRel.Util.FieldAttribute(Label="ziskmat_kod", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:ziskmat_kod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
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
		[obvaRel.Util.FieldAttribute(Label="ziskmat_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:ziskmat_text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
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
		protected string _stav_mat;
		[obvaRel.Util.FieldAttribute(Label="stav_mat", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkType:stav_mat", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string stav_mat {
			get {
				return this._stav_mat;
			}
			set {
				if (value != this._stav_mat) {
					this._stav_mat = value;
					this.NotifyPropertyChanged("stav_mat");
				}
			}
		}
		protected string _stav_zprac;
		/// <summary>
		/// Marked Required, and it is the only member that Validate reports when missing.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="stav_zprac", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrkType:stav_zprac", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string stav_zprac {
			get {
				return this._stav_zprac;
			}
			set {
				if (value != this._stav_zprac) {
					this._stav_zprac = value;
					this.NotifyPropertyChanged("stav_zprac");
				}
			}
		}
		/// <summary>
		/// Set by the parent's property setters and list handlers. It is excluded from XML
		/// serialization and persistence mapping, and changing it raises no notification.
		/// </summary>
		private object _parent;
		[NotMapped, obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrkType:__Parent")]
		[XmlIgnore]
		public object __Parent
{
get => _parent;
set => _parent = value;
}
/// <summary>
/// Converts into the vrkType of the other namespace. Each child is cast to its _-prefixed type and
/// copied into a fresh destination object. Any exception, including a failed cast, is recorded on
/// ctx, and the partly filled dest is still returned.
/// </summary>
public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType dest, MappingContext ctx) {
			try {
if (this.nazvy != null) {
dest.nazvy = ((_nazvyType)this.nazvy).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType(), ctx);
}
// The destination lists are replaced only when the source has items; otherwise dest keeps whatever
// lists it already had.
if (this.lopok != null && this.lopok.Any()) {
dest.lopok = this.lopok.Select(o => ((_lopokType)o).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType(), ctx)).ToBindingList();}
dest.vrmmn = vrmmn.ToBindingList();
if (this.vrkpa != null && this.vrkpa.Any()) {
dest.vrkpa = this.vrkpa.Select(o => ((_vrkpaType)o).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType(), ctx)).ToBindingList();}
dest.vrmahn = vrmahn;
dest.vrmlpn = vrmlpn;
dest.vrmzhl = vrmzhl;
dest.spec_text = spec_text;
dest.subspec_text = subspec_text;
dest.ziskmat_kod = ziskmat_kod;
dest.ziskmat_text = ziskmat_text;
dest.stav_mat = stav_mat;
dest.stav_zprac = stav_zprac;
			} catch (Exception e) {
			ctx.AddException(e);
			}
			return dest;
		}
		/// <summary>
		/// DestInstances.Add returns false for a destination that was already registered, so a
		/// shared or cyclic reference is filled only once and then returned as is. Children get
		/// their destinations from ctx.GetInstance, and AfterCopy runs after everything has been
		/// copied.
		/// </summary>
		public _vrkType CopyTo(_vrkType dest, MappingContext ctx) {
			var skip = !ctx.DestInstances.Add(dest);
			if (skip) return dest;

			this.CopyToAtomic(dest);

			// nazvy is cleared on dest when the source has none, but lopok and vrkpa are left
			// untouched when the source lists are null or empty.
			if (this.nazvy != null) dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance(this.nazvy), ctx);
			else dest.nazvy = null;
			if (this.lopok != null && this.lopok.Any()) dest.lopok = this.lopok.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
			if (this.vrkpa != null && this.vrkpa.Any()) dest.vrkpa = this.vrkpa.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Makes a deep copy into a new default-constructed object, using a fresh context so that
		/// no earlier copy's instance tracking interferes.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new _vrkType(), new MappingContext());
		}

		/// <summary>
		/// Copies the string members and gives dest its own new vrmmn list with the same strings,
		/// so adding to or removing from either list does not affect the other. Expects vrmmn to be
		/// non-null, because Select throws on a null source.
		/// </summary>
		public _vrkType CopyToAtomic(_vrkType dest) {
			dest.vrmmn = vrmmn.Select(o => o).ToBindingList();
			dest.vrmahn = vrmahn;
			dest.vrmlpn = vrmlpn;
			dest.vrmzhl = vrmzhl;
			dest.spec_kod = spec_kod;
			dest.spec_text = spec_text;
			dest.subspec_text = subspec_text;
			dest.ziskmat_kod = ziskmat_kod;
			dest.ziskmat_text = ziskmat_text;
			dest.stav_mat = stav_mat;
			dest.stav_zprac = stav_zprac;
			return dest;
		}

		/// <summary>
		/// Lists values in member order, with lists joined by ", ", and drops the empty entries.
		/// For example, if only stav_mat is "A" and stav_zprac is "B", the result is "A, B".
		/// </summary>
		public override string ToString() {
			string[] toStringArr = new string[] {
			this.nazvy == null ? "" : this.nazvy + "",
			this.lopok == null ? "" : (this.lopok.Select(o => o + "")).Join(", "),
			vrmmn == null ? "" : (vrmmn.Select(o => (o??"").ToString())).Join(", "),
			this.vrkpa == null ? "" : (this.vrkpa.Select(o => o + "")).Join(", "),
			vrmahn == null ? "" : vrmahn + "",
			vrmlpn == null ? "" : vrmlpn + "",
			vrmzhl == null ? "" : vrmzhl + "",
			spec_kod == null ? "" : spec_kod + "",
			spec_text == null ? "" : spec_text + "",
			subspec_text == null ? "" : subspec_text + "",
			ziskmat_kod == null ? "" : ziskmat_kod + "",
			ziskmat_text == null ? "" : ziskmat_text + "",
			stav_mat == null ? "" : stav_mat + "",
			stav_zprac == null ? "" : stav_zprac + ""
			};
			return LinqUtil.Join(toStringArr.Where(o=>o != ""), ", ");
		}

		/// <summary>
		/// If ctx already holds a node for this object, that node's children are copied into _n and
		/// it returns without recursing, which keeps shared or cyclic references finite. Otherwise
		/// _n is registered first, then attribute nodes are added, then child nodes in schema
		/// order.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			Node t;
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_vrkType" };
			if (ctx.TryGetNode(this, out t)) {
			_n.AddChildrenFromTypeNode(t);
			return _n;
			}
			ctx.AddNode(this, _n);
			if (spec_kod != null) _n.Add(new Node { Name = "spec_kod", Label = "spec_kod", Value = (spec_kod == null ? "" : spec_kod + ""), ValueObj = spec_kod, MinOccurs = 0, MaxOccurs = 1});
			if (spec_text != null) _n.Add(new Node { Name = "spec_text", Label = "spec_text", Value = (spec_text == null ? "" : spec_text + ""), ValueObj = spec_text, MinOccurs = 0, MaxOccurs = 1});
			if (subspec_text != null) _n.Add(new Node { Name = "subspec_text", Label = "subspec_text", Value = (subspec_text == null ? "" : subspec_text + ""), ValueObj = subspec_text, MinOccurs = 0, MaxOccurs = 1});
			if (ziskmat_kod != null) _n.Add(new Node { Name = "ziskmat_kod", Label = "ziskmat_kod", Value = (ziskmat_kod == null ? "" : ziskmat_kod + ""), ValueObj = ziskmat_kod, MinOccurs = 0, MaxOccurs = 1});
			if (ziskmat_text != null) _n.Add(new Node { Name = "ziskmat_text", Label = "ziskmat_text", Value = (ziskmat_text == null ? "" : ziskmat_text + ""), ValueObj = ziskmat_text, MinOccurs = 0, MaxOccurs = 1});
			if (stav_mat != null) _n.Add(new Node { Name = "stav_mat", Label = "stav_mat", Value = (stav_mat == null ? "" : stav_mat + ""), ValueObj = stav_mat, MinOccurs = 0, MaxOccurs = 1});
			// stav_zprac is always added, with MinOccurs 1 and an empty Value when it is null; the
			// optional attributes are added only when they are set.
			_n.Add(new Node { Name = "stav_zprac", Label = "stav_zprac", Value = (stav_zprac == null ? "" : stav_zprac + ""), ValueObj = stav_zprac, MinOccurs = 1, MaxOccurs = 1});
			if (this.nazvy != null) _n.Add(this.nazvy.ToNode(new Node { Name = "nazvy", Label = "nazvy", ValueObj = this.nazvy, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (this.lopok != null) {
			int o4 = 0;
			// OfType skips null items and items that do not implement ITree, and the zero-based
			// Index counts only the items that are emitted.
			foreach (var o3 in this.lopok.OfType<obvaRel.Xsd.ITree>()) {
			_n.Add(o3.ToNode(new Node { Name = "lopok", Label = "lopok", ValueObj = o3, Index = o4, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
			o4++;
			}
			}
			// All vrmmn strings are collapsed into one node whose Value and ValueObj are the same
			// joined text, for example "a, b" for two items.
			if (vrmmn != null && vrmmn.Any()) _n.Add(new Node { Name = "vrmmn", Label = "vrmmn", Value = (vrmmn == null ? "" : (vrmmn.Select(o => (o??"").ToString())).Join(", ")), ValueObj = (vrmmn == null ? "" : (vrmmn.Select(o => (o??"").ToString())).Join(", ")), MinOccurs = 0, MaxOccurs = Int32.MaxValue});
			if (this.vrkpa != null) {
			int o6 = 0;
			foreach (var o5 in this.vrkpa.OfType<obvaRel.Xsd.ITree>()) {
			_n.Add(o5.ToNode(new Node { Name = "vrkpa", Label = "vrkpa", ValueObj = o5, Index = o6, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
			o6++;
			}
			}
			if (vrmahn != null) _n.Add(new Node { Name = "vrmahn", Label = "vrmahn", Value = (vrmahn == null ? "" : vrmahn + ""), ValueObj = vrmahn, MinOccurs = 0, MaxOccurs = 1});
			if (vrmlpn != null) _n.Add(new Node { Name = "vrmlpn", Label = "vrmlpn", Value = (vrmlpn == null ? "" : vrmlpn + ""), ValueObj = vrmlpn, MinOccurs = 0, MaxOccurs = 1});
			if (vrmzhl != null) _n.Add(new Node { Name = "vrmzhl", Label = "vrmzhl", Value = (vrmzhl == null ? "" : vrmzhl + ""), ValueObj = vrmzhl, MinOccurs = 0, MaxOccurs = 1});

			// Set last so the node refers back to this object even when the caller supplied _n.
			_n.ValueObj = this;
			return _n;
		}
		}
}

#pragma warning restore
