/*
 * Models one XML element that has nine attributes (a date, a time and seven strings) and a
 * repeated list of VETA child elements of type eactingVetaType. Deserialize(XmlReaderEx) reads the
 * attributes first and then the children, and the stream, string and file overloads all funnel
 * into it and throw the errors collected on the reader at the end; Serialize writes the same shape
 * back. Validate walks the children and then each attribute, recording schema violations on a
 * ValidationContext instead of throwing. Property setters raise change notifications, and the VETA
 * setter keeps each child's __Parent pointing here. GetActions diffs two instances into document
 * actions that ProcessDocumentAction can replay, while CopyTo and ToNode use a context of visited
 * instances so each object is handled only once.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;

namespace Dasta4 {
	[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType")]
	[DataContract(Name = "_eactingType", Namespace = "")]
	public class _eactingType : INativeSerializable, IValidatable, IVersioned<_eactingType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Backing delegate for PropertyChanged; it is only written through the CompareExchange
		/// loops in the add and remove accessors below.
		/// </summary>
		private PropertyChangedEventHandler propertyChanged = null;
		public event PropertyChangedEventHandler PropertyChanged {
			add {
    	        PropertyChangedEventHandler orig;
    	        PropertyChangedEventHandler comb;
    	        // Lock-free subscribe: if another thread changes the field between the read and
    	        // the CompareExchange, the swap fails and the loop recombines from the fresh
    	        // value, so no concurrent subscription is lost.
    	        do {
    	            orig = this.propertyChanged;
    	            comb = (PropertyChangedEventHandler)Delegate.Combine(orig, value);
    	        } while (orig != System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, comb, orig));
    	    }
    	    remove {
    	        PropertyChangedEventHandler orig;
    	        PropertyChangedEventHandler rem;
    	        // Same retry pattern for unsubscribe, so a racing add and remove cannot overwrite
    	        // each other's result.
    	        do {
    	            orig = this.propertyChanged;
    	            rem = (PropertyChangedEventHandler)Delegate.Remove(orig, value);
    	        } while (orig != System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, rem, orig));
    		}
		}
		/// <summary>
		/// CallerMemberName fills in the name of the calling property when a setter calls this
		/// without an argument, e.g. "ver_ds" from inside the ver_ds setter.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
			// An exception thrown by a subscriber is only written to the trace, so a failing
			// handler cannot abort the setter that raised the event.
			try {
    	        // Copying to a local means an unsubscribe racing between the null check and the
    	        // call cannot leave a null delegate to invoke.
    	        PropertyChangedEventHandler handler = this.propertyChanged;
    	        if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
    	    } catch (Exception ex) {
    	        System.Diagnostics.Trace.WriteLine(ex.ToString());
    	    }
			// Reached even when a handler threw, so NotifyListener always sees the change.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Writes only attributes and VETA children, not the enclosing element, so the caller must
		/// already have opened it, as SerializeAsElement does. XmlWriter requires attributes before
		/// child content, which is why all nine attributes come before the loop.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
    		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", @"");
    		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", @"");
    		XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", @"");
    		XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", @"");
    		XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", @"");
    		XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", @"");
    		XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", @"");
    		XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", @"");
    		XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", @"");
    		// A null VETA writes no children; otherwise each item becomes its own VETA element in
    		// the empty namespace.
    		if ((VETA != null)) {
    			foreach (var _c in VETA) {
    				string _name;
    				_name = "VETA";
    				XmlUtil.WriteSerializableElement(xw, _c, _name, @"");
    			}
    		}
    	}
    	public virtual void SerializeAsElement(XmlWriter xw) {
    		xw.WriteStartElement("_eactingType", @"");
    		this.Serialize(xw);
    		xw.WriteEndElement();
    	}
    	/// <summary>
    	/// Expects the reader to be on this element's start tag. An attribute that is missing
    	/// leaves its property null, and each present attribute is parsed inside xr.Try, which also
    	/// receives the schema location for its report.
    	/// </summary>
    	public static _eactingType Deserialize(XmlReaderEx xr) {
    		var o = new _eactingType();
    		if (xr.MoveToAttribute("dat_gen", @"")) xr.Try(() => {
    			o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
    		}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
    		if (xr.MoveToAttribute("cas_gen", @"")) xr.Try(() => {
    			o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
    		}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
    		if (xr.MoveToAttribute("ver_nclp", @"")) xr.Try(() => {
    			o.ver_nclp = xr.ReadContentAsString();
    		}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
    		if (xr.MoveToAttribute("ver_ds", @"")) xr.Try(() => {
    			o.ver_ds = xr.ReadContentAsString();
    		}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
    		if (xr.MoveToAttribute("uzivatel", @"")) xr.Try(() => {
    			o.uzivatel = xr.ReadContentAsString();
    		}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
    		if (xr.MoveToAttribute("cis_klic", @"")) xr.Try(() => {
    			o.cis_klic = xr.ReadContentAsString();
    		}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
    		if (xr.MoveToAttribute("e_vsid", @"")) xr.Try(() => {
    			o.e_vsid = xr.ReadContentAsString();
    		}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
    		if (xr.MoveToAttribute("e_vsname", @"")) xr.Try(() => {
    			o.e_vsname = xr.ReadContentAsString();
    		}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
    		if (xr.MoveToAttribute("e_vsverid", @"")) xr.Try(() => {
    			o.e_vsverid = xr.ReadContentAsString();
    		}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
    		// Returns from the last attribute to the element node, so that IsEmptyElement and
    		// Depth below describe the element itself.
    		xr.MoveToElement();
    		if (!xr.IsEmptyElement) {
    			// The element's depth is kept so the recovery loop can skip forward to this
    			// element's own end tag.
    			int _outerDepth = xr.Depth;
    			xr.ObjectParsingStart(o);
    			// Moves off the start tag onto the first child node.
    			xr.Read();
    			// Consumes consecutive VETA elements and stops at the first node that is not one;
    			// for example, two VETA elements followed by the end tag give a list of 2. The new
    			// list replaces the one made by the constructor.
    			var _col_VETA = new System.ComponentModel.BindingList<eactingVetaType>(); while (eactingVetaType.CanDeserialize(xr, "VETA", @"")) {
    				_col_VETA.Add(eactingVetaType.Deserialize(xr));
    			}
    			o.VETA = _col_VETA;
    			// Anything other than the end tag after the VETA run is recorded as an unexpected
    			// node, and the reader then skips until it is back at the outer depth, which is
    			// the end tag.
    			if (!(xr.NodeType == XmlNodeType.EndElement)) {
    				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 49 });
    				while (xr.Read() && xr.Depth != _outerDepth) { }
    			}
    		} else {
    			xr.ObjectParsingStart(o);
    		}
    		// Steps past the end tag (or the empty element) so the caller's reader lands on the
    		// next sibling.
    		xr.Read();
    		xr.ObjectParsingEnd(o);
    		return o;
    	}
    	/// <summary>
    	/// Both a trailing unparsed remainder and any thrown exception are added to the reader's
    	/// list, and ThrowExceptionsIfAny raises them together after parsing; the method returns
    	/// only if that list stays empty.
    	/// </summary>
    	public static _eactingType Deserialize(Stream sr, string path = null) {
    		using (var xr = XmlReaderEx.Create(sr, null, path)) {
    			_eactingType o = null;
    			try {
    				o = _eactingType.Deserialize(xr);
    				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
    			} catch (Exception ex) {
    				xr.AddException(ex);
    			}
    			xr.ThrowExceptionsIfAny();
    			return o;
    		} 
    	}
    	/// <summary>
    	/// The string is encoded as UTF-8 bytes and parsed through the stream overload.
    	/// </summary>
    	public static _eactingType Deserialize(String s) {
    		return _eactingType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    	}
    	public static _eactingType DeserializeFromFile(String path) {
    		using (var fs = File.OpenRead(path)) {
    			return _eactingType.Deserialize(fs);
    		}
    	}
    	/// <summary>
    	/// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
    	/// synchronously, and Position is reset so parsing starts at byte 0.
    	/// </summary>
    	public static async Task<_eactingType> DeserializeFromFileAsync(String path) {
    		using (var ms = new MemoryStream()) {
    			using (var fs = File.OpenRead(path)) {
    				await fs.CopyToAsync(ms);
    			}
    			ms.Position = 0;
    			return _eactingType.Deserialize(ms);
    		}
    	}
    	/// <summary>
    	/// Matches only an element node whose local name and namespace both equal the given ones
    	/// exactly.
    	/// </summary>
    	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    		return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
    	}
		public virtual void InitDefaults() {
		}
		/// <summary>
		/// The default constructor starts with an empty VETA list, so deserialized and new
		/// instances never have a null list; the bool overload leaves VETA null, which GetActions
		/// relies on for a blank baseline.
		/// </summary>
		public  _eactingType() {
			{
				this.VETA = new BindingList<eactingVetaType>();
			}
			this.InitDefaults();
		}
		public _eactingType(bool initDefaults) {
			if (initDefaults) this.InitDefaults();
		}
		/// <summary>
		/// When anonymous, the path gets a per-context counter, e.g. path "root" with the counter
		/// returning 0 becomes "root/eacting[1]"; a null counter adds no bracket. calledFromDerived
		/// skips the before and after hooks so that a derived caller runs them only once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("eacting");
				path = path == null ? "" : path + "/";
				path = path + @"eacting" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}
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
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// A null or empty list adds nothing; each item is validated as non-anonymous with a
		/// 1-based path such as "eacting[1]/VETA[2]".
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null) {
			if (this.VETA != null && this.VETA.Count() > 0) {
				int _i = 0;
				foreach (var _item in this.VETA) {
					((IValidatable)(_item)).Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (_i + 1) + "]", false, index: _i);
					_i++;
				}
			}
		}
		/// <summary>
		/// dat_gen and cas_gen have no further checks: null yields a Required violation and any
		/// value passes.
		/// </summary>
		public void ValidateDat_gen(ValidationContext ctx, string path = null) {
			if ((this.dat_gen != null)) {
			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
			}
		}
		public void ValidateCas_gen(ValidationContext ctx, string path = null) {
			if ((this.cas_gen != null)) {
			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
			}
		}
		/// <summary>
		/// ver_nclp and ver_ds are required and must be 1 to 8 characters long. Null gives
		/// Required, while "" gives MinLength with actual length 0 and a 9-character value gives
		/// MaxLength with 9.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
			if ((this.ver_nclp != null)) {
				if ((this.ver_nclp.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
				if ((this.ver_nclp.Length > 8))
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
		}
		public void ValidateVer_ds(ValidationContext ctx, string path = null) {
			if ((this.ver_ds != null)) {
				if ((this.ver_ds.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
				if ((this.ver_ds.Length > 8))
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
		}
		/// <summary>
		/// For the optional strings, null passes silently and only a present value is checked;
		/// uzivatel and cis_klic allow 1 to 50 characters, and the three e_vs fields allow 1 to 80.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null) {
			if ((this.uzivatel != null)) {
				if ((this.uzivatel.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
				if ((this.uzivatel.Length > 50))
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}
		public void ValidateCis_klic(ValidationContext ctx, string path = null) {
			if ((this.cis_klic != null)) {
				if ((this.cis_klic.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
				if ((this.cis_klic.Length > 50))
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}
		public void ValidateE_vsid(ValidationContext ctx, string path = null) {
			if ((this.e_vsid != null)) {
				if ((this.e_vsid.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
				if ((this.e_vsid.Length > 80))
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}
		public void ValidateE_vsname(ValidationContext ctx, string path = null) {
			if ((this.e_vsname != null)) {
				if ((this.e_vsname.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
				if ((this.e_vsname.Length > 80))
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}
		public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
			if ((this.e_vsverid != null)) {
				if ((this.e_vsverid.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
				if ((this.e_vsverid.Length > 80))
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}
		/// <summary>
		/// Block and both access controls are excluded from XML serialization and mapping, and this
		/// class never reads or writes them itself.
		/// </summary>
		private BlockType _Block;
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get { return _Block; }
			set { _Block = value; }
		}
		private AccessControl _AccessControl;
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// Created on first read, so the getter never returns null; the same holds for
			// AccessControlPrev.
			get {
				if (_AccessControl == null) _AccessControl = new AccessControl();
				return _AccessControl;
			}
		}
		private AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get {
				if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
				return _AccessControlPrev;
			}
		}
		/// <summary>
		/// A null Path becomes "" and matches no case, so the action is ignored. VETA items are
		/// located by the key "klic nazev", the same key GetActions uses, so insert, update and
		/// delete actions replay against the matching item. An unknown ActionKind does nothing.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
    		switch(action.Path ?? "") {
    			case "VETA" :
    				if (action.ActionKind == "insert") {
    					VETA.AddRange(UtilIVersioned.GetValues<eactingVetaType>(action));
    					return;
    				} else if (action.ActionKind == "update") {
    					UtilIVersioned.ApplyChanges<eactingVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x => x.klic + " " + x.nazev));
    					return;
    				} else if (action.ActionKind == "delete") {
    					var item = VETA.GetValue(action.Key, x => x.klic + " " + x.nazev);
    					VETA.Remove(item);
    					return;
    				}
    				return;
    			case "dat_gen" :
    				// Scalar paths take their value from the action's first choice: dat_gen uses
    				// DateValue, cas_gen uses TimeValue, and the strings use StringValue.
    				dat_gen = action.Value._choice_0.DateValue.Value;
    				return;
    			case "cas_gen" :
    				cas_gen = action.Value._choice_0.TimeValue.Value;
    				return;
    			case "ver_nclp" :
    				ver_nclp = action.Value._choice_0.StringValue;
    				return;
    			case "ver_ds" :
    				ver_ds = action.Value._choice_0.StringValue;
    				return;
    			case "uzivatel" :
    				uzivatel = action.Value._choice_0.StringValue;
    				return;
    			case "cis_klic" :
    				cis_klic = action.Value._choice_0.StringValue;
    				return;
    			case "e_vsid" :
    				e_vsid = action.Value._choice_0.StringValue;
    				return;
    			case "e_vsname" :
    				e_vsname = action.Value._choice_0.StringValue;
    				return;
    			case "e_vsverid" :
    				e_vsverid = action.Value._choice_0.StringValue;
    				return;
    		}
    	}
    	/// <summary>
    	/// The untyped overload casts and delegates; an object of another type makes the cast
    	/// throw.
    	/// </summary>
    	public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_eactingType)newVersion); }
    	/// <summary>
    	/// Compares this (the old version) with newVersion. A null newVersion means this is a new
    	/// object: a create action is emitted, followed by a diff from a blank instance, so a this
    	/// with only ver_ds "x" yields a create and an update of ver_ds from null to "x".
    	/// </summary>
    	public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _eactingType newVersion) {
    		var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
    		_eactingType _orig = this;
    		if (newVersion == null) {
    			// The bool constructor leaves VETA null and skips defaults, so every field that is
    			// set on this shows up as a change.
    			_orig = new _eactingType(false);
    			newVersion = this;
    			actions.AddCreateAction(this);
    			actions.AddRange(_orig.GetActions(ctx, newVersion));
    			return actions;
    		}
    		// Children are matched by "klic nazev", and the helper receives both lists to work out
    		// the collection changes.
    		actions.AddObjectCollectionUpdate(ctx, "VETA", _orig.VETA, newVersion.VETA, x => x.klic + " " + x.nazev);
    		{
    			var val = _orig.dat_gen;
    			var newVal = newVersion.dat_gen;
    			// An update is added when exactly one side is null, or both are set and their
    			// values differ; two nulls are unchanged.
    			if (val == null && newVal != null || val != null && (newVal == null || val.Value != newVal.Value))
    				actions.AddUpdate("dat_gen", _orig.dat_gen, newVersion.dat_gen);
    		}
    		{
    			var val = _orig.cas_gen;
    			var newVal = newVersion.cas_gen;
    			if (val == null && newVal != null || val != null && (newVal == null || val.Value != newVal.Value))
    				actions.AddUpdate("cas_gen", _orig.cas_gen, newVersion.cas_gen);
    		}
    		// String != compares by value, so null versus "" counts as a change, but equal text
    		// does not.
    		if (_orig.ver_nclp != newVersion.ver_nclp)
    			actions.AddUpdate("ver_nclp", _orig.ver_nclp, newVersion.ver_nclp);
    		if (_orig.ver_ds != newVersion.ver_ds)
    			actions.AddUpdate("ver_ds", _orig.ver_ds, newVersion.ver_ds);
    		if (_orig.uzivatel != newVersion.uzivatel)
    			actions.AddUpdate("uzivatel", _orig.uzivatel, newVersion.uzivatel);
    		if (_orig.cis_klic != newVersion.cis_klic)
    			actions.AddUpdate("cis_klic", _orig.cis_klic, newVersion.cis_klic);
    		if (_orig.e_vsid != newVersion.e_vsid)
    			actions.AddUpdate("e_vsid", _orig.e_vsid, newVersion.e_vsid);
    		if (_orig.e_vsname != newVersion.e_vsname)
    			actions.AddUpdate("e_vsname", _orig.e_vsname, newVersion.e_vsname);
    		if (_orig.e_vsverid != newVersion.e_vsverid)
    			actions.AddUpdate("e_vsverid", _orig.e_vsverid, newVersion.e_vsverid);
    		return actions;
    	}
    	/// <summary>
    	/// Holds the live list. The setter replaces it, reparents the items and subscribes to it.
    	/// </summary>
    	protected BindingList<eactingVetaType> _VETA;
    	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType:VETA", Optional = true, Label = @"VETA")]
    	[System.Xml.Serialization.XmlElement(ElementName = "VETA")]
    	[DataMember(Name = "VETA")]
    	public System.ComponentModel.BindingList<eactingVetaType> VETA {
    		get {
    			return _VETA;
    		}
    		set {
    			 // Assigning the same list does nothing, so handlers are not attached twice to one
    			 // list.
    			 if (value == _VETA) return;
    			_VETA = value;
    			if ((value != null)) {
    				// Existing items are reparented at once, since ListChanged only reports later
    				// additions.
    				foreach (var _item in value) _item.__Parent = this;
    				
    				value.ListChanged += (sender, e) => {
    					// Only ItemAdded sets __Parent; every other list change, removals
    					// included, only notifies the listener.
    					if ((e.ListChangedType == ListChangedType.ItemAdded) && (value[e.NewIndex] != null)) {
    						value[e.NewIndex].__Parent = this;
    					}
    					this.NotifyListener(new PropertyChangedEventArgs("VETA"));
    				};
    			}
    			// Through CallerMemberName this reports "VETA", after the handler is attached.
    			NotifyPropertyChanged();
    		}
    	}
    	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType:dat_gen", Required = true, Optional = false, Label = @"dat_gen")]
    	[DataMember(Name = "dat_gen")]
    	public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
    		get { return _dat_gen; }
    		set {
    			// Nullable equality makes setting the same date (or null over null) silent, with
    			// no notification.
    			if (value == _dat_gen) return;
    			_dat_gen = value;
    			NotifyPropertyChanged();
    		}
    	}
    	protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
    	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType:cas_gen", Required = true, Optional = false, Label = @"cas_gen")]
    	[DataMember(Name = "cas_gen")]
    	public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
    		get { return _cas_gen; }
    		set {
    			if (value == _cas_gen) return;
    			_cas_gen = value;
    			NotifyPropertyChanged();
    		}
    	}
    	protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
    	/// <summary>
    	/// The length limits in this metadata match the checks in ValidateVer_nclp, which are what
    	/// Validate enforces.
    	/// </summary>
    	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType:ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, Label = @"ver_nclp")]
    	[System.ComponentModel.DataAnnotations.MaxLength(8)]
    	[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
    	[DataMember(Name = "ver_nclp")]
    	public string ver_nclp {
    		get { return _ver_nclp; }
    		set {
    			if (value == _ver_nclp) return;
    			_ver_nclp = value;
    			NotifyPropertyChanged();
    		}
    	}
    	protected string _ver_nclp;
    	[System.ComponentModel.DataAnnotations.MaxLength(8)]
    	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType:ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, Label = @"ver_ds")]
    	[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
    	[DataMember(Name = "ver_ds")]
    	public string ver_ds {
    		get { return _ver_ds; }
    		set {
    			if (value == _ver_ds) return;
    			_ver_ds = value;
    			NotifyPropertyChanged();
    		}
    	}
    	protected string _ver_ds;
    	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType:uzivatel", MinLength = 1, MaxLength = 50, Optional = true, Label = @"uzivatel")]
    	[System.ComponentModel.DataAnnotations.MaxLength(50)]
    	[System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
    	[DataMember(Name = "uzivatel")]
    	public string uzivatel {
    		get { return _uzivatel; }
    		set {
    			if (value == _uzivatel) return;
    			_uzivatel = value;
    			NotifyPropertyChanged();
    		}
    	}
    	protected string _uzivatel;
    	[System.ComponentModel.DataAnnotations.MaxLength(50)]
    	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType:cis_klic", MinLength = 1, MaxLength = 50, Optional = true, Label = @"cis_klic")]
    	[System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
    	[DataMember(Name = "cis_klic")]
    	public string cis_klic {
    		get { return _cis_klic; }
    		set {
    			if (value == _cis_klic) return;
    			_cis_klic = value;
    			NotifyPropertyChanged();
    		}
    	}
    	protected string _cis_klic;
    	[System.ComponentModel.DataAnnotations.MaxLength(80)]
    	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType:e_vsid", MinLength = 1, MaxLength = 80, Optional = true, Label = @"e_vsid")]
    	[System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
    	[DataMember(Name = "e_vsid")]
    	public string e_vsid {
    		get { return _e_vsid; }
    		set {
    			if (value == _e_vsid) return;
    			_e_vsid = value;
    			NotifyPropertyChanged();
    		}
    	}
    	protected string _e_vsid;
    	[System.ComponentModel.DataAnnotations.MaxLength(80)]
    	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType:e_vsname", MinLength = 1, MaxLength = 80, Optional = true, Label = @"e_vsname")]
    	[System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
    	[DataMember(Name = "e_vsname")]
    	public string e_vsname {
    		get { return _e_vsname; }
    		set {
    			if (value == _e_vsname) return;
    			_e_vsname = value;
    			NotifyPropertyChanged();
    		}
    	}
    	protected string _e_vsname;
    	[System.ComponentModel.DataAnnotations.MaxLength(80)]
    	[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_eactingType:e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, Label = @"e_vsverid")]
    	[System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
    	[DataMember(Name = "e_vsverid")]
    	public string e_vsverid {
    		get { return _e_vsverid; }
    		set {
    			if (value == _e_vsverid) return;
    			_e_vsverid = value;
    			NotifyPropertyChanged();
    		}
    	}
    	protected string _e_vsverid;
    	/// <summary>
    	/// Set by the owning object's list wiring; the setter raises no notification.
    	/// </summary>
    	[DataMember(Name = "__Parent")]
    	[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    	[NotMapped]
    	[System.Xml.Serialization.XmlIgnore]
    	[FieldAttribute(NodeUri = "_eactingType:__Parent", Required = true, Optional = false)]
    	public object __Parent {
    		get { return _Parent; }
    		set {
    			_Parent = value;
    		}
    	}
    	private object _Parent;
    	/// <summary>
    	/// DestInstances.Add returns false for a destination already seen, so objects reached twice
    	/// in the graph are copied once. Scalars are copied first, then each VETA item is copied
    	/// into the instance ctx.GetInstance supplies for it. A null or empty VETA leaves dest's
    	/// list untouched; for example, Clone's new instance keeps its own empty list.
    	/// </summary>
    	public _eactingType CopyTo(_eactingType dest, MappingContext ctx) {
    		if (ctx.DestInstances.Add(dest) == false) // was adding successful?
    			return dest; // object was already copied
    		CopyToAtomic(dest);
    		if (VETA != null && VETA.Any())
    		    dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<eactingVetaType>(o), ctx)).ToBindingList();
    		ctx.AfterCopy(this, dest);
    		return dest;
    	}
    	/// <summary>
    	/// Each clone uses a fresh context, so nothing is shared with earlier copies.
    	/// </summary>
    	public object Clone() { return this.CopyTo(new _eactingType(), new MappingContext()); }
    	/// <summary>
    	/// Assigns through dest's setters, so dest raises a change notification for each field
    	/// whose value actually differs.
    	/// </summary>
    	public _eactingType CopyToAtomic(_eactingType dest) {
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
    	/// <summary>
    	/// Checks every VETA row of the EACTING table against two uafType fields: klic is placed in
    	/// alerg_lek_klic and nazev in alerg_text, and only that field's validator is run.
    	/// Violations are written to the trace rather than thrown.
    	/// </summary>
    	public static void ValidateKeys() {
    		var fkobj0  = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType();
    		{
    			foreach(eactingVetaType fkobj1 in global::Dasta4.DataProvider.CiselnikDs.EACTING.VETA) {
    				fkobj0.alerg_lek_klic = fkobj1.klic;
    				// A new context per row keeps one row's violations out of the next row's
    				// report, while the uafType instance is reused and its field overwritten on
    				// each row.
    				var fkctx0  = new ValidationContext();
    				fkobj0.ValidateAlerg_lek_klic(fkctx0);
    				if (fkctx0.Violations.Any()) {
    					global::System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_lek_klic: " + fkctx0.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (EACTING.klic: " + fkobj1.klic + ")");
    				}
    			}
    		}
    		var fkobj2 = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType();
    		{
    			foreach(eactingVetaType fkobj3 in global::Dasta4.DataProvider.CiselnikDs.EACTING.VETA) {
    				fkobj2.alerg_text = fkobj3.nazev;
    				var fkctx1  = new ValidationContext();
    				fkobj2.ValidateAlerg_text(fkctx1);
    				if (fkctx1.Violations.Any()) {
    					global::System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_text: " + fkctx1.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (EACTING.nazev: " + fkobj3.nazev + ")");
    				}
    			}
    		}
    	}
        /// <summary>
        /// Null fields turn into "" through string concatenation and are then dropped, so an
        /// instance with only ver_ds "4" and uzivatel "a" set prints "4, a".
        /// </summary>
        public override string ToString() {
            var s = new string[] {
            	VETA == null? "": VETA.Select(o=>"" + o).Join(", "),
            	"" + dat_gen,
            	"" + cas_gen,
            	"" + ver_nclp,
            	"" + ver_ds,
            	"" + uzivatel,
            	"" + cis_klic,
            	"" + e_vsid,
            	"" + e_vsname,
            	"" + e_vsverid,
            };
            return s.Where(o => o != "").Join(", ");
        }
		/// <summary>
		/// ctx maps objects to nodes. On a repeat visit this copies the existing node's children
		/// into _n instead of recursing, so a cyclic graph still ends.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new obvaRel.Xsd.Node() { Name="_eactingType" };
			obvaRel.Xsd.Node existingNode;
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			// The node is registered before any child is visited, so a child that leads back here
			// finds it.
			ctx.AddNode(this, _n); // register node before traversing the graph
			// The four required attributes are always added even when null, with Value "", while
			// the optional ones below are added only when they are non-null.
			_n.Add(new obvaRel.Xsd.Node() {
				Name = "dat_gen", 
				Label = "dat_gen", 
				Value = "" + dat_gen, 
				ValueObj = dat_gen, 
				MinOccurs = 1, //Required:true
				MaxOccurs = 1
			});
			_n.Add(new obvaRel.Xsd.Node() {
				Name = "cas_gen", 
				Label = "cas_gen", 
				Value = "" + cas_gen, 
				ValueObj = cas_gen, 
				MinOccurs = 1, //Required:true
				MaxOccurs = 1
			});
			_n.Add(new obvaRel.Xsd.Node() {
				Name = "ver_nclp", 
				Label = "ver_nclp", 
				Value = "" + ver_nclp, 
				ValueObj = ver_nclp, 
				MinOccurs = 1, //Required:true
				MaxOccurs = 1
			});
			_n.Add(new obvaRel.Xsd.Node() {
				Name = "ver_ds", 
				Label = "ver_ds", 
				Value = "" + ver_ds, 
				ValueObj = ver_ds, 
				MinOccurs = 1, //Required:true
				MaxOccurs = 1
			});
			if (uzivatel != null)
				_n.Add(new obvaRel.Xsd.Node() {
					Name = "uzivatel", 
					Label = "uzivatel", 
					Value = "" + uzivatel, 
					ValueObj = uzivatel,
					MinOccurs = 0,
					MaxOccurs = 1
				});
			if (cis_klic != null)
				_n.Add(new obvaRel.Xsd.Node() {
					Name = "cis_klic", 
					Label = "cis_klic", 
					Value = "" + cis_klic, 
					ValueObj = cis_klic,
					MinOccurs = 0,
					MaxOccurs = 1
				});
			if (e_vsid != null)
				_n.Add(new obvaRel.Xsd.Node() {
					Name = "e_vsid", 
					Label = "e_vsid", 
					Value = "" + e_vsid, 
					ValueObj = e_vsid,
					MinOccurs = 0,
					MaxOccurs = 1
				});
			if (e_vsname != null)
				_n.Add(new obvaRel.Xsd.Node() {
					Name = "e_vsname", 
					Label = "e_vsname", 
					Value = "" + e_vsname, 
					ValueObj = e_vsname,
					MinOccurs = 0,
					MaxOccurs = 1
				});
			if (e_vsverid != null)
				_n.Add(new obvaRel.Xsd.Node() {
					Name = "e_vsverid", 
					Label = "e_vsverid", 
					Value = "" + e_vsverid, 
					ValueObj = e_vsverid,
					MinOccurs = 0,
					MaxOccurs = 1
				});
			if ((VETA != null)) {
				int _i = 0;
				// Items that are not ITree are skipped by OfType and do not advance the 0-based
				// Index, so indexes stay consecutive.
				foreach (var _item in VETA.OfType<ITree>()) {
					_n.Add(_item.ToNode(new obvaRel.Xsd.Node() {
						Name = "VETA",
						Label = "VETA",
						ValueObj = _item,
						Index = _i,
						MinOccurs = 0,
						MaxOccurs = int.MaxValue,
					}, ctx));
					_i++;
				}
			}
			// ValueObj is set on the returned node, including nodes supplied by the caller.
			_n.ValueObj = this;
			return _n;
		}
	}
}
