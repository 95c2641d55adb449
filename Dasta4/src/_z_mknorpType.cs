/*
 * Models one `_z_mknorpType` record: a list of `VETA` child items plus required date, time and two
 * version strings, and five optional strings. The class moves that record to and from XML
 * attributes and child elements, checks it against length and presence limits, and turns two
 * versions into a list of document actions. `ProcessDocumentAction` applies such actions back onto
 * an instance. The same data can also be deep-copied, printed or turned into a `Node` tree. All
 * property setters raise change notifications, and the `VETA` setter also stamps `__Parent` on
 * each item so that items keep a link to their owner.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
/// <summary>
/// Its attributes map the class to the `_z_mknorpType` node of the schema. The interfaces it
/// implements are each served by one region below: serialization, validation, versioning and
/// actions, tree conversion, change notification and cloning.
/// </summary>
[global::System.Runtime.Serialization.DataContract(Name = "_z_mknorpType", Namespace = "")]
[global::obvaRel.Util.Field(NodeUri = "_z_mknorpType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
public class _z_mknorpType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_z_mknorpType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
{

	/// <summary>
	/// The parameterless constructor always starts with an empty `VETA` list, so `Serialize`,
	/// `ProcessDocumentAction` and `CopyTo` see a list rather than null. `Deserialize` also builds
	/// its result through this constructor.
	/// </summary>
	public _z_mknorpType()
	{
		this.VETA = new global::System.ComponentModel.BindingList<global::Dasta4.z_mknorpVetaType>();
		this.InitDefaults();
	}

	/// <summary>
	/// This overload leaves `VETA` and every attribute null. `GetActions` uses it as the blank
	/// baseline when it diffs a brand-new object. Code that uses this overload must assign `VETA`
	/// before inserting items through `ProcessDocumentAction`.
	/// </summary>
	public _z_mknorpType(bool initDefaults)
	{
		if (initDefaults) this.InitDefaults();
	}

	/// <summary>
	/// The hook is empty here. It runs from both constructors, in the bool overload only when
	/// asked, and derived types may override it to preset values.
	/// </summary>
	public virtual void InitDefaults()
	{
	}

	#region INotifyPropertyChanged

	public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// `CallerMemberName` fills `propertyName` with the calling member's name when no name is
	/// passed. Every setter below passes its name explicitly anyway.
	/// </summary>
	protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
	{
		try
		{
			// A subscriber that throws is only written to the trace. The setter that raised the
			// event still completes, and the listener call below still runs.
			if (this.PropertyChanged != null) this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		catch (global::System.Exception ex){ global::System.Diagnostics.Trace.WriteLine(ex.ToString()); }

		// This call runs after the public event, whether or not it had subscribers and whether or
		// not one of them threw.
		this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
	}
	#endregion

	#region Serialization

	/// <summary>
	/// Writes only the content of the element: the nine attributes first, then one `VETA` child
	/// element per item. The caller must have opened the element already, as `SerializeAsElement`
	/// does. Attributes have to come before any child element is written, so this order cannot be
	/// swapped.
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

		// When `VETA` is null, no child element is written. An empty list produces the same XML,
		// so the two states cannot be told apart after a round trip.
		if (this.VETA != null)
		{
			foreach (global::obvaRel.Util.INativeSerializable item in this.VETA)
			{
				global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
			}
		}

	}

	/// <summary>
	/// Wraps `Serialize` in a `_z_mknorpType` element with no namespace.
	/// </summary>
	public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
	{
		xw.WriteStartElement("_z_mknorpType", "");
		this.Serialize(xw);

		xw.WriteEndElement();
	}

	/// <summary>
	/// Precondition: the reader must sit on the start tag of this element. On return it sits on the
	/// node after the matching end tag, or after the self-closing tag. Parse failures inside
	/// `xr.Try` are handed to the reader together with the schema location. Unexpected children are
	/// recorded rather than thrown, so one call can gather several errors.
	/// </summary>
	public static global::Dasta4._z_mknorpType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
	{
		_z_mknorpType o = new _z_mknorpType();

		// Attributes are read only while the reader is still on the element node. An attribute
		// that is absent leaves its property null, which `Validate` later reports for the required
		// ones.
		if (xr.MoveToAttribute("dat_gen", "")) xr.Try(delegate { o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
		if (xr.MoveToAttribute("cas_gen", "")) xr.Try(delegate { o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
		if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(delegate { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
		if (xr.MoveToAttribute("ver_ds", "")) xr.Try(delegate { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
		if (xr.MoveToAttribute("uzivatel", "")) xr.Try(delegate { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
		if (xr.MoveToAttribute("cis_klic", "")) xr.Try(delegate { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
		if (xr.MoveToAttribute("e_vsid", "")) xr.Try(delegate { o.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
		if (xr.MoveToAttribute("e_vsname", "")) xr.Try(delegate { o.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
		if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(delegate { o.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);

		// `IsEmptyElement` and `Depth` below refer to the element node only after this step, not
		// to the last attribute visited.
		xr.MoveToElement(); //Moves the reader back to the element node.

		// A self-closing tag such as `<x dat_gen="..."/>` has no children and no end tag. It skips
		// the child loop, so `VETA` keeps the empty list from the constructor.
		if (!xr.IsEmptyElement)
		{

			// `outerDepth` is the depth of this element's own tags. The recovery loop below uses
			// it to find the matching end tag.
			int outerDepth = xr.Depth;
			xr.ObjectParsingStart(o);
			// Steps from the start tag onto the first child node, which is the end tag if the
			// element has no children.
			xr.Read();

			global::System.ComponentModel.BindingList<global::Dasta4.z_mknorpVetaType> veta = new global::System.ComponentModel.BindingList<global::Dasta4.z_mknorpVetaType>();

			// Takes consecutive `VETA` elements. For example, `<x ...><VETA/><VETA/></x>` adds two
			// items, and each item's `Deserialize` leaves the reader on the next sibling. The loop
			// stops at the first node that is not a `VETA` element.
			while (global::Dasta4.z_mknorpVetaType.CanDeserialize(xr, "VETA", ""))
			{
				veta.Add(global::Dasta4.z_mknorpVetaType.Deserialize(xr));
			}

			// Assigning the whole list goes through the setter, which sets `__Parent` on every
			// item and hooks `ListChanged`.
			o.VETA = veta;

			// Unexpected node

			if (!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement))
			{
				// Anything other than the end tag after the `VETA` run is recorded as an
				// unexpected node. The loop then reads forward until the depth is back at
				// `outerDepth`, which is the end tag, so the caller stays in step with the
				// document.
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 823 });
				while (xr.Read() && xr.Depth != outerDepth) ;
			}
		}
		else xr.ObjectParsingStart(o);

		// Consumes the end tag, or the self-closing tag, so the caller's reader is on the
		// following node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		
		return o;
	}

	/// <summary>
	/// Parses a whole document whose root must be this element. Both thrown exceptions and errors
	/// the reader collected on the way end up in the reader, and `ThrowExceptionsIfAny` is the
	/// single point where they surface. If parsing threw, `ret` is still null at that point.
	/// </summary>
	public static global::Dasta4._z_mknorpType Deserialize(global::System.IO.Stream sr, string path = null)
	{
		using(global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
		{
			global::Dasta4._z_mknorpType ret = null;

			try
			{
				ret = _z_mknorpType.Deserialize(xr);
                // A root that parses correctly but is followed by more content leaves the reader
                // before EOF. That case is recorded as a `NotFullyParsedException`.
                if(!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (global::System.Exception e)
			{
				xr.AddException(e);
			}

			xr.ThrowExceptionsIfAny();

			return ret;
		}
	}

	/// <summary>
	/// The string is encoded as UTF-8 bytes before parsing, so the parser reads it as UTF-8.
	/// </summary>
	public static global::Dasta4._z_mknorpType Deserialize(string s)
	{
		return _z_mknorpType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
	}

	/// <summary>
	/// The file stays open only for as long as the synchronous parse runs.
	/// </summary>
	public static global::Dasta4._z_mknorpType DeserializeFromFile(string path)
	{
		using(var s = global::System.IO.File.OpenRead(path))
            return _z_mknorpType.Deserialize(s);
	}

	/// <summary>
	/// Only copying the file into memory is asynchronous. The file is closed before parsing starts,
	/// and the parse itself then runs synchronously on the memory copy.
	/// </summary>
	public static async global::System.Threading.Tasks.Task<global::Dasta4._z_mknorpType> DeserializeFromFileAsync(string path)
	{
		using (var s = new global::System.IO.MemoryStream())
		{
			using (var f = global::System.IO.File.OpenRead(path))
				await f.CopyToAsync(s);

			// `CopyToAsync` leaves the stream at its end, so the position is reset, or the parser
			// would see an empty stream.
			s.Position = 0;

			return _z_mknorpType.Deserialize(s);
		}
	}

	/// <summary>
	/// True only when the reader is on a start tag whose local name and namespace both match
	/// exactly. `Deserialize` uses this to decide whether another `VETA` item follows.
	/// </summary>
	public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
	{

		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
	}

	#endregion

	#region Validate

	/// <summary>
	/// Adds every schema violation to `ctx` instead of throwing. A derived type passes
	/// `calledFromDerived` to skip the before and after hooks, which it runs itself. When
	/// `anonymous` is true, the incoming `index` is ignored and replaced by a count kept in `ctx`.
	/// </summary>
	public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true,  bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

		// IF ANONYMOUS, GENERATE XPATH USING INDEX
		if(anonymous)
		{
			// For example, with `path` "root" and a count of 0 in the context, the path becomes
			// "root/z_mknorp[1]". When `index` is null, no bracket is added.
			index = ctx.GetCountOfElementAndIncrement("z_mknorp");
			path = (path == null ? "" : path + "/") + "z_mknorp" + (index == null ? "" : "[" + (index + 1) + "]");
		}

		// Child items are checked first, then the attributes in schema order. As a result, child
		// violations appear in `ctx` before this element's own.
		this.ValidateVETA(ctx,  path);
		this.ValidateDat_gen(ctx,  path);
		this.ValidateCas_gen(ctx,  path);
		this.ValidateVer_nclp(ctx,  path);
		this.ValidateVer_ds(ctx,  path);
		this.ValidateUzivatel(ctx,  path);
		this.ValidateCis_klic(ctx,  path);
		this.ValidateE_vsid(ctx,  path);
		this.ValidateE_vsname(ctx,  path);
		this.ValidateE_vsverid(ctx,  path);
		// This hook runs after all the field checks, so anything it does sees their violations
		// already in `ctx`.
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
	/// <summary>
	/// Each item gets an explicit 1-based path such as "root/z_mknorp[1]/VETA[2]" and is told it is
	/// not anonymous. The 0-based index is passed along as well. A null or empty list produces no
	/// violation, because `VETA` is optional.
	/// </summary>
	public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if (this.VETA != null && this.VETA.Count() > 0)
		{
			int index = 0;
			foreach(global::obvaRel.Xsd.IValidatable item in this.VETA)
			{
				item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (index + 1) + "]", false, false, index);
				index++;
			}
		}
	}
	/// <summary>
	/// The date and time attributes have no facet checks. Only a null value is reported, as
	/// "Required".
	/// </summary>
	public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if(this.dat_gen != null)
		{
		}
		else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
	}
	public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if(this.cas_gen != null)
		{
		}
		else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
	}
	/// <summary>
	/// A required string with a length range of 1 to 8. Null yields "Required". The empty string
	/// yields "MinLength" with an actual length of 0. A nine-character value yields "MaxLength"
	/// with an actual length of 9.
	/// </summary>
	public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if(this.ver_nclp != null)
		{
			if(this.ver_nclp.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
			if(this.ver_nclp.Length > 8) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
		}
		else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
	}
	public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if(this.ver_ds != null)
		{
			if(this.ver_ds.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
			if(this.ver_ds.Length > 8) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
		}
		else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
	}
	/// <summary>
	/// This attribute and the four below are optional. Null passes, but any value that is present
	/// must fit the limits: `uzivatel` and `cis_klic` allow 1 to 50 characters, and the `e_vs`
	/// attributes allow 1 to 80.
	/// </summary>
	public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if(this.uzivatel != null)
		{
			if(this.uzivatel.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
			if(this.uzivatel.Length > 50) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
		}
	}
	public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if(this.cis_klic != null)
		{
			if(this.cis_klic.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
			if(this.cis_klic.Length > 50) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
		}
	}
	public void ValidateE_vsid(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if(this.e_vsid != null)
		{
			if(this.e_vsid.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
			if(this.e_vsid.Length > 80) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
		}
	}
	public void ValidateE_vsname(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if(this.e_vsname != null)
		{
			if(this.e_vsname.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
			if(this.e_vsname.Length > 80) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
		}
	}
	public void ValidateE_vsverid(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
	{
		if(this.e_vsverid != null)
		{
			if(this.e_vsverid.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
			if(this.e_vsverid.Length > 80) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
		}
	}

	// INTERFACE IProcessActions

	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlIgnore]
	public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

	/// <summary>
	/// This backing field stays null until the getter is read for the first time.
	/// </summary>
	private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
	{
		get
		{
			// The first read creates the object and later reads return that same instance, so the
			// getter never returns null. `AccessControlPrev` below follows the same pattern.
			return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
		}
	}

	private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::System.Xml.Serialization.XmlIgnore]
	public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
	{
		get
		{
			return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
		}
	}

	/// <summary>
	/// Applies one action by dispatching on its `Path`. Scalar paths assign through the property
	/// setters, so change notifications fire. A path that matches nothing is ignored without error.
	/// For the date and time paths, `DateValue` and `TimeValue` must hold a value, because `.Value`
	/// on an empty nullable throws `InvalidOperationException`.
	/// </summary>
	public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
	{
		// A null path becomes the empty string, which matches no branch, so the action is ignored.
		string p = action.Path ?? "";

		if (p == "VETA")
		{
			if(action.ActionKind == "insert")
			{
				// An insert needs `VETA` to be non-null. New items reach the list through
				// `ListChanged` and so get `__Parent` set.
				this.VETA.AddRange(action.GetValues<global::Dasta4.z_mknorpVetaType>());
			}
			else if(action.ActionKind == "update")
			{
				// Update and delete find the target item by `klic`, with null compared as "". Two
				// items with equal keys cannot be told apart here.
				action.ChildBlocks.ApplyChanges<global::Dasta4.z_mknorpVetaType>(this.VETA.GetValue(action.Key, x => x.klic ?? ""));
			}
			else if(action.ActionKind == "delete")
			{
				var deleteItem = this.VETA.GetValue(action.Key, x => x.klic ?? "");
				this.VETA.Remove(deleteItem);
			}
		}

		else if (p == "dat_gen")
			dat_gen = action.Value._choice_0.DateValue.Value;
		else if (p.StartsWith("c", global::System.StringComparison.Ordinal))
		{
			// The prefix checks only group the comparisons. For example, "cas_gen" and "cis_klic"
			// both enter this branch, and a path such as "cx" enters it but matches neither name,
			// so it changes nothing.
			if (p == "cas_gen")
				cas_gen = action.Value._choice_0.TimeValue.Value;
			else if (p == "cis_klic")
				cis_klic = action.Value._choice_0.StringValue;
		}

		else if (p.StartsWith("ver_", global::System.StringComparison.Ordinal))
		{
			if (p == "ver_nclp")
				ver_nclp = action.Value._choice_0.StringValue;
			else if (p == "ver_ds")
				ver_ds = action.Value._choice_0.StringValue;
		}

		else if (p == "uzivatel")
			uzivatel = action.Value._choice_0.StringValue;

		else if (p.StartsWith("e_vs", global::System.StringComparison.Ordinal))
		{
			if (p == "e_vsid")
				e_vsid = action.Value._choice_0.StringValue;
			else if (p == "e_vsname")
				e_vsname = action.Value._choice_0.StringValue;
			else if (p == "e_vsverid")
				e_vsverid = action.Value._choice_0.StringValue;
		}
	}

	#endregion

	#region IVersioned

	/// <summary>
	/// Untyped entry point for the versioning interface. The cast throws `InvalidCastException`
	/// when `newVersion` is some other type.
	/// </summary>
	public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
	{
		return this.GetActions(ctx, (global::Dasta4._z_mknorpType)newVersion);
	}

	/// <summary>
	/// Compares `this`, the old version, with `newVersion` and returns actions that turn one into
	/// the other. A null `newVersion` is treated as "this object is new". In that case the result
	/// is a create action followed by the diff from a blank instance to `this`.
	/// </summary>
	public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4._z_mknorpType newVersion)
	{
		global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

		global::Dasta4._z_mknorpType o = this;

		if(newVersion == null)
		{
			// The blank instance comes from the bool constructor, so its `VETA` and every
			// attribute are null. The recursive call then emits an update for every attribute set
			// on `this`, plus the actions for its `VETA` items.
			o = new global::Dasta4._z_mknorpType(false);
			newVersion = this;

			actions.AddCreateAction(this);
			actions.AddRange(o.GetActions(ctx, newVersion));
			return actions;
		}

		// KolekceAtributId
		actions.AddObjectCollectionUpdate<global::Dasta4.z_mknorpVetaType, string>(ctx, "VETA", o.VETA, newVersion.VETA, x => x.klic ?? "");

		// Proměnné typu číslo/řetězec/datum
		if (o.dat_gen != newVersion.dat_gen)
			actions.AddUpdate("dat_gen", o.dat_gen, newVersion.dat_gen);

		// String fields compare by value. The nullable date and time fields use lifted equality,
		// so null against a value counts as a change, and null against null does not.
		if (o.cas_gen != newVersion.cas_gen)
			actions.AddUpdate("cas_gen", o.cas_gen, newVersion.cas_gen);

		if (o.ver_nclp != newVersion.ver_nclp)
			actions.AddUpdate("ver_nclp", o.ver_nclp, newVersion.ver_nclp);

		if (o.ver_ds != newVersion.ver_ds)
			actions.AddUpdate("ver_ds", o.ver_ds, newVersion.ver_ds);

		if (o.uzivatel != newVersion.uzivatel)
			actions.AddUpdate("uzivatel", o.uzivatel, newVersion.uzivatel);

		if (o.cis_klic != newVersion.cis_klic)
			actions.AddUpdate("cis_klic", o.cis_klic, newVersion.cis_klic);

		if (o.e_vsid != newVersion.e_vsid)
			actions.AddUpdate("e_vsid", o.e_vsid, newVersion.e_vsid);

		if (o.e_vsname != newVersion.e_vsname)
			actions.AddUpdate("e_vsname", o.e_vsname, newVersion.e_vsname);

		if (o.e_vsverid != newVersion.e_vsverid)
			actions.AddUpdate("e_vsverid", o.e_vsverid, newVersion.e_vsverid);



		return actions;
	}

	#endregion

	#region Properties

	[global::System.Xml.Serialization.XmlElement(ElementName = "VETA")]
	[global::obvaRel.Util.Field(Label = "VETA", Optional = true, NodeUri = "_z_mknorpType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[global::System.Runtime.Serialization.DataMember(Name = "VETA")]
	
	public global::System.ComponentModel.BindingList<global::Dasta4.z_mknorpVetaType> VETA
	{
		// The getter returns the stored list itself, so edits made through it change this object.
		get { return this._VETA; }
		set
		{
			// Assigning the list already held does nothing, which also keeps a second
			// `ListChanged` handler from being attached to it.
			if (value == this._VETA) return;

			this._VETA = value;
			if (value != null)
			{
				// Items already in the new list get their parent here, because the `ListChanged`
				// handler below only sees later additions.
				foreach (global::Dasta4.z_mknorpVetaType i in value) { i.__Parent = this; }
				// The handler captures `value`, the list just assigned. It sets `__Parent` on each
				// newly added non-null item and raises a listener notification for every list
				// change. It never fires the public `PropertyChanged` event.
				this.VETA.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
								if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
				{
					value[e.NewIndex].__Parent = this;
				}
				this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
				};
			}
			// This runs for null assignments too, so listeners also learn when the list is
			// removed.
			this.NotifyPropertyChanged("VETA");
	}
	}
	protected global::System.ComponentModel.BindingList<global::Dasta4.z_mknorpVetaType> _VETA;

	/// <summary>
	/// The date and the time are nullable so that a missing required attribute can stay null until
	/// `Validate` reports it.
	/// </summary>
	[global::System.Runtime.Serialization.DataMember(Name = "dat_gen")]
	[global::obvaRel.Util.Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_z_mknorpType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public global::obvaRel.Xsd.AtomicTypes.Date? dat_gen
	{
		get { return this._dat_gen; }
		set
		{
			if (value == this._dat_gen) return;

			this._dat_gen = value;
			this.NotifyPropertyChanged("dat_gen");
	}
	}
	protected global::obvaRel.Xsd.AtomicTypes.Date? _dat_gen;

	[global::System.Runtime.Serialization.DataMember(Name = "cas_gen")]
	[global::obvaRel.Util.Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_z_mknorpType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public global::obvaRel.Xsd.AtomicTypes.Time? cas_gen
	{
		get { return this._cas_gen; }
		set
		{
			if (value == this._cas_gen) return;

			this._cas_gen = value;
			this.NotifyPropertyChanged("cas_gen");
	}
	}
	protected global::obvaRel.Xsd.AtomicTypes.Time? _cas_gen;

	/// <summary>
	/// The attributes on each string property repeat the bounds that its `Validate...` method
	/// enforces. The setters themselves accept any value, including out-of-range ones.
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
	[global::System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
	[global::System.Runtime.Serialization.DataMember(Name = "ver_nclp")]
	[global::obvaRel.Util.Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_mknorpType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string ver_nclp
	{
		get { return this._ver_nclp; }
		set
		{
			if (value == this._ver_nclp) return;

			this._ver_nclp = value;
			this.NotifyPropertyChanged("ver_nclp");
	}
	}
	protected string _ver_nclp;

	[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
	[global::System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
	[global::System.Runtime.Serialization.DataMember(Name = "ver_ds")]
	[global::obvaRel.Util.Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_mknorpType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string ver_ds
	{
		get { return this._ver_ds; }
		set
		{
			if (value == this._ver_ds) return;

			this._ver_ds = value;
			this.NotifyPropertyChanged("ver_ds");
	}
	}
	protected string _ver_ds;

	[global::System.ComponentModel.DataAnnotations.MaxLength(50)]
	[global::System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
	[global::System.Runtime.Serialization.DataMember(Name = "uzivatel")]
	[global::obvaRel.Util.Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_mknorpType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string uzivatel
	{
		get { return this._uzivatel; }
		set
		{
			if (value == this._uzivatel) return;

			this._uzivatel = value;
			this.NotifyPropertyChanged("uzivatel");
	}
	}
	protected string _uzivatel;

	[global::System.ComponentModel.DataAnnotations.MaxLength(50)]
	[global::System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
	[global::System.Runtime.Serialization.DataMember(Name = "cis_klic")]
	[global::obvaRel.Util.Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_mknorpType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string cis_klic
	{
		get { return this._cis_klic; }
		set
		{
			if (value == this._cis_klic) return;

			this._cis_klic = value;
			this.NotifyPropertyChanged("cis_klic");
	}
	}
	protected string _cis_klic;

	[global::System.ComponentModel.DataAnnotations.MaxLength(80)]
	[global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
	[global::System.Runtime.Serialization.DataMember(Name = "e_vsid")]
	[global::obvaRel.Util.Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_mknorpType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string e_vsid
	{
		get { return this._e_vsid; }
		set
		{
			if (value == this._e_vsid) return;

			this._e_vsid = value;
			this.NotifyPropertyChanged("e_vsid");
	}
	}
	protected string _e_vsid;

	[global::System.ComponentModel.DataAnnotations.MaxLength(80)]
	[global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
	[global::System.Runtime.Serialization.DataMember(Name = "e_vsname")]
	[global::obvaRel.Util.Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_mknorpType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string e_vsname
	{
		get { return this._e_vsname; }
		set
		{
			if (value == this._e_vsname) return;

			this._e_vsname = value;
			this.NotifyPropertyChanged("e_vsname");
	}
	}
	protected string _e_vsname;

	[global::System.ComponentModel.DataAnnotations.MaxLength(80)]
	[global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
	[global::System.Runtime.Serialization.DataMember(Name = "e_vsverid")]
	[global::obvaRel.Util.Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_mknorpType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string e_vsverid
	{
		get { return this._e_vsverid; }
		set
		{
			if (value == this._e_vsverid) return;

			this._e_vsverid = value;
			this.NotifyPropertyChanged("e_vsverid");
	}
	}
	protected string _e_vsverid;

	// Navigační property

	[global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
	[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "_z_mknorpType:__Parent")]
	[global::System.Runtime.Serialization.DataMember(Name = "__Parent")]
	[global::System.Xml.Serialization.XmlIgnore]
	public object __Parent
	{
		get;
		set;
	}
	#endregion

	#region CopyTo

	/// <summary>
	/// Deep-copies into `dest` while the context tracks targets already written. If `dest` was
	/// already added to `ctx.DestInstances`, it is returned at once. This stops a cycle in the
	/// object graph from recursing forever.
	/// </summary>
	public global::Dasta4._z_mknorpType CopyTo(global::Dasta4._z_mknorpType dest, MappingContext ctx)
	{
		// Prevence před zacyklením
		if (!ctx.DestInstances.Add(dest)) return dest;

		this.CopyToAtomic(dest);

		// Items are copied only when the source list has entries. An empty or null source list
		// leaves `dest.VETA` as it was, which is the empty list for a fresh instance. Each item is
		// copied into whatever instance `ctx.GetInstance` hands back for it.
		if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<global::Dasta4.z_mknorpVetaType>(o), ctx)).ToBindingList();

		ctx.AfterCopy(this, dest);
		return dest;

	}

	/// <summary>
	/// Clones through a new instance and a fresh mapping context, so nothing is shared with earlier
	/// copies except what `CopyTo` itself shares.
	/// </summary>
	public object Clone()
	{
		return this.CopyTo(new global::Dasta4._z_mknorpType(), new MappingContext());
	}

	/// <summary>
	/// Copies only the nine scalar fields and leaves `VETA` alone. It assigns through the setters,
	/// so `dest` raises a notification for each value that actually changes.
	/// </summary>
	public global::Dasta4._z_mknorpType CopyToAtomic(global::Dasta4._z_mknorpType dest)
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
	#endregion

	#region CodeList

	/// <summary>
	/// Runs each `klic` in `DataProvider.CiselnikDs.Z_MKNORP.VETA` through the `kod_syst` check of
	/// `mknorphaType`. The results are written to the trace and nothing is returned or thrown.
	/// </summary>
	public static void ValidateKeys()
	{
		global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType();
		// One target object is reused for every key, but each key gets a fresh
		// `ValidationContext`, so the violations of one key never carry over to the next.
		foreach (global::Dasta4.z_mknorpVetaType i in DataProvider.CiselnikDs.Z_MKNORP.VETA)
		{
			o.kod_syst = i.klic;
			var ctx = new global::obvaRel.Xsd.ValidationContext();
			o.ValidateKod_syst(ctx);
			// Each failing key produces one trace line that lists its messages joined by ", " and
			// ends with the offending `klic`.
			if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:mknorphaType:kod_syst: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")  + " (Z_MKNORP.klic: " + i.klic + ")");
		}
	}
#endregion

	#region ToString

	/// <summary>
	/// Lists the items first, then the attributes in schema order. Null and empty values drop out.
	/// For example, with `ver_nclp` "1", `ver_ds` "2", an empty `VETA` and everything else null,
	/// the result is "1, 2".
	/// </summary>
	public override string ToString()
	{
		string[] oa = {
(this.VETA == null ? "" : this.VETA.Select(o => o + "").Join(", "))
, 
this.dat_gen + ""
, 
this.cas_gen + ""
, 
this.ver_nclp ?? ""
, 
this.ver_ds ?? ""
, 
this.uzivatel ?? ""
, 
this.cis_klic ?? ""
, 
this.e_vsid ?? ""
, 
this.e_vsname ?? ""
, 
this.e_vsverid ?? ""

		};

		// A string field that holds "" disappears here just like a null one, so the output cannot
		// show that difference.
		return oa.Where(o => o != "").Join(", ");
	}
	#endregion

	/// <summary>
	/// Fills `_n`, or a new node named `_z_mknorpType`, with one child node per field. The same
	/// `ctx` is passed down to the items, so every object in the graph is expanded at most once.
	/// </summary>
	public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
	{
		if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();

		if (_n == null) _n = new global::obvaRel.Xsd.Node {Name = "_z_mknorpType"};

		// Ochrana před zacyklením
		if(ctx.TryGetNode(this, out global::obvaRel.Xsd.Node testNode))
		{
			// An object that already has a node gets that node's children copied into `_n` and is
			// not expanded again. This ends cycles in the object graph.
			_n.AddChildrenFromTypeNode(testNode);
			return _n;
		}
		else ctx.AddNode(this, _n);

		// The four required attributes always get a node with `MinOccurs` 1, even when they are
		// null. A null date or time shows as "" through the `+ ""` conversion.
		_n.Add(new global::obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen ,MinOccurs = 1, MaxOccurs = 1});
		_n.Add(new global::obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen ,MinOccurs = 1, MaxOccurs = 1});
		_n.Add(new global::obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp ,MinOccurs = 1, MaxOccurs = 1});
		_n.Add(new global::obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds ,MinOccurs = 1, MaxOccurs = 1});
		// Optional attributes get a node only when they are non-null, so an absent value leaves no
		// trace in the tree.
		if (this.uzivatel != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel ,MinOccurs = 0, MaxOccurs = 1});
		if (this.cis_klic != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic ,MinOccurs = 0, MaxOccurs = 1});
		if (this.e_vsid != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid ,MinOccurs = 0, MaxOccurs = 1});
		if (this.e_vsname != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname ,MinOccurs = 0, MaxOccurs = 1});
		if (this.e_vsverid != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid ,MinOccurs = 0, MaxOccurs = 1});
									if (this.VETA != null)
		{
			int index = 0;
			// Items that do not implement `ITree` are skipped. `index` is 0-based and counts only
			// the items that were added.
			foreach(global::obvaRel.Xsd.ITree i in this.VETA.OfType<global::obvaRel.Xsd.ITree>())
			{
				_n.Add(i.ToNode(new global::obvaRel.Xsd.Node {Name = "VETA", Label = "VETA", ValueObj = i, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
				index++;
			}
		}
		// `ValueObj` is set even on a node passed in by the caller, so every node built here
		// points back at its source object.
		_n.ValueObj = this;
		return _n;
	}
}
}
