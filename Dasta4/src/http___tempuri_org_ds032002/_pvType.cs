/*
 * Binds one XML element type from the ds032002 namespace to an object: two string attributes,
 * typ_pv (required, limited to Z, P or O) and dat_ab (optional), plus an optional nested choice
 * that holds either a p or an a child. Deserialize reads the attributes first, then the choice,
 * and records unexpected attributes and nodes on the reader so parsing can go on; Serialize writes
 * them back in the same order. Validate builds path strings and reports schema violations into a
 * ValidationContext. The CopyTo overloads either deep-copy into the same type or convert into the
 * urn_cz__mzcr_ns_dasta_ds4_ds_ip pv_pacType, which changes typ_pv and parses dat_ab. Each
 * property setter raises change notifications, and setters for child objects point the child's
 * __Parent back at its owner.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
	#pragma warning disable // Disable all warnings
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.Xml;
	using System.IO;
	using System.Text;
	using System.Threading.Tasks;
	using System.Linq;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.ComponentModel.DataAnnotations.Schema;
	
	
	/// <remarks/>
	[FieldAttribute(NodeUri="http://tempuri.org/ds032002:_pvType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _pvType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		
		public _pvType() {
			// InitDefaults is empty here; an override in a derived type runs from this
			// constructor, and from the other one only when initDefaults is true.
			InitDefaults();
		}
		
		public _pvType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// A handler that throws is traced and swallowed, so the setter that called this still
		/// finishes, and NotifyListener still runs after the handlers.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e) {
				Trace.WriteLine(e.ToString()); ;
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <remarks/>
		[FieldAttribute(NodeUri="http://tempuri.org/ds032002:_pvType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public class __choiceType_0: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice {
			
			public event PropertyChangedEventHandler PropertyChanged;
			
			protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
				try {
					if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				} catch (Exception e) {
					Trace.WriteLine(e.ToString()); ;
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			/// <remarks/>
			[FieldAttribute(Label="p", Optional=false, NodeUri="http://tempuri.org/ds032002:_pvType:_choice_0:p", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
			public p p {
				get {
					return _p;
				}
				set {
					// The setter does nothing when the same reference is assigned again, so no
					// event is raised; a new non-null child gets this choice as its __Parent.
					if (value != this._p) {
						this._p = value;
						if (value!=null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			
			/// <remarks/>
			[FieldAttribute(Label="a", Optional=false, NodeUri="http://tempuri.org/ds032002:_pvType:_choice_0:a", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
			public a a {
				get {
					return _a;
				}
				set {
					if (value != this._a) {
						this._a = value;
						if (value!=null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			
			[XmlIgnore()]
			[obvaRel.Util.Field(Optional=false, NodeUri="http://tempuri.org/ds032002:_pvType:_choice_0:__Parent")]
			[NotMapped()]
			public object __Parent {
				get;
				set;
			}
			
			/// <summary>
			/// Writes p and then a; the choice does not write a wrapper element of its own here.
			/// </summary>
			public virtual void Serialize(XmlWriter xw) {
				XmlUtil.WriteSerializableElement(xw, this.p, "p", "http://tempuri.org/ds032002");
				XmlUtil.WriteSerializableElement(xw, this.a, "a", "http://tempuri.org/ds032002");
			}
			
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
				Serialize(xw);
				xw.WriteEndElement();
			}
			
			/// <summary>
			/// Reads no wrapper element and expects the reader on the first child. p is tried
			/// first, and a is tried only when no p was read, so p wins if both could match.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr) {
				__choiceType_0 o = new __choiceType_0();
				xr.MoveToElement();
				xr.ObjectParsingStart(o);
				if (p.CanDeserialize(xr, "p", "http://tempuri.org/ds032002"))
					o.p = p.Deserialize(xr);
				if (o.p != null) {
				} else {
					if (a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002"))
						o.a = a.Deserialize(xr);
					if (o.a != null) {
					}
				}
				xr.ObjectParsingEnd(o);
				return o;
			}
			
			/// <summary>
			/// The localName and ns arguments are ignored; the test is always against the fixed
			/// names p and a, which is why the owner can pass nulls.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				return (p.CanDeserialize(xr, "p", "http://tempuri.org/ds032002") || a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002"));
			}
			
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if ((this.p != null)) {
					this.p.Validate(ctx, ((path==null?"":path+"/")+"Q{http://tempuri.org/ds032002}p"+(index != null ? "[" + (index + 1) + "]" : "")), anonymous: false, calledFromDerived: false);
				} else if ((this.a != null)) {
					this.a.Validate(ctx, ((path==null?"":path+"/")+"Q{http://tempuri.org/ds032002}a"+(index != null ? "[" + (index + 1) + "]" : "")), anonymous: false, calledFromDerived: false);
				} else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=155});
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
			/// <summary>
			/// Unlike Validate, this and ValidateA build the child path with no position bracket.
			/// </summary>
			public void ValidateP(ValidationContext ctx, string path = null) {
				if((this.p != null)) {
				this.p.Validate(ctx, ((path==null?"":path+"/")+"Q{http://tempuri.org/ds032002}p"), anonymous: false, calledFromDerived: false);
				}
			}
			
			public void ValidateA(ValidationContext ctx, string path = null) {
				if((this.a != null)) {
				this.a.Validate(ctx, ((path==null?"":path+"/")+"Q{http://tempuri.org/ds032002}a"), anonymous: false, calledFromDerived: false);
				}
			}
			
			/// <summary>
			/// Only the p branch is mapped, into pv_zp, through a cast to _pType; a set a is not
			/// carried over. Exceptions are added to ctx rather than thrown, and dest is returned
			/// either way.
			/// </summary>
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType.__choiceType_0 CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType.__choiceType_0 dest, MappingContext ctx) {
				try {
					if (this.p != null) {
						dest.pv_zp = ((_pType)this.p).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType(), ctx);
					}
				} catch (Exception e) {
					ctx.AddException(e);
				}
				return dest;
			}
			
			public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
				// DestInstances.Add returning false means dest is already being filled in this
				// copy, so it is returned as is; this stops endless recursion on shared or cyclic
				// objects.
				if (!ctx.DestInstances.Add(dest)) return dest;
				// Each child instance comes from ctx.GetInstance, and null branches are copied as
				// null so dest mirrors the source.
				if (this.p != null) dest.p = this.p.CopyTo(ctx.GetInstance<p>(this.p), ctx); else dest.p = null;
				if (this.a != null) dest.a = this.a.CopyTo(ctx.GetInstance<a>(this.a), ctx); else dest.a = null;
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			public object Clone() {
				// A fresh MappingContext makes each Clone an independent deep copy.
				return CopyTo(new __choiceType_0(), new MappingContext());
			}
			
			/// <summary>
			/// The choice has no scalar fields, so nothing is copied and dest comes back unchanged.
			/// </summary>
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
				return dest;
			}
			
			public object GetValue() {
				if (this.p != null) return this.p;
				else if (this.a != null) return this.a;
				else return null;
			}
			
			public override String ToString() {
				if (this.p != null) return this.p.ToString();
				else if (this.a != null) return this.a.ToString();
				else return null;
			}
			
			/// <summary>
			/// If ctx already has a node for this object, its children are copied into _n.
			/// Otherwise the node returned is the one built for the chosen branch, not _n; _n is
			/// returned only when both branches are null.
			/// </summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node(){Name="_choice_0"};
				Node storedNode;
				if (ctx.TryGetNode(this, out storedNode)) {
					_n.AddChildrenFromTypeNode(storedNode);
					return _n;
				}
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if (this.p != null) {
					return this.p.ToNode(new Node(){Name="p", Label="p", ValueObj=this.p, MinOccurs=1, MaxOccurs=1}, ctx);
				} else if (this.a != null) {
					return this.a.ToNode(new Node(){Name="a", Label="a", ValueObj=this.a, MinOccurs=1, MaxOccurs=1}, ctx);
				} else return _n;
			}
			
			protected p _p;
			
			protected a _a;
			
			public __choiceType_0() {
			}
		}
		
		/// <remarks/>
		[FieldAttribute(Label="_choice_0", Optional=true, NodeUri="http://tempuri.org/ds032002:_pvType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public __choiceType_0 _choice_0 {
			get {
				return this.__choice_0;
			}
			set {
				if (value != this.__choice_0) {
					this.__choice_0 = value;
					if (value!=null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <remarks/>
		[FieldAttribute(Label="typ_pv", Enumeration=new string[] {"Z", "P", "O"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_pvType:typ_pv", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string typ_pv {
			get {
				return this._typ_pv;
			}
			set {
				// No check happens on assignment; the Z/P/O rule is enforced only by
				// ValidateTyp_pv.
				if (value != this._typ_pv) {
					this._typ_pv = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <remarks/>
		[FieldAttribute(Label="dat_ab", Optional=true, NodeUri="http://tempuri.org/ds032002:_pvType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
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
		
		[XmlIgnore()]
		[NotMapped()]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_pvType:__Parent")]
		public object __Parent {
			get;
			set;
		}
		
		/// <summary>
		/// Attributes are written before the choice because an XmlWriter accepts attributes only
		/// before any child content of the open element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.typ_pv, "typ_pv", "");
			XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
			XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_pvType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// The reader must be on this element's start tag. Any attribute other than unqualified
		/// typ_pv or dat_ab is recorded as unexpected, except xmlns declarations and xsi
		/// attributes. The keys start with ":" because unqualified attributes have an empty
		/// NamespaceURI.
		/// </summary>
		public static _pvType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var nodes = new HashSet<string> { ":typ_pv", ":dat_ab" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !nodes.Contains(xr.NamespaceURI+":"+xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=711});
					}
				} while (xr.MoveToNextAttribute());
			}
			var o = new _pvType();
			// Each attribute read goes through xr.Try, tagged with the schema line of that
			// attribute.
			if (xr.MoveToAttribute("typ_pv", "")) xr.Try(() => o.typ_pv = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 717);
			if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 726);
			// Goes back from the attribute to the element so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The start depth is saved so that skipping after unexpected content stops on this
				// element's own end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (__choiceType_0.CanDeserialize(xr, null, null))
					o._choice_0 = __choiceType_0.Deserialize(xr);
				// Anything left after the optional choice, such as a second p, is reported once
				// and then skipped.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=711});
					while (xr.Read() && xr.Depth != depth) {}
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing tag of an empty element, leaving
			// the reader on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// After the root element is parsed, anything left before EOF is recorded too. All
		/// collected exceptions go to ThrowExceptionsIfAny before the result is returned.
		/// </summary>
		public static _pvType Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
			_pvType result = null;
			try {
				result = _pvType.Deserialize(xr);
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception e) {
				xr.AddException(e);
			}
			xr.ThrowExceptionsIfAny();
			return result;
			}
		}
		
		public static _pvType Deserialize(string s) {
			// The string is encoded as UTF-8 before it is parsed.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static _pvType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		
		/// <summary>
		/// The whole file is copied into memory asynchronously, and then it is parsed synchronously
		/// from the start.
		/// </summary>
		public async static Task<_pvType> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// All three must match: namespace, local name, and an Element node type.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}pv");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}pv" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			Validate_choice_0(ctx, path);
			ValidateTyp_pv(ctx, path);
			ValidateDat_ab(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void Validate_choice_0(ValidationContext ctx, string path = null) {
			if((this._choice_0 != null)) {
				// The choice gets the same path and index 0, so its child becomes ".../p[1]" or
				// ".../a[1]".
				this._choice_0.Validate(ctx, path, anonymous: true, calledFromDerived: false, index: 0);
			}
		}
		
		public void ValidateTyp_pv(ValidationContext ctx, string path = null) {
			// A null value gives a Required violation. Otherwise the match is exact and
			// case-sensitive, so "z" or "ZP" gives an Enumeration violation.
			if ((this.typ_pv != null)) {
				var enumTest = new [] {"Z", "P", "O"};
				if (!enumTest.Contains(this.typ_pv ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@"+"typ_pv"+"]", "Enumeration", "new []{\"Z\", \"P\", \"O\"}", this.typ_pv, this.typ_pv){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=717});
			} else ctx.AddViolation(new SchemaViolation(path+"[@"+"typ_pv"+"]", "Required"){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=717});
		}
		
		public void ValidateDat_ab(ValidationContext ctx, string path = null) {
			// dat_ab has no checks, even when it is set.
			if ((this.dat_ab != null)) {
			}
		}
		
		/// <summary>
		/// typ_pv is assigned before dat_ab is parsed. If ParseDateTime throws, the exception goes
		/// to ctx and CopyToPartial is skipped, so dest keeps the raw typ_pv.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType dest, MappingContext ctx) {
			try {
				if (_choice_0 != null) {
					dest._choice_0 = _choice_0.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType.__choiceType_0(), ctx);
				}
				dest.typ_pv = typ_pv;
				if (dat_ab != null) {
					(dest).dat_ab = TypeParser.ParseDateTime(dat_ab);
				}
				CopyToPartial(dest, ctx);
			} catch (Exception e) {
				ctx.AddException(e);
			}
			return dest;
		}
		
		public _pvType CopyTo(_pvType dest, MappingContext ctx) {
			// The scalar attributes are copied first through CopyToAtomic, then the choice, which
			// reuses the guard and instance lookup in ctx.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx); else dest._choice_0 = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			return CopyTo(new _pvType(), new MappingContext());
		}
		
		public _pvType CopyToAtomic(_pvType dest) {
			dest.typ_pv = typ_pv;
			dest.dat_ab = dat_ab;
			return dest;
		}
		
		public override String ToString() {
			// Empty parts are dropped; with no choice, typ_pv "P" and dat_ab null, the result is
			// "P". A null choice, or one whose ToString returns null, becomes "" and is dropped.
			return new string[] {""+_choice_0, (this.typ_pv ?? ""), (this.dat_ab ?? "")}.Where(o => o != "").Join(", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node(){Name="_pvType"};
			Node storedNode;
			if (ctx.TryGetNode(this, out storedNode)) {
				_n.AddChildrenFromTypeNode(storedNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			// typ_pv always gets a node, with an empty Value when it is null; dat_ab and the
			// choice get nodes only when they are set.
			_n.Add(new Node(){Name="typ_pv", Label="typ_pv", Value=(this.typ_pv ?? ""), ValueObj=(typ_pv), MinOccurs=1, MaxOccurs=1});
			if (dat_ab != null) _n.Add(new Node(){Name="dat_ab", Label="dat_ab", Value=(this.dat_ab ?? ""), ValueObj=(dat_ab), MinOccurs=0, MaxOccurs=1});
			if (_choice_0 != null) _n.Add(_choice_0.ToNode(new Node(){Name="_choice_0", Label="_choice_0", ValueObj=this._choice_0, MinOccurs=0, MaxOccurs=1}, ctx));
			_n.ValueObj = this;
			return _n;
		}
		
		private void CopyToPartial(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType dest, MappingContext ctx) {
			// Maps for the other type: "Z" or a missing value becomes "ZP", while "P" and "O" stay
			// as copied in CopyTo.
			if (typ_pv == "Z" || typ_pv == null) dest.typ_pv = "ZP";
		}
		
		protected __choiceType_0 __choice_0;
		
		protected string _typ_pv;
		
		protected string _dat_ab;
	}
	#pragma warning restore
}
