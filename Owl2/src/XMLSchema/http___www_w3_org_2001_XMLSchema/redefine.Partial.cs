/*
 * Models an XML Schema redefine element as an object graph: a required schemaLocation, an optional
 * id, open attributes from the base class, and an ordered list of choice items that each hold an
 * annotation or a redefinable group. Deserialize reads the attributes, then takes consecutive
 * child elements for as long as a choice item can claim them, and skips anything else up to the
 * end tag. The stream overloads collect errors on the reader and throw them together. Validate,
 * Serialize, CopyTo and ToNode all walk the same structure, and the setters raise change
 * notifications and point each child's __Parent back at its owner.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Schema;

    /// <summary>
    /// Extends openAttrs, which supplies anyAttribute and the base serialization and validation;
    /// each override here adds the redefine-specific attributes and children around the base call.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:_redefineType",
                    XsdFile = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd")]
    public class _redefineType : openAttrs, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        /// <summary>
        /// Creating the list through the property attaches its ListChanged handler, so items added
        /// later get their parent set; _choice_0 starts empty rather than null.
        /// </summary>
        public _redefineType()
            : base()
        {
            _choice_0 = new BindingList<__choiceType_0>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves _choice_0 null, so a caller must assign a list before adding items; the null
        /// checks in Serialize, Validate, CopyTo and ToNode cover the unassigned case.
        /// </summary>
        public _redefineType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Adds no defaults of its own and only runs the base defaults.
        /// </summary>
        public override void InitDefaults()
        {
            base.InitDefaults();
        }

        /// <summary>
        /// The attributes are written first because an XmlWriter accepts attributes on the current
        /// element only before any child content is written.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, schemaLocation, "schemaLocation", "");
            XmlUtil.WriteAttribute(xw, id, "id", "");
            base.Serialize(xw);

            // Writes one child per item in list order, and a null list writes no children.
            if (_choice_0 != null)
                foreach (var item in _choice_0)
                    XmlUtil.WriteOpaqueSerializableElement(xw, item);
        }

        /// <summary>
        /// Wraps Serialize in start and end tags, using the local name _redefineType in the XML
        /// Schema namespace.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_redefineType", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag. Each attribute read is wrapped in xr.Try,
        /// and MoveToElement returns from the attribute nodes so that IsEmptyElement and Depth
        /// describe the element itself.
        /// </summary>
        public static _redefineType Deserialize(XmlReaderEx xr)
        {
            _redefineType o = new _redefineType();

            if (xr.MoveToAttribute("schemaLocation", ""))
                xr.Try(() => o.schemaLocation = xr.ReadContentAsString());

            if (xr.MoveToAttribute("id", ""))
                xr.Try(() => o.id = xr.ReadContentAsString());

            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // The element's depth is saved so the loop below can recognise the matching end
                // tag after any skipped content.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node before any choice item is tried.
                xr.Read();
                {
                    var __list1 = new BindingList<__choiceType_0>();

                    // Stops at the first child that no choice item can claim; each successful
                    // Deserialize consumes one annotation or redefinable element.
                    while (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
                    {
                        __list1.Add(__choiceType_0.Deserialize(xr));
                    }
                    // Assigning through the property sets each item's __Parent and attaches the
                    // ListChanged handler to the new list.
                    o._choice_0 = __list1;
                }

                // Any content left unclaimed, such as an unknown child element, is read past until
                // the reader returns to the saved depth, which is the element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && depth != xr.Depth)
                        ;
            }
            else
                xr.ObjectParsingStart(o);

            // This final Read moves past the end tag, or past the self-closing element, so the
            // caller's reader sits on the next node; the empty branch above still calls
            // ObjectParsingStart so that start and end are always paired.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parse errors are added to the reader instead of propagating from here, and
        /// ThrowExceptionsIfAny runs before o is returned, so a failed parse surfaces there with
        /// all collected errors.
        /// </summary>
        public static _redefineType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _redefineType o = null;

                try
                {
                    o = Deserialize(xr);

                    // Content left after the root element counts as an error even when the element
                    // itself parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exc)
                {
                    xr.AddException(exc);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses it through the stream overload.
        /// </summary>
        public static _redefineType Deserialize(string s)
            => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));

        public static _redefineType DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
                return Deserialize(sr);
        }

        /// <summary>
        /// Reads the whole file into memory asynchronously but parses it synchronously.
        /// </summary>
        public static async Task<_redefineType> DeserializeFromFileAsync(string path)
        {
            using (var sr = new MemoryStream())
            {
                using (var f = File.OpenRead(path))
                    await f.CopyToAsync(sr);

                // CopyToAsync leaves the memory stream at its end, so without this reset the
                // reader would see no data.
                sr.Position = 0;
                return Deserialize(sr);
            }
        }

        /// <summary>
        /// Matches only element nodes whose local name and namespace both equal the arguments.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;

        /// <summary>
        /// The base is validated first with calledFromDerived set to true, so it does not raise
        /// OnBeforeValidate or ctx.Validate itself; this method raises each of them once, around
        /// its own checks.
        /// </summary>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true,
            bool calledFromDerived = false, int? index = 0)
        {
            base.Validate(ctx, path, anonymous, calledFromDerived: true, index: 0);
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // When anonymous, the incoming index is replaced by a per-name counter from ctx, which
            // becomes a 1-based suffix. For example, if the counter returns 0 for parent path "s",
            // the path becomes "s/Q{...}redefine[1]". A null counter value gives no suffix.
            if (anonymous)
            {
                {
                    index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}redefine");
                    path = (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}redefine" + (index == null ? "" : ("[" + (index + 1) + "]"));
                }
            }


            Validate_choice_0(ctx, path);


            ValidateSchemaLocation(ctx, path);

            ValidateId(ctx, path);




            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Hands each item its 0-based position, which the item turns into a 1-based path suffix; a
        /// null or empty list adds no violations.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {

            if (_choice_0 != null && _choice_0.Count() > 0)
            {
                var iontu = 0;

                foreach (var c in _choice_0)
                {
                    c.Validate(ctx, path, index: iontu);
                    iontu++;
                }
            }
        }

        public void ValidateSchemaLocation(ValidationContext ctx, string path = null)
        {

            if (schemaLocation == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@schemaLocation]", "Required")
                {
                    XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd",
                    XsdLineNr = 1085
                });
            }


        }

        public void ValidateId(ValidationContext ctx, string path = null)
        {

            if (id != null)
            {

            }


        }

        /// <summary>
        /// Backing field for _choice_0, replaced only through the property setter.
        /// </summary>
        protected BindingList<__choiceType_0> __choice_0;
        [FieldAttribute(Label = @"_choice_0",
                        Optional = true,
                        NodeUri = "http://www.w3.org/2001/XMLSchema:_redefineType:_choice_0")]
        public BindingList<__choiceType_0> _choice_0
        {
            get => __choice_0;
            // Reference comparison means reassigning the same list does nothing. A new list has
            // every current item re-parented and gets a handler that sets the parent of each added
            // item and forwards a notification for every list change. A null value only clears the
            // field and notifies.
            set
            {
                if (value != this.__choice_0)
                {
                    this.__choice_0 = value;

                    if (value != null)
                    {
                        foreach (var i in value)
                            i.__Parent = this;

                        _choice_0.ListChanged += (sender, e) =>
                        {
                            // Only additions are re-parented, and a null entry at the new index is
                            // skipped.
                            if (e.ListChangedType == ListChangedType.ItemAdded && _choice_0[e.NewIndex] != null)
                                _choice_0[e.NewIndex].__Parent = this;

                            this.NotifyListener(new PropertyChangedEventArgs("_choice_0"));
                        };
                    }
                    NotifyPropertyChanged("_choice_0");
                }
            }
        }

        /// <summary>
        /// Backing field for the required schemaLocation attribute; the setter notifies only when
        /// the string value actually changes.
        /// </summary>
        protected string _schemaLocation;
        [FieldAttribute(Label = @"schemaLocation",
                        Required = true,
                        Optional = false,
                        NodeUri = "http://www.w3.org/2001/XMLSchema:_redefineType:schemaLocation")]
        public string schemaLocation
        {
            get => _schemaLocation;
            set
            {
                if (value != this._schemaLocation)
                {
                    this._schemaLocation = value;
                    NotifyPropertyChanged("schemaLocation");
                }
            }
        }

        protected string _id;
        [FieldAttribute(Label = @"id",
                        Optional = true,
                        NodeUri = "http://www.w3.org/2001/XMLSchema:_redefineType:id")]
        public string id
        {
            get => _id;
            set
            {
                if (value != this._id)
                {
                    this._id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }

        /// <summary>
        /// Copies the attributes through CopyToAtomic, then builds a new list with each item copied
        /// into the instance ctx.GetInstance supplies for it. A null or empty source list clears
        /// dest's existing list in place rather than replacing it.
        /// </summary>
        public new _redefineType CopyTo(_redefineType dest, MappingContext ctx)
        {
            CopyToAtomic(dest);

            if (_choice_0 != null && _choice_0.Any())
                dest._choice_0 = _choice_0.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
            else
                if (dest._choice_0 != null)
                    dest._choice_0.Clear();

            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each clone gets a fresh MappingContext, so no instance mapping is shared between
        /// separate Clone calls.
        /// </summary>
        public new object Clone()
            => CopyTo(new _redefineType(), new MappingContext());

        /// <summary>
        /// Assigns the attribute values directly, without touching the child list.
        /// </summary>
        public new _redefineType CopyToAtomic(_redefineType dest)
        {
            dest.anyAttribute = this.anyAttribute;
            dest.schemaLocation = schemaLocation;
            dest.id = id;
            return dest;
        }

        /// <summary>
        /// Empty parts are dropped before joining. For example, schemaLocation "a.xsd" with no id,
        /// no items and an anyAttribute that renders empty yields "a.xsd".
        /// </summary>
        public override string ToString()
        {
            var r = new[] {
                this.anyAttribute+"",
                _choice_0 == null ? "" : _choice_0.Select(o => o+"").Join(", "),
                schemaLocation ?? "",
                id ?? ""
            };

            return r.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// ctx records each object already turned into a node. If this object is already mapped,
        /// its existing children are added to _n instead of being rebuilt, which keeps shared or
        /// cyclic references from being expanded again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node { Name = "_redefineType" };

            if (ctx.TryGetNode(this, out var existed))
            {
                _n.AddChildrenFromTypeNode(existed);
                return _n;
            }
            ctx.AddNode(this, _n);
            // The schemaLocation node is always added, with an empty Value when it is null, while
            // the id node appears only when id is set.
            _n.Add(new Node { Name = "schemaLocation", Label = @"schemaLocation", Value = schemaLocation ?? "", ValueObj = schemaLocation, MinOccurs = 1, MaxOccurs = 1 });
            if (id != null)
                _n.Add(new Node { Name = "id", Label = @"id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });

            // OfType skips null items; each remaining item gets its 0-based position as Index.
            if (_choice_0 != null)
                foreach (var (item, idx) in _choice_0.OfType<ITree>().WithIndex())
                    _n.Add(item.ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = item, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));

            _n.ValueObj = this;
            return _n;
        }

        #region Nested complex types

        #region __choiceType_0
        /// <summary>
        /// Holds one branch of the choice, either an annotation or a redefinable group. Deserialize
        /// fills only one of them, and every reader of the branch tries annotation first.
        /// </summary>
        [FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:_redefineType:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
        {
            /// <summary>
            /// The add and remove accessors read the current delegate, build the combined or
            /// reduced one, and publish it with CompareExchange only if no other thread changed the
            /// field in between, retrying otherwise, so concurrent subscriptions are not lost.
            /// </summary>
            event PropertyChangedEventHandler __PropertyChanged;
            public event PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    PropertyChangedEventHandler h2, h1 = __PropertyChanged;

                    do
                    {
                        h2 = h1;
                        var h3 = (PropertyChangedEventHandler)Delegate.Combine(h2, value);
                        h1 = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, h3, h2);
                    }
                    while (h1 != h2);
                }
                remove
                {
                    PropertyChangedEventHandler h1 = __PropertyChanged, h2;

                    do
                    {
                        h2 = h1;
                        var h3 = (PropertyChangedEventHandler)Delegate.Remove(h2, value);
                        h1 = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, h3, h2);
                    }
                    while (h1 != h2);
                }
            }

            /// <summary>
            /// An exception from a subscriber is traced and swallowed so the setter that raised it
            /// still completes, and NotifyListener runs in either case.
            /// </summary>
            protected void NotifyPropertyChanged(
                           [System.Runtime.CompilerServices.
                                     CallerMemberName]
                           string propertyName = "")
            {
                try
                {
                    if (__PropertyChanged != null)
                        __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception exc)
                {
                    System.Diagnostics.Trace.WriteLine(exc.ToString());
                }

                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes the annotation element and then the redefinable group's content.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                XmlUtil.WriteSerializableElement(xw, annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
                XmlUtil.WriteOpaqueSerializableElement(xw, xs_redefinable);
            }

            /// <summary>
            /// Wraps the branch content in a _choice_0 element.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
                Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Reads no attributes and no wrapper element; it consumes at most one child at the
            /// reader's current position. When an annotation is read, the redefinable group is not
            /// tried, so one item always corresponds to one element.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {
                __choiceType_0 o = new __choiceType_0();
                xr.ObjectParsingStart(o);

                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                    o.annotation = annotation.Deserialize(xr);

                if (o.annotation == null)
                    if (redefinable_group.CanDeserialize(xr, "redefinable", "http://www.w3.org/2001/XMLSchema"))
                        o.xs_redefinable = redefinable_group.Deserialize(xr);

                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// Ignores its localName and ns arguments and is true when the current node can start
            /// either branch.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
                => annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")
                || redefinable_group.CanDeserialize(xr, "redefinable", "http://www.w3.org/2001/XMLSchema");

            /// <summary>
            /// Validates only the populated branch, annotation first, with a 1-based suffix built
            /// from index; for example, index 2 gives ".../Q{...}annotation[3]". When neither
            /// branch is set, a NonEmptyChoiceRequired violation is added at the item's path.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true,
                bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);

                if (annotation != null)
                    annotation.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}annotation" + (index == null ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                else
                    if (xs_redefinable != null)
                    xs_redefinable.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}xs:redefinable" + (index == null ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                else
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));


                if (!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Builds the path without an index suffix; Validate above builds its own indexed path
            /// instead of calling this helper.
            /// </summary>
            public void ValidateAnnotation(ValidationContext ctx, string path = null)
            {
                if (annotation != null)
                {
                    annotation.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}annotation", anonymous: false, calledFromDerived: false, index: 0);
                }
            }

            /// <summary>
            /// Same as ValidateAnnotation, but for the redefinable group.
            /// </summary>
            public void ValidateXs_redefinable(ValidationContext ctx, string path = null)
            {
                if (xs_redefinable != null)
                {
                    xs_redefinable.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}xs:redefinable", anonymous: false, calledFromDerived: false, index: 0);
                }
            }

            protected annotation _annotation;
            [FieldAttribute(Label = @"xs:annotation",
                            Optional = false,
                            NodeUri = "http://www.w3.org/2001/XMLSchema:_redefineType:_choice_0:annotation")]
            public annotation annotation
            {
                get => _annotation;
                // Setting the annotation does not clear xs_redefinable, so both can be set at
                // once; every other member then uses the annotation.
                set
                {
                    if (value != _annotation)
                    {
                        _annotation = value;

                        if (value != null)
                            value.__Parent = this;

                        NotifyPropertyChanged("annotation");
                    }
                }
            }

            protected redefinable_group _xs_redefinable;
            [FieldAttribute(Label = @"xs:redefinable",
                            Optional = false,
                            NodeUri = "http://www.w3.org/2001/XMLSchema:_redefineType:_choice_0:xs:redefinable")]
            public redefinable_group xs_redefinable
            {
                get => _xs_redefinable;
                // Sets the group's parent to this item when it is non-null, and leaves the
                // annotation untouched.
                set
                {
                    if (value != _xs_redefinable)
                    {
                        _xs_redefinable = value;

                        if (value != null)
                            value.__Parent = this;

                        NotifyPropertyChanged("xs_redefinable");
                    }
                }
            }

            /// <summary>
            /// Plain back-reference to the owner, set by the parent's setters and list handler; it
            /// raises no notification.
            /// </summary>
            object __parent;
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]

            [System.Xml.Serialization.XmlIgnore]
            [FieldAttribute(Optional = false,
                            NodeUri = "http://www.w3.org/2001/XMLSchema:_redefineType:_choice_0:__Parent")]
            public object __Parent { get => __parent; set => __parent = value; }

            /// <summary>
            /// The annotation is cloned, and xs_redefinable is copied deeply through ctx, so dest
            /// shares neither with the source.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
            {
                // The annotation is cloned through its own Clone, with a fresh context, rather
                // than through ctx.
                if (annotation != null)
                    dest.annotation = (annotation)annotation.Clone();
                else
                    dest.annotation = null;

                // The group is copied into the instance ctx.GetInstance supplies, so mappings
                // shared within one copy operation reach this branch.
                if (xs_redefinable != null)
                    dest.xs_redefinable = xs_redefinable.CopyTo(ctx.GetInstance(xs_redefinable), ctx);
                else
                    dest.xs_redefinable = null;

                // Lets ctx run its post-copy handling for this item after both branches are set.
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone()
                => CopyTo(new __choiceType_0(), new MappingContext());

            /// <summary>
            /// Has no attribute values of its own to copy, so it returns dest unchanged.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
            {
                return dest;
            }

            /// <summary>
            /// Returns the active branch, preferring the annotation, or null when neither is set.
            /// </summary>
            public object GetValue()
            {
                if (annotation != null)
                    return annotation;
                else if (xs_redefinable != null)
                    return xs_redefinable;
                return null;
            }

            /// <summary>
            /// Returns null, not an empty string, when neither branch is set.
            /// </summary>
            public override string ToString()
            {
                if (annotation != null)
                    return annotation.ToString();
                else if (xs_redefinable != null)
                    return xs_redefinable.ToString();
                return null;
            }

            /// <summary>
            /// When a branch is set, the branch's node is returned instead of _n, so the caller
            /// adds that node directly. _n is still registered in ctx, and it is returned only when
            /// the item is empty.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null)
                    ctx = new MappingContextBase();

                if (_n == null)
                    _n = new Node { Name = "_choice_0" };

                if (ctx.TryGetNode(this, out var existed))
                {
                    _n.AddChildrenFromTypeNode(existed);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                if (annotation != null)
                    return ((ITree)annotation).ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = annotation, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                else if (xs_redefinable != null)
                    return ((ITree)xs_redefinable).ToNode(new Node { Name = "xs:redefinable", Label = "xs:redefinable", ValueObj = xs_redefinable, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                return _n;
            }
        }
        #endregion

        #endregion
    }
}
