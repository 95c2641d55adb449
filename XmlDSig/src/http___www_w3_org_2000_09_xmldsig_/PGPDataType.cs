/*
 * Reads, writes, validates, copies and maps to tree nodes a PGP data element of the XML digital
 * signature namespace. The element is modeled as an outer type holding an optional choice between
 * two sequences. Parsing runs top down: PGPDataType.Deserialize steps into the element, the nested
 * choice type picks a sequence from the current child's name, and each sequence reads its fixed
 * children and then the elements from other namespaces. Property setters link each child back to
 * its owner through __Parent and raise change notifications. Validation, copying and ToNode walk
 * the same outer-to-inner path and hand one context object down the whole tree.
 */
#pragma warning disable
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Diagnostics;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Security.Cryptography;
	using System.Text;
	using System.Threading.Tasks;
	using obvaRel.Xsd;
	using obvaRel.Util;
	using MappingContext = XmlDSig.MappingContext;
	using NodeType = obvaRel.Xsd.Node;
	
	/// <summary>
	/// Outer element type whose only content is the optional choice in _choice_0, so each operation
	/// here passes the work to that choice when it is set.
	/// </summary>
	[FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd")]
	public class PGPDataType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		
		/// <summary>
		/// The parameterless form runs the InitDefaults hook; Deserialize builds instances this
		/// way.
		/// </summary>
		public PGPDataType() {
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults; for this type nothing else differs.
		/// </summary>
		public PGPDataType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Empty hook that a subclass can override to seed values whenever the parameterless
		/// constructor runs.
		/// </summary>
		public virtual void InitDefaults() {}
		
		#region INotifyPropertyChanged
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanged and then forwards the same event to NotifyListener. A handler
		/// exception is written to Trace and swallowed, so a failing subscriber does not stop the
		/// setter or the NotifyListener call that follows.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		public virtual void Serialize(XmlWriter xw) {
			// The choice has no wrapper element of its own here, so its sequence's children end up
			// directly inside whatever element the caller opened.
			xw.WriteOpaqueSerializableElement(_choice_0);
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			// Wraps the content in a PGPDataType element of the signature namespace; Serialize
			// alone writes only the children.
			xw.WriteStartElement("PGPDataType", "http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the PGPDataType start element and leaves it on the node after that
		/// element's end. For a non-empty element it steps to the first child, lets the choice
		/// claim it, then skips whatever is left until the reader returns to the starting depth. An
		/// empty element yields an instance with no choice.
		/// </summary>
		public static PGPDataType Deserialize(XmlReaderEx xr) {
			var res = new PGPDataType();
			if (!xr.IsEmptyElement) {
				// Depth of the start tag; its matching end tag has the same depth, which is what
				// ends the skip loop below.
				var __level__ = xr.Depth;
				xr.ObjectParsingStart(res);
				xr.Read(); // Read into node
				// The choice type looks only at whether the current child is PGPKeyID or
				// PGPKeyPacket; the name and namespace passed here are not used by it. No match
				// leaves _choice_0 null, which is allowed at this level.
				if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2000/09/xmldsig#")) res._choice_0 = __choiceType_0.Deserialize(xr); // minOccurs: 0
				// Unknown or extra children are passed over, not parsed; the loop stops on the end
				// tag at __level__.
				if (xr.NodeType != XmlNodeType.EndElement) {
					// Skip the remaining children up to the end of this element.
					while (xr.Read() && xr.Depth != __level__) {
					}
				}
			}  else  {
				xr.ObjectParsingStart(res);
			}
			// Moves past the end tag, or past the empty element, so the caller sees the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(res);
			return res;
		}
		
		/// <summary>
		/// Parses a whole document whose root is PGPDataType. Errors from parsing, and a root that
		/// leaves input unread, are collected on the reader and handed to ThrowExceptionsIfAny
		/// before the result is returned.
		/// </summary>
		public static PGPDataType Deserialize(Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
			var ret = (PGPDataType) null;
			try {
				ret = Deserialize(xr);
				// EOF still false after the root means content followed it; this is recorded as
				// NotFullyParsedException instead of being thrown at once.
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch(Exception ex) {
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return ret;
			}
		}
		
		public static PGPDataType Deserialize(string s) {
			// The text is encoded to UTF-8 bytes first, so the parser reads it as a UTF-8 stream.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static PGPDataType DeserializeFromFile(string path) {
			using (var stream = File.OpenRead(path)) {
                return Deserialize(stream);
           }
        }
		
		/// <summary>
		/// Only the file read is asynchronous: the whole file is buffered in memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<PGPDataType> DeserializeFromFileAsync(string path) {
			using(var strm2 = new MemoryStream()) {
				using (var stream = File.OpenRead(path)) await stream.CopyToAsync(strm2);
				strm2.Position = 0;
				return Deserialize(strm2);
			}
		}
		
		/// <summary>
		/// True only when the reader sits on a start element whose local name and namespace both
		/// match the arguments.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// When anonymous is true, the path is extended with a counted PGPData step. Example: path
		/// "KeyInfo" and a counter returning 0 give "KeyInfo/Q{ns}PGPData[1]", where ns is the
		/// signature namespace. A null path gives the step with no leading slash, and a null
		/// counter drops the bracket. calledFromDerived suppresses the before and after context
		/// calls so that a subclass makes them once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}PGPData");
				path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}PGPData" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			Validate_choice_0(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		
		
		/// <summary>
		/// A missing choice adds no violation because the choice is optional here; an empty choice
		/// object is reported by the choice's own Validate.
		/// </summary>
		public void Validate_choice_0(ValidationContext ctx, string path = null) {
			if (_choice_0 != null) {
				_choice_0.Validate(ctx, path);
			}
		}
		
		[obvaRel.Util.FieldAttribute(Label = "_choice_0", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0")]
		public __choiceType_0 _choice_0 {
			get { return __choice_0; }
			// Only a different reference triggers an update; the new child gets this object as
			// __Parent before listeners are notified.
			set { if (value != __choice_0) {
				__choice_0 = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged("_choice_0");
			} }
		}
		protected __choiceType_0 __choice_0;
		/// <summary>
		/// Deep copy through the mapping context. GetInstance supplies the destination object for
		/// the source choice, the choice copies itself into it, and AfterCopy runs once the child
		/// is done. A null source choice clears the destination's choice.
		/// </summary>
		public PGPDataType CopyTo(PGPDataType dest, MappingContext ctx) {
			if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx); else dest._choice_0 = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Each Clone starts a fresh MappingContext, so nothing is shared with earlier copies.
		/// </summary>
		public object Clone() { return CopyTo(new PGPDataType(), new MappingContext()); }
		/// <summary>
		/// This type has no scalar values, so there is nothing to copy and dest comes back
		/// unchanged.
		/// </summary>
		public PGPDataType CopyToAtomic(PGPDataType dest) {
			return dest;
		}
		
		/// <summary>
		/// Back-reference to the owning object, set by the owner's property setter; excluded from
		/// XML serialization and from the data mapping.
		/// </summary>
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public object __Parent { get { return __ParentField; } set { __ParentField = value; } } private object __ParentField;
		
		
		/// <summary>
		/// A null choice concatenated with "" gives "", which the filter drops, so an empty
		/// instance prints as "".
		/// </summary>
		public override string ToString() {
			string[] parts = new string[] {
				_choice_0+""
			};
			return parts.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Nodes are cached in ctx, so an object already mapped returns its existing node and a
		/// shared reference is not built twice. A new node gets a child for the choice when one is
		/// set, then is registered under this object.
		/// </summary>
		public NodeType ToNode(NodeType _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			NodeType n = null;
			if (ctx.TryGetNode(this, out n)) return n;
			if (_n == null) _n = new NodeType() { Name = "PGPDataType" };
			if (_choice_0 != null) _n.Add(_choice_0.ToNode(new NodeType() { Name="_choice_0",  Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this; return ctx.AddNode(this, _n);
		}
		
		/// <summary>
		/// Holds one of two alternatives: _sequence_0, which starts with PGPKeyID, or _sequence_1,
		/// which starts with PGPKeyPacket. Reading fills at most one of them. Validation, GetValue,
		/// ToString and ToNode prefer _sequence_0 when both are set.
		/// </summary>
		[obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0")]
		public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice {
			
			#region INotifyPropertyChanged
			
			public event PropertyChangedEventHandler PropertyChanged;
			
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
				try {
					if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				} catch (Exception ex) {
					System.Diagnostics.Trace.WriteLine(ex.ToString());
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			#endregion
			
			public virtual void Serialize(XmlWriter xw) {
				// Both alternatives are written in order; reading sets only one of them.
				xw.WriteOpaqueSerializableElement(_sequence_0);
				xw.WriteOpaqueSerializableElement(_sequence_1);
			}
			
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement("_choice_0", "http://www.w3.org/2000/09/xmldsig#");
				Serialize(xw);
				xw.WriteEndElement();
			}
			
			/// <summary>
			/// Does not consume a wrapper element and works on the reader's current child. A
			/// PGPKeyID element selects _sequence_0; otherwise a PGPKeyPacket element selects
			/// _sequence_1. If neither matches, both stay null and the reader does not move.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr) {
				var res = new __choiceType_0();
				xr.ObjectParsingStart(res);
				if (__sequenceType_0_d1.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2000/09/xmldsig#")) res._sequence_0 = __sequenceType_0_d1.Deserialize(xr);// minOccurs: 1maxOccurs: 1
				if (res._sequence_0 == null) {
					if (__sequenceType_1_d1.CanDeserialize(xr, "_sequence_1", "http://www.w3.org/2000/09/xmldsig#")) res._sequence_1 = __sequenceType_1_d1.Deserialize(xr);// minOccurs: 1maxOccurs: 1
				}
				xr.ObjectParsingEnd(res);
				return res;
			}
			
			/// <summary>
			/// The arguments are ignored; the result depends only on whether the current element
			/// starts one of the two sequences.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				return __sequenceType_0_d1.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2000/09/xmldsig#") || __sequenceType_1_d1.CanDeserialize(xr, "_sequence_1", "http://www.w3.org/2000/09/xmldsig#");
			}
			
			/// <summary>
			/// Validates the first non-null alternative in order; when both are null,
			/// NonEmptyChoiceRequired is recorded at path. Sequences receive anonymous false, so
			/// they add no path step of their own.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if (_sequence_0 != null) {
					_sequence_0.Validate(ctx, path, false);
				} else if (_sequence_1 != null) {
					_sequence_1.Validate(ctx, path, false);
				} else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null));
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
			
			public void Validate_sequence_0(ValidationContext ctx, string path = null) {
				if (_sequence_0 != null) {
					_sequence_0.Validate(ctx, path, false);
				}
			}
			
			public void Validate_sequence_1(ValidationContext ctx, string path = null) {
				if (_sequence_1 != null) {
					_sequence_1.Validate(ctx, path, false);
				}
			}
			
			[obvaRel.Util.FieldAttribute(Label = "_sequence_0", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_0")]
			public __sequenceType_0_d1 _sequence_0 {
				get { return __sequence_0; }
				// As in the outer setter, only a new reference causes an update, and the incoming
				// sequence is re-parented to this choice.
				set { if (value != __sequence_0) {
					__sequence_0 = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("_sequence_0");
				} }
			}
			[obvaRel.Util.FieldAttribute(Label = "_sequence_1", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_1")]
			public __sequenceType_1_d1 _sequence_1 {
				get { return __sequence_1; }
				set { if (value != __sequence_1) {
					__sequence_1 = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("_sequence_1");
				} }
			}
			/// <summary>
			/// Copies both alternatives independently; a null source side clears that side of dest,
			/// so dest ends with the same set and unset pattern.
			/// </summary>
			public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
				if (_sequence_0 != null) dest._sequence_0 = _sequence_0.CopyTo(ctx.GetInstance<__sequenceType_0_d1>(_sequence_0), ctx); else dest._sequence_0 = null;
				if (_sequence_1 != null) dest._sequence_1 = _sequence_1.CopyTo(ctx.GetInstance<__sequenceType_1_d1>(_sequence_1), ctx); else dest._sequence_1 = null;
				ctx.AfterCopy(this, dest);
				return dest;
			}
			public object Clone() { return CopyTo(new __choiceType_0(), new MappingContext()); }
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
				return dest;
			}
			
			[FieldAttribute(Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:__Parent")]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[XmlIgnore]
			public object __Parent { get { return __ParentField; } set { __ParentField = value; } } private object __ParentField;
			
			/// <summary>
			/// Returns whichever alternative is set, _sequence_0 first, or null when neither is.
			/// </summary>
			public object GetValue() {
				if (_sequence_0 != null) return _sequence_0;
				if (_sequence_1 != null) return _sequence_1;
				return null;
			}
			/// <summary>
			/// Returns null rather than "" when empty; the outer ToString turns that into ""
			/// through concatenation.
			/// </summary>
			public override string ToString() {
				if (_sequence_0 != null) return _sequence_0.ToString();
				if (_sequence_1 != null) return _sequence_1.ToString();
				return null;
			}
			
			protected __sequenceType_0_d1 __sequence_0;
			protected __sequenceType_1_d1 __sequence_1;
			/// <summary>
			/// Adds no node level for the choice, because the chosen sequence fills the given node
			/// directly. That sequence's ToNode then overwrites ValueObj with itself and registers
			/// the node under the sequence; only an empty choice registers under this object.
			/// </summary>
			public NodeType ToNode(NodeType _n = null, INodeMap ctx = null) {
				if (ctx == null) ctx = new MappingContextBase();
				NodeType n = null;
				if (ctx.TryGetNode(this, out n)) return n;
				if (_n == null) _n = new NodeType() { Name = "_choice_0" };
				_n.ValueObj = this;
				if (_sequence_0 != null) {
					return _sequence_0.ToNode(_n, ctx);
				} else if (_sequence_1 != null) {
					return _sequence_1.ToNode(_n, ctx);
				} else return ctx.AddNode(this, _n);
			}
			
			/// <summary>
			/// First alternative: a required PGPKeyID, an optional PGPKeyPacket, then any number of
			/// elements from other namespaces kept in any.
			/// </summary>
			[obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_0")]
			public class __sequenceType_0_d1 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
				/// <summary>
				/// Only this constructor creates the any list. The bool constructor leaves it null,
				/// which Serialize, ValidateAny, CopyTo, ToString and ToNode all check for.
				/// </summary>
				public __sequenceType_0_d1() {
					any = new BindingList<object>();
					InitDefaults();
				}
				
				public __sequenceType_0_d1(bool initDefaults) {
					if (initDefaults) InitDefaults();
				}
				
				public virtual void InitDefaults() {}
				
				#region INotifyPropertyChanged
				
				public event PropertyChangedEventHandler PropertyChanged;
				
				protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
					try {
						if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
					} catch (Exception ex) {
						System.Diagnostics.Trace.WriteLine(ex.ToString());
					}
					this.NotifyListener(new PropertyChangedEventArgs(propertyName));
				}
				#endregion
				
				public virtual void Serialize(XmlWriter xw) {
					// Both fixed children are always written as base64 text; a null array writes
					// an empty element instead of leaving it out.
					xw.WriteElement((PGPKeyID == null ? "" : System.Convert.ToBase64String(PGPKeyID)), "PGPKeyID", "http://www.w3.org/2000/09/xmldsig#");
					xw.WriteElement((PGPKeyPacket == null ? "" : System.Convert.ToBase64String(PGPKeyPacket)), "PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#");
					if (any != null) {
						// Each non-null entry is written by DeserializerMapper in list order.
						foreach (INativeSerializable item in any) {
							if (item != null) {
								DeserializerMapper.Serialize(item, xw);
							}
						}
					}
				}
				
				public virtual void SerializeAsElement(XmlWriter xw) {
					xw.WriteStartElement("_sequence_0", "http://www.w3.org/2000/09/xmldsig#");
					Serialize(xw);
					xw.WriteEndElement();
				}
				
				/// <summary>
				/// Called with the reader on the first child of the sequence.
				/// ReadElementContentAsString moves the reader past each element it reads, so the
				/// next check sees the following sibling. Base64 decoding runs inside xr.Try.
				/// </summary>
				public static __sequenceType_0_d1 Deserialize(XmlReaderEx xr) {
					var res = new __sequenceType_0_d1();
					xr.ObjectParsingStart(res);
					if (xr.IsElement("PGPKeyID", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => res.PGPKeyID = System.Convert.FromBase64String(xr.ReadElementContentAsString())); // minOccurs: 1maxOccurs: 1
					if (xr.IsElement("PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => res.PGPKeyPacket = System.Convert.FromBase64String(xr.ReadElementContentAsString())); // minOccurs: 0maxOccurs: 1
					var x_any = new BindingList<object>();
					// Collects consecutive elements for as long as DeserializerMapper accepts them
					// as other-namespace content; the first node it rejects ends the sequence.
					while (DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#")) {
							x_any.Add(DeserializerMapper.Deserialize(xr));
					}
					// Replaces the list the constructor created with a fresh one holding the
					// parsed items.
					res.any = x_any.ToBindingList();
					xr.ObjectParsingEnd(res);
					return res;
				}
				
				/// <summary>
				/// The sequence is recognised by its leading PGPKeyID alone.
				/// </summary>
				public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
					return xr.IsElement("PGPKeyID", "http://www.w3.org/2000/09/xmldsig#");
				}
				
				public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
					if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
					ValidatePGPKeyID(ctx, path);
					ValidatePGPKeyPacket(ctx, path);
					ValidateAny(ctx, path);
					if (!calledFromDerived) ctx.Validate(this, path, anonymous);
				}
				
				
				/// <summary>
				/// A null key ID records a Required violation. Example: path "P" gives
				/// "P/Q{ns}PGPKeyID". A null path gives "/Q{ns}PGPKeyID", because null concatenates
				/// as "".
				/// </summary>
				public void ValidatePGPKeyID(ValidationContext ctx, string path = null) {
					if (PGPKeyID != null) {
					} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}PGPKeyID", "Required", null));
				}
				
				/// <summary>
				/// PGPKeyPacket is optional here and has no further constraint, so this check
				/// reports nothing.
				/// </summary>
				public void ValidatePGPKeyPacket(ValidationContext ctx, string path = null) {
					if (PGPKeyPacket != null) {
					}
				}
				
				/// <summary>
				/// Pushes a count scope before the wildcard items and pops it after them. Items
				/// that are not IValidatable are skipped, and a null or empty list skips the scope
				/// entirely.
				/// </summary>
				public void ValidateAny(ValidationContext ctx, string path = null) {
					if (any != null && any.Count() > 0) {
						ctx.PushCountPerAnyElement();
						foreach(var item in any.OfType<IValidatable>()) {
							item.Validate(ctx, path);
						}
						ctx.PopCountPerAnyElement();
					}
				}
				
				[obvaRel.Util.FieldAttribute(Label = "PGPKeyID", Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_0:PGPKeyID")]
				public byte[] PGPKeyID {
					get { return _PGPKeyID; }
					// Compared by reference, so assigning a different array with equal bytes still
					// counts as a change and notifies.
					set { if (value != _PGPKeyID) {
						_PGPKeyID = value;
						NotifyPropertyChanged("PGPKeyID");
					} }
				}
				[obvaRel.Util.FieldAttribute(Label = "PGPKeyPacket", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_0:PGPKeyPacket")]
				public byte[] PGPKeyPacket {
					get { return _PGPKeyPacket; }
					set { if (value != _PGPKeyPacket) {
						_PGPKeyPacket = value;
						NotifyPropertyChanged("PGPKeyPacket");
					} }
				}
				[obvaRel.Util.FieldAttribute(Label = "any", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_0:any")]
				public BindingList<object> any {
					get { return _any; }
					set { if (value != _any) {
						_any = value;
						NotifyPropertyChanged("any");
					} }
				}
				protected byte[] _PGPKeyID;
				protected byte[] _PGPKeyPacket;
				protected BindingList<object> _any;
				/// <summary>
				/// Shallow copy: CopyToAtomic assigns the same byte arrays, and the any list is
				/// rebuilt from the same item references. A null or empty source list clears dest's
				/// list in place instead of replacing it.
				/// </summary>
				public __sequenceType_0_d1 CopyTo(__sequenceType_0_d1 dest, MappingContext ctx) {
					CopyToAtomic(dest);
					if (any != null && any.Any()) dest.any = any.Select(o => o).ToBindingList(); else if (dest.any != null) dest.any.Clear();
					ctx.AfterCopy(this, dest);
					return dest;
				}
				public object Clone() { return CopyTo(new __sequenceType_0_d1(), new MappingContext()); }
				public __sequenceType_0_d1 CopyToAtomic(__sequenceType_0_d1 dest) {
					dest.PGPKeyID = PGPKeyID;
					dest.PGPKeyPacket = PGPKeyPacket;
					return dest;
				}
				
				[FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_0:__Parent")]
				[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
				[XmlIgnore]
				public object __Parent { get { return __ParentField; } set { __ParentField = value; } } private object __ParentField;
				
				
				/// <summary>
				/// Byte arrays print through default object formatting, which gives the type name
				/// rather than the bytes. Null arrays and a null list give "" and are dropped.
				/// </summary>
				public override string ToString() {
					string[] parts = new string[] {
						PGPKeyID+"",
						PGPKeyPacket+"",
						any == null ? "" : any.Select(o=>o+"").Join(", ")
					};
					return parts.Where(o => o != "").Join(", ");
				}
				/// <summary>
				/// PGPKeyID always gets a child node, even when null (Value is then ""), while
				/// PGPKeyPacket gets one only when set. Only ITree entries of any become child
				/// nodes, each mapped with the shared ctx.
				/// </summary>
				public NodeType ToNode(NodeType _n = null, INodeMap ctx = null) {
					if (ctx == null) ctx = new MappingContextBase();
					NodeType n = null;
					if (ctx.TryGetNode(this, out n)) return n;
					if (_n == null) _n = new NodeType() { Name = "_sequence_0" };
					_n.Add(new NodeType() { Name="PGPKeyID",  Label = "PGPKeyID", Value = PGPKeyID + "", ValueObj = PGPKeyID, MinOccurs = 1, MaxOccurs = 1});
					if (PGPKeyPacket != null) _n.Add(new NodeType() { Name="PGPKeyPacket",  Label = "PGPKeyPacket", Value = PGPKeyPacket + "", ValueObj = PGPKeyPacket, MinOccurs = 0, MaxOccurs = 1});
					if (any != null) {
						var x_any = 0;
						foreach (ITree item in any.OfType<ITree>()) {
							_n.Add(item.ToNode(null, ctx));
							x_any++;
						}
					}
					_n.ValueObj = this; return ctx.AddNode(this, _n);
				}
			}
			
			/// <summary>
			/// Second alternative, used when the content starts with PGPKeyPacket: that required
			/// packet followed by elements from other namespaces in any.
			/// </summary>
			[obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_1")]
			public class __sequenceType_1_d1 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
				public __sequenceType_1_d1() {
					any = new BindingList<object>();
					InitDefaults();
				}
				
				public __sequenceType_1_d1(bool initDefaults) {
					if (initDefaults) InitDefaults();
				}
				
				public virtual void InitDefaults() {}
				
				#region INotifyPropertyChanged
				
				public event PropertyChangedEventHandler PropertyChanged;
				
				protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
					try {
						if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
					} catch (Exception ex) {
						System.Diagnostics.Trace.WriteLine(ex.ToString());
					}
					this.NotifyListener(new PropertyChangedEventArgs(propertyName));
				}
				#endregion
				
				public virtual void Serialize(XmlWriter xw) {
					// A null packet still writes an empty PGPKeyPacket element.
					xw.WriteElement((PGPKeyPacket == null ? "" : System.Convert.ToBase64String(PGPKeyPacket)), "PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#");
					if (any != null) {
						foreach (INativeSerializable item in any) {
							if (item != null) {
								DeserializerMapper.Serialize(item, xw);
							}
						}
					}
				}
				
				public virtual void SerializeAsElement(XmlWriter xw) {
					xw.WriteStartElement("_sequence_1", "http://www.w3.org/2000/09/xmldsig#");
					Serialize(xw);
					xw.WriteEndElement();
				}
				
				/// <summary>
				/// Uses the same reading scheme as the first sequence but starts at PGPKeyPacket;
				/// no PGPKeyID is looked for.
				/// </summary>
				public static __sequenceType_1_d1 Deserialize(XmlReaderEx xr) {
					var res = new __sequenceType_1_d1();
					xr.ObjectParsingStart(res);
					if (xr.IsElement("PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => res.PGPKeyPacket = System.Convert.FromBase64String(xr.ReadElementContentAsString())); // minOccurs: 1maxOccurs: 1
					var x_any = new BindingList<object>();
					while (DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#")) {
							x_any.Add(DeserializerMapper.Deserialize(xr));
					}
					res.any = x_any.ToBindingList();
					xr.ObjectParsingEnd(res);
					return res;
				}
				
				public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
					// Recognised by a leading PGPKeyPacket, which the choice tests only after the
					// PGPKeyID test fails.
					return xr.IsElement("PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#");
				}
				
				public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
					if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
					ValidatePGPKeyPacket(ctx, path);
					ValidateAny(ctx, path);
					if (!calledFromDerived) ctx.Validate(this, path, anonymous);
				}
				
				
				/// <summary>
				/// Here the packet is required, so null adds a Required violation at path plus
				/// "/Q{ns}PGPKeyPacket".
				/// </summary>
				public void ValidatePGPKeyPacket(ValidationContext ctx, string path = null) {
					if (PGPKeyPacket != null) {
					} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}PGPKeyPacket", "Required", null));
				}
				
				public void ValidateAny(ValidationContext ctx, string path = null) {
					if (any != null && any.Count() > 0) {
						ctx.PushCountPerAnyElement();
						foreach(var item in any.OfType<IValidatable>()) {
							item.Validate(ctx, path);
						}
						ctx.PopCountPerAnyElement();
					}
				}
				
				[obvaRel.Util.FieldAttribute(Label = "PGPKeyPacket", Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_1:PGPKeyPacket")]
				public byte[] PGPKeyPacket {
					get { return _PGPKeyPacket; }
					set { if (value != _PGPKeyPacket) {
						_PGPKeyPacket = value;
						NotifyPropertyChanged("PGPKeyPacket");
					} }
				}
				[obvaRel.Util.FieldAttribute(Label = "any", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_1:any")]
				public BindingList<object> any {
					get { return _any; }
					set { if (value != _any) {
						_any = value;
						NotifyPropertyChanged("any");
					} }
				}
				protected byte[] _PGPKeyPacket;
				protected BindingList<object> _any;
				/// <summary>
				/// Same shallow copy as the first sequence: the packet array and the any items are
				/// shared with the source.
				/// </summary>
				public __sequenceType_1_d1 CopyTo(__sequenceType_1_d1 dest, MappingContext ctx) {
					CopyToAtomic(dest);
					if (any != null && any.Any()) dest.any = any.Select(o => o).ToBindingList(); else if (dest.any != null) dest.any.Clear();
					ctx.AfterCopy(this, dest);
					return dest;
				}
				public object Clone() { return CopyTo(new __sequenceType_1_d1(), new MappingContext()); }
				public __sequenceType_1_d1 CopyToAtomic(__sequenceType_1_d1 dest) {
					dest.PGPKeyPacket = PGPKeyPacket;
					return dest;
				}
				
				[FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:PGPDataType:_choice_0:_sequence_1:__Parent")]
				[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
				[XmlIgnore]
				public object __Parent { get { return __ParentField; } set { __ParentField = value; } } private object __ParentField;
				
				
				public override string ToString() {
					string[] parts = new string[] {
						PGPKeyPacket+"",
						any == null ? "" : any.Select(o=>o+"").Join(", ")
					};
					return parts.Where(o => o != "").Join(", ");
				}
				public NodeType ToNode(NodeType _n = null, INodeMap ctx = null) {
					if (ctx == null) ctx = new MappingContextBase();
					NodeType n = null;
					if (ctx.TryGetNode(this, out n)) return n;
					if (_n == null) _n = new NodeType() { Name = "_sequence_1" };
					// The packet node is added unconditionally, matching its required status;
					// wildcard entries follow as in the first sequence.
					_n.Add(new NodeType() { Name="PGPKeyPacket",  Label = "PGPKeyPacket", Value = PGPKeyPacket + "", ValueObj = PGPKeyPacket, MinOccurs = 1, MaxOccurs = 1});
					if (any != null) {
						var x_any = 0;
						foreach (ITree item in any.OfType<ITree>()) {
							_n.Add(item.ToNode(null, ctx));
							x_any++;
						}
					}
					_n.ValueObj = this; return ctx.AddNode(this, _n);
				}
				
			}
			
		}
	}
}
#pragma warning restore
