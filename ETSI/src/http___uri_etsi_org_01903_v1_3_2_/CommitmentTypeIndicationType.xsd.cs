/*
 * Holds an XAdES CommitmentTypeIndication node as a tree of objects and converts it to and from
 * XML, checks it against the schema's rules and maps it to a generic Node tree. The outer type
 * keeps three ordered parts: a required identifier, a required nested choice object and an
 * optional qualifiers list. Parsing and writing handle these parts in that same sequence. Each
 * property setter links the child back to its owner through __Parent and raises change
 * notifications. The nested choice type stores either a list of ObjectReference strings or an
 * AllSignedDataObjects value, and it reports or validates the first one that is set.
 */
using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    [global::obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndicationType")]
    public class CommitmentTypeIndicationType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The parameterless constructor always runs InitDefaults, so a new instance (including one
        /// made by Deserialize) already holds non-null CommitmentTypeId and _choice_0 objects.
        /// </summary>
        public CommitmentTypeIndicationType()
        {
            InitDefaults();
        }
        /// <summary>
        /// Passing false gives an instance whose fields are all null, so both required-member
        /// checks in Validate report violations until the values are assigned.
        /// </summary>
        public CommitmentTypeIndicationType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        /// <summary>
        /// Goes through the property setters, so each default child gets __Parent set to this
        /// instance and a PropertyChanged event is raised for it.
        /// </summary>
        public virtual void InitDefaults()
        {
            CommitmentTypeId = new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifierType();
            CommitmentTypeId.InitDefaults();
            _choice_0 = new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.__choiceType_0();
        }
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors below change it
        /// without a lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // A compare-exchange of null with null never changes the field and only acts as a
            // fenced read. The loop then combines the handler into the current delegate and
            // retries whenever another thread swapped the field between the read and the exchange.
            add { global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler, null, null); global::System.ComponentModel.PropertyChangedEventHandler t1, t2 = PropertyChangedHandler; do { t1 = t2; global::System.ComponentModel.PropertyChangedEventHandler t3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(t1, value); t2 = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedHandler, t3, t1); } while(t1 != (object)t2); }
            remove { global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler, null, null); global::System.ComponentModel.PropertyChangedEventHandler t1, t2 = PropertyChangedHandler; do { t1 = t2; global::System.ComponentModel.PropertyChangedEventHandler t3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(t1, value); t2 = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedHandler, t3, t1); } while(t1 != (object)t2); }
        }
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so a setter that calls this with
        /// no argument reports its own name.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute]String propertyName = "")
        {
            // An exception thrown by a subscriber is written to the trace and swallowed, so a
            // failing handler never aborts a property assignment.
            try { if(PropertyChangedHandler!=null) PropertyChangedHandler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch(Exception e) { global::System.Diagnostics.Trace.WriteLine(e.ToString()); }
            // Runs after the event whether or not a handler threw, so the listener hook always
            // sees the change.
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes only the child content in schema order: CommitmentTypeId, then the choice, then
        /// the qualifiers. The caller must supply the enclosing element, as SerializeAsElement
        /// does.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            xw.WriteSerializableElement(_CommitmentTypeId, "CommitmentTypeId", "http://uri.etsi.org/01903/v1.3.2#");
            // The choice object has no element name of its own here, so it is written through the
            // opaque helper, which emits its ObjectReference or AllSignedDataObjects elements
            // directly.
            xw.WriteOpaqueSerializableElement(__choice_0);
            xw.WriteSerializableElement(_CommitmentTypeQualifiers, "CommitmentTypeQualifiers", "http://uri.etsi.org/01903/v1.3.2#");
        }
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("CommitmentTypeIndicationType", "http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be positioned on the element that holds this type. It tries each
        /// part in order, and a part is read only if the current node matches, so missing optional
        /// content is simply skipped.
        /// </summary>
        public static global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            var result = new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType();
            if(!xr.IsEmptyElement) {
                // The depth of the start element is saved so that unrecognized trailing content
                // can be skipped up to the matching end tag.
                var ___end = xr.Depth;
                xr.ObjectParsingStart(result);
                xr.Read();
                // When the identifier element is absent, the default object created by
                // InitDefaults stays in place instead of null.
                if (global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifierType.CanDeserialize(xr,"CommitmentTypeId","http://uri.etsi.org/01903/v1.3.2#")) result.CommitmentTypeId = global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifierType.Deserialize(xr);
                // Null name and namespace are passed because the choice's CanDeserialize
                // recognizes its own alternative elements.
                if (global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.__choiceType_0.CanDeserialize(xr,null,null)) result._choice_0 = global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.__choiceType_0.Deserialize(xr);
                 if (global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeQualifiersListType.CanDeserialize(xr,"CommitmentTypeQualifiers","http://uri.etsi.org/01903/v1.3.2#")) result.CommitmentTypeQualifiers = global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeQualifiersListType.Deserialize(xr);
                // If known parts did not consume everything, the reader skips nodes until it is
                // back at the start element's depth, which lands on its end tag.
                if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                    while(xr.Read() && xr.Depth != ___end) ;
            }
            else xr.ObjectParsingStart(result);
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling.
            xr.Read();
	        xr.ObjectParsingEnd(result);
            return result;
        }
        /// <summary>
        /// Errors are collected on the reader instead of being thrown at once, so a parse failure
        /// and a not-fully-parsed document are reported together by ThrowExceptionsIfAny. If an
        /// exception was caught, result remains null.
        /// </summary>
        public static global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType Deserialize(global::System.IO.Stream sr, string path = null)
        {
            using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType result = null;
                try
                {
                    result = global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.Deserialize(xr);
                    // Any content left after the root object has been read is recorded as an
                    // error, not ignored.
                    if (!xr.EOF)
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception ex)
                {
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses it through the stream overload, so the same
        /// error collection applies.
        /// </summary>
        public static global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType Deserialize(string s) => global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        public static global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType DeserializeFromFile(string path)
        {
            using (var stream = global::System.IO.File.OpenRead(path))
                return global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.Deserialize(stream);
        }
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new global::System.IO.MemoryStream())
            using (var fstream = global::System.IO.File.OpenRead(path))
            {
                await fstream.CopyToAsync(ms);
                // Rewinds the buffer after the copy; without this the reader would start at the
                // end of the stream and find no content.
                ms.Position = 0;
                return global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.Deserialize(ms);
            }
        }
        /// <summary>
        /// Matches only when the current node is an Element and both its local name and namespace
        /// equal the arguments exactly.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            if (xr.NamespaceURI != ns || xr.LocalName != localName || xr.NodeType != global::System.Xml.XmlNodeType.Element)
                return false;
            return true;
        }
        /// <summary>
        /// Order: the OnBeforeValidate hook, then each part in schema order, then ctx.Validate. A
        /// derived class that passes calledFromDerived=true skips both hooks so they are not run
        /// twice.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index = 0)
        {
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) { index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}CommitmentTypeIndication"); path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}CommitmentTypeIndication" + (index == null? "" : "["+(index+1)+"]"); }
            ValidateCommitmentTypeId(ctx, path);
            Validate_choice_0(ctx, path);
            ValidateCommitmentTypeQualifiers(ctx, path);
            if(!calledFromDerived)
               ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// A required part: a null value adds a "Required" violation, and a non-null value is
        /// validated under its own path step as a named, non-anonymous element.
        /// </summary>
        public void ValidateCommitmentTypeId(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(CommitmentTypeId!=null)
            {
                CommitmentTypeId.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}CommitmentTypeId", false, false, 0);
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/01903/v1.3.2#}CommitmentTypeId", "Required") { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 308 });
        }
        /// <summary>
        /// The choice adds no path step of its own, because its alternatives appear directly inside
        /// this element. Only a null choice object counts as missing here; an empty choice is
        /// reported by the choice's own Validate.
        /// </summary>
        public void Validate_choice_0(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(_choice_0!=null)
            {
                _choice_0.Validate(ctx, path, true, false, 0);
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/01903/v1.3.2#}_choice_0", "Required") { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 309 });
        }
        /// <summary>
        /// Optional part: a null value is accepted without a violation.
        /// </summary>
        public void ValidateCommitmentTypeQualifiers(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(CommitmentTypeQualifiers!=null)
            {
                CommitmentTypeQualifiers.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}CommitmentTypeQualifiers", false, false, 0);
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndicationType:CommitmentTypeId", Label="CommitmentTypeId", Required=true, Optional=false)]
        public global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifierType CommitmentTypeId
        {
            get { return (_CommitmentTypeId); }
            // Assigning the same reference does nothing and raises no event; a new non-null value
            // is re-parented to this instance before listeners are notified.
            set { if(!object.ReferenceEquals(value, _CommitmentTypeId)) { _CommitmentTypeId = value; if(value!=null) value.__Parent = this; NotifyPropertyChanged(); } }
        }
        protected global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifierType _CommitmentTypeId;
        
        [global::obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndicationType:_choice_0", Label="_choice_0", Required=true, Optional=false)]
        public global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.__choiceType_0 _choice_0
        {
            get { return (__choice_0); }
            // Same reference check and __Parent linking as the other setters.
            set { if(!object.ReferenceEquals(value, __choice_0)) { __choice_0 = value; if(value!=null) value.__Parent = this; NotifyPropertyChanged(); } }
        }
        protected global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.__choiceType_0 __choice_0;
        
        [global::obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndicationType:CommitmentTypeQualifiers", Label="CommitmentTypeQualifiers", Optional=true)]
        public global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeQualifiersListType CommitmentTypeQualifiers
        {
            get { return (_CommitmentTypeQualifiers); }
            // Null is a valid value here because the qualifiers list is optional.
            set { if(!object.ReferenceEquals(value, _CommitmentTypeQualifiers)) { _CommitmentTypeQualifiers = value; if(value!=null) value.__Parent = this; NotifyPropertyChanged(); } }
        }
        protected global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeQualifiersListType _CommitmentTypeQualifiers;
        
        /// <summary>
        /// Back-pointer to the owning object, set by the owner's setters. It is excluded from XML
        /// serialization and data mapping so it does not form a cycle there.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndicationType:__Parent", Required=true, Optional=false)]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent { get; set; }
        /// <summary>
        /// String.Concat turns a null part into "" and calls ToString on the others, and the empty
        /// strings are then dropped. For example, a choice text of "X" with null qualifiers yields
        /// "X". CommitmentTypeId is not included.
        /// </summary>
        public override string ToString()
        {
            return String.Join(", ", new []{
                String.Concat(_choice_0)
            ,
                String.Concat(CommitmentTypeQualifiers)
            }.Where(o => o != ""));
        }
        
        /// <summary>
        /// The context maps each object to its Node. An object that was already mapped only copies
        /// the existing node's children, which keeps shared or cyclic references from recursing
        /// forever.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node { Name = "CommitmentTypeIndicationType" };
            global::obvaRel.Xsd.Node t;
            if(ctx.TryGetNode(this, out t))
            {
                _n.AddChildrenFromTypeNode(t);
                return _n;
            }
            // The node is registered before the children are visited, so a child that refers back
            // to this object finds it in the context.
            ctx.AddNode(this, _n);
            // Each child node carries the schema's occurrence limits: 1..1 for the required parts
            // and 0..1 for the qualifiers.
            if(CommitmentTypeId!=null) _n.Add(((global::obvaRel.Xsd.ITree)CommitmentTypeId).ToNode(new global::obvaRel.Xsd.Node { Name = "CommitmentTypeId", Label = "CommitmentTypeId", ValueObj = CommitmentTypeId, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if(_choice_0!=null) _n.Add(((global::obvaRel.Xsd.ITree)_choice_0).ToNode(new global::obvaRel.Xsd.Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if(CommitmentTypeQualifiers!=null) _n.Add(((global::obvaRel.Xsd.ITree)CommitmentTypeQualifiers).ToNode(new global::obvaRel.Xsd.Node { Name = "CommitmentTypeQualifiers", Label = "CommitmentTypeQualifiers", ValueObj = CommitmentTypeQualifiers, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        /// Represents the schema choice between one or more ObjectReference strings and a single
        /// AllSignedDataObjects value. Serialize writes whichever values are set, with
        /// ObjectReference first. Deserialize reads a run of ObjectReference elements and then an
        /// optional AllSignedDataObjects element. GetValue, ToString, Validate and ToNode each give
        /// ObjectReference precedence whenever it is non-null.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndicationType:_choice_0")]
        public class __choiceType_0 : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::obvaRel.Xsd.IChoice
        {
            private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler;
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Same lock-free compare-exchange loop as the outer type's event accessors.
                add { global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler, null, null); global::System.ComponentModel.PropertyChangedEventHandler t1, t2 = PropertyChangedHandler; do { t1 = t2; global::System.ComponentModel.PropertyChangedEventHandler t3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(t1, value); t2 = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedHandler, t3, t1); } while(t1 != (object)t2); }
                remove { global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler, null, null); global::System.ComponentModel.PropertyChangedEventHandler t1, t2 = PropertyChangedHandler; do { t1 = t2; global::System.ComponentModel.PropertyChangedEventHandler t3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(t1, value); t2 = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedHandler, t3, t1); } while(t1 != (object)t2); }
            }
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute]String propertyName = "")
            {
                try { if(PropertyChangedHandler!=null) PropertyChangedHandler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch(Exception e) { global::System.Diagnostics.Trace.WriteLine(e.ToString()); }
                this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Writes one ObjectReference element per string in list order, then
            /// AllSignedDataObjects through the mapper's generic writer. It emits no wrapper
            /// element.
            /// </summary>
            public virtual void Serialize(global::System.Xml.XmlWriter xw)
            {
                if (_ObjectReference != null)
                {
                    foreach (var e in _ObjectReference)
                    {
                        xw.WriteElement(e, "ObjectReference", "http://uri.etsi.org/01903/v1.3.2#");
                    }
                }
                if (_AllSignedDataObjects != null)
                {
                    global::obvaRel.Xsd.DeserializerMapper.WriteElementAny(xw, _AllSignedDataObjects, "AllSignedDataObjects", "http://uri.etsi.org/01903/v1.3.2#");
                }
            }
            /// <summary>
            /// Wraps the alternatives in a "_choice_0" element; the outer type does not call this
            /// and writes the choice unwrapped.
            /// </summary>
            public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "http://uri.etsi.org/01903/v1.3.2#");
                Serialize(xw);
                xw.WriteEndElement();
            }
            /// <summary>
            /// Unlike the outer Deserialize, this starts directly on the first alternative element
            /// and does not consume a wrapper or skip to an end tag.
            /// </summary>
            public static global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.__choiceType_0 Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
            {
                var result = new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.__choiceType_0();
                xr.ObjectParsingStart(result);
                // The strings are collected in a local list first, so a choice with no
                // ObjectReference elements keeps a null property.
                var items = new global::System.ComponentModel.BindingList<string>();
                // Each ReadElementContentAsString call consumes a whole element and moves forward,
                // so the loop stops at the first node that is not an ObjectReference element or
                // that SkipNill handles.
                while (xr.IsElement("ObjectReference", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill())
                {
                    items.Add(xr.ReadElementContentAsString());
                }
                // ObjectReference is assigned only when elements were read, so otherwise it stays
                // null and GetValue and ToString can pick AllSignedDataObjects.
                if (items.Count > 0) result.ObjectReference = items.ToBindingList();
                // Checked after the ObjectReference run, so both alternatives can be filled if
                // both appear in sequence.
                if (DeserializerMapper.CanDeserialize(xr, "AllSignedDataObjects")) result.AllSignedDataObjects = DeserializerMapper.Deserialize(xr);
                xr.ObjectParsingEnd(result);
                return result;
            }
            /// <summary>
            /// Ignores localName and ns. A match depends only on whether the reader is on either
            /// alternative's element, which is why the outer type passes nulls.
            /// </summary>
            public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
            {
                if (xr.IsElement("ObjectReference", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) return true;
                if (global::obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "AllSignedDataObjects")) return true;
                return false;
            }
            /// <summary>
            /// A non-empty ObjectReference list satisfies the choice without further checks. An
            /// empty or null list falls through to AllSignedDataObjects, and if that is also null,
            /// a "NonEmptyChoiceRequired" violation is added at the unchanged path.
            /// </summary>
            public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index = 0)
            {
                if(!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);
                if (_ObjectReference != null && _ObjectReference.Count() > 0)
                {
                    var i = 0;
                    foreach (var e in _ObjectReference)
                    {
                        i++;
                    }
                }
                else 
                if (_AllSignedDataObjects != null)
                {
                    // Only values that implement IValidatable are checked. Any other object is
                    // accepted as is.
                    if (_AllSignedDataObjects is global::obvaRel.Xsd.IValidatable) ((global::obvaRel.Xsd.IValidatable)_AllSignedDataObjects).Validate(ctx, path, true, false, 0);
                }
                else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 311 });
                if(!calledFromDerived)
                   ctx.Validate(this, path, anonymous);
            }
            public void ValidateObjectReference(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (_ObjectReference != null && _ObjectReference.Count() > 0)
                {
                    var i = 0;
                    foreach (var e in _ObjectReference)
                    {
                        i++;
                    }
                }
            }
            /// <summary>
            /// Adds no violation for a null value, because the requirement that one alternative be
            /// present is checked in Validate.
            /// </summary>
            public void ValidateAllSignedDataObjects(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (_AllSignedDataObjects != null)
                {
                    if (_AllSignedDataObjects is global::obvaRel.Xsd.IValidatable) ((global::obvaRel.Xsd.IValidatable)_AllSignedDataObjects).Validate(ctx, path, true, false, 0);
                }
            }
            
            /// <summary>
            /// MaxOccurs of Int32.MaxValue marks the list as unbounded, with at least one entry
            /// required.
            /// </summary>
            [global::obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndicationType:_choice_0:ObjectReference", Label="ObjectReference", MinOccurs=1, MaxOccurs=2147483647, Optional=false)]
            public global::System.ComponentModel.BindingList<string> ObjectReference
            {
                get { return (_ObjectReference); }
                // Strings have no __Parent, so this setter only checks the reference and notifies.
                set { if(!object.ReferenceEquals(value, _ObjectReference)) { _ObjectReference = value; NotifyPropertyChanged(); } }
            }
            protected global::System.ComponentModel.BindingList<string> _ObjectReference;
            
            [global::obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndicationType:_choice_0:AllSignedDataObjects", Label="AllSignedDataObjects", Optional=false)]
            public object AllSignedDataObjects
            {
                get { return (_AllSignedDataObjects); }
                // The value is stored as a plain object and is not re-parented, unlike the outer
                // type's children.
                set { if(!object.ReferenceEquals(value, _AllSignedDataObjects)) { _AllSignedDataObjects = value; NotifyPropertyChanged(); } }
            }
            protected object _AllSignedDataObjects;
            
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeIndicationType:_choice_0:__Parent", Optional=false)]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public object __Parent { get; set; }
            /// <summary>
            /// A non-null ObjectReference is returned even when it is empty, and it hides any
            /// AllSignedDataObjects value. Null is returned when neither alternative is set.
            /// </summary>
            public object GetValue() {
                if(ObjectReference!=null)
                   return ObjectReference;
                else if(AllSignedDataObjects!=null)
                   return AllSignedDataObjects;
                else return null;
            }
            /// <summary>
            /// Returns null when neither alternative is set; the outer ToString turns that into ""
            /// and drops it.
            /// </summary>
            public override string ToString()
            {
                if(ObjectReference!=null)
                    return ObjectReference.ToString();
                else if(AllSignedDataObjects!=null)
                    return AllSignedDataObjects.ToString();
                else return null;
            }
            /// <summary>
            /// When an alternative is set, this returns a node for that alternative rather than _n.
            /// _n itself is returned only when the object was already mapped or neither alternative
            /// is set.
            /// </summary>
            public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
            {
                if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
                if (_n == null) _n = new global::obvaRel.Xsd.Node { Name = "_choice_0" };
                global::obvaRel.Xsd.Node t;
                if(ctx.TryGetNode(this, out t))
                {
                    _n.AddChildrenFromTypeNode(t);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                // AllSignedDataObjects is cast to ITree here, so a value that does not implement
                // ITree throws InvalidCastException while ObjectReference is null.
                if (ObjectReference != null) return ctx.AddNode(this, new global::obvaRel.Xsd.Node { Name = "ObjectReference", Label = "ObjectReference", Value = ObjectReference.ToString(), ValueObj = ObjectReference, MinOccurs = 1, MaxOccurs = global::System.Int32.MaxValue });
                else if (AllSignedDataObjects != null) return ((global::obvaRel.Xsd.ITree)AllSignedDataObjects).ToNode(new global::obvaRel.Xsd.Node { Name = "AllSignedDataObjects", Label = "AllSignedDataObjects", ValueObj = AllSignedDataObjects, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                else return _n;
            }
            
        }
    }
}
