/*
 * Holds one XML record with six scalar attributes and a list of VETA child records, and moves it
 * between XML, validation reports, change actions and a display tree. Parsing runs through the
 * reader-based Deserialize, which the stream, string and file overloads wrap with error
 * collection. Validate walks the children first and then checks each attribute against the schema
 * limits. GetActions compares two instances into a list of actions, and ProcessDocumentAction
 * applies one such action back onto an instance. Each property setter raises change notification,
 * and the VETA setter also links the items back to this object through their __Parent.
 */
#pragma warning disable 1591
namespace Dasta4.Nclp {
    using Dasta4;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    /// <summary>
    /// The serializer attributes bind the class to the element name "_ncmpagvType" with an empty
    /// namespace, matching the name that SerializeAsElement writes.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="_ncmpagvType", Namespace="")]
    [global::obvaRel.Util.FieldAttribute(NodeUri="_ncmpagvType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class _ncmpagvType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_ncmpagvType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the custom add and remove accessors
        /// update it with compare-and-swap rather than a lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged_;
        
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until first read.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Protected backing list for VETA; assign through the property so the parent links and
        /// list-change handler are set up.
        /// </summary>
        protected global::System.ComponentModel.BindingList<ncmpagvVetaType> _VETA;
        
        protected global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        protected global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        protected string _ver_nclp;
        
        protected string _ver_ds;
        
        protected string _uzivatel;
        
        protected string _cis_klic;

		
		/// <summary>
		/// The parameterless constructor starts with an empty VETA list, so an instance parsed from
		/// an empty element still has a non-null, empty collection.
		/// </summary>
		public _ncmpagvType()
		{
			VETA = new global::System.ComponentModel.BindingList<ncmpagvVetaType>();
			InitDefaults();
		}
		
		/// <summary>
		/// Unlike the parameterless constructor, this one leaves VETA null; GetActions uses it with
		/// false to get a blank old version when diffing a new object.
		/// </summary>
		public _ncmpagvType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Empty hook; derived classes can override it to preset values, and it runs only from the
		/// constructors that ask for defaults.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
			// Lock-free subscribe: combine the current delegate with the new handler and publish
			// it only if no other thread replaced the field meanwhile, otherwise retry with the
			// value just seen.
			add {
				global::System.ComponentModel.PropertyChangedEventHandler handler2;
				global::System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged_;
				do {
					handler2 = handler;
					global::System.ComponentModel.PropertyChangedEventHandler handler3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(handler2, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_, handler3, handler2);
				}
				while ((handler != handler2));
			}
			// Same retry loop as add, using Delegate.Remove, so concurrent subscribe and
			// unsubscribe calls never lose each other's changes.
			remove {
				global::System.ComponentModel.PropertyChangedEventHandler handler2;
				global::System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged_;
				do {
					handler2 = handler;
					global::System.ComponentModel.PropertyChangedEventHandler handler3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(handler2, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_, handler3, handler2);
				}
				while ((handler != handler2));
			}
		}
		
		/// <summary>
		/// CallerMemberName fills propertyName when called from a property without an argument; the
		/// setters below pass the name explicitly anyway.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName="") {
			// An exception from a subscriber is written to Trace and swallowed, so a failing
			// handler cannot abort the property assignment that triggered it.
			try {
				if (PropertyChanged_ != null)
					this.PropertyChanged_(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (System.Exception e) {
				global::System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			// Runs even when a handler threw, so NotifyListener receives every change.
			this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		
		/// <summary>
		/// Writes content only, not the enclosing element; all attributes must come before the
		/// child elements because an XmlWriter cannot add attributes once child content has
		/// started.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
			
			// A null VETA list writes no children; each item is written as its own VETA element in
			// list order.
			if (this.VETA != null)
				foreach (global::obvaRel.Util.INativeSerializable _ch in this.VETA)
					global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _ch, "VETA", "");
		}
		
		/// <summary>
		/// Wraps Serialize in a start and end tag named after the type, with an empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_ncmpagvType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to sit on this object's start element; on return the reader is past
		/// its end tag.
		/// </summary>
		public static _ncmpagvType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			_ncmpagvType o = new _ncmpagvType();
			// Each attribute is optional at parse time; a missing one leaves the property null,
			// and a parse failure is routed through xr.Try with the same schema reference the
			// matching Validate method reports.
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(delegate() { o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(delegate() { o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(delegate() { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(delegate() { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(delegate() { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(delegate() { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
			
			// Moving back from the last visited attribute to the element is required before
			// IsEmptyElement and Depth are read.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The element's own depth is remembered so trailing unknown content can be skipped
				// until the reader climbs back to this level.
				int _pd = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				global::System.ComponentModel.BindingList<ncmpagvVetaType> _chs=new global::System.ComponentModel.BindingList<ncmpagvVetaType>();
				// Consumes consecutive VETA elements; the first node that is not a VETA element
				// with an empty namespace ends the loop.
				while (ncmpagvVetaType.CanDeserialize(xr, "VETA", "")) {
					_chs.Add(ncmpagvVetaType.Deserialize(xr));
				}
				// The parsed list replaces the constructor's empty one through the setter, which
				// sets each item's __Parent and hooks the list-change handler.
				o.VETA = _chs;
				// If the loop stopped on something other than the closing tag, every remaining
				// node is skipped until depth returns to the element's level, so unknown children
				// are dropped silently.
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
					while(xr.Read() && xr.Depth != _pd);
			} else {
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or past the self-closing element in the empty case, so the
			// caller's reader lands on the next sibling.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		/// <summary>
		/// Errors are not thrown at the first failure: they are handed to the reader, including a
		/// NotFullyParsedException when content remains after the root object, and then raised
		/// together by ThrowExceptionsIfAny.
		/// </summary>
		public static _ncmpagvType Deserialize(global::System.IO.Stream sr, string path=null) {
			using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				_ncmpagvType o = null;
				try {
					o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (global::System.Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// Encodes the string as UTF-8 bytes and parses them through the stream overload.
		/// </summary>
		public static _ncmpagvType Deserialize(string s) {
			return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static _ncmpagvType DeserializeFromFile(string path)
		{
			using (global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}
		
		/// <summary>
		/// Only the file read is asynchronous: the whole file is copied into memory, then parsed
		/// synchronously.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<_ncmpagvType> DeserializeFromFileAsync(string path)
		{
			using (global::System.IO.MemoryStream sr = new global::System.IO.MemoryStream()) {
				using (global::System.IO.FileStream fr = global::System.IO.File.OpenRead(path)) {
					await fr.CopyToAsync(sr);
				}
				// CopyToAsync leaves the memory stream positioned at its end, so it must be
				// rewound or the parser would see no input.
				sr.Position = 0;
				return Deserialize(sr);
			}
		}
		
		/// <summary>
		/// True only when the reader is on an element start whose local name and namespace both
		/// match, such as VETA with an empty namespace.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		
		/// <summary>
		/// The before and after context hooks are skipped when calledFromDerived is set, so a
		/// derived type's override fires them only once for the whole object.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			// For an anonymous call the index argument is replaced by the context's running count
			// and the path gains an ncmpagv segment; for example, path "doc" with a count of 0
			// becomes "doc/ncmpagv[1]", and a null path gives "ncmpagv[1]".
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("ncmpagv");
				path = (path == null ? "" : path + "/") + ("ncmpagv" + (index != null ? "["+(index + 1)+"]" : ""));
			}
			// Children are validated before this object's own attributes, so their violations
			// appear first in the context.
			this.ValidateVETA(ctx, path);
			this.ValidateDat_gen(ctx, path);
			this.ValidateCas_gen(ctx, path);
			this.ValidateVer_nclp(ctx, path);
			this.ValidateVer_ds(ctx, path);
			this.ValidateUzivatel(ctx, path);
			this.ValidateCis_klic(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Child paths are one-based, such as "x/VETA[1]" then "x/VETA[2]", while the index passed
		/// on stays zero-based; children are validated as named rather than anonymous.
		/// </summary>
		public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path=null) {
			if (this.VETA != null && this.VETA.Count() > 0) {
				int i = 0;
				foreach (global::obvaRel.Xsd.IValidatable _ch in this.VETA) {
					_ch.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}
		
		/// <summary>
		/// dat_gen and cas_gen are required, so an unset value is the only violation these checks
		/// report.
		/// </summary>
		public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path=null) {
			if (!dat_gen.HasValue)
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 428 });
		}
		
		public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path=null) {
			if (!cas_gen.HasValue)
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 429 });
		}
		
		/// <summary>
		/// A required string: null yields Required, while a set value must hold 1 to 8 characters,
		/// so "" reports MinLength and a 9-character value reports MaxLength.
		/// </summary>
		public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path=null) {
			if (this.ver_nclp != null) {
				if (this.ver_nclp.Length < 1)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
				if (this.ver_nclp.Length > 8)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
			} else
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
		}
		
		public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path=null) {
			if (this.ver_ds != null) {
				if (this.ver_ds.Length < 1)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
				if (this.ver_ds.Length > 8)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
			} else
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
		}
		
		/// <summary>
		/// Optional: null passes without a violation, but a present value must hold 1 to 50
		/// characters.
		/// </summary>
		public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path=null) {
			if (this.uzivatel != null) {
				if (this.uzivatel.Length < 1)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
				if (this.uzivatel.Length > 50)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
			}
		}
		
		/// <summary>
		/// Same rule as uzivatel: null passes, otherwise the length must be 1 to 50.
		/// </summary>
		public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path=null) {
			if (this.cis_klic != null) {
				if (this.cis_klic.Length < 1)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
				if (this.cis_klic.Length > 50)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
			}
		}
		
		/// <summary>
		/// Holds no data written by Serialize and is not used elsewhere in this class.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		/// <summary>
		/// Created on first read and never null afterwards; it has no setter, so callers modify the
		/// instance in place.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

		
		
		/// <summary>
		/// Applies one action addressed by its Path; a null path becomes "", and any path or action
		/// kind not listed is ignored.
		/// </summary>
		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			string path = action.Path ?? "";
			switch(path) {
				case "VETA":
					switch (action.ActionKind) {
						case "insert":
							VETA.AddRange(action.GetValues<ncmpagvVetaType>());
							break;
						case "update":
							// VETA items are matched by klic, with a null klic treated as "", so
							// at most one item is meant to carry each key.
							global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ncmpagvVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x => x.klic ?? ""));
							break;
						case "delete":
							ncmpagvVetaType itemToDel;
							// The item is looked up with the same key rule as update, then removed
							// from the list.
							itemToDel=VETA.GetValue(action.Key, x => x.klic ?? "");
							VETA.Remove(itemToDel);
							break;
					}
					break;
				case "dat_gen":
					// Scalar paths overwrite the property from the action's value through the
					// setter, so change notification fires when the value actually changes.
					dat_gen = action.Value._choice_0.DateValue.Value;
					break;
				case "cas_gen":
					cas_gen = action.Value._choice_0.TimeValue.Value;
					break;
				case "cis_klic":
					cis_klic = action.Value._choice_0.StringValue;
					break;
				case "ver_nclp":
					ver_nclp = action.Value._choice_0.StringValue;
					break;
				case "ver_ds":
					ver_ds = action.Value._choice_0.StringValue;
					break;
				case "uzivatel":
					uzivatel = action.Value._choice_0.StringValue;
					break;
			}
		}

		/// <summary>
		/// Non-generic entry point; a newVersion of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, (_ncmpagvType)newVersion);
		}
		
		/// <summary>
		/// Diffs this object, as the old state, against newVersion and returns the actions that
		/// turn one into the other.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, _ncmpagvType newVersion)
		{
			global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions=new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			_ncmpagvType oldVersion = this;
			// A null newVersion means this object is new: a create action is added, then a blank
			// instance is diffed against this one so every set value becomes an update; the
			// recursive call receives a non-null version and so does not loop.
			if (newVersion == null) {
				oldVersion = new _ncmpagvType(false);
				newVersion = this;
				global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// The collection diff pairs VETA items by klic, with null keys taken as "".
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
			
			
			// Nullable values compare as lifted equality, so a change from null to a value also
			// counts as an update.
			if (oldVersion.dat_gen != newVersion.dat_gen)
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			
			
			if (oldVersion.cas_gen != newVersion.cas_gen)
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			
			
			// String comparison here is by value, so the same text in a different instance
			// produces no action.
			if (oldVersion.ver_nclp != newVersion.ver_nclp)
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			
			
			if (oldVersion.ver_ds != newVersion.ver_ds)
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			
			
			if (oldVersion.uzivatel != newVersion.uzivatel)
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			
			
			if (oldVersion.cis_klic != newVersion.cis_klic)
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			
			return actions;
		}
		
		[global::obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_ncmpagvType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
		public global::System.ComponentModel.BindingList<ncmpagvVetaType> VETA {
			get {
				return this._VETA;
			}
			set {
				// Reassigning the same list instance does nothing, which keeps a second
				// ListChanged handler from being attached to it.
				if ((object.ReferenceEquals(value, this._VETA) != true)) {
					this._VETA = value;
					if ((value != null)) {
						// Every existing item is linked back to this object before the new list is
						// exposed to listeners.
						foreach (ncmpagvVetaType _item in value) {
							_item.__Parent = this;
						}
						// Items added later get their __Parent set here, and any list change,
						// including removals, is forwarded to NotifyListener under the name VETA.
						VETA.ListChanged += delegate (object sender, global::System.ComponentModel.ListChangedEventArgs e) {
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && VETA[e.NewIndex] != null ) {
								VETA[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("VETA"));
						};
					}
					this.NotifyPropertyChanged("VETA");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
		[global::obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_ncmpagvType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> dat_gen {
			get {
				return this._dat_gen;
			}
			set {
				// The setter notifies only when the stored value differs, so repeated assignment
				// of the same date is silent.
				if ((this._dat_gen != value)) {
					this._dat_gen = value;
					this.NotifyPropertyChanged("dat_gen");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
		[global::obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_ncmpagvType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> cas_gen {
			get {
				return this._cas_gen;
			}
			set {
				if ((this._cas_gen != value)) {
					this._cas_gen = value;
					this.NotifyPropertyChanged("cas_gen");
				}
			}
		}
		
		/// <summary>
		/// Marked required with 1 to 8 characters; the length limits are enforced in
		/// ValidateVer_nclp, while assignment accepts any value.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
		[global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
		[global::obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ncmpagvType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
		public string ver_nclp {
			get {
				return this._ver_nclp;
			}
			set {
				if ((this._ver_nclp != value)) {
					this._ver_nclp = value;
					this.NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
		[global::obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ncmpagvType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
		public string ver_ds {
			get {
				return this._ver_ds;
			}
			set {
				if ((this._ver_ds != value)) {
					this._ver_ds = value;
					this.NotifyPropertyChanged("ver_ds");
				}
			}
		}
		
		/// <summary>
		/// Optional with 1 to 50 characters; null is allowed and is left out of the display tree
		/// built by ToNode.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
		[global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
		[global::obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ncmpagvType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
		public string uzivatel {
			get {
				return this._uzivatel;
			}
			set {
				if ((this._uzivatel != value)) {
					this._uzivatel = value;
					this.NotifyPropertyChanged("uzivatel");
				}
			}
		}
		
		[global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
		[global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
		[global::obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ncmpagvType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
		public string cis_klic {
			get {
				return this._cis_klic;
			}
			set {
				if ((this._cis_klic != value)) {
					this._cis_klic = value;
					this.NotifyPropertyChanged("cis_klic");
				}
			}
		}
		
		/// <summary>
		/// Set by the owning object and ignored by XML serialization, so a freshly parsed root
		/// keeps a null parent.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_ncmpagvType:__Parent")]
		public object __Parent { get; set; }
		
		/// <summary>
		/// A static consistency check against the NCMPAGV code table: it traces listed keys that
		/// are missing from the table, and traces table rows whose klic fails the vl_kod validation
		/// of another type; nothing is thrown.
		/// </summary>
		public static void ValidateKeys()
		{
			string[] knownIds;
			knownIds = new string[]{
				"BETALAKT"
			};
			foreach (string id in knownIds)
			{
				if (!DataProvider.CiselnikNclp.NCMPAGV.VETA.ContainsValue(id, o => o.klic))
					global::System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:vl_kod: key '"+id+"' from enumeration not found in NCMPAGV.klic");
			}
			// One scratch object is reused for every row, but each row gets a fresh
			// ValidationContext so violations do not pile up across rows.
			var faultyObject = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType();
			foreach (ncmpagvVetaType row in DataProvider.CiselnikNclp.NCMPAGV.VETA)
			{
				faultyObject.vl_kod = row.klic;
				var vCtx = new global::obvaRel.Xsd.ValidationContext();
				faultyObject.ValidateVl_kod(vCtx);
				if (vCtx.Violations.Any())
					global::System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType:vl_kod: "+vCtx.Violations.Select(o=>o.MappedStandaloneMessage).Join(", ")+" (NCMPAGV.klic: "+row.klic+")");
			}
		}
		
		/// <summary>
		/// Joins the VETA items and the attributes with ", ", dropping empty parts, so unset values
		/// leave no stray separators.
		/// </summary>
		public override string ToString()
		{
			return new string[] {
				VETA==null ? "" : VETA.Select(o=>""+o).Join(", "),
				""+dat_gen,
				""+cas_gen,
				ver_nclp ?? "",
				ver_ds ?? "",
				uzivatel ?? "",
				cis_klic ?? ""
			}.Where(o=>o != "").Join(", ");
		}
		
		
		/// <summary>
		/// Builds a display tree; both arguments may be null, in which case a fresh mapping context
		/// and a root node named "_ncmpagvType" are created.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
			if (ctx == null)
				ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new global::obvaRel.Xsd.Node() { Name = "_ncmpagvType" };
			// If this object was already mapped in the context, its earlier node's children are
			// copied in and the walk stops, which ends cycles through shared or parent references.
			if (ctx.TryGetNode(this, out var type)) {
				_n.AddChildrenFromTypeNode(type);
				return _n;
			}
			// The node is registered before the children are added so any reference back to this
			// object is found during the walk.
			ctx.AddNode(this, _n);
			// Required attributes always get a node, even when null, while uzivatel and cis_klic
			// get one only when set.
			_n.Add(new global::obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = ""+dat_gen, ValueObj = dat_gen, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new global::obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = ""+cas_gen, ValueObj = cas_gen, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new global::obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new global::obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs=1, MaxOccurs=1 });
			if (uzivatel != null)
				_n.Add(new global::obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs=0, MaxOccurs=1 });
			if (cis_klic != null)
				_n.Add(new global::obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs=0, MaxOccurs=1 });
			if (this.VETA != null)
			{
				int _j = 0;
				// Only items that implement ITree are included, and each one's Index counts from 0
				// in list order.
				foreach (var _i in this.VETA.OfType<global::obvaRel.Xsd.ITree>())
				{
					_n.Add(_i.ToNode(new global::obvaRel.Xsd.Node() {Name = "VETA", Label = "VETA",  ValueObj=_i, Index=_j, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					_j++;
				}
			}
			_n.ValueObj = this;
			return _n;

        }
	}
}
#pragma warning restore 1591
