/*
 * Models one record with two required date/time attributes, two required short version strings,
 * optional user, key and identifier strings, and an ordered list of VETA child records. XML is
 * written through Serialize/SerializeAsElement and read through Deserialize(XmlReaderEx); the
 * stream, string and file overloads all funnel into that reader method and throw the collected
 * errors once at the end. Validate walks the VETA children first and then each attribute, adding
 * schema violations to a shared ValidationContext. GetActions and ProcessDocumentAction diff two
 * versions into actions and apply them, with VETA items matched by klic. Every property setter
 * raises change notifications only when the value actually changes, and the VETA setter keeps each
 * child's __Parent pointing at this owner.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	[FieldAttribute(NodeUri = "_lmhpuvnType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name = "_lmhpuvnType", Namespace = "")]
	public class _lmhpuvnType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_lmhpuvnType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		/// <summary>
		/// Assigning through the VETA property, not the field, runs its setter, so the empty list
		/// is already wired for parent links and change forwarding before InitDefaults runs.
		/// </summary>
		public _lmhpuvnType() 
		{
			this.VETA = new BindingList<lmhpuvnVetaType>();
			InitDefaults();
		}
	
		/// <summary>
		/// This overload never creates VETA, so the list stays null; GetActions relies on this to
		/// get a blank baseline with no children and no attribute values.
		/// </summary>
		public _lmhpuvnType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
	
		public virtual void InitDefaults()
		{
		}
	
		#region INotifyPropertyChanged Members
		private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Add and remove are lock-free: each reads the current delegate, builds the combined or
		/// reduced delegate, and swaps it in with CompareExchange only if no other thread changed
		/// it in between, otherwise the loop retries with the value it found.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler maskedHandler = _propertyChanged;
				PropertyChangedEventHandler oldValue;
				do
				{
					oldValue = maskedHandler;
					PropertyChangedEventHandler newValue = (PropertyChangedEventHandler) Delegate.Combine(oldValue, value);
					maskedHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newValue, oldValue);
				}
				while (maskedHandler != oldValue);
			}
			remove
			{
				PropertyChangedEventHandler maskedHandler = _propertyChanged;
				PropertyChangedEventHandler oldValue;
				do
				{
					oldValue = maskedHandler;
					PropertyChangedEventHandler newValue = (PropertyChangedEventHandler) Delegate.Remove(oldValue, value);
					maskedHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newValue, oldValue);
				}
				while (maskedHandler != oldValue);
			}
		}
	
		/// <summary>
		/// A handler that throws is only traced, so one bad subscriber cannot stop the setter;
		/// NotifyListener receives the same event args afterwards whether or not a handler failed.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
		{
			try
			{
				if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		/// <summary>
		/// Writes into an element the caller has already opened, which SerializeAsElement does.
		/// Attributes must be written before the VETA child elements, because XmlWriter rejects
		/// attributes once element content has started. A null VETA list writes no children.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(this.ver_ds, "ver_ds", "");
			xw.WriteAttribute(this.uzivatel, "uzivatel", "");
			xw.WriteAttribute(this.cis_klic, "cis_klic", "");
			xw.WriteAttribute(this.e_vsid, "e_vsid", "");
			xw.WriteAttribute(this.e_vsname, "e_vsname", "");
			xw.WriteAttribute(this.e_vsverid, "e_vsverid", "");
			if (this.VETA != null)
		        foreach (INativeSerializable x in this.VETA)
			        xw.WriteSerializableElement(x, "VETA", "");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_lmhpuvnType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the node after the
		/// matching end tag. Each attribute present is parsed inside xr.Try, which also receives
		/// the schema location for error reporting. An absent attribute keeps its null default, and
		/// a missing VETA element keeps the empty list from the constructor.
		/// </summary>
		public static _lmhpuvnType Deserialize(XmlReaderEx xr)
		{
			var o = new _lmhpuvnType();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Returns from the last attribute to the element itself, because IsEmptyElement and
			// Depth describe the element, not its attributes.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int cxDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps onto the first child node so the loop can test whether it is a VETA
				// element.
				xr.Read();
				var bl = new BindingList<lmhpuvnVetaType>();
				// Only consecutive VETA elements are read; the first node that is anything else
				// ends the loop, so VETA items that come after a foreign node are not read.
				while (lmhpuvnVetaType.CanDeserialize(xr, "VETA", ""))
		            bl.Add(lmhpuvnVetaType.Deserialize(xr));
				o.VETA = bl;
				// Any node other than this element's end tag is recorded as an error rather than
				// thrown. The reader then skips forward until it is back at the starting depth,
				// which is the closing tag. For example, with the element at depth 2, any
				// unexpected child at depth 3 and its content are skipped until the end tag at
				// depth 2 is reached.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 292 });
					while (xr.Read() && !(xr.Depth == cxDepth)) ;
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the self-closing element itself, so the caller's reader is
			// positioned on the following sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Both trailing content after the root and exceptions thrown during parsing are added to
		/// the reader's error list instead of escaping immediately. ThrowExceptionsIfAny then
		/// surfaces them together, so the method returns the object only when parsing recorded no
		/// problems.
		/// </summary>
		public static _lmhpuvnType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_lmhpuvnType o = null;
				try
				{
					o = Dasta4._lmhpuvnType.Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing, so an encoding declared inside the
		/// XML text is not what determines how the characters reach the reader.
		/// </summary>
		public static _lmhpuvnType Deserialize(string s)
		{
			return Dasta4._lmhpuvnType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static _lmhpuvnType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}
		
		/// <summary>
		/// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
		/// synchronously by the stream overload.
		/// </summary>
		public static async Task<_lmhpuvnType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		/// <summary>
		/// Requires an element node whose local name and namespace both match exactly; callers such
		/// as the VETA loop use it to decide whether to keep reading.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// When anonymous is true, the path and index come from the context's running count for
		/// lmhpuvn, and any index passed in is overwritten. For example, a parent path of "doc"
		/// with a count of 0 gives "doc/lmhpuvn[1]"; a null count leaves the index off. When
		/// calledFromDerived is true, the before and after hooks are skipped so the derived type
		/// can run them once itself.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("lmhpuvn");
				path = $"{(path == null ? "" : path + "/")}lmhpuvn" + (index == null ? "" : $"[{index + 1}]");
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
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Children are validated with anonymous set to false, so each one uses the path built
		/// here, for example "p/VETA[1]" and "p/VETA[2]", instead of a path counted by the context.
		/// </summary>
		public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.VETA != null && this.VETA.Count() > 0)
			{
				int ix = 0;
				foreach (obvaRel.Xsd.IValidatable x in this.VETA)
				{
					x.Validate(ctx, $"{(path == null ? "" : path + "/")}VETA[{ix+1}]", false, false, index: ix);
					ix++;
				}
			}
		}
		
		public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.dat_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
		}

		public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.cas_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
		}

		/// <summary>
		/// Required string with a length of 1 to 8. Null gives a Required violation, "" gives
		/// MinLength with actual length 0, and a 9-character value gives MaxLength reporting 9 and
		/// the value itself.
		/// </summary>
		public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.ver_nclp != null)
			{
				if (this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
				if (this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
		}

		public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.ver_ds != null)
			{
				if (this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
				if (this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
		}

		/// <summary>
		/// Optional attributes skip all checks when null; only a present value is held to its
		/// length bounds, here 1 to 50.
		/// </summary>
		public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.uzivatel != null)
			{
				if (this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
				if (this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}

		public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.cis_klic != null)
			{
				if (this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
				if (this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}

		public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.e_vsid != null)
			{
				if (this.e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
				if (this.e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}

		public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.e_vsname != null)
			{
				if (this.e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
				if (this.e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}

		public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.e_vsverid != null)
			{
				if (this.e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
				if (this.e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}
		
		
		
		
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }
		
		/// <summary>
		/// Created lazily on first read and never reset by this class, so the getter never returns
		/// null.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl
		{
			get
			{
				return _AccessControl = _AccessControl ?? new AccessControl();
			}
		}
		AccessControl _AccessControl;
		
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev = _AccessControlPrev ?? new AccessControl();
			}
		}
		AccessControl _AccessControlPrev;
		
		/// <summary>
		/// Applies one action, chosen by its Path; an unknown path or an unknown VETA action kind
		/// is silently ignored. VETA items are found by klic, with a null klic matched as "". The
		/// date and time branches read .Value, so the action must carry that value, or a nullable
		/// without a value throws InvalidOperationException.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = action.Path ?? "";
			if (path == "VETA")
			{
				if (action.ActionKind == "insert")
					VETA.AddRange(action.GetValues<lmhpuvnVetaType>());
				else if (action.ActionKind == "update")
					action.ChildBlocks.ApplyChanges<lmhpuvnVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
				else if (action.ActionKind == "delete")
				{
					var item = VETA.GetValue(action.Key, x => x.klic ?? "");
					VETA.Remove(item);
				}
			}
			else if (path == "dat_gen") this.dat_gen = action.Value._choice_0.DateValue.Value;
			else if (path == "cas_gen") this.cas_gen = action.Value._choice_0.TimeValue.Value;
			else if (path == "ver_nclp") this.ver_nclp = action.Value._choice_0.StringValue;
			else if (path == "ver_ds") this.ver_ds = action.Value._choice_0.StringValue;
			else if (path == "uzivatel") this.uzivatel = action.Value._choice_0.StringValue;
			else if (path == "cis_klic") this.cis_klic = action.Value._choice_0.StringValue;
			else if (path == "e_vsid") this.e_vsid = action.Value._choice_0.StringValue;
			else if (path == "e_vsname") this.e_vsname = action.Value._choice_0.StringValue;
			else if (path == "e_vsverid") this.e_vsverid = action.Value._choice_0.StringValue;
		}
		
		/// <summary>
		/// Casts the untyped version, so passing any object that is not an _lmhpuvnType throws
		/// InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) => GetActions(ctx, (_lmhpuvnType)newVersion);
		
		/// <summary>
		/// Produces the actions that turn this instance into newVersion. A null newVersion means
		/// this object is being created: a create action is emitted, followed by the diff from a
		/// blank instance to this one, which yields an update for every non-null attribute and
		/// every VETA item.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _lmhpuvnType newVersion)
		{
			var o = new List<DocumentAction>();
			var x = this;
			
			if (newVersion == null)
			{
				x = new _lmhpuvnType(false);
				newVersion = this;
				o.AddCreateAction(this);
				o.AddRange(x.GetActions(ctx, newVersion));
				return o;
			}
			
			// VETA items are paired between the two versions by klic, with null treated as "", so
			// two items with null keys fall onto the same key.
			o.AddObjectCollectionUpdate(ctx, "VETA", x.VETA, newVersion.VETA, y => y.klic ?? "");
			
			//путь dat_gen
			if (!x.dat_gen.Equals(newVersion.dat_gen)) o.AddUpdate("dat_gen", x.dat_gen, newVersion.dat_gen);
			
			//путь cas_gen
			if (!x.cas_gen.Equals(newVersion.cas_gen)) o.AddUpdate("cas_gen", x.cas_gen, newVersion.cas_gen);
			
			//путь ver_nclp
			if (x.ver_nclp != newVersion.ver_nclp) o.AddUpdate("ver_nclp", x.ver_nclp, newVersion.ver_nclp);
			
			//путь ver_ds
			if (x.ver_ds != newVersion.ver_ds) o.AddUpdate("ver_ds", x.ver_ds, newVersion.ver_ds);
			
			//путь uzivatel
			if (x.uzivatel != newVersion.uzivatel) o.AddUpdate("uzivatel", x.uzivatel, newVersion.uzivatel);
			
			//путь cis_klic
			if (x.cis_klic != newVersion.cis_klic) o.AddUpdate("cis_klic", x.cis_klic, newVersion.cis_klic);
			
			//путь e_vsid
			if (x.e_vsid != newVersion.e_vsid) o.AddUpdate("e_vsid", x.e_vsid, newVersion.e_vsid);
			
			//путь e_vsname
			if (x.e_vsname != newVersion.e_vsname) o.AddUpdate("e_vsname", x.e_vsname, newVersion.e_vsname);
			
			//путь e_vsverid
			if (x.e_vsverid != newVersion.e_vsverid) o.AddUpdate("e_vsverid", x.e_vsverid, newVersion.e_vsverid);
			
			// Unchanged attributes produce no action, so two equal versions yield only whatever
			// the collection comparison adds.
			return o;
		}
		
		#region fields
		//Комплексный тип
		[FieldAttribute(NodeUri = "_lmhpuvnType:VETA", Label = "VETA", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name = "VETA")]
		[XmlElement(ElementName = "VETA")]
		public System.ComponentModel.BindingList<lmhpuvnVetaType> VETA
		{
			get
			{
				return _VETA;
			}
			set
			{
				// BindingList does not override Equals, so this is a reference check; assigning
				// the same list again does nothing and so never adds a second ListChanged handler.
				if (!object.Equals(value, _VETA))
				{
					_VETA = value;
					if (value != null)
					{
						// Existing items are adopted first; the handler then adopts items added
						// later and passes every list change on to NotifyListener under the VETA
						// name.
						foreach (var v in value) v.__Parent = this;
						this.VETA.ListChanged += (sender, e) => 
						{
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
							{
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs(nameof(VETA)));
						};
					}
					NotifyPropertyChanged();
				}
			}
		}
		protected BindingList<lmhpuvnVetaType> _VETA;
		
		[FieldAttribute(NodeUri = "_lmhpuvnType:dat_gen", Label = "dat_gen", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name = "dat_gen")]
		//Простый тип
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
		{
			get
			{
				return _dat_gen;
			}
			set
			{
				// Nullable values are compared by value, so assigning an equal date raises no
				// notification.
				if (!object.Equals(value, _dat_gen))
				{
					_dat_gen = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
		
		[FieldAttribute(NodeUri = "_lmhpuvnType:cas_gen", Label = "cas_gen", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name = "cas_gen")]
		//Простый тип
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
		{
			get
			{
				return _cas_gen;
			}
			set
			{
				if (!object.Equals(value, _cas_gen))
				{
					_cas_gen = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
		
		[MaxLength(8)]
		[FieldAttribute(NodeUri = "_lmhpuvnType:ver_nclp", Label = "ver_nclp", MinLength = 1,MaxLength = 8, Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name = "ver_nclp")]
		[XmlAttribute(AttributeName = "ver_nclp")]
		//Простый тип
		public string ver_nclp
		{
			get
			{
				return _ver_nclp;
			}
			set
			{
				// String comparison by object.Equals is by value, so only a real change of text
				// notifies listeners.
				if (!object.Equals(value, _ver_nclp))
				{
					_ver_nclp = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _ver_nclp;
		
		[MaxLength(8)]
		[FieldAttribute(NodeUri = "_lmhpuvnType:ver_ds", Label = "ver_ds", MinLength = 1,MaxLength = 8, Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name = "ver_ds")]
		[XmlAttribute(AttributeName = "ver_ds")]
		//Простый тип
		public string ver_ds
		{
			get
			{
				return _ver_ds;
			}
			set
			{
				if (!object.Equals(value, _ver_ds))
				{
					_ver_ds = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _ver_ds;
		
		[MaxLength(50)]
		[FieldAttribute(NodeUri = "_lmhpuvnType:uzivatel", Label = "uzivatel", MinLength = 1,MaxLength = 50, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name = "uzivatel")]
		[XmlAttribute(AttributeName = "uzivatel")]
		//Простый тип
		public string uzivatel
		{
			get
			{
				return _uzivatel;
			}
			set
			{
				if (!object.Equals(value, _uzivatel))
				{
					_uzivatel = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _uzivatel;
		
		[MaxLength(50)]
		[FieldAttribute(NodeUri = "_lmhpuvnType:cis_klic", Label = "cis_klic", MinLength = 1,MaxLength = 50, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name = "cis_klic")]
		[XmlAttribute(AttributeName = "cis_klic")]
		//Простый тип
		public string cis_klic
		{
			get
			{
				return _cis_klic;
			}
			set
			{
				if (!object.Equals(value, _cis_klic))
				{
					_cis_klic = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _cis_klic;
		
		[MaxLength(80)]
		[FieldAttribute(NodeUri = "_lmhpuvnType:e_vsid", Label = "e_vsid", MinLength = 1,MaxLength = 80, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name = "e_vsid")]
		[XmlAttribute(AttributeName = "e_vsid")]
		//Простый тип
		public string e_vsid
		{
			get
			{
				return _e_vsid;
			}
			set
			{
				if (!object.Equals(value, _e_vsid))
				{
					_e_vsid = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _e_vsid;
		
		[MaxLength(80)]
		[FieldAttribute(NodeUri = "_lmhpuvnType:e_vsname", Label = "e_vsname", MinLength = 1,MaxLength = 80, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name = "e_vsname")]
		[XmlAttribute(AttributeName = "e_vsname")]
		//Простый тип
		public string e_vsname
		{
			get
			{
				return _e_vsname;
			}
			set
			{
				if (!object.Equals(value, _e_vsname))
				{
					_e_vsname = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _e_vsname;
		
		[MaxLength(80)]
		[FieldAttribute(NodeUri = "_lmhpuvnType:e_vsverid", Label = "e_vsverid", MinLength = 1,MaxLength = 80, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name = "e_vsverid")]
		[XmlAttribute(AttributeName = "e_vsverid")]
		//Простый тип
		public string e_vsverid
		{
			get
			{
				return _e_vsverid;
			}
			set
			{
				if (!object.Equals(value, _e_vsverid))
				{
					_e_vsverid = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _e_vsverid;
		#endregion
		
		
		
		/// <summary>
		/// The back-reference is assigned by an owner's VETA setter; nothing in this class sets it
		/// for its own instance, and it is excluded from XML and mapping.
		/// </summary>
		[FieldAttribute(NodeUri = "_lmhpuvnType:__Parent", Required = true, Optional = false)]
		[DataMemberAttribute(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }
		
		
		
		/// <summary>
		/// DestInstances acts as a visited set: if dest was already filled in this context, it is
		/// returned unchanged, which stops repeated work and endless recursion through shared or
		/// cyclic references. VETA is replaced only when the source has items, so an empty or null
		/// source list leaves dest's own list as it was. ctx.GetInstance gives each source child
		/// its own destination object.
		/// </summary>
		public _lmhpuvnType CopyTo(_lmhpuvnType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lmhpuvnVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// A fresh mapping context makes this a full deep copy that shares no VETA items with the
		/// original.
		/// </summary>
		public object Clone() => CopyTo(new _lmhpuvnType(), new MappingContext());
		
		/// <summary>
		/// Assignments go through dest's setters, so dest raises a change notification for each
		/// attribute whose value differs.
		/// </summary>
		public _lmhpuvnType CopyToAtomic(_lmhpuvnType dest)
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
		/// Check only, with output to Trace: first that the code list LMHPUVN.VETA contains each of
		/// the keys "P", "N" and "X" by klic, then that every klic in that list passes the
		/// pritomnost validation of the other type. It throws nothing and changes no state beyond
		/// one scratch instance.
		/// </summary>
		public static void ValidateKeys()
		{
			var veta = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType();
			foreach (var key in new[] {"P", "N", "X"})
				if (!DataProvider.CiselnikDs.LMHPUVN.VETA.ContainsValue(key, o => o.klic))
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:pritomnost: key '" + key + "' from enumeration not found in LMHPUVN.klic");
			foreach (var e in DataProvider.CiselnikDs.LMHPUVN.VETA)
			{
				veta.pritomnost = e.klic;
				// A fresh context per entry keeps each message limited to the violations of that
				// one klic.
				var ctx = new obvaRel.Xsd.ValidationContext();
				veta.ValidatePritomnost(ctx);
				if (ctx.Violations.Any())
					Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:pritomnost: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LMHPUVN.klic: " + e.klic + ")");
			}
		}
		
		/// <summary>
		/// Empty parts are dropped before joining, so null attributes and an empty VETA list leave
		/// no blank ", , " gaps. For example, a set date, ver_nclp "1" and everything else null
		/// give "&lt;date&gt;, 1".
		/// </summary>
		public override string ToString()
		{
			var fields = new []
			{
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
			return fields.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// The mapping context records each object it has turned into a node. If this instance was
		/// already mapped, its existing children are copied into _n instead of being rebuilt, so
		/// shared or cyclic graphs terminate. Required attributes always get a node, with "" as the
		/// value when null; optional ones appear only when set.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			ctx = ctx ?? new MappingContextBase();
			_n = _n ?? new Node { Name = "_lmhpuvnType" };
			
			Node n;
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			else ctx.AddNode(this, _n);
				
			_n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (this.uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (this.cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (this.e_vsid != null) _n.Add(new Node { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });
			if (this.e_vsname != null) _n.Add(new Node { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });
			if (this.e_vsverid != null) _n.Add(new Node { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
			if (this.VETA != null)
			{
				int ix = 0;
				// Only items implementing ITree become nodes, with indexes counted from 0 over
				// those items alone, so a skipped item leaves no gap in the numbering.
				foreach (var x in this.VETA.OfType<ITree>())
					_n.Add(x.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = x, Index = ix++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
			}
				
			_n.ValueObj = this;
			
			return _n;
		}
	}
}
