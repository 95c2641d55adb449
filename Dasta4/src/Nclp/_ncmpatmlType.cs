/*
 * Holds one record collection (VETA items) plus six attributes, and moves them between XML,
 * validation, change actions and a display tree. Deserialize reads the attributes first, then
 * every consecutive VETA child, then skips anything left up to the element's end tag; Serialize
 * writes the same data back in that order. Every property setter raises change notifications, and
 * the VETA setter also points each item's __Parent at this object and hooks the list so later
 * additions get it too. GetActions compares two versions and emits actions that use the same path
 * names ProcessDocumentAction dispatches on, with VETA items matched by klic. ToNode builds a tree
 * and uses a mapping context so an object reached twice is expanded only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using DM = System.ComponentModel.DataAnnotations;
using S = System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType;
using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType;

namespace Dasta4.Nclp
{
	/// <summary>
	/// The schema file and line numbers in these attributes are repeated in the Try calls and
	/// SchemaViolation objects below, so each parse or validation problem can be traced to its
	/// schema definition.
	/// </summary>
	[FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri = "_ncmpatmlType")]
	[DataContract(Name = "_ncmpatmlType", Namespace = "")]
	public class _ncmpatmlType : INativeSerializable, System.ComponentModel.INotifyPropertyChanged, IValidatable, IVersioned<_ncmpatmlType>, IProcessActions, ITree
	{
		/// <summary>
		/// VETA is assigned through its property, not the field, so the list-change handler is
		/// attached and a "VETA" notification fires before InitDefaults runs.
		/// </summary>
		public _ncmpatmlType()
		{
			VETA = new BindingList<ncmpatmlVetaType>();
			InitDefaults();
		}
		
		/// <summary>
		/// With this constructor VETA stays null. GetActions uses it with false to get a blank
		/// baseline, so every field that is set on the real object differs from it.
		/// </summary>
		public _ncmpatmlType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}
		#region INotifyPropertyChanged
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are caught and traced so that a failing subscriber cannot abort the
		/// setter that called this; NotifyListener sits outside the try and runs whether or not a
		/// handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (Exception exc)
			{
				Trace.WriteLine(exc.ToString());
			}
			
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region Serialize
		/// <summary>
		/// Writes attributes and children into an element the caller has already opened. The
		/// attributes must come before the VETA elements because an XmlWriter accepts attributes
		/// only before element content.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			xw.WriteAttribute(ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(ver_ds, "ver_ds", "");
			xw.WriteAttribute(uzivatel, "uzivatel", "");
			xw.WriteAttribute(cis_klic, "cis_klic", "");
			
			if (VETA != null)
			{
				foreach (INativeSerializable v in VETA)
				{
			// Each item writes itself inside its own VETA element through its INativeSerializable
			// implementation.
			xw.WriteSerializableElement(v, "VETA", "");
				}
			}
		}
		
		/// <summary>
		/// Opens and closes the wrapping element around Serialize, for callers that are not already
		/// inside one.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_ncmpatmlType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion
		
		#region Deserialize
		/// <summary>
		/// Expects the reader on the start tag. Each attribute is read while the reader sits on it,
		/// and each parse is wrapped in xr.Try together with the schema file and line it belongs
		/// to. The new instance's default VETA list is later replaced by the parsed one.
		/// </summary>
		public static _ncmpatmlType Deserialize(XmlReaderEx xr)
		{
			_ncmpatmlType o = new _ncmpatmlType();

			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);

			// Moves back from the last attribute to the element itself, so IsEmptyElement and
			// Depth describe the element and not an attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's own depth is kept so its end tag can be found after the known
				// children have been read.
				int xmlElementNestingLevel = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read();
			
				var lVETA = new BindingList<ncmpatmlVetaType>();
				// Takes VETA elements only while they follow one another. The loop stops at the
				// first node that is not a VETA element, and it relies on the item Deserialize
				// moving the reader past the item it consumed.
				while (true)
				{
					if (ncmpatmlVetaType.CanDeserialize(xr, "VETA", ""))
					{
						lVETA.Add(ncmpatmlVetaType.Deserialize(xr));
						continue;
					}
					
					break;
				}
				// Assigning through the setter sets __Parent on every parsed item and attaches the
				// list-change handler.
				o.VETA = lVETA;

				// Skips any nodes the loop did not consume until the reader is back at the
				// element's depth, which is its end tag. Example: the element is at depth 2 and an
				// unknown child sits at depth 3, so reading continues until a depth-2 node
				// appears.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read())
					{
						if (xr.Depth == xmlElementNestingLevel) break;
					}
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the self-closing element when it was empty, so the
			// caller's reader is on the next sibling.
			xr.Read();

			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Exceptions from parsing and a NotFullyParsedException for content left after the root
		/// are all added to the reader, and ThrowExceptionsIfAny then raises them together before
		/// the result is returned.
		/// </summary>
		public static _ncmpatmlType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				
				_ncmpatmlType o = null;
				try
				{
					o = Deserialize(xr);
					
					if (!xr.EOF)
		xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception exc)
				{
		xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// The string is encoded as UTF-8 bytes before it is parsed.
		/// </summary>
		public static _ncmpatmlType Deserialize(String s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static _ncmpatmlType DeserializeFromFile(String path)
		{
			using (System.IO.Stream sr = System.IO.File.OpenRead(path))
			{ return Deserialize(sr, null); }
		}

		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses the buffer synchronously.
		/// </summary>
		[DebuggerStepThrough()]
		public static async System.Threading.Tasks.Task<_ncmpatmlType> DeserializeFromFileAsync(String path)
		{
			using (System.IO.MemoryStream sr = new System.IO.MemoryStream())
			{
				using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path))
				{
					await fileStream.CopyToAsync(sr);
				}
				
				sr.Position = 0;
				return Deserialize(sr, null);
			}
		}
		
		/// <summary>
		/// Matches only on an element node with the given local name and namespace URI. An empty ns
		/// argument matches elements in no namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns &&
			xr.LocalName == localName &&
			xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		#endregion

		#region Validate
		/// <summary>
		/// In anonymous mode the path gets an "ncmpatml[n]" step, where n is the context's running
		/// count plus one; for example, the second such element under "root" becomes
		/// "root/ncmpatml[2]". If calledFromDerived is true, the before and after hooks on ctx are
		/// skipped.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("ncmpatml");
				path = (path == null ? "" : path + "/") + "ncmpatml" + (index == null ? "" : "[" + (index + 1) + "]");
			}

			ValidateVETA(ctx, path);
			ValidateDat_gen(ctx, path);
			ValidateCas_gen(ctx, path);
			ValidateVer_nclp(ctx, path);
			ValidateVer_ds(ctx, path);
			ValidateUzivatel(ctx, path);
			ValidateCis_klic(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Each item gets its own one-based "VETA[i]" path and is validated with anonymous false,
		/// so it does not add a second step for its own name.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (VETA != null && VETA.Count() > 0)
			{
				for (int i0 = 0; i0 < VETA.Count(); i0++)
				{
					var v0 = VETA.ElementAt(i0);
					v0.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i0 + 1) + "]", false, false, i0);
				}
			}
		}
		
		/// <summary>
		/// dat_gen and cas_gen are required, so a null value always produces a violation.
		/// </summary>
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			if (dat_gen == null)
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 428 });
		}
		
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (cas_gen == null)
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 429 });
		}
		
		/// <summary>
		/// ver_nclp is required and must be 1 to 8 characters long. A 9-character value yields
		/// MaxLength, an empty string yields MinLength, and null yields Required.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
		}
		
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
		}
		
		/// <summary>
		/// uzivatel and cis_klic are optional, so null is accepted and only the 1 to 50 length
		/// range is checked.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
			}
		}
		
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
			}
		}

		#endregion

		#region DnfActions
		/// <summary>
		/// Block and the two AccessControl properties are excluded from XML serialization and from
		/// database mapping.
		/// </summary>
		[S::XmlIgnore()]
		[NotMapped()]
		public BlockType Block { get; set; }
		
		[S::XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		AccessControl _AccessControl;
		
		[S::XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		AccessControl _AccessControlPrev;

		/// <summary>
		/// Picks the target by checking the path one character at a time. A path that matches no
		/// field is ignored, and a null path is treated as empty. VETA items are found by klic,
		/// with a null klic compared as "".
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = action.Path ?? "";
			
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
			{
				if (action.ActionKind == "insert")
				{
					// An insert appends every value the action carries to the end of the list, and
					// the ListChanged handler sets each item's parent.
					VETA.AddRange(action.GetValues<ncmpatmlVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					UtilIVersioned.ApplyChanges<ncmpatmlVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x => x.klic ?? ""));
				}
				else if (action.ActionKind == "delete")
				{
					var item = VETA.GetValue(action.Key, x => x.klic ?? "");
					VETA.Remove(item);
				}
			}
			else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
			{
				// Scalar fields read the first choice branch of the action value. For dat_gen and
				// cas_gen, .Value on an empty nullable throws InvalidOperationException.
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
		}
		
		/// <summary>
		/// Non-generic entry point for the interface. The cast throws InvalidCastException if
		/// newVersion is a different type.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_ncmpatmlType)newVersion);
		}
		
		/// <summary>
		/// When newVersion is null, this records a create action and then diffs a blank instance
		/// against this one, so every field that is set comes out as an update.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _ncmpatmlType newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			
			if (newVersion == null)
			{
				oldVersion = new _ncmpatmlType(false);
				newVersion = this;
				
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				
				return actions;
			}

			// VETA items are paired across the two versions by klic, with null keys treated as "".
			actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
			// Date? and Time? are compared with lifted equality, so a change between null and a
			// value counts as a change.
			if (oldVersion.dat_gen != newVersion.dat_gen)
				actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen)
				actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp)
				actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds)
				actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel)
				actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic)
				actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);

			return actions;
		}

		#endregion
		
		
		#region _ncmpatmlType:VETA
		[DataMember(Name = "VETA")]
		[S::XmlElement(ElementName = "VETA")]
		[FieldAttribute(Optional = true, NodeUri = "_ncmpatmlType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "VETA")]
		public BindingList<ncmpatmlVetaType> VETA {
			get {
				return _VETA;
			}
			// The body runs only when a different list object is assigned, so putting the same
			// list back does not add a second handler.
			set {
				if (value != _VETA)
				{
					_VETA = value;
					
					if (value != null)
					{
						foreach(var x1 in value)
							x1.__Parent = this;
						
						// The handler reads the VETA property, so it works on whatever list is
						// current when it fires, not the one it was attached with.
						VETA.ListChanged += (sender, e) =>
							{
								// Only ItemAdded sets a parent. Removed items keep their __Parent,
								// and every change kind notifies listeners.
								if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
								{
									VETA[e.NewIndex].__Parent = this;
								}
								
								this.NotifyListener(new PropertyChangedEventArgs("VETA"));
							};

					}
					// A notification is raised even when the list is set to null.
					NotifyPropertyChanged("VETA");
				}
			}
		}
		protected BindingList<ncmpatmlVetaType> _VETA;
		#endregion

		
		#region dat_gen
		[FieldAttribute(Optional = false, NodeUri = "_ncmpatmlType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "dat_gen", Required = true)]
		[DataMember(Name = "dat_gen")]
		public global::obvaRel.Xsd.AtomicTypes.Date? dat_gen {
			get
			{
				return _dat_gen;
			}
			set
			{
				// Assigning the current value raises no notification.
				if (value != _dat_gen)
				{
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}
		protected global::obvaRel.Xsd.AtomicTypes.Date? _dat_gen;
		#endregion

		
		#region cas_gen
		[FieldAttribute(Optional = false, NodeUri = "_ncmpatmlType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "cas_gen", Required = true)]
		[DataMember(Name = "cas_gen")]
		public global::obvaRel.Xsd.AtomicTypes.Time? cas_gen {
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
		protected global::obvaRel.Xsd.AtomicTypes.Time? _cas_gen;
		#endregion

		
		#region ver_nclp
		[DM::MaxLength(8)]
		[FieldAttribute(Optional = false, NodeUri = "_ncmpatmlType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true)]
		[DataMember(Name = "ver_nclp")]
		[S::XmlAttribute(AttributeName = "ver_nclp")]
		public string ver_nclp {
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
		protected string _ver_nclp;
		#endregion

		
		#region ver_ds
		[DM::MaxLength(8)]
		[FieldAttribute(Optional = false, NodeUri = "_ncmpatmlType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true)]
		[DataMember(Name = "ver_ds")]
		[S::XmlAttribute(AttributeName = "ver_ds")]
		public string ver_ds {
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
		protected string _ver_ds;
		#endregion

		
		#region uzivatel
		[DM::MaxLength(50)]
		[FieldAttribute(Optional = true, NodeUri = "_ncmpatmlType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "uzivatel", MinLength = 1, MaxLength = 50)]
		[DataMember(Name = "uzivatel")]
		[S::XmlAttribute(AttributeName = "uzivatel")]
		public string uzivatel {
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
		protected string _uzivatel;
		#endregion

		
		#region cis_klic
		[DM::MaxLength(50)]
		[FieldAttribute(Optional = true, NodeUri = "_ncmpatmlType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "cis_klic", MinLength = 1, MaxLength = 50)]
		[DataMember(Name = "cis_klic")]
		[S::XmlAttribute(AttributeName = "cis_klic")]
		public string cis_klic {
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
		protected string _cis_klic;
		#endregion

		/// <summary>
		/// Back-reference set by the VETA setter of an owning object. It is excluded from XML
		/// serialization and from database mapping.
		/// </summary>
		[S::XmlIgnore()]
		[NotMapped()]
		[S::XmlElement(ElementName = "__Parent")]
		[DataMember(Name = "__Parent")]
		[FieldAttribute(NodeUri = "_ncmpatmlType:__Parent", Required = true, Optional = false)]
		public Object __Parent {get; set; }
		
		#region Static online validation
		/// <summary>
		/// Checks every klic in the shared NCMPATML code list against two other types' field rules,
		/// kod_atb and latka_kod. Each key is validated with a fresh context so violations do not
		/// pile up, and any failure is traced with the offending key.
		/// </summary>
		public static void ValidateKeys()
		{
			var lez = new _lezType();
			
			
			foreach (var item1 in DataProvider.CiselnikNclp.NCMPATML.VETA)
			{
				var o = item1;
				lez.kod_atb = o.klic;
				
				var ctx = new ValidationContext();
				lez.ValidateKod_atb(ctx, null);
				if (ctx.Violations.Any())
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:kod_atb: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (NCMPATML.klic: " + o.klic + ")");
			}


			var vrac = new _vracType();
			
			foreach (var item1 in DataProvider.CiselnikNclp.NCMPATML.VETA)
			{
				var o = item1;
				vrac.latka_kod = o.klic;
				
				var ctx = new ValidationContext();
				vrac.ValidateLatka_kod(ctx, null);
				if (ctx.Violations.Any())
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:latka_kod: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (NCMPATML.klic: " + o.klic + ")");
			}

		}
		#endregion
		/// <summary>
		/// Empty parts are dropped before joining, so unset fields leave no stray ", " separators.
		/// </summary>
		public override string ToString()
		{
			return new [] { 
				
				VETA == null ? "" : VETA.Select(o => "" + o).Join(", "),
				dat_gen == null ? "" : "" + dat_gen,
				cas_gen == null ? "" : "" + cas_gen,
				ver_nclp == null ? "" : "" + ver_nclp,
				ver_ds == null ? "" : "" + ver_ds,
				uzivatel == null ? "" : "" + uzivatel,
				cis_klic == null ? "" : "" + cis_klic
			}.Where(o => o != "").Join(", ");
		}
		#region INodeable
		/// <summary>
		/// Transform this object into a <see cref="Node"/> object.
		/// </summary>
		/// <returns>The `Node` object based on `this` object.</returns>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// The mapping context records every object already turned into a node. On a repeat
			// visit the existing node's children are copied instead of expanding the object again,
			// which keeps shared or cyclic references from recursing.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_ncmpatmlType" };
			
			Node existing;
			if (ctx.TryGetNode(this, out existing))
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			else
				ctx.AddNode(this, _n);
			
			// Required fields are always added, even when null. Optional ones are added only when
			// set, and their MinOccurs values of 1 and 0 follow the same split.
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = "" + (ver_nclp?? ""), ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = "" + (ver_ds?? ""), ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null)
				_n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = "" + (uzivatel?? ""), ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null)
				_n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = "" + (cis_klic?? ""), ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			
			if (VETA != null)
			{
				int index = 0;
				
				// OfType skips null entries and items that are not ITree, and index counts only
				// the items that are kept.
				foreach (var v in VETA.OfType<ITree>())
				{
			
					_n.Add(v.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = v, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					index++;
				}
			}
			
			_n.ValueObj = this;
			return _n;
		}
		#endregion
		
	}
}
