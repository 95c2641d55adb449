/*
 * Holds one schema-defined group of XML child elements: a text label, two repeatable child lists,
 * a severity-style code checked against a lookup table, a free text and two optional date blocks.
 * Deserialize reads the children in fixed schema order into a new instance, and Serialize writes
 * them back in that same order. The property setters raise change notifications and point the
 * __Parent of each list item and date block back at this instance, and ToNode and CopyTo walk the
 * resulting tree. GetActions compares two instances into a list of document actions, and
 * ProcessDocumentAction applies one such action back by member path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	
	
	/// <summary xml:lang="cs">
	///   <a href="http://www.dastacr.eu/subjekty/common/MZCRHypertext.htm?dsurl=dsacx_e-index_by-code.html" target="_blank">
	///  Propouštěcí zpráva pacienta - A.2.2.2 - urgentní informace - varování </a>.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ku_z_propz_urg_vType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[obvaRel.Util.FieldAttribute(Label="*ku_z_propz_urg_v - propouštěcí zpráva - urgentní informace - varování", Description="Propouštěcí zpráva pacienta - A.2.2.2 - urgentní informace - varování", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class ku_z_propz_urg_vType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_propz_urg_vType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		
		/// <summary>
		/// Raised through NotifyPropertyChanged, and only when a setter stores a value different
		/// from the current one.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Plain holder for a block supplied from outside, with no change notification; its
		/// attributes keep it out of XML serialization and database mapping, and CopyTo does not
		/// copy it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get {
				return _Block;
			}
			set {
				_Block = value;
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged for the given name, which defaults to the calling member's name.
		/// It then forwards the same event to TreeExtensions.NotifyListener. An exception thrown by
		/// a subscriber is caught and written to the trace output, so a failing handler cannot skip
		/// the listener call or break out of the setter that called this.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
			
			try {
				// The event field is null while nobody has subscribed, so invoking it unchecked
				// would throw a NullReferenceException.
				if (PropertyChanged != null) {
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
			}
			catch (System.Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
		
		/// <summary>
		/// Backing field for __Parent; in this class only the __Parent setter writes it.
		/// </summary>
		private object _parent;
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			// Created lazily on first read, so this getter does not return null; there is no
			// setter, and CopyTo leaves it out.
			get {
				if ((this._AccessControl == null)) {
					this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				}
				return this._AccessControl;
			}
		}
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			// Same lazy creation as AccessControl, kept as a separate object so the two can
			// differ.
			get {
				if ((this._AccessControlPrev == null)) {
					this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				}
				return this._AccessControlPrev;
			}
		}
		
		/// <summary>
		/// The lists are assigned through their property setters, so each gets a ListChanged
		/// handler that links added items back here. Deserialize and Clone start from this
		/// constructor, which is why a parsed element with no list children still has empty lists
		/// rather than null.
		/// </summary>
		public ku_z_propz_urg_vType() {
			this.var_stav = new System.ComponentModel.BindingList<mknorphaType>();
			this.sp_pracovnik = new System.ComponentModel.BindingList<pracovnikType>();
			this.InitDefaults();
		}
		
		/// <summary>
		/// Leaves var_stav and sp_pracovnik null whatever the flag, unlike the parameterless
		/// constructor. GetActions uses new(false) as an all-null baseline to diff a newly created
		/// instance against.
		/// </summary>
		public ku_z_propz_urg_vType(bool initDefaults) {
			if (initDefaults) {
				this.InitDefaults();
			}
		}
		
		/// <summary>
		/// Empty virtual hook that derived types can override to preset members; the parameterless
		/// constructor calls it after creating the lists.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		/// <summary>
		/// Writes only the child elements, with no wrapper, in the order var_ozn, each var_stav,
		/// each sp_pracovnik, var_text, var_zav_kod, var_dat_od, var_dat_do. Deserialize expects
		/// exactly this order and reports the first element that breaks it, so both methods must
		/// change together. A null list writes nothing.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			obvaRel.Util.XmlUtil.WriteElement(xw, this.var_ozn, "var_ozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if ((this.var_stav != null)) {
				foreach (mknorphaType serializable in this.var_stav) {
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, serializable, "var_stav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			if ((this.sp_pracovnik != null)) {
				foreach (pracovnikType serializable1 in this.sp_pracovnik) {
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, serializable1, "sp_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			obvaRel.Util.XmlUtil.WriteElement(xw, this.var_text, "var_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteElement(xw, this.var_zav_kod, "var_zav_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.var_dat_od, "var_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.var_dat_do, "var_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		/// <summary>
		/// Wraps Serialize in an element named after the type. A parent that needs its own element
		/// name calls Serialize inside its own start and end tags instead.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("ku_z_propz_urg_vType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this type's start element and leaves it just past the matching
		/// end, so a parent can go straight on to its next sibling. Schema problems are added to
		/// the reader as exceptions rather than thrown, so one document can collect several errors
		/// in a single pass.
		/// </summary>
		public static ku_z_propz_urg_vType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			ku_z_propz_urg_vType res;
			// Only the element's first attribute is examined; if it lies outside the xmlns and
			// schema-instance namespaces, an error is recorded and parsing continues.
			if (xr.MoveToFirstAttribute()) {
				if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
							&& (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
					obvaRel.Xsd.UnexpectedAttributeException ex = new obvaRel.Xsd.UnexpectedAttributeException(xr);
					ex.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
					ex.XsdLineNr = 3038;
					xr.AddException(ex);
				}
			}
			res = new ku_z_propz_urg_vType();
			// Moves back from the attribute to the element itself, so IsEmptyElement and Depth
			// below describe the element rather than the attribute.
			xr.MoveToElement();
			if ((xr.IsEmptyElement == false)) {
				// Saved so the recovery loop below can skip any leftover nodes until it is back at
				// this element's own level, which is its end tag.
				int originalDepth = xr.Depth;
				// Both branches call ObjectParsingStart on the new instance before the single
				// ObjectParsingEnd at the bottom, so every instance returned is framed by the
				// pair.
				xr.ObjectParsingStart(res);
				xr.Read();
				// A scalar member is read only if the current node is that element. An element for
				// which SkipNill returns true leaves the property null. Reading the content moves
				// the reader on to the next sibling.
				if ((xr.IsElement("var_ozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (xr.SkipNill() == false))) {
					xr.Try(delegate {
								res.var_ozn = xr.ReadElementContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 3040);
				}
				// Items are collected into a new list and assigned once, so the setter links their
				// parents, hooks one handler and replaces the empty list from the constructor.
				// With no matching elements the result is an empty list, not null.
				System.ComponentModel.BindingList<mknorphaType> c_var_stav = new System.ComponentModel.BindingList<mknorphaType>();
				while (mknorphaType.CanDeserialize(xr, "var_stav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					c_var_stav.Add(mknorphaType.Deserialize(xr));
				}
				res.var_stav = c_var_stav;
				System.ComponentModel.BindingList<pracovnikType> c_sp_pracovnik = new System.ComponentModel.BindingList<pracovnikType>();
				while (pracovnikType.CanDeserialize(xr, "sp_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					c_sp_pracovnik.Add(pracovnikType.Deserialize(xr));
				}
				res.sp_pracovnik = c_sp_pracovnik;
				if ((xr.IsElement("var_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (xr.SkipNill() == false))) {
					xr.Try(delegate {
								res.var_text = xr.ReadElementContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 3043);
				}
				if ((xr.IsElement("var_zav_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (xr.SkipNill() == false))) {
					xr.Try(delegate {
								res.var_zav_kod = xr.ReadElementContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 3044);
				}
				// Each date block is taken at most once; a repeated var_dat_od stays unread and is
				// then reported by the end check.
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "var_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					res.var_dat_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				}
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "var_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					res.var_dat_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				}
				// After all known children the reader should sit on this element's end tag. For
				// example, children in the order var_text, var_ozn pass the var_ozn check without
				// a match, var_text is read, and var_ozn remains here, so it is recorded as
				// unexpected and everything up to the end tag is skipped.
				if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
					obvaRel.Xsd.UnexpectedNodeException ex = new obvaRel.Xsd.UnexpectedNodeException(xr);
					ex.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
					ex.XsdLineNr = 3038;
					xr.AddException(ex);
					for (
					; (xr.Read() && (xr.Depth != originalDepth)); 
					) {
					}
				}
			}
			else {
				xr.ObjectParsingStart(res);
			}
			// Moves past the end tag, or past the empty element, as the callers' loops over
			// sibling elements expect.
			xr.Read();
			xr.ObjectParsingEnd(res);
			return res;
		}
		
		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace match
		/// exactly, by ordinal string comparison. Parent types call this before Deserialize, so a
		/// mismatch means "not this element" rather than an error.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return (((xr.NamespaceURI == ns) 
						&& (xr.LocalName == localName)) 
						&& (xr.NodeType == System.Xml.XmlNodeType.Element));
		}
		
		/// <summary>
		/// The context callbacks run only when calledFromDerived is false. This lets a derived
		/// Validate call this one without opening and closing the context a second time. Members
		/// are checked in schema order, and each member validator receives the same path.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
			if ((calledFromDerived == false)) {
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			this.ValidateVar_ozn(ctx, path);
			this.ValidateVar_stav(ctx, path);
			this.ValidateSp_pracovnik(ctx, path);
			this.ValidateVar_text(ctx, path);
			this.ValidateVar_zav_kod(ctx, path);
			this.ValidateVar_dat_od(ctx, path);
			this.ValidateVar_dat_do(ctx, path);
			if ((calledFromDerived == false)) {
				ctx.Validate(this, path, anonymous);
			}
		}
		
		public void ValidateVar_ozn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.var_ozn != null)) {
			}
		}
		
		/// <summary>
		/// Validates each item under an indexed path whose position is 1-based while the index
		/// argument is 0-based. For example, with path "root" the second item is checked as
		/// "root/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}var_stav[2]" with index 1. A null path produces
		/// no leading slash.
		/// </summary>
		public void ValidateVar_stav(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (((this.var_stav != null) 
						&& (System.Linq.Enumerable.Count(this.var_stav) > 0))) {
				int i = 0;
				foreach (obvaRel.Xsd.IValidatable o in this.var_stav) {
					o.Validate(ctx, ((((path == null) 
									? "" 
									: (path + "/")) 
								+ ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}var_stav[" 
									+ ((i + 1) + "]"))) 
								+ ""), false, false, i);
					i = (i + 1);
				}
			}
		}
		
		/// <summary>
		/// Same indexed-path scheme as ValidateVar_stav, applied to sp_pracovnik.
		/// </summary>
		public void ValidateSp_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (((this.sp_pracovnik != null) 
						&& (System.Linq.Enumerable.Count(this.sp_pracovnik) > 0))) {
				int i = 0;
				foreach (obvaRel.Xsd.IValidatable o in this.sp_pracovnik) {
					o.Validate(ctx, ((((path == null) 
									? "" 
									: (path + "/")) 
								+ ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sp_pracovnik[" 
									+ ((i + 1) + "]"))) 
								+ ""), false, false, i);
					i = (i + 1);
				}
			}
		}
		
		public void ValidateVar_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.var_text != null)) {
			}
		}
		
		/// <summary>
		/// A null code is not checked at all, so leaving the code out is not a violation here. When
		/// present, its length must be 1 to 32 inclusive: "" adds a MinLength violation with actual
		/// length 0, and a 40-character code adds a MaxLength violation with length 40.
		/// </summary>
		public void ValidateVar_zav_kod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.var_zav_kod != null)) {
				if ((this.var_zav_kod.Length < 1)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}var_zav_kod"), @"MinLength", "1", this.var_zav_kod.Length, this.var_zav_kod) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
								XsdLineNr = ((int?)(3044))});
				}
				if ((this.var_zav_kod.Length > 32)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}var_zav_kod"), @"MaxLength", "32", this.var_zav_kod.Length, this.var_zav_kod) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
								XsdLineNr = ((int?)(3044))});
				}
			}
		}
		
		/// <summary>
		/// The date block validates itself under its own path segment, with index 0 and marked as
		/// not anonymous, because it occurs at most once.
		/// </summary>
		public void ValidateVar_dat_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.var_dat_od != null)) {
				this.var_dat_od.Validate(ctx, (((path == null) 
								? "" 
								: (path + "/")) 
							+ ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}var_dat_od" + "")), false, false, 0);
			}
		}
		
		public void ValidateVar_dat_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.var_dat_do != null)) {
				this.var_dat_do.Validate(ctx, (((path == null) 
								? "" 
								: (path + "/")) 
							+ ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}var_dat_do" + "")), false, false, 0);
			}
		}
		
		/// <summary>
		/// Applies one action selected by its Path; a null Path becomes "", which matches no case,
		/// so that action and any unknown path change nothing. String members take the action's
		/// string value whatever the ActionKind.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			switch ((action.Path ?? "")) {
				case "var_ozn":
					this.var_ozn = action.Value._choice_0.StringValue;
					break;
				case "var_stav":
					// List items are matched by key against their kod, with a null kod treated as
					// "". Insert appends the action's values, update applies child changes to the
					// matched item in place, delete removes it, and any other kind is ignored.
					if ((action.ActionKind == "insert")) {
						obvaRel.Util.LinqUtil.AddRange<mknorphaType>(this.var_stav, obvaRel.Xsd.UtilIVersioned.GetValues<mknorphaType>(action));
					}
					else if ((action.ActionKind == "update")) {
						obvaRel.Xsd.UtilIVersioned.ApplyChanges<mknorphaType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue(this.var_stav, action.Key, (mknorphaType x) => (x.kod ?? "")));
					}
					else if ((action.ActionKind == "delete")) {
						mknorphaType item = obvaRel.Util.LinqUtil.GetValue(this.var_stav, action.Key, (mknorphaType x) => (x.kod ?? ""));
						this.var_stav.Remove(item);
					}
					break;
				case "var_text":
					this.var_text = action.Value._choice_0.StringValue;
					break;
				case "var_zav_kod":
					this.var_zav_kod = action.Value._choice_0.StringValue;
					break;
				case "var_dat_od":
					// Delete clears the block and set replaces it; through the setter, a
					// replacement gets its __Parent linked. Update changes the existing block in
					// place, and any other kind throws.
					if ((action.ActionKind == "delete")) {
						this.var_dat_od = null;
					}
					else if ((action.ActionKind == "set")) {
						this.var_dat_od = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
					}
					else if ((action.ActionKind == "update")) {
						obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.var_dat_od);
					}
					else {
						throw new System.Exception(("Invalid action kind: " + action.ActionKind));
					}
					break;
				case "var_dat_do":
					if ((action.ActionKind == "delete")) {
						this.var_dat_do = null;
					}
					else if ((action.ActionKind == "set")) {
						this.var_dat_do = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
					}
					else if ((action.ActionKind == "update")) {
						obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.var_dat_do);
					}
					else {
						throw new System.Exception(("Invalid action kind: " + action.ActionKind));
					}
					break;
				case "sp_pracovnik":
					if ((action.ActionKind == "insert")) {
						obvaRel.Util.LinqUtil.AddRange<pracovnikType>(this.sp_pracovnik, obvaRel.Xsd.UtilIVersioned.GetValues<pracovnikType>(action));
					}
					else if ((action.ActionKind == "delete")) {
						// sp_pracovnik items have no key, so delete rebuilds the previous value
						// and removes the one item whose comparison against it produces no
						// actions, meaning the contents are equal. Single throws if no item, or
						// more than one, is equal.
						pracovnikType val = ((pracovnikType)(action.PrevValue._choice_0.AnyValue[0]));
						pracovnikType item = System.Linq.Enumerable.Single(this.sp_pracovnik, (pracovnikType o) => (o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0));
						this.sp_pracovnik.Remove(item);
					}
					break;
			}
		}
		
		/// <summary>
		/// Untyped entry point for the versioning interface. An argument of another type throws
		/// InvalidCastException, while null passes through and means "created".
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return this.GetActions(ctx, ((ku_z_propz_urg_vType)(newVersion)));
		}
		
		/// <summary>
		/// Treats this instance as the old version and the argument as the new one, and returns the
		/// actions that turn old into new. Strings are compared by value with string equality.
		/// var_stav is compared item by item keyed on kod, and sp_pracovnik without a key.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_z_propz_urg_vType newVersion) {
			System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			ku_z_propz_urg_vType oldVersion = this;
			// A null new version means this instance is being created: a create action is added,
			// and then an all-null blank is compared against this, producing an action for each
			// member that is set. The recursive call gets a non-null argument, so it goes only one
			// level deep.
			if ((newVersion == null)) {
				oldVersion = new ku_z_propz_urg_vType(false);
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if ((oldVersion.var_ozn != newVersion.var_ozn)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "var_ozn", oldVersion.var_ozn, newVersion.var_ozn);
			}
			obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<mknorphaType, string>(actions, ctx, "var_stav", oldVersion.var_stav, newVersion.var_stav, (mknorphaType x) => (x.kod ?? ""));
			obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<pracovnikType>(actions, ctx, "sp_pracovnik", oldVersion.sp_pracovnik, newVersion.sp_pracovnik);
			if ((oldVersion.var_text != newVersion.var_text)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "var_text", oldVersion.var_text, newVersion.var_text);
			}
			if ((oldVersion.var_zav_kod != newVersion.var_zav_kod)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "var_zav_kod", oldVersion.var_zav_kod, newVersion.var_zav_kod);
			}
			// A date block is compared only when at least one side has one, so two nulls add
			// nothing.
			if (((oldVersion.var_dat_od != null) 
						|| (newVersion.var_dat_od != null))) {
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "var_dat_od", oldVersion.var_dat_od, newVersion.var_dat_od);
			}
			if (((oldVersion.var_dat_do != null) 
						|| (newVersion.var_dat_do != null))) {
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "var_dat_do", oldVersion.var_dat_do, newVersion.var_dat_do);
			}
			return actions;
		}
		
		protected string _var_ozn;
		
		/// <summary xml:lang="cs">
		///     <a href="https://www.dastacr.cz/dasta/hypertext/MZBFG.htm" target="_blank">
		///  označení varování (A.2.2.2.1) </a>.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="var_ozn")]
		[obvaRel.Util.FieldAttribute(Label="označení varování A.2.2.2.1", Description="Název charakterizující typ či předmět varování, (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:var_ozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="var_ozn")]
		public string var_ozn {
			get {
				return this._var_ozn;
			}
			set {
				// Because string equality compares values, assigning equal text raises no
				// notification.
				if ((value != this._var_ozn)) {
					this._var_ozn = value;
					this.NotifyPropertyChanged("var_ozn");
				}
			}
		}
		
		protected System.ComponentModel.BindingList<mknorphaType> _var_stav;
		
		/// <summary xml:lang="cs">
		///     <a href="https://www.dastacr.cz/dasta/hypertext/MZBEY.htm" target="_blank">
		///  onemocnění či stav, který je zdrojem varování (A.2.2.2.3) </a>.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="var_stav")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="var_stav")]
		[obvaRel.Util.FieldAttribute(Label="onemocnění či stav, který je zdrojem varování A.2.2.2.3", Description="Datový blok mknorpha. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:var_stav", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public System.ComponentModel.BindingList<mknorphaType> var_stav {
			get {
				return this._var_stav;
			}
			// Lists are compared by reference, so assigning the same list again does nothing. A
			// new list has its current items linked to this instance and gets a handler that links
			// later additions and forwards every list change to the tree listener. The handler
			// captures that list as value.
			set {
				if ((value != this._var_stav)) {
					this._var_stav = value;
					if ((value != null)) {
						foreach (mknorphaType item in value) {
							item.__Parent = this;
						}
						this.var_stav.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
							if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
										&& (value[e.NewIndex] != null))) {
								value[e.NewIndex].__Parent = this;
							}
							obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("var_stav"));
						};
					}
					this.NotifyPropertyChanged("var_stav");
				}
			}
		}
		
		protected System.ComponentModel.BindingList<pracovnikType> _sp_pracovnik;
		
		/// <summary xml:lang="cs">
		///     <a href="https://www.dastacr.cz/dasta/hypertext/MZAVC.htm" target="_blank">
		///  specializovaný lékař (A.2.2.2.4) </a>.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="specializovaný lékař A.2.2.2.4", Description="Datový blok pracovník. Kontaktní informace na specialistu, u kterého je pacient v péči - týká se především pacientů se vzácným onemocněním. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:sp_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="sp_pracovnik")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="sp_pracovnik")]
		public System.ComponentModel.BindingList<pracovnikType> sp_pracovnik {
			get {
				return this._sp_pracovnik;
			}
			set {
				// Same reference check, parent linking and list-change forwarding as var_stav.
				if ((value != this._sp_pracovnik)) {
					this._sp_pracovnik = value;
					if ((value != null)) {
						foreach (pracovnikType item in value) {
							item.__Parent = this;
						}
						this.sp_pracovnik.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
							if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
										&& (value[e.NewIndex] != null))) {
								value[e.NewIndex].__Parent = this;
							}
							obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("sp_pracovnik"));
						};
					}
					this.NotifyPropertyChanged("sp_pracovnik");
				}
			}
		}
		
		protected string _var_text;
		
		/// <summary xml:lang="cs">
		///     <a href="https://www.dastacr.cz/dasta/hypertext/MZBFG.htm" target="_blank">
		///  komentář/popis varování (A.2.2.2.5) </a>
		///  <br>(volitelné)</br>.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="var_text")]
		[obvaRel.Util.FieldAttribute(Label="komentář/popis varování A.2.2.2.5", Description="(volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:var_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="var_text")]
		public string var_text {
			get {
				return this._var_text;
			}
			set {
				if ((value != this._var_text)) {
					this._var_text = value;
					this.NotifyPropertyChanged("var_text");
				}
			}
		}
		
		protected string _var_zav_kod;
		
		/// <summary xml:lang="cs">
		///     <a href="https://www.dastacr.cz/dasta/hypertext/MZBFG.htm" target="_blank">
		///  úroveň závažnosti varování (A.2.2.2.6) </a>.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="var_zav_kod")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="var_zav_kod")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
		[obvaRel.Util.FieldAttribute(Label="úroveň závažnosti varování A.2.2.2.6", MinLength=1, MaxLength=32, Description="Číselník bude vytvořen. Bude doplněn obsah číselníku s mapováním na SNOMED CT. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:var_zav_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string var_zav_kod {
			get {
				return this._var_zav_kod;
			}
			set {
				// Also notifies var_zav_kod_RefResolver because that property is computed from
				// this code on each read, so a bound view must re-read it whenever the code
				// changes.
				if ((value != this._var_zav_kod)) {
					this._var_zav_kod = value;
					this.NotifyPropertyChanged("var_zav_kod");
					this.NotifyPropertyChanged("var_zav_kod_RefResolver");
				}
			}
		}
		
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _var_dat_od;
		
		/// <summary xml:lang="cs">
		///     <a href="https://www.dastacr.cz/dasta/hypertext/DSACW.htm" target="_blank">
		///  platnost varování od (A.2.2.2.7) </a>.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="platnost varování od A.2.2.2.7", Description="Datový blok dat_xx. Období, ve kterém bylo/je varování aktivní. Týká se přechodných sta" +
			"vů. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:var_dat_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="var_dat_od")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="var_dat_od")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType var_dat_od {
			get {
				return this._var_dat_od;
			}
			set {
				// Compared by reference; a new non-null block is linked back to this instance
				// before the notification fires.
				if ((value != this._var_dat_od)) {
					this._var_dat_od = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("var_dat_od");
				}
			}
		}
		
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _var_dat_do;
		
		/// <summary xml:lang="cs">
		///     <a href="https://www.dastacr.cz/dasta/hypertext/DSACW.htm" target="_blank">
		///  platnost varování do (A.2.2.2.7) </a>.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="platnost varování do A.2.2.2.7", Description="Datový blok dat_xx. Období, ve kterém bylo/je varování aktivní. Týká se přechodných sta" +
			"vů. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:var_dat_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="var_dat_do")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="var_dat_do")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType var_dat_do {
			get {
				return this._var_dat_do;
			}
			set {
				// Same reference check and parent linking as var_dat_od.
				if ((value != this._var_dat_do)) {
					this._var_dat_do = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("var_dat_do");
				}
			}
		}
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="var_zav_kod_RefResolver")]
		[System.Xml.Serialization.XmlIgnore()]
		[obvaRel.Util.FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:var_zav_kod_RefResolver")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="var_zav_kod_RefResolver")]
		public z_varzavVetaType var_zav_kod_RefResolver {
			// Computed on every read with no caching. A null code returns null without a lookup.
			// Otherwise it searches the Z_VARZAV.VETA table, comparing each entry's klic, trimmed
			// with null kept as null, against the code as stored.
			get {
				if ((this.var_zav_kod == null)) {
					return null;
				}
				return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.Z_VARZAV.VETA, this.var_zav_kod, (z_varzavVetaType x) => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:var_zav_kod_ValueSet")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="var_zav_kod_ValueSet")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="var_zav_kod_ValueSet")]
		public System.ComponentModel.BindingList<z_varzavVetaType> var_zav_kod_ValueSet {
			// Returns the lookup table's own list, which is the same list var_zav_kod_RefResolver
			// searches.
			get {
				return DataProvider.CiselnikDs.Z_VARZAV.VETA;
			}
		}
		
		/// <summary xml:lang="cs">
		///     <a href="https://www.dastacr.cz/dasta/hypertext/WARN.htm#_1" target="_blank">
		///  Rodičovská třída (nadřazený blok), nemá hodnotu, odkaz pro snazší navigaci </a>.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		public object __Parent {
			// Plain reference with no change notification; the owning object's setters assign it.
			get {
				return this._parent;
			}
			set {
				this._parent = value;
			}
		}
		
		/// <summary>
		/// Deep-copies into dest. ctx.DestInstances records the destinations already filled; when
		/// Add returns false, dest is returned at once, which ends cycles and copies a shared
		/// object only once. ctx.GetInstance supplies the destination for each source child, so a
		/// source item that appears twice maps to one copy.
		/// </summary>
		public ku_z_propz_urg_vType CopyTo(ku_z_propz_urg_vType dest, MappingContext ctx) {
			if ((ctx.DestInstances.Add(dest) == false)) {
				return dest;
			}
			this.CopyToAtomic(dest);
			// A null or empty source list leaves dest's list as it was, so in Clone the target
			// keeps the empty list its constructor made.
			if (((this.var_stav != null) 
						&& System.Linq.Enumerable.Any(this.var_stav))) {
				dest.var_stav = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.var_stav, (mknorphaType o) => o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx)));
			}
			if (((this.sp_pracovnik != null) 
						&& System.Linq.Enumerable.Any(this.sp_pracovnik))) {
				dest.sp_pracovnik = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.sp_pracovnik, (pracovnikType o) => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)));
			}
			// Unlike the lists, a null date block is copied as null, clearing any block dest
			// already had.
			if ((this.var_dat_od != null)) {
				dest.var_dat_od = this.var_dat_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.var_dat_od), ctx);
			}
			else {
				dest.var_dat_od = null;
			}
			if ((this.var_dat_do != null)) {
				dest.var_dat_do = this.var_dat_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.var_dat_do), ctx);
			}
			else {
				dest.var_dat_do = null;
			}
			// Called last, after all members of dest are filled.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// A new target and a new mapping context give a copy that shares no child objects with
		/// this one. Block, AccessControl and __Parent are not copied.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new ku_z_propz_urg_vType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the three string members; lists and date blocks are left to CopyTo.
		/// </summary>
		public ku_z_propz_urg_vType CopyToAtomic(ku_z_propz_urg_vType dest) {
			dest.var_ozn = this.var_ozn;
			dest.var_text = this.var_text;
			dest.var_zav_kod = this.var_zav_kod;
			return dest;
		}
		
		/// <summary>
		/// Joins the non-empty parts with ", ", and each list's items are joined with ", " as well.
		/// Null members become "" and are dropped. For example, var_ozn "A", var_zav_kod "2" and
		/// every other member null give "A, 2".
		/// </summary>
		public override string ToString() {
			return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new string[] {
								(this.var_ozn ?? ""),
								((this.var_stav == null) 
											? "" 
											: obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.var_stav, (mknorphaType o) => (("" + o) + "")), ", ")),
								((this.sp_pracovnik == null) 
											? "" 
											: obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.sp_pracovnik, (pracovnikType o) => (("" + o) + "")), ", ")),
								(this.var_text ?? ""),
								(this.var_zav_kod ?? ""),
								("" + this.var_dat_od),
								("" + this.var_dat_do)}, (string o) => (o != "")), ", ");
		}
		
		/// <summary>
		/// Builds a display tree for this instance. A caller may pass a node it has already named
		/// and labelled; otherwise a root named after the type is made. If ctx already maps this
		/// instance, the children of the existing node are copied into _n instead of walking the
		/// members again, so shared or cyclic references end.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = default(obvaRel.Xsd.Node), obvaRel.Xsd.INodeMap ctx = default(obvaRel.Xsd.INodeMap)) {
			if ((ctx == null)) {
				ctx = new obvaRel.Util.MappingContextBase();
			}
			if ((_n == null)) {
				_n = new obvaRel.Xsd.Node();
				_n.Name = "ku_z_propz_urg_vType";
			}
			obvaRel.Xsd.Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registered before the children are visited, so a path that leads back to this
			// instance finds the node instead of recursing forever.
			ctx.AddNode(this, _n);
			// Scalar members add a node only when they are non-null.
			if ((this.var_ozn != null)) {
				_n.Add(new obvaRel.Xsd.Node { Name = "var_ozn", Label = "označení varování A.2.2.2.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFG.htm", Description = "Název charakterizující typ či předmět varování, (požadované)", Value = (this.var_ozn ?? ""), ValueObj = this.var_ozn, MinOccurs = 0, MaxOccurs = 1});
			}
			if ((this.var_stav != null)) {
				int it_index = 0;
				// List items get 0-based Index values; OfType skips items that do not implement
				// ITree and also null entries, and the index counts only the items that are kept.
				foreach (obvaRel.Xsd.ITree it in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.var_stav)) {
					_n.Add(it.ToNode(new obvaRel.Xsd.Node { Name = "var_stav", Label = "onemocnění či stav, který je zdrojem varování A.2.2.2.3", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description = "Datový blok mknorpha. (požadované)", ValueObj = it, Index = it_index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					it_index = (it_index + 1);
				}
			}
			if ((this.sp_pracovnik != null)) {
				int it_index = 0;
				foreach (obvaRel.Xsd.ITree it in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.sp_pracovnik)) {
					_n.Add(it.ToNode(new obvaRel.Xsd.Node { Name = "sp_pracovnik", Label = "specializovaný lékař A.2.2.2.4", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Kontaktní informace na specialistu, u kterého je pacient v p" +
										"éči - týká se především pacientů se vzácným onemocněním. (požadované)", ValueObj = it, Index = it_index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					it_index = (it_index + 1);
				}
			}
			if ((this.var_text != null)) {
				_n.Add(new obvaRel.Xsd.Node { Name = "var_text", Label = "komentář/popis varování A.2.2.2.5", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFG.htm", Description = "(volitelné)", Value = (this.var_text ?? ""), ValueObj = this.var_text, MinOccurs = 0, MaxOccurs = 1});
			}
			if ((this.var_zav_kod != null)) {
				_n.Add(new obvaRel.Xsd.Node { Name = "var_zav_kod", Label = "úroveň závažnosti varování A.2.2.2.6", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFG.htm", Description = "Číselník bude vytvořen. Bude doplněn obsah číselníku s mapováním na SNOMED CT. (po" +
								"žadované)", Value = (this.var_zav_kod ?? ""), ValueObj = this.var_zav_kod, MinOccurs = 0, MaxOccurs = 1});
			}
			if ((this.var_dat_od != null)) {
				_n.Add(((obvaRel.Xsd.ITree)(this.var_dat_od)).ToNode(new obvaRel.Xsd.Node { Name = "var_dat_od", Label = "platnost varování od A.2.2.2.7", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Období, ve kterém bylo/je varování aktivní. Týká se přechodný" +
									"ch stavů. (požadované)", ValueObj = this.var_dat_od, MinOccurs = 0, MaxOccurs = 1}, ctx));
			}
			if ((this.var_dat_do != null)) {
				_n.Add(((obvaRel.Xsd.ITree)(this.var_dat_do)).ToNode(new obvaRel.Xsd.Node { Name = "var_dat_do", Label = "platnost varování do A.2.2.2.7", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Období, ve kterém bylo/je varování aktivní. Týká se přechodný" +
									"ch stavů. (požadované)", ValueObj = this.var_dat_do, MinOccurs = 0, MaxOccurs = 1}, ctx));
			}
			// The resolver runs its table lookup again on each access, so this block searches the
			// table twice.
			if ((this.var_zav_kod_RefResolver != null)) {
				_n.Add(((obvaRel.Xsd.ITree)(this.var_zav_kod_RefResolver)).ToNode(new obvaRel.Xsd.Node { Name = "var_zav_kod_RefResolver", Label = "var_zav_kod_RefResolver", ValueObj = this.var_zav_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
			}
			// Set last so the finished node refers back to this instance.
			_n.ValueObj = this;
			return _n;
		}
	}
}
