/*
 * Holds one discharge-report record (the class's own label calls it a "propouštěcí zpráva") with
 * five required child blocks, one repeating ku_z_propz_dvp list and four optional blocks. It
 * converts that record to and from XML, validates it, diffs and replays it as change actions,
 * deep-copies it and turns it into a display tree. Every child goes through a property setter,
 * which points the child's __Parent back at this object and raises change notifications.
 * Serialize, Deserialize, Validate, CopyTo and ToNode all visit the children in the same fixed
 * order. GetActions produces the actions that ProcessDocumentAction later applies to another
 * instance.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	
	
	[global::System.Runtime.Serialization.DataContractAttribute(Name="ku_z_propzType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[global::obvaRel.Util.FieldAttribute(Label="*ku_z_propz - propouštěcí zpráva", Description="Sdělovaná propouštěcí zpráva pacienta.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class ku_z_propzType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<ku_z_propzType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
		/// <summary>
		/// Backing delegate for the PropertyChanged event. The custom add and remove accessors
		/// change it with compare-and-swap instead of a lock.
		/// </summary>
		private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
		
		/// <summary>
		/// Starts with an empty ku_z_propz_dvp list and the five required blocks from InitDefaults,
		/// so a new instance passes the "Required" checks in Validate. The four optional blocks
		/// stay null.
		/// </summary>
		public ku_z_propzType() {
			this.ku_z_propz_dvp = new global::System.ComponentModel.BindingList<ku_z_propz_dvpType>();
			this.InitDefaults();
		}
		
		/// <summary>
		/// Unlike the parameterless constructor, this one never creates the ku_z_propz_dvp list, so
		/// it stays null unless it is set later. Passing false gives the bare instance that
		/// GetActions uses as an empty "old version".
		/// </summary>
		public ku_z_propzType(bool initDefaults) {
			if (initDefaults) {
				this.InitDefaults();
			}
		}
		
		/// <summary>
		/// Creates the five blocks that Validate treats as required. It also runs nested
		/// InitDefaults on admu, hosp and sprop, but not on urg and prubh. Because it assigns
		/// through the properties, each new block gets its __Parent set and a change notification
		/// is raised. Overrides must keep these blocks non-null if defaults are meant to validate.
		/// </summary>
		public virtual void InitDefaults() {
			this.ku_z_propz_admu = new ku_z_propz_admuType();
			this.ku_z_propz_admu.InitDefaults();
			this.ku_z_propz_urg = new ku_z_propz_urgType();
			this.ku_z_propz_hosp = new ku_z_propz_hospType();
			this.ku_z_propz_hosp.InitDefaults();
			this.ku_z_propz_prubh = new ku_z_propz_prubhType();
			this.ku_z_propz_sprop = new ku_z_propz_spropType();
			this.ku_z_propz_sprop.InitDefaults();
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			add {
				// Lock-free subscribe. The loop reads the current delegate, builds the combined
				// one, and swaps it in only if nobody replaced the field meanwhile. If someone
				// did, it retries with the newer delegate, so concurrent subscriptions are not
				// lost.
				global::System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChanged;
				global::System.ComponentModel.PropertyChangedEventHandler eventHandler;
				do {
					eventHandler = handler;
					global::System.ComponentModel.PropertyChangedEventHandler st = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(eventHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, st, eventHandler);
				}
				while ((handler != eventHandler));
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove {
				// Same compare-and-swap retry as add, but it removes the handler with
				// Delegate.Remove.
				global::System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChanged;
				global::System.ComponentModel.PropertyChangedEventHandler eventHandler;
				do {
					eventHandler = handler;
					global::System.ComponentModel.PropertyChangedEventHandler st = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(eventHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, st, eventHandler);
				}
				while ((handler != eventHandler));
			}
		}

		/// <summary>
		/// Vyvolá další další událost PropertyChanged
		/// </summary>
		/// <param name="propertyName">název property</param>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
			// The handler is copied to a local first, so a concurrent unsubscribe cannot turn it
			// null between the check and the call.
			try {
				global::System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChanged;
				if ((handler != null)) {
					handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
			}
			catch (global::System.Exception e) {
				// An exception thrown by a subscriber is only traced. This keeps the tree-listener
				// call below running no matter what a handler does.
				global::System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			// Runs even when nobody subscribes to PropertyChanged, so the tree-level listener
			// hears about every property change.
			global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the child elements, without an enclosing element. The order here must match
		/// the order Deserialize expects, because Deserialize reads children in sequence and can't
		/// find an element that comes out of place.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ku_z_propz_admu, "ku_z_propz_admu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// A null list writes nothing. Each item becomes its own repeated ku_z_propz_dvp
			// element, and an empty list also writes none.
			if ((this.ku_z_propz_dvp != null)) {
				foreach (global::obvaRel.Util.INativeSerializable child in this.ku_z_propz_dvp) {
					global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, child, "ku_z_propz_dvp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ku_z_propz_urg, "ku_z_propz_urg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ku_z_propz_hosp, "ku_z_propz_hosp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ku_z_propz_sprij, "ku_z_propz_sprij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ku_z_propz_anam, "ku_z_propz_anam", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ku_z_propz_prubh, "ku_z_propz_prubh", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ku_z_propz_sprop, "ku_z_propz_sprop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ku_z_propz_dopor, "ku_z_propz_dopor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrnAny, "vrnAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		/// <summary>
		/// Wraps the children in an element named after the type, in the same namespace, for when
		/// this object is written as a top-level element.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("ku_z_propzType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Reads one element that the reader is positioned on. Problems are recorded on the reader
		/// with AddException instead of being thrown, so parsing goes on and returns an object even
		/// from malformed input.
		/// </summary>
		public static ku_z_propzType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			// Only namespace declarations and XMLSchema-instance attributes are allowed on this
			// element. Any other first attribute is recorded as an UnexpectedAttributeException.
			if (xr.MoveToFirstAttribute()) {
				if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
							&& (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
					xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
								XsdLineNr = new global::System.Nullable<int>(3057)});
				}
			}
			// The parameterless constructor has already created the required blocks. If the XML
			// leaves one of them out, the default instance stays in place rather than becoming
			// null.
			ku_z_propzType resultValue = new ku_z_propzType();
			// Returns from the attribute back to the element node, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The depth is saved so the error-recovery loop below can skip everything up to
				// this element's own end tag.
				int startElementDepth = xr.Depth;
				// ObjectParsingStart and the matching ObjectParsingEnd bracket the parse of this
				// object on the reader, in both the empty and the non-empty branch.
				xr.ObjectParsingStart(resultValue);
				// Moves onto the first child, so each CanDeserialize test below looks at the next
				// unread child.
				xr.Read();
				// Each optional child is consumed only if it is the current element. A missing
				// child is simply skipped, and the next test looks at the same node.
				if (ku_z_propz_admuType.CanDeserialize(xr, "ku_z_propz_admu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultValue.ku_z_propz_admu = ku_z_propz_admuType.Deserialize(xr);
				}
				// A fresh list always replaces the constructor's list, even when no ku_z_propz_dvp
				// elements are present. It also means the list setter below hooks its ListChanged
				// handler once, on this list.
				global::System.ComponentModel.BindingList<ku_z_propz_dvpType> ku_z_propz_dvpLocal = new global::System.ComponentModel.BindingList<ku_z_propz_dvpType>();
				// Takes every consecutive ku_z_propz_dvp element. For example, three in a row give
				// a list of three, and the loop stops at the first element with a different name.
				while (ku_z_propz_dvpType.CanDeserialize(xr, "ku_z_propz_dvp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					ku_z_propz_dvpLocal.Add(ku_z_propz_dvpType.Deserialize(xr));
				}
				resultValue.ku_z_propz_dvp = ku_z_propz_dvpLocal;
				if (ku_z_propz_urgType.CanDeserialize(xr, "ku_z_propz_urg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultValue.ku_z_propz_urg = ku_z_propz_urgType.Deserialize(xr);
				}
				if (ku_z_propz_hospType.CanDeserialize(xr, "ku_z_propz_hosp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultValue.ku_z_propz_hosp = ku_z_propz_hospType.Deserialize(xr);
				}
				if (ku_z_propz_sprijType.CanDeserialize(xr, "ku_z_propz_sprij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultValue.ku_z_propz_sprij = ku_z_propz_sprijType.Deserialize(xr);
				}
				if (ku_z_propz_anamType.CanDeserialize(xr, "ku_z_propz_anam", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultValue.ku_z_propz_anam = ku_z_propz_anamType.Deserialize(xr);
				}
				if (ku_z_propz_prubhType.CanDeserialize(xr, "ku_z_propz_prubh", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultValue.ku_z_propz_prubh = ku_z_propz_prubhType.Deserialize(xr);
				}
				if (ku_z_propz_spropType.CanDeserialize(xr, "ku_z_propz_sprop", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultValue.ku_z_propz_sprop = ku_z_propz_spropType.Deserialize(xr);
				}
				if (ku_z_propz_doporType.CanDeserialize(xr, "ku_z_propz_dopor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultValue.ku_z_propz_dopor = ku_z_propz_doporType.Deserialize(xr);
				}
				if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vrnAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultValue.vrnAny = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				}
				// If anything other than the end tag remains at this point (an unknown or
				// out-of-order child), it is recorded as an UnexpectedNodeException.
				if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
								XsdLineNr = new global::System.Nullable<int>(3057)});
					// Recovery skips the leftover nodes until the reader is back at the starting
					// depth, which is this element's end tag.
					while ((xr.Read() 
								&& (xr.Depth != startElementDepth))) {
					}
				}
			}
			else {
				// An empty element such as <x/> has no children, so the object keeps its
				// constructor defaults.
				xr.ObjectParsingStart(resultValue);
			}
			// Steps past the end tag, or past the empty element, so the caller's next
			// CanDeserialize sees the following sibling.
			xr.Read();
			xr.ObjectParsingEnd(resultValue);
			return resultValue;
		}

		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace both
		/// match. Callers use it to decide whether an optional or repeated child is present.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return ((((xr.NamespaceURI == ns) 
						&& (xr.LocalName == localName)) 
						&& (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
		}
		
		/// <summary>
		/// Reports problems to ctx instead of throwing. path is the parent's path, and anonymous
		/// and index are passed on to the context hooks.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived class calling this base method passes calledFromDerived=true, so the
			// before and after hooks run only once, from the most-derived Validate.
			if ((calledFromDerived == false)) {
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			this.ValidateKu_z_propz_admu(ctx, path);
			this.ValidateKu_z_propz_dvp(ctx, path);
			this.ValidateKu_z_propz_urg(ctx, path);
			this.ValidateKu_z_propz_hosp(ctx, path);
			this.ValidateKu_z_propz_sprij(ctx, path);
			this.ValidateKu_z_propz_anam(ctx, path);
			this.ValidateKu_z_propz_prubh(ctx, path);
			this.ValidateKu_z_propz_sprop(ctx, path);
			this.ValidateKu_z_propz_dopor(ctx, path);
			this.ValidateVrnAny(ctx, path);
			// The context's own check of this object runs after all children have been validated.
			if ((calledFromDerived == false)) {
				ctx.Validate(this, path, anonymous);
			}
		}
		
		/// <summary>
		/// Builds the child path by appending the name qualified as Q{namespace}name. For example,
		/// path "/r" gives "/r/Q{…}ku_z_propz_admu", and a null path gives just
		/// "Q{…}ku_z_propz_admu".
		/// </summary>
		public void ValidateKu_z_propz_admu(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.ku_z_propz_admu != null)) {
				this.ku_z_propz_admu.Validate(ctx, ((path == null) 
								? "" 
								: (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_admu", anonymous: false, calledFromDerived: false, 0);
			}
			else {
				// A null required block adds a "Required" violation for that child path. It does
				// not stop the other checks.
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_admu", "Required", null, null, null) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
							XsdLineNr = new global::System.Nullable<int>(3059)});
			}
		}
		
		/// <summary>
		/// The list is optional, so a null or empty list adds no violation.
		/// </summary>
		public void ValidateKu_z_propz_dvp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (((this.ku_z_propz_dvp != null) 
						&& (global::System.Linq.Enumerable.Count<ku_z_propz_dvpType>(this.ku_z_propz_dvp) > 0))) {
				int i = 0;
				foreach (global::obvaRel.Xsd.IValidatable item in this.ku_z_propz_dvp) {
					// Each item's path gets a 1-based index, while the index argument is 0-based.
					// For example, the second item gets "…ku_z_propz_dvp[2]" with index 1.
					item.Validate(ctx, (((path == null) 
									? "" 
									: (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_dvp" + ("[" + (i + 1) + "]"))), anonymous: false, calledFromDerived: false, i);
					i = (i + 1);
				}
			}
		}
		
		public void ValidateKu_z_propz_urg(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.ku_z_propz_urg != null)) {
				this.ku_z_propz_urg.Validate(ctx, ((path == null) 
								? "" 
								: (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_urg", anonymous: false, calledFromDerived: false, 0);
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_urg", "Required", null, null, null) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
							XsdLineNr = new global::System.Nullable<int>(3061)});
			}
		}
		
		public void ValidateKu_z_propz_hosp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.ku_z_propz_hosp != null)) {
				this.ku_z_propz_hosp.Validate(ctx, ((path == null) 
								? "" 
								: (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_hosp", anonymous: false, calledFromDerived: false, 0);
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_hosp", "Required", null, null, null) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
							XsdLineNr = new global::System.Nullable<int>(3062)});
			}
		}
		
		/// <summary>
		/// ku_z_propz_sprij is optional: it is validated when present, and its absence is not an
		/// error. The same holds for anam, dopor and vrnAny below.
		/// </summary>
		public void ValidateKu_z_propz_sprij(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.ku_z_propz_sprij != null)) {
				this.ku_z_propz_sprij.Validate(ctx, ((path == null) 
								? "" 
								: (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_sprij", anonymous: false, calledFromDerived: false, 0);
			}
		}
		
		public void ValidateKu_z_propz_anam(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.ku_z_propz_anam != null)) {
				this.ku_z_propz_anam.Validate(ctx, ((path == null) 
								? "" 
								: (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_anam", anonymous: false, calledFromDerived: false, 0);
			}
		}
		
		public void ValidateKu_z_propz_prubh(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.ku_z_propz_prubh != null)) {
				this.ku_z_propz_prubh.Validate(ctx, ((path == null) 
								? "" 
								: (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_prubh", anonymous: false, calledFromDerived: false, 0);
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_prubh", "Required", null, null, null) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
							XsdLineNr = new global::System.Nullable<int>(3065)});
			}
		}
		
		public void ValidateKu_z_propz_sprop(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.ku_z_propz_sprop != null)) {
				this.ku_z_propz_sprop.Validate(ctx, ((path == null) 
								? "" 
								: (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_sprop", anonymous: false, calledFromDerived: false, 0);
			}
			else {
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_sprop", "Required", null, null, null) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
							XsdLineNr = new global::System.Nullable<int>(3066)});
			}
		}
		
		public void ValidateKu_z_propz_dopor(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.ku_z_propz_dopor != null)) {
				this.ku_z_propz_dopor.Validate(ctx, ((path == null) 
								? "" 
								: (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz_dopor", anonymous: false, calledFromDerived: false, 0);
			}
		}
		
		public void ValidateVrnAny(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this.vrnAny != null)) {
				this.vrnAny.Validate(ctx, ((path == null) 
								? "" 
								: (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrnAny", anonymous: false, calledFromDerived: false, 0);
			}
		}
		
		/// <summary>
		/// Side data kept beside the schema content. It is excluded from XML serialization and from
		/// database mapping, and it is not copied by CopyTo.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get {
				return this._Block;
			}
			set {
				this._Block = value;
			}
		}
		
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		[global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				// Created on first read, so callers never get null. Nothing in this class ever
				// replaces it once it exists.
				return (this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
			}
		}
		
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				// Works like AccessControl: created on first access and never written to by this
				// class.
				return (this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
			}
		}
		
		/// <summary>
		/// Applies one recorded change to this object. action.Path names the direct child and
		/// ActionKind says what to do. A null Path is treated as an empty string and matches no
		/// branch, so the action is silently ignored.
		/// </summary>
		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// The nested prefix tests only narrow down the exact-name comparisons. A path that
			// starts with a prefix but matches no name inside falls through with no effect.
			if (((action.Path ?? "")).StartsWith("ku_z_propz_")) {
				if (((action.Path ?? "")).StartsWith("ku_z_propz_a")) {
					if (((action.Path ?? "")) == "ku_z_propz_admu") {
						if ((action.ActionKind == "delete")) {
							this.ku_z_propz_admu = null;
						}
						else if ((action.ActionKind == "set")) {
							// "set" replaces the block with the value carried in the action. The
							// setter links its parent and raises a notification.
							this.ku_z_propz_admu = global::obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_propz_admuType>(action);
						}
						else if ((action.ActionKind == "update")) {
							// "update" applies the action's child blocks to the current instance
							// in place. It passes the current value even if that value is null.
							global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_propz_admuType>(action.ChildBlocks, this.ku_z_propz_admu);
						}
						else {
							// A single-block path with an unknown kind throws instead of being
							// ignored.
							throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
						}
					}
					else if (((action.Path ?? "")) == "ku_z_propz_anam") {
						if ((action.ActionKind == "delete")) {
							this.ku_z_propz_anam = null;
						}
						else if ((action.ActionKind == "set")) {
							this.ku_z_propz_anam = global::obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_propz_anamType>(action);
						}
						else if ((action.ActionKind == "update")) {
							global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_propz_anamType>(action.ChildBlocks, this.ku_z_propz_anam);
						}
						else {
							throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
						}
					}
				}
				else if (((action.Path ?? "")).StartsWith("ku_z_propz_d")) {
					if (((action.Path ?? "")) == "ku_z_propz_dvp") {
						// The list branch handles only "insert" and "delete". Any other kind for
						// ku_z_propz_dvp does nothing.
						if ((action.ActionKind == "insert")) {
							// Appends the inserted items to the existing list, which must be
							// non-null. The list's ListChanged handler then sets each new item's
							// __Parent.
							global::obvaRel.Util.LinqUtil.AddRange<ku_z_propz_dvpType>(this.ku_z_propz_dvp, global::obvaRel.Xsd.UtilIVersioned.GetValues<ku_z_propz_dvpType>(action));
						}
						else if ((action.ActionKind == "delete")) {
							// The deleted item is taken as the first element of the action's
							// previous-value list.
							ku_z_propz_dvpType val = ((ku_z_propz_dvpType)(((global::System.ComponentModel.BindingList<object>)(action.PrevValue._choice_0.AnyValue))[0]));
							// Finds the item by content, not by reference: it is the item whose
							// diff against the recorded value gives zero actions. Single throws
							// unless exactly one item matches, so two identical items make this
							// delete fail.
							ku_z_propz_dvpType deletedItem = global::System.Linq.Enumerable.Single(this.ku_z_propz_dvp, o => (o.GetActions(new global::obvaRel.Xsd.ActionsContext(), val).Count == 0));
							this.ku_z_propz_dvp.Remove(deletedItem);
						}
					}
					else if (((action.Path ?? "")) == "ku_z_propz_dopor") {
						if ((action.ActionKind == "delete")) {
							this.ku_z_propz_dopor = null;
						}
						else if ((action.ActionKind == "set")) {
							this.ku_z_propz_dopor = global::obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_propz_doporType>(action);
						}
						else if ((action.ActionKind == "update")) {
							global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_propz_doporType>(action.ChildBlocks, this.ku_z_propz_dopor);
						}
						else {
							throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
						}
					}
				}
				else if (((action.Path ?? "")) == "ku_z_propz_urg") {
					if ((action.ActionKind == "delete")) {
						this.ku_z_propz_urg = null;
					}
					else if ((action.ActionKind == "set")) {
						this.ku_z_propz_urg = global::obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_propz_urgType>(action);
					}
					else if ((action.ActionKind == "update")) {
						global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_propz_urgType>(action.ChildBlocks, this.ku_z_propz_urg);
					}
					else {
						throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
					}
				}
				else if (((action.Path ?? "")) == "ku_z_propz_hosp") {
					if ((action.ActionKind == "delete")) {
						this.ku_z_propz_hosp = null;
					}
					else if ((action.ActionKind == "set")) {
						this.ku_z_propz_hosp = global::obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_propz_hospType>(action);
					}
					else if ((action.ActionKind == "update")) {
						global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_propz_hospType>(action.ChildBlocks, this.ku_z_propz_hosp);
					}
					else {
						throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
					}
				}
				else if (((action.Path ?? "")).StartsWith("ku_z_propz_sp")) {
					if (((action.Path ?? "")) == "ku_z_propz_sprij") {
						if ((action.ActionKind == "delete")) {
							this.ku_z_propz_sprij = null;
						}
						else if ((action.ActionKind == "set")) {
							this.ku_z_propz_sprij = global::obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_propz_sprijType>(action);
						}
						else if ((action.ActionKind == "update")) {
							global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_propz_sprijType>(action.ChildBlocks, this.ku_z_propz_sprij);
						}
						else {
							throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
						}
					}
					else if (((action.Path ?? "")) == "ku_z_propz_sprop") {
						if ((action.ActionKind == "delete")) {
							this.ku_z_propz_sprop = null;
						}
						else if ((action.ActionKind == "set")) {
							this.ku_z_propz_sprop = global::obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_propz_spropType>(action);
						}
						else if ((action.ActionKind == "update")) {
							global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_propz_spropType>(action.ChildBlocks, this.ku_z_propz_sprop);
						}
						else {
							throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
						}
					}
				}
				else if (((action.Path ?? "")) == "ku_z_propz_prubh") {
					if ((action.ActionKind == "delete")) {
						this.ku_z_propz_prubh = null;
					}
					else if ((action.ActionKind == "set")) {
						this.ku_z_propz_prubh = global::obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_propz_prubhType>(action);
					}
					else if ((action.ActionKind == "update")) {
						global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_propz_prubhType>(action.ChildBlocks, this.ku_z_propz_prubh);
					}
					else {
						throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
					}
				}
			}
			else if (((action.Path ?? "")) == "vrnAny") {
				if ((action.ActionKind == "delete")) {
					this.vrnAny = null;
				}
				else if ((action.ActionKind == "set")) {
					this.vrnAny = global::obvaRel.Xsd.UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
				}
				else if ((action.ActionKind == "update")) {
					global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.vrnAny);
				}
				else {
					throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
				}
			}
		}
		
		/// <summary>
		/// Untyped entry point for the versioning interface. A non-null argument of any other type
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return this.GetActions(ctx, ((ku_z_propzType)(newVersion)));
		}
		
		/// <summary>
		/// Diffs this (the old version) against newVersion and returns the actions that would turn
		/// one into the other, for ProcessDocumentAction to replay.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, ku_z_propzType newVersion) {
			global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> resultList = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			ku_z_propzType oldVersion = this;
			// A null newVersion means "describe this object as newly created". The code emits a
			// create action, then diffs from a bare instance to this one, so every non-null child
			// shows up as an added value.
			if ((newVersion == null)) {
				// The bare instance skips InitDefaults, so its blocks and list start null and the
				// diff reports everything this object holds.
				oldVersion = new ku_z_propzType(false);
				oldVersion.ku_z_propz_admu = null;
				oldVersion.ku_z_propz_urg = null;
				oldVersion.ku_z_propz_hosp = null;
				oldVersion.ku_z_propz_prubh = null;
				oldVersion.ku_z_propz_sprop = null;
				newVersion = this;
				global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(resultList, this);
				// Recursive call where the new version is this, which is non-null, so the
				// recursion goes only one level deep.
				resultList.AddRange(oldVersion.GetActions(ctx, newVersion));
				return resultList;
			}
			// A block is compared only when at least one side has it. If both are null, no action
			// is added.
			if (((oldVersion.ku_z_propz_admu != null) 
						|| (newVersion.ku_z_propz_admu != null))) {
				global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_propz_admuType>(resultList, ctx, "ku_z_propz_admu", oldVersion.ku_z_propz_admu, newVersion.ku_z_propz_admu);
			}
			// The list is always passed on, even when null on one or both sides. Adding, removing
			// or changing items is left to AddObjectCollectionUpdate.
			global::obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<ku_z_propz_dvpType>(resultList, ctx, "ku_z_propz_dvp", oldVersion.ku_z_propz_dvp, newVersion.ku_z_propz_dvp);
			if (((oldVersion.ku_z_propz_urg != null) 
						|| (newVersion.ku_z_propz_urg != null))) {
				global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_propz_urgType>(resultList, ctx, "ku_z_propz_urg", oldVersion.ku_z_propz_urg, newVersion.ku_z_propz_urg);
			}
			if (((oldVersion.ku_z_propz_hosp != null) 
						|| (newVersion.ku_z_propz_hosp != null))) {
				global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_propz_hospType>(resultList, ctx, "ku_z_propz_hosp", oldVersion.ku_z_propz_hosp, newVersion.ku_z_propz_hosp);
			}
			if (((oldVersion.ku_z_propz_sprij != null) 
						|| (newVersion.ku_z_propz_sprij != null))) {
				global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_propz_sprijType>(resultList, ctx, "ku_z_propz_sprij", oldVersion.ku_z_propz_sprij, newVersion.ku_z_propz_sprij);
			}
			if (((oldVersion.ku_z_propz_anam != null) 
						|| (newVersion.ku_z_propz_anam != null))) {
				global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_propz_anamType>(resultList, ctx, "ku_z_propz_anam", oldVersion.ku_z_propz_anam, newVersion.ku_z_propz_anam);
			}
			if (((oldVersion.ku_z_propz_prubh != null) 
						|| (newVersion.ku_z_propz_prubh != null))) {
				global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_propz_prubhType>(resultList, ctx, "ku_z_propz_prubh", oldVersion.ku_z_propz_prubh, newVersion.ku_z_propz_prubh);
			}
			if (((oldVersion.ku_z_propz_sprop != null) 
						|| (newVersion.ku_z_propz_sprop != null))) {
				global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_propz_spropType>(resultList, ctx, "ku_z_propz_sprop", oldVersion.ku_z_propz_sprop, newVersion.ku_z_propz_sprop);
			}
			if (((oldVersion.ku_z_propz_dopor != null) 
						|| (newVersion.ku_z_propz_dopor != null))) {
				global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_propz_doporType>(resultList, ctx, "ku_z_propz_dopor", oldVersion.ku_z_propz_dopor, newVersion.ku_z_propz_dopor);
			}
			if (((oldVersion.vrnAny != null) 
						|| (newVersion.vrnAny != null))) {
				global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(resultList, ctx, "vrnAny", oldVersion.vrnAny, newVersion.vrnAny);
			}
			return resultList;
		}

		/// <summary>
		/// Backing fields are protected, so derived classes can bypass the setters. That skips the
		/// parent linking and the notifications.
		/// </summary>
		protected ku_z_propz_admuType _ku_z_propz_admu;

		/// <summary>
		/// administrativní údaje A.1.
		///
		/// pokyny: povinný blok
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_propz_admu")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_z_propz_admu")]
		[global::obvaRel.Util.FieldAttribute(Label="administrativní údaje A.1.", Description="pokyny: povinný blok", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:ku_z_propz_admu", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public ku_z_propz_admuType ku_z_propz_admu {
			get {
				return this._ku_z_propz_admu;
			}
			set {
				// Compares by reference. Assigning the same instance again does nothing and raises
				// no notification. Assigning an equal but different instance counts as a change.
				if ((value != this._ku_z_propz_admu)) {
					this._ku_z_propz_admu = value;
					if ((value != null)) {
						// Links the child back to this owner. The old child's __Parent is left
						// unchanged when it is replaced or set to null.
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("ku_z_propz_admu");
				}
			}
		}

		protected global::System.ComponentModel.BindingList<ku_z_propz_dvpType> _ku_z_propz_dvp;

		/// <summary>
		/// dříve vyslovená přání A.2.1.
		///
		/// pokyny: požadovaný blok; pro více přání volán opakovaně
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_propz_dvp")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_z_propz_dvp")]
		[global::obvaRel.Util.FieldAttribute(Label="dříve vyslovená přání A.2.1.", Description="pokyny: požadovaný blok; pro více přání volán opakovaně", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:ku_z_propz_dvp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public global::System.ComponentModel.BindingList<ku_z_propz_dvpType> ku_z_propz_dvp {
			get {
				return this._ku_z_propz_dvp;
			}
			set {
				// Each time a new list is assigned, its current items are re-parented and a
				// ListChanged handler is attached to it. Assigning a list twice in a row is
				// skipped by this check, so one list gets one handler.
				if ((value != this._ku_z_propz_dvp)) {
					this._ku_z_propz_dvp = value;
					if ((value != null)) {
						foreach (ku_z_propz_dvpType item in this.ku_z_propz_dvp) {
							item.__Parent = this;
						}
						// The handler captures the assigned list as value. It sets __Parent on
						// items added later through the list itself, not only on those present
						// now.
						this.ku_z_propz_dvp.ListChanged += ((object sender, global::System.ComponentModel.ListChangedEventArgs e) => {
    	    // Only ItemAdded re-parents. Removed items keep their old __Parent, and a null item
    	    // added to the list is skipped.
    	    if ((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) && (value[e.NewIndex] != null)) {
    	    	value[e.NewIndex].__Parent = this;
    	    }
    	    // Any list change, including removals and resets, is forwarded to the tree listener
    	    // under the list property's name. It does not raise this object's PropertyChanged
    	    // event.
    	    global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs("ku_z_propz_dvp"));
    	});
					}
					this.NotifyPropertyChanged("ku_z_propz_dvp");
				}
			}
		}
		
		protected ku_z_propz_urgType _ku_z_propz_urg;
		
		/// <summary>
		/// urgentní informace A.2.2.
		///
		/// pokyny: povinný blok
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_propz_urg")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_z_propz_urg")]
		[global::obvaRel.Util.FieldAttribute(Label="urgentní informace A.2.2.", Description="pokyny: povinný blok", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:ku_z_propz_urg", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public ku_z_propz_urgType ku_z_propz_urg {
			get {
				return this._ku_z_propz_urg;
			}
			set {
				if ((value != this._ku_z_propz_urg)) {
					this._ku_z_propz_urg = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("ku_z_propz_urg");
				}
			}
		}
		
		protected ku_z_propz_hospType _ku_z_propz_hosp;
		
		/// <summary>
		/// údaje o hospitalizaci A.2.3.
		///
		/// pokyny: povinný blok
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_propz_hosp")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_z_propz_hosp")]
		[global::obvaRel.Util.FieldAttribute(Label="údaje o hospitalizaci A.2.3.", Description="pokyny: povinný blok", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:ku_z_propz_hosp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public ku_z_propz_hospType ku_z_propz_hosp {
			get {
				return this._ku_z_propz_hosp;
			}
			set {
				if ((value != this._ku_z_propz_hosp)) {
					this._ku_z_propz_hosp = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("ku_z_propz_hosp");
				}
			}
		}
		
		protected ku_z_propz_sprijType _ku_z_propz_sprij;
		
		/// <summary>
		/// stav při přijetí A.2.4.
		///
		/// pokyny: volitelný blok
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_propz_sprij")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_z_propz_sprij")]
		[global::obvaRel.Util.FieldAttribute(Label="stav při přijetí A.2.4.", Description="pokyny: volitelný blok", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:ku_z_propz_sprij", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public ku_z_propz_sprijType ku_z_propz_sprij {
			get {
				return this._ku_z_propz_sprij;
			}
			set {
				if ((value != this._ku_z_propz_sprij)) {
					this._ku_z_propz_sprij = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("ku_z_propz_sprij");
				}
			}
		}
		
		protected ku_z_propz_anamType _ku_z_propz_anam;
		
		/// <summary>
		/// anamnéza A.2.6.
		///
		/// pokyny: volitelný blok
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_propz_anam")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_z_propz_anam")]
		[global::obvaRel.Util.FieldAttribute(Label="anamnéza A.2.6.", Description="pokyny: volitelný blok", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:ku_z_propz_anam", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public ku_z_propz_anamType ku_z_propz_anam {
			get {
				return this._ku_z_propz_anam;
			}
			set {
				if ((value != this._ku_z_propz_anam)) {
					this._ku_z_propz_anam = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("ku_z_propz_anam");
				}
			}
		}
		
		protected ku_z_propz_prubhType _ku_z_propz_prubh;
		
		/// <summary>
		/// průběh hospitalizace A.2.7.
		///
		/// pokyny: povinný blok
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_propz_prubh")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_z_propz_prubh")]
		[global::obvaRel.Util.FieldAttribute(Label="průběh hospitalizace A.2.7.", Description="pokyny: povinný blok", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:ku_z_propz_prubh", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public ku_z_propz_prubhType ku_z_propz_prubh {
			get {
				return this._ku_z_propz_prubh;
			}
			set {
				if ((value != this._ku_z_propz_prubh)) {
					this._ku_z_propz_prubh = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("ku_z_propz_prubh");
				}
			}
		}
		
		protected ku_z_propz_spropType _ku_z_propz_sprop;
		
		/// <summary>
		/// stav při propuštění A.2.8.
		///
		/// pokyny: povinný blok
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_propz_sprop")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_z_propz_sprop")]
		[global::obvaRel.Util.FieldAttribute(Label="stav při propuštění A.2.8.", Description="pokyny: povinný blok", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:ku_z_propz_sprop", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public ku_z_propz_spropType ku_z_propz_sprop {
			get {
				return this._ku_z_propz_sprop;
			}
			set {
				if ((value != this._ku_z_propz_sprop)) {
					this._ku_z_propz_sprop = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("ku_z_propz_sprop");
				}
			}
		}
		
		protected ku_z_propz_doporType _ku_z_propz_dopor;
		
		/// <summary>
		/// doporučení A.2.9.
		///
		/// pokyny: požadovaný blok
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_propz_dopor")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_z_propz_dopor")]
		[global::obvaRel.Util.FieldAttribute(Label="doporučení A.2.9.", Description="pokyny: požadovaný blok", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:ku_z_propz_dopor", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public ku_z_propz_doporType ku_z_propz_dopor {
			get {
				return this._ku_z_propz_dopor;
			}
			set {
				if ((value != this._ku_z_propz_dopor)) {
					this._ku_z_propz_dopor = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("ku_z_propz_dopor");
				}
			}
		}
		
		protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrnAny;
		
		/// <summary>
		/// firemní blok
		///
		/// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="vrnAny")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="vrnAny")]
		[global::obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:vrnAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vrnAny {
			get {
				return this._vrnAny;
			}
			set {
				if ((value != this._vrnAny)) {
					this._vrnAny = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("vrnAny");
				}
			}
		}
		
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
		
		/// <summary>
		/// Back-reference to the owning object. The owner's setters fill it in, and it is excluded
		/// from XML and database mapping.
		/// </summary>
		private object _Parent;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propzType:__Parent")]
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		public object __Parent {
			get {
				return this._Parent;
			}
			set {
				this._Parent = value;
			}
		}
		
		/// <summary>
		/// Deep copy into dest that shares ctx across the whole object graph. ctx.GetInstance
		/// supplies the target object for each source child, and AfterCopy runs once all fields are
		/// copied.
		/// </summary>
		public ku_z_propzType CopyTo(ku_z_propzType dest, MappingContext ctx) {
			// If dest is already in ctx.DestInstances, it has been filled or is being filled.
			// Returning early stops a shared or cyclic reference from being copied twice or
			// recursing forever.
			if ((!ctx.DestInstances.Add(dest))) {
				return dest;
			}
			if ((this.ku_z_propz_admu != null)) {
				// Each child copies itself into the instance ctx hands out, so a child reached by
				// two paths maps to one copy.
				dest.ku_z_propz_admu = this.ku_z_propz_admu.CopyTo(ctx.GetInstance<ku_z_propz_admuType>(this.ku_z_propz_admu), ctx);
			}
			else {
				// A null source block clears the destination's block, so dest ends up matching
				// this object even where dest had defaults.
				dest.ku_z_propz_admu = null;
			}
			// Unlike the single blocks, a null or empty source list leaves dest's list untouched.
			// A dest made by the parameterless constructor keeps its empty list.
			if (((this.ku_z_propz_dvp != null) 
						&& global::System.Linq.Enumerable.Any(this.ku_z_propz_dvp))) {
				// Builds a new binding list of copies. The setter then parents each copied item to
				// dest and attaches dest's list handler.
				dest.ku_z_propz_dvp = global::obvaRel.Util.LinqUtil.ToBindingList(global::System.Linq.Enumerable.Select(this.ku_z_propz_dvp, o => o.CopyTo(ctx.GetInstance<ku_z_propz_dvpType>(o), ctx)));
			}
			if ((this.ku_z_propz_urg != null)) {
				dest.ku_z_propz_urg = this.ku_z_propz_urg.CopyTo(ctx.GetInstance<ku_z_propz_urgType>(this.ku_z_propz_urg), ctx);
			}
			else {
				dest.ku_z_propz_urg = null;
			}
			if ((this.ku_z_propz_hosp != null)) {
				dest.ku_z_propz_hosp = this.ku_z_propz_hosp.CopyTo(ctx.GetInstance<ku_z_propz_hospType>(this.ku_z_propz_hosp), ctx);
			}
			else {
				dest.ku_z_propz_hosp = null;
			}
			if ((this.ku_z_propz_sprij != null)) {
				dest.ku_z_propz_sprij = this.ku_z_propz_sprij.CopyTo(ctx.GetInstance<ku_z_propz_sprijType>(this.ku_z_propz_sprij), ctx);
			}
			else {
				dest.ku_z_propz_sprij = null;
			}
			if ((this.ku_z_propz_anam != null)) {
				dest.ku_z_propz_anam = this.ku_z_propz_anam.CopyTo(ctx.GetInstance<ku_z_propz_anamType>(this.ku_z_propz_anam), ctx);
			}
			else {
				dest.ku_z_propz_anam = null;
			}
			if ((this.ku_z_propz_prubh != null)) {
				dest.ku_z_propz_prubh = this.ku_z_propz_prubh.CopyTo(ctx.GetInstance<ku_z_propz_prubhType>(this.ku_z_propz_prubh), ctx);
			}
			else {
				dest.ku_z_propz_prubh = null;
			}
			if ((this.ku_z_propz_sprop != null)) {
				dest.ku_z_propz_sprop = this.ku_z_propz_sprop.CopyTo(ctx.GetInstance<ku_z_propz_spropType>(this.ku_z_propz_sprop), ctx);
			}
			else {
				dest.ku_z_propz_sprop = null;
			}
			if ((this.ku_z_propz_dopor != null)) {
				dest.ku_z_propz_dopor = this.ku_z_propz_dopor.CopyTo(ctx.GetInstance<ku_z_propz_doporType>(this.ku_z_propz_dopor), ctx);
			}
			else {
				dest.ku_z_propz_dopor = null;
			}
			if ((this.vrnAny != null)) {
				dest.vrnAny = this.vrnAny.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.vrnAny), ctx);
			}
			else {
				dest.vrnAny = null;
			}
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Copies into a fresh default instance with a fresh context, so nothing is shared with
		/// earlier copies. The result is returned as object.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new ku_z_propzType(), new MappingContext());
		}
		
		/// <summary>
		/// Returns dest unchanged. This type has no plain value fields to copy, only child blocks.
		/// </summary>
		public ku_z_propzType CopyToAtomic(ku_z_propzType dest) {
			return dest;
		}
		
		/// <summary>
		/// Joins the text of each present child with ", ". A null child becomes "" through string
		/// concatenation and is dropped by the filter below. For example, if only admu and urg
		/// render as "A" and "B", the result is "A, B".
		/// </summary>
		public override string ToString() {
			string[] parts = new string[] {
					"" + this.ku_z_propz_admu,
					((this.ku_z_propz_dvp == null) 
								? "" 
								: global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(this.ku_z_propz_dvp, o => "" + o), ", ")),
					"" + this.ku_z_propz_urg,
					"" + this.ku_z_propz_hosp,
					"" + this.ku_z_propz_sprij,
					"" + this.ku_z_propz_anam,
					"" + this.ku_z_propz_prubh,
					"" + this.ku_z_propz_sprop,
					"" + this.ku_z_propz_dopor,
					"" + this.vrnAny};
			// Drops empty parts, so absent blocks add no stray separators. An object with no
			// renderable children gives "".
			return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(parts, o => (o != "")), ", ");
		}
		
		/// <summary>
		/// Builds a display tree. It uses _n as this object's node when one is given, or creates a
		/// node named after the type. ctx maps objects to nodes so that an object reached more than
		/// once is built only once.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if ((ctx == null)) {
				ctx = new global::obvaRel.Util.MappingContextBase();
			}
			if ((_n == null)) {
				_n = new global::obvaRel.Xsd.Node() {
					Name = "ku_z_propzType"};
			}
			global::obvaRel.Xsd.Node typeNode;
			// For an object that already has a node, the children of the existing node are
			// attached to _n and recursion stops. This also ends cycles.
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// The node is registered before the children are visited, so a cycle back to this
			// object takes the early-return branch above.
			ctx.AddNode(this, _n);
			if ((this.ku_z_propz_admu != null)) {
				_n.Add(((global::obvaRel.Xsd.ITree)(this.ku_z_propz_admu)).ToNode(new global::obvaRel.Xsd.Node() {
									Name = "ku_z_propz_admu", 
									Label = "administrativní údaje A.1.", 
									DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEO.htm", 
									Description = "pokyny: povinný blok", 
									ValueObj = this.ku_z_propz_admu, 
									MinOccurs = 1, 
									MaxOccurs = 1}, ctx));
			}
			if ((this.ku_z_propz_dvp != null)) {
				// Index on each list node is 0-based, while the validation paths use 1-based
				// positions for the same items.
				int i = 0;
				foreach (global::obvaRel.Xsd.ITree node in global::System.Linq.Enumerable.OfType<global::obvaRel.Xsd.ITree>(this.ku_z_propz_dvp)) {
					// Only items that implement ITree get nodes, and the index counts those items
					// only. MaxOccurs int.MaxValue marks the list as unbounded.
					_n.Add(node.ToNode(new global::obvaRel.Xsd.Node() {
										Name = "ku_z_propz_dvp", 
										Label = "dříve vyslovená přání A.2.1.", 
										DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEP.htm", 
										Description = "pokyny: požadovaný blok; pro více přání volán opakovaně", 
										ValueObj = node, 
										Index = new global::System.Nullable<int>(i), 
										MinOccurs = 0, 
										MaxOccurs = 2147483647}, ctx));
					i = (i + 1);
				}
			}
			if ((this.ku_z_propz_urg != null)) {
				_n.Add(((global::obvaRel.Xsd.ITree)(this.ku_z_propz_urg)).ToNode(new global::obvaRel.Xsd.Node() {
									Name = "ku_z_propz_urg", 
									Label = "urgentní informace A.2.2.", 
									DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEQ.htm", 
									Description = "pokyny: povinný blok", 
									ValueObj = this.ku_z_propz_urg, 
									MinOccurs = 1, 
									MaxOccurs = 1}, ctx));
			}
			if ((this.ku_z_propz_hosp != null)) {
				_n.Add(((global::obvaRel.Xsd.ITree)(this.ku_z_propz_hosp)).ToNode(new global::obvaRel.Xsd.Node() {
									Name = "ku_z_propz_hosp", 
									Label = "údaje o hospitalizaci A.2.3.", 
									DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBER.htm", 
									Description = "pokyny: povinný blok", 
									ValueObj = this.ku_z_propz_hosp, 
									MinOccurs = 1, 
									MaxOccurs = 1}, ctx));
			}
			if ((this.ku_z_propz_sprij != null)) {
				_n.Add(((global::obvaRel.Xsd.ITree)(this.ku_z_propz_sprij)).ToNode(new global::obvaRel.Xsd.Node() {
									Name = "ku_z_propz_sprij", 
									Label = "stav při přijetí A.2.4.", 
									DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBET.htm", 
									Description = "pokyny: volitelný blok", 
									ValueObj = this.ku_z_propz_sprij, 
									MinOccurs = 0, 
									MaxOccurs = 1}, ctx));
			}
			if ((this.ku_z_propz_anam != null)) {
				_n.Add(((global::obvaRel.Xsd.ITree)(this.ku_z_propz_anam)).ToNode(new global::obvaRel.Xsd.Node() {
									Name = "ku_z_propz_anam", 
									Label = "anamnéza A.2.6.", 
									DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEU.htm", 
									Description = "pokyny: volitelný blok", 
									ValueObj = this.ku_z_propz_anam, 
									MinOccurs = 0, 
									MaxOccurs = 1}, ctx));
			}
			if ((this.ku_z_propz_prubh != null)) {
				_n.Add(((global::obvaRel.Xsd.ITree)(this.ku_z_propz_prubh)).ToNode(new global::obvaRel.Xsd.Node() {
									Name = "ku_z_propz_prubh", 
									Label = "průběh hospitalizace A.2.7.", 
									DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEV.htm", 
									Description = "pokyny: povinný blok", 
									ValueObj = this.ku_z_propz_prubh, 
									MinOccurs = 1, 
									MaxOccurs = 1}, ctx));
			}
			if ((this.ku_z_propz_sprop != null)) {
				_n.Add(((global::obvaRel.Xsd.ITree)(this.ku_z_propz_sprop)).ToNode(new global::obvaRel.Xsd.Node() {
									Name = "ku_z_propz_sprop", 
									Label = "stav při propuštění A.2.8.", 
									DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEW.htm", 
									Description = "pokyny: povinný blok", 
									ValueObj = this.ku_z_propz_sprop, 
									MinOccurs = 1, 
									MaxOccurs = 1}, ctx));
			}
			if ((this.ku_z_propz_dopor != null)) {
				_n.Add(((global::obvaRel.Xsd.ITree)(this.ku_z_propz_dopor)).ToNode(new global::obvaRel.Xsd.Node() {
									Name = "ku_z_propz_dopor", 
									Label = "doporučení A.2.9.", 
									DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEX.htm", 
									Description = "pokyny: požadovaný blok", 
									ValueObj = this.ku_z_propz_dopor, 
									MinOccurs = 0, 
									MaxOccurs = 1}, ctx));
			}
			if ((this.vrnAny != null)) {
				_n.Add(((global::obvaRel.Xsd.ITree)(this.vrnAny)).ToNode(new global::obvaRel.Xsd.Node() {
									Name = "vrnAny", 
									Label = "firemní blok", 
									DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", 
									Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", 
									ValueObj = this.vrnAny, 
									MinOccurs = 0, 
									MaxOccurs = 1}, ctx));
			}
			// ValueObj is set last, so it points at this object even when the caller supplied _n
			// with its own value.
			_n.ValueObj = this;
			return _n;
		}
	}
}
