/*
 * Holds one _nclpskupType record, made of date, time and text attributes plus a VETA list of
 * nclpskupVetaType items, and moves it between XML, validation results, change actions and a Node
 * tree. Every Stream, string and file input ends up in the XmlReaderEx Deserialize, and Serialize
 * writes the record back out. Validate checks the VETA items first and then each attribute, adding
 * violations to a shared ValidationContext under a path. GetActions turns the differences between
 * two versions into DocumentActions, and ProcessDocumentAction applies one action back, matching
 * VETA items by klic. Property setters raise change notifications, and the VETA setter keeps each
 * item's __Parent pointing at this object.
 */
namespace Dasta4.Nclp {
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Linq;
	using obvaRel.Xsd;
	using System.Collections.Generic;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using obvaRel.Util;

    using System.Diagnostics;
    using System.IO;
    using System.Threading;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;

	/// <summary>
	///  NCLPSKUP 
	///  Kód NCLPSKUP 
	///  _nclpskupType
	/// </summary>	
	[FieldAttribute(NodeUri = "_nclpskupType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	[DataContract(Name = "_nclpskupType", Namespace = "")]
	public class _nclpskupType: INativeSerializable, IValidatable, IVersioned<_nclpskupType>, INotifyPropertyChanged, IProcessActions, ITree
	{

		/// <summary>
		/// The default constructor starts VETA as an empty list before InitDefaults runs, so a new
		/// instance can take items at once.
		/// </summary>
		public _nclpskupType() {
			VETA = new BindingList<nclpskupVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Unlike the default constructor, this one never creates VETA, so it stays null.
		/// GetActions uses this form with false to get an empty "old" version when it diffs a newly
		/// created object.
		/// </summary>
		public _nclpskupType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// This is an empty virtual hook that both constructors may call. A derived class can
		/// override it to set starting values.
		/// </summary>
		public virtual void  InitDefaults() {  
  
		}

		

		// PropertyChanged  

		private PropertyChangedEventHandler PropertyChangedEvent;
		/// <summary>
		/// Handlers are added and removed without a lock. Each loop builds the combined delegate
		/// and swaps it in with CompareExchange only if the field still holds the delegate it read,
		/// and it retries if another thread changed the field in between.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler handler = PropertyChangedEvent;
				PropertyChangedEventHandler curHandler;

				// Take an example where thread A reads handler H and thread B stores H+b before
				// A's exchange runs. A's CompareExchange then returns H+b instead of H, the loop
				// repeats, and A adds its handler to H+b, so b is kept.
				do {
					curHandler = handler;				
					handler = Interlocked.CompareExchange(ref PropertyChangedEvent, curHandler + value, curHandler);
				} while (!ReferenceEquals(handler, curHandler));
			}
			remove {
				PropertyChangedEventHandler handler = PropertyChangedEvent;
				PropertyChangedEventHandler curHandler;

				do {
					curHandler = handler;				
					handler = Interlocked.CompareExchange(ref PropertyChangedEvent, curHandler - value, curHandler);
				} while (!ReferenceEquals(handler, curHandler));
			}
		}

		/// <summary>
		/// An exception thrown by a subscriber is caught and written to Trace, so a failing handler
		/// cannot stop the setter that raised the event. NotifyListener runs after that on every
		/// call, even when there are no subscribers or a handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChangedEvent != null)
					PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
			} catch (System.Exception e) {
				Trace.WriteLine(e.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		// Serialize  
		
		public virtual void Serialize(XmlWriter xw) {  
  
			// The attributes are written before any VETA element, because an XmlWriter only
			// accepts attributes while the start tag is still open. Date and time values go
			// through XmlConvertAtomic to get their XML text form.
			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			xw.WriteAttribute(ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(ver_ds, "ver_ds", "");
			xw.WriteAttribute(uzivatel, "uzivatel", "");
			xw.WriteAttribute(cis_klic, "cis_klic", "");  
			if (VETA != null) {foreach (nclpskupVetaType el in VETA) { xw.WriteSerializableElement(el, "VETA", "");}}
		}

		/// <summary>
		/// This wraps the attributes and children in an element named "_nclpskupType" with an empty
		/// namespace. It is the form to use when the record is the outermost element.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_nclpskupType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		// Deserialize  

		public static _nclpskupType Deserialize(XmlReaderEx xr) {
			// The default constructor is used here, so VETA starts as an empty list. A
			// self-closing element therefore gives back an empty list, not null.
			_nclpskupType o = new _nclpskupType();
			
			// Each attribute is read only if it is present, so a missing attribute leaves its
			// property null. Every parse is wrapped in xr.Try together with a schema line number,
			// which lets a bad value, such as unparsable date text, be tied to its schema line.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(delegate { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(delegate { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(delegate { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(delegate { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(delegate { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(delegate { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
			// This moves the reader from the last attribute back to the element node itself, which
			// IsEmptyElement and Depth need in order to describe the element.
			xr.MoveToElement();

			// The element's depth is saved so the reader can skip to this element's end tag later,
			// however many children are left unread.
			if (!xr.IsEmptyElement) {
				int currDepth = xr.Depth;

				xr.ObjectParsingStart(o);
				// This read steps into the first child node, where the VETA loop begins.
				xr.Read();

				BindingList<nclpskupVetaType> VETA = new BindingList<nclpskupVetaType>();
				// The loop reads consecutive VETA elements only and stops at the first node that
				// is not a VETA element. For example, with <VETA/><VETA/><x/> inside, two items
				// are added and the reader stops on x.
				while (nclpskupVetaType.CanDeserialize(xr, "VETA", "")) {
					VETA.Add(nclpskupVetaType.Deserialize(xr) );
				}
				o.VETA = VETA;

				// Any leftover content, such as the x element from the example above, is skipped
				// by reading until the depth returns to the saved depth, which is this element's
				// own end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					while (xr.Read() && xr.Depth != currDepth) {
					}
				}
					
			} else {
				// A self-closing element has no children to read, but ObjectParsingStart is still
				// called so that every start is paired with the ObjectParsingEnd below.
				xr.ObjectParsingStart(o);
			}

			//Move after element
			xr.Read();

			// The final Read above moved the reader past the end tag, or past the self-closing
			// element, so a caller reading the next sibling starts on the correct node.
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Errors are collected on the reader instead of being thrown at once. A parse exception
		/// and leftover content are both recorded, and all of them are passed to
		/// ThrowExceptionsIfAny before o is returned.
		/// </summary>
		public static _nclpskupType Deserialize(Stream sr, String path = null) {
			using(XmlReaderEx xr = XmlReaderEx.Create(sr, path: path)) {
				_nclpskupType o = null;
				try {
					o = Deserialize(xr);
					// A reader that is not at EOF after the root has been read means there is
					// content after the root element, so the file counts as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (System.Exception e) {
					xr.AddException(e);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 and read through the Stream overload, so it gets the same
		/// EOF check and exception handling.
		/// </summary>
		public static _nclpskupType Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// The file stays open only for the parse and is closed when the using block ends, even if
		/// Deserialize throws.
		/// </summary>
		public static _nclpskupType DeserializeFromFile(string path) {
			using (Stream sr = File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}

        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory first, and the
        /// parse then runs synchronously on that copy.
        /// </summary>
        public async static System.Threading.Tasks.Task<_nclpskupType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream sr = new MemoryStream())
            {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(sr);
                }

                // CopyToAsync leaves the position at the end of the copied data, so it is reset to
                // zero, otherwise the parser would find no input.
                sr.Position = 0;
                return Deserialize(sr);
            }
        }

		/// <summary>
		/// This returns true only when the reader is on an element node whose local name and
		/// namespace both match. Text, whitespace and end tags never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		// Validate  
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {


			// When a derived class calls this with calledFromDerived set, the before and after
			// hooks are skipped so that the derived class can run them once for the whole object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			// An anonymous call takes a running count for "nclpskup" from the context and adds a
			// 1-based index to the path. For example, path "doc" with a count of 0 becomes
			// "doc/nclpskup[1]", and a null path becomes "nclpskup[1]".
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("nclpskup");
				path = (path == null ? "" : path + "/") + "nclpskup" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			ValidateVETA(ctx, path); 
			ValidateDat_gen(ctx, path); 
			ValidateCas_gen(ctx, path); 
			ValidateVer_nclp(ctx, path); 
			ValidateVer_ds(ctx, path); 
			ValidateUzivatel(ctx, path); 
			ValidateCis_klic(ctx, path);

			// ctx.Validate runs only after every field check, so it sees the violations already
			// added for this object.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
								
		}
		    
		
		/// <summary>
		/// Each item gets a 1-based path such as "nclpskup[1]/VETA[2]" for the second item. Passing
		/// anonymous as false stops the item from adding its own name and count on top of that
		/// path.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null) { 
		  
		    if (VETA != null && VETA.Count() > 0) {
		    	int i = 0;
		    	foreach (var o in VETA) {
		    		o.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, index : i);
		    		i++;
		    	}
		    } 
		}
		    
		
		public void ValidateDat_gen(ValidationContext ctx, string path = null) { 
		  
		    //Required 
		    if (dat_gen == null) {ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) {XsdLineNr = 428, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});} 
		    
		} 
		    
		
		public void ValidateCas_gen(ValidationContext ctx, string path = null) { 
		  
		    //Required 
		    if (cas_gen == null) {ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) {XsdLineNr = 429, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});} 
		    
		} 
		    
		
		/// <summary>
		/// A null value is reported as Required. Any string, even an empty one, goes to the length
		/// checks, so "" gives a MinLength violation with length 0 and a nine-character value gives
		/// MaxLength.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) { 
		  
		    //Required 
		    if (ver_nclp != null) {

				// The limits are 1 to 8 characters, matching the MaxLength and FieldAttribute
				// settings on the property.
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) {XsdLineNr = 430, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});

				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) {XsdLineNr = 430, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});

			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) {XsdLineNr = 430, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});
			} 
		    
		} 
		    
		
		public void ValidateVer_ds(ValidationContext ctx, string path = null) { 
		  
		    //Required 
		    if (ver_ds != null) {

				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) {XsdLineNr = 431, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});

				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) {XsdLineNr = 431, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});

			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) {XsdLineNr = 431, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});
			} 
		    
		} 
		    
		
		/// <summary>
		/// uzivatel is optional, so null adds no violation. A non-null value must still be 1 to 50
		/// characters long.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null) { 
		  
		    //Optional 
		    if (uzivatel != null) {

				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) {XsdLineNr = 432, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});

				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) {XsdLineNr = 432, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});

			} 
		    
		} 
		    
		
		/// <summary>
		/// The same optional rule applies as for uzivatel: null passes, and a non-null value must
		/// be 1 to 50 characters.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null) { 
		  
		    //Optional 
		    if (cis_klic != null) {

				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) {XsdLineNr = 433, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});

				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) {XsdLineNr = 433, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});

			} 
		    
		} 
	    
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// The AccessControl is created on first read and stored, so every later read returns the
        /// same instance.
        /// </summary>
        private AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            get
            {
                return _AccessControl = _AccessControl ?? new AccessControl();
            }
        }


        /// <summary>
        /// AccessControlPrev uses the same lazy creation, with a separate instance.
        /// </summary>
        private AccessControl _AccessControlPrev;

        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev = _AccessControlPrev ?? new AccessControl();
            }
        }

        /// <summary>
        /// The action is routed by comparing its Path one character at a time with the field names.
        /// A path that matches no name, including null, which is treated as "", changes nothing.
        /// For example, "cis_klic" starts with 'c' and has length 8, so it misses cas_gen, which
        /// needs length 7, and sets cis_klic.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var pathLength = action.Path ?? "";
            if (  pathLength.Length == 4 && pathLength[0] == 'V' && pathLength[1] == 'E' && pathLength[2] == 'T' && pathLength[3] == 'A' ) {
                
                // For VETA, the ActionKind chooses between appending the action's values, applying
                // child changes to an existing item, and removing an item. Items are found by
                // klic, and a null klic counts as "".
                if (action.ActionKind == "insert") {
                    this.VETA.AddRange(action.GetValues<nclpskupVetaType>());
                } else if (action.ActionKind == "update") {
                    // Updates are applied by the child blocks to the item of this list found by the
                    // action's key.
                    action.ChildBlocks.ApplyChanges<nclpskupVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
                } else if (action.ActionKind == "delete") {
                    // The item is looked up with the same klic key, with null mapped to "", that
                    // GetActions uses when it builds collection updates, so delete actions made
                    // there find their item here.
                    var item = VETA.GetValue(action.Key, x => x.klic ?? "");
                    this.VETA.Remove(item);
                }

            } else if (  pathLength.Length == 7 && pathLength[0] == 'd' && pathLength[1] == 'a' && pathLength[2] == 't' && pathLength[3] == '_' && pathLength[4] == 'g' && pathLength[5] == 'e' && pathLength[6] == 'n' ) {
                // Each scalar path reads its value from the matching typed member of
                // action.Value._choice_0: a date, a time or a string.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            } else if (  pathLength.Length >= 1 && pathLength[0] == 'c' ) {
                if (  pathLength.Length == 7 && pathLength[1] == 'a' && pathLength[2] == 's' && pathLength[3] == '_' && pathLength[4] == 'g' && pathLength[5] == 'e' && pathLength[6] == 'n' ) {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                } else if (  pathLength.Length == 8 && pathLength[1] == 'i' && pathLength[2] == 's' && pathLength[3] == '_' && pathLength[4] == 'k' && pathLength[5] == 'l' && pathLength[6] == 'i' && pathLength[7] == 'c' ) {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            } else if (  pathLength.Length >= 4 && pathLength[0] == 'v' && pathLength[1] == 'e' && pathLength[2] == 'r' && pathLength[3] == '_' ) {
                if (  pathLength.Length == 8 && pathLength[4] == 'n' && pathLength[5] == 'c' && pathLength[6] == 'l' && pathLength[7] == 'p' ) {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                } else if (  pathLength.Length == 6 && pathLength[4] == 'd' && pathLength[5] == 's' ) {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            } else if (  pathLength.Length == 8 && pathLength[0] == 'u' && pathLength[1] == 'z' && pathLength[2] == 'i' && pathLength[3] == 'v' && pathLength[4] == 'a' && pathLength[5] == 't' && pathLength[6] == 'e' && pathLength[7] == 'l' ) {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
        }


        /// <summary>
        /// This untyped overload casts and passes the call on. A null argument stays null and leads
        /// to the creation path below, while an object of another type makes the cast throw.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_nclpskupType) newVersion);
        }


        /// <summary>
        /// The actions describe how to turn this object, the old version, into newVersion. Scalar
        /// fields produce one update each when their values differ, and VETA items are matched by
        /// klic.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _nclpskupType newVersion)
        {
            var actions = new List<DocumentAction>();
            var oldVersion = this;

            // A null newVersion means this object is being created. A create action is recorded,
            // and then an empty instance with no defaults and a null VETA is diffed against this,
            // so every field that has a value becomes an update.
            if (newVersion == null)
            {
                oldVersion = new _nclpskupType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);

                actions.AddRange(oldVersion.GetActions(ctx, newVersion));

                return actions;
            }
            
            
			// VETA is compared item by item using klic as the key, with null keys treated as "",
			// so items whose keys match are compared as the same item.
			UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");



			// An update is added only when the old and new values differ. For strings, != compares
			// their content, so an equal string held in a different instance adds nothing.
			var dat_genItem = oldVersion.dat_gen; var dat_genItemNew = newVersion.dat_gen; if (dat_genItem != dat_genItemNew) UtilIVersioned.AddUpdate(actions, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen); 

			var cas_genItem = oldVersion.cas_gen; var cas_genItemNew = newVersion.cas_gen; if (cas_genItem != cas_genItemNew) UtilIVersioned.AddUpdate(actions, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen); 

			var ver_nclpItem = oldVersion.ver_nclp; var ver_nclpItemNew = newVersion.ver_nclp; if (ver_nclpItem != ver_nclpItemNew) UtilIVersioned.AddUpdate(actions, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp); 

			var ver_dsItem = oldVersion.ver_ds; var ver_dsItemNew = newVersion.ver_ds; if (ver_dsItem != ver_dsItemNew) UtilIVersioned.AddUpdate(actions, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds); 

			var uzivatelItem = oldVersion.uzivatel; var uzivatelItemNew = newVersion.uzivatel; if (uzivatelItem != uzivatelItemNew) UtilIVersioned.AddUpdate(actions, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel); 

			var cis_klicItem = oldVersion.cis_klic; var cis_klicItemNew = newVersion.cis_klic; if (cis_klicItem != cis_klicItemNew) UtilIVersioned.AddUpdate(actions, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic); 


            return actions;
        }

        
        /// <summary>
        /// The setter does nothing when the same list instance is assigned again. A new list has
        /// __Parent set to this on each of its items, and a ListChanged handler is attached to it.
        /// </summary>
        [XmlElement(ElementName="VETA")]
		[FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_nclpskupType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name = "VETA")]
		public BindingList<nclpskupVetaType> VETA {
			get {
				return _VETA;
			} set {
				if (value != _VETA) {
					_VETA = value;

					if (value != null) {
						foreach (var item in value) {
							item.__Parent = this;
						}

						// The handler sets __Parent on items added later and tells listeners about
						// any change to the list. Setting VETA to null clears it without attaching
						// a handler, and NotifyPropertyChanged still runs.
						VETA.ListChanged += delegate(object sender, ListChangedEventArgs e) {
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
								VETA[e.NewIndex].__Parent = this;
							}

							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}

					NotifyPropertyChanged("VETA");
				}
			}
		}
		protected BindingList<nclpskupVetaType> _VETA;
        
        [FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_nclpskupType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name = "dat_gen")]
		public obvaRel.Xsd.AtomicTypes.Date? dat_gen {
			get {
				return _dat_gen;
			} set {
				// Each scalar setter raises a notification only when the value really changes, so
				// assigning the same value again sends no event.
				if (value != _dat_gen) {
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}
		protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;
        
        [FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_nclpskupType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name = "cas_gen")]
		public obvaRel.Xsd.AtomicTypes.Time? cas_gen {
			get {
				return _cas_gen;
			} set {
				if (value != _cas_gen) {
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}
		protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;
        
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [FieldAttribute(MinLength = 1, MaxLength = 8, Label = "ver_nclp", Required = true, Optional = false, NodeUri = "_nclpskupType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName="ver_nclp")]
		[DataMember(Name = "ver_nclp")]
		public string ver_nclp {
			get {
				return _ver_nclp;
			} set {
				// For strings, != compares content, so assigning an equal string does not notify.
				if (value != _ver_nclp) {
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		protected string _ver_nclp;
        
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [FieldAttribute(MinLength = 1, MaxLength = 8, Label = "ver_ds", Required = true, Optional = false, NodeUri = "_nclpskupType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName="ver_ds")]
		[DataMember(Name = "ver_ds")]
		public string ver_ds {
			get {
				return _ver_ds;
			} set {
				if (value != _ver_ds) {
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}
		protected string _ver_ds;
        
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [FieldAttribute(MinLength = 1, MaxLength = 50, Label = "uzivatel", Optional = true, NodeUri = "_nclpskupType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName="uzivatel")]
		[DataMember(Name = "uzivatel")]
		public string uzivatel {
			get {
				return _uzivatel;
			} set {
				if (value != _uzivatel) {
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}
		protected string _uzivatel;
        
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [FieldAttribute(MinLength = 1, MaxLength = 50, Label = "cis_klic", Optional = true, NodeUri = "_nclpskupType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		[XmlAttribute(AttributeName="cis_klic")]
		[DataMember(Name = "cis_klic")]
		public string cis_klic {
			get {
				return _cis_klic;
			} set {
				if (value != _cis_klic) {
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}
		protected string _cis_klic;
        
        /// <summary>
        /// __Parent refers to the owning object. It is excluded from XmlSerializer by XmlIgnore and
        /// is not read or written by Serialize or Deserialize here.
        /// </summary>
        [NotMapped]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "_nclpskupType:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		[DataMember(Name = "__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// Each klic in the VETA list of DataProvider.CiselnikNclp.NCLPSKUP is checked as the value
		/// of skup1, skup2, skup3 and skup4 of an nclppolVetaType, in four passes. Each failure is
		/// written to Trace with the field name and the key, and nothing is thrown.
		/// </summary>
		public static void ValidateKeys() {
			var tester = new nclppolVetaType();
			foreach (nclpskupVetaType item in DataProvider.CiselnikNclp.NCLPSKUP.VETA) {
                nclpskupVetaType skupItem = item;
				tester.skup1 = skupItem.klic;
					
				// A new context is made for every key, so violations from one key are not reported
				// again for the next.
				ValidationContext ctx = new ValidationContext();

				tester.ValidateSkup1(ctx);

				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("nclppolVetaType:skup1: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPSKUP.klic: " + skupItem.klic + ")");
				} 
			}

			// The tester is replaced between passes, so the skup1 value from the previous pass
			// does not stay set during the skup2 check.
			tester = new nclppolVetaType();
			foreach (nclpskupVetaType item in DataProvider.CiselnikNclp.NCLPSKUP.VETA) {
                nclpskupVetaType skupItem = item;
				tester.skup2 = skupItem.klic;
					
				ValidationContext ctx = new ValidationContext();

				tester.ValidateSkup2(ctx);

				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("nclppolVetaType:skup2: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPSKUP.klic: " + skupItem.klic + ")");
				} 
			}

			tester = new nclppolVetaType();
			foreach (nclpskupVetaType item in DataProvider.CiselnikNclp.NCLPSKUP.VETA) {
                nclpskupVetaType skupItem = item;
				tester.skup3 = skupItem.klic;
					
				ValidationContext ctx = new ValidationContext();

				tester.ValidateSkup3(ctx);

				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("nclppolVetaType:skup3: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPSKUP.klic: " + skupItem.klic + ")");
				} 
			}

			tester = new nclppolVetaType();
			foreach (nclpskupVetaType item in DataProvider.CiselnikNclp.NCLPSKUP.VETA) {
                nclpskupVetaType skupItem = item;
				tester.skup4 = skupItem.klic;
					
				ValidationContext ctx = new ValidationContext();

				tester.ValidateSkup4(ctx);

				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("nclppolVetaType:skup4: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPSKUP.klic: " + skupItem.klic + ")");
				} 
			}
		}
        /// <summary>
        /// Parts that come out empty are dropped before joining with ", ". For example, ver_nclp
        /// "A" and ver_ds "B" with an empty VETA and all other fields null give "A, B".
        /// </summary>
        public override string ToString()
        {
            return new[] {
                VETA == null ? "" : VETA.Select(o => "" + o).Join(", "), 
				""+dat_gen,
				""+cas_gen,
				ver_nclp != null ? ""+ver_nclp : "",
				ver_ds != null ? ""+ver_ds : "",
				uzivatel != null ? ""+uzivatel : "",
				cis_klic != null ? ""+cis_klic : "",

            }.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// ctx records which objects have already been turned into Nodes. If this object was seen
        /// before, its earlier node's children are copied into _n and the method returns, so an
        /// object reached twice is not expanded again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node() { Name = "_nclpskupType" };


            Node previouslyAddedNode;
            if (ctx.TryGetNode(this, out previouslyAddedNode))
            {
                _n.AddChildrenFromTypeNode(previouslyAddedNode);
                return _n;
            }
            ctx.AddNode(this, _n);
			// Required fields are always added, with Value "" when they are null. The optional
			// uzivatel and cis_klic are added only when they are set.
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp != null ? "" + ver_nclp : "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds != null ? "" + ver_ds : "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null)
				_n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel != null ? "" + uzivatel : "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null)
				_n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic != null ? "" + cis_klic : "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (VETA != null) {
				int index = 0;
				// Only VETA items that implement ITree become child nodes, and the index counts
				// only those items, so it runs 0, 1, 2 over the converted items.
				foreach (var item in VETA.OfType<ITree>()) {
					_n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
					index++;
				}
			}
			
			
            // ValueObj is set last so the returned node points back to this object, including when
            // the caller passed in _n.
            _n.ValueObj = this;
            return _n;
        }
	}
}
