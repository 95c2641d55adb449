/*
 * Represents one NCLPKOMP list, a set of VETA entries plus generation attributes, and moves it
 * between XML, validation results, change actions and a display tree. Deserialize reads the
 * attributes first and then the consecutive VETA child elements, and Serialize writes them back in
 * the same order. Property setters raise PropertyChanged and notify the listener. The VETA setter
 * also makes this object the __Parent of every entry, including entries added to the list later.
 * GetActions builds the change actions between two versions, and ProcessDocumentAction applies
 * them. Both identify a VETA entry by the same key: klic, kod and n55r joined by spaces.
 */
namespace Dasta4.Nclp
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Text;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using Dasta4;
	/// <summary>
	/// Root element NCLPKOMP (number of candidates per element)
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "_nclpkompType", Namespace = "")]
	[obvaRel.Util.FieldAttribute(NodeUri="_nclpkompType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public class _nclpkompType : INativeSerializable, IValidatable, IVersioned<_nclpkompType>, INotifyPropertyChanged, IProcessActions, ITree
	{
		/// <summary>
		/// Starts with an empty VETA list rather than null, so an element read with no children
		/// still has a usable list.
		/// </summary>
		public _nclpkompType()
		{
			this.VETA = new BindingList<nclpkompVetaType>(); 
			this.InitDefaults();
		}

		/// <summary>
		/// With initDefaults false, VETA stays null. GetActions uses this form as an empty baseline
		/// when diffing against a new object.
		/// </summary>
		public _nclpkompType(bool initDefaults)
		{
		if (initDefaults)
			this.InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions thrown by PropertyChanged handlers are caught and traced, so one failing
		/// subscriber cannot block the NotifyListener call that follows.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		// * * * Serialization * * *
		/// <summary>Serialize content of this type to XMLWriter</summary> 
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// The attributes are written before any VETA child, because an XmlWriter only accepts
			// attributes while the start tag is still open.
			xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(this.ver_ds, "ver_ds", "");
			xw.WriteAttribute(this.uzivatel, "uzivatel", "");
			xw.WriteAttribute(this.cis_klic, "cis_klic", "");
			{
				if (this.VETA != null)
				{
					// Writes one VETA element per entry in list order. A null list writes no
					// children.
					foreach (var item in this.VETA)
						xw.WriteSerializableElement(item, "VETA", "");
				}
			}
		}

		/// <summary>Serialize content of this type to XMLWriter</summary> 
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Wraps the attributes and children from Serialize in a start and end tag named after
			// the type.
			xw.WriteStartElement("_nclpkompType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>Deserialize content of this type from XMLReader</summary> 
		public static _nclpkompType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{ 
			// Each attribute is parsed inside xr.Try along with its schema line number, so a bad
			// value is reported against that position. The attributes are read in any order in
			// which they appear.
			var o = new _nclpkompType();
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
			// The reader must go back to the element node before IsEmptyElement and Depth are
			// checked, because both would otherwise describe the last attribute visited.
			xr.MoveToElement(); //Moves the reader back to the element node.
			if (!xr.IsEmptyElement)
			{
				// Depth of this element's own tags. Its children sit one level deeper, so the
				// closing tag is found when the depth returns to this value.
				int outerDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); // Move to Child
				{
					var lst = new BindingList<nclpkompVetaType>();
					// Collects only VETA elements that follow one another. The first node that is
					// not a VETA element ends the list, even if more VETA elements come later.
					while (nclpkompVetaType.CanDeserialize(xr, "VETA", ""))
					{
					lst.Add(nclpkompVetaType.Deserialize(xr));
					}
					o.VETA = lst;
				}
				// Skips any children left unread. For example, if the element is at depth 2 and an
				// unknown child at depth 3 stops the loop, reading continues until the closing tag
				// at depth 2.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != outerDepth) ;
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the closing tag, or past the self-closing element, so the caller's reader
			// sits on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Errors are gathered on the reader instead of being thrown at once. Parse failures and
		/// leftover content are both passed to ThrowExceptionsIfAny before the result is returned.
		/// </summary>
		public static _nclpkompType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, path: path))
			{
				_nclpkompType ret = null;
				try
				{
					ret = Deserialize(xr);
					// Content left after the root element, such as a second root, counts as an
					// error even if this object was built successfully.
					if (!xr.EOF) // Let's check if all file was actually used.
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr)); 
				}
				catch (Exception ex)
				{ 
					xr.AddException(ex); 
				} 
				xr.ThrowExceptionsIfAny();
				return ret;
			} 
		} 
		
		public static _nclpkompType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing, so its text must match that
			// encoding.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _nclpkompType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		/// <summary>
		/// Only the file read is asynchronous. The whole file is copied into memory and then parsed
		/// synchronously, so memory use grows with the file size.
		/// </summary>
		public static async Task<_nclpkompType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// Rewinds the copy so the parser starts at the first byte rather than at the end
				// written by CopyToAsync.
				ms.Position = 0;
				var f = _nclpkompType.Deserialize(ms);
				return f;
			}
		}

		/// <summary>
		/// Test if this element node can be serialized.
		/// </summary>
		/// <param name="xr"></param>
		/// <param name="localName"></param>
		/// <returns></returns>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Deserialize methods call this while positioned on a node to decide whether to
			// consume it. Pass an empty ns for unqualified elements, as this file does.
			return xr.NamespaceURI == ns && xr.LocalName == localName &&
			   xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		// * * * Validation * * *
		/// <summary>
		/// Calls all validations over all fields.
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="path"></param>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived type passing calledFromDerived true skips both context hooks, so it can
			// run them once around its own checks.
			if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{ 
				// The context counter numbers anonymous occurrences. With a null path and index 0
				// the path becomes "nclpkomp[1]". With path "root" and index 1 it becomes
				// "root/nclpkomp[2]".
				index = ctx.GetCountOfElementAndIncrement("nclpkomp");
				path = (path == null ? "" : path + "/") + "nclpkomp" + (index == null ? "" : "[" + (index + 1) + "]"); 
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
		/// Calls all validations over all child fields defined by XmlElementAttribute.
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="path"></param>
		public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// Each entry gets a 1-based path such as "nclpkomp[1]/VETA[3]" for the third entry,
			// plus a 0-based index. It is called with anonymous false, so the entry uses this path
			// instead of numbering itself.
			if (VETA != null && VETA.Count() > 0)
			{
				int index = 0;
				foreach (var item in VETA)
				{
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (index + 1) + "]", false, false, index);
					index++;
				}
			}
		}

		/// <summary>
		/// Perform validations on dat_gen field.
		/// </summary> 
		public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// dat_gen is required. Only its absence is checked, because a parsed Date carries no
			// length or range limits here.
			if (dat_gen == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 428 });
		}

		/// <summary>
		/// Perform validations on cas_gen field.
		/// </summary> 
		public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (cas_gen == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 429 });
		}

		/// <summary>
		/// Perform validations on ver_nclp field.
		/// </summary> 
		public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ver_nclp != null)
			{
				// ver_nclp is required and must be 1 to 8 characters long. An empty string gives a
				// MinLength violation, and a 9-character value gives MaxLength.
				if (ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
		}

		/// <summary>
		/// Perform validations on ver_ds field.
		/// </summary> 
		public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
				if (ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
		}

		/// <summary>
		/// Perform validations on uzivatel field.
		/// </summary> 
		public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// uzivatel is optional, so null produces no violation. A present value must be 1 to 50
			// characters long.
			if (uzivatel == null) return;
			if (uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
			if (uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
		}

		/// <summary>
		/// Perform validations on cis_klic field.
		/// </summary> 
		public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// cis_klic follows the same rule as uzivatel: optional, but 1 to 50 characters when
			// set.
			if (cis_klic == null) return;
			if (cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
			if (cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
		}
		// * *  *  *  *  Elements  Accessors  *  *  *  *  * 

		[XmlIgnore, NotMapped]
		public BlockType Block { get; set; }

		/// <summary>
		/// Created on first read, so the getter never returns null.
		/// </summary>
		private AccessControl _AccessControl;

		[XmlIgnore, NotMapped]
		public AccessControl AccessControl
		{
			get
			{
				if (_AccessControl == null) _AccessControl = new AccessControl();
				return _AccessControl;
			}
		}

		private AccessControl _AccessControlPrev;

		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev
		{
			get
			{
				if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
				return _AccessControlPrev;
			}
		}

		/// <summary>
		/// Process action received from server.
		/// </summary>
		/// <param name="action">Action to process.</param>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// Paths and action kinds not listed here are ignored without error.
			switch (action.Path)
			{
				case "VETA":
					switch (action.ActionKind)
					{
						case "insert":
							this.VETA.AddRange(action.GetValues<nclpkompVetaType>());
							break;
						case "update":
							// The target entry is found by the klic, kod and n55r key. It must
							// match the key used in GetActions, or updates and deletes will miss
							// their entries.
							UtilIVersioned.ApplyChanges<nclpkompVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, o => o.klic + " " + o.kod + " " + o.n55r));
							break;
						case "delete":
							var itm = this.VETA.GetValue(action.Key, o => o.klic + " " + o.kod + " " + o.n55r);
							this.VETA.Remove(itm);
							break;
					}
					break;
				case "dat_gen":
					// Takes .Value of the nullable date, so this path expects an action that
					// carries a date.
					this.dat_gen = action.Value._choice_0.DateValue.Value;
					break;
				case "cas_gen":
					this.cas_gen = action.Value._choice_0.TimeValue.Value;
					break;
				case "cis_klic":
					this.cis_klic = action.Value._choice_0.StringValue;
					break;
				case "ver_nclp":
					this.ver_nclp = action.Value._choice_0.StringValue;
					break;
				case "ver_ds":
					this.ver_ds = action.Value._choice_0.StringValue;
					break;
				case "uzivatel":
					this.uzivatel = action.Value._choice_0.StringValue;
					break;
			}
		}
		/// <summary>
		/// Get changes between "this" and "newVersion" objects.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Casts the argument, so an object of another type throws InvalidCastException. A null
			// argument passes through as null.
			return GetActions(ctx, (_nclpkompType)newVersion);
		}
		/// <summary>
		/// Get changes between "this" and "newVersion" objects.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _nclpkompType newVersion)
		{
			var ret = new List<DocumentAction>();
			var oldVersion = this;
			// A null new version means this object is new: it emits a create action and then diffs
			// this object against an empty baseline, so every set value and every VETA entry
			// appears as a change.
			if (newVersion == null)
			{
				oldVersion = new _nclpkompType(false);
				newVersion = this;
				ret.AddCreateAction(this);
				ret.AddRange(oldVersion.GetActions(ctx, newVersion));
				return ret;
			}
			// Entries are paired by the klic, kod and n55r key, so changing any of those three
			// fields looks like a removal plus an insertion.
			ret.AddObjectCollectionUpdate<nclpkompVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, o => o.klic + " " + o.kod + " " + o.n55r);
			if (oldVersion.dat_gen != newVersion.dat_gen)
				ret.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen)
				ret.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			// String comparison uses ==, which compares content, so only real text changes produce
			// an update.
			if (oldVersion.ver_nclp != newVersion.ver_nclp)
				ret.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds)
				ret.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel)
				ret.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic)
				ret.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			return ret;
		}
		/// <summary>
		/// Backing list. Replace it through the VETA property so that parent links and change
		/// notifications are wired up.
		/// </summary>
		protected BindingList<nclpkompVetaType> _VETA;
		/// <summary>
		/// Real name: VETA.
		/// Jedna položka na každý kód pro který je NCLP vypracován.
		/// Item for each code for which NCLP is made.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "VETA")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "VETA")]
		[FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_nclpkompType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public BindingList<nclpkompVetaType> VETA
		{
			get { return this._VETA; }
			set
			{
				// Assigning the same list again returns early, so no second ListChanged handler is
				// attached.
				if (value == this._VETA) return; // Prevent cycles
				this._VETA = value;
				if (value != null)
				{
					foreach (var item in value)
					{
						// Entries already in the assigned list get their parent set here. Entries
						// added later get it from the handler below.
						item.__Parent = this;
					}
					// Any later change to the list reaches the listener as a VETA change, and each
					// newly added non-null entry gets this object as its __Parent.
					VETA.ListChanged += (sender, e) =>
					{
						if (e.ListChangedType == ListChangedType.ItemAdded) { if (VETA[e.NewIndex] != null) VETA[e.NewIndex].__Parent = this; }
						this.NotifyListener(new PropertyChangedEventArgs("VETA"));
					};
				}
				// The change is reported even when the new value is null, although no handler is
				// attached in that case.
				NotifyPropertyChanged("VETA");
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
		/// <summary>
		/// Real name: dat_gen.
		/// Datum generování ve formátu RRRR-MM-DD
		/// Date of generation in format YYYY-MM-DD
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "dat_gen")]
		[FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_nclpkompType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
		{
			get { return this._dat_gen; }
			set
			{
				// Equal values return early, so setting an unchanged date raises no notification.
				if (value == this._dat_gen) return; // Prevent cycles
				this._dat_gen = value; NotifyPropertyChanged("dat_gen");
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
		/// <summary>
		/// Real name: cas_gen.
		/// Time of generation
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "cas_gen")]
		[FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_nclpkompType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
		{
			get { return this._cas_gen; }
			set
			{
				if (value == this._cas_gen) return; // Prevent cycles
				this._cas_gen = value; NotifyPropertyChanged("cas_gen");
			}
		}
		protected string _ver_nclp;
		/// <summary>
		/// Real name: ver_nclp.
		/// Upřesnění verze NCLP
		/// Specification of NCLP version
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ver_nclp")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ver_nclp")]
		[FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpkompType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string ver_nclp
		{
			get { return this._ver_nclp; }
			set
			{
				if (value == this._ver_nclp) return; // Prevent cycles
				this._ver_nclp = value; NotifyPropertyChanged("ver_nclp");
			}
		}
		protected string _ver_ds;
		/// <summary>
		/// Real name: ver_ds.
		/// Upřesnění verze DASTA
		/// Specification of DASTA version
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ver_ds")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ver_ds")]
		[FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpkompType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string ver_ds
		{
			get { return this._ver_ds; }
			set
			{
				if (value == this._ver_ds) return; // Prevent cycles
				this._ver_ds = value; NotifyPropertyChanged("ver_ds");
			}
		}
		protected string _uzivatel;
		/// <summary>
		/// Real name: uzivatel.
		/// Jméno uživatele generujícího poměty.
		/// Name of user generating NCLP
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "uzivatel")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "uzivatel")]
		[FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpkompType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string uzivatel
		{
			get { return this._uzivatel; }
			set
			{
				if (value == this._uzivatel) return; // Prevent cycles
				this._uzivatel = value; NotifyPropertyChanged("uzivatel");
			}
		}
		protected string _cis_klic;
		/// <summary>
		/// Real name: cis_klic.
		/// Identifikace kontextu s kterým je dávkový výměnný soubor spojován, která může sloužit k automatickému doplňování položek v modulech CL2/CL3 (např. název oddělení pro modul CL4).
		/// Ve smyslu cis_id v NIS 1.14 Ser. II, Část E.
		/// Normativní autorita identifikace se nachází UIŠ cis_cis.
		/// Identification of context for which the batch exchange file is intended, which can be used for auto-filling of items in CL2/CL3 modules (e. g. name of department for CL4 module)
		/// As the cis_id in NIS 1.14 Ser. II, Part E.
		/// The normative authority for identification is UIŠ cis_sis
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "cis_klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "cis_klic")]
		[FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpkompType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public string cis_klic
		{
			get { return this._cis_klic; }
			set
			{
				if (value == this._cis_klic) return; // Prevent cycles
				this._cis_klic = value; NotifyPropertyChanged("cis_klic");
			}
		}
		/// <summary>
		/// Holds whatever object contains this one. Child VETA entries get theirs from the VETA
		/// setter.
		/// </summary>
		private object _parent;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		[FieldAttribute(Optional = false, NodeUri = "_nclpkompType:__Parent", Required = true)]
		public object __Parent
		{
			get { return this._parent; }
			set { this._parent = value; }
		}

		/// <summary>
		/// Overall validation rules satisfaction. Throws exception if not satisfied.
		/// </summary>
		public static void ValidateKeys()
		{
			// Checks each entry of DataProvider.CiselnikNclp.NCLPKOMP.VETA against four other
			// fields: klic against komp_klic and klickomp, kod against kodkomp, and n55r against
			// nkomp. Violations are written to Trace rather than thrown. Each check reuses one
			// holder object but uses a fresh context per entry, so violations do not pile up
			// between entries.
			var o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
			foreach (var item in DataProvider.CiselnikNclp.NCLPKOMP.VETA)
			{
				nclpkompVetaType p = item;
				o.komp_klic = p.klic;
				var ctx = new obvaRel.Xsd.ValidationContext();
				o.ValidateKomp_klic(ctx);
				if (ctx.Violations.Any())
					System.Diagnostics.Trace.WriteLine(@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:komp_klic: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (NCLPKOMP.klic: " + p.klic + ")");
			}
			var o1 = new Dasta4.Nclp.nclppolVetaType();
			foreach (var item in DataProvider.CiselnikNclp.NCLPKOMP.VETA)
			{
				nclpkompVetaType p = item;
				o1.klickomp = p.klic;
				var ctx = new obvaRel.Xsd.ValidationContext();
				o1.ValidateKlickomp(ctx);
				if (ctx.Violations.Any())
					System.Diagnostics.Trace.WriteLine(@"nclppolVetaType:klickomp: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (NCLPKOMP.klic: " + p.klic + ")");
			}
			var o2 = new Dasta4.Nclp.nclppolVetaType();
			foreach (var item in DataProvider.CiselnikNclp.NCLPKOMP.VETA)
			{
				nclpkompVetaType p = item;
				o2.kodkomp = p.kod;
				var ctx = new obvaRel.Xsd.ValidationContext();
				o2.ValidateKodkomp(ctx);
				if (ctx.Violations.Any())
					System.Diagnostics.Trace.WriteLine(@"nclppolVetaType:kodkomp: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (NCLPKOMP.kod: " + p.kod + ")");
			}
			var o3 = new Dasta4.Nclp.nclppolVetaType();
			foreach (var item in DataProvider.CiselnikNclp.NCLPKOMP.VETA)
			{
				nclpkompVetaType p = item;
				o3.nkomp = p.n55r;
				var ctx = new obvaRel.Xsd.ValidationContext();
				o3.ValidateNkomp(ctx);
				if (ctx.Violations.Any())
					System.Diagnostics.Trace.WriteLine(@"nclppolVetaType:nkomp: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (NCLPKOMP.n55r: " + p.n55r + ")");
			}
		}
		/// <summary>
		/// Return "key fields" separated by comma.
		/// </summary>
		public override string ToString()
		{
			// Each VETA entry is turned into text and joined with ", ", so the entries and the
			// attributes read as one flat list. A null or empty VETA gives "", which the filter
			// below removes.
			var values = new string[]
			{
				(VETA==null?"":VETA.Select(o=>o+"").Join(", ")),
				dat_gen+"",
				cas_gen+"",
				ver_nclp+"",
				ver_ds+"",
				uzivatel+"",
				cis_klic+""
			};
			// Leaves out unset values, so for example only dat_gen and ver_nclp being set gives
			// just those two values joined.
			return values.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Convert this instance to "tree" node.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// The context records which objects already have nodes. When an object is met again,
			// its existing children are copied instead of being built again, which stops endless
			// recursion on shared or cyclic references.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_nclpkompType" };
			if (ctx.TryGetNode(this, out obvaRel.Xsd.Node node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			ctx.AddNode(this, _n);
			// The required attributes always get a node, with Value "" when unset. The optional
			// uzivatel and cis_klic get one only when they are non-null.
			_n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp + "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds + "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel + "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic + "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (VETA != null)
			{
				int ind = 0;
				// OfType keeps only entries that implement ITree and skips null entries, and ind
				// counts only the entries kept, so node indexes stay 0-based with no gaps.
				foreach (var item in VETA.OfType<obvaRel.Xsd.ITree>())
				{
					_n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = ind, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					ind++;
				}
			}
			// The node is linked back to this object after its children are added.
			_n.ValueObj = this; return _n;
		}
	}
}
