/*
 * Holds one _z_abdrgtType record, nine scalar attributes plus a VETA list of z_abdrgtVetaType
 * children, and converts it to and from XML, schema checks, change-action lists, copies and a
 * display tree. Deserialize reads the attributes first and then the VETA child elements, and
 * Serialize writes them back in the same attribute-then-children order. Property setters raise
 * PropertyChanged and pass the change on to the ITree listener, and the VETA setter sets __Parent
 * on each child so the tree stays linked. GetActions compares two versions and produces actions
 * that ProcessDocumentAction can replay by path, while CopyTo and ToNode share a context that
 * stops them from revisiting objects already handled.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Dasta4
{
	[Field(NodeUri = "_z_abdrgtType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name = "_z_abdrgtType", Namespace = "")]
	public class _z_abdrgtType: INativeSerializable, IValidatable, IVersioned<_z_abdrgtType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{

		/// <summary>
		/// Backing delegate for PropertyChanged. It is written only through the compare-exchange
		/// loops below and read directly by NotifyPropertyChanged.
		/// </summary>
		PropertyChangedEventHandler plocalPropertyChanged;

		public event PropertyChangedEventHandler PropertyChanged
		{
		  // Lock-free add: the new delegate is built from a snapshot and published with
		  // CompareExchange only if the field still holds that snapshot. If another thread
		  // replaced it in between, the returned value differs, and the loop retries with the
		  // newer delegate, so no subscription is lost.
		  add
		  {
			PropertyChangedEventHandler lplocalPropertyChanged = plocalPropertyChanged;
			PropertyChangedEventHandler localPropertyChanged;
			do
			{
			  localPropertyChanged = lplocalPropertyChanged;
			  PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(localPropertyChanged, value);
			  lplocalPropertyChanged = Interlocked.CompareExchange(ref plocalPropertyChanged, value2, localPropertyChanged);
			}
			while (lplocalPropertyChanged != localPropertyChanged);
		  }

		  // Same retry loop as add, but using Delegate.Remove. Removing a handler that is not
		  // subscribed leaves the delegate unchanged, so the exchange succeeds and the loop ends
		  // after one pass.
		  remove
		  {
			PropertyChangedEventHandler lplocalPropertyChanged = plocalPropertyChanged;
			PropertyChangedEventHandler localPropertyChanged;
			do
			{
			  localPropertyChanged = lplocalPropertyChanged;
			  PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(localPropertyChanged, value);
			  lplocalPropertyChanged = Interlocked.CompareExchange(ref plocalPropertyChanged, value2, localPropertyChanged);
			}
			while (lplocalPropertyChanged != localPropertyChanged);
		  }
		}

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// Exceptions from handlers are caught and written to Trace, so the ITree listener call
			// after them still runs even when a subscriber fails.
			try { if (plocalPropertyChanged != null) plocalPropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Default construction starts VETA as an empty list, so a Deserialize of a self-closing
		/// element still yields a collection rather than null.
		/// </summary>
		public _z_abdrgtType()
		{
			VETA = new BindingList<z_abdrgtVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// This form leaves VETA null. GetActions calls it with false to get a blank baseline that
		/// the new version is compared against.
		/// </summary>
		public _z_abdrgtType(bool initDefaults) { if (initDefaults) InitDefaults(); }

		public virtual void InitDefaults() // Override this method to initialize default values
		{
		}

		/// <summary>
		/// Writes only the attributes and VETA children into an element the caller has already
		/// opened; SerializeAsElement supplies that element. Attributes go first because XmlWriter
		/// accepts attributes only before child content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{

				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
				XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
				XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
				XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
				XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
				XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
				XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
				XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
				// Each VETA item becomes its own VETA element, written in list order.
				if (VETA != null)
				{
					foreach (INativeSerializable obj in VETA)
					{
						XmlUtil.WriteSerializableElement(xw, obj, "VETA", "");
					}
				}
		}

		/// <summary>
		/// Wraps Serialize in an element named after the type, in the empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_z_abdrgtType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the node after the
		/// element's end, so a parent parser can continue with the next sibling.
		/// </summary>
		public static _z_abdrgtType Deserialize(XmlReaderEx xr)
		{

			int num;
			BindingList<z_abdrgtVetaType> list;
			_z_abdrgtType Result = new _z_abdrgtType();
			// Each attribute that is present is parsed inside xr.Try together with its schema
			// location, so a parse failure can be reported with that location attached.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { Result.dat_gen = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { Result.cas_gen = Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { Result.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { Result.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { Result.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { Result.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { Result.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { Result.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { Result.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Returns from the attribute nodes to the element itself, so that IsEmptyElement and
			// Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of this element, kept so that unexpected content can be skipped up to the
				// matching end tag.
				num = xr.Depth;
				xr.ObjectParsingStart(Result);
				xr.Read();
				list = new BindingList<z_abdrgtVetaType>();
				// Collects consecutive VETA elements. The loop stops at the first node that is not
				// a VETA start element in the empty namespace.
				while (z_abdrgtVetaType.CanDeserialize(xr, "VETA", ""))
				{
					list.Add(z_abdrgtVetaType.Deserialize(xr));
				}
				// A non-empty element always gets a fresh list, even when it holds no VETA
				// children, and this replaces the constructor's empty list.
				Result.VETA = list;
				// Any node left other than the end tag is reported as unexpected. It is then
				// skipped by reading until the depth returns to this element's depth, which is
				// where its end tag sits.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 769 });
					while (xr.Read() && xr.Depth != num)
					{
					}
				}
			}
			else
				xr.ObjectParsingStart(Result);
			// Moves past the end tag, or past a self-closing element, before the parse-end hook
			// runs.
			xr.Read();
			xr.ObjectParsingEnd(Result);
			return Result;
		}

		/// <summary>
		/// Every failure, whether thrown during the parse or caused by input remaining after the
		/// root element, is added to the reader and passed to ThrowExceptionsIfAny before the
		/// result is returned.
		/// </summary>
		public static _z_abdrgtType Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx reader = XmlReaderEx.Create(sr, null, path))
			{
				_z_abdrgtType result = null;
				try
				{
					result = Deserialize(reader);
					// Finishing the root element without reaching EOF means more input followed
					// it, and this is recorded as an error.
					if (!reader.EOF) reader.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", reader));
				}
				catch (Exception ex) { reader.AddException(ex); }
				reader.ThrowExceptionsIfAny();
				return result;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 before it is parsed.
		/// </summary>
		public static _z_abdrgtType Deserialize(String s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); }

		public static _z_abdrgtType DeserializeFromFile(String path) { using (var fs = File.OpenRead(path)) { return Deserialize(fs, null); } }

		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public static async Task<_z_abdrgtType> DeserializeFromFileAsync(String path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return _z_abdrgtType.Deserialize(ms, null);
			}
		}
		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace both
		/// match. Parent parsers use it to decide whether to call Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// anonymous means the caller has not built a path for this object yet, so a per-name
		/// counter in the context supplies the index. Example: path "doc" with a counter value of 0
		/// gives "doc/z_abdrgt[1]", and a null path gives "z_abdrgt[1]". A derived type passes
		/// calledFromDerived so that the before and after context hooks run only in its own call.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("z_abdrgt");
				path = (path == null ? "" : path + "/") + "z_abdrgt" + (index != null ? "[" + (index + 1) + "]" : "");
			}
				// Children are checked before the attributes, so VETA violations are recorded
				// first.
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
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		
		}


		/// <summary>
		/// Items get 1-based paths, such as "…/VETA[2]" for the second item. They are called with
		/// anonymous: false so they keep that path instead of building their own, and index passes
		/// the 0-based position.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
		if (VETA != null  && VETA.Count() > 0)
		{
		  int index = 0;
		  foreach (z_abdrgtVetaType o in VETA)
		  {
			((IValidatable)o).Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (index + 1) + "]", anonymous: false, index: index);
			index++;
		  }
		}


		}

		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{

			// Only presence is checked here: a null dat_gen yields a Required violation on
			// path[@dat_gen].
			if (dat_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
		}

		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{

			if (cas_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
		}

		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{

			// ver_nclp is required and must be 1 to 8 characters long. A null value gives
			// Required, an empty string gives MinLength, and a 9-character value gives MaxLength.
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
		}

		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{

			// ver_ds follows the same rule as ver_nclp: required, 1 to 8 characters.
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
		}

		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{

			// uzivatel is optional, so null produces no violation. A present value must still be 1
			// to 50 characters long, so an empty string fails MinLength.
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}

		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{

			// cis_klic has the same optional 1-to-50-character rule.
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}

		public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{

			// The three e_vs attributes share one rule: optional, and 1 to 80 characters when
			// present.
			if (e_vsid != null)
			{
				if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
				if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}

		public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{

			if (e_vsname != null)
			{
				if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
				if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}

		public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{

			if (e_vsverid != null)
			{
				if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
				if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}


  
  /// <summary>
  /// Excluded from XML and from storage mapping; nothing in this type reads or writes it.
  /// </summary>
  [XmlIgnore, NotMapped]
  public BlockType Block {get; set  ;}    
  
  /// <summary>
  /// Created on first read, so the getter never returns null. AccessControlPrev works the same way.
  /// </summary>
  AccessControl _AccessControl;
  [XmlIgnore, NotMapped]
  public AccessControl AccessControl { get { return _AccessControl = _AccessControl ?? new AccessControl(); } }
  
  AccessControl _AccessControlPrev;
  [NotMapped, XmlIgnore]
  public AccessControl AccessControlPrev { get { return _AccessControlPrev = _AccessControlPrev ?? new AccessControl(); } }
  
	/// <summary>
	/// Applies one action by its Path. Paths are matched character by character and grouped by
	/// shared prefix. For example, "ver_ds" has length 6 and starts with "ver_", so it enters the
	/// ver_ branch and then matches 'd' and 's' at positions 4 and 5. A path that matches no
	/// branch, including a null or empty Path, is ignored without error.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action)
	{
		string path = action.Path ?? "";
		if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') 
		{
			// insert appends the values carried by the action. update and delete find the item by
			// comparing action.Key with klic, where a null klic matches the empty key.
			if (action.ActionKind == "insert") 
			VETA.AddRange(UtilIVersioned.GetValues<z_abdrgtVetaType>(action));	          else 
			if (action.ActionKind == "update") 
          {
			UtilIVersioned.ApplyChanges<z_abdrgtVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x => x.klic ?? ""));	  }          else 
			if (action.ActionKind == "delete") 
			{
				var eObject = VETA.GetValue(action.Key, x => x.klic ?? "");
				VETA.Remove(eObject);
			}
		}
		else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') 
		{
			// Date and time values are unwrapped with .Value. The string attributes below take
			// StringValue as it is, so a null StringValue sets the attribute to null.
			dat_gen = action.Value._choice_0.DateValue.Value;
		}
		else if (path.Length >= 1 && path[0] == 'c') 
		{
			if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') 
			{
				cas_gen = action.Value._choice_0.TimeValue.Value;
			}
			else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') 
			{
				cis_klic = action.Value._choice_0.StringValue;
			}
		}
		else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') 
		{
			if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') 
			{
				ver_nclp = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') 
			{
				ver_ds = action.Value._choice_0.StringValue;
			}
		}
		else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') 
		{
			uzivatel = action.Value._choice_0.StringValue;
		}
		else if (((path.Length >= 4 && path[0] == 'e') && path[1] == '_') && path[2] == 'v' && path[3] == 's') 
		{
			if (path.Length == 6 && path[4] == 'i' && path[5] == 'd') 
			{
				e_vsid = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') 
			{
				e_vsname = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') 
			{
				e_vsverid = action.Value._choice_0.StringValue;
			}
		}
	}
	
	/// <summary>
	/// Untyped entry point. A null newVersion passes through the cast and is treated as a creation;
	/// an object of another type makes the cast throw InvalidCastException.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_z_abdrgtType)newVersion); }
	
	/// <summary>
	/// Produces the actions that turn this object, treated as the previous version, into
	/// newVersion.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, _z_abdrgtType newVersion) 
	{
		List<DocumentAction> actions = new List<DocumentAction>();
		var prevVersion = this;
		// A null newVersion means this object is new. A create action is emitted, and then a blank
		// instance is compared with this one, so each non-null attribute becomes an update.
		if (newVersion == null) 
		{
			prevVersion = new _z_abdrgtType(false);
			newVersion = this;
			UtilIVersioned.AddCreateAction(actions, this);
			actions.AddRange(prevVersion.GetActions(ctx, newVersion));
			return actions;
		}
		// VETA items are matched between the two versions by klic, with null treated as "".
		// ProcessDocumentAction uses the same key to find items for update and delete.
		UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", prevVersion.VETA, newVersion.VETA, x => x.klic ?? "");
		// Attributes are compared one by one. Only those that differ produce an update, and the
		// update receives both the old and the new value.
		if (prevVersion.dat_gen != newVersion.dat_gen ) UtilIVersioned.AddUpdate(actions, "dat_gen", prevVersion.dat_gen, newVersion.dat_gen);
		if (prevVersion.cas_gen != newVersion.cas_gen ) UtilIVersioned.AddUpdate(actions, "cas_gen", prevVersion.cas_gen, newVersion.cas_gen);
		if (prevVersion.ver_nclp != newVersion.ver_nclp ) UtilIVersioned.AddUpdate(actions, "ver_nclp", prevVersion.ver_nclp, newVersion.ver_nclp);
		if (prevVersion.ver_ds != newVersion.ver_ds ) UtilIVersioned.AddUpdate(actions, "ver_ds", prevVersion.ver_ds, newVersion.ver_ds);
		if (prevVersion.uzivatel != newVersion.uzivatel ) UtilIVersioned.AddUpdate(actions, "uzivatel", prevVersion.uzivatel, newVersion.uzivatel);
		if (prevVersion.cis_klic != newVersion.cis_klic ) UtilIVersioned.AddUpdate(actions, "cis_klic", prevVersion.cis_klic, newVersion.cis_klic);
		if (prevVersion.e_vsid != newVersion.e_vsid ) UtilIVersioned.AddUpdate(actions, "e_vsid", prevVersion.e_vsid, newVersion.e_vsid);
		if (prevVersion.e_vsname != newVersion.e_vsname ) UtilIVersioned.AddUpdate(actions, "e_vsname", prevVersion.e_vsname, newVersion.e_vsname);
		if (prevVersion.e_vsverid != newVersion.e_vsverid ) UtilIVersioned.AddUpdate(actions, "e_vsverid", prevVersion.e_vsverid, newVersion.e_vsverid);
		return actions;
	}    		
		protected BindingList<z_abdrgtVetaType> _VETA;

		[XmlElement(ElementName = "VETA")]
		[DataMember(Name = "VETA")]
		[Field(Label = "VETA", Optional = true, NodeUri = "_z_abdrgtType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public BindingList<z_abdrgtVetaType> VETA
		{
			get
			{
				return this._VETA;
			}
			// Assigning the list instance already held does nothing. A new list has each item's
			// __Parent set to this owner, and a ListChanged handler keeps later additions parented
			// and forwards every list change to the tree listener. Setting null clears the list
			// and still raises PropertyChanged.
			set
			{
				if (value != this._VETA)
				{
					this._VETA = value;
					if (value != null)
					{
						foreach (z_abdrgtVetaType o in value)
							o.__Parent = this;
						VETA.ListChanged += (sender, e) =>
						{
							// Only ItemAdded sets the parent. Other change kinds, such as removal,
							// only notify, and the removed item's __Parent is left as it was.
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) VETA[e.NewIndex].__Parent = this;
							this.NotifyListener( new PropertyChangedEventArgs("VETA"));
						};
					}
					NotifyPropertyChanged("VETA");
				}
			}
		}

		protected Date? _dat_gen;

		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_z_abdrgtType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "dat_gen")]
		public Date? dat_gen
		{
			get
			{
				return this._dat_gen;
			}
			set
			{
				var xdat_gen = value;
				// An event is raised only on a real change, so assigning an equal value raises
				// nothing. The string setters below follow the same pattern.
				if (xdat_gen != _dat_gen)
				{
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}

		protected Time? _cas_gen;

		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_z_abdrgtType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "cas_gen")]
		public Time? cas_gen
		{
			get
			{
				return this._cas_gen;
			}
			set
			{
				var xcas_gen = value;
				if (xcas_gen != _cas_gen)
				{
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}

		protected string _ver_nclp;

		[MaxLength(8)]
		[DataMember(Name = "ver_nclp")]
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_abdrgtType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "ver_nclp")]
		public string ver_nclp
		{
			get
			{
				return this._ver_nclp;
			}
			set
			{
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}

		protected string _ver_ds;

		[XmlAttribute(AttributeName = "ver_ds")]
		[MaxLength(8)]
		[DataMember(Name = "ver_ds")]
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_abdrgtType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_ds
		{
			get
			{
				return this._ver_ds;
			}
			set
			{
				if (value != _ver_ds)
				{
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}

		protected string _uzivatel;

		[DataMember(Name = "uzivatel")]
		[MaxLength(50)]
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_abdrgtType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "uzivatel")]
		public string uzivatel
		{
			get
			{
				return this._uzivatel;
			}
			set
			{
				if (value != _uzivatel)
				{
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}

		protected string _cis_klic;

		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_abdrgtType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "cis_klic")]
		[XmlAttribute(AttributeName = "cis_klic")]
		[MaxLength(50)]
		public string cis_klic
		{
			get
			{
				return this._cis_klic;
			}
			set
			{
				if (value != _cis_klic)
				{
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}

		protected string _e_vsid;

		[XmlAttribute(AttributeName = "e_vsid")]
		[MaxLength(80)]
		[DataMember(Name = "e_vsid")]
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_abdrgtType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsid
		{
			get
			{
				return this._e_vsid;
			}
			set
			{
				if (value != _e_vsid)
				{
					_e_vsid = value;
					NotifyPropertyChanged("e_vsid");
				}
			}
		}

		protected string _e_vsname;

		[MaxLength(80)]
		[XmlAttribute(AttributeName = "e_vsname")]
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_abdrgtType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "e_vsname")]
		public string e_vsname
		{
			get
			{
				return this._e_vsname;
			}
			set
			{
				if (value != _e_vsname)
				{
					_e_vsname = value;
					NotifyPropertyChanged("e_vsname");
				}
			}
		}

		protected string _e_vsverid;

		[DataMember(Name = "e_vsverid")]
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_abdrgtType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "e_vsverid")]
		[MaxLength(80)]
		public string e_vsverid
		{
			get
			{
				return this._e_vsverid;
			}
			set
			{
				if (value != _e_vsverid)
				{
					_e_vsverid = value;
					NotifyPropertyChanged("e_vsverid");
				}
			}
		}
		/// <summary>
		/// The owning object. This type never sets its own __Parent, but it does set __Parent on
		/// its VETA items.
		/// </summary>
		private object f__Parent = null;
		
		/// <summary>
		/// XmlIgnore keeps the parent link out of XML output.
		/// </summary>
		[NotMapped]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "_z_abdrgtType:__Parent")]
		[DataMember(Name = "__Parent")]
		public object __Parent
		{
			get { return f__Parent; }
			set { f__Parent = value; }
		}
			
		/// <summary>
		/// Returns dest at once if the context has already recorded it, so shared or cyclic
		/// references are copied only once. The scalars are copied first, then each VETA item is
		/// copied into the instance the context maps it to, and AfterCopy runs last.
		/// </summary>
		public _z_abdrgtType CopyTo(_z_abdrgtType dest, MappingContext ctx)
		{ if (!ctx.DestInstances.Add(dest)) return dest;	
		
			CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA untouched, so a destination created by the
			// default constructor keeps its own empty list.
			if (VETA != null && VETA.Any())
				dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<z_abdrgtVetaType>(o), ctx)).ToBindingList();
		ctx.AfterCopy(this, dest);
		return dest;	
		}

		/// <summary>
		/// Deep copy with a fresh context, so it shares no mapping with any other copy.
		/// </summary>
		public object Clone(){ return CopyTo(new _z_abdrgtType(), new MappingContext());}
		
		/// <summary>
		/// Copies only the nine attributes; VETA is handled by CopyTo. The values are assigned
		/// through the setters, so dest raises change events.
		/// </summary>
		public _z_abdrgtType CopyToAtomic(_z_abdrgtType dest)
		{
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
		/// Checks every klic in the Z_ABDRGT lookup's VETA list against the abd_lattyp_kod rules of
		/// anam_abdType, using a fresh ValidationContext for each, and writes any violations to
		/// Trace instead of throwing.
		/// </summary>
		public static void ValidateKeys()
		{
			foreach (var o in DataProvider.CiselnikDs.Z_ABDRGT.VETA)
			{
				var anam_abdType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType();
				anam_abdType.abd_lattyp_kod = o.klic;
				var ctx = new ValidationContext();
				anam_abdType.ValidateAbd_lattyp_kod(ctx);
				if (ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_lattyp_kod: " + ctx.Violations.Select(x => x.MappedStandaloneMessage).Join(", ") + " (Z_ABDRGT.klic: " + o.klic + ")");
			}
		}
		
        public override string ToString()
        {
          // Empty parts are dropped before joining. For example, with only ver_nclp "1" and ver_ds
          // "4" set and no VETA items, the result is "1, 4".
          var sa = new[] { VETA == null ? "" : VETA.Select(o => o + "").Join(", "), dat_gen+"", cas_gen+"", ver_nclp??"", ver_ds??"", uzivatel??"", cis_klic??"", e_vsid??"", e_vsname??"", e_vsverid??"" };
          return sa.Where(o => o != "").Join(", ");
        }
		
		/// <summary>
		/// If the context has already mapped this object, the children of the earlier node are
		/// copied into _n instead of walking the object again. Otherwise _n is registered before
		/// any children are added, so a reference back to this object takes the first branch.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			ctx = ctx ?? new MappingContextBase();
			_n = _n ?? new Node { Name = "_z_abdrgtType" };
			Node tn;
			if (ctx.TryGetNode(this, out tn)) { _n.AddChildrenFromTypeNode(tn); return _n; } else ctx.AddNode(this, _n);
			_n.Add(new Node { Name = "dat_gen", Label = @"dat_gen", Value = dat_gen+"", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node { Name = "cas_gen", Label = @"cas_gen", Value = cas_gen+"", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node { Name = "ver_nclp", Label = @"ver_nclp", Value = ver_nclp??"", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node { Name = "ver_ds", Label = @"ver_ds", Value = ver_ds??"", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
			// Required attributes are always added, even when null, in which case Value is empty;
			// optional attributes are added only when set.
			if (uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = @"uzivatel", Value = uzivatel??"", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
			if (cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = @"cis_klic", Value = cis_klic??"", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsid != null) _n.Add(new Node { Name = "e_vsid", Label = @"e_vsid", Value = e_vsid??"", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsname != null) _n.Add(new Node { Name = "e_vsname", Label = @"e_vsname", Value = e_vsname??"", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsverid != null) _n.Add(new Node { Name = "e_vsverid", Label = @"e_vsverid", Value = e_vsverid??"", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1});

			if (VETA != null)
			{
				var index = 0;
          		// VETA nodes carry a 0-based Index, unlike the 1-based positions in validation
          		// paths. Items that do not implement ITree are skipped and do not advance the
          		// index.
          		foreach (var e in VETA.OfType<ITree>())
          		{
					_n.Add(e.ToNode(new Node { Name = "VETA", Label = @"VETA", ValueObj = e, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					index++;
				}
			}

			_n.ValueObj = this;
			
			return _n;
		}
	}
}
