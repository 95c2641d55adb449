/*
 * Binds one XML element type with three optional string attributes (id_autor, odbornost, id_clk)
 * and a required text value to an object. The class can read that element from an XmlReaderEx,
 * write it back with an XmlWriter, and validate it against a ValidationContext. Parse problems are
 * recorded on the reader and only raised once parsing ends. Property setters raise
 * PropertyChanged. The CopyTo overloads map the data onto two other generated types or onto
 * another instance, guarded by a MappingContext. ToNode builds a tree view of the data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {

    /// <summary>
    /// XSD type '_autorType'.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_autorType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _autorType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Always runs InitDefaults; Deserialize and Clone both create their instances through this
        /// constructor.
        /// </summary>
        public _autorType() {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults, so all four properties start out null.
        /// </summary>
        public _autorType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Is executed in class constructor. This may caute problems when properties initialization
        /// order is undefined and if default property value initialization expects objects initialized from
        /// other property.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors swap it with
        /// compare-and-exchange instead of taking a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>         
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { 
                        add {
                System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler; 
                System.ComponentModel.PropertyChangedEventHandler assumedHandler;
				// Combines onto a snapshot and publishes the result only if the field still holds
				// that snapshot; if another thread changed it in between, CompareExchange returns
				// the newer delegate and the loop retries with it, so concurrent subscriptions are
				// not lost.
				do {
					assumedHandler = handler;
					var newHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine (assumedHandler, value);
					handler = System.Threading.Interlocked.CompareExchange (ref propertyChangedHandler, newHandler, assumedHandler);
				} while (handler != assumedHandler);
            	}
		
            	// Uses the same retry scheme as add, but with Delegate.Remove; removing a handler
            	// that was never added leaves the delegate as it was.
            	remove {
                System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler assumedHandler;
                do {
                    assumedHandler = handler;
                    var newHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove (assumedHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange (ref propertyChangedHandler, newHandler, assumedHandler);
                } while (handler != assumedHandler);
            }
            }
		
        /// <summary>
        /// Raises a PropertyChanged event
        /// </summary>
        /// <param name="propertyName">Property name of the property that changed.</param>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // Exceptions from subscribers are written to Trace and swallowed, so a failing handler
            // cannot abort the property setter that raised the event.
            try {
            if (propertyChangedHandler != null) propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (System.Exception e) { 
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
            // Runs after the event and outside the try block, so any exception thrown here reaches
            // the setter's caller.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
		
        /// <summary>
        /// Serializes the object to the string. (explicitly or implicitly)
        /// </summary>
        public virtual string SerializeToString() {
            // Returns only the text value; the three attributes are not part of the string form.
            return Value;
        }

        /// <summary>
        /// Serializes attributes and elements of this instance to writer.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Attributes are written before WriteValue because an XmlWriter cannot add attributes
            // once element content has started; the empty namespace writes them unqualified.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_autor, "id_autor", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.odbornost, "odbornost", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_clk, "id_clk", "");
            global::obvaRel.Util.XmlUtil.WriteValue(xw, this.Value);
        }

        /// <summary>
        /// Serializes this instance to writer as element (with surrounding with Element tag).
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the content in an element named _autorType in the type's own namespace.
            xw.WriteStartElement("_autorType", "http://tempuri.org/ds032002"); Serialize(xw); xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes the object from string. Can be overriden by custom
        /// scalar deserialization. All other type names are not overriden.
        /// </summary>
        public static _autorType DeserializeFromString(string val, _autorType o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
            // When an instance is supplied, only its Value is overwritten and its attributes keep
            // their current values.
            if (o == null) o = new _autorType();
            o.Value = val;
            return o;
        }

        /// <summary>
        /// Deserializes the object from reader.
        /// </summary>
        public static _autorType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Expects the reader on the element's start tag and leaves it after the element's end.
            // Problems are added to the reader instead of being thrown.
            HashSet<string> _ns_whitelist;
            _autorType o = new _autorType();
		
				// Parse attributes of type
				if (xr.MoveToFirstAttribute()) { 
				// Keys are namespace plus ":" plus local name. Unqualified attributes have an
				// empty namespace, so id_autor is looked up as ":id_autor".
				_ns_whitelist = new HashSet<string> { ":id_autor",":odbornost",":id_clk"};
				// Namespace declarations and schema-instance attributes are exempt. Any other
				// unlisted attribute is recorded as unexpected, and parsing carries on.
				do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && _ns_whitelist.Contains(xr.NamespaceURI + ":" + xr.LocalName)==false) xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2914});
					} while (xr.MoveToNextAttribute()); 
				  }
					if (xr.MoveToAttribute("id_autor", "")) {
						// Try wraps the read, so a failure is recorded with its schema location
						// instead of ending the parse.
						xr.Try(() => { o.id_autor = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2918);  
					}
	
					if (xr.MoveToAttribute("odbornost", "")) {
						xr.Try(() => { o.odbornost = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2919);  
					}
	
					if (xr.MoveToAttribute("id_clk", "")) {
						xr.Try(() => { o.id_clk = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2920);  
					}
   					// Returns the reader from the attribute nodes to the element before its
   					// content is read.
   					xr.MoveToElement(); 
		
				// Parse value content
				if (!xr.IsEmptyElement) {
					// Depth of the element itself, used below to skip ahead to its own end tag.
					var depth = xr.Depth; 
					xr.ObjectParsingStart(o);
					// Read steps onto the first child. ReadContentAsString joins the text and
					// stops at the first non-text node; for content "abc" it yields "abc" and
					// leaves the reader on the end tag.
					xr.Read();
					o.Value = xr.ReadContentAsString();
		  					// If a child element follows the text, an error is recorded and nodes
		  					// are skipped until the reader returns to the element's depth. For
		  					// content "ab<y/>", Value becomes "ab" and the loop stops at the
		  					// closing tag.
		  					if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2914}); while (xr.Read() && xr.Depth != depth) {} } 
				} else xr.ObjectParsingStart(o);
				// Consumes the end tag, or the empty element, so the reader sits on whatever
				// follows.
				xr.Read();	
		
            // Both branches call ObjectParsingStart before this matching end call.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// XML stream to instance
        /// </summary>
		public static _autorType Deserialize(System.IO.Stream sr, string path = null) {
			 // Top-level entry: creates the reader, parses, checks that the input was fully
			 // consumed, and only then raises whatever was collected.
			 using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				_autorType o = null;
				try {
                o = Deserialize(xr);
		 				// Content left after the root element counts as an error.
		 				if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception e) { xr.AddException(e); }
				// Caught exceptions join the recorded ones and are handed over together here, so
				// one run can report several problems.
				xr.ThrowExceptionsIfAny();
				return o;
				}
        }
		
		
        /// <summary>
        /// XML as string to instance
        /// </summary>
		public static _autorType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
		
        /// <summary>
        /// XML file to instance
        /// </summary>
        public static _autorType DeserializeFromFile(string path) {
            // The file stream is disposed once parsing returns or throws.
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }
		
        /// <summary>
        /// XML file to instance
        /// </summary>
        public static async System.Threading.Tasks.Task<_autorType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous; parsing runs synchronously on the buffered copy.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
				await fs.CopyToAsync(ms); 
				// Rewinds the buffer after copying so parsing starts at the first byte.
				ms.Position = 0;
                return Deserialize(ms);
			}
        }		

		/// <summary>
		/// Test deserializability of element content.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// Inspects only the reader's current node and does not move the reader.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

        /// <summary>
        /// Validates the object.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // calledFromDerived lets a derived type call this method without the context's before
            // and after hooks running twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// For anonymous use, the path is extended with the qualified autor name and a 1-based
			// index taken from a per-name counter. If the counter returns 0 for path "root", the
			// result ends in "autor[1]"; a null index adds no brackets.
			if (anonymous) { index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}autor"); path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}autor" + (index == null ? "" : "[" + (index+1).ToString() + "]"); }
			this.ValidateId_autor(ctx, path);
			this.ValidateOdbornost(ctx, path);
			this.ValidateId_clk(ctx, path);
			this.Validate_Value(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateId_autor(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.id_autor != null) {
				}
        }

        public void ValidateOdbornost(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.odbornost != null) {
				}
        }

        public void ValidateId_clk(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.id_clk != null) {
				}
        }

        public void Validate_Value(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Value is the only required member. Null adds a Required violation at the computed
            // path, while an empty string passes.
            if (this.Value == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2914}); else {
				}
        }

		// Implementation ---------------------------------------------------
	
		
		protected string _id_autor;
				[global::obvaRel.Util.FieldAttribute(Label = "id_autor", Optional = true, NodeUri="http://tempuri.org/ds032002:_autorType:id_autor", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	

		public string id_autor {
			get { return _id_autor; }
			set {
				// The same guard appears in all four setters: assigning an equal string (ordinal
				// comparison) raises no notification.
				if (value != _id_autor) {
					_id_autor = value; NotifyPropertyChanged("id_autor"); 
					}
			}
		}
		protected string _odbornost;
				[global::obvaRel.Util.FieldAttribute(Label = "odbornost", Optional = true, NodeUri="http://tempuri.org/ds032002:_autorType:odbornost", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	

		public string odbornost {
			get { return _odbornost; }
			set {
				if (value != _odbornost) {
					_odbornost = value; NotifyPropertyChanged("odbornost"); 
					}
			}
		}
		protected string _id_clk;
				[global::obvaRel.Util.FieldAttribute(Label = "id_clk", Optional = true, NodeUri="http://tempuri.org/ds032002:_autorType:id_clk", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	

		public string id_clk {
			get { return _id_clk; }
			set {
				if (value != _id_clk) {
					_id_clk = value; NotifyPropertyChanged("id_clk"); 
					}
			}
		}
		protected string _Value;
				[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_autorType:Value")]
	

		public string Value {
			get { return _Value; }
			set {
				if (value != _Value) {
					_Value = value; NotifyPropertyChanged("Value"); 
					}
			}
		}
		
		/// <summary>
		/// Parent of this instance.
		/// </summary>
				[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_autorType:__Parent")]
		[System.Xml.Serialization.XmlIgnore()]	
[System.ComponentModel.DataAnnotations.Schema.NotMapped()]	
		public object __Parent { get; set; } = null;
	
	
	/// <summary>
	/// Copies all four members. An exception from a destination setter is recorded in ctx and
	/// returned as a result rather than thrown; members assigned before the failure keep their new
	/// values.
	/// </summary>
	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType dest, MappingContext ctx) {
            try {
            dest.id_autor = this.id_autor;
            dest.odbornost = this.odbornost;
            dest.id_clk = this.id_clk;
            dest.Value = this.Value;
            } catch (Exception e) { ctx.AddException(e); }
            return dest;
		}
	/// <summary>
	/// id_autor is not copied to this destination, and Value reaches it only through CopyToPartial.
	/// </summary>
	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType dest, MappingContext ctx) {
            try {
            dest.odbornost = this.odbornost;
            dest.id_clk = this.id_clk;
            this.CopyToPartial(dest, ctx);
            } catch (Exception e) { ctx.AddException(e); }
            return dest;
		}
	public _autorType CopyTo(_autorType dest, MappingContext ctx) {
            // DestInstances acts as a set: if this destination was already filled in the same
            // context, it is returned untouched instead of being copied again.
            if ((ctx.DestInstances.Add(dest) == false)) return dest;
            CopyToAtomic(dest);
            // The context's AfterCopy hook runs only after all members have been assigned.
            ctx.AfterCopy(this, dest);
			return dest;
		}
	/// <summary>
	/// Returns a shallow copy of this instance.
	/// </summary>
	public object Clone() {
        // A new MappingContext gives the copy an empty duplicate guard. Strings are immutable, so
        // sharing them between copies is harmless.
        return this.CopyTo(new _autorType(), new MappingContext());
		}
	
	/// <summary>
	/// Copies this instance to the destination without resolving references. 
	/// </summary>
	public _autorType CopyToAtomic(_autorType dest) {
			dest.id_autor = this.id_autor;
			dest.odbornost = this.odbornost;
			dest.id_clk = this.id_clk;
			dest.Value = this.Value;
			return dest;
		}
	/// <summary>
	/// Returns string representation for debug
	/// </summary>
	public override string ToString() {
		// Null and empty members are omitted. With id_autor "A1", Value "x" and the rest null, the
		// result is "A1, x".
		return new[] {id_autor ?? "", odbornost ?? "", id_clk ?? "", Value ?? ""}.Where(o => o != "").Join(", ");
	}


        /// <summary> Gets the tree view of this object and fills the provided node.</summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // The context maps instances to nodes, so an instance reached twice reuses its first
            // node.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_autorType" };
            obvaRel.Xsd.Node tn;
            // If this instance is already mapped, that node's children are copied into _n instead
            // of being built again.
            if (ctx.TryGetNode(this, out tn)) {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            // Registered before any children are added, so a later lookup finds this node.
            ctx.AddNode(this, _n);
            // Optional attributes appear only when non-null, while Value is always added and shows
            // empty text when null.
            if (this.id_autor != null) _n.Add(new obvaRel.Xsd.Node { Name = "id_autor", Label = "id_autor" , Value = (id_autor ?? ""), ValueObj = id_autor, MinOccurs = 0, MaxOccurs = 1});
            if (this.odbornost != null) _n.Add(new obvaRel.Xsd.Node { Name = "odbornost", Label = "odbornost" , Value = (odbornost ?? ""), ValueObj = odbornost, MinOccurs = 0, MaxOccurs = 1});
            if (this.id_clk != null) _n.Add(new obvaRel.Xsd.Node { Name = "id_clk", Label = "id_clk" , Value = (id_clk ?? ""), ValueObj = id_clk, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "Value", Label = "Value" , Value = (Value ?? ""), ValueObj = Value, MinOccurs = 1, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }	
	/// <summary>
	/// Custom copy logic for Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType elements splitting the value into first name and surname.
	/// </summary>
	private void CopyToPartial(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType dest, MappingContext ctx){
            // When Value is null, dest is left as it was. Value is split on single spaces: exactly
            // two parts go to jmeno and prijmeni ("A B" gives "A" and "B"); any other count,
            // including "A  B" with a double space (three parts), puts the whole Value into
            // prijmeni.
            if (Value != null) {
                var name = StringUtil.NormalizeName(Value).Trim();
                var m = Value.Split(' ');
                if(m.Length == 2) { 
                    dest.jmeno = m[0]; dest.prijmeni = m[1]; 
                } else dest.prijmeni = Value;
            }

			
			}

    }
}
