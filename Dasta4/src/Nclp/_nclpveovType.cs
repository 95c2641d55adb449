/*
 * Holds one record with six attributes (generation date and time, two version strings, two
 * optional strings) and a list of VETA child items, and moves it between XML, schema validation, a
 * Node tree and version-diff actions. Deserialize reads the attributes, then the leading VETA
 * children, then skips to the element end; Serialize writes attributes and children back in that
 * order. Validate walks the VETA items and then each attribute, adding violations to a shared
 * ValidationContext under an indexed path. Property setters raise change notifications, and the
 * VETA setter keeps every item's __Parent pointing at this object. GetActions turns the difference
 * between two versions into actions, and ProcessDocumentAction applies such actions to an
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Nclp {
	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "_nclpveovType")]
	[DataContract(Name = "_nclpveovType", Namespace = "")]
	public class _nclpveovType: INativeSerializable, IValidatable, IVersioned<_nclpveovType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions thrown by PropertyChanged subscribers are caught and traced so a failing
		/// handler cannot abort a setter. NotifyListener sits outside the try, so it runs even when
		/// a handler failed.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
			try {
				if (PropertyChanged != null) {
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// The empty VETA list is assigned through the property, so its ListChanged hook is in
		/// place before InitDefaults or any caller adds items.
		/// </summary>
		public _nclpveovType() {
			VETA = new BindingList<nclpveovVetaType>(); // List
			InitDefaults();
		}

		/// <summary>
		/// This overload leaves VETA null. GetActions relies on it to build a blank old version to
		/// diff against.
		/// </summary>
		public _nclpveovType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty here; virtual so derived types can set defaults. Both constructors call it only
		/// after their own setup.
		/// </summary>
		public virtual void InitDefaults() {
		}

		
		/// <summary>
		/// Created lazily by the AccessControl and AccessControlPrev getters below.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		
		/// <summary>
		/// Writes only attributes and child elements into the element the caller has already opened
		/// (SerializeAsElement opens one). Attributes come first because XmlWriter rejects
		/// attributes after child content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			xw.WriteAttribute(ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(ver_ds, "ver_ds", "");
			xw.WriteAttribute(uzivatel, "uzivatel", "");
			xw.WriteAttribute(cis_klic, "cis_klic", "");
			if (VETA != null) {
				foreach (var o in VETA) {
					xw.WriteSerializableElement(o, "VETA", "");
				}
			}
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_nclpveovType", "");
				Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader positioned on this type's start element. Each attribute read is
		/// handed to xr.Try together with a schema location, and an attribute that is absent simply
		/// leaves the property null.
		/// </summary>
		public static _nclpveovType Deserialize(XmlReaderEx xr) {
			_nclpveovType o = new _nclpveovType();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=> o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=> o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=> o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=> o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=> o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=> o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
			// Returns from the last attribute to the element itself, so IsEmptyElement and Depth
			// below describe the element and not an attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Depth of the element itself; used below to skip any remaining content up to its
				// end tag.
				int d0 = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps from the start tag onto the first child node.
				xr.Read();
				BindingList<nclpveovVetaType> ol1 = new BindingList<nclpveovVetaType>();
				// Only VETA elements that follow one another from the first child onward are
				// collected; the loop stops at the first node that is not a VETA element.
				while (nclpveovVetaType.CanDeserialize(xr, "VETA", "")) {
					ol1.Add(nclpveovVetaType.Deserialize(xr));
				}
				o.VETA = ol1;
				// Content after the VETA run is skipped: the reader advances until it is back at
				// the element's depth, which is its end tag.
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d0) ;
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag or the empty element, leaving the reader on whatever follows
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Errors are gathered in the reader rather than thrown at once. Leftover content after the
		/// root adds a NotFullyParsedException, and ThrowExceptionsIfAny raises whatever was
		/// collected before the result is returned.
		/// </summary>
		public static _nclpveovType Deserialize(Stream sr, string path = null) {
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
				_nclpveovType r = null;
				try {
					r = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return r;
			}
		}
		
		/// <summary>
		/// The string is encoded as UTF-8 bytes and parsed through the stream overload.
		/// </summary>
		public static _nclpveovType Deserialize(string s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static _nclpveovType DeserializeFromFile(string path) {
			using (FileStream fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		
		/// <summary>
		/// The whole file is copied into memory asynchronously and then parsed synchronously, so
		/// memory use grows with file size.
		/// </summary>
		public static async Task<_nclpveovType> DeserializeFromFileAsync(string path) {
			using (MemoryStream ms = new MemoryStream()) {
				using (FileStream fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		/// <summary>
		/// True only for an element node whose local name and namespace match exactly. An empty
		/// namespace string matches unqualified elements.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// With anonymous true the context counter numbers occurrences: for path "doc" and a first
		/// count of 0, the path becomes "doc/nclpveov[1]". With calledFromDerived true the before
		/// and after hooks are skipped, so a derived type can call them once around its own checks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true,
				bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("nclpveov");
				path = (path == null ? "" : path + "/") + "nclpveov" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			ValidateVETA(ctx, path);
			ValidateDat_gen(ctx, path);
			ValidateCas_gen(ctx, path);
			ValidateVer_nclp(ctx, path);
			ValidateVer_ds(ctx, path);
			ValidateUzivatel(ctx, path);
			ValidateCis_klic(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Items get 1-based paths such as VETA[1] and VETA[2], and are called with anonymous false
		/// so they keep this numbering instead of drawing from the context counter.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null) {
			if (VETA != null && VETA.Count() > 0) {
				int i1 = 0;
				foreach (IValidatable o1 in VETA) {
					o1.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i1 + 1) + "]", anonymous: false, index: i1);
					i1++;
				}
			}
		}

		/// <summary>
		/// Required attribute: only null is reported. Any date value passes.
		/// </summary>
		public void ValidateDat_gen(ValidationContext ctx, string path = null) {
			if (dat_gen != null) {
			} else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });
		}
		
		/// <summary>
		/// Required like dat_gen; only null is reported.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null) {
			if (cas_gen != null) {
			} else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });
		}
		
		/// <summary>
		/// Required, 1 to 8 characters. An empty string reports MinLength, a 9-character string
		/// reports MaxLength, and null reports Required.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
			if (ver_nclp != null) {
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
		}
		
		/// <summary>
		/// Same rules as ver_nclp: required, 1 to 8 characters.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null) {
			if (ver_ds != null) {
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
		}
		
		/// <summary>
		/// Optional: null passes without a violation. A set value must be 1 to 50 characters, so an
		/// empty string still fails MinLength.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null) {
			if (uzivatel != null) {
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
			}
		}
		
		/// <summary>
		/// Same optional 1 to 50 character rule as uzivatel.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null) {
			if (cis_klic != null) {
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
			}
		}
		
		[FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_nclpveovType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlElement(ElementName = "VETA")]
		[DataMember(Name = "VETA")]
		public System.ComponentModel.BindingList<nclpveovVetaType> VETA {
			// Assigning the same instance again does nothing, so a list is never hooked twice by
			// repeated assignment. A new list has its existing items reparented, and its handler
			// reparents later additions.
			set {
				if (value != _VETA) {
					_VETA = value;
					if (value != null) {
						foreach (var item in value) {
							item.__Parent = this;
						}
						// Every list change (adds, removals, resets) goes to NotifyListener, while
						// PropertyChanged fires only when the whole list is replaced.
						VETA.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
								VETA[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					NotifyPropertyChanged();
				}
			}
			get {
				return _VETA;
			}
		}
		
		[FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_nclpveovType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name = "dat_gen")]
		public System.Nullable<Date> dat_gen {
			// Notifies only when the value actually changes; a null-to-null assignment raises
			// nothing. The other scalar setters below follow the same rule.
			set {
				if (value
 != _dat_gen
) {
					_dat_gen=value;
					NotifyPropertyChanged();
				}
			}
			get {
				return _dat_gen;
			}
		}
		
		[FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_nclpveovType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name = "cas_gen")]
		public System.Nullable<Time> cas_gen {
			set {
				if (value
 != _cas_gen
) {
					_cas_gen=value;
					NotifyPropertyChanged();
				}
			}
			get {
				return _cas_gen;
			}
		}
		
		[MaxLength(8)]
		[FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpveovType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName = "ver_nclp")]
		[DataMember(Name = "ver_nclp")]
		public string ver_nclp {
			set {
				if (value != _ver_nclp) {
					_ver_nclp=value;
					NotifyPropertyChanged();
				}
			}
			get {
				return _ver_nclp;
			}
		}
		
		[MaxLength(8)]
		[FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpveovType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName = "ver_ds")]
		[DataMember(Name = "ver_ds")]
		public string ver_ds {
			set {
				if (value != _ver_ds) {
					_ver_ds=value;
					NotifyPropertyChanged();
				}
			}
			get {
				return _ver_ds;
			}
		}
		
		[MaxLength(50)]
		[FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpveovType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName = "uzivatel")]
		[DataMember(Name = "uzivatel")]
		public string uzivatel {
			set {
				if (value != _uzivatel) {
					_uzivatel=value;
					NotifyPropertyChanged();
				}
			}
			get {
				return _uzivatel;
			}
		}
		
		[MaxLength(50)]
		[FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpveovType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName = "cis_klic")]
		[DataMember(Name = "cis_klic")]
		public string cis_klic {
			set {
				if (value != _cis_klic) {
					_cis_klic=value;
					NotifyPropertyChanged();
				}
			}
			get {
				return _cis_klic;
			}
		}
		
		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "_nclpveovType:__Parent")]
		[DataMember(Name = "__Parent")]
		public object __Parent {
			// Set on VETA items by this class's VETA setter and list hook. It is not written by
			// Serialize or read by Deserialize.
			set ;
			get ;
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { set; get; }

		protected System.ComponentModel.BindingList<nclpveovVetaType> _VETA;
		protected System.Nullable<Date> _dat_gen;
		protected System.Nullable<Time> _cas_gen;
		protected string _ver_nclp;
		protected string _ver_ds;
		protected string _uzivatel;
		protected string _cis_klic;
		/// <summary>
		/// Checks each klic in the NCLPVEOV list from DataProvider against the dseobj rule of
		/// nclppolVetaType. One temporary object is reused and a fresh context is made per key, and
		/// any violations are only written to the trace, never thrown.
		/// </summary>
		public static void ValidateKeys() {
			nclppolVetaType tmp = new nclppolVetaType();
			ValidationContext ctx;
			foreach (var NCLPVEOV in DataProvider.CiselnikNclp.NCLPVEOV.VETA) {
				tmp.dseobj = NCLPVEOV.klic;
				ctx = new ValidationContext();
				tmp.ValidateDseobj(ctx);
				if (ctx.Violations.Any()) Trace.WriteLine("nclppolVetaType:dseobj: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPVEOV.klic: " + NCLPVEOV.klic + ")");
			}
		}
		
		/// <summary>
		/// Empty parts are dropped; a null dat_gen or cas_gen formats to an empty string. With only
		/// ver_nclp and ver_ds set to "4.01", the result is "4.01, 4.01".
		/// </summary>
		public override string ToString() {
			var items = new string[] {
				VETA == null ? "" : VETA.Select(o => $"{o}").Join(", "),
				$"{dat_gen}",
				$"{cas_gen}",
				ver_nclp??"",
				ver_ds??"",
				uzivatel??"",
				cis_klic??"",
			};
			return items.Where(o => o != "").Join(", ");
		}
		
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// Created on first access, so the getter never returns null.
			get {
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		
		/// <summary>
		/// ctx maps objects to nodes already built. When this object was seen before, the recorded
		/// node's children are added to _n instead of walking the fields again, which stops endless
		/// recursion on repeated or cyclic references.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "_nclpveovType" };
			if (ctx.TryGetNode(this, out var tmpNode)) {
				_n.AddChildrenFromTypeNode(tmpNode);
				return _n;
			}
			// Registered before the children are built, so a reference back to this object during
			// the walk is found by TryGetNode.
			ctx.AddNode(this, _n);
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = $"{dat_gen}", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = $"{cas_gen}", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = (this.ver_nclp??""), ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = (this.ver_ds??""), ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			// Required fields are always added, even when null. The optional ones appear only when
			// set.
			if (uzivatel != null)
				_n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = (this.uzivatel??""), ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null)
				_n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = (this.cis_klic??""), ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (VETA != null) {
				int i2 = 0;
				// OfType skips null items and items that are not ITree, and i2 counts only the
				// items that are added.
				foreach (var o2 in VETA.OfType<ITree>()) {
					_n.Add(o2.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = o2, Index = i2, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					i2++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
		
		/// <summary>
		/// Paths are matched exactly, and an unknown path or action kind is ignored. VETA entries
		/// are located by klic, with a null klic treated as an empty string.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			if (action.Path == "VETA") {
				if (action.ActionKind == "insert") {
					this.VETA.AddRange(UtilIVersioned.GetValues<nclpveovVetaType>(action));
				} else if (action.ActionKind == "update") {
					// Updates are applied to the existing entry found by the action's key; the list
					// itself is not changed.
					UtilIVersioned.ApplyChanges<nclpveovVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, (x) => (x.klic??"")));
				} else if (action.ActionKind == "delete") {
					var item = VETA.GetValue(action.Key, (x) => (x.klic??""));
					this.VETA.Remove(item);
				}
			} else if (action.Path == "dat_gen") {
				// Value on the nullable throws when the action carries no date. The same holds for
				// the time below.
				this.dat_gen = action.Value._choice_0.DateValue.Value;
			} else if (action.Path == "cas_gen") {
				this.cas_gen = action.Value._choice_0.TimeValue.Value;
			} else if (action.Path == "ver_nclp") {
				this.ver_nclp = action.Value._choice_0.StringValue;
			} else if (action.Path == "ver_ds") {
				this.ver_ds = action.Value._choice_0.StringValue;
			} else if (action.Path == "uzivatel") {
				this.uzivatel = action.Value._choice_0.StringValue;
			} else if (action.Path == "cis_klic") {
				this.cis_klic = action.Value._choice_0.StringValue;
			}
		}
		
		/// <summary>
		/// Casts to the typed overload; an object of another type throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (_nclpveovType)newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, _nclpveovType newVersion) {
			List<DocumentAction> actions = new List<DocumentAction>();
			_nclpveovType oldVersion = this;
			// A null new version means this object is new. A create action is added, then a diff
			// runs from a blank instance (VETA null, no defaults) to this one, so each set field
			// becomes an update. That inner call has a non-null new version and does not recurse
			// again.
			if (newVersion == null) {
				oldVersion = new _nclpveovType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// List entries are paired by klic (null as an empty string) to tell inserts, updates
			// and deletes apart.
			UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", oldVersion.VETA, newVersion.VETA, (x) => (x.klic??""));
			// Each scalar field yields an update only when old and new differ. Strings compare by
			// value.
			if (oldVersion.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(actions, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(actions, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(actions, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(actions, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(actions, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(actions, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			return actions;
		}
	}
}
