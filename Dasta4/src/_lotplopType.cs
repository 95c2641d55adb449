/*
 * Models a root record holding a list of VETA child records and nine attributes, and reads it from
 * XML, writes it to XML, validates it, diffs it, replays edits onto it, copies it and maps it to a
 * node tree. Deserialize reads the attributes first and then takes VETA children until it meets a
 * node that is not one. Problems are collected on the reader, and the stream overload throws them
 * together at the end. Validate builds an element path and passes a shared context through every
 * field check. GetActions lists the updates between two versions, and ProcessDocumentAction
 * applies one such action back onto an instance by matching its path. Property setters raise
 * change notifications, and the VETA setter keeps each item's __Parent pointing at this object.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	/// <summary>
	/// Hlavní struktura datového souboru [c.1].
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name = @"_lotplopType", Namespace = @"")]
	[global::obvaRel.Util.FieldAttribute(NodeUri=@"_lotplopType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class _lotplopType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_lotplopType>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{
		#region INotifyPropertyChanged implementation
		/// <summary>
		/// Raised by every property setter through NotifyPropertyChanged, with the property's name.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler	 PropertyChanged;
		/// <summary>
		/// Notifies local subscribers first and the tree listener second. A subscriber that throws
		/// is traced and swallowed, so the tree listener is still told.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
 			try { if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
			catch (global::System.Exception ex) { global::System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			// Runs even when PropertyChanged has no subscribers, so tree-level listeners see every
			// change made through a setter.
			global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion INotifyPropertyChanged implementation

		/// <summary>
		/// Created lazily by the AccessControl getter. It is not serialized, validated, diffed or
		/// copied by this class.
		/// </summary>
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		/// <summary>
		/// Backing list for VETA. Assign it through the property so that items get their parent and
		/// the list gets its change hook.
		/// </summary>
		protected global::System.ComponentModel.BindingList<lotplopVetaType> _VETA;
		/// <summary>
		/// dat_gen and cas_gen are required attributes. Null here means missing, and Validate
		/// reports it as Required.
		/// </summary>
		protected global::obvaRel.Xsd.AtomicTypes.Date? _dat_gen;
		protected global::obvaRel.Xsd.AtomicTypes.Time? _cas_gen;
		/// <summary>
		/// ver_nclp and ver_ds are required. The other string attributes are optional and are
		/// checked only when present.
		/// </summary>
		protected string _ver_nclp;
		protected string _ver_ds;
		protected string _uzivatel;
		protected string _cis_klic;
		protected string _e_vsid;
		protected string _e_vsname;
		protected string _e_vsverid;
		private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
		/// <summary>
		/// Backing field for __Parent. This class sets the __Parent of its VETA items, never its
		/// own.
		/// </summary>
		private object _Parent;

		/// <summary>
		/// Creates an empty VETA list through the property, so the ListChanged hook is attached
		/// before InitDefaults runs.
		/// </summary>
		public _lotplopType()
		{
			this.VETA = new global::System.ComponentModel.BindingList<lotplopVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Leaves VETA null. GetActions uses this form with false to get a blank baseline to diff
		/// against.
		/// </summary>
		public _lotplopType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// Empty here, so both constructors leave every attribute null. Derived types may override
		/// it to set starting values.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		#region INativeSerializable implementation
		/// <summary>
		/// Writes only the content of the current element: the nine attributes first, then one VETA
		/// element per item. Attributes must come before child elements because XmlWriter cannot
		/// add attributes once element content has started.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw)
		{
				xw.WriteAttribute(global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
				xw.WriteAttribute(global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
				xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
				xw.WriteAttribute(this.ver_ds, "ver_ds", "");
				xw.WriteAttribute(this.uzivatel, "uzivatel", "");
				xw.WriteAttribute(this.cis_klic, "cis_klic", "");
				xw.WriteAttribute(this.e_vsid, "e_vsid", "");
				xw.WriteAttribute(this.e_vsname, "e_vsname", "");
				xw.WriteAttribute(this.e_vsverid, "e_vsverid", "");
			
			// A null VETA writes no children. Each item writes itself through its own
			// INativeSerializable implementation.
			if (this.VETA != null) foreach (global::obvaRel.Util.INativeSerializable o in this.VETA) xw.WriteSerializableElement(o, "VETA", "");
		}

		/// <summary>
		/// Wraps Serialize in an element named _lotplopType in the empty namespace, for writing
		/// this object as a root element.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_lotplopType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion INativeSerializable implementation

		#region Native deserialization
		/// <summary>
		/// Expects the reader to be positioned on this object's start element. Each attribute that
		/// is present is parsed inside xr.Try, along with a location used in error reports. Absent
		/// attributes stay null. Child VETA elements are then read in order. Any other content
		/// before the end tag is recorded as unexpected and skipped. The method returns with the
		/// reader moved past this element.
		/// </summary>
		public static _lotplopType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			_lotplopType o = new _lotplopType();

			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
				if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
				if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
				if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
				if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
				if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
				if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
				if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
				if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Returns from the attribute list to the element itself, so IsEmptyElement and Depth
			// refer to the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// d1 is the element's own depth. The skip loop below stops when the reader climbs
				// back to that depth, which is at the end tag.
				int d1 = xr.Depth;
				// ObjectParsingStart and ObjectParsingEnd bracket this object on the reader in
				// both the empty and non-empty branches.
				xr.ObjectParsingStart(o);
				// Moves onto the first child node.
				xr.Read();
												
				{ global::System.ComponentModel.BindingList<lotplopVetaType> __val = new global::System.ComponentModel.BindingList<lotplopVetaType>();
				// Takes consecutive VETA elements in the empty namespace and stops at the first
				// node that is not one, such as the end tag. With zero VETA children the result is
				// an empty list, not null.
				while (lotplopVetaType.CanDeserialize(xr, "VETA", ""))
					__val.Add(global::Dasta4.lotplopVetaType.Deserialize(xr));
				// Assigning through the property sets each item's __Parent and attaches the
				// ListChanged hook.
				o.VETA = __val;
				}

				// Any node other than the end tag here is unexpected content. It is recorded
				// rather than thrown, and the reader skips forward until its depth returns to d1.
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					global::obvaRel.Xsd.UnexpectedNodeException __ex = new global::obvaRel.Xsd.UnexpectedNodeException(xr);
					__ex.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
					__ex.XsdLineNr = 418;
					xr.AddException(__ex);
					while (xr.Read() && (xr.Depth != d1));
				}
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closing element in the empty case.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}
		
		/// <summary>
		/// Parses a whole document from a stream. Parse errors are collected on the reader together
		/// with a not-fully-parsed report when content remains after the root. ThrowExceptionsIfAny
		/// throws them together. If nothing was collected, the parsed object is returned. The
		/// reader is disposed on every path.
		/// </summary>
		public static _lotplopType Deserialize(global::System.IO.Stream sr, string path = null)
		{
			using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				_lotplopType o = null;
				try {
					o = _lotplopType.Deserialize(xr);
					// EOF still false after the root element means there is trailing content in
					// the input.
					if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (global::System.Exception ex) {
					// An exception that escapes the parse is added to the same collection, so it
					// is reported together with any problems recorded earlier.
					xr.AddException(ex);
				} 
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// Encodes the string as UTF-8 bytes and parses those bytes through the stream overload.
		/// </summary>
		public static _lotplopType Deserialize(string s) {
			 return _lotplopType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Opens the file for reading and parses it synchronously. The file is closed when parsing
		/// returns or throws.
		/// </summary>
		public static _lotplopType DeserializeFromFile(string path) {
			using (global::System.IO.FileStream fsSrc = global::System.IO.File.OpenRead(path))
				return _lotplopType.Deserialize(fsSrc);
		}

		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
		/// synchronously, so memory use grows with file size.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<_lotplopType> DeserializeFromFileAsync(string path) {
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			using (global::System.IO.FileStream fsSrc = global::System.IO.File.OpenRead(path))
			{
				await fsSrc.CopyToAsync(ms);
				// Rewinds the buffer after the copy. Without this the parser would start at the
				// end of the buffer and see no content.
				ms.Position = 0;
				return _lotplopType.Deserialize(ms);
			}
		}
		#endregion Native deserialization

		#region ICanDeserialize implementation
		/// <summary>
		/// True only when the reader is on an element start whose local name and namespace match
		/// exactly. Callers use it to decide whether Deserialize should consume the current node.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		#endregion ICanDeserialize implementation

		#region IValidatable implementation
		/// <summary>
		/// Adds violations to ctx instead of throwing. With anonymous true, the path gains a
		/// lotplop segment numbered from a per-context counter. For example, parent path "root"
		/// with a counter of 0 gives "root/lotplop[1]", and a null counter gives "root/lotplop".
		/// With calledFromDerived false, this call runs the context's before and after hooks
		/// itself.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("lotplop");
				path = (path == null ? "" : path + "/") + "lotplop" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			ValidateVETA(ctx, path);
			ValidateDat_gen(ctx, path);
			ValidateCas_gen(ctx, path);
			ValidateVer_nclp(ctx, path);
			ValidateVer_ds(ctx, path);
			ValidateUzivatel(ctx, path);
			ValidateCis_klic(ctx, path);
			ValidateE_vsid(ctx, path);
			ValidateE_vsname(ctx, path);
			ValidateE_vsverid(ctx, path);
			// Runs after every field check, so the context sees this object only after its
			// children and attributes have been checked.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Validates each VETA item under a 1-based path segment. For example, the third item gets
		/// "path/VETA[3]" with index 2. Passing anonymous false stops the item from adding its own
		/// numbered segment. A null or empty list produces no violations.
		/// </summary>
		public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((VETA != null) && (VETA.Count() > 0))
			{
				int i = 0;
				foreach (global::obvaRel.Xsd.IValidatable o in VETA) {
					o.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i+1) + "]", anonymous: false, calledFromDerived: false, index: i);
					i++;
				}
			}
		}

		public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (!(dat_gen != null)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869}); 
		}

		/// <summary>
		/// Same rule as dat_gen, applied to cas_gen.
		/// </summary>
		public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (!(cas_gen != null)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870}); 
		}

		/// <summary>
		/// Required string of 1 to 8 characters. Null gives Required and an empty string gives
		/// MinLength. A 9-character value gives MaxLength, with the actual length 9 and the value
		/// attached.
		/// </summary>
		public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
				if (ver_nclp.Length > 8) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
			} else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
		}

		public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
				if (ver_ds.Length > 8) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
			} else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
		}

		/// <summary>
		/// Optional, so null passes silently. A present value must be 1 to 50 characters, so an
		/// empty string is still a MinLength violation.
		/// </summary>
		public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873});
				if (uzivatel.Length > 50) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873});
			}
		}

		/// <summary>
		/// Optional, 1 to 50 characters when present, with the same empty-string rule as uzivatel.
		/// </summary>
		public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874});
				if (cis_klic.Length > 50) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874});
			}
		}

		/// <summary>
		/// Optional, 1 to 80 characters when present. e_vsname and e_vsverid below follow the same
		/// pattern.
		/// </summary>
		public void ValidateE_vsid(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (e_vsid != null)
			{
				if (e_vsid.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875});
				if (e_vsid.Length > 80) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875});
			}
		}

		public void ValidateE_vsname(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (e_vsname != null)
			{
				if (e_vsname.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876});
				if (e_vsname.Length > 80) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876});
			}
		}

		public void ValidateE_vsverid(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (e_vsverid != null)
			{
				if (e_vsverid.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877});
				if (e_vsverid.Length > 80) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877});
			}
		}
		#endregion IValidatable implementation


		/// <summary>
		/// _lotplopType
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get { return _Block; }
			set { _Block = value; }
		}
		/// <summary>
		/// _lotplopType
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			// Creates and caches an AccessControl on first read, so the getter never returns null.
			// There is no setter.
			get { return (_AccessControl == null ? _AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() : _AccessControl); }
		}
		/// <summary>
		/// _lotplopType
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			// Lazily created on first read like AccessControl, and kept separately from it.
			get { return (_AccessControlPrev == null ? _AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() : _AccessControlPrev); }
		}
		#region IProcessActions implementation
		/// <summary>
		/// Applies one edit to this object, choosing the target by comparing action.Path character
		/// by character with field names. VETA supports insert and delete. Every other matched path
		/// assigns the new value from action.Value. A path that matches nothing changes nothing.
		/// </summary>
		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// A null path becomes empty, which matches no branch, so the action is ignored.
			string pathParts = action.Path ?? "";
			if ((pathParts.Length == 4 && pathParts[0] == 'V' && pathParts[1] == 'E' && pathParts[2] == 'T' && pathParts[3] == 'A')) {
				if (action.ActionKind == "insert") {
					// Appends the values carried by the action to the existing list. This requires
					// VETA to be non-null.
					VETA.AddRange(action.GetValues<lotplopVetaType>());
				} else 
				if (action.ActionKind == "delete") {
					// Finds the item to delete by value. The previous value comes from the action,
					// and the list item whose GetActions against it returns no changes counts as
					// equal. Single throws if no item or more than one item matches.
					lotplopVetaType val = (lotplopVetaType)action.PrevValue._choice_0.AnyValue[0];
					lotplopVetaType obj = VETA.Single(o => o.GetActions(new global::obvaRel.Xsd.ActionsContext(), val).Count == 0);
					
					VETA.Remove(obj);
				}
			} else 
			if ((pathParts.Length == 7 && pathParts[0] == 'd' && pathParts[1] == 'a' && pathParts[2] == 't' && pathParts[3] == '_' && pathParts[4] == 'g' && pathParts[5] == 'e' && pathParts[6] == 'n')) {
				// Takes the date from the action's typed value and raises a change notification if
				// it differs.
				this.dat_gen = action.Value._choice_0.DateValue.Value;
			}  else  
			if ((pathParts.Length > 0 && pathParts[0] == 'c')) {
				if ((pathParts.Length == 7 && pathParts[1] == 'a' && pathParts[2] == 's' && pathParts[3] == '_' && pathParts[4] == 'g' && pathParts[5] == 'e' && pathParts[6] == 'n')) {
					this.cas_gen = action.Value._choice_0.TimeValue.Value;
				}  else 
				if ((pathParts.Length == 8 && pathParts[1] == 'i' && pathParts[2] == 's' && pathParts[3] == '_' && pathParts[4] == 'k' && pathParts[5] == 'l' && pathParts[6] == 'i' && pathParts[7] == 'c')) {
					// The action's StringValue is assigned as is, so a null value clears the
					// attribute.
					this.cis_klic = action.Value._choice_0.StringValue;
				}
			} else 
			if ((pathParts.Length > 3 && pathParts[0] == 'v' && pathParts[1] == 'e' && pathParts[2] == 'r' && pathParts[3] == '_')) {
				if ((pathParts.Length == 8 && pathParts[4] == 'n' && pathParts[5] == 'c' && pathParts[6] == 'l' && pathParts[7] == 'p')) {
					this.ver_nclp = action.Value._choice_0.StringValue;
				}  else 
				if ((pathParts.Length == 6 && pathParts[4] == 'd' && pathParts[5] == 's')) {
					this.ver_ds = action.Value._choice_0.StringValue;
				}
			} else 
			if ((pathParts.Length == 8 && pathParts[0] == 'u' && pathParts[1] == 'z' && pathParts[2] == 'i' && pathParts[3] == 'v' && pathParts[4] == 'a' && pathParts[5] == 't' && pathParts[6] == 'e' && pathParts[7] == 'l')) {
				this.uzivatel = action.Value._choice_0.StringValue;
			} else 
			if ((pathParts.Length > 3 && pathParts[0] == 'e' && pathParts[1] == '_' && pathParts[2] == 'v' && pathParts[3] == 's')) {
				if ((pathParts.Length == 6 && pathParts[4] == 'i' && pathParts[5] == 'd')) {
					this.e_vsid = action.Value._choice_0.StringValue;
				}  else 
				if ((pathParts.Length == 8 && pathParts[4] == 'n' && pathParts[5] == 'a' && pathParts[6] == 'm' && pathParts[7] == 'e')) {
					this.e_vsname = action.Value._choice_0.StringValue;
				}  else 
				if ((pathParts.Length == 9 && pathParts[4] == 'v' && pathParts[5] == 'e' && pathParts[6] == 'r' && pathParts[7] == 'i' && pathParts[8] == 'd')) {
					this.e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}

		/// <summary>
		/// Untyped entry point for the versioning interface. It casts to _lotplopType, so an object
		/// of another type throws InvalidCastException, while null passes through as null.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (_lotplopType) newVersion);
		}
		
		/// <summary>
		/// Lists the changes that turn this object into newVersion. With a null newVersion, it
		/// emits a create action and then diffs a blank instance against this one, so every set
		/// field appears as an update from null. Otherwise VETA is compared as an object
		/// collection, and each attribute adds an update only when the old and new values differ.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, _lotplopType newVersion) {
			global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> __retVal = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

			_lotplopType root = this;

			if (newVersion == null) {
				// Blank baseline made with the non-default constructor, so VETA stays null and no
				// defaults are applied.
				root = new _lotplopType(false);
				newVersion = this;
				__retVal.AddCreateAction(this);
				// Recursive call with a non-null newVersion, so it takes the else branch exactly
				// once.
				__retVal.AddRange(root.GetActions(ctx, newVersion));
			} else {
				// Each block after this line compares one attribute. For example, old ver_ds
				// "4.08" and new "4.09" add an update named ver_ds carrying both values, while
				// equal values or two nulls add nothing.
				__retVal.AddObjectCollectionUpdate(ctx, "VETA", root.VETA, newVersion.VETA);
				{ global::obvaRel.Xsd.AtomicTypes.Date? old_val = root.dat_gen; global::obvaRel.Xsd.AtomicTypes.Date? new_val = newVersion.dat_gen; if ((old_val != new_val) && (old_val.HasValue != new_val.HasValue || old_val.GetValueOrDefault() != new_val.GetValueOrDefault())) __retVal.AddUpdate("dat_gen", root.dat_gen, newVersion.dat_gen); }
				{ global::obvaRel.Xsd.AtomicTypes.Time? old_val = root.cas_gen; global::obvaRel.Xsd.AtomicTypes.Time? new_val = newVersion.cas_gen; if ((old_val != new_val) && (old_val.HasValue != new_val.HasValue || old_val.GetValueOrDefault() != new_val.GetValueOrDefault())) __retVal.AddUpdate("cas_gen", root.cas_gen, newVersion.cas_gen); }
				{ string old_val = root.ver_nclp; string new_val = newVersion.ver_nclp; if ((old_val != new_val) && (old_val == null || new_val == null || old_val != new_val)) __retVal.AddUpdate("ver_nclp", root.ver_nclp, newVersion.ver_nclp); }
				{ string old_val = root.ver_ds; string new_val = newVersion.ver_ds; if ((old_val != new_val) && (old_val == null || new_val == null || old_val != new_val)) __retVal.AddUpdate("ver_ds", root.ver_ds, newVersion.ver_ds); }
				{ string old_val = root.uzivatel; string new_val = newVersion.uzivatel; if ((old_val != new_val) && (old_val == null || new_val == null || old_val != new_val)) __retVal.AddUpdate("uzivatel", root.uzivatel, newVersion.uzivatel); }
				{ string old_val = root.cis_klic; string new_val = newVersion.cis_klic; if ((old_val != new_val) && (old_val == null || new_val == null || old_val != new_val)) __retVal.AddUpdate("cis_klic", root.cis_klic, newVersion.cis_klic); }
				{ string old_val = root.e_vsid; string new_val = newVersion.e_vsid; if ((old_val != new_val) && (old_val == null || new_val == null || old_val != new_val)) __retVal.AddUpdate("e_vsid", root.e_vsid, newVersion.e_vsid); }
				{ string old_val = root.e_vsname; string new_val = newVersion.e_vsname; if ((old_val != new_val) && (old_val == null || new_val == null || old_val != new_val)) __retVal.AddUpdate("e_vsname", root.e_vsname, newVersion.e_vsname); }
				{ string old_val = root.e_vsverid; string new_val = newVersion.e_vsverid; if ((old_val != new_val) && (old_val == null || new_val == null || old_val != new_val)) __retVal.AddUpdate("e_vsverid", root.e_vsverid, newVersion.e_vsverid); }
			}
			return __retVal;
		}
		#endregion IProcessActions implementation

		/// <summary>
		/// dosud netransakcni vety, ktere byly soucasti
		///                         obsahu prenasene davky
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "VETA")]
		[global::obvaRel.Util.FieldAttribute(Label = @"VETA", Optional = true, NodeUri = @"_lotplopType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.Xml.Serialization.XmlElement(ElementName = "VETA")]
		public global::System.ComponentModel.BindingList<lotplopVetaType> VETA { 
			get { return _VETA;  }
			// Setting a different list re-parents every existing item to this object. It also
			// subscribes a handler that parents items added later and forwards list changes to the
			// tree listener. Assigning the same list again does nothing.
			set { 
				if (value != _VETA) {
					_VETA = value;
					if (value != null)
					{
						foreach (lotplopVetaType item in value) item.__Parent = this;
						VETA.ListChanged += (sender, e) => {  
							// Only ItemAdded re-parents. Removed or replaced items keep whatever
							// __Parent they had.
							if (e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded && VETA[e.NewIndex] != null) VETA[e.NewIndex].__Parent = this;
							global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs("VETA"));
						};
					}
					// Raises PropertyChanged for VETA, including when the new list is null.
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Datum vytvoreni dat. zpravodajstvi
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "dat_gen")]
		[global::obvaRel.Util.FieldAttribute(Label = @"dat_gen", Required = true, Optional = false, NodeUri = @"_lotplopType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public global::obvaRel.Xsd.AtomicTypes.Date? dat_gen { 
			get { return _dat_gen;  }
			set { 
				// Nullable comparison, so a notification is raised only when the value or its
				// presence changes.
				if (value != _dat_gen) {
					_dat_gen = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Cas vytvoreni dat. zpravodajstvi
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "cas_gen")]
		[global::obvaRel.Util.FieldAttribute(Label = @"cas_gen", Required = true, Optional = false, NodeUri = @"_lotplopType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public global::obvaRel.Xsd.AtomicTypes.Time? cas_gen { 
			get { return _cas_gen;  }
			set { 
				if (value != _cas_gen) {
					_cas_gen = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Verze - bloky - ve tvaru x.y.z (verze NCLP)
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "ver_nclp")]
		[global::obvaRel.Util.FieldAttribute(Label = @"ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"_lotplopType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_nclp { 
			get { return _ver_nclp;  }
			set { 
				// String != compares by value, so assigning an equal string raises no
				// notification.
				if (value != _ver_nclp) {
					_ver_nclp = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Verze struktury (ve formatu x.y.zz)
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "ver_ds")]
		[global::obvaRel.Util.FieldAttribute(Label = @"ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"_lotplopType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_ds { 
			get { return _ver_ds;  }
			set { 
				if (value != _ver_ds) {
					_ver_ds = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Identifikace producenta zprávy
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(50)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "uzivatel")]
		[global::obvaRel.Util.FieldAttribute(Label = @"uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = @"_lotplopType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string uzivatel { 
			get { return _uzivatel;  }
			set { 
				// Same value-equality guard as the other string setters. Length limits are checked
				// only by Validate, not here.
				if (value != _uzivatel) {
					_uzivatel = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Identifikace důvěryhodného systému vstupu dat do CMS/stránek.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "cis_klic")]
		[global::obvaRel.Util.FieldAttribute(Label = @"cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = @"_lotplopType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(50)]
		public string cis_klic { 
			get { return _cis_klic;  }
			set { 
				if (value != _cis_klic) {
					_cis_klic = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// kód nebo zkratka informačního systému vkládajícího data do SCMS/stránek
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsid")]
		[global::obvaRel.Util.FieldAttribute(Label = @"e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = @"_lotplopType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(80)]
		public string e_vsid { 
			get { return _e_vsid;  }
			set { 
				if (value != _e_vsid) {
					_e_vsid = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// název informačního systému vkládajícího data do SCMS/stránek
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsname")]
		[global::obvaRel.Util.FieldAttribute(Label = @"e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = @"_lotplopType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(80)]
		public string e_vsname { 
			get { return _e_vsname;  }
			set { 
				if (value != _e_vsname) {
					_e_vsname = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// verze informačního systému vkládajícího data do SCMS/stránek
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsverid")]
		[global::obvaRel.Util.FieldAttribute(Label = @"e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = @"_lotplopType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(80)]
		public string e_vsverid { 
			get { return _e_vsverid;  }
			set { 
				if (value != _e_vsverid) {
					_e_vsverid = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// _lotplopType
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"_lotplopType:__Parent" )]

		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent {
			// Plain pass-through with no change notification. VETA items get this object here
			// through the VETA setter and its list hook.
			get { return _Parent; }
			set { _Parent = value; }
		}
		#region ICloneable implementation

		/// <summary>
		/// Finds or creates an instance of _lotplopType copy of this instance.
		/// </summary>
		public _lotplopType CopyTo(_lotplopType dest, MappingContext ctx)
		{
			// Copies into dest and uses ctx to handle shared or cyclic graphs. If dest is already
			// in DestInstances, its copy is done or under way, so dest is returned at once.
			// Attributes are copied first, then each VETA item is copied into the instance ctx
			// maps it to, and ctx.AfterCopy runs last.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);

			// A null or empty source VETA leaves dest's list untouched, so dest keeps any items it
			// already had.
			if (this.VETA != null && this.VETA.Any())
					dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();

			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Constructs instance of _lotplopType copy of this instance.
		/// </summary>
		public object Clone() { return CopyTo(new _lotplopType(), new MappingContext()); }

		/// <summary>
		/// Copies non-reference properties from this instance into the parameter instance
		/// </summary>
		public _lotplopType CopyToAtomic(_lotplopType dest)
		{
			// Assigns through the setters, so dest raises one notification per field that differs.
			// VETA, Block, AccessControl and __Parent are not copied here.
			dest.dat_gen = this.dat_gen;
			dest.cas_gen = this.cas_gen;
			dest.ver_nclp = this.ver_nclp;
			dest.ver_ds = this.ver_ds;
			dest.uzivatel = this.uzivatel;
			dest.cis_klic = this.cis_klic;
			dest.e_vsid = this.e_vsid;
			dest.e_vsname = this.e_vsname;
			dest.e_vsverid = this.e_vsverid;
			return dest;
		}
		#endregion ICloneable implementation

		public override string ToString()
		{
			// Null attributes turn into empty strings through concatenation and are dropped when
			// joined. For example, with VETA null, ver_nclp "4.08" and ver_ds "4.08.01", and
			// everything else null, the result is "4.08, 4.08.01".
			string[] a = new string[] { 
				VETA==null ? "" : VETA.Select(o => ""+o).Join(", "),
				""+dat_gen, ""+cas_gen,
				""+ver_nclp ?? "", ""+ver_ds ?? "", ""+uzivatel ?? "", ""+cis_klic ?? "", ""+e_vsid ?? "", ""+e_vsname ?? "", ""+e_vsverid ?? ""
			};
			// Joins the non-empty parts with ", ", in the order VETA, then the attributes as
			// listed.
			return a.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Maps this object to a Node tree, using ctx to remember objects already mapped. A repeat
		/// visit copies the children of the earlier node instead of walking this object again.
		/// Required attributes are always added, optional ones only when not null, followed by one
		/// child per VETA item with a running index.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new global::obvaRel.Xsd.Node { Name = "_lotplopType" };
		global::obvaRel.Xsd.Node resolved;
		if (ctx.TryGetNode(this, out resolved)) {
			_n.AddChildrenFromTypeNode(resolved);
			return _n;
		} else
			ctx.AddNode(this, _n);
			// Required attributes appear even when null, with an empty Value and MinOccurs 1.
			_n.Add(new global::obvaRel.Xsd.Node { Name = "dat_gen", Label = @"dat_gen", Value = "" + dat_gen, ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new global::obvaRel.Xsd.Node { Name = "cas_gen", Label = @"cas_gen", Value = "" + cas_gen, ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new global::obvaRel.Xsd.Node { Name = "ver_nclp", Label = @"ver_nclp", Value = ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new global::obvaRel.Xsd.Node { Name = "ver_ds", Label = @"ver_ds", Value = ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			// Optional attributes are left out entirely when null, and otherwise carry MinOccurs
			// 0.
			if (uzivatel != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "uzivatel", Label = @"uzivatel", Value = uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "cis_klic", Label = @"cis_klic", Value = cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsid != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "e_vsid", Label = @"e_vsid", Value = e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsname != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "e_vsname", Label = @"e_vsname", Value = e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsverid != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "e_vsverid", Label = @"e_vsverid", Value = e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
			if (this.VETA != null) {
				int __i = 0;
				// Items that do not implement ITree are skipped, and __i counts only the items
				// that are mapped.
				foreach (global::obvaRel.Xsd.ITree __o in this.VETA.OfType<global::obvaRel.Xsd.ITree>())
					_n.Add(__o.ToNode(new global::obvaRel.Xsd.Node { Name = "VETA", Label = @"VETA", ValueObj = __o, Index = __i++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
			}
			// Links the node back to this object so tree consumers can reach the instance it came
			// from.
			_n.ValueObj = this;

			return _n;
		}
	}
}
#pragma warning restore 1591
