/*
 * Binds an ETSI XML element that has a required VOReference attribute and an optional single
 * wildcard child object. Deserialize reads the attribute, lets DeserializerMapper turn the first
 * child node into an object if it can, and then skips to the element's end tag; Serialize writes
 * the attribute and passes the child back to DeserializerMapper. Validate reports a missing
 * attribute and recurses into the child when the child is IValidatable. Property setters raise
 * PropertyChanged and then NotifyListener, and ToNode builds a display tree through a shared
 * mapping context that reuses nodes for objects it has already mapped.
 */
using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
    ///<summary>XML Binding for type VOReferenceType, http://uri.etsi.org/19102/v1.4.1#</summary>
    [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:VOReferenceType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class VOReferenceType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing delegate for PropertyChanged, replaced atomically by the add and remove
        /// accessors instead of being guarded by a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler m_PropertyChanged;
        // ========================================================================
        //                        Private fields
        // ========================================================================
        protected System.Object _any;
        protected System.String _VOReference;
        private object _parent;
        // ========================================================================
        //                         Inits
        // ========================================================================
        public VOReferenceType()
        {
            // Deserialize uses this constructor, so any InitDefaults override runs before
            // attribute values are applied.
            InitDefaults();
        }
        /// <summary>
        /// Turn off if you want to explicitly set all properties of a basic type to
        /// null (no restriction imposed)
        /// </summary>
        /// <param name="initDefaults">If true: string, number, and DateTime properties
        /// are set to default values.</param>
        public VOReferenceType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        /// <summary>
        /// Does nothing here, so VOReference stays null until it is set, and Validate then reports
        /// it as Required.
        /// </summary>
        public virtual void InitDefaults() { }
        // ========================================================================
        //                        INativeSerializer methods
        // ========================================================================
        ///<summary>Serialize class VOReferenceType</summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            //attributes
            obvaRel.Util.XmlUtil.WriteAttribute(xw, VOReference, "VOReference", "");
            //elements
            if (any != null)
            {
                // Reached only when any is non-null; the VOReference attribute is written first
                // because an XmlWriter accepts attributes only before child content.
                obvaRel.Xsd.DeserializerMapper.Serialize(any, xw);
            }
        }
        /// <summary>
        /// Serialize object as a document with a root element with specified name. Call "Serialize"
        /// to serialize without root node.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Wraps the content in an element named after the type, in the ETSI namespace; call
            // Serialize directly when the caller has already opened the element.
            xw.WriteStartElement(@"VOReferenceType", @"http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Deserialize class VOReferenceType
        /// </summary>        
        public static VOReferenceType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The attribute and child are assigned through the property setters, so
            // PropertyChanged fires during parsing for each value read.
            VOReferenceType o = new VOReferenceType();
            // attributes =======================================
            if (xr.MoveToAttribute("VOReference", ""))
            {
                xr.Try(() =>
                {
                    o.VOReference = xr.ReadContentAsString();
                }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 335);
            }
            // elements =========================================
            xr.MoveToElement();
            // process content of element. skip elements with wrong namespaces
            if (!xr.IsEmptyElement)
            {
                // Depth of this element's start tag; the skip loop below reads until it gets back
                // to this depth, which is the matching end tag.
                int readerDepth = xr.Depth;
                // Called in both branches, so every parsed object gets one ObjectParsingStart and
                // one ObjectParsingEnd.
                xr.ObjectParsingStart(o);
                // Moves from the start tag (reached by MoveToElement) onto the first child node.
                xr.Read();
                // Only the first node after the start tag is tried; if the mapper rejects it, any
                // stays null and the content is skipped below.
                if (obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "##any", "http://uri.etsi.org/19102/v1.4.1#")) o.any = obvaRel.Xsd.DeserializerMapper.Deserialize(xr);

                // Example: for an element at depth 2 whose children sit at depth 3, reading stops
                // at the end tag at depth 2; if the reader already sits on an end element, the
                // loop is skipped.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                while (xr.Read() && xr.Depth != readerDepth);
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the self-closing element, so the caller continues at
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Test if current node in XmlReaderEx defines an object of VOReferenceType
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // All three checks must hold, so attributes, text and end tags never match even when
            // their names do.
            return xr.NamespaceURI == ns && xr.LocalName == localName && (xr.NodeType == System.Xml.XmlNodeType.Element);
        }
        /// <summary>
        /// Check if all required elements are set, elements have correct cardinalities, and further that every constraint holds
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived class calls this with calledFromDerived true so the context hooks run only
            // once, from the derived Validate.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateAny(ctx, path);
            ValidateVOReference(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        ///<summary>validate checks if all rules defined in a XML Schema hold for a particular element. Namely: cardinalities and simple type restrictions</summary>
        public void ValidateAny(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Children that are not IValidatable are accepted without checks.
            if (any != null)
                if (any is obvaRel.Xsd.IValidatable) ((obvaRel.Xsd.IValidatable)any).Validate(ctx, path, true, false, 0);
        }
        ///<summary>validate checks if all rules defined in a XML Schema hold for a particular element. Namely: cardinalities and simple type restrictions</summary>
        public void ValidateVOReference(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only presence is checked; an empty string passes.
            if (VOReference != null)
            {
            }
            else
            {
                // With path "/r" the violation path is "/r[@VOReference]"; a null path gives
                // "[@VOReference]", because concatenating null yields an empty string.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@VOReference]", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 335});
            };
        }
        // ========================================================================
        //                                Properties
        // ========================================================================
        [obvaRel.Util.Field(Label = "any", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:VOReferenceType:any", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.Object any
        {
            set
            {
                // For the object-typed any this is a reference comparison, so an equal but
                // distinct object still raises the event.
                if (value != _any)
                {
                    _any = value;
                    NotifyPropertyChanged("any");
                }
            }
            get
            {
                return _any;
            }
        }
        [obvaRel.Util.Field(Label = "VOReference", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:VOReferenceType:VOReference", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.String VOReference
        {
            set
            {
                // String != compares contents, so assigning an equal string raises no event.
                if (value != _VOReference)
                {
                    _VOReference = value;
                    NotifyPropertyChanged("VOReference");
                }
            }
            get
            {
                return _VOReference;
            }
        }
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Event called whenever property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Reads the current delegate, builds the combined one, and swaps it in only if the
                // field is unchanged; otherwise it retries with the value another thread stored.
                System.ComponentModel.PropertyChangedEventHandler handler = m_PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler CompareExchangeValue;
                do
                {
                    CompareExchangeValue = handler;
                    System.ComponentModel.PropertyChangedEventHandler NewValue = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Combine(CompareExchangeValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref m_PropertyChanged, NewValue, CompareExchangeValue);
                } while (handler != CompareExchangeValue);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove, which leaves the list unchanged
                // when the handler was never added.
                System.ComponentModel.PropertyChangedEventHandler handler = m_PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler CompareExchangeValue;
                do
                {
                    CompareExchangeValue = handler;
                    System.ComponentModel.PropertyChangedEventHandler NewValue = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Remove(CompareExchangeValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref m_PropertyChanged, NewValue, CompareExchangeValue);
                } while (handler != CompareExchangeValue);
            }
        }
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                // An exception from a subscriber ends the multicast invocation, so later
                // subscribers are not called; it is written to Trace and not rethrown.
                if (m_PropertyChanged != null) m_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            };
            // Runs after the event whether or not there were subscribers or one of them threw; it
            // is outside the try, so its own exceptions reach the setter's caller.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region __Parent
        /// <summary>
        /// Reference to parent object.
        /// </summary>
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri= "http://uri.etsi.org/19102/v1.4.1#:VOReferenceType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent
        {
            // Deserialize does not set this; the attributes keep it out of XmlSerializer output
            // and Entity Framework mapping.
            get { return _parent; }
            set { _parent = value; }
        }
        #endregion
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Null or empty parts are dropped: any null with VOReference "ab" gives "ab", and with
            // both set the any text comes first, then ", ", then the reference.
            return new[] { any + "", VOReference + "" }.Where(o=>o!="").Join(", ");
        }
        /// <summary>
        /// Builds a node tree describing this object and its children.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // A top-level call creates a new context; nested ToNode calls receive this one, so
            // objects met again anywhere in the tree are recognized.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "VOReferenceType" };
            obvaRel.Xsd.Node existing;
            // An object already mapped in this context gets its children copied from the earlier
            // node instead of being walked again, and the method returns without registering a
            // second node.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // Registered before the children are built, so a child that refers back to this object
            // finds the node through TryGetNode.
            ctx.AddNode(this, _n);
            // Value falls back to "" for display, while ValueObj keeps the actual null; MinOccurs
            // and MaxOccurs of 1 match the required attribute.
            _n.Add(new obvaRel.Xsd.Node() { Name = "VOReference", Label = "VOReference", Value = VOReference ?? "", ValueObj = VOReference, MinOccurs = 1, MaxOccurs = 1 });
            obvaRel.Xsd.ITree anyTree = any as obvaRel.Xsd.ITree;
            // A child that does not implement ITree is left out of the tree.
            if (anyTree != null) _n.Add(anyTree.ToNode(null, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
