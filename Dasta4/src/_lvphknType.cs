/*
 * Models an XML element type with nine scalar attributes and a repeated VETA child list, and gives
 * it XML reading and writing, validation, change tracking, copying and a node-tree view.
 * Deserialize reads the attributes first and then collects consecutive VETA elements into a new
 * BindingList. That list is assigned through the VETA setter, which parents each row and forwards
 * list changes. Validate walks the VETA rows and then each attribute, adding every violation to a
 * shared ValidationContext instead of throwing. GetActions turns the difference between two
 * instances into document actions, and ProcessDocumentAction applies one such action by its path.
 */
namespace Dasta4
{
		
	using System;
	using Dasta4;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml;
	using System.IO;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.CompilerServices;
	using System.Linq;
	using System.Text;
	using System.Threading.Tasks;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using _https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using _urn_cz__mzcr_ns_dasta_ds4_ds_ip = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
	
	/// <summary>
	/// Every scalar setter raises PropertyChanged only when the value really differs. Validation
	/// treats dat_gen, cas_gen, ver_nclp and ver_ds as required; the other five strings are
	/// optional but have length bounds when present.
	/// </summary>
	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lvphknType")]
	[DataContract(Name = @"_lvphknType", Namespace="")]
	
	public class _lvphknType : INativeSerializable, IValidatable, IVersioned<_lvphknType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Deserialize and Clone use this constructor, so VETA is a non-null empty list on a fresh
		/// instance before InitDefaults runs.
		/// </summary>
		public _lvphknType()
		{
			VETA = new BindingList<lvphknVetaType>();
			InitDefaults();
		}
		
