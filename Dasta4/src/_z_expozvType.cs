/*
 * Holds one record of this schema type: a list of VETA child items plus nine scalar attributes.
 * The class moves that record between XML, validation, change actions, copies and a display tree.
 * Deserialize reads the attributes first and then the VETA children, collecting parse problems on
 * the XmlReaderEx instead of stopping; Serialize writes the same attributes and children back.
 * Validate builds an element path and checks the children before applying each attribute's
 * required and length rules. GetActions diffs two versions into actions that ProcessDocumentAction
 * can replay, with VETA items matched by their klic key, and every setter reports changes through
 * NotifyPropertyChanged.
 */
#pragma warning disable CS1591
#pragma warning disable SA1510
#pragma warning disable IDE0060
#pragma warning disable IDE0079
#pragma warning disable CA1822
#pragma warning disable CS0108

namespace Dasta4
{
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using obvaRel.Util;
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Serialization;
	using AT = obvaRel.Xsd.AtomicTypes;
	using System.Linq;
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
	using System.Diagnostics;
	using System.Collections.Generic;

	[DataContract(Name = "_z_expozvType", Namespace = "")]
	[Field(NodeUri = "_z_expozvType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class _z_expozvType: INativeSerializable, IValidatable, obvaRel.Xsd.IVersioned<_z_expozvType>, obvaRel.Xsd.IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public event PropertyChangedEventHandler? PropertyChanged;

		private AccessControl? _AccessControl;
		private AccessControl? _AccessControlPrev;

		/// <summary>
		/// Raises PropertyChanged and then always calls NotifyListener. An exception thrown by any
		/// PropertyChanged subscriber is written to Trace and swallowed, so a failing handler
		/// cannot stop the listener notification or abort the setter that called this.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string? propertyName = "")
		{
			try
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// The parameterless constructor starts with an empty VETA list, so Serialize, Validate and
		/// ToNode have a collection to walk.
		/// </summary>
		public _z_expozvType()
		{
			VETA = new BindingList<z_expozvVetaType>();
			InitDefaults();
		}
		/// <summary>
		/// Unlike the parameterless constructor, this one never creates VETA, so the list stays
		/// null. GetActions relies on this to get a blank instance with no defaults.
		/// </summary>
		public _z_expozvType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults()
		{
			 // no defaults
			;
		}
		/// <summary>
		/// Writes only attributes and child elements into an element the caller has already opened;
		/// use SerializeAsElement when the wrapping element is needed too. All attributes must be
		/// written before the first VETA child, because XmlWriter cannot add attributes after
		/// content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, AT.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			XmlUtil.WriteAttribute(xw, AT.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
			XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
			XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
			XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
			
			if (this.VETA != null)
				foreach(var o in this.VETA)
				{
					XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
				}
		} // _z_expozvType.Serialize
		
		
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_z_expozvType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader to be positioned on this type's start element. It leaves the reader
		/// on the node after the matching end tag, or after the element itself if it is empty. Each
		/// attribute parse runs through xr.Try, so a bad value such as an unparsable date is
		/// recorded on the reader and the remaining attributes are still read.
		/// </summary>
		public static _z_expozvType Deserialize(XmlReaderEx xr)
		{
			var o = new _z_expozvType();
		
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = AT.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = AT.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			 // The attribute reads leave the reader on an attribute node, and IsEmptyElement and
			 // Read only work as expected from the element node.
			 xr.MoveToElement(); // READ OVER ATTRS
		
			if (!xr.IsEmptyElement)
			{ // Deserializing children
				// Saved so that, after an unexpected node, the skip loop below can read forward
				// until it is back at this element's depth, which is its end tag.
				var origDepth = xr.Depth; // we may enter dirty area and Read too much
				xr.ObjectParsingStart(o);
		
				xr.Read();
				var col_VETA = new System.ComponentModel.BindingList<z_expozvVetaType>();
		
				// Collects consecutive VETA elements only. The first node that is not a VETA
				// element in the empty namespace ends the loop, and the checks below handle it.
				while(z_expozvVetaType.CanDeserialize(xr, "VETA", ""))
				{
					col_VETA.Add(z_expozvVetaType.Deserialize(xr));
				}
		
				{
					// Replaces the empty list made by the constructor even when no VETA elements
					// were found, so a non-empty element with no VETA children ends up with a new
					// empty list.
					o.VETA = col_VETA; // z_expozvType.VETA
				}
		
				// Anything left before the end tag, such as an unknown element or a VETA after
				// some other node, is recorded as one UnexpectedNodeException. The rest of the
				// element's content is then skipped without being parsed.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 805});
		
					while (xr.Read() && xr.Depth != origDepth) {}
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, so the caller's loop sees
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		} // _z_expozvType.Deserialize(XmlReaderp)
		
		/// <summary>
		/// Every problem is gathered on the reader, including a thrown exception and input left
		/// after the root element. ThrowExceptionsIfAny runs before the result is returned, so
		/// callers never see a partly parsed object without those errors being reported.
		/// </summary>
		public static _z_expozvType Deserialize(Stream sr, string? path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_z_expozvType? o = null;
				try
				{
					o = _z_expozvType.Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o!;
			}
		} // _z_expozvType.Deserialize(Stream)
		/// <summary>
		/// Encodes the string as UTF-8 bytes before parsing, so an encoding named in the XML
		/// declaration is read against these bytes.
		/// </summary>
		public static _z_expozvType Deserialize(string s)
		{
			using (var sr = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
			{
				return _z_expozvType.Deserialize(sr);
			}
		} // string s
		
		public static _z_expozvType DeserializeFromFile(string path)
		{
			using (var f = File.OpenRead(path))
			{
				return _z_expozvType.Deserialize(f, null);
			}
		} // _z_expozvType.DeserializeFromFile()
		
		/// <summary>
		/// Only the file copy is asynchronous: the whole file is buffered in memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public static async Task<_z_expozvType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var f = File.OpenRead(path))
				{
					await f.CopyToAsync(ms);
				}
				ms.Position = 0;
				return _z_expozvType.Deserialize(ms, null);
			}
		}
		
		
		/// <summary>
		/// Only inspects the current node without moving the reader. Both the local name and the
		/// namespace must match exactly, and the node must be an element, so a text or end node
		/// never matches.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
		}
		
		
		
		/// <summary>
		/// When anonymous is true, the element path is built here from a per-context counter. For
		/// example, path "root" with a returned index of 0 gives "root/z_expozv[1]", a null path
		/// gives "z_expozv[1]", and a null index leaves out the brackets. When anonymous is false,
		/// the caller's path is used unchanged. The before and after hooks are skipped when a
		/// derived type is running this.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string? path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("z_expozv");
				path = $"{(path == null ? "" : path + "/")}z_expozv" + (index == null ? "" : $"[{index + 1}]");
			}
		
