using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
	[Field(NodeUri = "http://tempuri.org/ds032002:_pnType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _pnType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {

		/// <summary>
		/// Runs InitDefaults, so a new instance starts with an empty choice instead of null.
		/// </summary>
		public _pnType() {
			InitDefaults();
		}

		/// <summary>
		/// Passing false leaves _choice_0 null, and Validate then reports it as Required.
		/// </summary>
		public _pnType(bool initDefaults) {
			if (initDefaults) {
				InitDefaults();
			}
		}

		public virtual void InitDefaults() {
			// The assignment goes through the property setter, so the new choice gets __Parent =
			// this and a change notification is raised while the object is still being
			// constructed.
			_choice_0 = new _pnType.__choiceType_0();
		}
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// An exception from a PropertyChanged subscriber is only traced, so one failing handler
		/// cannot break the setter. NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e) {
				Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes content only, into an element the caller has already started. The attribute must
		/// come before the choice's child elements, because XmlWriter rejects attributes after
		/// content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
		 xw.WriteAttribute(dat_ab, "dat_ab", "");
		 xw.WriteOpaqueSerializableElement(_choice_0);
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_pnType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the start tag. Recognised attributes are keyed as namespace + ':'
		/// + local name, so dat_ab (no namespace) becomes ":dat_ab". An attribute foo="1" becomes
		/// ":foo", which is recorded as UnexpectedAttributeException while parsing carries on.
		/// </summary>
		public static _pnType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				HashSet<string> knownAttr = new HashSet<string>() {
					":dat_ab" };
				do {
					// anyAttribute xmlns
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						// anyAttribute xsi
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !knownAttr.Contains(xr.NamespaceURI + ':' + xr.LocalName)) {
						xr.AddException(
							new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {
								XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1172 }
							);
					}
				} while (xr.MoveToNextAttribute());
			}
			// Built through the default constructor, so _choice_0 keeps its empty default when no
			// matching child element is found.
			_pnType o = new _pnType();
			if (xr.MoveToAttribute("dat_ab", "")) {
				xr.Try(delegate {
					o.dat_ab = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds032002.xsd", 1181);
			}
			// Returns from the attribute axis to the element, so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The depth is remembered so the recovery loop below can skip forward to this
				// element's own end tag.
				int parentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Only parses the choice when the first child is a pnz, hpn or pdhpn element. The
				// two null arguments are ignored by the choice's CanDeserialize.
				if (_pnType.__choiceType_0.CanDeserialize(xr, null, null))
					o._choice_0 = _pnType.__choiceType_0.Deserialize(xr);
				// After the choice, the reader should sit on this element's end tag. For
				// <_pnType><foo/></_pnType>, foo matches no alternative, so an
				// UnexpectedNodeException is recorded and nodes are read until the depth falls
				// back to parentDepth.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(
						new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
							XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1172 }
						);
					while (xr.Read() && xr.Depth != parentDepth);
				}
			} else {
				// Still called for an empty element, so each ObjectParsingEnd below has a matching
				// start.
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag or the empty element, leaving the reader on whatever follows
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Any leftover input after the root element is recorded as NotFullyParsedException.
		/// Exceptions thrown while parsing are collected too. ThrowExceptionsIfAny then raises
		/// everything recorded, including attribute and node errors, so a result comes back only
		/// when nothing was recorded.
		/// </summary>
		public static _pnType Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				_pnType o = null;
				try {
					o = Deserialize(xr);
					if (!xr.EOF) {
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
				}
				catch (Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 before parsing.
		/// </summary>
		public static _pnType Deserialize(string s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _pnType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses synchronously. Position
		/// must be reset to 0, or the parser would start at the end of the copied data.
		/// </summary>
		public static async Task<_pnType> DeserializeFromFileAsync(string path) {
			using (MemoryStream ms = new MemoryStream()) {
				using (FileStream fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// The caller must pass the exact local name and namespace; the node must also be an
		/// element.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public virtual void Validate(
			ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}pn");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}pn"
						+ (index == null ? "" : "[" + (index + 1) + "]");
			}
			Validate_choice_0(ctx, path);
			ValidateDat_ab(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Delegates to the choice when it is present; a null choice yields a Required violation.
		/// </summary>
		public void Validate_choice_0(ValidationContext ctx, string path = null) {
			this._choice_0?.Validate(ctx, path);
			if (this._choice_0 == null)
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}_choice_0", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1175 });
		}

		public void ValidateDat_ab(ValidationContext ctx, string path = null) {
			if (this.dat_ab != null) {
			}
		}

		/// <summary>
		/// The setter compares references and sets __Parent on the new value. The old value's
		/// __Parent is left as it was.
		/// </summary>
		[Field(Label = "_choice_0", Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:_pnType:_choice_0", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public _pnType.__choiceType_0 _choice_0 {
			get {
				return this.__choice_0;
			}
			set {
				if (value != this.__choice_0) {
					this.__choice_0 = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		/// <summary>
		/// For strings, != compares text, so assigning equal text raises no notification.
		/// </summary>
		[Field(Label = "dat_ab", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_pnType:dat_ab", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string dat_ab {
			get {
				return this._dat_ab;
			}
			set {
				if (value != this._dat_ab) {
					this._dat_ab = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected _pnType.__choiceType_0 __choice_0;
		protected string _dat_ab;
		/// <summary>
		/// Back-reference filled in by the owner's setters. It is kept out of XML serialization and
		/// out of data mapping.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:_pnType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		/// <summary>
		/// dat_ab is converted with TypeParser.ParseDateTime. Any exception is added to ctx and
		/// dest is returned as filled so far, so a failure while copying the choice leaves dat_ab
		/// uncopied.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType dest, MappingContext ctx) {
			try {
				if (this._choice_0 != null) {
					dest._choice_0 = this._choice_0.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0(), ctx);
				}
				if (this.dat_ab != null) {
					dest.dat_ab = TypeParser.ParseDateTime(this.dat_ab);
				}
			}
			catch (Exception e) {
				ctx.AddException(e);
			}
			return dest;
		}

		/// <summary>
		/// If dest is already in ctx.DestInstances, it is returned untouched, so an object reached
		/// twice is filled only once. A null source choice clears dest's choice.
		/// </summary>
		public _pnType CopyTo(_pnType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			if (this._choice_0 != null) {
				dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<_pnType.__choiceType_0>(this._choice_0), ctx);
			} else {
				dest._choice_0 = null;
			}
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Makes a deep copy using a fresh MappingContext.
		/// </summary>
		public object Clone() {
			return CopyTo(new _pnType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the scalar dat_ab; the choice is handled by CopyTo.
		/// </summary>
		public _pnType CopyToAtomic(_pnType dest) {
			dest.dat_ab = this.dat_ab;
			return dest;
		}
		/// <summary>
		/// Empty parts are dropped. With a choice whose ToString is null and dat_ab "x", the parts
		/// are "" and "x", and the result is "x".
		/// </summary>
		public override string ToString() {
			string[] vals = new string[] {
					_choice_0 + "",
					dat_ab ?? "" };
			return LinqUtil.Join(vals.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// If this object already has a node in ctx, that node's children are copied into _n
		/// instead of being rebuilt. The node is registered before the children are visited, so a
		/// reference cycle ends at TryGetNode instead of recursing forever.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = nameof(_pnType) };
			if (ctx.TryGetNode(this, out Node n)) {
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (this.dat_ab != null) {
				_n.Add(new Node() { Name = nameof(this.dat_ab),
					Label = "dat_ab",Value = this.dat_ab ?? "", ValueObj = this.dat_ab,
					MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this._choice_0 != null) {
				_n.Add(((ITree)this._choice_0).ToNode(new Node() { Name = nameof(this._choice_0), Label = "_choice_0",
					ValueObj = this._choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			}
			_n.ValueObj = this;
			return _n;
		}

		/// <summary>
		/// Holds three alternatives without clearing the others when one is set. Validate,
		/// GetValue, ToString and ToNode each give precedence in the order pnz, then hpn, then
		/// pdhpn.
		/// </summary>
		[Field(NodeUri = @"http://tempuri.org/ds032002:_pnType:_choice_0", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public class __choiceType_0: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice {

			public __choiceType_0() {
			}
			public event PropertyChangedEventHandler PropertyChanged;

			protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
				try {
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception e) {
					Trace.WriteLine(e.ToString());
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// Writes the pnz items first, then hpn, then pdhpn.
			/// </summary>
			public virtual void Serialize(XmlWriter xw) {
			if (this.pnz != null)
				foreach (INativeSerializable o in this.pnz) xw.WriteSerializableElement(o, "pnz", "http://tempuri.org/ds032002");
			 xw.WriteSerializableElement(this.hpn, "hpn", "http://tempuri.org/ds032002");
			 xw.WriteSerializableElement(this.pdhpn, "pdhpn", "http://tempuri.org/ds032002");
			}

			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
				Serialize(xw);
				xw.WriteEndElement();
			}

			/// <summary>
			/// Has no wrapper tag of its own: it reads from the reader's current child element.
			/// Consecutive pnz elements are gathered first; hpn is tried only when there are none,
			/// and pdhpn only when hpn is also absent. Input hpn then pdhpn reads only hpn and
			/// leaves the reader on pdhpn, which the parent reports as unexpected.
			/// </summary>
			public static _pnType.__choiceType_0 Deserialize(XmlReaderEx xr) {
				_pnType.__choiceType_0 o = new _pnType.__choiceType_0();
				xr.MoveToElement();
				xr.ObjectParsingStart(o);
				BindingList<Dasta4.http___tempuri_org_ds032002.pnz> _pnz = new BindingList<Dasta4.http___tempuri_org_ds032002.pnz>();
				while (Dasta4.http___tempuri_org_ds032002.pnz.CanDeserialize(xr, "pnz", "http://tempuri.org/ds032002")) {
					_pnz.Add(Dasta4.http___tempuri_org_ds032002.pnz.Deserialize(xr));
				}
				if (_pnz.Count > 0) {
					// Assigned only when at least one pnz was read, so pnz stays null rather than
					// empty. The setter gives each item its __Parent.
					o.pnz = _pnz.ToBindingList();
				} else {
					if (Dasta4.http___tempuri_org_ds032002.hpn.CanDeserialize(xr, "hpn", "http://tempuri.org/ds032002"))
						o.hpn = Dasta4.http___tempuri_org_ds032002.hpn.Deserialize(xr);
					if (o.hpn == null) {
					  if (Dasta4.http___tempuri_org_ds032002.pdhpn.CanDeserialize(xr, "pdhpn", "http://tempuri.org/ds032002"))
							o.pdhpn = Dasta4.http___tempuri_org_ds032002.pdhpn.Deserialize(xr);
					}
				}
				xr.ObjectParsingEnd(o);
				return o;
			}

			/// <summary>
			/// Ignores localName and ns, and answers true when the current element is any of the
			/// three alternatives.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				return Dasta4.http___tempuri_org_ds032002.pnz.CanDeserialize(xr, "pnz", "http://tempuri.org/ds032002")
					|| Dasta4.http___tempuri_org_ds032002.hpn.CanDeserialize(xr, "hpn", "http://tempuri.org/ds032002")
					|| Dasta4.http___tempuri_org_ds032002.pdhpn.CanDeserialize(xr, "pdhpn", "http://tempuri.org/ds032002");
			}
			/// <summary>
			/// Validates only the first non-empty alternative in precedence order. pnz items get
			/// 1-based [n] suffixes. hpn and pdhpn take theirs from index, where the default 0
			/// gives "[1]". When nothing is set, NonEmptyChoiceRequired is reported at path.
			/// </summary>
			public virtual void Validate(
				ValidationContext ctx, string path = null, bool anonymous = true,
				bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if (this.pnz != null && this.pnz.Count() > 0) {
					int i = 0;
					foreach (IValidatable o in this.pnz) {
						o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}pnz[" + (i + 1) + "]", anonymous: false, index: i);
						++i;
					}
				} else
				if (this.hpn != null) {
					this.hpn.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}hpn"
							+ (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false, index: 0);
				} else
				if (this.pdhpn != null) {
					this.pdhpn.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}pdhpn"
							+ (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false, index: 0);
				} else {
					ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3295 });
				}
 if (!calledFromDerived) ctx.Validate(this, path, anonymous); 
			}

			public void ValidatePnz(ValidationContext ctx, string path = null) {
				if (this.pnz != null && this.pnz.Count() > 0) {
					int i = 0;
					foreach (IValidatable o in this.pnz) {
						o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}pnz[" + (i + 1) + "]", anonymous: false, index: i);
						++i;
					}
				}
			}

			/// <summary>
			/// Unlike Validate, this adds no [n] suffix to the path.
			/// </summary>
			public void ValidateHpn(ValidationContext ctx, string path = null) {
				if (this.hpn != null) {
					this.hpn.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}hpn", anonymous: false, index: 0);
				}
			}

			public void ValidatePdhpn(ValidationContext ctx, string path = null) {
				if (this.pdhpn != null) {
					this.pdhpn.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}pdhpn", anonymous: false, index: 0);
				}
			}

			/// <summary>
			/// The setter parents every item and subscribes to ListChanged, so items added later
			/// also get __Parent and listeners hear about each list change.
			/// </summary>
			[Field(Label = "pnz", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = @"http://tempuri.org/ds032002:_pnType:_choice_0:pnz", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
			public BindingList<Dasta4.http___tempuri_org_ds032002.pnz> pnz {
				get {
					return this._pnz;
				}
				set {
					if (value != this._pnz) {
						this._pnz = value;
						if (value != null) {
							foreach (var o in value) { o.__Parent = this; }
							this.pnz.ListChanged += (sender, e) => {
								if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
									value[e.NewIndex].__Parent = this;
								}
								this.NotifyListener(new PropertyChangedEventArgs(nameof(this.pnz)));
							};
						}
						NotifyPropertyChanged();
					}
				}
			}

			/// <summary>
			/// Setting hpn does not clear pnz or pdhpn.
			/// </summary>
			[Field(Label = "hpn", Optional = false, NodeUri = @"http://tempuri.org/ds032002:_pnType:_choice_0:hpn", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
			public Dasta4.http___tempuri_org_ds032002.hpn hpn {
				get {
					return this._hpn;
				}
				set {
					if (value != this._hpn) {
						this._hpn = value;
						if (value != null) {
							value.__Parent = this;
						}
						NotifyPropertyChanged();
					}
				}
			}

			[Field(Label = "pdhpn", Optional = false, NodeUri = @"http://tempuri.org/ds032002:_pnType:_choice_0:pdhpn", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
			public Dasta4.http___tempuri_org_ds032002.pdhpn pdhpn {
				get {
					return this._pdhpn;
				}
				set {
					if (value != this._pdhpn) {
						this._pdhpn = value;
						if (value != null) {
							value.__Parent = this;
						}
						NotifyPropertyChanged();
					}
				}
			}

			protected BindingList<Dasta4.http___tempuri_org_ds032002.pnz> _pnz;
			protected Dasta4.http___tempuri_org_ds032002.hpn _hpn;
			protected Dasta4.http___tempuri_org_ds032002.pdhpn _pdhpn;
			[XmlIgnore]
			[NotMapped]
			[Field(Optional = false, NodeUri = @"http://tempuri.org/ds032002:_pnType:_choice_0:__Parent")]
			public object __Parent { get; set; }

			/// <summary>
			/// Each pnz item is cast to _pnzType; a failed cast throws, is recorded in ctx by the
			/// catch, and leaves hpn and pdhpn uncopied.
			/// </summary>
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0 CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0 dest, MappingContext ctx) {
				try {
					if (this.pnz != null && this.pnz.Any()) {
						dest.pnz = this.pnz.Select(o => ((Dasta4.http___tempuri_org_ds032002._pnzType)o).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0._pnzType(), ctx)).ToBindingList();
					}
					if (this.hpn != null) {
						dest.hpn = ((Dasta4.http___tempuri_org_ds032002._hpnType)this.hpn).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hpnType(), ctx);
					}
					if (this.pdhpn != null) {
						dest.pdhpn = ((Dasta4.http___tempuri_org_ds032002._pdhpnType)this.pdhpn).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pdhpnType(), ctx);
					}
				}
				catch (Exception e) {
					ctx.AddException(e);
				}
				return dest;
			}

			/// <summary>
			/// An empty or null source pnz leaves dest.pnz as it was, whereas hpn and pdhpn are
			/// nulled when the source has none.
			/// </summary>
			public _pnType.__choiceType_0 CopyTo(_pnType.__choiceType_0 dest, MappingContext ctx) {
				if (!ctx.DestInstances.Add(dest)) return dest;
				if (this.pnz != null && this.pnz.Any()) dest.pnz = this.pnz.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.pnz>(o), ctx)).ToBindingList();
				if (this.hpn != null) {
					dest.hpn = this.hpn.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.hpn>(this.hpn), ctx);
				} else {
					dest.hpn = null;
				}
				if (this.pdhpn != null) {
					dest.pdhpn = this.pdhpn.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.pdhpn>(this.pdhpn), ctx);
				} else {
					dest.pdhpn = null;
				}
				ctx.AfterCopy(this, dest);
				return dest;
			}

			public object Clone() {
				return CopyTo(new _pnType.__choiceType_0(), new MappingContext());
			}

			/// <summary>
			/// The choice has no scalar fields, so dest is returned unchanged.
			/// </summary>
			public _pnType.__choiceType_0 CopyToAtomic(_pnType.__choiceType_0 dest) {
			return dest;
			}
			/// <summary>
			/// Returns pnz whenever the list is non-null, even if it is empty.
			/// </summary>
			public object GetValue() {
				if (this.pnz != null) return this.pnz;
				if (this.hpn != null) return this.hpn;
				if (this.pdhpn != null) return this.pdhpn;
				return null;
			}
			/// <summary>
			/// Returns null when no alternative is set; the parent's ToString turns that into an
			/// empty part.
			/// </summary>
			public override string ToString() {
				if (this.pnz != null) return this.pnz.ToString();
				if (this.hpn != null) return this.hpn.ToString();
				if (this.pdhpn != null) return this.pdhpn.ToString();
				return null;
			}
			/// <summary>
			/// For pnz, returns _n with one indexed child per item. For hpn or pdhpn, it returns
			/// the alternative's own node instead of _n, though _n stays registered in ctx. With
			/// nothing set, _n comes back empty.
			/// </summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node() { Name = nameof(_choice_0) };
				if (ctx.TryGetNode(this, out Node n)) {
					_n.AddChildrenFromTypeNode(n);
				} else {
					ctx.AddNode(this, _n);
					_n.ValueObj = this;
					if(this.pnz != null) {
						int i = 0;
						foreach(ITree o in this.pnz) {
							_n.Add(o.ToNode(new Node() { Name = nameof(this.pnz), Label = "pnz", ValueObj = o, Index = i, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
							++i;
						}
						return _n;
					} else
					if(this.hpn != null) {
						return ((ITree)this.hpn).ToNode(new Node() { Name = nameof(this.hpn), Label = "hpn", ValueObj = this.hpn, MinOccurs = 1, MaxOccurs = 1 }, ctx);
					} else
					if(this.pdhpn != null) {
						return ((ITree)this.pdhpn).ToNode(new Node() { Name = nameof(this.pdhpn), Label = "pdhpn", ValueObj = this.pdhpn, MinOccurs = 1, MaxOccurs = 1 }, ctx);
					}
				}
				return _n;
			}
		}
	}
}
