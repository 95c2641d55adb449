/*
 * Models a signature reference as three nested classes. The outer type holds one optional choice.
 * The choice holds a digest sequence, an XAdES pointer, a PAdES field name or other information.
 * The sequence holds a canonicalization method, a digest method and a base64 digest value. Each
 * level reads itself from an XmlReaderEx, writes itself to an XmlWriter, validates into a
 * ValidationContext under XPath-like paths, and maps itself into a Node tree. Setters raise change
 * notifications and set the child's __Parent back-pointer. Reading, validation, GetValue, ToString
 * and node mapping all try the choice alternatives in one priority order: sequence, XAdES pointer,
 * PAdES field name, other information.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using System;
    using System.Linq;
    using System.IO;
    using System.Xml;
    using System.Text;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema; // NotMapped
    using System.Diagnostics;
    using System.Runtime.CompilerServices; // CallerMemberName
    using System.Threading.Tasks;

    using obvaRel.Xsd;
    using obvaRel.Util;
    using XmlDSig.http___www_w3_org_2000_09_xmldsig_;

    

    /// <summary>
    ///  The SignatureReferenceType element provides an identifier to discriminate a signature from the others.
    /// 
    ///All child elements can be used to find the signature to which the child element value pertains according to the definition of the child elements.
    /// </summary>
    [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SignatureReferenceType: INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged {
        #region Constructors
        /// <summary>
        /// Runs the overridable InitDefaults hook, which is empty at this level, so a derived class
        /// can seed values at construction.
        /// </summary>
        public SignatureReferenceType() {
            InitDefaults();
    	}

        /// <summary>
        /// Lets a caller skip InitDefaults, so a derived override that sets values does not run
        /// before the object is filled in another way.
        /// </summary>
        public SignatureReferenceType(bool initDefaults) {
            if (initDefaults) 
                InitDefaults();
    	}
        #endregion

        #region PROPERTIES
    	/// <summary>
    	/// Backing store for _choice_0. It is null when the XML had no recognised child, and
    	/// serialization, validation and mapping all skip it then.
    	/// </summary>
    	protected __choiceType_0 __choice_0;
        #endregion

        public virtual void InitDefaults() {
        }

        #region PROPERTY CHANGED
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A handler that throws does not stop the setter: the exception is written to Trace and
        /// NotifyListener is still called with the same property name.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch(Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs after the event whether or not a handler failed, so the listener sees every
            // change the event was meant to report.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region SERIALIZATION

        /// <summary>
        /// Serializes the instance members of the SignatureReferenceType class without serializing the class element itself.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Writes only the choice content, with no wrapper for the choice itself, so its chosen
            // child lands directly inside whatever element the caller opened.
            xw.WriteOpaqueSerializableElement(_choice_0);
        }

        /// <summary>
        /// Wraps Serialize in a SignatureReferenceType element in the ETSI 19102 namespace;
        /// Serialize alone is for callers that write their own start and end tags.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("SignatureReferenceType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this type's start tag and leaves it on the node after the matching
        /// end tag (or after the empty element), so the caller can go on with the next sibling.
        /// </summary>
        public static SignatureReferenceType Deserialize(XmlReaderEx xr) {
            var o = new SignatureReferenceType();
			// An empty element has no children to read, so only the parsing start and end hooks
			// run for it and the choice stays null.
			if (!xr.IsEmptyElement) {
                 // Depth of the start tag, used below to find this element's own end tag after any
                 // unrecognised content.
                 var d = xr.Depth;
                 xr.ObjectParsingStart(o);
                  // Steps from the start tag onto the first child, where the choice reader expects
                  // to begin; the choice Deserialize does not advance past the start tag itself.
                  xr.Read(); 
                  // The choice is read only if the current child matches one of its alternatives.
                  // Otherwise _choice_0 stays null and the child is skipped by the loop below.
                  if (__choiceType_0.CanDeserialize(xr, null, null)) 
                      o._choice_0 = __choiceType_0.Deserialize(xr);
                 // Any content left unread is skipped by reading until the depth returns to that
                 // of the start tag, which lands on this element's end tag.
                 if (xr.NodeType != XmlNodeType.EndElement) { while (xr.Read() && xr.Depth != d) ; }
			} else 
                 xr.ObjectParsingStart(o);
            // Moves past the end tag (or the empty element) before the end hook runs.
            xr.Read();
            xr.ObjectParsingEnd(o);

			return o;
        }

	    /// <summary>
        /// Deserializes an instance of the SignatureReferenceType class from a stream.
        /// </summary>
	    public static SignatureReferenceType Deserialize(System.IO.Stream sr, string path = null) {
            // The path argument is handed to XmlReaderEx.Create; the reader is disposed on every
            // exit path by the using block.
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                SignatureReferenceType o = null;
                try {
                    // Errors are gathered on the reader rather than thrown at once, so a partial
                    // parse and a trailing-content error can be reported together by
                    // ThrowExceptionsIfAny.
                    o = Deserialize(xr);
                    // Content left after the root element means the stream held more than one
                    // object's worth of XML, and this is recorded as NotFullyParsedException.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                // Raises whatever was gathered above before the parsed object is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
		}

	    /// <summary>
	    /// Deserialize the type instance from an XML string.
        /// </summary>
		public static SignatureReferenceType Deserialize(string s) {
		    // Encodes the string as UTF-8 bytes and parses them through the stream overload, so
		    // the same error gathering and full-parse check apply.
		    return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	    }
        
        /// <summary>
		/// Deserialize the type instance from an XML file specified by the path parameter. If not exists or other IO
		/// exception occures it throws.
		/// </summary>
        public static SignatureReferenceType DeserializeFromFile(string path) {
			// File open errors such as a missing file come straight from File.OpenRead, before any
			// parsing starts.
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}
        
        /// <summary>
		/// Deserialize the type instance from an XML file specified by the path parameter. If not exists or other IO
		/// exception occures it throws.
		/// </summary>
        public static async Task<SignatureReferenceType> DeserializeFromFileAsync(string path) {
            // The file is copied into memory asynchronously, and the parse then runs synchronously
            // on the in-memory copy.
            using (MemoryStream ms = new MemoryStream())
            using (FileStream sr = File.OpenRead(path)) {
                await sr.CopyToAsync(ms);
				// CopyToAsync leaves the memory stream at its end, so the position must go back to
				// 0 or the parser would see no data.
				ms.Position = 0;
                return Deserialize(ms);
            }
		}
      
        
        /// <summary>
        /// Returns true if the current element is of the type of this class.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Matches only when the reader is on a start element whose local name and namespace
            // URI equal the given values exactly.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        #region VALIDATION
    	/// <summary>
    	/// Validates the choice under a path built for this element. ctx.OnBeforeValidate and
    	/// ctx.Validate run only when no derived class is driving the call.
    	/// </summary>
    	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

		    if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/19102/v1.4.1#}SignatureReference");
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureReference" + (index != null ? "[" + (index + 1) + "]" : "");
            }
		    		
            // The choice is validated under this element's own path, with no segment of its own
            // added.
            Validate_choice_0(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null choice adds no violation here, matching the Optional=true on _choice_0.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if (_choice_0 != null) 
                _choice_0.Validate(ctx, path, anonymous:true, calledFromDerived:false, index:0);
        }

        #endregion		
		

		#region IMMEDIATE PROPERTIES
        /// <summary>
        /// An choice container which allows to denote/wrap the sequence of xml nodes which identify the actual signature.
        /// </summary>
        [FieldAttribute(Label="_choice_0", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public  __choiceType_0 _choice_0 {
			// Returns the stored choice without creating one, so callers must expect null.
			get { return __choice_0; }
			set {
				// Reference comparison: assigning the same instance again raises no notification
				// and does not reset the parent.
				if (value != __choice_0) {
					__choice_0 = value;
                    // Sets the back-pointer so the choice can reach this object through __Parent.
                    // A replaced choice keeps its old __Parent value.
                    if (value != null) 
                        value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}

        [NotMapped]
		[System.Xml.Serialization.XmlIgnore]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:__Parent")]
		public object __Parent { [DebuggerStepThrough] get; [DebuggerStepThrough] set; }
        #endregion

    	public override string ToString() {
    		// string.Concat of a null choice gives an empty string, which the Where filter drops,
    		// so an empty reference prints as "".
    		return string.Join(", ", new [] { string.Concat(_choice_0) }.Where(o => o != ""));
        }

	    #region IMMEDIATE MAPPING
		/// <summary>
		/// Builds a Node tree for this object, registering it in ctx so an object reached again is
		/// not walked a second time. Without a ctx, a fresh MappingContextBase is used for this
		/// call alone.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "SignatureReferenceType" };
    
            Node contextNode;
			// An object already mapped in this context gets the children of its earlier node
			// copied in and is returned without recursing, which stops repeated or cyclic
			// references from being walked again.
			if (ctx.TryGetNode(this, out contextNode)) {
            	_n.AddChildrenFromTypeNode(contextNode);
				return _n;
            } else {
                // Registers this object before mapping its children, so a child path that leads
                // back here hits the TryGetNode branch above.
                ctx.AddNode(this, _n);
            	// The choice gets its own child node named _choice_0, marked MinOccurs 0 and
            	// MaxOccurs 1 to match its optional single occurrence.
            	if (_choice_0 != null) _n.Add((_choice_0 as ITree).ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
								
                _n.ValueObj = this;
            	return _n;
            }
		}
	    #endregion
	    

        /// <summary>
        /// An choice container which allows to denote/wrap the sequence of xml nodes which identify the actual signature.
        /// </summary>
        [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public class __choiceType_0: INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IChoice {
            #region CONSTRUCTORS
			#endregion

             #region PROPERTIES
			/// <summary>
			/// Backing stores for the four alternatives. Deserialize fills at most one of them,
			/// while the setters place no limit on how many are set.
			/// </summary>
			protected __sequenceType_0_d1 __sequence_0;
    		protected XAdESSignaturePtr _XAdESSignaturePtr;
    		protected System.String _PAdESFieldName;
    		protected AnyType _OtherInformation;
            #endregion

            #region PROPERTY CHANGED
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
            /// <summary>
            /// Same pattern as the outer class: handler exceptions go to Trace, and NotifyListener
            /// still runs afterwards.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try {
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                } catch(Exception e) {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        #endregion

            #region SERIALIZATION

            /// <summary>
            /// Serializes the instance members of the __choiceType_0 class without serializing the class element itself.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                // Writes every alternative in turn. An unset alternative is passed as null to the
                // writer helpers, so what reaches the XML depends on how those helpers treat null.
                xw.WriteOpaqueSerializableElement(_sequence_0);
                xw.WriteSerializableElement(XAdESSignaturePtr, "XAdESSignaturePtr", "http://uri.etsi.org/19102/v1.4.1#");
                // PAdESFieldName is plain text and goes through WriteElement, unlike the two
                // complex alternatives, which use WriteSerializableElement.
                xw.WriteElement(PAdESFieldName, "PAdESFieldName", "http://uri.etsi.org/19102/v1.4.1#");
                xw.WriteSerializableElement(OtherInformation, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#");
            }

            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "http://uri.etsi.org/19102/v1.4.1#");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Starts on the current child without reading past a start tag. Later alternatives are
            /// tried only while the earlier ones stayed null, so at most one alternative is
            /// consumed from the XML.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr) {
                var o = new __choiceType_0();
            	xr.ObjectParsingStart(o);
                // The sequence is tried first. Its CanDeserialize accepts a CanonicalizationMethod
                // or DigestMethod element.
                if (__sequenceType_0_d1.CanDeserialize(xr, null, null)) o._sequence_0 = __sequenceType_0_d1.Deserialize(xr);
                if (o._sequence_0 == null) {
                    // Reached only when no sequence was read. On a match, the pointer type's
                    // Deserialize reads from the current element.
                    if (XAdESSignaturePtr.CanDeserialize(xr, "XAdESSignaturePtr", "http://uri.etsi.org/19102/v1.4.1#")) o.XAdESSignaturePtr = XAdESSignaturePtr.Deserialize(xr);

                    if (o.XAdESSignaturePtr == null) {
                        // The field name is read as element text inside xr.Try, which receives the
                        // schema file and line as context for any error. The SkipNill test is the
                        // same one used in CanDeserialize.
                        if (xr.IsElement("PAdESFieldName", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(() => { o.PAdESFieldName = xr.ReadElementContentAsString(); }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 348);
                        else if (AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#")) o.OtherInformation = AnyType.Deserialize(xr);
                    }
                }
            	// When no alternative matched, an empty choice object is still returned; the outer
            	// class avoids that case by calling CanDeserialize first.
            	xr.ObjectParsingEnd(o);
                
                return o;
            }
            
            /// <summary>
            /// Returns true if the current element is of the type of this class.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                // Ignores localName and ns and checks the current element against all four
                // alternatives in the same order and with the same tests as Deserialize, so a true
                // result means Deserialize will fill one of them.
                return 
                    __sequenceType_0_d1.CanDeserialize(xr, null, null) 
                    || XAdESSignaturePtr.CanDeserialize(xr, "XAdESSignaturePtr", "http://uri.etsi.org/19102/v1.4.1#") 
                    || (xr.IsElement("PAdESFieldName", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) 
                    || AnyType.CanDeserialize(xr, "OtherInformation", "http://uri.etsi.org/19102/v1.4.1#");
            }
            #endregion

			#region VALIDATION
    		/// <summary>
    		/// Validates only the first set alternative in priority order. When none is set, a
    		/// NonEmptyChoiceRequired violation is recorded at this choice's path.
    		/// </summary>
    		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);

                // The sequence shares the choice's path because it is a grouping with no element
                // of its own.
                if (_sequence_0 != null) 
                    _sequence_0.Validate(ctx, path, anonymous:false, calledFromDerived:false, index:0);
                else {
                    if (XAdESSignaturePtr != null)
                        XAdESSignaturePtr.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}XAdESSignaturePtr" + (index != null ? "[" + (index+1) + "]" : ""), anonymous:false, calledFromDerived:false, index:0);
                    else if (PAdESFieldName != null) {
                        // A present field name satisfies the choice, and no content checks are
                        // made on the string itself.
                        ; // String
                    } else if (OtherInformation != null)
                        OtherInformation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation" + (index != null ? "[" + (index+1) + "]" : ""), anonymous:false, calledFromDerived:false, index:0);
                    else
                        ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 349 });
                }

                // Context-level validation runs last, after the chosen alternative has added its
                // own violations.
                if (!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Per-member entry point that validates the sequence alone, under the caller's path,
            /// with no choice-level checks.
            /// </summary>
            public void Validate_sequence_0(ValidationContext ctx, string path = null) {
                if (_sequence_0 != null) 
                    _sequence_0.Validate(ctx, path, anonymous:false, calledFromDerived:false, index:0);
            }
		
            /// <summary>
            /// Unlike the path built in Validate, this one carries no positional index.
            /// </summary>
            public void ValidateXAdESSignaturePtr(ValidationContext ctx, string path = null) {
                if (XAdESSignaturePtr != null)
                    XAdESSignaturePtr.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}XAdESSignaturePtr", anonymous:false, calledFromDerived:false, index:0);
            }
		
            /// <summary>
            /// Present for symmetry with the other members; a string alternative has no checks to
            /// run.
            /// </summary>
            public void ValidatePAdESFieldName(ValidationContext ctx, string path = null) {
                if (PAdESFieldName != null) {
						; // String
				}
            }
            /// <summary>
            /// Like ValidateXAdESSignaturePtr, this appends the element name without an index.
            /// </summary>
            public void ValidateOtherInformation(ValidationContext ctx, string path = null) {
                if (OtherInformation != null)
                    OtherInformation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation", anonymous:false, calledFromDerived:false, index:0);
            }
    	
            #endregion

            #region IMMEDIATE PROPERTIES
            /// <summary>
            /// A sequence of xml nodes which identify the actual signature.
            /// </summary>
            [FieldAttribute(Label="_sequence_0", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0:_sequence_0", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
            public  __sequenceType_0_d1 _sequence_0 {
                get { return __sequence_0; }
                set {
                    // Reference comparison, as in the outer setter. The new sequence gets this
                    // choice as its __Parent.
                    if (value != __sequence_0) {
                        __sequence_0 = value;
                        if (value != null) 
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            [FieldAttribute(Label="vr:XAdESSignaturePtr", Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0:XAdESSignaturePtr", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
            public  XAdESSignaturePtr XAdESSignaturePtr {
                get { return _XAdESSignaturePtr; }
                set {
                    if (value != _XAdESSignaturePtr) {
                        _XAdESSignaturePtr = value;
                        if (value != null) 
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            [FieldAttribute(Label="PAdESFieldName", Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0:PAdESFieldName", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
            public  System.String PAdESFieldName {
                get { return _PAdESFieldName; }
                set {
                    // String != compares by value, so assigning an equal string raises no
                    // notification. Strings have no __Parent to set.
                    if (value != _PAdESFieldName) {
                        _PAdESFieldName = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            [FieldAttribute(Label="OtherInformation", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0:OtherInformation", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
            public  AnyType OtherInformation {
                get { return _OtherInformation; }
                set {
                    if (value != _OtherInformation) {
                        _OtherInformation = value;
                        if (value != null) 
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }

            [NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [FieldAttribute(Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0:__Parent")]
            public object __Parent { [DebuggerStepThrough] get; [DebuggerStepThrough] set; }
            #endregion

    		/// <summary>
    		/// Returns the first non-null alternative in the fixed priority order, or null when the
    		/// choice is empty.
    		/// </summary>
    		public object GetValue() {
                if (_sequence_0 != null) return _sequence_0;
                if (XAdESSignaturePtr != null) return XAdESSignaturePtr;
                if (PAdESFieldName != null) return PAdESFieldName;
                if (OtherInformation != null) return OtherInformation;

                return null;
            }

            /// <summary>
            /// Follows the same priority as GetValue and returns null, not "", for an empty choice.
            /// The outer ToString turns that null into "" through string.Concat.
            /// </summary>
            public override string ToString() {
                if (_sequence_0 != null) return _sequence_0.ToString(); 
                if (XAdESSignaturePtr != null) return XAdESSignaturePtr.ToString(); 
                if (PAdESFieldName != null) return PAdESFieldName.ToString(); 
                if (OtherInformation != null) return OtherInformation.ToString(); 


                return null;
            }
    
    		#region IMMEDIATE MAPPING
    		/// <summary>
    		/// Maps only the first non-null alternative in priority order, and returns that
    		/// alternative's node or _n itself.
    		/// </summary>
    		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node { Name = "_choice_0" };
        
                Node contextNode;
    			// An already-mapped choice reuses the children of its earlier node, as in the
    			// outer class.
    			if (ctx.TryGetNode(this, out contextNode)) {
                	_n.AddChildrenFromTypeNode(contextNode);
    				return _n;
                } else {
                    // The choice is registered with _n before any branch below runs, so even the
                    // empty-choice path leaves a registration behind.
                    ctx.AddNode(this, _n);
                    _n.ValueObj = this;
    				
    				if (_sequence_0 != null) {
                        // The sequence is mapped into the choice's own node _n, so its members
                        // become direct children of the _choice_0 node with no extra level.
                        return (_sequence_0 as ITree).ToNode(_n, ctx);
                    } else if (XAdESSignaturePtr != null) {
                        // The XAdES pointer gets a fresh node marked MinOccurs 1, and that node,
                        // not _n, is what this method returns.
                        return (XAdESSignaturePtr as ITree).ToNode(new Node { Name = "XAdESSignaturePtr", Label = "vr:XAdESSignaturePtr", ValueObj = XAdESSignaturePtr, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                    } else if (PAdESFieldName != null) {
                        // The field name is a leaf, so a node is built inline and registered with
                        // ctx.AddNode against this choice, and the result of that call is
                        // returned.
                        return ctx.AddNode(this, new Node { Name = "PAdESFieldName", Label = "PAdESFieldName", Value = PAdESFieldName ?? "", ValueObj = PAdESFieldName, MinOccurs = 1, MaxOccurs = 1 });
                    } else if (OtherInformation != null) {
                        return (OtherInformation as ITree).ToNode(new Node { Name = "OtherInformation", Label = "OtherInformation", ValueObj = OtherInformation, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                    } else
                        return _n;
                }
    		}
    		#endregion
            

            /// <summary>
            /// A sequence of xml nodes which identify the actual signature.
            /// </summary>
            [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0:_sequence_0", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
            public class __sequenceType_0_d1: INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged {
                #region CONSTRUCTORS
                /// <summary>
                /// Same construction pattern as the outer class: the default constructor runs the
                /// empty InitDefaults hook, and the bool overload can skip it.
                /// </summary>
                public __sequenceType_0_d1() {
                    InitDefaults();
    	        }

                public __sequenceType_0_d1(bool initDefaults) {
                    if (initDefaults) 
                        InitDefaults();
    	        }
                #endregion

                 #region PROPERTIES
				/// <summary>
				/// DigestValue holds the decoded bytes, not the base64 text. Conversion happens
				/// only in Serialize and Deserialize.
				/// </summary>
				protected System.String _CanonicalizationMethod;
    			protected System.String _DigestMethod;
    			protected System.Byte[] _DigestValue;
                #endregion

                public virtual void InitDefaults() {
                }

                #region PROPERTY CHANGED
                public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
                protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                    try {
                        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    } catch(Exception e) {
                        System.Diagnostics.Trace.WriteLine(e.ToString());
                    }
                    this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
        #endregion

                #region SERIALIZATION

                /// <summary>
                /// Serializes the instance members of the __sequenceType_0_d1 class without serializing the class element itself.
                /// </summary>
                public virtual void Serialize(XmlWriter xw) {
                    // Each member is passed to WriteElement in schema order, so the output order
                    // is fixed.
                    xw.WriteElement(CanonicalizationMethod, "CanonicalizationMethod", "http://uri.etsi.org/19102/v1.4.1#");
                    xw.WriteElement(DigestMethod, "DigestMethod", "http://uri.etsi.org/19102/v1.4.1#");
                    // The digest bytes are written as base64 text: for bytes 1, 2, 3 the element
                    // text is "AQID". A null array is passed as an empty string.
                    xw.WriteElement((DigestValue != null ? Convert.ToBase64String(DigestValue) : ""), "DigestValue", "http://uri.etsi.org/19102/v1.4.1#");
                }

                public virtual void SerializeAsElement(XmlWriter xw) {
                    xw.WriteStartElement("_sequence_0", "http://uri.etsi.org/19102/v1.4.1#");
                    this.Serialize(xw);
                    xw.WriteEndElement();
                }

                /// <summary>
                /// Reads up to three elements in fixed order from the current position. Any element
                /// that is absent or out of order is not consumed and its property stays null.
                /// </summary>
                public static __sequenceType_0_d1 Deserialize(XmlReaderEx xr) {
                    var o = new __sequenceType_0_d1();
                	xr.ObjectParsingStart(o);
                    if (xr.IsElement("CanonicalizationMethod", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(() => { o.CanonicalizationMethod = xr.ReadElementContentAsString(); }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 343);
                    if (xr.IsElement("DigestMethod", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(() => { o.DigestMethod = xr.ReadElementContentAsString(); }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 344);
                    // The element text is base64-decoded with Convert.FromBase64String inside
                    // xr.Try, so a decoding error is handed to the reader along with the schema
                    // line.
                    if (xr.IsElement("DigestValue", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(() => { o.DigestValue = Convert.FromBase64String(xr.ReadElementContentAsString()); }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 345);

                	xr.ObjectParsingEnd(o);
                    return o;
                }
                
                /// <summary>
                /// Returns true if the current element is of the type of this class.
                /// </summary>
                public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                    // Only CanonicalizationMethod or DigestMethod can start the sequence. The
                    // localName and ns arguments are ignored.
                    return 
                        (xr.IsElement("CanonicalizationMethod", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) 
                        || (xr.IsElement("DigestMethod", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill());
                }
            #endregion

			#region VALIDATION
    		/// <summary>
    		/// Runs the member checks in schema order, and only DigestMethod and DigestValue can
    		/// add violations.
    		/// </summary>
    		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);
                
                ValidateCanonicalizationMethod(ctx, path);
                ValidateDigestMethod(ctx, path);
                ValidateDigestValue(ctx, path);

                if (!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }
            public void ValidateCanonicalizationMethod(ValidationContext ctx, string path = null) {
                if (CanonicalizationMethod != null) {
						; // String
				}
            }
            /// <summary>
            /// DigestMethod is required. A null value adds a Required violation whose path is the
            /// caller's path plus the element name, and a null path gives a path starting with "/".
            /// </summary>
            public void ValidateDigestMethod(ValidationContext ctx, string path = null) {
                if (DigestMethod != null) {
						; // String
				} else
                    ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}DigestMethod", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 344 });
            }
            /// <summary>
            /// DigestValue is required. An array of any length, including empty, passes, and only
            /// null adds a violation.
            /// </summary>
            public void ValidateDigestValue(ValidationContext ctx, string path = null) {
                if (DigestValue != null) {
				} else
                    ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}DigestValue", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 345 });
            }

            #endregion

            #region IMMEDIATE PROPERTIES
            [FieldAttribute(Label="CanonicalizationMethod", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0:_sequence_0:CanonicalizationMethod", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
            public  System.String CanonicalizationMethod {
                get { return _CanonicalizationMethod; }
                set {
                    if (value != _CanonicalizationMethod) {
                        _CanonicalizationMethod = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            [FieldAttribute(Label="DigestMethod", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0:_sequence_0:DigestMethod", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
            public  System.String DigestMethod {
                get { return _DigestMethod; }
                set {
                    if (value != _DigestMethod) {
                        _DigestMethod = value;
                        NotifyPropertyChanged();
                    }
                }
            }
            [FieldAttribute(Label="DigestValue", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0:_sequence_0:DigestValue", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
            public  System.Byte[] DigestValue {
                get { return _DigestValue; }
                set {
                    // Arrays compare by reference, so assigning a new array with the same bytes
                    // still raises a notification.
                    if (value != _DigestValue) {
                        _DigestValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            [NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureReferenceType:_choice_0:_sequence_0:__Parent")]
            public object __Parent { [DebuggerStepThrough] get; [DebuggerStepThrough] set; }
            #endregion

    		public override string ToString() {
                // Joins the non-empty members with ", ". string.Concat on a non-null byte array
                // gives the array's type name "System.Byte[]", not its contents.
                return string.Join(", ", new [] { CanonicalizationMethod ?? "", DigestMethod ?? "", string.Concat((object)DigestValue) }.Where(o => o != ""));
            }
    
    		#region IMMEDIATE MAPPING
    		/// <summary>
    		/// Maps the three members as leaf nodes under _n, or copies children from an earlier
    		/// node when this sequence was already mapped in ctx.
    		/// </summary>
    		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node { Name = "_sequence_0" };
        
                Node contextNode;
    			if (ctx.TryGetNode(this, out contextNode)) {
                	_n.AddChildrenFromTypeNode(contextNode);
    				return _n;
                } else {
                    ctx.AddNode(this, _n);
                    // The optional CanonicalizationMethod gets a node only when set.
                    if (CanonicalizationMethod != null) _n.Add(new Node { Name = "CanonicalizationMethod", Label = "CanonicalizationMethod", Value = CanonicalizationMethod ?? "", ValueObj = CanonicalizationMethod, MinOccurs = 0, MaxOccurs = 1 });
                    // The two required members always get nodes, even when null; a null
                    // DigestMethod shows as an empty Value.
                    _n.Add(new Node { Name = "DigestMethod", Label = "DigestMethod", Value = DigestMethod ?? "", ValueObj = DigestMethod, MinOccurs = 1, MaxOccurs = 1 });
                    // The displayed Value comes from string.Concat on the array, which gives ""
                    // for null and the type name otherwise, while ValueObj keeps the actual bytes.
                    _n.Add(new Node { Name = "DigestValue", Label = "DigestValue", Value = string.Concat((object)DigestValue), ValueObj = DigestValue, MinOccurs = 1, MaxOccurs = 1 });
                    _n.ValueObj = this;
					
                    return _n;
                }
    		}
    		#endregion
            
            }
        }
    }
}