			// Children are checked first, so their violations come before this element's attribute
			// violations in the context.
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
		/// Each item is validated as non-anonymous with a one-based path segment and its zero-based
		/// position as index. For example, the second item under "root/z_expozv[1]" is checked at
		/// "root/z_expozv[1]/VETA[2]" with index 1. A null or empty list adds no violations.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string? path = null)
		{
			if (this.VETA != null && this.VETA.Count() > 0)
			{
				int i = 0;
		
				foreach (var v in this.VETA)
				{
					v.Validate(ctx, $"{(path == null ? "" : path + "/")}VETA[{i + 1}]", false, false, i);
					i++;
				}
			}
		} // z_expozvType.ValidateVETA
		
		/// <summary>
		/// dat_gen and cas_gen are required, so a missing value gives a Required violation; nothing
		/// else about the value is checked here.
		/// </summary>
		public void ValidateDat_gen(ValidationContext ctx, string? path = null)
		{
			if (!this.dat_gen.HasValue)
			{
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null)
				{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
			}
		} // z_expozvType.ValidateDat_gen
		
		public void ValidateCas_gen(ValidationContext ctx, string? path = null)
		{
			if (!this.cas_gen.HasValue)
			{
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null)
				{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
			}
		} // z_expozvType.ValidateCas_gen
		
