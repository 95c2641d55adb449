/*
 * Maps one XML element (nine attributes plus a repeated VETA child list) to an observable object
 * and back. Deserialize reads the attributes first, then the VETA children, and records problems
 * on the reader; the Stream overload then calls ThrowExceptionsIfAny once at the end. Serialize
 * writes the same attributes followed by each VETA item. Validate checks the VETA items and then
 * each attribute, adding schema violations to a context rather than throwing. GetActions turns the
 * difference between two instances into document actions, which ProcessDocumentAction applies one
 * path at a time; copying, tree mapping and a text summary complete the type.
 */
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using obvaRel.Util;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
    /// <summary>
    /// These attributes give metadata for DataContract serializers and for the library's Field
    /// lookup, while Serialize and Deserialize below spell out element and attribute names directly
    /// in code.
    /// </summary>
    [DataContract(Name = "_etermporType", Namespace = "")]
    [Field(NodeUri = "_etermporType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _etermporType : INativeSerializable, IValidatable, IVersioned<_etermporType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
		#region Constructors

		  //------------------------------------------------------------------------
		  //
		  //  Constructors
		  //
		  //------------------------------------------------------------------------
			/// <summary>
			/// Constructor
			/// </summary>
			public _etermporType()
			{
				// Starting VETA as an empty list lets Serialize, ToString and Deserialize find a
				// list instead of null. Assigning through the property also attaches the
				// ListChanged handler.
				VETA = new BindingList<etermporVetaType>();
				// InitDefaults is virtual and empty here. A derived override runs from this base
				// constructor, before the derived constructor body has run.
				this.InitDefaults();
			}

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="initDefaults">If true it will call <see cref="InitDefaults"/></param>
			public _etermporType(bool initDefaults)
			{
				// This overload never sets VETA, so it stays null. GetActions uses it with false
				// to build a bare baseline to compare against.
				if (initDefaults) this.InitDefaults();
			}

		  /// <summary>
		  /// Initializes default values.
		  /// </summary>
		  public virtual void InitDefaults()
		  {
		  }

		#endregion // Constructors


		#region PropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// When no name is passed, CallerMemberName fills in the calling member's name. A
		/// subscriber that throws is caught and traced, so the setter that called this still
		/// completes.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			// This call sits outside the try, so the listener is told of the change even when a
			// PropertyChanged subscriber threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion // PropertyChanged

		#region Serialization

		  /// <summary>
		  /// Serializes to the specified <see cref="XmlWriter"/>
		  /// </summary>
		  /// <param name="xw"></param>
		  public virtual void Serialize(XmlWriter xw)
		  {
				// The date and time values are turned into text through XmlConvertAtomic; the
				// string attributes below are handed over unchanged.
				xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
				xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
				xw.WriteAttribute(ver_nclp, "ver_nclp", "");
				xw.WriteAttribute(ver_ds, "ver_ds", "");
				xw.WriteAttribute(uzivatel, "uzivatel", "");
				xw.WriteAttribute(cis_klic, "cis_klic", "");
				xw.WriteAttribute(e_vsid, "e_vsid", "");
				xw.WriteAttribute(e_vsname, "e_vsname", "");
				xw.WriteAttribute(e_vsverid, "e_vsverid", "");
				// The VETA items are written after all attributes because XmlWriter requires an
				// element's attributes before its content. Items are written in list order, one
				// VETA element each.
				if (VETA != null)
				{
					foreach (var ser in VETA)
					{
						xw.WriteSerializableElement(ser, "VETA", "");
					}
				}
		  }

		  /// <summary>
		  /// Serializes as element with name "_etermporType".
		  /// Calls <see cref="Serialize(XmlWriter)"/>.
		  /// </summary>
		  /// <param name="xw"></param>
		  public virtual void SerializeAsElement(XmlWriter xw)
		  {
				// Serialize only writes attributes and children into an element the caller has
				// already opened; this method opens and closes that element itself.
				xw.WriteStartElement("_etermporType", "");
				this.Serialize(xw);
				xw.WriteEndElement();
		  }

		/// <summary>
		/// Creates instance of '_etermporType' from <see cref="XmlReader"/> <paramref name="xr"/>.
		/// </summary>
		public static _etermporType Deserialize(XmlReaderEx xr)
		{
			// The parameterless constructor gives an empty VETA list. It is replaced below only
			// when the element has content.
			var o = new _etermporType();
			// Each attribute is read only when present; a missing one leaves the property null.
			// Every assignment runs inside xr.Try along with the schema location of that field.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// After reading attributes the reader sits on an attribute node, and IsEmptyElement
			// and Depth below must refer to the element itself.
			xr.MoveToElement(); // Moves the reader back to the element node.
			
			// A self-closing element has no content and no end tag. It skips the child loop and
			// only signals ObjectParsingStart before the final Read.
			if (!xr.IsEmptyElement)
			{
				// outerDepth is the element's own depth. The skip loop below reads until the
				// reader is back at this depth, which is the element's end tag.
				int outerDepth = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read(); // Move to node inside element.
				
				{
					{
					// The loop reads consecutive VETA elements in the empty namespace and stops at
					// the first node that is not one. It ends only if etermporVetaType.Deserialize
					// moves the reader past each element it reads.
					var list = new BindingList<etermporVetaType>(); 
					while (etermporVetaType.CanDeserialize(xr, "VETA", ""))
					{
						list.Add(etermporVetaType.Deserialize(xr));
					} 
					// The list is assigned through the property, so each item gets its __Parent
					// set and the list handler is attached. With no VETA children this is an empty
					// list, not null.
					o.VETA = list;
					}
				}

				// Anything left after the VETA items that is not the end tag is recorded as
				// unexpected. Example: for <_etermporType><VETA/><X/></_etermporType> the reader
				// stops on X, records it, then reads on until depth equals outerDepth, which is
				// the end tag.
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 166});
					while(xr.Read() && xr.Depth != outerDepth) {}
				}
			}
			else xr.ObjectParsingStart(o);

			// This moves past the end tag or the self-closing element, so the caller's reader
			// lands on the next node.
			xr.Read();
			
			// ObjectParsingStart and ObjectParsingEnd bracket this object's parsing on the reader,
			// with any VETA items parsed between them.
			xr.ObjectParsingEnd(o);

			return o;
		}

		/// <summary>
		/// Creates instance of '_etermporType' from <see cref="Stream"/> <paramref name="sr"/>.
		/// </summary>
		public static _etermporType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_etermporType o = null;
				// Errors thrown during parsing are added to the same collection as those recorded
				// along the way. ThrowExceptionsIfAny then handles them all in one place; o stays
				// null when Deserialize itself threw.
				try
				{
					o = _etermporType.Deserialize(xr);
					// Any content the reader has not reached after the root element is recorded as
					// not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// Deserializes instance of '_etermporType' from <see cref="String"/> <paramref name="s"/>.
		/// </summary>
		public static _etermporType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes and parsed through the Stream overload with a
			// null path.
			return _etermporType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Deserializes instance of '_etermporType' from file <paramref name="path"/>.
		/// </summary>
		public static _etermporType DeserializeFromFile(string path)
		{
			// path is used only to open the file; Deserialize receives its default null path. The
			// file stream is closed when Deserialize returns or throws.
			using (var sr = File.OpenRead(path))
			{
				return _etermporType.Deserialize(sr);
			}
		}

		/// <summary>
		/// Deserializes instance of '_etermporType' from file <paramref name="path"/>.
		/// </summary>
		public static async Task<_etermporType> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously, and parsing then runs
			// synchronously on that copy.
			using (var ms = new MemoryStream()) // MemoryStream is used for faster deserialization
			{
				using (var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				// CopyToAsync leaves the position at the end. Without this reset the reader would
				// see an empty stream.
				ms.Position = 0;
				return _etermporType.Deserialize(ms);
			}
		}

		#endregion Serialization
		
		#region XML native

		/// <summary>
		/// Returns true if it is possible to deserialize 'ETERMPOR' element that have <see cref="XmlReader"/> <paramref name="xr"/> positioned at it.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// All three checks must pass. For example, an end tag named VETA fails on node type,
			// and a VETA element in another namespace fails on NamespaceURI.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion // XML native



		#region Validation
		/// <summary>
		/// Validates object.
		/// </summary>
		/// <param name="ctx">Validation context.</param>
		/// <param name="path">Current node path.</param>
		/// <param name="anonymous">If true then validate will be performed even if object is not viewed from parent.</param>
		/// <param name="calledFromDerived">Flag used to prevent double calls to OnBeforeValidate and OnAfterValidate.</param>
		/// <param name="index">Index is optional and if specified then path is terminated by [index]. Example path = foo[index+1]*.</param>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived class calls in with calledFromDerived true, so OnBeforeValidate here and
			// ctx.Validate at the end run only once per object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			// In anonymous mode the index from the caller is replaced by a per-name counter, and
			// the path gets a 1-based suffix. Example: path "root" and counter 0 give
			// "root/etermpor[1]", and a null path gives "etermpor[1]". When anonymous is false,
			// the caller's path is used unchanged.
			if (anonymous)
			{
				// Node has anonymous access and can be reached from any parent
				index = ctx.GetCountOfElementAndIncrement("etermpor");
				path = (path == null ? "" : path + "/") + "etermpor"+ (index.HasValue ? "["+(index + 1)+"]" : "");
			}

			// VETA is checked first and the attributes follow in declared order, so violations
			// appear in the context in that order.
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

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Validates 'VETA' focusing only on this field.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			// A null or empty VETA list produces no violation.
			if (VETA != null && VETA.Count() > 0)
			{
				int index = 0;
				foreach (IValidatable item in VETA)
				{
					// Each item gets a 1-based path step and a 0-based index, with anonymous false
					// so it does not build its own path from the counter. Example: path
					// "etermpor[1]" gives the second item "etermpor[1]/VETA[2]" with index 1.
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (index + 1) + "]", anonymous: false, index: index);
					index++;
				}
			}
		}
		/// <summary>
		/// Validates 'dat_gen' focusing only on this field.
		/// </summary>
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
				// dat_gen is only checked for presence. A null value adds a Required violation at
				// path + "[@dat_gen]"; with a null path that is just "[@dat_gen]".
				if (dat_gen != null)
				{
				}
				else
				{
					ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869});
				}
		}
		/// <summary>
		/// Validates 'cas_gen' focusing only on this field.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
				if (cas_gen != null)
				{
				}
				else
				{
					ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870});
				}
		}
		/// <summary>
		/// Validates 'ver_nclp' focusing only on this field.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			// ver_nclp is required and must be 1 to 8 characters. Null gives Required, "" gives
			// MinLength, and a 9-character value gives MaxLength.
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
				if (ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
			}
			else 
			{
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
			}
		}
		/// <summary>
		/// Validates 'ver_ds' focusing only on this field.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			// ver_ds follows the same rules as ver_nclp: required, 1 to 8 characters.
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
				if (ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
			}
			else 
			{
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
			}
		}
		/// <summary>
		/// Validates 'uzivatel' focusing only on this field.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			// uzivatel is optional, so null adds nothing. A non-null value must still be 1 to 50
			// characters, so "" is a violation.
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873});
				if (uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873});
			}
		}
		/// <summary>
		/// Validates 'cis_klic' focusing only on this field.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			// cis_klic is optional, with the same 1 to 50 character rule when it is set.
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874});
				if (cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874});
			}
		}
		/// <summary>
		/// Validates 'e_vsid' focusing only on this field.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{
			// This and the next two checks make the e_vs attributes optional, with a length of 1
			// to 80 characters when set.
			if (e_vsid != null)
			{
				if (e_vsid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875});
				if (e_vsid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875});
			}
		}
		/// <summary>
		/// Validates 'e_vsname' focusing only on this field.
		/// </summary>
		public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{
			if (e_vsname != null)
			{
				if (e_vsname.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876});
				if (e_vsname.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876});
			}
		}
		/// <summary>
		/// Validates 'e_vsverid' focusing only on this field.
		/// </summary>
		public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{
			if (e_vsverid != null)
			{
				if (e_vsverid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877});
				if (e_vsverid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877});
			}
		}

		#endregion // Validation

		#region eSSL support

		/// <summary>
		/// Block is a plain stored value. It is not written by Serialize, checked by Validate,
		/// copied by CopyTo, or compared by GetActions.
		/// </summary>
		private BlockType _Block;
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get => _Block; set => _Block = value; } // Not serialized

		#endregion // eSSL support

		#region IVersioned
		
		/// <summary>
		/// The object is created on first read and kept afterwards; there is no setter.
		/// </summary>
		private AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl
		{
            get 
            {
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
		}

		/// <summary>
		/// This is a separate lazily created instance from AccessControl.
		/// </summary>
		private AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
            get 
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
		}

		/// <summary>
		/// The path is matched character by character, grouped by its first letters. A null path
		/// becomes "" and, like any unknown path, changes nothing. Scalar paths ignore ActionKind
		/// and take the value from _choice_0.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = action.Path ?? "";
			if (path.Length == 4 &&
				path[0] == 'V' &&
				path[1] == 'E' &&
				path[2] == 'T' &&
				path[3] == 'A')
			{ // VETA
				// VETA accepts insert, update and delete; other kinds are ignored. Update and
				// delete find the item by the key klic + " " + nazev, e.g. klic "A" and nazev "B"
				// give "A B", the same key GetActions uses.
				if (action.ActionKind == "insert")
				{
					VETA.AddRange(action.GetValues<etermporVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					UtilIVersioned.ApplyChanges<etermporVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x=>x.klic + " "+x.nazev));
				}
				else if (action.ActionKind == "delete")
				{
					var item = VETA.GetValue(action.Key, x=>x.klic + " "+x.nazev);
					// Removal raises ListChanged on the list, which the handler attached in the
					// VETA setter passes to NotifyListener.
					VETA.Remove(item);
				}
			}
			else if (path.Length == 7 &&
				path[0] == 'd' &&
				path[1] == 'a' &&
				path[2] == 't' &&
				path[3] == '_' &&
				path[4] == 'g' &&
				path[5] == 'e' &&
				path[6] == 'n')
			{ // dat_gen
				// DateValue must hold a value, because .Value on an empty nullable throws
				// InvalidOperationException. The same holds for TimeValue below.
				this.dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path.Length >= 1 && path[0] == 'c')
			{
				// cas_gen and cis_klic share the first letter and are told apart by length (7 or
				// 8) and by the remaining characters.
				if (path.Length == 7 &&
					path[1] == 'a' &&
					path[2] == 's' &&
					path[3] == '_' &&
					path[4] == 'g' &&
					path[5] == 'e' &&
					path[6] == 'n')
				{ // cas_gen
					this.cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (path.Length == 8 &&
					path[1] == 'i' &&
					path[2] == 's' &&
					path[3] == '_' &&
					path[4] == 'k' &&
					path[5] == 'l' &&
					path[6] == 'i' &&
					path[7] == 'c')
				{ // cis_klic
					this.cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
			{
				// After the common "ver_" prefix, a length of 8 with "nclp" selects ver_nclp and a
				// length of 6 with "ds" selects ver_ds.
				if (path.Length == 8 &&
					path[4] == 'n' &&
					path[5] == 'c' &&
					path[6] == 'l' &&
					path[7] == 'p')
				{ // ver_nclp
					this.ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 6 &&
					path[4] == 'd' &&
					path[5] == 's')
				{ // ver_ds
					this.ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length == 8 &&
				path[0] == 'u' &&
				path[1] == 'z' &&
				path[2] == 'i' &&
				path[3] == 'v' &&
				path[4] == 'a' &&
				path[5] == 't' &&
				path[6] == 'e' &&
				path[7] == 'l')
			{ // uzivatel
				this.uzivatel = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
			{
				// After the common "e_vs" prefix, lengths 6, 8 and 9 select e_vsid, e_vsname and
				// e_vsverid.
				if (path.Length == 6 &&
					path[4] == 'i' &&
					path[5] == 'd')
				{ // e_vsid
					this.e_vsid = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 8 &&
					path[4] == 'n' &&
					path[5] == 'a' &&
					path[6] == 'm' &&
					path[7] == 'e')
				{ // e_vsname
					this.e_vsname = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 9 &&
					path[4] == 'v' &&
					path[5] == 'e' &&
					path[6] == 'r' &&
					path[7] == 'i' &&
					path[8] == 'd')
				{ // e_vsverid
					this.e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// A null argument passes the cast and is treated as a new object. Any other
			// non-matching type throws InvalidCastException.
			return GetActions(ctx, (_etermporType)newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, _etermporType newVersion)
		{
			var delta = new List<DocumentAction>();
			var originalVersion = this;
			// With no new version, this object counts as newly created. A create action is added,
			// then the baseline from the bool constructor (VETA and all fields null) is compared
			// against this. The inner call has a non-null newVersion and takes the else branch, so
			// every non-null attribute becomes an update.
			if (newVersion == null) // this object is new
			{
				originalVersion = new _etermporType(false); // Creates empty instance of _etermporType instead of null
				newVersion = this; // set reference to 'this' to calculate actions and add them to delta 
				delta.AddCreateAction(this);
				delta.AddRange(originalVersion.GetActions(ctx, newVersion));
			}
			else
			{
				// The VETA key klic + " " + nazev must match the one ProcessDocumentAction uses to
				// find items, or update and delete would not find the items produced here.
				delta.AddObjectCollectionUpdate<etermporVetaType, string>(ctx, "VETA", originalVersion.VETA, newVersion.VETA, x=>x.klic+" "+x.nazev);
				if (originalVersion.dat_gen != newVersion.dat_gen) delta.AddUpdate("dat_gen", originalVersion.dat_gen, newVersion.dat_gen);
				if (originalVersion.cas_gen != newVersion.cas_gen) delta.AddUpdate("cas_gen", originalVersion.cas_gen, newVersion.cas_gen);
				// String != compares content, so only a real text change produces an update,
				// including null versus "".
				if (originalVersion.ver_nclp != newVersion.ver_nclp) delta.AddUpdate("ver_nclp", originalVersion.ver_nclp, newVersion.ver_nclp);
				if (originalVersion.ver_ds != newVersion.ver_ds) delta.AddUpdate("ver_ds", originalVersion.ver_ds, newVersion.ver_ds);
				if (originalVersion.uzivatel != newVersion.uzivatel) delta.AddUpdate("uzivatel", originalVersion.uzivatel, newVersion.uzivatel);
				if (originalVersion.cis_klic != newVersion.cis_klic) delta.AddUpdate("cis_klic", originalVersion.cis_klic, newVersion.cis_klic);
				if (originalVersion.e_vsid != newVersion.e_vsid) delta.AddUpdate("e_vsid", originalVersion.e_vsid, newVersion.e_vsid);
				if (originalVersion.e_vsname != newVersion.e_vsname) delta.AddUpdate("e_vsname", originalVersion.e_vsname, newVersion.e_vsname);
				if (originalVersion.e_vsverid != newVersion.e_vsverid) delta.AddUpdate("e_vsverid", originalVersion.e_vsverid, newVersion.e_vsverid);
			}
			return delta;
		}

		#endregion // IVersioned

		#region Fields
		/// <summary>
		/// The backing fields are protected, so derived code can change them without going through
		/// the setters and their notifications.
		/// </summary>
		protected BindingList<etermporVetaType> _VETA;
		protected Date? _dat_gen;
		protected Time? _cas_gen;
		protected string _ver_nclp;
		protected string _ver_ds;
		protected string _uzivatel;
		protected string _cis_klic;
		protected string _e_vsid;
		protected string _e_vsname;
		protected string _e_vsverid;
		/// <summary>
		/// This backs __Parent. This class sets __Parent on its VETA items, never on itself.
		/// </summary>
		private object _parent;
		#endregion // Fields

        #region Properties
		[DataMember(Name = "VETA")]
		[XmlElement(ElementName = "VETA")]
		[Field(Label = "VETA", Optional = true, NodeUri = "_etermporType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public BindingList<etermporVetaType> VETA
		{
			get { return _VETA; }
			set
			{
				// Only a different list reference counts, so assigning the same list again does
				// nothing.
				if (value != _VETA)
				{
					_VETA = value;
					if (value != null)
					{
						// Every item already in the new list gets this object as its parent before
						// the handler is attached.
						foreach(var item in value)
						{
							item.__Parent = this;
						}
						// The handler is attached to the new list and captures it as value. It
						// calls only NotifyListener, so editing the list in place never raises
						// PropertyChanged.
						VETA.ListChanged += (sender, e) =>
						{
							// Only ItemAdded sets the parent, using NewIndex to find the new item;
							// null entries are skipped.
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
							{
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					// A null list gets no handler, but the change is still reported.
					NotifyPropertyChanged("VETA");
				}
			}
		}

		/// <summary>
		/// Datum generovani.
		/// </summary>
		[DataMember(Name = "dat_gen")]
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_etermporType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public Date? dat_gen 
		{
			get { return _dat_gen; }
			set
			{
				// Setting an equal value raises no notification. Each setter below follows this
				// pattern, and for strings the comparison is by content.
				if (value != _dat_gen)
				{
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}

		/// <summary>
		/// cas generovani
		/// </summary>
		[DataMember(Name = "cas_gen")]
		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_etermporType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public Time? cas_gen 
		{
			get { return _cas_gen; }
			set
			{
				if (value != _cas_gen)
				{
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}

		/// <summary>
		/// verze naplni NClp
		/// </summary>
		[DataMember(Name = "ver_nclp")]
		[XmlAttribute(AttributeName = "ver_nclp")]
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_etermporType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(8)]
		public string ver_nclp 
		{
			get { return _ver_nclp; }
			set
			{
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}

		/// <summary>
		/// verze ds
		/// </summary>
		[DataMember(Name = "ver_ds")]
		[XmlAttribute(AttributeName = "ver_ds")]
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_etermporType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(8)]
		public string ver_ds 
		{
			get { return _ver_ds; }
			set
			{
				if (value != _ver_ds)
				{
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}

		/// <summary>
		/// uzivatel ceho/pro koho je generovano
		/// </summary>
		[DataMember(Name = "uzivatel")]
		[XmlAttribute(AttributeName = "uzivatel")]
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_etermporType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(50)]
		public string uzivatel 
		{
			get { return _uzivatel; }
			set
			{
				if (value != _uzivatel)
				{
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}

		/// <summary>
		/// kvuli pristupnosti do CDS atribut predavany interagujicim systemem
		/// </summary>
		[DataMember(Name = "cis_klic")]
		[XmlAttribute(AttributeName = "cis_klic")]
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_etermporType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(50)]
		public string cis_klic 
		{
			get { return _cis_klic; }
			set
			{
				if (value != _cis_klic)
				{
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}

		/// <summary>
		/// logicke jmeno vymenneho standardu
		/// </summary>
		[DataMember(Name = "e_vsid")]
		[XmlAttribute(AttributeName = "e_vsid")]
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_etermporType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(80)]
		public string e_vsid 
		{
			get { return _e_vsid; }
			set
			{
				if (value != _e_vsid)
				{
					_e_vsid = value;
					NotifyPropertyChanged("e_vsid");
				}
			}
		}

		/// <summary>
		/// uzivatelsky nazev vymenneho standardu 
		/// </summary>
		[DataMember(Name = "e_vsname")]
		[XmlAttribute(AttributeName = "e_vsname")]
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_etermporType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(80)]
		public string e_vsname 
		{
			get { return _e_vsname; }
			set
			{
				if (value != _e_vsname)
				{
					_e_vsname = value;
					NotifyPropertyChanged("e_vsname");
				}
			}
		}

		/// <summary>
		/// verze vymenneho standardu v ramci jedne revize
		/// </summary>
		[DataMember(Name = "e_vsverid")]
		[XmlAttribute(AttributeName = "e_vsverid")]
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_etermporType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(80)]
		public string e_vsverid 
		{
			get { return _e_vsverid; }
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
		/// XmlIgnore keeps XmlSerializer from writing __Parent. Serialize, CopyToAtomic and
		/// GetActions do not touch it either.
		/// </summary>
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "_etermporType:__Parent")]
		public object __Parent { get => _parent; set => _parent = value; }
		#endregion // Properties

		#region UNIVERSAL

        public _etermporType CopyTo(_etermporType dest, MappingContext ctx)
        {
			// dest is registered before any field is copied. A second request for the same dest,
			// even while its own children are being copied, returns at once.
			if (!ctx.DestInstances.Add(dest)) return dest; // Copy was already done no need to do it again
            // Shallow copy
            this.CopyToAtomic(dest);
			// VETA is copied deeply only when it has items. Each item is copied into the instance
			// ctx.GetInstance supplies. A null or empty source leaves dest.VETA as it was, so a
			// Clone keeps its constructor's empty list.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<etermporVetaType>(o), ctx)).ToBindingList();

			// AfterCopy runs only after the scalar fields and VETA are in place on dest.
			ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // A fresh MappingContext means this copy shares no instances with other copy runs.
            return this.CopyTo(new _etermporType(), new MappingContext());
        }

        /// <summary>
        /// Only the nine attributes are copied, through the setters, so dest raises its own
        /// notifications. VETA, Block, AccessControl and __Parent are left alone.
        /// </summary>
        public _etermporType CopyToAtomic(_etermporType dest)
        {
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
		#endregion // UNIVERSAL

		#region CODELISTS
		/// <summary>
		/// Each entry of the ETERMPOR code list is checked twice: its klic against the zutp_klic
		/// rules of grav_tpType, and its nazev against the zutp_text rules. Results are only
		/// written to trace; nothing is returned or thrown.
		/// </summary>
		public static void ValidateKeys()
		{
			var t = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType();
			foreach (var v in DataProvider.CiselnikDs.ETERMPOR.VETA)
			{
				t.zutp_klic = v.klic;
				// A new context for each entry keeps one entry's violations from showing up under
				// the next.
				var ctx = new ValidationContext();
				t.ValidateZutp_klic(ctx, null);
				if (ctx.Violations.Any())
				{
					// The trace line gives the checked field, the joined violation messages, and
					// the code-list value that failed.
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:grav_tpType:zutp_klic: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ETERMPOR.klic: " + v.klic + ")");
				}
			}
			var t2 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.grav_tpType();
			foreach (var v in DataProvider.CiselnikDs.ETERMPOR.VETA)
			{
				t2.zutp_text = v.nazev;
				var ctx = new ValidationContext();
				t2.ValidateZutp_text(ctx, null);
				if (ctx.Violations.Any())
				{
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:grav_tpType:zutp_text: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (ETERMPOR.nazev: " + v.nazev + ")");
				}
			}
		}
        #endregion // CODELISTS

		#region Node Map
		/// <summary>
		/// Parts are joined with ", " after dropping empty ones. Example: ver_nclp "1", ver_ds "2",
		/// an empty VETA list and everything else null give "1, 2". An empty string is dropped just
		/// like null.
		/// </summary>
		public override string ToString()
		{
			string[] arr = new string[]
			{
				(VETA == null ? "" : VETA.Select(o => o + "").Join(", ")),
				(dat_gen + ""),
				(cas_gen + ""),
				(ver_nclp ?? ""),
				(ver_ds ?? ""),
				(uzivatel ?? ""),
				(cis_klic ?? ""),
				(e_vsid ?? ""),
				(e_vsname ?? ""),
				(e_vsverid ?? ""),
			};
			return arr.Where(o => o != "").Join(", ");
		}
		public virtual Node ToNode(Node _n=null, INodeMap ctx = null)
		{
			// When no context or node is passed, a new one of each is created, so a single call
			// still maps the whole object.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "_etermporType" };
			Node typeNode;
			// If this object was already mapped in the same context, the earlier node's children
			// are copied in instead of mapping it again.
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// This object is registered before its children are added, so a later visit to it
			// within those children takes the TryGetNode branch.
			ctx.AddNode(this, _n);
								// The required fields are always added, even when null, with Value
								// "" and MinOccurs 1.
								_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen+"", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
								_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen+"", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
								_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
								_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
								// The optional strings are added only when non-null, with
								// MinOccurs 0.
								if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
								if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
								if (e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1});
								if (e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1});
								if (e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1});
						if (VETA != null)
						{
							int index_VETA = 0;
							// Only items that implement ITree are mapped. index_VETA is 0-based
							// and counts only those items.
							foreach (ITree item in VETA.OfType<ITree>())
							{
								_n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = index_VETA, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
								index_VETA++;
							}
						}

			// ValueObj is set after the children, so the returned node carries this object whether
			// it was freshly mapped or copied from an earlier node.
			_n.ValueObj = this;
			return _n;
		}
		#endregion // Node Map
	}
}