		/// <summary>
		/// Leaves VETA and every scalar null. GetActions uses this overload to build an empty
		/// baseline to compare a new object against.
		/// </summary>
		public _lvphknType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Hook for derived types. It is empty here, so no scalar gets a default value.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Exceptions from PropertyChanged subscribers are caught and written to Trace, so a
		/// failing handler cannot break a setter. NotifyListener runs afterwards whether or not a
		/// handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try 
			{
				// Copying the delegate to a local means a subscriber that detaches between the
				// null check and the call cannot cause a null invocation.
				PropertyChangedEventHandler eventHandler = PropertyChanged;
				if (eventHandler != null) 
					eventHandler(this, new PropertyChangedEventArgs(propertyName));
			} 
			catch (Exception ex) 
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// This call sits outside the try, so an exception from it reaches the setter's caller.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only attributes and VETA children, not the enclosing tags, so the caller must
		/// already have opened the element; SerializeAsElement does this. Attributes are written
		/// first because XmlWriter accepts attributes only before any child content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// The date and time values go through the atomic-type converter to get their XML text
			// form, while the string attributes are passed unchanged.
			XmlUtil.WriteAttribute(
					xw, 
					obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), 
					"dat_gen", 
					"");
			XmlUtil.WriteAttribute(
					xw, 
					obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), 
					"cas_gen", 
					"");
			XmlUtil.WriteAttribute(
					xw, 
					ver_nclp, 
					"ver_nclp", 
					"");
			XmlUtil.WriteAttribute(
					xw, 
					ver_ds, 
					"ver_ds", 
					"");
			XmlUtil.WriteAttribute(
					xw, 
					uzivatel, 
					"uzivatel", 
					"");
			XmlUtil.WriteAttribute(
					xw, 
					cis_klic, 
					"cis_klic", 
					"");
			XmlUtil.WriteAttribute(
					xw, 
					e_vsid, 
					"e_vsid", 
					"");
			XmlUtil.WriteAttribute(
					xw, 
					e_vsname, 
					"e_vsname", 
					"");
			XmlUtil.WriteAttribute(
					xw, 
					e_vsverid, 
					"e_vsverid", 
					"");
			// A null VETA writes no children, which is the same output as an empty list.
			if (VETA != null)
			{
				foreach(var _elVETA in VETA)
				{
					XmlUtil.WriteSerializableElement(
						xw, 
						_elVETA, 
						"VETA", 
						"");
				}
			}
		}
		
		/// <summary>
		/// Wraps the content in an element named after the type itself, with no namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_lvphknType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the element's start tag and leaves it on the node after the end
		/// tag. Each attribute parse runs inside xr.Try, together with a schema file and position
		/// that identify where a failing value belongs, and then parsing moves on to the next
		/// attribute.
		/// </summary>
		public static _lvphknType Deserialize(XmlReaderEx xr)
		{
			int __elementDepth;
			// The parameterless constructor is used, so VETA is an empty list even for a
			// self-closing element or one without VETA children.
			_lvphknType o = new _lvphknType();
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(()=>o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(()=>o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", ""))
				xr.Try(()=>o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", ""))
				xr.Try(()=>o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(()=>o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Moves back from the attribute nodes to the element, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The depth is saved so that recovery from an unexpected node can skip forward to
				// this element's own level.
				__elementDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps past the start tag onto the first child node.
				xr.Read();
				
				// Elements.
				// Multiple.
				{
					BindingList<lvphknVetaType> __listVETA = new BindingList<lvphknVetaType>();
					// Collects VETA elements only while they follow one another. The first other
					// node ends the loop and is then reported below as unexpected.
					while (lvphknVetaType.CanDeserialize(xr, "VETA", "")) 
					{
						__listVETA.Add(lvphknVetaType.Deserialize(xr));
					}
					// Assigning through the setter, rather than filling the constructor's list,
					// sets __Parent on every row and attaches the change handler.
					o.VETA = __listVETA;
				}

				// Any node other than the end tag here is content this type does not define. It is
				// recorded, not thrown, and the reader skips ahead to the next node at the saved
				// depth, normally the end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 562 });
					while (xr.Read() && xr.Depth != __elementDepth);
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the self-closing element, so the caller's reader sits on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Top-level entry point. Both parse exceptions and leftover input are collected in the
		/// reader, and ThrowExceptionsIfAny decides whether to raise them before o is returned.
		/// </summary>
		public static _lvphknType Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				_lvphknType o = null;
				try
				{
					o = Deserialize(xr);
					// If the reader is not at EOF after the root element, the stream still holds
					// content after it.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static _lvphknType Deserialize(string s)
		{
			// Encodes the text as UTF-8 bytes so it can go through the stream overload and its
			// error collection.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _lvphknType DeserializeFromFile(string path)
		{
			using(var fs = File.OpenRead(path)) 
			{
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Only the file read is awaited. The whole file is buffered in memory and then parsed
		/// synchronously from that buffer.
		/// </summary>
		public static async Task<_lvphknType> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream ms = new MemoryStream ())
			using (var fs = File.OpenRead(path)) 
			{
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the buffer positioned at its end, so it is rewound to let
				// parsing start at the first byte.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only when the reader is on an element node with the given local name and
			// namespace. End tags, text and other names return false.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// calledFromDerived skips the before and after hooks on ctx, so a derived type's Validate
		/// can run them once itself. When anonymous is true, a counter on ctx adds a positional
		/// step to the path. For example, path "root" with a counter returning 0 becomes
		/// "root/lvphkn[1]", and a null count leaves the brackets off.
		/// </summary>
		public virtual void Validate(
			ValidationContext ctx,
			string path = null, 
			bool anonymous = true, 
			bool calledFromDerived = false,
			int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) 
			{
				index = ctx.GetCountOfElementAndIncrement("lvphkn");
				path = (path == null ? "" : (path + "/")) + "lvphkn" + (index == null ? "" : ("[" + (index + 1) + "]"));
			}
			// VETA rows are validated before this element's attributes, so their violations are
			// added to ctx first.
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
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Rows get 1-based paths such as "x/VETA[1]" and "x/VETA[2]". They are validated as
		/// non-anonymous, so they do not use the counter on ctx.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (VETA != null && VETA.Count() > 0)
			{
				int i = 0;
				foreach(var it in VETA)
				{
					it.Validate(ctx, (path == null ? "" : (path + "/")) + "VETA" + "[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}
		
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			if (dat_gen != null)
			{
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
		}
		
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (cas_gen != null)
			{
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
		}
		
		/// <summary>
		/// Required, and when present its length must be 1 to 8. An empty string adds MinLength, a
		/// 9-character value adds MaxLength, and null adds only Required.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", Convert.ToString(1), ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
				if (ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", Convert.ToString(8), ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
		}
		
		/// <summary>
		/// Same required 1-to-8 rule as ver_nclp.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", Convert.ToString(1), ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
				if (ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", Convert.ToString(8), ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
		}
		
		/// <summary>
		/// Optional: null passes without a violation. A present value must have 1 to 50 characters,
		/// so an empty string still adds a MinLength violation.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", Convert.ToString(1), uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
				if (uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", Convert.ToString(50), uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}
		
		/// <summary>
		/// Same optional 1-to-50 rule as uzivatel.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", Convert.ToString(1), cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
				if (cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", Convert.ToString(50), cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}
		
		/// <summary>
		/// Optional, with 1 to 80 characters when present. The two methods below use the same
		/// bounds for e_vsname and e_vsverid.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{
			if (e_vsid != null)
			{
				if (e_vsid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", Convert.ToString(1), e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
				if (e_vsid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", Convert.ToString(80), e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}
		
		public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{
			if (e_vsname != null)
			{
				if (e_vsname.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", Convert.ToString(1), e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
				if (e_vsname.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", Convert.ToString(80), e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}
		
		public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{
			if (e_vsverid != null)
			{
				if (e_vsverid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", Convert.ToString(1), e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
				if (e_vsverid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", Convert.ToString(80), e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}
		
		// Property: Block
		private _https___ezprava_net_xsd.BlockType Block__ = null;
		/// <summary>
		/// Plain stored value with no change notification. XmlIgnore and NotMapped keep it out of
		/// XML serialization and Entity Framework mapping.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public _https___ezprava_net_xsd.BlockType Block { get { return Block__; } set { Block__ = value; } }
		// Property: AccessControl
		private _https___ezprava_net_xsd.AccessControl AccessControl_ = null;
		/// <summary>
		/// Created on first read, so the getter never returns null. There is no setter, so the same
		/// instance stays attached to this object.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public _https___ezprava_net_xsd.AccessControl AccessControl { get { return AccessControl_ != null ? AccessControl_ : (AccessControl_ = new _https___ezprava_net_xsd.AccessControl()); } }
		// Property: AccessControlPrev
		private _https___ezprava_net_xsd.AccessControl AccessControlPrev_ = null;
		/// <summary>
		/// Created on first read in the same way as AccessControl, but kept as a separate instance.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public _https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return AccessControlPrev_ != null ? AccessControlPrev_ : (AccessControlPrev_ = new _https___ezprava_net_xsd.AccessControl()); } }
		// Method: ProcessDocumentAction
		public void ProcessDocumentAction(_https___ezprava_net_xsd.DocumentActionType action)
		{
			// Matches the action's Path character by character against field names. A null Path
			// becomes empty and matches nothing, so the action is ignored. Names that share a
			// prefix, such as cas_gen and cis_klic, are split on their first characters, and an
			// unknown path falls through with no effect.
			var path = action.Path ?? "";
			// For VETA, the action kind decides: insert appends the action's values, update
			// applies child changes to the row found by klic, and delete removes that row. Any
			// other kind does nothing.
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
				if (action.ActionKind == "insert") {
					VETA.AddRange(action.GetValues<lvphknVetaType>());
				} else
				if (action.ActionKind == "update") {
					// Rows are looked up by klic, with null treated as "". GetActions pairs rows
					// with the same key, so the actions it produces find their rows again here.
					action.ChildBlocks.ApplyChanges<lvphknVetaType>(VETA.GetValue<lvphknVetaType, string>(action.Key, x => x.klic ?? ""));
				} else
				if (action.ActionKind == "delete") {
					var value = VETA.GetValue<lvphknVetaType, string>(action.Key, x => x.klic ?? "");
					VETA.Remove(value);
				}
			} else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
				// The date and time fields read the Date or Time member of the value's first
				// choice, while the string fields below read its StringValue.
				dat_gen = action.Value._choice_0.DateValue.Value;
			} else if (path.Length > 0 && path[0] == 'c') { 		// common prefix
				if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
					cas_gen = action.Value._choice_0.TimeValue.Value;
				} else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
					cis_klic = action.Value._choice_0.StringValue;
				}
			} else if (path.Length > 3 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') { 		// common prefix
				if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
					ver_nclp = action.Value._choice_0.StringValue;
				} else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') {
					ver_ds = action.Value._choice_0.StringValue;
				}
			} else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
				uzivatel = action.Value._choice_0.StringValue;
			} else if (path.Length > 3 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
				if (path.Length == 6 && path[4] == 'i' && path[5] == 'd') {
					e_vsid = action.Value._choice_0.StringValue;
				} else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') {
					e_vsname = action.Value._choice_0.StringValue;
				} else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') {
					e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}
		// Method: GetActions
		public List<_https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Untyped entry point for the IVersioned interface. An object of another type makes
			// the cast throw InvalidCastException, while null passes through and is handled as a
			// new object.
			return GetActions(ctx, (_lvphknType)newVersion);
		}
		
		public List<_https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _lvphknType newVersion)
		{
			var result = new List<_https___ezprava_net_xsd.DocumentAction>();
			var _this = this;
			// A null newVersion means this object is new. A create action is added, and then the
			// object is compared with an empty instance from the non-defaulting constructor, so
			// each non-null scalar also yields an update.
			if (newVersion == null) {
				_this = new _lvphknType(false);
				newVersion = this;
				result.AddCreateAction(this);
				result.AddRange(_this.GetActions(ctx, newVersion));
				return result;
			} else {
				// VETA rows are paired by klic, with null keys counted as "", the same key
				// ProcessDocumentAction uses to find rows.
				result.AddObjectCollectionUpdate(ctx, "VETA", _this.VETA, newVersion.VETA, x => x.klic ?? "");
				// Each scalar yields an update only when the values differ. Two nulls count as
				// equal, while a null against a value counts as a change.
				if (_this.dat_gen != newVersion.dat_gen)
					result.AddUpdate("dat_gen", _this.dat_gen, newVersion.dat_gen);
				if (_this.cas_gen != newVersion.cas_gen)
					result.AddUpdate("cas_gen", _this.cas_gen, newVersion.cas_gen);
				if (_this.ver_nclp != newVersion.ver_nclp)
					result.AddUpdate("ver_nclp", _this.ver_nclp, newVersion.ver_nclp);
				if (_this.ver_ds != newVersion.ver_ds)
					result.AddUpdate("ver_ds", _this.ver_ds, newVersion.ver_ds);
				if (_this.uzivatel != newVersion.uzivatel)
					result.AddUpdate("uzivatel", _this.uzivatel, newVersion.uzivatel);
				if (_this.cis_klic != newVersion.cis_klic)
					result.AddUpdate("cis_klic", _this.cis_klic, newVersion.cis_klic);
				if (_this.e_vsid != newVersion.e_vsid)
					result.AddUpdate("e_vsid", _this.e_vsid, newVersion.e_vsid);
				if (_this.e_vsname != newVersion.e_vsname)
					result.AddUpdate("e_vsname", _this.e_vsname, newVersion.e_vsname);
				if (_this.e_vsverid != newVersion.e_vsverid)
					result.AddUpdate("e_vsverid", _this.e_vsverid, newVersion.e_vsverid);
				return result;
			}
		}
		// Property: VETA
		protected System.ComponentModel.BindingList<lvphknVetaType> _VETA = null;
		/// <summary>
		/// The setter takes over the assigned list: existing rows get __Parent set to this, and
		/// rows added later through ItemAdded events are parented too. Every kind of list change,
		/// not only additions, is forwarded through NotifyListener under the name VETA.
		/// </summary>
		[XmlElement(ElementName = "VETA")]
		[Field(Label = "VETA", Optional = true, NodeUri="_lvphknType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "VETA")]
		public System.ComponentModel.BindingList<lvphknVetaType> VETA
		{
			get 
			{
				return _VETA;
			}
			set 
			{
				// The comparison is by reference, so assigning the same list instance again
				// neither reparents rows nor attaches another handler.
				if (value != _VETA) 
				{
					_VETA = value;
					if (value != null) 
					{
						foreach(var it in value)
							it.__Parent = this;
						VETA.ListChanged += (sender, e) => {
							// Only added rows that are not null are reparented; rows removed from
							// the list keep their __Parent.
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
								VETA[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					// Raised for a null value as well, after the rows have been parented.
					NotifyPropertyChanged("VETA");
				}
			}
		}
		// Property: dat_gen
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen = null;
		/// <summary>
		/// Nullable so that a missing attribute stays distinct from a real date. Null is the case
		/// ValidateDat_gen reports as Required.
		/// </summary>
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri="_lvphknType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "dat_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
		{
			get 
			{
				return _dat_gen;
			}
			set 
			{
				// All scalar properties use this setter pattern: the comparison stops
				// PropertyChanged from firing when a value is set to itself.
				if (value != _dat_gen) 
				{
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}
		// Property: cas_gen
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen = null;
		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri="_lvphknType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = "cas_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
		{
			get 
			{
				return _cas_gen;
			}
			set 
			{
				if (value != _cas_gen) 
				{
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}
		// Property: ver_nclp
		protected string _ver_nclp = null;
		/// <summary>
		/// The Field and MaxLength attributes repeat the 1-to-8 bounds that ValidateVer_nclp
		/// enforces, but the setter itself accepts any length.
		/// </summary>
		[XmlAttribute(AttributeName = "ver_nclp")]
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri="_lvphknType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(8)]
		[DataMember(Name = "ver_nclp")]
		public string ver_nclp
		{
			get 
			{
				return _ver_nclp;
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
		// Property: ver_ds
		protected string _ver_ds = null;
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri="_lvphknType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "ver_ds")]
		[MaxLength(8)]
		[DataMember(Name = "ver_ds")]
		public string ver_ds
		{
			get 
			{
				return _ver_ds;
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
		// Property: uzivatel
		protected string _uzivatel = null;
		/// <summary>
		/// Optional attribute that ToNode emits only when it is not null.
		/// </summary>
		[XmlAttribute(AttributeName = "uzivatel")]
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri="_lvphknType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(50)]
		[DataMember(Name = "uzivatel")]
		public string uzivatel
		{
			get 
			{
				return _uzivatel;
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
		// Property: cis_klic
		protected string _cis_klic = null;
		[XmlAttribute(AttributeName = "cis_klic")]
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri="_lvphknType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(50)]
		[DataMember(Name = "cis_klic")]
		public string cis_klic
		{
			get 
			{
				return _cis_klic;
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
		// Property: e_vsid
		protected string _e_vsid = null;
		[XmlAttribute(AttributeName = "e_vsid")]
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri="_lvphknType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(80)]
		[DataMember(Name = "e_vsid")]
		public string e_vsid
		{
			get 
			{
				return _e_vsid;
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
		// Property: e_vsname
		protected string _e_vsname = null;
		[XmlAttribute(AttributeName = "e_vsname")]
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri="_lvphknType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(80)]
		[DataMember(Name = "e_vsname")]
		public string e_vsname
		{
			get 
			{
				return _e_vsname;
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
		// Property: e_vsverid
		protected string _e_vsverid = null;
		[XmlAttribute(AttributeName = "e_vsverid")]
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri="_lvphknType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(80)]
		[DataMember(Name = "e_vsverid")]
		public string e_vsverid
		{
			get 
			{
				return _e_vsverid;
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
		// Property: __Parent
		private object __Parent_ = null;
		/// <summary>
		/// Plain object reference with no change notification. The VETA setter sets the equivalent
		/// field on each row it takes over.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri="_lvphknType:__Parent")]
		public object __Parent { get { return __Parent_; } set { __Parent_ = value; } }
		// Method: CopyTo
		public _lvphknType CopyTo(_lvphknType dest, MappingContext ctx)
		{
			// Skip copying if it's if cached object.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			// Scalars are copied through dest's setters, so dest raises its own change
			// notifications before the rows are copied.
			CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA untouched, so a dest that already had rows
			// keeps them.
			if (VETA != null && VETA.Any())
				dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lvphknVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		// Method: Clone
		public object Clone()
		{
			// Copies into a new instance with a new MappingContext: scalars by value and VETA rows
			// through their own CopyTo.
			return CopyTo(new _lvphknType(), new MappingContext());
		}
		// Method: CopyToAtomic
		public _lvphknType CopyToAtomic(_lvphknType dest) 
		{
			// Copies only the scalar fields. VETA, Block and the access-control properties are
			// left alone, so callers who need the rows must use CopyTo.
			dest.dat_gen = dat_gen;
			dest.cas_gen = cas_gen;
			dest.ver_nclp = ver_nclp;
			dest.ver_ds = ver_ds;
			dest.uzivatel = uzivatel;
			dest.cis_klic = cis_klic;
			dest.e_vsid = e_vsid;
			dest.e_vsname = e_vsname;
			dest.e_vsverid = e_vsverid;
			return dest;
		}
		// Method: ValidateKeys
		public static void ValidateKeys()
		{
			// Checks the LVPHKN codelist rows against four other types. For each type it confirms
			// that every key the type enumerates appears among the rows' klic values, and that
			// each row's klic passes that type's own field validation. Problems are only written
			// to Trace; nothing is thrown or returned.
			foreach (var key in new [] { "R", "M", "V" }) {
				if (!DataProvider.CiselnikDs.LVPHKN.VETA.ContainsValue(key, o => o.klic))
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:priznak_kvant: key '" + key + "' from enumeration not found in LVPHKN.klic");
			}
			{
				// One instance is reused with its field overwritten for each row, while a new
				// ValidationContext per row keeps violations from one key out of the next report.
				var instance_ = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType();
				foreach (var value in DataProvider.CiselnikDs.LVPHKN.VETA) {
					instance_.priznak_kvant = value.klic;
					var ctx = new obvaRel.Xsd.ValidationContext();
					instance_.ValidatePriznak_kvant(ctx);
					if (ctx.Violations.Any())
						Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:priznak_kvant: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LVPHKN.klic: " + value.klic + ")");
				}
			}
			// Same two checks for the priznak2_kvant field of vrs_hType.
			foreach (var key in new [] { "R", "M", "V" }) {
				if (!DataProvider.CiselnikDs.LVPHKN.VETA.ContainsValue(key, o => o.klic))
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:priznak2_kvant: key '" + key + "' from enumeration not found in LVPHKN.klic");
			}
			{
				var instance_ = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType();
				foreach (var value in DataProvider.CiselnikDs.LVPHKN.VETA) {
					instance_.priznak2_kvant = value.klic;
					var ctx = new obvaRel.Xsd.ValidationContext();
					instance_.ValidatePriznak2_kvant(ctx);
					if (ctx.Violations.Any())
						Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:priznak2_kvant: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LVPHKN.klic: " + value.klic + ")");
				}
			}
			// Same two checks for the priznak_kvant field of lipType.
			foreach (var key in new [] { "R", "M", "V" }) {
				if (!DataProvider.CiselnikDs.LVPHKN.VETA.ContainsValue(key, o => o.klic))
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:priznak_kvant: key '" + key + "' from enumeration not found in LVPHKN.klic");
			}
			{
				var instance_ = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType();
				foreach (var value in DataProvider.CiselnikDs.LVPHKN.VETA) {
					instance_.priznak_kvant = value.klic;
					var ctx = new obvaRel.Xsd.ValidationContext();
					instance_.ValidatePriznak_kvant(ctx);
					if (ctx.Violations.Any())
						Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:priznak_kvant: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LVPHKN.klic: " + value.klic + ")");
				}
			}
			// Same two checks for the priznak_kvant field of lodType.
			foreach (var key in new [] { "R", "M", "V" }) {
				if (!DataProvider.CiselnikDs.LVPHKN.VETA.ContainsValue(key, o => o.klic))
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:priznak_kvant: key '" + key + "' from enumeration not found in LVPHKN.klic");
			}
			{
				var instance_ = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType();
				foreach (var value in DataProvider.CiselnikDs.LVPHKN.VETA) {
					instance_.priznak_kvant = value.klic;
					var ctx = new obvaRel.Xsd.ValidationContext();
					instance_.ValidatePriznak_kvant(ctx);
					if (ctx.Violations.Any())
						Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:priznak_kvant: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LVPHKN.klic: " + value.klic + ")");
				}
			}
		}
		public override string ToString()
		{
			// Joins only the non-empty parts with ", ", so missing fields leave no gaps. For
			// example, with only ver_nclp "A" and ver_ds "B" set, the result is "A, B". VETA rows
			// are combined into one part through their own ToString, and an empty list drops out.
			var values = new string[] {
			VETA == null ? "" : VETA.Select(o => o + "").Join(", "),
			this.dat_gen + "",
			this.cas_gen + "",
			ver_nclp ?? "",
			ver_ds ?? "",
			uzivatel ?? "",
			cis_klic ?? "",
			e_vsid ?? "",
			e_vsname ?? "",
			e_vsverid ?? ""	}.Where(o => o != "");
			return String.Join(", ", values.ToArray());
		}
		/// <summary>
		/// Builds a display tree in which ctx maps objects to nodes. An object met again reuses the
		/// children of its earlier node instead of being walked a second time.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = "_lvphknType" };
			obvaRel.Xsd.Node instance;
			if (ctx.TryGetNode(this, out instance)) {
				_n.AddChildrenFromTypeNode(instance);
				return _n;
			}
			// The node is registered before its children are added, so a row that leads back to
			// this object finds the node instead of recursing without end.
			ctx.AddNode(this, _n);
			// Required fields are always added with MinOccurs 1, using "" for null. The optional
			// fields below are added only when they are set.
			_n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
			if (uzivatel != null)
				_n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
			if (cis_klic != null)
				_n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsid != null)
				_n.Add(new Node { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsname != null)
				_n.Add(new Node { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsverid != null)
				_n.Add(new Node { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1});
			if (VETA != null) {
				var _i = 0;
				// OfType skips rows that are null or do not implement ITree. _i counts only the
				// rows kept, so Index follows the nodes actually emitted.
				foreach(var _el in VETA.OfType<obvaRel.Xsd.ITree>()) {
					_n.Add(_el.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = _el, MinOccurs = 0, MaxOccurs = int.MaxValue, Index = _i }, ctx));
					_i++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
