/*
 * Holds one record of nine attributes (a date, a time and seven strings) plus a list of VETA child
 * elements, and moves it between XML, schema validation, change-action lists, deep copies and a
 * display tree. Deserialize reads the attributes first and then the run of VETA elements,
 * recording problems on the reader instead of throwing at once, while Serialize writes the same
 * attributes followed by each VETA element. Validate checks the VETA items and then each
 * attribute, adding violations to the context. GetActions compares two instances field by field to
 * build update actions, and ProcessDocumentAction applies one such action by its path. Setters
 * raise PropertyChanged only when the value differs, and the VETA setter links each item back to
 * this object through __Parent.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	
	
	/// <summary>
	///<para xml:lang="cs">Informace o verzi dat</para>
	///<para xml:lang="en">Information about data version</para>
	///</summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name="__dsverType", Namespace="")]
	[global::obvaRel.Util.FieldAttribute(NodeUri="__dsverType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class __dsverType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<__dsverType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{
		
		/// <summary>
		/// Starts with an empty VETA list, so an element with no children still deserializes to an
		/// empty list rather than null. InitDefaults is virtual and runs inside the constructor, so
		/// an override in a derived class runs before that class's own constructor body.
		/// </summary>
		public __dsverType()
		{
			this.VETA = new System.ComponentModel.BindingList<_dsverVetaType>();
			this.InitDefaults();
		}
		
		/// <summary>
		/// With false, VETA stays null and no defaults are applied. GetActions uses this form to
		/// get a blank baseline to compare a new object against.
		/// </summary>
		public __dsverType(bool initDefaults)
		{
			if (initDefaults) this.InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
		}
		
		#region PropertyChanged Code
		
		/// <summary>
		/// Backing delegate for PropertyChanged. The add and remove accessors below replace it
		/// without a lock.
		/// </summary>
		private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandlers;
		
		/// <summary>
		/// Rises following events: PropertyChanged.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Reads the current delegate, combines it with the new handler, and retries if another
			// thread changed the field between the read and the CompareExchange. The loop ends
			// only when the swap succeeds against the value that was read.
			add { 
				global::System.ComponentModel.PropertyChangedEventHandler origVal, newVal;
				do {
					origVal = PropertyChangedEventHandlers;
					newVal = (global::System.ComponentModel.PropertyChangedEventHandler) global::System.Delegate.Combine(origVal, value);
				} while (global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedEventHandlers, newVal, origVal) != origVal);
			}
			remove { 
				global::System.ComponentModel.PropertyChangedEventHandler origVal, newVal;
				do {
					origVal = PropertyChangedEventHandlers;
					// Works the same way as add. Delegate.Remove returns null once the last
					// handler is gone, which the null check in NotifyPropertyChanged relies on.
					newVal = (global::System.ComponentModel.PropertyChangedEventHandler) global::System.Delegate.Remove(origVal, value);
				} while (global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedEventHandlers, newVal, origVal) != origVal);
			}
		}
		
		/// <summary>
		/// Invokes following events: PropertyChanged.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A handler that throws is caught and written to Trace, so the setter that raised the
			// event still completes. NotifyListener runs afterwards in every case, even when no
			// handler is subscribed.
			try {
				if (PropertyChangedEventHandlers!=null) PropertyChangedEventHandlers(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (global::System.Exception exception) {
				global::System.Diagnostics.Trace.WriteLine(exception.ToString());
			}
			this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		/// <summary>
		/// Writes only attributes and child elements, so the caller must already have opened the
		/// element, as SerializeAsElement does. The attributes must come before the VETA elements,
		/// because XmlWriter accepts attributes only before any element content.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw)
		{
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
			if ((this.VETA != null))
			{
				foreach (global::obvaRel.Util.INativeSerializable __item in this.VETA)
				{
					global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __item, "VETA", "");
				}
			}
		}
		
		/// <summary>
		/// Wraps Serialize in an element named __dsverType with an empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("__dsverType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be positioned on the element. Each attribute that is present is
		/// parsed inside xr.Try, which is given the same schema line number that the matching
		/// Validate method reports. Attributes that are absent leave the property null.
		/// </summary>
		public static __dsverType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
			__dsverType o = new __dsverType();
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if(xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if(xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Returns from the last attribute to the element itself, so that IsEmptyElement and
			// Depth describe the element and not an attribute.
			xr.MoveToElement();
			if ((!xr.IsEmptyElement))
			{
				// The element's depth is saved so that unexpected content can be skipped up to
				// this element's end tag.
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves to the first child. The loop then takes consecutive VETA elements and
				// depends on each nested Deserialize moving past its own element; otherwise
				// CanDeserialize would stay true forever.
				xr.Read();
				System.ComponentModel.BindingList<_dsverVetaType> _VETA = new System.ComponentModel.BindingList<_dsverVetaType>();
				for(; _dsverVetaType.CanDeserialize(xr, "VETA", ""); ) {
					_VETA.Add(_dsverVetaType.Deserialize(xr));
				}
				// The list is assigned only after it is complete. Going through the setter sets
				// __Parent on every item and attaches the ListChanged handler once.
				o.VETA = _VETA;
				// Any node other than this element's end tag is reported as
				// UnexpectedNodeException, and the reader then skips forward until the depth
				// equals d again. For example, in <__dsverType><VETA/><X/></__dsverType> the
				// reader stops at X, records the error and skips to the closing tag.
				if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement) { xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 4}); for(; xr.Read() && xr.Depth != d; ); }
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's reader is left on
			// the next node. Every parsed object gets exactly one ObjectParsingStart and
			// ObjectParsingEnd pair, including empty ones.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Errors from Try, unexpected nodes, leftover input and any thrown exception are all
		/// collected on the reader. ThrowExceptionsIfAny runs before the return, so collected
		/// errors reach the caller before a result does. The path argument is passed on to the
		/// reader unchanged.
		/// </summary>
		public static global::Dasta4.__dsverType Deserialize(global::System.IO.Stream sr, string path = null)
		{
			using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				__dsverType res = null;
				try {
					res = __dsverType.Deserialize(xr);
					if(!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(global::System.Exception exception) {
					xr.AddException(exception);
				} 
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		/// <summary>
		/// Encodes the string as UTF-8 and parses it through the stream overload.
		/// </summary>
		public static global::Dasta4.__dsverType Deserialize(string s)
		{
			return __dsverType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Parses the file synchronously. The file stream is closed once parsing finishes, or once
		/// it throws.
		/// </summary>
		public static global::Dasta4.__dsverType DeserializeFromFile(string path)
		{
			using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path))
			{
				return __dsverType.Deserialize(fs);
			}
		}
		
		/// <summary>
		/// Reads the whole file into memory asynchronously, then parses synchronously, so memory
		/// use grows with the file size. Position must be reset to 0 because CopyToAsync leaves the
		/// memory stream at its end, where parsing would find no input.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<global::Dasta4.__dsverType> DeserializeFromFileAsync(string path)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return __dsverType.Deserialize(ms);
			}
		}
		
		/// <summary>
		/// True only when the reader is on an element start whose local name and namespace both
		/// match. Parent parse loops, like the VETA loop above, use this to decide whether to read
		/// another item.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && (xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element);
		}
		
		/// <summary>
		/// When anonymous is true, the path gets a 1-based counter taken from the context. For
		/// example, with path "root" and a counter of 0 the result is "root/_dsver[1]", and with a
		/// null path it is "_dsver[1]". When anonymous is false, the caller's path is used as
		/// given. calledFromDerived suppresses the before and after hooks so that a derived class
		/// runs them only once.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous) {
				index = ctx.GetCountOfElementAndIncrement("_dsver");
				path = (path == null ? "" : path + "/") + "_dsver" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			// Violations are added in this order: the VETA items first, then the attributes.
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
			
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
 		
		/// <summary>
		/// Each item is validated with anonymous set to false and a 1-based path suffix, while idx
		/// is passed 0-based. For example, the second item under "_dsver[1]" gets the path
		/// "_dsver[1]/VETA[2]" with index 1.
		/// </summary>
		public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (VETA != null && VETA.Count() > 0) {
				int idx = 0;
				foreach (var o in VETA) {
					o.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (idx + 1) + "]", false, false, idx);
					idx++;
				}
			}
		}
		
		public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.dat_gen != null)
			{
			} else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
		}
		
		/// <summary>
		/// Same presence-only rule as dat_gen, applied to cas_gen.
		/// </summary>
		public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.cas_gen != null)
			{
			} else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
		}
		
		/// <summary>
		/// Required, with a length of 1 to 8. An empty string gives a MinLength violation, and a
		/// 9-character value gives a MaxLength violation carrying the actual length 9. Both length
		/// checks sit inside the non-null branch, whatever the indentation suggests.
		/// </summary>
		public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			if (ver_nclp.Length > 8) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			} else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
		}
		
		/// <summary>
		/// Same rules as ver_nclp: required, with a length of 1 to 8.
		/// </summary>
		public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			if (ver_ds.Length > 8) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			} else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
		}
		
		/// <summary>
		/// Optional: null passes silently, and any other value must be 1 to 50 characters long.
		/// Length counts UTF-16 code units.
		/// </summary>
		public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
			if (uzivatel.Length > 50) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}
		
		/// <summary>
		/// Optional, with a length of 1 to 50, checked the same way as uzivatel.
		/// </summary>
		public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
			if (cis_klic.Length > 50) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}
		
		/// <summary>
		/// Optional, with a length of 1 to 80. An empty string is a violation, while null is not.
		/// </summary>
		public void ValidateE_vsid(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (e_vsid != null)
			{
				if (e_vsid.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
			if (e_vsid.Length > 80) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}
		
		/// <summary>
		/// Optional, with a length of 1 to 80, checked the same way as e_vsid.
		/// </summary>
		public void ValidateE_vsname(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (e_vsname != null)
			{
				if (e_vsname.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
			if (e_vsname.Length > 80) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}
		
		/// <summary>
		/// Optional, with a length of 1 to 80, checked the same way as e_vsid.
		/// </summary>
		public void ValidateE_vsverid(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (e_vsverid != null)
			{
				if (e_vsverid.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
			if (e_vsverid.Length > 80) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}
		
		#region Properties
		/// <summary>
		/// Both AccessControl fields are created lazily by their getters on first read. No other
		/// shown code assigns them, and none of them, nor Block, is serialized, compared or copied.
		/// </summary>
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block = default(global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType);
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get {return _block;} set {_block = value;}}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{ get {return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());} }
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{ get {return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());} }
		
		/// <summary>
		/// The setter does nothing when the same list instance is assigned again, so a second
		/// ListChanged handler is never attached to one list. When a new list is assigned, every
		/// item it already holds gets __Parent set to this object. The handler is not detached when
		/// the list is later replaced.
		/// </summary>
		protected global::System.ComponentModel.BindingList<_dsverVetaType> _VETA;
		[global::System.Xml.Serialization.XmlElement(ElementName="VETA")]
		[global::obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="__dsverType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
		public global::System.ComponentModel.BindingList<_dsverVetaType> VETA {
			get {return this._VETA;}
			set {
				if ((value != this._VETA)) {
					this._VETA = value;
					if ((value != null)) {
						foreach(var o in value) {
							o.__Parent = this;
						}
						this.VETA.ListChanged += (object sender, global::System.ComponentModel.ListChangedEventArgs e) => {
							// Only ItemAdded sets __Parent, and null items are skipped. Removing
							// an item leaves its __Parent unchanged.
							if(e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) {
								if(value[e.NewIndex] != null) {
									value[e.NewIndex].__Parent = this;
								}
							}
							// Every list change, including edits and removals, reaches
							// NotifyListener, but PropertyChanged is not raised, so its
							// subscribers hear only about whole-list replacement.
							this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("VETA"));
						};
					}
					this.NotifyPropertyChanged("VETA");
				}
			}
		}
		
		/// <summary>
		/// Null means the dat_gen attribute was absent, and ValidateDat_gen reports that as
		/// Required.
		/// </summary>
		protected System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
		[global::obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="__dsverType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
		public System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> dat_gen {
			get {return this._dat_gen;}
			set {
				if ((value != this._dat_gen)) {
					this._dat_gen = value;
					this.NotifyPropertyChanged("dat_gen");
				}
			}
		}
		
		/// <summary>
		/// Null means the cas_gen attribute was absent, and ValidateCas_gen reports that as
		/// Required.
		/// </summary>
		protected System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
		[global::obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="__dsverType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
		public System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> cas_gen {
			get {return this._cas_gen;}
			set {
				if ((value != this._cas_gen)) {
					this._cas_gen = value;
					this.NotifyPropertyChanged("cas_gen");
				}
			}
		}
		
		/// <summary>
		/// String != compares contents, so assigning an equal string raises no notification. The 1
		/// to 8 length bounds are checked by ValidateVer_nclp, not by this setter.
		/// </summary>
		protected string _ver_nclp;
		[global::obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="__dsverType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
		public string ver_nclp {
			get {return this._ver_nclp;}
			set {
				if ((value != this._ver_nclp)) {
					this._ver_nclp = value;
					this.NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		
		/// <summary>
		/// Any string is accepted here. The 1 to 8 bounds and the presence rule are checked in
		/// ValidateVer_ds.
		/// </summary>
		protected string _ver_ds;
		[global::obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="__dsverType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
		public string ver_ds {
			get {return this._ver_ds;}
			set {
				if ((value != this._ver_ds)) {
					this._ver_ds = value;
					this.NotifyPropertyChanged("ver_ds");
				}
			}
		}
		
		/// <summary>
		/// Null is allowed, and ToNode then leaves this field out of the tree.
		/// </summary>
		protected string _uzivatel;
		/// <summary>
		///<para xml:lang="cs">nazev uzivatele ktery zmenu provedl</para>
		///<para xml:lang="en">User name</para>
		///</summary>
		[global::obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="__dsverType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(50)]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
		public string uzivatel {
			get {return this._uzivatel;}
			set {
				if ((value != this._uzivatel)) {
					this._uzivatel = value;
					this.NotifyPropertyChanged("uzivatel");
				}
			}
		}
		
		/// <summary>
		/// Null is allowed. The 1 to 50 bounds are checked only in ValidateCis_klic.
		/// </summary>
		protected string _cis_klic;
		/// <summary>
		///<para xml:lang="cs">cislo klice pro sifrovani</para>
		///<para xml:lang="en">Key numeber used for encryption</para>
		///</summary>
		[global::obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="__dsverType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(50)]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
		public string cis_klic {
			get {return this._cis_klic;}
			set {
				if ((value != this._cis_klic)) {
					this._cis_klic = value;
					this.NotifyPropertyChanged("cis_klic");
				}
			}
		}
		
		/// <summary>
		/// Null is allowed. The 1 to 80 bounds are checked only in ValidateE_vsid.
		/// </summary>
		protected string _e_vsid;
		[global::obvaRel.Util.FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="__dsverType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(80)]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid")]
		public string e_vsid {
			get {return this._e_vsid;}
			set {
				if ((value != this._e_vsid)) {
					this._e_vsid = value;
					this.NotifyPropertyChanged("e_vsid");
				}
			}
		}
		
		/// <summary>
		/// Null is allowed. The 1 to 80 bounds are checked only in ValidateE_vsname.
		/// </summary>
		protected string _e_vsname;
		[global::obvaRel.Util.FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="__dsverType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(80)]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname")]
		public string e_vsname {
			get {return this._e_vsname;}
			set {
				if ((value != this._e_vsname)) {
					this._e_vsname = value;
					this.NotifyPropertyChanged("e_vsname");
				}
			}
		}
		
		/// <summary>
		/// Null is allowed. The 1 to 80 bounds are checked only in ValidateE_vsverid.
		/// </summary>
		protected string _e_vsverid;
		[global::obvaRel.Util.FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="__dsverType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(80)]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid")]
		public string e_vsverid {
			get {return this._e_vsverid;}
			set {
				if ((value != this._e_vsverid)) {
					this._e_vsverid = value;
					this.NotifyPropertyChanged("e_vsverid");
				}
			}
		}
		/// <summary>
		/// The VETA setter sets this on child items. It is not compared by GetActions and not
		/// copied by CopyTo or Clone.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="__dsverType:__Parent")]
		public object __Parent { get; set; }
		
		#endregion
		
		/// <summary>
		/// Dispatches on action.Path; a null path becomes "", which matches no branch, so the call
		/// does nothing. For an attribute path, the new value is read from action.Value, and the
		/// date and time branches throw InvalidOperationException when the nullable DateValue or
		/// TimeValue is empty. VETA actions other than insert or delete are ignored.
		/// </summary>
		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			string path = action.Path ?? "";
			if (path == "VETA") {
				if(action.ActionKind == @"insert") {
					VETA.AddRange(global::obvaRel.Xsd.UtilIVersioned.GetValues<_dsverVetaType>(action));
				} else if(action.ActionKind == @"delete") {
					// Only the first entry of PrevValue is used. The item removed is the one whose
					// GetActions against that value returns no differences, and Single throws when
					// no item or more than one item matches, for example when two identical VETA
					// rows exist.
					var val = (_dsverVetaType)action.PrevValue._choice_0.AnyValue[0];
					var item = VETA.Single(o => o.GetActions(new global::obvaRel.Xsd.ActionsContext(), val).Count == 0);
					VETA.Remove(item);
				}
			} else if (path == "dat_gen") {
				dat_gen = action.Value._choice_0.DateValue.Value;
			} else if (path == "cas_gen") {
				cas_gen = action.Value._choice_0.TimeValue.Value;
			} else if (path == "cis_klic") {
				cis_klic = action.Value._choice_0.StringValue;
			} else if (path == "ver_nclp") {
				ver_nclp = action.Value._choice_0.StringValue;
			} else if (path == "ver_ds") {
				ver_ds = action.Value._choice_0.StringValue;
			} else if (path == "uzivatel") {
				uzivatel = action.Value._choice_0.StringValue;
			} else if (path == "e_vsid") {
				e_vsid = action.Value._choice_0.StringValue;
			} else if (path == "e_vsname") {
				e_vsname = action.Value._choice_0.StringValue;
			} else if (path == "e_vsverid") {
				e_vsverid = action.Value._choice_0.StringValue;
			}
		}
		
		/// <summary>
		/// Casts the untyped argument, so a non-null object of another type throws
		/// InvalidCastException. A null argument passes through to the creation branch.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return this.GetActions(ctx, (__dsverType) newVersion);
		}
		
		/// <summary>
		/// Returns the actions that turn this object into newVersion, with VETA first and then the
		/// attributes in a fixed order. For example, if ver_ds changes from "1" to "2" and nothing
		/// else changes, only one update for "ver_ds" is added, apart from whatever the collection
		/// helper adds for VETA.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, __dsverType newVersion) {
			var actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			__dsverType prev = this;
			// A null newVersion means this object is being created. A create action is added, then
			// this object is compared against a blank instance, so every non-null field shows up
			// as an update. The recursive call has a non-null newVersion, so it does not recurse
			// again.
			if (newVersion == null) {
				prev = new __dsverType(false);
				newVersion = this;
				global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(prev.GetActions(ctx, newVersion));
				return actions;
			}
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<_dsverVetaType>(actions, ctx, "VETA", prev.VETA, newVersion.VETA);
			if (prev.dat_gen != newVersion.dat_gen) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dat_gen", prev.dat_gen, newVersion.dat_gen);
			if (prev.cas_gen != newVersion.cas_gen) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cas_gen", prev.cas_gen, newVersion.cas_gen);
			if (prev.ver_nclp != newVersion.ver_nclp) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_nclp", prev.ver_nclp, newVersion.ver_nclp);
			if (prev.ver_ds != newVersion.ver_ds) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_ds", prev.ver_ds, newVersion.ver_ds);
			if (prev.uzivatel != newVersion.uzivatel) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "uzivatel", prev.uzivatel, newVersion.uzivatel);
			if (prev.cis_klic != newVersion.cis_klic) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cis_klic", prev.cis_klic, newVersion.cis_klic);
			if (prev.e_vsid != newVersion.e_vsid) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsid", prev.e_vsid, newVersion.e_vsid);
			if (prev.e_vsname != newVersion.e_vsname) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsname", prev.e_vsname, newVersion.e_vsname);
			if (prev.e_vsverid != newVersion.e_vsverid) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsverid", prev.e_vsverid, newVersion.e_vsverid);
			return actions;
		}
		
		/// <summary>
		/// When the context has already seen dest, dest is returned at once, which stops repeated
		/// or cyclic copying. Items are mapped through ctx.GetInstance, so an item shared between
		/// parents is copied once. A null or empty source VETA leaves dest.VETA as it was, so
		/// copying onto an existing object keeps that object's old items.
		/// </summary>
		public __dsverType CopyTo(__dsverType dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest)) return dest;
			var res = this.CopyToAtomic(dest);
			if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<global::Dasta4._dsverVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, res);
			return res;
		}
		
		/// <summary>
		/// Copies into a new instance with a fresh context. The copy keeps the constructor's empty
		/// VETA list when the source list is empty.
		/// </summary>
		public object Clone() { return this.CopyTo(new global::Dasta4.__dsverType(), new MappingContext()); }
		/// <summary>
		/// Assigns the fields through the setters, so dest raises PropertyChanged for each field
		/// that actually changes. The strings are assigned by reference.
		/// </summary>
		public __dsverType CopyToAtomic(__dsverType dest) {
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
		
		/// <summary>
		/// Joins the non-empty parts with ", ". A null nullable concatenated with "" gives "", so
		/// that part is dropped. For example, if only ver_nclp "1" and ver_ds "2" are set and VETA
		/// is empty, the result is "1, 2".
		/// </summary>
		public override string ToString() {
			var list = new [] {
				this.VETA == null ? "" : this.VETA.Select(o => o + "").Join(", "),
				this.dat_gen + "",
				this.cas_gen + "",
				this.ver_nclp ?? "",
				this.ver_ds ?? "",
				this.uzivatel ?? "",
				this.cis_klic ?? "",
				this.e_vsid ?? "",
				this.e_vsname ?? "",
				this.e_vsverid ?? ""
			};
			return list.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// When this object is already in the map, the cached node's children are copied into _n
		/// and no further expansion happens. The node is registered before its children are built,
		/// so a child that refers back to this object hits the cache instead of recursing.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new global::obvaRel.Xsd.Node {Name = "__dsverType"};
			global::obvaRel.Xsd.Node _n_cache;
			if(ctx.TryGetNode(this, out _n_cache)) { _n.AddChildrenFromTypeNode(_n_cache); return _n; }
			ctx.AddNode(this, _n);
			// The four required fields are always added with MinOccurs 1, even when null, in which
			// case Value is "". The optional strings below are added only when they are non-null.
			_n.Add(new global::obvaRel.Xsd.Node {Name = "dat_gen", Label = @"dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1}); // __dsverType.dat_gen
			_n.Add(new global::obvaRel.Xsd.Node {Name = "cas_gen", Label = @"cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1}); // __dsverType.cas_gen
			_n.Add(new global::obvaRel.Xsd.Node {Name = "ver_nclp", Label = @"ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1}); // __dsverType.ver_nclp
			_n.Add(new global::obvaRel.Xsd.Node {Name = "ver_ds", Label = @"ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1}); // __dsverType.ver_ds
			if (this.uzivatel != null) _n.Add(new global::obvaRel.Xsd.Node {Name = "uzivatel", Label = @"uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1}); // __dsverType.uzivatel
			if (this.cis_klic != null) _n.Add(new global::obvaRel.Xsd.Node {Name = "cis_klic", Label = @"cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1}); // __dsverType.cis_klic
			if (this.e_vsid != null) _n.Add(new global::obvaRel.Xsd.Node {Name = "e_vsid", Label = @"e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1}); // __dsverType.e_vsid
			if (this.e_vsname != null) _n.Add(new global::obvaRel.Xsd.Node {Name = "e_vsname", Label = @"e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1}); // __dsverType.e_vsname
			if (this.e_vsverid != null) _n.Add(new global::obvaRel.Xsd.Node {Name = "e_vsverid", Label = @"e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1}); // __dsverType.e_vsverid
			if (this.VETA != null)
			{
				int k = 0;
				// Items that do not implement ITree are skipped and do not use up an index, so k
				// stays 0-based and contiguous over the items that are added.
				foreach (var o in this.VETA.OfType<global::obvaRel.Xsd.ITree>())
				{
					_n.Add(o.ToNode(new global::obvaRel.Xsd.Node {Name = "VETA", Label = @"VETA", ValueObj = o, Index = k, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx) );
					k++;
				}
			}
			// ValueObj is set again at the end. This covers a caller-supplied _n whose ValueObj
			// pointed elsewhere.
			_n.ValueObj = this;
			return _n;
		}
	}
}
#pragma warning restore 1591
