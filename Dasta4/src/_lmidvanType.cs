/*
 * Holds one record made of two generation timestamps, two version strings, five optional string
 * attributes and a list of VETA rows. It moves that record between XML, a validation pass, a list
 * of change actions, a deep copy and a display node tree. Deserialize reads the attributes first
 * and then the VETA child elements, and collects problems on the XmlReaderEx; the stream overload
 * raises them at the end. Every setter raises PropertyChanged only when the value really changes,
 * and the VETA setter also points each row's __Parent back at this object. GetActions compares two
 * instances field by field, and ProcessDocumentAction applies such actions by matching the action
 * path one character at a time.
 */
namespace Dasta4{
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.Xml.Linq;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using AtomicTypes = obvaRel.Xsd.AtomicTypes;
	
	
	[FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lmidvanType")]
	[DataContract(Name="_lmidvanType", Namespace="")]
	public class _lmidvanType : INativeSerializable, IValidatable, IVersioned<_lmidvanType>, IVersioned, System.ComponentModel.INotifyPropertyChanged, IProcessActions, obvaRel.Xsd.ITree, System.ICloneable
	{
		
		/// <summary>property PropertyChanged</summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>Send notification on property change</summary>
		/// <param name="propertyName">name of the property</param>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A handler that throws is traced and its exception swallowed, so the setter that
			// called this still completes and NotifyListener below still runs.
			try
			{
				// The check skips raising the event when no handler is subscribed.
				if (this.PropertyChanged!=null)
					this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			// Runs whether or not there are subscribers and whether or not a handler threw.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// The default constructor starts VETA as an empty list, which also attaches the
		/// ListChanged handler from the VETA setter.
		/// </summary>
		public _lmidvanType() {
			this.VETA = new BindingList<lmidvanVetaType>();
			this.InitDefaults();
		}
		
		/// <summary>
		/// This constructor never assigns VETA, so it stays null. GetActions uses new
		/// _lmidvanType(false) as an empty starting point when it diffs a newly created object.
		/// </summary>
		public _lmidvanType(bool initDefaults) {
			if (initDefaults) this.InitDefaults();
		}
		
		/// <summary>
		/// Initialize properties to their default values.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		/// <summary>
		/// Serializes current _lmidvanType object into an XML document
		/// </summary>
		/// <param name="xw">XmlWriter that writes the serialized data.</param>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// Attributes are written in a fixed order, with the date and time first turned into
			// text by XmlConvertAtomic.ToString.
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
			XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
			XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
			XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
			XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
			XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
			XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
			
			// VETA rows come after all the attributes, because an XmlWriter accepts attributes
			// only before any child content. A null list writes no rows.
			if (this.VETA != null)
				foreach (INativeSerializable o in this.VETA) {
					
					XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
				}
			
		}
		
		/// <summary>
		/// Serializes current _lmidvanType object into an XML enclosed in a startElement and endElement tags
		/// </summary>
		/// <param name="xw">XmlWriter that writes the serialized data.</param>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Serialize writes only attributes and children into whatever element is open, so this
			// wrapper supplies the _lmidvanType start and end tags in the empty namespace.
			xw.WriteStartElement("_lmidvanType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Deserializes _lmidvanType from the XML document.
		/// </summary>
		/// <param name="xr">XmlReader to read the serialized data from.</param>
		public static _lmidvanType Deserialize(XmlReaderEx xr)
		{
			// The default constructor already gives an empty VETA list, which the child loop below
			// replaces.
			var result = new _lmidvanType();
			
			// Every attribute is optional on read, and a missing one leaves its property null. The
			// Required checks for dat_gen, cas_gen, ver_nclp and ver_ds happen only later, in
			// Validate.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { result.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { result.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { result.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { result.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { result.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { result.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { result.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { result.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { result.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			
			// Moves the reader back from the last attribute to the element, so IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Remembers the depth of the start tag, so recovery can skip forward to the
				// matching end tag, which sits at the same depth.
				int INITIAL_DEPTH = xr.Depth;
				
				// ObjectParsingStart is called on both branches before the final Read, so it is
				// always paired with ObjectParsingEnd below.
				xr.ObjectParsingStart(result);
				// Steps past the start tag onto the first child node.
				xr.Read();
				
				
				// VETA - VETA
				var valueVETA = new System.ComponentModel.BindingList<lmidvanVetaType>();
				// Reads VETA elements one after another and stops at the first node that is not a
				// VETA element in the empty namespace.
				while (lmidvanVetaType.CanDeserialize(xr, "VETA", ""))
				{
					valueVETA.Add(lmidvanVetaType.Deserialize(xr));
				}
				// Assigning through the setter gives every row __Parent = result and hooks
				// ListChanged on the new list.
				result.VETA = valueVETA;
				
				// Any node other than the end tag here is an unexpected child. It is recorded as
				// an exception, not thrown, and the reader skips ahead until its depth is back to
				// INITIAL_DEPTH. For example, with the element at depth 1, a stray child at depth
				// 2 is skipped together with all its descendants.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 301}); while (xr.Read() && xr.Depth != INITIAL_DEPTH) {} }
			}
			else xr.ObjectParsingStart(result);
			
			// Consumes the end tag, or the empty element itself, so the caller's reader ends up on
			// the node that follows this element.
			xr.Read();
			xr.ObjectParsingEnd(result);
			return result;
		}
		
		/// <summary>
		/// Deserializes _lmidvanType from an XmlStream
		/// </summary>
		/// <param name="sr">the stream with the Xml fragment to read.</param>
		public static _lmidvanType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				// Stays null if Deserialize throws.
				_lmidvanType result = null;
				try
				{
					result = _lmidvanType.Deserialize(xr);
					// Once the root element is read the reader must be at end of input; any
					// trailing content is recorded as NotFullyParsedException.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex) { xr.AddException(ex); }
				
				// throw exceptions if any
				xr.ThrowExceptionsIfAny();
				// Reached only when ThrowExceptionsIfAny did not throw.
				return result;
			}
		}
		
		/// <summary>
		/// Deserializes _lmidvanType from a string
		/// </summary>
		/// <param name="s">the string with the Xml fragment to read.</param>
		public static _lmidvanType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes and then parsed through the stream overload.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Deserializes _lmidvanType from a file
		/// </summary>
		/// <param name="path">path to the input file.</param>
		/// <returns>deserialized _lmidvanType</returns>
		public static _lmidvanType DeserializeFromFile(string path)
		{
			// The using block closes the file even when Deserialize throws.
			using(var s = System.IO.File.OpenRead(path))
				return Deserialize(s);
		}
		
		/// <summary>
		/// Deserializes _lmidvanType from a file asynchronously
		/// </summary>
		/// <param name="path">path to the input file.</param>
		/// <returns>deserialized _lmidvanType</returns>
		public static async System.Threading.Tasks.Task<_lmidvanType> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously; only that copy is then parsed,
			// and parsing itself is synchronous.
			using(var sm = new System.IO.MemoryStream())
			{
				using(var sf = System.IO.File.OpenRead(path))
					await sf.CopyToAsync(sm);
				// Rewinds the buffer, because CopyToAsync leaves the position at the end and the
				// reader would otherwise see no data.
				sm.Position = 0;
				return Deserialize(sm);
			}
		}
		
