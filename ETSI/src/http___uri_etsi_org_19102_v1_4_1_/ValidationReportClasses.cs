/*
 * Models two element types of an ETSI validation report namespace as mutable objects that read and
 * write their own XML, record missing required content in a ValidationContext, raise change events
 * and project themselves into a Node tree. POEType holds one time, a proof type string and an
 * optional object reference. POEProvisioningType holds one time and two lists of references.
 * Deserialize expects the reader on the type's start element and leaves it just past the matching
 * end tag, reading known children in a fixed order and skipping anything else. Property setters
 * give each child object this instance as its __Parent before raising PropertyChanged, so objects
 * built by Deserialize and objects built by hand get the same parent links.
 */
using ETSI.http___uri_etsi_org_19102_v1_4_1_;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
    /// <summary>
    /// Carries a time, a proof type and an optional object reference; POETime and TypeOfProof are
    /// marked required and POEObject optional.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:POEType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public class POEType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        #region Constructors and initializators
        //------------------------------------------------

        public POEType()
        {

            // Seeds POETime with the local current time, so a new instance, including one made by
            // Deserialize when no POETime element is present, holds its creation time rather than
            // DateTime.MinValue.
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults, leaving POETime at DateTime.MinValue until it is set.
        /// </summary>
        public POEType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Virtual so a derived type can seed more values; being called from the constructor, an
        /// override runs before the derived constructor body.
        /// </summary>
        public virtual void InitDefaults()
        {
            POETime = DateTime.Now;
        }
        //------------------------------------------------
        #endregion

        #region Private fields
        //------------------------------------------------

        protected DateTime _POETime;

        protected String _TypeOfProof;

        /// <summary>
        /// Assigned through POEObject so that the referenced object gets this instance as its
        /// __Parent.
        /// </summary>
        protected VOReferenceType _POEObject;
        //------------------------------------------------

        private PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region Event handlers
        //------------------------------------------------
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free add: reads the current delegate, builds the combined one and stores it
            // only if no other thread changed the field in between; otherwise it retries with the
            // newer value.
            add
            {
                PropertyChangedEventHandler initial;
                PropertyChangedEventHandler combined;
                do
                {
                    initial = _propertyChanged;
                    combined = (PropertyChangedEventHandler)Delegate.Combine(initial, value);
                }
                while (Interlocked.CompareExchange(ref _propertyChanged, combined, initial) != initial);
            }
            // Same compare-and-swap retry as add, using Delegate.Remove; removing a handler that
            // was never added leaves the invocation list as it was.
            remove
            {
                PropertyChangedEventHandler initial;
                PropertyChangedEventHandler removed;
                do
                {
                    initial = _propertyChanged;
                    removed = (PropertyChangedEventHandler)Delegate.Remove(initial, value);
                }
                while (Interlocked.CompareExchange(ref _propertyChanged, removed, initial) != initial);
            }
        }

        /// <summary>
        /// Setters pass the property name explicitly; CallerMemberName supplies the name only when
        /// a caller leaves it out.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // An exception from a subscriber is written to Trace and swallowed, so the setter that
            // raised the event still completes.
            try
            {
                if (_propertyChanged != null)
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            // Runs after the event whether or not there were subscribers and whether or not one of
            // them threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        //-----------------------------------------------
        #endregion

        #region Serialize/Deserialize
        //------------------------------------------------

        public virtual void Serialize(XmlWriter xw)
        {
            // Writes only the child elements, in schema order POETime, TypeOfProof, POEObject,
            // which is the order Deserialize reads them back.
            XmlUtil.WriteElement(xw, XmlConvert.ToString(POETime), "POETime", @"http://uri.etsi.org/19102/v1.4.1#");
            XmlUtil.WriteElement(xw, TypeOfProof, "TypeOfProof", @"http://uri.etsi.org/19102/v1.4.1#");
            XmlUtil.WriteSerializableElement(xw, POEObject, "POEObject", @"http://uri.etsi.org/19102/v1.4.1#");
        }

        /// <summary>
        /// Wraps the children in a POEType element of the report namespace; callers that have
        /// already opened an enclosing element under another name use Serialize directly.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("POEType", @"http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }


        /// <summary>
        /// Expects the reader on this object's element. parentDepth records that element's depth so
        /// unread trailing content can be skipped up to its end tag. Every child is optional at
        /// this stage: a missing POETime keeps the constructor's current time, and a missing
        /// TypeOfProof stays null and is reported later by Validate.
        /// </summary>
        public static POEType Deserialize(XmlReaderEx xr)
        {
            var parentDepth = xr.Depth;

            // The parameterless constructor runs InitDefaults before any child is read.
            var o = new POEType();

            if (!xr.IsEmptyElement)
            {
                xr.ObjectParsingStart(o);

                // Moves from the start tag onto the first child node.
                xr.Read();

                // Children are matched only in this order, so an element that appears out of place
                // is not read by these checks and falls to the skip loop below.
                if (xr.IsElement("POETime", @"http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill())
                {
                    // The numbers handed to Try (313 here, 314 below) are schema line numbers, the
                    // same kind ValidateTypeOfProof stores in XsdLineNr.
                    xr.Try(() => o.POETime = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 313);
                }
                if (xr.IsElement("TypeOfProof", @"http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill())
                {
                    xr.Try(() => o.TypeOfProof = xr.ReadElementContentAsString(), @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 314);
                }
                // CanDeserialize only tests the current node's name, namespace and type;
                // VOReferenceType.Deserialize then consumes the element.
                if (VOReferenceType.CanDeserialize(xr, "POEObject", @"http://uri.etsi.org/19102/v1.4.1#"))
                    o.POEObject = VOReferenceType.Deserialize(xr);

                // Not being on an end tag means unread content remains; reading until the depth
                // returns to parentDepth stops on this element's end tag. Example: start tag at
                // depth 3 with an unknown child at depth 4; the loop reads through the child and
                // halts on the depth-3 end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != parentDepth)
                    {
                    }
                }
            }
            else xr.ObjectParsingStart(o);

            // Steps past the end tag, or past the start tag itself for an empty element such as
            // <POEType/>, which yields an object holding only constructor defaults.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// A pure test of the current node; it does not move the reader, so callers can probe
        /// several names in turn.
        /// </summary>
        public static Boolean CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return (
                    xr.NamespaceURI == ns &&
                    xr.LocalName == localName &&
                    xr.NodeType == XmlNodeType.Element
                    );
        }
        //-----------------------------------------------
        #endregion

        #region Validate
        //------------------------------------------------

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int ? index = 0)
        {
            // When calledFromDerived is true only the field checks run, and OnBeforeValidate and
            // ctx.Validate are left to the calling derived type so each fires once per object.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // POETime has an empty check; being a DateTime it always holds some value.
            ValidatePOETime(ctx, path);
            ValidateTypeOfProof(ctx, path);
            ValidatePOEObject(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous); 	
        }

        //---------------------------
        public void ValidatePOETime(ValidationContext ctx, string path = null)
        {
        }

        //---------------------------
        public void ValidateTypeOfProof(ValidationContext ctx, string path = null)
        {
            if (TypeOfProof != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(String.Format("{0}/Q{{http://uri.etsi.org/19102/v1.4.1#}}TypeOfProof", path), "Required", null, null, null)
                {
                    XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd",
                    XsdLineNr = 314
                });
        }

        //---------------------------
        public void ValidatePOEObject(ValidationContext ctx, string path = null)
        {
            // An absent POEObject adds no violation, in line with its Optional field attribute.
            if (POEObject != null)
            {
                // A null path gives "Q{...}POEObject" and path "r" gives "r/Q{...}POEObject";
                // calledFromDerived false makes the child run its own context hooks.
                POEObject.Validate(ctx, String.Format("{0}{1}", path == null ? "" : path + "/", "Q{http://uri.etsi.org/19102/v1.4.1#}POEObject"), false, false, 0);
            }
        }

        //-----------------------------------------------
        #endregion

        #region Properties
        //------------------------------------------------

        [Field(Label="POETime", Required=true, Optional=false,  NodeUri = "http://uri.etsi.org/19102/v1.4.1#:POEType:POETime", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]

        public DateTime POETime
        {
            get { return _POETime; }
            // DateTime compares by value, so assigning the same instant raises no event.
            set { if (value != _POETime) { _POETime = value; NotifyPropertyChanged("POETime"); } }
        }

        [Field(Label="TypeOfProof", Required=true, Optional=false,  NodeUri = "http://uri.etsi.org/19102/v1.4.1#:POEType:TypeOfProof", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]

        public String TypeOfProof
        {
            get { return _TypeOfProof; }
            // String inequality compares contents, so an equal string in a different instance
            // raises no event.
            set { if (value != _TypeOfProof) { _TypeOfProof = value; NotifyPropertyChanged("TypeOfProof"); } }
        }

        [Field(Label="POEObject", Optional=true,  NodeUri = "http://uri.etsi.org/19102/v1.4.1#:POEType:POEObject", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]

        public VOReferenceType POEObject
        {
            get { return _POEObject; }
            // Compares references; a new non-null object gets this instance as __Parent before the
            // event fires. Assigning null clears the field and leaves the previous object's
            // __Parent as it was.
            set { if (value != _POEObject) { _POEObject = value; if (value != null) (value as ITree).__Parent = this; NotifyPropertyChanged("POEObject"); } }
        }

        //------------------------------------------------
        #endregion

        #region ITree members
        //------------------------------------------------

        [Field(Label = null, Description = null, Required=true, Optional=false,  NodeUri = "http://uri.etsi.org/19102/v1.4.1#:POEType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
            // Plain auto-property; it stays null until a parent's setter or other code assigns it.
            get;
            set;
        }

        /// <summary>
        /// Joins the non-empty parts with ", ". The date part is never empty, while a null
        /// TypeOfProof or null POEObject formats as "" and is dropped, so a bare object prints only
        /// its time.
        /// </summary>
        public override string ToString()
        {
            var texts = new String[] { String.Format("{0}", POETime), (TypeOfProof != null ? TypeOfProof.ToString() : ""), String.Format("{0}", POEObject) };
            return texts.Where(o => o != "").Join(", ");
        }

        //---------------------------

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A fresh map for a top-level call; nested calls pass ctx down so one map covers the
            // whole tree.
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node()
                {
                    Name = "POEType"
                };

            Node existingNode;

            // An object already in this map, reached a second time or through a cycle, gets the
            // earlier node's children added instead of being walked again.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);

                return _n;
            }

            // Registered before the children are visited, so a descendant that refers back to this
            // object takes the early-return path above and recursion ends.
            ctx.AddNode(this, _n);

            // MinOccurs and MaxOccurs mirror the field cardinality: exactly one for the two
            // required fields, zero or one for POEObject.
            _n.Add
            (
                new Node()
                {
                    Name = "POETime",
                    Label = "POETime",
                    Value = String.Format("{0}", POETime),
                    ValueObj = POETime,
					MinOccurs = 1, MaxOccurs = 1
                }
            );
            _n.Add
            (
                new Node()
                {
                    Name = "TypeOfProof",
                    Label = "TypeOfProof",
                    Value = (TypeOfProof != null ? TypeOfProof.ToString() : ""),
                    ValueObj = TypeOfProof,
					MinOccurs = 1, MaxOccurs = 1
                }
            );

            // A null POEObject adds no node; otherwise the child fills the supplied Node with its
            // own subtree using the shared ctx.
            if (POEObject != null)
                _n.Add(
                    (POEObject as ITree).ToNode(new Node()
                {

                    Name = "POEObject",
                    Label = "POEObject",
                    ValueObj = POEObject,
					MinOccurs = 0, MaxOccurs = 1
                }, ctx));

            // Set after all children are added.
            _n.ValueObj = this;

            return _n;
        }

        //------------------------------------------------
        #endregion

    } 
	
    /// <summary>
    /// Holds one time plus any number of validation object references and signature references;
    /// both lists are optional.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:POEProvisioningType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public class POEProvisioningType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        #region Constructors and initializators
        //------------------------------------------------

        public POEProvisioningType()
        {
            // Both lists are assigned through their setters, so parent links and ListChanged hooks
            // are in place from the start.
            ValidationObject = new BindingList<VOReferenceType>();
            SignatureReference = new BindingList<SignatureReferenceType>();

            InitDefaults();
        }

        /// <summary>
        /// This overload creates neither list, so both stay null until assigned; Serialize,
        /// Validate, ToString and ToNode each test for null.
        /// </summary>
        public POEProvisioningType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {
            // Same default as POEType: the local current time.
            POETime = DateTime.Now;
        }
        //------------------------------------------------
        #endregion

        #region Private fields
        //------------------------------------------------

        protected DateTime _POETime;

        /// <summary>
        /// Replaced only through the ValidationObject setter, which links its items to this parent
        /// and subscribes to ListChanged.
        /// </summary>
        protected BindingList<VOReferenceType> _ValidationObject;

        protected BindingList<SignatureReferenceType> _SignatureReference;
        //------------------------------------------------

        private PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region Event handlers
        //------------------------------------------------
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Same lock-free compare-and-swap subscription as in POEType.
            add
            {
                PropertyChangedEventHandler initial;
                PropertyChangedEventHandler combined;
                do
                {
                    initial = _propertyChanged;
                    combined = (PropertyChangedEventHandler)Delegate.Combine(initial, value);
                }
                while (Interlocked.CompareExchange(ref _propertyChanged, combined, initial) != initial);
            }
            // Mirror of add, retrying until Delegate.Remove's result is stored without
            // interference.
            remove
            {
                PropertyChangedEventHandler initial;
                PropertyChangedEventHandler removed;
                do
                {
                    initial = _propertyChanged;
                    removed = (PropertyChangedEventHandler)Delegate.Remove(initial, value);
                }
                while (Interlocked.CompareExchange(ref _propertyChanged, removed, initial) != initial);
            }
        }

        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // As in POEType, a throwing subscriber is traced and swallowed, and NotifyListener
            // still runs afterwards.
            try
            {
                if (_propertyChanged != null)
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        //-----------------------------------------------
        #endregion

        #region Serialize/Deserialize
        //------------------------------------------------

        public virtual void Serialize(XmlWriter xw)
        {
            // One element per list item, every ValidationObject before every SignatureReference;
            // an empty list writes nothing.
            XmlUtil.WriteElement(xw, XmlConvert.ToString(POETime), "POETime", @"http://uri.etsi.org/19102/v1.4.1#");
            if (ValidationObject != null)
                foreach (var item in ValidationObject as IEnumerable<VOReferenceType>)
                    XmlUtil.WriteSerializableElement(xw, item, "ValidationObject", @"http://uri.etsi.org/19102/v1.4.1#");
            if (SignatureReference != null)
                foreach (var item in SignatureReference as IEnumerable<SignatureReferenceType>)
                    XmlUtil.WriteSerializableElement(xw, item, "SignatureReference", @"http://uri.etsi.org/19102/v1.4.1#");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Wraps the children in a POEProvisioningType element of the report namespace.
            xw.WriteStartElement("POEProvisioningType", @"http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }


        /// <summary>
        /// Reads POETime, then a contiguous run of ValidationObject elements, then a contiguous run
        /// of SignatureReference elements; any later element, including a ValidationObject that
        /// follows a SignatureReference, is skipped by the loop below.
        /// </summary>
        public static POEProvisioningType Deserialize(XmlReaderEx xr)
        {
            var parentDepth = xr.Depth;

            var o = new POEProvisioningType();

            if (!xr.IsEmptyElement)
            {
                xr.ObjectParsingStart(o);

                xr.Read();

                if (xr.IsElement("POETime", @"http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill())
                {
                    xr.Try(() => o.POETime = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 323);
                }

                // Items are gathered in a local list and assigned once, so the setter links them
                // all and hooks ListChanged a single time; with no matching elements the
                // constructor's list is still replaced by an empty one.
                var lstValidationObject = new BindingList<VOReferenceType>();

                // Each Deserialize call consumes one element, so the loop ends at the first node
                // that is not a ValidationObject element of this namespace.
                while (VOReferenceType.CanDeserialize(xr, "ValidationObject", @"http://uri.etsi.org/19102/v1.4.1#"))
                {
                    lstValidationObject.Add(VOReferenceType.Deserialize(xr));
                }

                o.ValidationObject = lstValidationObject;

                var lstSignatureReference = new BindingList<SignatureReferenceType>();

                while (SignatureReferenceType.CanDeserialize(xr, "SignatureReference", @"http://uri.etsi.org/19102/v1.4.1#"))
                {
                    lstSignatureReference.Add(SignatureReferenceType.Deserialize(xr));
                }

                o.SignatureReference = lstSignatureReference;

                // Same skip as in POEType.Deserialize: reads until the depth is back at the start
                // tag's depth, which is this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != parentDepth)
                    {
                    }
                }
            }
            else xr.ObjectParsingStart(o);

            // Steps past the end tag, or past an empty element, which leaves both lists empty.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static Boolean CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return (
                    xr.NamespaceURI == ns &&
                    xr.LocalName == localName &&
                    xr.NodeType == XmlNodeType.Element
                    );
        }
        //-----------------------------------------------
        #endregion

        #region Validate
        //------------------------------------------------

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int ? index = 0)
        {
            // Context hooks fire only for a direct call, not when a derived type validates its
            // base part.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidatePOETime(ctx, path);
            ValidateValidationObject(ctx, path);
            ValidateSignatureReference(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous); 	
        }

        //---------------------------
        public void ValidatePOETime(ValidationContext ctx, string path = null)
        {
        }

        //---------------------------
        public void ValidateValidationObject(ValidationContext ctx, string path = null)
        {
            // A null or empty list adds nothing, since both lists are optional.
            if (ValidationObject != null && ValidationObject.Count() > 0)
            {
                int idx = 0;
                foreach (var el in ValidationObject)
                {
                    // The path index is 1-based while the index argument is 0-based: with path "p"
                    // the second item validates under "p/Q{...}ValidationObject[2]" with index 1.
                    el.Validate(ctx, String.Format("{0}{1}{2}{3}", path == null ? "" : path + "/", "Q{http://uri.etsi.org/19102/v1.4.1#}ValidationObject[", idx + 1, "]"), false, false, idx);
                    idx++;
                }
            }
        }

        //---------------------------
        public void ValidateSignatureReference(ValidationContext ctx, string path = null)
        {
            if (SignatureReference != null && SignatureReference.Count() > 0)
            {
                int idx = 0;
                foreach (var el in SignatureReference)
                {
                    // Same numbering as the ValidationObject loop: the first signature reference
                    // is "[1]" with index 0.
                    el.Validate(ctx, String.Format("{0}{1}{2}{3}", path == null ? "" : path + "/", "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureReference[", idx + 1, "]"), false, false, idx);
                    idx++;
                }
            }
        }

        //-----------------------------------------------
        #endregion

        #region Properties
        //------------------------------------------------

        [Field(Label="POETime", Required=true, Optional=false,  NodeUri = "http://uri.etsi.org/19102/v1.4.1#:POEProvisioningType:POETime", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]

        public DateTime POETime
        {
            get { return _POETime; }
            // Value comparison, so the same instant raises no event.
            set { if (value != _POETime) { _POETime = value; NotifyPropertyChanged("POETime"); } }
        }

        [Field(Label="ValidationObject", Optional=true,  NodeUri = "http://uri.etsi.org/19102/v1.4.1#:POEProvisioningType:ValidationObject", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]

        public BindingList<VOReferenceType> ValidationObject
        {
            get { return _ValidationObject; }
            set
            {
                // Only a different list instance triggers the linking below; assigning the current
                // list again does nothing.
                if (value != _ValidationObject)
                {
                    _ValidationObject = value;

                    if (value != null)
                    {
                        // Items already in the new list are linked to this parent.
                        foreach (var itm in value)
                            (itm as ITree).__Parent = this;

                        // The handler reads the ValidationObject property rather than sender and
                        // links each newly added non-null item; every kind of change, removals and
                        // resets included, reaches NotifyListener under the name
                        // "ValidationObject".
                        ValidationObject.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && ValidationObject[e.NewIndex] != null)
                            {
                                (ValidationObject[e.NewIndex] as ITree).__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("ValidationObject"));
                        };
                    }

                    // PropertyChanged fires for the swap of the list itself; later item changes
                    // reach only NotifyListener through the handler above.
                    NotifyPropertyChanged("ValidationObject");
                }
            }
        }

        [Field(Label="SignatureReference", Optional=true,  NodeUri = "http://uri.etsi.org/19102/v1.4.1#:POEProvisioningType:SignatureReference", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]

        public BindingList<SignatureReferenceType> SignatureReference
        {
            get { return _SignatureReference; }
            set
            {
                // Reference comparison; re-assigning the current list skips linking and
                // notification.
                if (value != _SignatureReference)
                {
                    _SignatureReference = value;

                    if (value != null)
                    {
                        foreach (var itm in value)
                            (itm as ITree).__Parent = this;

                        // Same handler pattern as ValidationObject: links added non-null items and
                        // reports every change as "SignatureReference".
                        SignatureReference.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && SignatureReference[e.NewIndex] != null)
                            {
                                (SignatureReference[e.NewIndex] as ITree).__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("SignatureReference"));
                        };
                    }

                    // Raised once for the list swap.
                    NotifyPropertyChanged("SignatureReference");
                }
            }
        }

        //------------------------------------------------
        #endregion

        #region ITree members
        //------------------------------------------------

        [Field(Label = null, Description = null, Required=true, Optional=false,  NodeUri = "http://uri.etsi.org/19102/v1.4.1#:POEProvisioningType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
            get;
            set;
        }

        public override string ToString()
        {
            // Each list renders its items joined by ", ", and an empty or null list becomes "" and
            // is dropped. Example: time T with validation objects A and B and no signature
            // references prints "T, A, B".
            var texts = new String[] { String.Format("{0}", POETime), (ValidationObject != null ?  ValidationObject.Select(o => String.Format("{0}", o)).Join(", ") : ""), (SignatureReference != null ? SignatureReference.Select(o => String.Format("{0}", o)).Join(", ") : "") };
            return texts.Where(o => o != "").Join(", ");
        }

        //---------------------------

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node()
                {
                    Name = "POEProvisioningType"
                };

            Node existingNode;

            // Same early return as POEType for an object already mapped in this ctx.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);

                return _n;
            }

            // Registered before the list items are visited so back-references find it.
            ctx.AddNode(this, _n);

            _n.Add
            (
                new Node()
                {
                    Name = "POETime",
                    Label = "POETime",
                    Value = String.Format("{0}", POETime),
                    ValueObj = POETime,
					MinOccurs = 1, MaxOccurs = 1
                }
            );
            // Shared by both loops and reset to 0 for each list.
            int idx;
            if (ValidationObject != null)
            {
                idx = 0;
                // OfType skips null items, and idx counts only the items emitted, so Index is the
                // position among non-null items.
                foreach (var item in ValidationObject.OfType<ITree>())
                {
                    _n.Add(
                        item.ToNode(new Node()
                    {

                        Name = "ValidationObject",
                        Label = "ValidationObject",
                        ValueObj = item,
						Index = idx, 
						MinOccurs = 0, MaxOccurs = int.MaxValue
                    }, ctx));
                    idx++;
                }
            }
            // Signature references follow the validation objects, matching the serialization
            // order.
            if (SignatureReference != null)
            {
                idx = 0;
                foreach (var item in SignatureReference.OfType<ITree>())
                {
                    _n.Add(
                        item.ToNode(new Node()
                    {

                        Name = "SignatureReference",
                        Label = "SignatureReference",
                        ValueObj = item,
						Index = idx, 
						MinOccurs = 0, MaxOccurs = int.MaxValue
                    }, ctx));
                    idx++;
                }
            }

            // Set after all list items are added.
            _n.ValueObj = this;

            return _n;
        }

        //------------------------------------------------
        #endregion

    } 
	
}