		/// <summary>
		/// ver_nclp is required and must be 1 to 8 characters long. For example, "" gives a
		/// MinLength violation, a 9-character value gives MaxLength, and null gives Required.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string? path = null)
		{
			if (this.ver_nclp != null)
			{
				if (this.ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
		
				if (this.ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else
			{ // this.ver_nclp == null
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null)
				{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
		} // z_expozvType.ValidateVer_nclp
		
		/// <summary>
		/// Same rules as ver_nclp: required, and 1 to 8 characters.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string? path = null)
		{
			if (this.ver_ds != null)
			{
				if (this.ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
		
				if (this.ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else
			{ // this.ver_ds == null
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null)
				{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
		} // z_expozvType.ValidateVer_ds
		
		/// <summary>
		/// uzivatel is optional, so null passes. A non-null value must be 1 to 50 characters long,
		/// so an empty string still fails MinLength.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string? path = null)
		{
			if (this.uzivatel != null)
			{
				if (this.uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
		
				if (this.uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		} // z_expozvType.ValidateUzivatel
		
		/// <summary>
		/// Optional like uzivatel, with the same 1 to 50 character limit when present.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string? path = null)
		{
			if (this.cis_klic != null)
			{
				if (this.cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
		
				if (this.cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		} // z_expozvType.ValidateCis_klic
		
		/// <summary>
		/// The three e_vs attributes are optional, and when present each must be 1 to 80 characters
		/// long.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string? path = null)
		{
			if (this.e_vsid != null)
			{
				if (this.e_vsid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
		
				if (this.e_vsid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		} // z_expozvType.ValidateE_vsid
		
		public void ValidateE_vsname(ValidationContext ctx, string? path = null)
		{
			if (this.e_vsname != null)
			{
				if (this.e_vsname.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
		
				if (this.e_vsname.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		} // z_expozvType.ValidateE_vsname
		
		public void ValidateE_vsverid(ValidationContext ctx, string? path = null)
		{
			if (this.e_vsverid != null)
			{
				if (this.e_vsverid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
		
				if (this.e_vsverid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		} // z_expozvType.ValidateE_vsverid
		
		
		
		[XmlIgnore, NotMapped] public BlockType? Block { get; set; }
		
		/// <summary>
		/// Created lazily on the first read, so this getter never actually returns null even though
		/// its type is nullable. The same holds for AccessControlPrev.
		/// </summary>
		[XmlIgnore, NotMapped] public AccessControl? AccessControl
		{
			get { return this._AccessControl ?? (this._AccessControl = new AccessControl()); }
		}
		[XmlIgnore, NotMapped] public AccessControl? AccessControlPrev
		{
			get { return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()); }
		}
		/// <summary>
		/// Applies one recorded action to this object. The action's path selects the member, and a
		/// path or action kind that matches nothing is silently ignored. VETA items are found by
		/// klic, with a null klic compared as "". An insert appends the action's values, an update
		/// hands the matching item to the child blocks, and a delete removes it. Scalar paths take
		/// their value from the first choice of the action value.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var p = action.Path ?? "";
		
			if (p == "VETA")
			{
				if (action.ActionKind == "insert" )
				{
					this.VETA.AddRange(action.GetValues<z_expozvVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					action.ChildBlocks!.ApplyChanges<z_expozvVetaType>(this.VETA.GetValue(action.Key, x => x.klic ?? ""));
				}
				else if (action.ActionKind == "delete")
				{
					var item = this.VETA.GetValue(action.Key, x => x.klic ?? "");
					this.VETA.Remove(item);
				}
			}
			else if (p == "dat_gen")
			{
				this.dat_gen = action.Value._choice_0.DateValue!.Value;
			}
			else if (p == "cas_gen")
			{
				this.cas_gen = action.Value._choice_0.TimeValue!.Value;
			}
			else if (p == "ver_nclp")
			{
				this.ver_nclp = action.Value._choice_0.StringValue!;
			}
			else if (p == "ver_ds")
			{
				this.ver_ds = action.Value._choice_0.StringValue!;
			}
			else if (p == "uzivatel")
			{
				this.uzivatel = action.Value._choice_0.StringValue;
			}
			else if (p == "cis_klic")
			{
				this.cis_klic = action.Value._choice_0.StringValue;
			}
			else if (p == "e_vsid")
			{
				this.e_vsid = action.Value._choice_0.StringValue;
			}
			else if (p == "e_vsname")
			{
				this.e_vsname = action.Value._choice_0.StringValue;
			}
			else if (p == "e_vsverid")
			{
				this.e_vsverid = action.Value._choice_0.StringValue;
			}
		}
		/// <summary>
		/// Untyped entry point from the IVersioned interface. A non-null argument of any other type
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object? newVersion) => GetActions(ctx, (_z_expozvType?)newVersion);
		
		/// <summary>
		/// Compares this object (the old version) with newVersion, and emits an update only for
		/// members whose values differ. VETA items are paired up by klic. String comparison uses
		/// value equality, so two equal strings held in different instances give no action.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _z_expozvType? newVersion)
		{
			var answer = new List<DocumentAction>();
			var o = this;// original version
		
			// With no new version, the result is a create action for this object, followed by the
			// actions from diffing a blank instance (made without defaults, so VETA is null)
			// against this one. Every member that is set on this object therefore shows up as an
			// update.
			if (newVersion == null) // this object has been deleted
			{
				o = new _z_expozvType(initDefaults: false); // new!
				newVersion = this;
				answer.AddCreateAction(this);
				answer.AddRange(o.GetActions(ctx, newVersion));
				return answer;
			} // this object has been deleted
		
			answer.AddObjectCollectionUpdate(ctx, "VETA", o.VETA, newVersion.VETA, x => x.klic ?? "");
			if (o.dat_gen != newVersion.dat_gen) answer.AddUpdate(nameof(o.dat_gen), o.dat_gen, newVersion.dat_gen);
			if (o.cas_gen != newVersion.cas_gen) answer.AddUpdate(nameof(o.cas_gen), o.cas_gen, newVersion.cas_gen);
			if (o.ver_nclp != newVersion.ver_nclp) answer.AddUpdate(nameof(o.ver_nclp), o.ver_nclp, newVersion.ver_nclp);
			if (o.ver_ds != newVersion.ver_ds) answer.AddUpdate(nameof(o.ver_ds), o.ver_ds, newVersion.ver_ds);
			if (o.uzivatel != newVersion.uzivatel) answer.AddUpdate(nameof(o.uzivatel), o.uzivatel, newVersion.uzivatel);
			if (o.cis_klic != newVersion.cis_klic) answer.AddUpdate(nameof(o.cis_klic), o.cis_klic, newVersion.cis_klic);
			if (o.e_vsid != newVersion.e_vsid) answer.AddUpdate(nameof(o.e_vsid), o.e_vsid, newVersion.e_vsid);
			if (o.e_vsname != newVersion.e_vsname) answer.AddUpdate(nameof(o.e_vsname), o.e_vsname, newVersion.e_vsname);
			if (o.e_vsverid != newVersion.e_vsverid) answer.AddUpdate(nameof(o.e_vsverid), o.e_vsverid, newVersion.e_vsverid);
			return answer;
		} // z_expozvType.GetActions
		
		protected System.ComponentModel.BindingList<z_expozvVetaType> _VETA;
		[DataMember(Name = "VETA")]
		[XmlElement(ElementName = "VETA")]
		[Field(Label = "VETA", Optional = true, NodeUri = "_z_expozvType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public System.ComponentModel.BindingList<z_expozvVetaType> VETA
		{
		   get
		   {
		      return _VETA;
		   }
		   // Setting the same list instance returns at once, with no notification and no second
		   // handler. A new list gets this object set as the __Parent of each item, and a handler
		   // that sets the parent of items added later and notifies the listener of every list
		   // change. Assigning null clears the list and still raises the notification.
		   set
		   {
				if (value == _VETA) return;
				_VETA = value;
		
				if (value != null)
				{
					foreach(var o in value)
					{
						o.__Parent = this;
					}
		
					VETA.ListChanged += (sender, e) => {
						if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
						{
							VETA[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs(nameof(VETA)));
		
					};
				}
		
				NotifyPropertyChanged(nameof(VETA));
		   }
		}
		
		protected AT.Date? _dat_gen;
		[DataMember(Name = "dat_gen")]
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_z_expozvType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public AT.Date? dat_gen
		{
			get { return _dat_gen; }
			// Scalar setters raise a notification only when the value actually changes. Assigning
			// an equal value, including null over null, stays silent.
			set {
				if (value != _dat_gen)
				{
					_dat_gen = value;
					NotifyPropertyChanged(nameof(dat_gen));
				}
			}
		} // _z_expozvType.dat_gen
		
		protected AT.Time? _cas_gen;
		[DataMember(Name = "cas_gen")]
		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_z_expozvType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public AT.Time? cas_gen
		{
			get { return _cas_gen; }
			set {
				if (value != _cas_gen)
				{
					_cas_gen = value;
					NotifyPropertyChanged(nameof(cas_gen));
				}
			}
		} // _z_expozvType.cas_gen
		
		protected string _ver_nclp;
		[MaxLength(8), XmlAttribute(AttributeName = "ver_nclp"), DataMember(Name = "ver_nclp")]
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_expozvType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_nclp
		{
			get { return _ver_nclp; }
			set {
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
					NotifyPropertyChanged(nameof(ver_nclp));
				}
			}
		} // _z_expozvType.ver_nclp
		
		protected string _ver_ds;
		[DataMember(Name = "ver_ds")]
		[MaxLength(8), XmlAttribute(AttributeName = "ver_ds")]
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_expozvType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_ds
		{
			get { return _ver_ds; }
			set {
				if (value != _ver_ds)
				{
					_ver_ds = value;
					NotifyPropertyChanged(nameof(ver_ds));
				}
			}
		} // _z_expozvType.ver_ds
		
		protected string _uzivatel;
		[MaxLength(50), DataMember(Name = "uzivatel"), XmlAttribute(AttributeName = "uzivatel")]
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_expozvType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string uzivatel
		{
			get { return _uzivatel; }
			set {
				if (value != _uzivatel)
				{
					_uzivatel = value;
					NotifyPropertyChanged(nameof(uzivatel));
				}
			}
		} // _z_expozvType.uzivatel
		
		protected string _cis_klic;
		[MaxLength(50), XmlAttribute(AttributeName = "cis_klic"), DataMember(Name = "cis_klic")]
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_expozvType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string cis_klic
		{
			get { return _cis_klic; }
			set {
				if (value != _cis_klic)
				{
					_cis_klic = value;
					NotifyPropertyChanged(nameof(cis_klic));
				}
			}
		} // _z_expozvType.cis_klic
		
		protected string _e_vsid;
		[XmlAttribute(AttributeName = "e_vsid"), MaxLength(80), DataMember(Name = "e_vsid")]
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_expozvType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsid
		{
			get { return _e_vsid; }
			set {
				if (value != _e_vsid)
				{
					_e_vsid = value;
					NotifyPropertyChanged(nameof(e_vsid));
				}
			}
		} // _z_expozvType.e_vsid
		
		protected string _e_vsname;
		[DataMember(Name = "e_vsname")]
		[MaxLength(80), XmlAttribute(AttributeName = "e_vsname")]
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_expozvType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsname
		{
			get { return _e_vsname; }
			set {
				if (value != _e_vsname)
				{
					_e_vsname = value;
					NotifyPropertyChanged(nameof(e_vsname));
				}
			}
		} // _z_expozvType.e_vsname
		
		protected string _e_vsverid;
		[DataMember(Name = "e_vsverid")]
		[MaxLength(80), XmlAttribute(AttributeName = "e_vsverid")]
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_expozvType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsverid
		{
			get { return _e_vsverid; }
			set {
				if (value != _e_vsverid)
				{
					_e_vsverid = value;
					NotifyPropertyChanged(nameof(e_vsverid));
				}
			}
		} // _z_expozvType.e_vsverid
		
		/// <summary>
		/// Back reference set on VETA items by the VETA setter and by its list-change handler. This
		/// class only stores it and does not read it anywhere.
		/// </summary>
		private object? _parent;
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName="__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "_z_expozvType:__Parent")]
		[XmlIgnore, NotMapped] public object? __Parent
		{
		   get { return _parent; }
		   set { _parent = value; }
		}
		
		/// <summary>
		/// MappingContext.DestInstances records each target that has already been filled. If dest
		/// is already there, it is returned as it is, so a shared or cyclic reference is copied
		/// once and the recursion stops. Scalars are copied first, then each VETA item is copied
		/// into the instance the context maps it to, and finally the AfterCopy hook runs.
		/// </summary>
		public _z_expozvType CopyTo
		(
			_z_expozvType dest
			,MappingContext ctx
		)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
		
			// A null or empty source list leaves dest.VETA untouched. For example, a freshly
			// constructed dest keeps its own empty list rather than getting null.
			if (this.VETA != null && this.VETA.Any())
				dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<z_expozvVetaType>(o), ctx)).ToBindingList();
		
			ctx.AfterCopy(this, dest);
		
			return dest;
		} // _z_expozvType.CopyTo
		
		/// <summary>
		/// Uses a new instance with defaults and a fresh mapping context, so nothing is shared with
		/// earlier copies apart from the string and value members.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new _z_expozvType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies the nine scalar members only and leaves VETA and __Parent alone. Each assignment
		/// goes through the setter, so dest raises change notifications.
		/// </summary>
		public _z_expozvType CopyToAtomic(_z_expozvType dest)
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
		} // _z_expozvType.CopyToAtomic()
		
		/// <summary>
		/// Checks that every klic in the VETA list of the Z_EXPOZV lookup table from
		/// DataProvider.CiselnikDs passes the inf_expoz_kod rule of anam_infType. One scratch
		/// anam_infType is reused, while each key gets a fresh ValidationContext so violations do
		/// not pile up. Failures are only written to Trace, and nothing is thrown or returned.
		/// </summary>
		public static void ValidateKeys()
		{
			var anam_inf = new anam_infType();
			foreach (var z_ex in DataProvider.CiselnikDs.Z_EXPOZV.VETA)
			{
				anam_inf.inf_expoz_kod = z_ex.klic;
				var ctx = new ValidationContext();
				anam_inf.ValidateInf_expoz_kod(ctx, null);
				if (ctx.Violations.Any()) Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_expoz_kod: {string.Join(", ", ctx.Violations.Select(o => o.MappedStandaloneMessage))} (Z_EXPOZV.klic: {z_ex.klic})");
			}
		}
		
		/// <summary>
		/// Empty parts are dropped before joining. For example, with an empty VETA, null dates,
		/// ver_nclp "A", ver_ds "B" and every other member null, the result is "A, B".
		/// </summary>
		public override string ToString()
		{
			var p = new string[]
			{
				VETA == null ? "" : string.Join(", ", VETA.Select(o => $"{o}"))
				,$"{dat_gen}"
				,$"{cas_gen}"
				,ver_nclp ?? ""
				,ver_ds ?? ""
				,uzivatel ?? ""
				,cis_klic ?? ""
				,e_vsid ?? ""
				,e_vsname ?? ""
				,e_vsverid ?? ""
			};
			return String.Join(", ", p.Where(o => o != ""));
		}
		
		/// <summary>
		/// If this object has already been mapped in ctx, the children of the existing node are
		/// copied into _n, so shared or cyclic references are not walked again. Required attributes
		/// always get a node, with an empty Value when unset, while optional ones get a node only
		/// when they are non-null. VETA items that do not implement ITree are skipped, but idx
		/// counts only the items that were added.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node(){ Name = "_z_expozvType" };
		
			Node orig;
			if (ctx.TryGetNode(this, out orig)) { _n.AddChildrenFromTypeNode(orig); return _n; }
			ctx.AddNode(this, _n);
					
			_n.Add(new Node(){ Name = "dat_gen", Label = "dat_gen", Value = $"{dat_gen}", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node(){ Name = "cas_gen", Label = "cas_gen", Value = $"{cas_gen}", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node(){ Name = "ver_nclp", Label = "ver_nclp", Value = $"{ver_nclp ?? ""}", ValueObj =  ver_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node(){ Name = "ver_ds", Label = "ver_ds", Value = $"{ver_ds ?? ""}", ValueObj =  ver_ds, MinOccurs = 1, MaxOccurs = 1});
			if (this.uzivatel != null)_n.Add(new Node(){ Name = "uzivatel", Label = "uzivatel", Value = $"{uzivatel ?? ""}", ValueObj =  uzivatel, MinOccurs = 0, MaxOccurs = 1});
			if (this.cis_klic != null)_n.Add(new Node(){ Name = "cis_klic", Label = "cis_klic", Value = $"{cis_klic ?? ""}", ValueObj =  cis_klic, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsid != null)_n.Add(new Node(){ Name = "e_vsid", Label = "e_vsid", Value = $"{e_vsid ?? ""}", ValueObj =  e_vsid, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsname != null)_n.Add(new Node(){ Name = "e_vsname", Label = "e_vsname", Value = $"{e_vsname ?? ""}", ValueObj =  e_vsname, MinOccurs = 0, MaxOccurs = 1});
			if (this.e_vsverid != null)_n.Add(new Node(){ Name = "e_vsverid", Label = "e_vsverid", Value = $"{e_vsverid ?? ""}", ValueObj =  e_vsverid, MinOccurs = 0, MaxOccurs = 1});
					
			if (VETA != null)
			{
				var idx = 0;
				foreach (var o in VETA.OfType<ITree>())
				{
					_n.Add(o.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					idx++;
				}
			}
		
			_n.ValueObj = this;
			return _n;
		} // _z_expozvType.ToNode()
	} // _z_expozvType
		
	#pragma warning restore CS1591
		
		
} // Dasta4
