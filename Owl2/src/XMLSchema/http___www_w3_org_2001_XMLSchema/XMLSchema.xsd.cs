/*
 * Represents an XML Schema numeric facet element and moves it between XML, a validation context,
 * deep copies and a tree of display nodes. The element carries an id, a required big-integer
 * value, an optional fixed flag, open attributes and an optional annotation child. Deserialize
 * reads the attributes first and then the optional annotation, recording problems on the
 * XmlReaderEx; the stream overload throws everything collected at the end. Each property setter
 * raises change notification only when the value really changes, and that notification also
 * reaches the tree listener. The annotation setter links the child back through __Parent, and
 * Validate, CopyTo and ToNode walk the same members, handing the child to the annotation's own
 * methods.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;


    /// <summary>
    /// numFacet
    /// Zdroj: C:\git\ezprava\Data\xsd\XMLSchema.xsd @ 2428
    /// </summary>
    #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
    #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
    [FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:numFacet", XsdFile = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
    public class numFacet : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        /// <summary>
        /// Backing delegate for PropertyChanged: it is replaced only through the compare-exchange
        /// loops in add and remove, and it is read in NotifyPropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler PropertyChanged_handler;

        // Constructors
        public numFacet() { this.InitDefaults(); }
        /// <summary>
        /// Passing false skips InitDefaults, so fixed stays null instead of starting at false.
        /// </summary>
        public numFacet(bool initDefaults) { if (initDefaults) this.InitDefaults(); }

        // Members
        protected string _id;
        /// <summary>
        /// Defaults to zero, and a parsed object keeps zero when the required value attribute is
        /// missing.
        /// </summary>
        protected System.Numerics.BigInteger _value;
        protected bool? __fixed;
        protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
        protected XMLSchema.http___www_w3_org_2001_XMLSchema.annotation _annotation;

        /// <summary>
        /// Called by the parameterless constructor, so Deserialize and Clone both start from an
        /// object whose fixed is false.
        /// </summary>
        public virtual void InitDefaults()
        {
            // An absent fixed attribute therefore reads back as false, and Serialize omits false
            // again, so it round-trips.
            this.@fixed = new System.Nullable<bool>(false);
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler handler2 = this.PropertyChanged_handler;
                // Lock-free update: builds the combined delegate from the snapshot and stores it
                // only if the field still holds that snapshot; if another thread changed it in
                // between, CompareExchange returns the newer value and the loop retries with it.
                do
                {
                    handler = handler2;
                    handler2 = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChanged_handler, (PropertyChangedEventHandler)Delegate.Combine(handler, value), handler);
                }
                while (handler2 != handler);
            }
            remove
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler handler2 = this.PropertyChanged_handler;
                do
                {
                    handler = handler2;
                    // Same retry loop as add, but Delegate.Remove can leave null when the last
                    // subscriber goes.
                    handler2 = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChanged_handler, (PropertyChangedEventHandler)Delegate.Remove(handler, value), handler);
                }
                while (handler2 != handler);
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the setters below pass no
        /// argument.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                // A throwing subscriber is only traced, so one faulty handler cannot stop the tree
                // listener notification below.
                if (this.PropertyChanged_handler != null) this.PropertyChanged_handler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }

            // Runs even when no PropertyChanged subscriber exists.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Serialization

        #region Xml

        public virtual void Serialize(XmlWriter xw)
        {
            // attributes
            xw.WriteAttribute(id, "id");
            xw.WriteAttribute(XmlConvertAtomic.ToString(value), "value");
            // Compares string forms: true gives "True" and is written, false matches and is
            // skipped, and null gives a null string, which differs, so the call is still made.
            if (@fixed?.ToString() != (false).ToString()) xw.WriteAttribute(@fixed, "fixed");
            // Open attributes are written after the known ones and only when an AnyAttribute
            // instance is set.
            if (anyAttribute != null) anyAttribute.WriteAttrs(xw);

            // elements
            xw.WriteSerializableElement(annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
        }

        /// <summary>
        /// Serialize writes only attributes and children, so it must run between this start and end
        /// element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("numFacet", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        #endregion

        #region Xml deserialization

        /// <summary>
        /// Deserialize object from a given reader on current position.
        /// </summary>
        public static numFacet Deserialize(XmlReaderEx xr)
        {
            int depth;
            // The constructor has already set fixed to false, so only attributes actually present
            // overwrite defaults.
            var o = new numFacet();

            #region Attributes
            #region id
            if (xr.MoveToAttribute("id", "")) xr.Try(() => { o.id = xr.ReadContentAsString(); });
            #endregion

            #region value
            // A missing value is recorded on the reader rather than thrown, and parsing continues
            // with value left at zero.
            if (xr.MoveToAttribute("value", "")) xr.Try(() => { o.value = TypeParser.ParseBigInteger(xr.ReadContentAsString()); });
            else xr.AddException(new MissingAttributeException("Missing required attribute 'value'", xr) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = (2428 /*#:LineNr(value@xsd:numFacet)*/ ) });
            #endregion

            #region fixed
            if (xr.MoveToAttribute("fixed", "")) xr.Try(() => { o.@fixed = xr.ReadContentAsBoolean(); });
            #endregion
            #endregion

            // Returns from the last attribute to the element node so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembered so the skip loop below can find this element's end tag even after
                // unknown children.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                #region Elements: tag=xs:annotation xml_name=annotation
                // Only a first child named annotation in the schema namespace is read; any other
                // child is skipped by the loop below.
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
                #endregion

                // TAG_end
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth) { }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past an empty element such as a self-closing numFacet
            // with a value of 3, so the caller's reader sits on the next sibling.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserialize object from a given stream.
        /// </summary>
        public static numFacet Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                numFacet o = null;
                try
                {
                    o = Deserialize(xr);
                    // Content left after the root element is reported as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }

                // Everything collected during reading, including the missing-value error, surfaces
                // here in one place after the reader is disposed at the end of the block.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Deserialize object from a given string containing valid Xml.
        /// </summary>
        public static numFacet Deserialize(string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); }

        /// <summary>
        /// Deserialize object from a file.
        /// </summary>
        public static numFacet DeserializeFromFile(string path) { using (var fs = File.OpenRead(path)) return Deserialize(fs); }

        /// <summary>
        /// Deserialize object from a file in an async way.
        /// </summary>
        public static async Task<numFacet> DeserializeFromFileAsync(string path)
        {
            numFacet obj = null;
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // Rewinds after the copy; without it the reader would start at the end of the
                // buffer.
                ms.Position = 0;

                obj = Deserialize(ms);
            }

            return obj;
       }

        /// <summary>
        /// Check if given XmlReaderEx can be deserialized into instance of type 'numFacet' (Name=numFacet).
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

        #endregion

        #endregion

        #region Validation

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Derived types pass calledFromDerived so the before and after hooks run once, around
            // the whole derived validation.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // For an anonymous call the counter replaces any passed index, making sibling
                // positions 1-based: a counter value of 2 yields a segment ending in [3] appended
                // to the parent path with a slash.
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}fractionDigits");
                path = ((path != null) ? (path + "/") : "") + ("Q{http://www.w3.org/2001/XMLSchema}fractionDigits") + (index.HasValue ? ("[" + (index + 1) + "]") : "");
            }

            ValidateId(ctx, path);
            ValidateValue(ctx, path);
            Validate_fixed(ctx, path);
            ValidateAnyAttribute(ctx, path);
            ValidateAnnotation(ctx, path);

            // Final hook, run after every member check.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        #region id
        #line 2434 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        public void ValidateId(ValidationContext ctx, string path = null)
        {
            if (id != null)
            {
            }
        }
        #endregion

        #region value
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        public void ValidateValue(ValidationContext ctx, string path = null)
        {
        }
        #endregion

        #region fixed
        #line 2438 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        public void Validate_fixed(ValidationContext ctx, string path = null)
        {
            if (@fixed.HasValue)
            {
            }
        }
        #endregion

        #region anyAttribute
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
        {
        }
        #endregion

        #region annotation
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        public void ValidateAnnotation(ValidationContext ctx, string path = null)
        {
            if (annotation != null)
            {
                // The child gets its own path segment and is validated as named, so it does not
                // advance the anonymous counter.
                annotation.Validate(ctx, ((path != null) ? (path + "/") : "") + ("Q{http://www.w3.org/2001/XMLSchema}annotation"), anonymous: false);
            }
        }
        #endregion

        #endregion

        #region Members

        /// <summary>
        /// Specifies an optional unique id
        /// Zdroj: C:\git\ezprava\Data\xsd\XMLSchema.xsd @ 2445
        /// </summary>
        #line 2445 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        #line 2445 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        [FieldAttribute(Label = "id", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id")]
        public string id
        {
            get { return _id; }
            // Setting the same string again raises no notification.
            set { if (value != _id) { _id = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// value
        /// Zdroj: C:\git\ezprava\Data\xsd\XMLSchema.xsd @ 2428
        /// </summary>
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        [FieldAttribute(Label = "value", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:numFacet:value")]
        public System.Numerics.BigInteger value
        {
            get { return _value; }
            // BigInteger compares by numeric value, so assigning an equal number is a no-op.
            set { if (value != _value) { _value = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Fixed
        /// Zdroj: C:\git\ezprava\Data\xsd\XMLSchema.xsd @ 2438
        /// </summary>
        #line 2438 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        #line 2438 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        [FieldAttribute(Label = "fixed", Default = "false", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:facet:fixed")]
        public bool? @fixed
        {
            get { return __fixed; }
            set { if (value != __fixed) { __fixed = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Zdroj: C:\git\ezprava\Data\xsd\XMLSchema.xsd @ 2428
        /// </summary>
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        [FieldAttribute(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:numFacet:anyAttribute")]
        public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
        {
            get { return _anyAttribute; }
            // Reference comparison: assigning a different but equal AnyAttribute still notifies.
            set { if (!ReferenceEquals(value, _anyAttribute)) { _anyAttribute = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// xs:annotation
        /// Zdroj: C:\git\ezprava\Data\xsd\XMLSchema.xsd @ 2428
        /// </summary>
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        [FieldAttribute(Label = "xs:annotation", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:numFacet:annotation")]
        public XMLSchema.http___www_w3_org_2001_XMLSchema.annotation annotation
        {
            get { return _annotation; }
            // Sets the child's parent before notifying, so listeners already see the link.
            set { if (!ReferenceEquals(value, _annotation)) { _annotation = value; if (value != null) ((ITree)value).__Parent = this; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Reference to the parent object. If there is property of a self-reference type, skip it while iterating.
        /// Zdroj: C:\git\ezprava\Data\xsd\XMLSchema.xsd @ 2428
        /// </summary>
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        #line 2428 "C:\git\ezprava\Data\xsd\XMLSchema.xsd"
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:numFacet:__Parent")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get; set; }

        #endregion

        #region UI

        /// <summary>
        /// Performs deep copy of all properties and collections. Lists will always remain initialized.
        /// </summary>
        public numFacet CopyTo(numFacet dest, MappingContext ctx)
        {
            #region Atomics

            // atomics
            CopyToAtomic(dest);

            #endregion

            #region Objects
            // object
            if (annotation != null) dest.annotation = (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation)annotation.Clone(); else dest.annotation = null;
            #endregion

            #region Collections
            // collection
            #endregion

            ctx.AfterCopy(this, dest);
            // AfterCopy runs last, once dest is fully populated.
            return dest;
        }

        /// <summary>
        /// Deep clone
        /// </summary>
        public object Clone() { return CopyTo(new numFacet(), new MappingContext()); }

        #region CopyTo atomic

        /// <summary>
        /// Assigns the same AnyAttribute instance to dest rather than a copy, so both objects share
        /// it.
        /// </summary>
        public numFacet CopyToAtomic(numFacet dest)
        {
            dest.id = id;
            dest.value = value;
            dest.@fixed = @fixed;
            dest.anyAttribute = anyAttribute;

            return dest;
        }

        #endregion

        public override string ToString()
        {
            // Empty parts are dropped before joining: id null, value 5, fixed true and nothing
            // else gives "5, fixed".
            return new[]
            {
                $"{id}"
               ,$"{value}"
               ,$"{(@fixed == true ? "fixed" : "")}"
               ,$"{annotation}"
               ,$"{anyAttribute}"
            }.Where(o => o != "").Join(", ");
        }

        #endregion

        #region ITree

        /// <summary>
        /// Deserializes object into a new 'Node' object for treeview control.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            // Reuses an already mapped node's children when this object was met earlier through
            // the same ctx, so shared or cyclic references are not expanded twice.
            if (_n == null) _n = new Node { Name = "numFacet" }; Node n; if (ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode(n); return _n; } else { ctx.AddNode(this, _n); }
            #region Atomics
            // Optional id appears only when set, while value and fixed are always listed.
            if (id != null) _n.Add(new Node { Name = "id", Label = "id", Value = $"{id}", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "value", Label = "value", Value = $"{value}", ValueObj = value, MinOccurs = 1, MaxOccurs = 1 });
            // Shows one of two labels chosen only by fixed being true, so null and false look the
            // same.
            _n.Add(new Node { Name = "fixed", Label = "fixed", Value = $"{(@fixed == true ? "Ano" : "Ne") }", ValueObj = $"{(@fixed == true ? "Ano" : "Ne") }", MinOccurs = 0, MaxOccurs = 1 });
            #endregion

            #region Objects
            // Passes the same ctx down so the annotation's subtree shares the repeat detection.
            if (annotation != null) _n.Add(((ITree)annotation).ToNode(new Node { Name = "annotation", Label = @"xs:annotation", ValueObj = annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            #endregion

            // Added even when anyAttribute is null, in which case its shown value is empty.
            _n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = $"{anyAttribute}", ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 });

            #region Collections
            #endregion

            // Lets the tree node lead back to this object.
            _n.ValueObj = this;
            return _n;
        }

        #endregion
    }
}