		/// <param name="xr">nactena XML instance</param>
		/// <param name="localName">localName nacitaneho XML elementu</param>
		/// <param name="ns">namespace nacitaneho XML elementu</param>
		/// <returns>true, pokud localName a ns odpovidaji nactenemu elementu</returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only on an element start node whose local name and namespace URI equal the
			// arguments exactly; an end tag or a text node never matches.
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
		}
		
		/// <summary>Validate this instance of _lmidvanType</summary>
		/// <param name="path">path containing xpath query</param>
		/// <param name="anonymous">path should be empty identifier is true.</param>		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When calledFromDerived is true, both the OnBeforeValidate hook and the final
			// ctx.Validate call are skipped, so a derived class's Validate can make those calls
			// once itself.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			// With anonymous set, an lmidvan step with a 1-based index from the context counter is
			// appended to the path. For example, if path is "root" and the counter returns 0, the
			// path becomes "root/lmidvan[1]"; a null index gives "root/lmidvan". Otherwise the
			// caller's path and index are used as given.
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("lmidvan");
				path = (path == null ? "" : path + "/") + "lmidvan" + ((index == null ) ? "" : "[" + (index + 1) + "]");
			}
			
			// Checks run in this order, and violations are added to ctx in the same order.
			this.ValidateVETA(ctx, path);
			this.ValidateDat_gen(ctx, path);
			this.ValidateCas_gen(ctx, path);
			this.ValidateVer_nclp(ctx, path);
			this.ValidateVer_ds(ctx, path);
			this.ValidateUzivatel(ctx, path);
			this.ValidateCis_klic(ctx, path);
			this.ValidateE_vsid(ctx, path);
			this.ValidateE_vsname(ctx, path);
			this.ValidateE_vsverid(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			// A null or empty list adds no violations; this type reports no Required or count rule
			// for VETA.
			if (this.VETA != null && this.VETA.Count() > 0)
			{
				var j = 0;
				foreach (var y in this.VETA)
				{
					// Each row is validated non-anonymously, with a 1-based position in the path
					// and a zero-based index. For example, the third row gets "…/VETA[3]" and
					// index 2; with a null path it gets just "VETA[3]".
					y.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (j+1) + "]", false, false, j);
					j++;
				}
			}
		}
		
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			// Only presence is checked: any non-null date passes. The violation path is path +
			// "[@dat_gen]", which is just "[@dat_gen]" when path is null.
			if (this.dat_gen != null)
			{
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
		}
		
		/// <summary>
		/// Only presence is checked, in the same way as dat_gen.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (this.cas_gen != null)
			{
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
		}
		
		/// <summary>
		/// A null value adds a Required violation. Otherwise the length must be between 1 and 8
		/// inclusive: "" reports MinLength and a 9-character value reports MaxLength, each with the
		/// actual length and value.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			if (this.ver_nclp != null)
			{
				if (this.ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
				if (this.ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
		}
		
		/// <summary>
		/// Same rules as ver_nclp: required, length from 1 to 8.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (this.ver_ds != null)
			{
				if (this.ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
				if (this.ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
		}
		
		/// <summary>
		/// Optional: null adds nothing. A present value must be 1 to 50 characters long.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			if (this.uzivatel != null)
			{
				if (this.uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
				if (this.uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
			}
		}
		
		/// <summary>
		/// Same optional rule and 1 to 50 range as uzivatel.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (this.cis_klic != null)
			{
				if (this.cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
				if (this.cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
			}
		}
		
		/// <summary>
		/// Optional. A present value must be 1 to 80 characters long; e_vsname and e_vsverid below
		/// follow the same rule.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{
			if (this.e_vsid != null)
			{
				if (this.e_vsid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
				if (this.e_vsid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
			}
		}
		
		public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{
			if (this.e_vsname != null)
			{
				if (this.e_vsname.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
				if (this.e_vsname.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
			}
		}
		
		public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{
			if (this.e_vsverid != null)
			{
				if (this.e_vsverid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
				if (this.e_vsverid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
			}
		}

		/// <summary>
		/// Plain storage with no change notification, excluded from XML serialization and from
		/// persistence mapping.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
		/// <summary>blok informaci, ktery je prirazen instanci tohoto typu, podrobne informace v definici typu block </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get
			{
				return _block;
			}
			set
			{
				_block=value;
			}
		}
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		/// <summary>property AccessControl: direktivy pro revizni serizovani</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created lazily on first read, so the getter never returns null; there is no setter,
			// so callers change the returned instance itself.
			get
			{
				if (_AccessControl==null)
					_AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControl; 
			}
		}
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		/// <summary>property AccessControlPrev: direktivy pro revizni serizovani</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			// Same lazy pattern as AccessControl, but a separate instance.
			get
			{
				if (_AccessControlPrev==null)
					_AccessControlPrev=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControlPrev; 
			}
		}

		/// <summary>Process the action. Or rather, ignore it.</summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) { var path = action.Path ?? ""; 
			// A null path is treated as "", which matches no branch, and any unknown path is
			// ignored. For VETA, "insert" appends the action's values, while "update" and "delete"
			// find the row whose klic equals action.Key (a null klic counts as ""); update applies
			// the child blocks to that row and delete removes it. Other paths set the matching
			// field from action.Value._choice_0: DateValue.Value for dat_gen, TimeValue.Value for
			// cas_gen, and StringValue for the string fields.
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') { if (action.ActionKind == "insert") { this.VETA.AddRange(action.GetValues<lmidvanVetaType>()); } else if (action.ActionKind == "update") { action.ChildBlocks.ApplyChanges<lmidvanVetaType>(this.VETA.GetValue(action.Key, x => x.klic ?? "")); } else if (action.ActionKind == "delete") { var existing = this.VETA.GetValue(action.Key, x => x.klic ?? ""); this.VETA.Remove(existing); }}
			else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') { this.dat_gen = action.Value._choice_0.DateValue.Value; }
			else if (path.Length >= 1 && path[0] == 'c') { if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') { this.cas_gen = action.Value._choice_0.TimeValue.Value; } else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') { this.cis_klic = action.Value._choice_0.StringValue; }}
			else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') { if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') { this.ver_nclp = action.Value._choice_0.StringValue; } else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') { this.ver_ds = action.Value._choice_0.StringValue; }}
			else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') { this.uzivatel = action.Value._choice_0.StringValue; }
			else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') { if (path.Length == 6 && path[4] == 'i' && path[5] == 'd') { this.e_vsid = action.Value._choice_0.StringValue; } else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') { this.e_vsname = action.Value._choice_0.StringValue; } else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') { this.e_vsverid = action.Value._choice_0.StringValue; }}}
		
		/// <summary>Gets the log of actions that were applied on current version to make the new Version.</summary>
		/// <param name="newVersion">Version against which to generate the log of actions.</param>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return this.GetActions(ctx, (_lmidvanType)newVersion); }  public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _lmidvanType newVersion)
		{
			// Actions are collected in field order: first the VETA row differences, then one
			// update for each scalar whose old and new values differ, carrying both values.
			var result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			_lmidvanType thisVersion = this;

			// A null newVersion means this object is being created. The result gets a create
			// action, then the diff from an empty instance to this one, so every field that is set
			// also appears as an update. For example, with only dat_gen and ver_ds set, the result
			// is the create action plus two updates and any VETA inserts.
			if (newVersion == null)
			{
				thisVersion = new _lmidvanType(false);
				newVersion = this;
				result.AddCreateAction(this);
				result.AddRange(thisVersion.GetActions(ctx, newVersion));
				return result;
			}
			
			// Rows of the two lists are paired by klic, with a null klic treated as "".
			result.AddObjectCollectionUpdate<lmidvanVetaType, string>(ctx, "VETA", thisVersion.VETA, newVersion.VETA, x => x.klic ?? "");
			// Lifted nullable comparison: null to a date counts as a change, null to null does
			// not. The string comparisons below compare by content.
			if (thisVersion.dat_gen != newVersion.dat_gen)
				result.AddUpdate("dat_gen", thisVersion.dat_gen, newVersion.dat_gen);
			if (thisVersion.cas_gen != newVersion.cas_gen)
				result.AddUpdate("cas_gen", thisVersion.cas_gen, newVersion.cas_gen);
			if (thisVersion.ver_nclp != newVersion.ver_nclp)
				result.AddUpdate("ver_nclp", thisVersion.ver_nclp, newVersion.ver_nclp);
			if (thisVersion.ver_ds != newVersion.ver_ds)
				result.AddUpdate("ver_ds", thisVersion.ver_ds, newVersion.ver_ds);
			if (thisVersion.uzivatel != newVersion.uzivatel)
				result.AddUpdate("uzivatel", thisVersion.uzivatel, newVersion.uzivatel);
			if (thisVersion.cis_klic != newVersion.cis_klic)
				result.AddUpdate("cis_klic", thisVersion.cis_klic, newVersion.cis_klic);
			if (thisVersion.e_vsid != newVersion.e_vsid)
				result.AddUpdate("e_vsid", thisVersion.e_vsid, newVersion.e_vsid);
			if (thisVersion.e_vsname != newVersion.e_vsname)
				result.AddUpdate("e_vsname", thisVersion.e_vsname, newVersion.e_vsname);
			if (thisVersion.e_vsverid != newVersion.e_vsverid)
				result.AddUpdate("e_vsverid", thisVersion.e_vsverid, newVersion.e_vsverid);
			
			return result;
		}
		
		/// <summary>
		/// Backing list for VETA; assigning through the property instead also sets the parent links
		/// and the change handler.
		/// </summary>
		protected System.ComponentModel.BindingList<lmidvanVetaType> _VETA;
		
		/// <summary>
		/// VETA
		/// </summary>
		/// <remarks>
		/// Line: 302
		/// Documentation: VETA
		/// </remarks>
		[FieldAttribute(Label="VETA", Optional=true, NodeUri="_lmidvanType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="VETA")]
		[System.Xml.Serialization.XmlElement(ElementName="VETA")]
		public System.ComponentModel.BindingList<lmidvanVetaType> VETA
		{
			get
			{
				return _VETA;
			}
			set
			{
				// A reference comparison: assigning the same list instance again does nothing and
				// attaches no second handler.
				if (value!=_VETA)
				{
					_VETA=value;
					if (value != null)
						foreach (lmidvanVetaType o in value) {{ o.__Parent = this; }}
					// Rows added to the list later also get __Parent set, unless the added item is
					// null. Any list change, including removals, calls NotifyListener with "VETA"
					// but does not raise PropertyChanged.
					if (value != null) VETA.ListChanged += (object sender, ListChangedEventArgs e) => { if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA")); };
					// CallerMemberName supplies "VETA" as the property name.
					NotifyPropertyChanged();
				}
			}
		}
		
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
		
		/// <summary>
		/// dat_gen
		/// </summary>
		/// <remarks>
		/// Line: 869
		/// Documentation: Datum vygenerování datové sady v systému odesílatele.
		/// </remarks>
		[FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_lmidvanType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="dat_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
		{
			get
			{
				return _dat_gen;
			}
			set
			{
				// Lifted nullable comparison: null to a date, or one date to another, notifies;
				// null to null and equal dates do not.
				var d = value;
				var c = _dat_gen;
				if (d != c)
        			{
					_dat_gen=value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
		
		/// <summary>
		/// cas_gen
		/// </summary>
		/// <remarks>
		/// Line: 870
		/// Documentation: Čas vygenerování datové sady v systému odesílatele.
		/// </remarks>
		[FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_lmidvanType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="cas_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
		{
			get
			{
				return _cas_gen;
			}
			set
			{
				// Same nullable comparison as dat_gen.
				var d = value;
				var c = _cas_gen;
				if (d != c)
        			{
					_cas_gen=value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _ver_nclp;
		
		/// <summary>
		/// ver_nclp
		/// </summary>
		/// <remarks>
		/// Line: 871
		/// Documentation: Verze číselníků (maximálně 8 znaků).
		/// </remarks>
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lmidvanType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="ver_nclp")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
		public string ver_nclp
		{
			get
			{
				return _ver_nclp;
			}
			set
			{
				// String comparison is by content, so assigning an equal string held in another
				// instance raises no notification. The string setters below work the same way.
				if (value!=_ver_nclp)
				{
					_ver_nclp=value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _ver_ds;
		
		/// <summary>
		/// ver_ds
		/// </summary>
		/// <remarks>
		/// Line: 872
		/// Documentation: Verze datových struktur použitých pro definici obsahu datové sady.
		/// </remarks>
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lmidvanType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="ver_ds")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
		public string ver_ds
		{
			get
			{
				return _ver_ds;
			}
			set
			{
				if (value!=_ver_ds)
				{
					_ver_ds=value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _uzivatel;
		
		/// <summary>
		/// uzivatel
		/// </summary>
		/// <remarks>
		/// Line: 873
		/// Documentation: Odesílající pracoviště (uživatel)
		/// </remarks>
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lmidvanType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="uzivatel")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
		public string uzivatel
		{
			get
			{
				return _uzivatel;
			}
			set
			{
				if (value!=_uzivatel)
				{
					_uzivatel=value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _cis_klic;
		
		/// <summary>
		/// cis_klic
		/// </summary>
		/// <remarks>
		/// Line: 874
		/// Documentation: Identifikace instance číselníku (pro číselník/ seznam odkazů).
		/// </remarks>
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lmidvanType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="cis_klic")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
		public string cis_klic
		{
			get
			{
				return _cis_klic;
			}
			set
			{
				if (value!=_cis_klic)
				{
					_cis_klic=value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _e_vsid;
		
		/// <summary>
		/// e_vsid
		/// </summary>
		/// <remarks>
		/// Line: 875
		/// Documentation: Identifikátor externího systému z číselníku CL_EXY_SYSTEM_RPP.
		/// </remarks>
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lmidvanType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="e_vsid")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
		public string e_vsid
		{
			get
			{
				return _e_vsid;
			}
			set
			{
				if (value!=_e_vsid)
				{
					_e_vsid=value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _e_vsname;
		
		/// <summary>
		/// e_vsname
		/// </summary>
		/// <remarks>
		/// Line: 876
		/// Documentation: Nadpis externího systému.
		/// </remarks>
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lmidvanType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="e_vsname")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
		public string e_vsname
		{
			get
			{
				return _e_vsname;
			}
			set
			{
				if (value!=_e_vsname)
				{
					_e_vsname=value;
					NotifyPropertyChanged();
				}
			}
		}
		
		protected string _e_vsverid;
		
		/// <summary>
		/// e_vsverid
		/// </summary>
		/// <remarks>
		/// Line: 877
		/// Documentation: Verze externího systému.
		/// </remarks>
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		[FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lmidvanType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="e_vsverid")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
		public string e_vsverid
		{
			get
			{
				return _e_vsverid;
			}
			set
			{
				if (value!=_e_vsverid)
				{
					_e_vsverid=value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Holds the owning object; in this file it is set by the VETA setter of a containing
		/// record on its rows. It raises no notification and is not copied by CopyToAtomic.
		/// </summary>
		private object _parent;
		/// <summary>Parent entity in data tree</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(Required=true, Optional=false, NodeUri="_lmidvanType:__Parent")]
		[DataMember(Name="__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		public object __Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				_parent = value;
			}
		}
		
		/// <summary>Create a copy of current instance of _lmidvanType</summary>
		public _lmidvanType CopyTo(_lmidvanType dest, MappingContext ctx)
		{
			// DestInstances.Add returns false when dest was already filled in this context, so an
			// object reached twice, or through a cycle, is copied only once.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// Scalars are copied first, through the setters, so dest raises PropertyChanged for
			// each value that changes.
			CopyToAtomic(dest);
			
			// Each row is copied into the instance that ctx.GetInstance maps it to, so a row
			// shared across the tree maps to a single copy. A null or empty VETA leaves dest.VETA
			// untouched.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lmidvanVetaType>(o), ctx)).ToBindingList();

			
			// Runs after both scalars and rows are copied.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>Create a copy of current instance of _lmidvanType</summary>
		public object Clone()
		{
			// A fresh MappingContext means shared references are tracked only within this one
			// Clone call.
			return CopyTo(new _lmidvanType(), new MappingContext());
		}

		/// <summary>Create a copy of _lmidvanType atomic type properties</summary>
		public _lmidvanType CopyToAtomic(_lmidvanType dest)
		{
			// Strings and nullable dates and times are assigned directly; only VETA, in CopyTo,
			// needs a per-row copy.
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
		
		/// <summary>Checks the enumeration keys of vrkpaType.dalsi_vys against the LMIDVAN code list and traces mismatches</summary>
		public static void ValidateKeys()
		{
			// Each listed key must occur as a klic in the LMIDVAN code-list rows; a missing key is
			// traced, not thrown.
			foreach (var key in new [] { "N", "A", "R", "D" })
			{
				if (!DataProvider.CiselnikDs.LMIDVAN.VETA.ContainsValue(key, o => o.klic))
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:dalsi_vys: key '" + key + "' from enumeration not found in LMIDVAN.klic");
			}
			
			// The reverse check runs the other way: each code-list klic is put into a single
			// reused vrkpaType's dalsi_vys and validated with a fresh context, and any violation
			// messages are joined and traced together with that klic.
			var instance = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType();
			foreach (lmidvanVetaType veta in DataProvider.CiselnikDs.LMIDVAN.VETA)
			{
				instance.dalsi_vys = veta.klic;
				var validationCtx = new ValidationContext();
				instance.ValidateDalsi_vys(validationCtx, null);
				if (validationCtx.Violations.Any())
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:dalsi_vys: " + validationCtx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LMIDVAN.klic: " + veta.klic + ")");
			}
		}
		
		/// <summary>Returns string that contains serialized _lmidvanType</summary>
		public override string ToString()
		{
			// VETA rows come first, through their own ToString, then the scalars; empty parts are
			// dropped before joining with ", ". For example, with no rows, ver_nclp "A", ver_ds
			// "B" and every other field null, the result is "A, B".
			var result = string.Join(", ", new [] {
				VETA == null ? "" : VETA.Select(o => o + "").Join(", "),
				dat_gen + "",
				cas_gen + "",
				ver_nclp ?? "",
				ver_ds ?? "",
				uzivatel ?? "",
				cis_klic ?? "",
				e_vsid ?? "",
				e_vsname ?? "",
				e_vsverid ?? ""}.Where(o => o != ""));
			return result;
		}
		
		/// <summary>Converts current _lmidvanType instance to a node and optionally merges the new node with an updated Node hierarchy.</summary>
		/// <param name="_n">Current instance is serialized into this node or a node created when (_n == null). Use _n to create the Node hierarchy</param>
		/// <param name="ctx">NodeMap instance is used to process recursive data structures.</param>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			// Without a context, a new MappingContextBase is used, so reference tracking covers
			// only this call.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node(){ Name = "_lmidvanType" };
			// If this object already has a node in ctx, that node's children are attached to _n
			// and returned without expanding again, so cycles and shared references stop here.
			// Otherwise _n is registered before its children are built, so a cycle below finds it.
			obvaRel.Xsd.Node node; if (ctx.TryGetNode(this, out node)) { _n.AddChildrenFromTypeNode(node); return _n; } ctx.AddNode(this, _n);

			// The four required fields always get a node, with Value "" when null; the optional
			// strings below get a node only when they are non-null.
			_n.Add(new obvaRel.Xsd.Node(){ Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node(){ Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node(){ Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node(){ Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1});
			if (this.uzivatel != null)
				_n.Add(new obvaRel.Xsd.Node(){ Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1});
			if (this.cis_klic != null)
				_n.Add(new obvaRel.Xsd.Node(){ Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsid != null)
				_n.Add(new obvaRel.Xsd.Node(){ Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsname != null)
				_n.Add(new obvaRel.Xsd.Node(){ Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsverid != null)
				_n.Add(new obvaRel.Xsd.Node(){ Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1});

			if (VETA != null)
			{
				int i = 0;
				// OfType skips null rows and rows that do not implement ITree, and i counts only
				// the rows actually added, so Index stays contiguous.
				foreach (obvaRel.Xsd.ITree o in VETA.OfType<obvaRel.Xsd.ITree>())
				{
					_n.Add(o.ToNode(new obvaRel.Xsd.Node(){ Name = "VETA", Label = "VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					i++;
				}
			}

			// ValueObj is set after the children are added and points at this object.
			_n.ValueObj = this;
			
			return _n;
		}
	}
}
