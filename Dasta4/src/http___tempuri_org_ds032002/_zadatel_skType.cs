/*
 * Holds one requester record as nine string attributes, two string child elements and an optional
 * nested dat_za child, and moves it between XML, a Node tree and copies of itself. XML comes in
 * through the file, string and stream Deserialize overloads, which all end in the reader overload:
 * it checks the attribute names, reads the attributes, then reads the children in a fixed order.
 * Going out, Serialize writes the same data back, and ToNode builds a display tree that skips null
 * values. Validate walks the fields under a shared ValidationContext, and CopyTo and Clone copy
 * the record under a MappingContext that tracks which instances it has already handled. Every
 * property setter raises change notifications, and the dat_za setter also points the child back at
 * this object through __Parent.
 */
#pragma warning disable 162,219,162,1591,162,219,162,1591,162,219,162,219,162

namespace Dasta4.http___tempuri_org_ds032002 {
	using System;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Xml.Schema;
	using System.Linq;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.Threading.Tasks;

	/// <summary>
	/// Identifikace zadatele u indikujiciho lekare.
	/// </summary>
	[FieldAttribute(NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _zadatel_skType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable {
		/// <summary>
		/// Jmeno a prijmeni zadajiciho lekare.
		/// </summary>
		protected string _jmeno;
		/// <summary>
		/// The setter compares strings by value, so assigning the same text again raises no
		/// notification.
		/// </summary>
		[FieldAttribute(Label = @"jmeno", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:jmeno", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string jmeno { get { return _jmeno; } set { if (value != _jmeno) { _jmeno = value; NotifyPropertyChanged (); } } }

		/// <summary>
		/// Doplnujici informace.
		/// </summary>
		protected string _pozn;
		[FieldAttribute(Label = @"pozn", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:pozn", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string pozn { get { return _pozn; } set { if (value != _pozn) { _pozn = value; NotifyPropertyChanged (); } } }

		/// <summary>
		/// Informace o zadajicim lekari.
		/// </summary>
		protected Dasta4.http___tempuri_org_ds032002.dat_za _dat_za;
		/// <summary>
		/// A non-null child gets this object as its __Parent, so it can reach its owner. Assigning
		/// null leaves the old child's __Parent unchanged.
		/// </summary>
		[FieldAttribute(Label = @"dat_za", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:dat_za", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public Dasta4.http___tempuri_org_ds032002.dat_za dat_za { get { return _dat_za; } set { if (value != _dat_za) { _dat_za = value; if (value != null) value.__Parent = this; NotifyPropertyChanged (); } } }

		/// <remarks>
		/// Hodnota z ciselniku seznamu CS_SR_TYP_SKUPINY.
		/// </remarks>
		protected string _sr_typ;
		[FieldAttribute(Label = @"sr_typ", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:sr_typ", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string sr_typ { get { return _sr_typ; } set { if (value != _sr_typ) { _sr_typ = value; NotifyPropertyChanged (); } } }

		/// <remarks>
		/// Uvadi se pokud je vyplnen prvek ; pokud neni vyplnen prvek  uvadi se hodnota 0.
		/// </remarks>
		protected string _sr_pois;
		[FieldAttribute(Label = @"sr_pois", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:sr_pois", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string sr_pois { get { return _sr_pois; } set { if (value != _sr_pois) { _sr_pois = value; NotifyPropertyChanged (); } } }

		/// <remarks>
		/// Hodnota z ciselniku seznamu CS_SR_KODY.
		/// </remarks>
		protected string _sr_kod;
		[FieldAttribute(Label = @"sr_kod", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:sr_kod", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string sr_kod { get { return _sr_kod; } set { if (value != _sr_kod) { _sr_kod = value; NotifyPropertyChanged (); } } }

		/// <remarks>
		/// Hodnota z ciselniku seznamu CS_SR_LEKAR.
		/// </remarks>
		protected string _sr_lekar;
		[FieldAttribute(Label = @"sr_lekar", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:sr_lekar", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string sr_lekar { get { return _sr_lekar; } set { if (value != _sr_lekar) { _sr_lekar = value; NotifyPropertyChanged (); } } }

		/// <remarks>
		/// Hodnota z ciselniku seznamu CS_SR_ODB.
		/// </remarks>
		protected string _odb;
		[FieldAttribute(Label = @"odb", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:odb", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string odb { get { return _odb; } set { if (value != _odb) { _odb = value; NotifyPropertyChanged (); } } }

		/// <remarks>
		/// Hodnota z ciselniku seznamu CS_SR_NAZORSR.
		/// </remarks>
		protected string _ns;
		[FieldAttribute(Label = @"ns", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:ns", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string ns { get { return _ns; } set { if (value != _ns) { _ns = value; NotifyPropertyChanged (); } } }

		/// <remarks>
		/// Ciselna hodnota z ciselniku odbornych pracovist o ,,typu zadajici&apos;&apos;.
		/// </remarks>
		protected string _sr_odp_kod;
		[FieldAttribute(Label = @"sr_odp_kod", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:sr_odp_kod", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string sr_odp_kod { get { return _sr_odp_kod; } set { if (value != _sr_odp_kod) { _sr_odp_kod = value; NotifyPropertyChanged (); } } }

		/// <remarks>
		/// Hodnota se sklada z &apos;&apos;kod lekare&apos;&apos; a &apos;&apos;;&apos;&apos;.
		/// </remarks>
		protected string _sr_odp_lekar;
		[FieldAttribute(Label = @"sr_odp_lekar", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:sr_odp_lekar", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string sr_odp_lekar { get { return _sr_odp_lekar; } set { if (value != _sr_odp_lekar) { _sr_odp_lekar = value; NotifyPropertyChanged (); } } }

		/// <remarks>
		/// Hodnota z ciselniku seznamu CS_SR_IZP.
		/// </remarks>
		protected string _sr_ident_drg;
		[FieldAttribute(Label = @"sr_ident_drg", Optional = true, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:sr_ident_drg", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string sr_ident_drg { get { return _sr_ident_drg; } set { if (value != _sr_ident_drg) { _sr_ident_drg = value; NotifyPropertyChanged (); } } }
		/// <summary>
		/// Back-reference to the owning object, filled in by the owner's setter. Its attributes
		/// keep it out of XML serialization and object mapping, so it never round-trips.
		/// </summary>
		private object _parent;
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:_zadatel_skType:__Parent")]
		[NotMapped]
		public object __Parent {
			get { return _parent; }
			set { _parent = value; }
		}
		/// <summary>
		/// Raised through NotifyPropertyChanged by every property setter, only when the value
		/// actually changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills in the calling property's name, so setters pass no argument.
		/// </summary>
		protected void NotifyPropertyChanged ([CallerMemberName]string propertyName = "") {
			// An exception thrown by a subscriber is written to the trace and swallowed, so a
			// failing handler cannot abort the property assignment.
			try {
				if (PropertyChanged != null)
					PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
			}
			catch (Exception x) {
				System.Diagnostics.Trace.WriteLine (x.ToString ());
			}
			// This sits outside the try block, so the listener is notified even when an event
			// handler threw.
			this.NotifyListener (new PropertyChangedEventArgs (propertyName));
		}
		/// <summary>
		/// If dest is already in ctx.DestInstances, it has been handled during this copy and is
		/// returned as it is. This stops the copy from looping on cycles and from copying a shared
		/// target twice.
		/// </summary>
		public _zadatel_skType CopyTo (_zadatel_skType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add (dest))
				return dest;
			CopyToAtomic (dest);
			// The child is copied into the instance the context returns for the source child,
			// using the same ctx. A null source child clears dest's child.
			if (this.dat_za != null)
				dest.dat_za = this.dat_za.CopyTo (ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_za> (this.dat_za), ctx);
			else
				dest.dat_za = null;
			// The context's post-copy hook runs only after every field, including the child, has
			// been copied.
			ctx.AfterCopy (this, dest);
			return dest;
		}

		/// <summary>
		/// Each call uses a new MappingContext, so no visited-instance state carries over between
		/// clones. The result is typed object, as ICloneable requires.
		/// </summary>
		public object Clone () {
			return CopyTo (new _zadatel_skType (), new MappingContext ());
		}

		/// <summary>
		/// Copies only the eleven string fields. dat_za and __Parent are left alone, and each
		/// assignment goes through dest's setters, so dest raises notifications for the values that
		/// change.
		/// </summary>
		public _zadatel_skType CopyToAtomic (_zadatel_skType dest) {
			dest.jmeno = this.jmeno;
			dest.pozn = this.pozn;
			dest.sr_typ = this.sr_typ;
			dest.sr_pois = this.sr_pois;
			dest.sr_kod = this.sr_kod;
			dest.sr_lekar = this.sr_lekar;
			dest.odb = this.odb;
			dest.ns = this.ns;
			dest.sr_odp_kod = this.sr_odp_kod;
			dest.sr_odp_lekar = this.sr_odp_lekar;
			dest.sr_ident_drg = this.sr_ident_drg;
			return dest;
		}

		/// <summary>
		/// The parameterless constructor always runs InitDefaults. Deserialize and Clone both
		/// create instances this way.
		/// </summary>
		public _zadatel_skType () {
			InitDefaults ();
		}

		/// <summary>
		/// Passing false skips InitDefaults, leaving every field null.
		/// </summary>
		public _zadatel_skType (bool initDefaults) {
			if (initDefaults)
				InitDefaults ();
		}

		/// <summary>
		/// Empty here, so a new instance has all fields null unless a derived class overrides this.
		/// </summary>
		public virtual void InitDefaults () {
		}

		public override string ToString () {
			// Nulls become empty strings, dat_za + "" gives "" when the child is null, and empty
			// entries are dropped before joining. For example, jmeno "A" and sr_kod "7" with
			// everything else null give "A, 7".
			return LinqUtil.Join(new[] { jmeno ?? "", pozn ?? "", dat_za + "", sr_typ ?? "", sr_pois ?? "", sr_kod ?? "", sr_lekar ?? "", odb ?? "", ns ?? "", sr_odp_kod ?? "", sr_odp_lekar ?? "", sr_ident_drg ?? "" }.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// The caller must already have opened the element, as SerializeAsElement does. Attributes
		/// come first because XmlWriter accepts attributes only before any child content. The
		/// element order jmeno, pozn, dat_za matches the order Deserialize reads them.
		/// </summary>
		public virtual void Serialize (XmlWriter xw) {
			XmlUtil.WriteAttribute (xw, sr_typ, "sr_typ", "");
			XmlUtil.WriteAttribute (xw, sr_pois, "sr_pois", "");
			XmlUtil.WriteAttribute (xw, sr_kod, "sr_kod", "");
			XmlUtil.WriteAttribute (xw, sr_lekar, "sr_lekar", "");
			XmlUtil.WriteAttribute (xw, odb, "odb", "");
			XmlUtil.WriteAttribute (xw, ns, "ns", "");
			XmlUtil.WriteAttribute (xw, sr_odp_kod, "sr_odp_kod", "");
			XmlUtil.WriteAttribute (xw, sr_odp_lekar, "sr_odp_lekar", "");
			XmlUtil.WriteAttribute (xw, sr_ident_drg, "sr_ident_drg", "");
			XmlUtil.WriteElement (xw, jmeno, "jmeno", @"http://tempuri.org/ds032002");
			XmlUtil.WriteElement (xw, pozn, "pozn", @"http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement (xw, dat_za, "dat_za", @"http://tempuri.org/ds032002");
		}

		public virtual void SerializeAsElement (XmlWriter xw) {
			// Wraps the content in an element named after the type, in the ds032002 namespace.
			xw.WriteStartElement ("_zadatel_skType", @"http://tempuri.org/ds032002");
			Serialize (xw);
			xw.WriteEndElement ();
		}

		/// <summary>
		/// The reader must be positioned on this type's start element. On return it has moved past
		/// the element's end, or past the element itself if it was empty.
		/// </summary>
		public static Dasta4.http___tempuri_org_ds032002._zadatel_skType Deserialize (XmlReaderEx xr) { // Complex type.
			Dasta4.http___tempuri_org_ds032002._zadatel_skType o;
			if (xr.MoveToFirstAttribute ()) {
				// Keys take the form namespace + ":" + local name. Unqualified attributes have an
				// empty namespace, so "sr_typ" becomes ":sr_typ".
				var nss = new HashSet<string>{ ":sr_typ", ":sr_pois", ":sr_kod", ":sr_lekar", ":odb", ":ns", ":sr_odp_kod", ":sr_odp_lekar", ":sr_ident_drg"};
				do {
					// Namespace declarations and XML Schema instance attributes are allowed. Any
					// other unknown attribute is recorded as an exception and the parse goes on.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !nss.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=1777 });
					}
				} while (xr.MoveToNextAttribute());
			}
			o = new _zadatel_skType();
			// Each attribute that is present is read through xr.Try together with its schema
			// location, and an absent attribute leaves the field null.
			if (xr.MoveToAttribute("sr_typ", "")) xr.Try(() => o.sr_typ = xr.ReadContentAsString()                                   , @"C:\hg\dasta4\ds032002.xsd", 1784);
			if (xr.MoveToAttribute("sr_pois", "")) xr.Try(() => o.sr_pois = xr.ReadContentAsString()                                 , @"C:\hg\dasta4\ds032002.xsd", 1785);
			if (xr.MoveToAttribute("sr_kod", "")) xr.Try(() => o.sr_kod = xr.ReadContentAsString()                                   , @"C:\hg\dasta4\ds032002.xsd", 1786);
			if (xr.MoveToAttribute("sr_lekar", "")) xr.Try(() => o.sr_lekar = xr.ReadContentAsString()                               , @"C:\hg\dasta4\ds032002.xsd", 1787);
			if (xr.MoveToAttribute("odb", "")) xr.Try(() => o.odb = xr.ReadContentAsString()                                         , @"C:\hg\dasta4\ds032002.xsd", 1788);
			if (xr.MoveToAttribute("ns", "")) xr.Try(() => o.ns = xr.ReadContentAsString()                                           , @"C:\hg\dasta4\ds032002.xsd", 1789);
			if (xr.MoveToAttribute("sr_odp_kod", "")) xr.Try(() => o.sr_odp_kod = xr.ReadContentAsString()                           , @"C:\hg\dasta4\ds032002.xsd", 1790);
			if (xr.MoveToAttribute("sr_odp_lekar", "")) xr.Try(() => o.sr_odp_lekar = xr.ReadContentAsString()                       , @"C:\hg\dasta4\ds032002.xsd", 1791);
			if (xr.MoveToAttribute("sr_ident_drg", "")) xr.Try(() => o.sr_ident_drg = xr.ReadContentAsString()                       , @"C:\hg\dasta4\ds032002.xsd", 1792);
 			// Moves back from the last attribute to the element, so IsEmptyElement and Depth
 			// describe the element itself.
 			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The element's depth, used below to skip forward to its own end tag.
				int d = xr.Depth;
				xr.ObjectParsingStart (o);
				// Steps from the start tag to the first child node.
				xr.Read();
				// Children are matched in schema order. A child that appears out of order is not
				// picked up here and is caught by the end-tag check below. The read happens only
				// when xr.SkipNill() returns false.
				if (xr.IsElement("jmeno", @"http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.jmeno = xr.ReadElementContentAsString()                          , @"C:\hg\dasta4\ds032002.xsd", 2969); 
				if (xr.IsElement("pozn", @"http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString()                                , @"C:\hg\dasta4\ds032002.xsd", 2980); 
				if (Dasta4.http___tempuri_org_ds032002.dat_za.CanDeserialize(xr, "dat_za", @"http://tempuri.org/ds032002")) o.dat_za = Dasta4.http___tempuri_org_ds032002.dat_za.Deserialize(xr);
				// After the known children the reader should be on this element's end tag.
				// Otherwise the problem is recorded and the reader skips forward until it is back
				// at depth d, the end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=1777 });
					while (xr.Read() && xr.Depth != d);
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller's reader sits on whatever
			// follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// path is handed to XmlReaderEx.Create.
		/// </summary>
		public static Dasta4.http___tempuri_org_ds032002._zadatel_skType Deserialize (Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create (sr,null, path)) {
				Dasta4.http___tempuri_org_ds032002._zadatel_skType o = null;
				try	{
					o = Deserialize (xr);
					// Content left over after the root element is recorded as a parse problem
					// instead of being silently ignored.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException ("XML file wasn't fully parsed.", xr));
				}
				catch (Exception x) {
					// Any exception is added to the reader's collection rather than escaping here,
					// so it is handled along with the problems collected during parsing.
					xr.AddException (x);
				}
				// Called after parsing and before returning the result, so problems collected on
				// the reader come out of this method.
				xr.ThrowExceptionsIfAny ();
				return o;
			}
		}

		public static Dasta4.http___tempuri_org_ds032002._zadatel_skType Deserialize (string s) {
			// The text is encoded as UTF-8 bytes before parsing.
			return Dasta4.http___tempuri_org_ds032002._zadatel_skType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes (s)));
		}

		public static Dasta4.http___tempuri_org_ds032002._zadatel_skType DeserializeFromFile (string path) {
			using (var sr = File.OpenRead(path))
				return Dasta4.http___tempuri_org_ds032002._zadatel_skType.Deserialize(sr);
		}

		/// <summary>
		/// Only the file copy into memory is asynchronous, and the parsing itself runs
		/// synchronously.
		/// </summary>
		public static async Task<Dasta4.http___tempuri_org_ds032002._zadatel_skType> DeserializeFromFileAsync (string path) {
			using (var sr = new MemoryStream())
			using (var fsr = File.OpenRead(path)) {
				await fsr.CopyToAsync(sr);
				// CopyToAsync leaves the memory stream at its end. Without this rewind the parser
				// would find no content.
				sr.Position = 0;
				return Dasta4.http___tempuri_org_ds032002._zadatel_skType.Deserialize(sr);
			}
		}

		public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
			// True only on a start element whose local name and namespace both match. A parent can
			// use this to test for this type before calling Deserialize.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// calledFromDerived skips the before and after hooks, so a derived type's Validate can
		/// call these once itself.
		/// </summary>
		public virtual void Validate (ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}zadatel_sk");
				path = (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}zadatel_sk" + (index != null ? ("[" + (index + 1) + "]") : "");
			}
			ValidateJmeno(ctx, path);
			ValidatePozn(ctx, path);
			ValidateDat_za(ctx, path);
			ValidateSr_typ(ctx, path);
			ValidateSr_pois(ctx, path);
			ValidateSr_kod(ctx, path);
			ValidateSr_lekar(ctx, path);
			ValidateOdb(ctx, path);
			ValidateNs(ctx, path);
			ValidateSr_odp_kod(ctx, path);
			ValidateSr_odp_lekar(ctx, path);
			ValidateSr_ident_drg(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// The string validators for this type check nothing beyond the null test, and only
		/// ValidateDat_za descends further.
		/// </summary>
		public void ValidateJmeno (ValidationContext ctx, string path = null) {
			if (jmeno != null) {
			}
		}

		public void ValidatePozn (ValidationContext ctx, string path = null) {
			if (pozn != null) {
			}
		}

		public void ValidateDat_za (ValidationContext ctx, string path = null) {
			if (dat_za != null) {
				// The child is validated under a path extended by its own element name. anonymous
				// is false, so no index is appended for it.
				dat_za.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}dat_za", false);
			}
		}

		public void ValidateSr_typ (ValidationContext ctx, string path = null) {
			if (sr_typ != null) {
			}
		}

		public void ValidateSr_pois (ValidationContext ctx, string path = null) {
			if (sr_pois != null) {
			}
		}

		public void ValidateSr_kod (ValidationContext ctx, string path = null) {
			if (sr_kod != null) {
			}
		}

		public void ValidateSr_lekar (ValidationContext ctx, string path = null) {
			if (sr_lekar != null) {
			}
		}

		public void ValidateOdb (ValidationContext ctx, string path = null) {
			if (odb != null) {
			}
		}

		public void ValidateNs (ValidationContext ctx, string path = null) {
			if (ns != null) {
			}
		}

		public void ValidateSr_odp_kod (ValidationContext ctx, string path = null) {
			if (sr_odp_kod != null) {
			}
		}

		public void ValidateSr_odp_lekar (ValidationContext ctx, string path = null) {
			if (sr_odp_lekar != null) {
			}
		}

		public void ValidateSr_ident_drg (ValidationContext ctx, string path = null) {
			if (sr_ident_drg != null) {
			}
		}

		/// <summary>
		/// A new context and a new root node are created when none are passed in. A shared ctx is
		/// what lets nested objects be mapped without repeating work.
		/// </summary>
		public virtual Node ToNode (Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase ();
			if (_n == null)
				_n = new Node { Name = "_zadatel_skType" };
			Node existing;
			// If this object already has a node in ctx, its children are copied from that node
			// instead of being built again. This ends the recursion when the object is reached a
			// second time.
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registered before any children are built, so a cycle that leads back here hits the
			// branch above.
			ctx.AddNode(this, _n);
			// Null values get no node. Attributes are added before elements, following the order
			// Serialize writes them.
			if (sr_typ != null)
				_n.Add (new Node {Name = "sr_typ", Label = "sr_typ", Value = sr_typ ?? "", ValueObj = this.sr_typ, MinOccurs = 0, MaxOccurs = 1}); 
			if (sr_pois != null)
				_n.Add (new Node {Name = "sr_pois", Label = "sr_pois", Value = sr_pois ?? "", ValueObj = this.sr_pois, MinOccurs = 0, MaxOccurs = 1}); 
			if (sr_kod != null)
				_n.Add (new Node {Name = "sr_kod", Label = "sr_kod", Value = sr_kod ?? "", ValueObj = this.sr_kod, MinOccurs = 0, MaxOccurs = 1}); 
			if (sr_lekar != null)
				_n.Add (new Node {Name = "sr_lekar", Label = "sr_lekar", Value = sr_lekar ?? "", ValueObj = this.sr_lekar, MinOccurs = 0, MaxOccurs = 1}); 
			if (odb != null)
				_n.Add (new Node {Name = "odb", Label = "odb", Value = odb ?? "", ValueObj = this.odb, MinOccurs = 0, MaxOccurs = 1}); 
			if (ns != null)
				_n.Add (new Node {Name = "ns", Label = "ns", Value = ns ?? "", ValueObj = this.ns, MinOccurs = 0, MaxOccurs = 1}); 
			if (sr_odp_kod != null)
				_n.Add (new Node {Name = "sr_odp_kod", Label = "sr_odp_kod", Value = sr_odp_kod ?? "", ValueObj = this.sr_odp_kod, MinOccurs = 0, MaxOccurs = 1}); 
			if (sr_odp_lekar != null)
				_n.Add (new Node {Name = "sr_odp_lekar", Label = "sr_odp_lekar", Value = sr_odp_lekar ?? "", ValueObj = this.sr_odp_lekar, MinOccurs = 0, MaxOccurs = 1}); 
			if (sr_ident_drg != null)
				_n.Add (new Node {Name = "sr_ident_drg", Label = "sr_ident_drg", Value = sr_ident_drg ?? "", ValueObj = this.sr_ident_drg, MinOccurs = 0, MaxOccurs = 1}); 
			if (jmeno != null)
				_n.Add (new Node {Name = "jmeno", Label = "jmeno", Value = jmeno ?? "", ValueObj = this.jmeno, MinOccurs = 0, MaxOccurs = 1}); 
			if (pozn != null)
				_n.Add (new Node {Name = "pozn", Label = "pozn", Value = pozn ?? "", ValueObj = this.pozn, MinOccurs = 0, MaxOccurs = 1}); 
			if (dat_za != null)
				_n.Add(dat_za.ToNode(new Node {Name = "dat_za", Label = "dat_za", ValueObj = this.dat_za, MinOccurs = 0, MaxOccurs = 1}, ctx));
			// Links the finished node back to this object.
			_n.ValueObj = this;
			return _n;
		}
	}
}
#pragma warning restore 162,219,162,1591,162,219,162,1591,162,219,162,219,162
