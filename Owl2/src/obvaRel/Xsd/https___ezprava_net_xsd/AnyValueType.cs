/*
 * Maps one XML element that holds a single value to an object and back: either one of fifteen
 * typed scalar elements, or a list of other elements read through DeserializerMapper. AnyValueType
 * holds an optional nested __choiceType_0. Its static Deserialize methods place an XmlReaderEx on
 * the element's children and hand them to the choice's Deserialize, while Serialize and ToNode
 * walk the same path outward. Property setters on both classes raise PropertyChanged and call
 * NotifyListener, and the outer setter links the choice back through __Parent. Validate builds an
 * element path, and the choice records a violation when no branch holds a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
    [Field(NodeUri="https://belrolix.net/xsd:AnyValueType", XsdFile="C:\\git\\belrolix\\obvaRel.Xsd\\src\\VersionedDocument\\generated\\obvaRel.Xsd.xsd")]
    public class AnyValueType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
    
        /// <summary>
        /// Runs InitDefaults, which is virtual and empty here, so a subclass can seed values.
        /// Deserialize builds its result through this constructor.
        /// </summary>
        public AnyValueType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults and leaves every field at its language default.
        /// </summary>
        public AnyValueType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// NonSerialized on the event's backing field keeps subscribers out of runtime binary
        /// serialization of this object.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handler exceptions are caught and traced, so a failing subscriber cannot abort the
        /// setter that raised the change. NotifyListener then runs whether or not anyone
        /// subscribed, with the property name that CallerMemberName takes from the calling setter.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            if ( PropertyChanged != null )
            {
                try
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Writes only the element's content. The enclosing start and end tags come from the
        /// caller, as SerializeAsElement supplies them.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
        }

        /// <summary>
        /// Wraps Serialize's output in an AnyValueType element in the schema namespace, so the
        /// start and end tags always pair around the content.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("AnyValueType", "https://belrolix.net/xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }

    
        /// <summary>
        /// Expects the reader on this type's start element. On a normal return the reader sits on
        /// the node after the matching end tag, or after the empty element, so a parent's parse
        /// loop can continue from there.
        /// </summary>
        public static AnyValueType Deserialize(XmlReaderEx xr)
        {
            AnyValueType o = new AnyValueType();

            // An empty element such as <AnyValueType/> has no children and no end tag. The single
            // Read further down steps past it and leaves _choice_0 null.
            if ( false == xr.IsEmptyElement )
            {
                // remember depth
                int myDepth = xr.Depth;

                // ObjectParsingStart is called on both branches and is paired with the one
                // ObjectParsingEnd near the return.
                xr.ObjectParsingStart(o); 

                // go to the first child or closing element
                xr.Read();

                // The choice's CanDeserialize does not use the name and namespace passed here. It
                // checks whether the current child is a typed value element or one
                // DeserializerMapper accepts, so the choice is only created when the first child
                // can start it.
                if (__choiceType_0.CanDeserialize(xr, @"_choice_0", @"https://belrolix.net/xsd"))
                    o._choice_0 = __choiceType_0.Deserialize(xr);

                // there may be extra xml elements at the end which are of no interest
                if (xr.NodeType != XmlNodeType.EndElement )
                {
                    // try to find the end of myDepth
                    while ( xr.Read() )
                    {
                        // Reading stops at the first node back at the start tag's depth, which is
                        // this element's own end tag, so unknown trailing children and their
                        // subtrees are skipped. Example: start tag at depth 2, skipped child at
                        // depth 3, end tag at depth 2.
                        if ( xr.Depth == myDepth )
                            break;
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            xr.Read(); // move off the end element tag so the parser can continue

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Exceptions from parsing are collected on the reader and handed to ThrowExceptionsIfAny
        /// before the result is returned. So is a NotFullyParsedException when content remains
        /// after the root. o stays null if parsing threw. path is passed only to
        /// XmlReaderEx.Create.
        /// </summary>
        public static AnyValueType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                AnyValueType o = null;

                try
                {
                    o = Deserialize(xr);

                    // Any node left after the root's end is recorded as a NotFullyParsedException
                    // rather than being dropped.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Catching here lets this exception join those the reader already collected,
                    // so ThrowExceptionsIfAny can report them together.
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static AnyValueType Deserialize(string s)
        {
            // The string is turned into UTF-8 bytes and read through the stream overload, with no
            // path given.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Opens the file read-only and parses directly from the file stream, which is closed when
        /// Deserialize returns or throws. The path is not passed on, so the reader is created with
        /// a null path.
        /// </summary>
        public static AnyValueType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory first and then
        /// parsed synchronously, so memory use grows with file size.
        /// </summary>
        public static async Task<AnyValueType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream positioned at its end. Without this
                    // rewind the reader would start there and find no content.
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }


        /// <summary>
        /// Matches only when the reader is on an element node with exactly this local name and
        /// namespace. End tags, text and other names never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns &&
                   xr.LocalName == localName &&
                   xr.NodeType == XmlNodeType.Element;
        }


        /// <summary>
        /// When anonymous is true, the incoming index is replaced by a counter from ctx and the
        /// element step is appended to path. Otherwise path is used as given and index is not used.
        /// OnBeforeValidate and ctx.Validate are skipped when a derived type drives validation.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            if (anonymous)
            {
                // Example: with path "Doc" and a counter value of 0, path becomes
                // "Doc/Q{ns}AnyValue[1]", where ns is the schema namespace and the index is shown
                // one-based. A null path gives no leading slash, and a null counter value gives no
                // bracket.
                index = ctx.GetCountOfElementAndIncrement("Q{https://belrolix.net/xsd}AnyValue");
                path = (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}AnyValue" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            // The choice validates under this same path, and its Validate appends no step of its
            // own.
            Validate_choice_0(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            // A null choice adds no violation at this level, so an AnyValueType without content
            // passes this step.
            if (_choice_0 != null) 
            {
                _choice_0.Validate(ctx, path, anonymous: true, calledFromDerived: false, index: 0);
            }
            
        }
    
        /// <summary>
        /// Backing field. Assign through _choice_0 so that the parent link and the change
        /// notification both happen.
        /// </summary>
        protected __choiceType_0 __choice_0;

        [Field(Label="_choice_0", Optional=true, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0")]
        public __choiceType_0 _choice_0
        {
            get {
                return __choice_0;
            }
            set {
                // Reference comparison: assigning the same instance again does nothing, while
                // assigning null still notifies. The new value's __Parent points back here, and
                // the replaced value is left untouched.
                if ( __choice_0 != value )
                {
                    __choice_0 = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
    
        
        /// <summary>
        /// A non-null source choice is copied into the instance ctx.GetInstance returns for it, so
        /// the mapping context decides whether the destination choice is new or reused. A null
        /// source sets dest._choice_0 to null. AfterCopy runs after the child copy.
        /// </summary>
        public AnyValueType CopyTo(AnyValueType dest, MappingContext ctx)
        {
            if (_choice_0 != null)
                dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx);
            else
                dest._choice_0 = null;

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // A fresh MappingContext for each call gives the clone no ties to any other copy
            // operation.
            return CopyTo(new AnyValueType(), new MappingContext());
        }

        public AnyValueType CopyToAtomic(AnyValueType dest)
        {
            // AnyValueType has no scalar fields of its own, so nothing is copied and dest comes
            // back unchanged.
            return dest;
        }

    
        /// <summary>
        /// XmlIgnore and NotMapped keep this link out of XML serialization and data mapping. The
        /// _choice_0 setter shows how a child's equivalent link is filled.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "https://belrolix.net/xsd:AnyValueType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent { get; set; }

        public override string ToString()
        {
            // A null choice becomes "" through concatenation and is filtered out, so Join gets an
            // empty sequence. A choice whose own ToString returns null is handled the same way.
            string[] arr = { _choice_0 + "" };
            return LinqUtil.Join(arr.Where(o => o != ""), ", "); 
        }

        /// <summary>
        /// ctx is dereferenced at once, so callers must pass a map even though it defaults to null.
        /// A node already mapped for this object is returned as is, which stops repeated visits of
        /// the same object.
        /// </summary>
        public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            Node n;
            if (ctx.TryGetNode(this, out n))
                return n;

            // A fresh node named after the type is made only when none is supplied. This method
            // itself hands the choice a prebuilt "_choice_0" node.
            if (_n == null) _n = new Node() { Name = "AnyValueType" };

            // The choice may return a different node than the one passed in. For a typed value it
            // returns a new leaf named after that field, and that leaf is what gets added here.
            if (_choice_0 != null)
                _n.Add(_choice_0.ToNode(new Node() { Name = "_choice_0" , Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx) );

            // ValueObj is set after the children are added. AddNode registers the node for this
            // object and returns it.
            _n.ValueObj = this;
            return ctx.AddNode(this, _n);
        }

        /// <summary>
        /// Holds one value of the choice: either the AnyValue list or one of fifteen typed nullable
        /// fields. Several can be set at once. Serialize writes all of them, while GetValue,
        /// ToString, Validate and ToNode pick the first non-empty one in a fixed order, starting
        /// with AnyValue.
        /// </summary>
        [Field(NodeUri = "https://belrolix.net/xsd:AnyValueType:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
        {
            [field: NonSerialized()]
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Same pattern as the outer class: handler exceptions are traced, not rethrown, and
            /// NotifyListener runs afterward in every case.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
            {
                if ( PropertyChanged != null )
                {
                    try
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.ToString());
                    }
                }

                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }


            /// <summary>
            /// Writes the content without a wrapper. First each non-null AnyValue item goes through
            /// DeserializerMapper, then every typed field in a fixed order, each handed to
            /// XmlUtil.WriteElement even when null. The foreach casts items to INativeSerializable,
            /// so a list entry of another type throws InvalidCastException.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                if (AnyValue != null)
                {
                    foreach (INativeSerializable item in AnyValue)
                    {
                        if (item != null)
                        {
                            DeserializerMapper.Serialize(item, xw);
                        }
                    }
                }
                // Binary data travels as Base64 text, and Deserialize decodes it with
                // Convert.FromBase64String, so both directions use the same encoding.
                XmlUtil.WriteElement(xw, Base64BinaryValue == null ? null : Convert.ToBase64String(Base64BinaryValue), "Base64BinaryValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, BooleanValue, "BooleanValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, IntValue, "IntValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, LongValue, "LongValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, FloatValue, "FloatValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, DoubleValue, "DoubleValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, StringValue, "StringValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, DateTimeValue, "DateTimeValue", "https://belrolix.net/xsd");
                // Date, year, year-month, integer and time values are formatted through
                // XmlConvertAtomic. A null value stays null before reaching WriteElement.
                XmlUtil.WriteElement(xw, DateValue == null ? null : AtomicTypes.XmlConvertAtomic.ToString(DateValue), "DateValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, GYearValue == null ? null : AtomicTypes.XmlConvertAtomic.ToString(GYearValue), "GYearValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, GYearMonthValue == null ? null : AtomicTypes.XmlConvertAtomic.ToString(GYearMonthValue), "GYearMonthValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, DecimalValue, "DecimalValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, IntegerValue == null ? null : AtomicTypes.XmlConvertAtomic.ToString(IntegerValue), "IntegerValue", "https://belrolix.net/xsd");
                XmlUtil.WriteElement(xw, TimeValue == null ? null : AtomicTypes.XmlConvertAtomic.ToString(TimeValue), "TimeValue", "https://belrolix.net/xsd");
                // GuidValue.Value is read only when a value exists. XmlConvert.ToString gives the
                // hyphenated form that XmlConvert.ToGuid reads back.
                XmlUtil.WriteElement(xw, GuidValue == null ? null : XmlConvert.ToString(GuidValue.Value), "GuidValue", "https://belrolix.net/xsd");
            }

            public virtual void SerializeAsElement(XmlWriter xw)
            {
                // Puts the content inside a _choice_0 element in the schema namespace.
                xw.WriteStartElement("_choice_0", "https://belrolix.net/xsd");
                Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Starts at the reader's current child, not at a wrapper element, and reads no end tag
            /// of its own. It leaves the reader on the first node that neither a typed branch nor
            /// DeserializerMapper consumed.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {
                __choiceType_0 o = new __choiceType_0();

                // ObjectParsingStart and ObjectParsingEnd bracket the whole read, including the
                // AnyValue loop. The typed conversions can throw on bad text; for example,
                // "3000000000" in IntValue exceeds Int32.MaxValue and makes XmlConvert.ToInt32
                // throw OverflowException inside xr.Try.
                xr.ObjectParsingStart(o);

                // Only one typed value is read, before the any-elements, so the any loop (which
                // accepts every element) does not swallow it; a second typed element is left for
                // the caller to skip.
                if (xr.IsElement(@"Base64BinaryValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.Base64BinaryValue = Convert.FromBase64String(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"BooleanValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.BooleanValue = xr.ReadElementContentAsBoolean());
                else if (xr.IsElement(@"IntValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.IntValue = XmlConvert.ToInt32(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"LongValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.LongValue = XmlConvert.ToInt64(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"FloatValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.FloatValue = XmlConvert.ToSingle(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"DoubleValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.DoubleValue = XmlConvert.ToDouble(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"StringValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.StringValue = xr.ReadElementContentAsString());
                else if (xr.IsElement(@"DateTimeValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.DateTimeValue = TypeParser.ParseDateTime(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"DateValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.DateValue = AtomicTypes.Date.Parse(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"GYearValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.GYearValue = AtomicTypes.Year.Parse(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"GYearMonthValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.GYearMonthValue = AtomicTypes.YearMonth.Parse(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"DecimalValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.DecimalValue = XmlConvert.ToDecimal(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"IntegerValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.IntegerValue = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"TimeValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.TimeValue = AtomicTypes.Time.Parse(xr.ReadElementContentAsString()));
                else if (xr.IsElement(@"GuidValue", @"https://belrolix.net/xsd"))
                    xr.Try(() => o.GuidValue = XmlConvert.ToGuid(xr.ReadElementContentAsString()));
                // Any() - Any / AnyAttribute
                {
                    // The list is built even when no element follows, so AnyValue is always
                    // assigned here from whatever ToBindingList makes of it. An empty list then
                    // counts as no value in Validate, GetValue, ToString and ToNode.
                    var lstAnyValue = new BindingList<object>();
                    // The loop ends at the first node DeserializerMapper will not take, such as
                    // the parent's end tag. Each Deserialize call has to advance the reader for
                    // the loop to finish.
                    while (DeserializerMapper.CanDeserialize(xr, "", "https://belrolix.net/xsd"))
                    {
                        lstAnyValue.Add(DeserializerMapper.Deserialize(xr));
                    }
                    o.AnyValue = lstAnyValue.ToBindingList();
                }
                

                xr.ObjectParsingEnd(o);
                return o;
            }

            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                // localName and ns are not consulted. The answer is true when the current node is
                // one of the fifteen typed value elements or one DeserializerMapper accepts in the
                // schema namespace. The trailing false only closes the chain of ors.
                return DeserializerMapper.CanDeserialize(xr, "", "https://belrolix.net/xsd") || 
                       xr.IsElement(@"Base64BinaryValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"BooleanValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"IntValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"LongValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"FloatValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"DoubleValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"StringValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"DateTimeValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"DateValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"GYearValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"GYearMonthValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"DecimalValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"IntegerValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"TimeValue", @"https://belrolix.net/xsd") || 
                       xr.IsElement(@"GuidValue", @"https://belrolix.net/xsd") || 
                       false;
            }

            /// <summary>
            /// Follows the same priority as GetValue. A non-empty AnyValue is checked item by item,
            /// and a set typed field passes with no further checks. Only a choice with nothing set
            /// records a NonEmptyChoiceRequired violation at path.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

                if (AnyValue != null && AnyValue.Count() > 0)
                {
                    // validate components separately
                    ctx.PushCountPerAnyElement();
                    // OfType skips items that are not IValidatable. Each validated item gets the
                    // same path and derives its own index when anonymous, as AnyValueType.Validate
                    // does, and the push and pop around the loop pair those per-element counts
                    // with this list.
                    foreach (IValidatable v in AnyValue.OfType<IValidatable>())
                    {
                        v.Validate(ctx, path, anonymous: true, calledFromDerived: false, index: 0);
                    }
                    ctx.PopCountPerAnyElement();
                }
                else if (Base64BinaryValue != null)
                {
                }
                else if (BooleanValue != null)
                {
                }
                else if (IntValue != null)
                {
                }
                else if (LongValue != null)
                {
                }
                else if (FloatValue != null)
                {
                }
                else if (DoubleValue != null)
                {
                }
                else if (StringValue != null)
                {
                }
                else if (DateTimeValue != null)
                {
                }
                else if (DateValue != null)
                {
                }
                else if (GYearValue != null)
                {
                }
                else if (GYearMonthValue != null)
                {
                }
                else if (DecimalValue != null)
                {
                }
                else if (IntegerValue != null)
                {
                }
                else if (TimeValue != null)
                {
                }
                else if (GuidValue != null)
                {
                }
                else
                {
                    // Reached when AnyValue is null or empty and all fifteen typed fields are
                    // null, as for a freshly constructed instance.
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                }

                // Also called after a violation was recorded, so ctx.Validate sees this instance
                // either way.
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

                
                /// <summary>Every element validated separately, since each validation writes path</summary>
            public void ValidateAnyValue(ValidationContext ctx, string path = null)
            {
                // Repeats the AnyValue branch of Validate on its own, without OnBeforeValidate,
                // ctx.Validate or the empty-choice check.
                if (AnyValue != null && AnyValue.Count() > 0)
                {
                    ctx.PushCountPerAnyElement();
                    foreach (IValidatable v in AnyValue.OfType<IValidatable>())
                    {
                        v.Validate(ctx, path, anonymous: true, calledFromDerived: false, index: 0);
                    }
                    ctx.PopCountPerAnyElement();
                }
            }

            public void ValidateBase64BinaryValue(ValidationContext ctx, string path = null)
            {
                // The per-field Validate methods from here down only test for a value and do
                // nothing inside. Validate does not call them.
                if (Base64BinaryValue != null)
                {
                }
            }
            public void ValidateBooleanValue(ValidationContext ctx, string path = null)
            {
                if (BooleanValue != null)
                {
                }
            }
            public void ValidateIntValue(ValidationContext ctx, string path = null)
            {
                if (IntValue != null)
                {
                }
            }
            public void ValidateLongValue(ValidationContext ctx, string path = null)
            {
                if (LongValue != null)
                {
                }
            }
            public void ValidateFloatValue(ValidationContext ctx, string path = null)
            {
                if (FloatValue != null)
                {
                }
            }
            public void ValidateDoubleValue(ValidationContext ctx, string path = null)
            {
                if (DoubleValue != null)
                {
                }
            }
            public void ValidateStringValue(ValidationContext ctx, string path = null)
            {
                if (StringValue != null)
                {
                }
            }
            public void ValidateDateTimeValue(ValidationContext ctx, string path = null)
            {
                if (DateTimeValue != null)
                {
                }
            }
            public void ValidateDateValue(ValidationContext ctx, string path = null)
            {
                if (DateValue != null)
                {
                }
            }
            public void ValidateGYearValue(ValidationContext ctx, string path = null)
            {
                if (GYearValue != null)
                {
                }
            }
            public void ValidateGYearMonthValue(ValidationContext ctx, string path = null)
            {
                if (GYearMonthValue != null)
                {
                }
            }
            public void ValidateDecimalValue(ValidationContext ctx, string path = null)
            {
                if (DecimalValue != null)
                {
                }
            }
            public void ValidateIntegerValue(ValidationContext ctx, string path = null)
            {
                if (IntegerValue != null)
                {
                }
            }
            public void ValidateTimeValue(ValidationContext ctx, string path = null)
            {
                if (TimeValue != null)
                {
                }
            }
            public void ValidateGuidValue(ValidationContext ctx, string path = null)
            {
                if (GuidValue != null)
                {
                }
            }

            /// <summary>
            /// The setter compares by reference, so replacing the list raises PropertyChanged, but
            /// adding or removing items changes only the list itself. Neither the list nor its
            /// items get a __Parent link here.
            /// </summary>
            protected System.ComponentModel.BindingList<object> _AnyValue ;
            [Field(Label="AnyValue", Optional=true, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:AnyValue")]
            public System.ComponentModel.BindingList<object> AnyValue {
                get {
                    return _AnyValue;
                }
                set {
                    if ( _AnyValue != value )
                    {
                        _AnyValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Compared by reference: a new array with equal bytes still notifies, and changing
            /// bytes in place does not.
            /// </summary>
            protected byte[] _Base64BinaryValue ;
            [Field(Label="Base64BinaryValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:Base64BinaryValue")]
            public byte[] Base64BinaryValue {
                get {
                    return _Base64BinaryValue;
                }
                set {
                    if ( _Base64BinaryValue != value )
                    {
                        _Base64BinaryValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected bool? _BooleanValue;
            [Field(Label="BooleanValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:BooleanValue")]
            public bool? BooleanValue {
                get {
                    return _BooleanValue;
                }
                set {
                    if ( _BooleanValue != value )
                    {
                        _BooleanValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected int? _IntValue;
            [Field(Label="IntValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:IntValue")]
            public int? IntValue {
                get {
                    return _IntValue;
                }
                set {
                    if ( _IntValue != value )
                    {
                        _IntValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected long? _LongValue;
            [Field(Label="LongValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:LongValue")]
            public long? LongValue {
                get {
                    return _LongValue;
                }
                set {
                    if ( _LongValue != value )
                    {
                        _LongValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// For nullable float and double, NaN never equals NaN, so assigning NaN over NaN
            /// raises PropertyChanged each time.
            /// </summary>
            protected float? _FloatValue;
            [Field(Label="FloatValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:FloatValue")]
            public float? FloatValue {
                get {
                    return _FloatValue;
                }
                set {
                    if ( _FloatValue != value )
                    {
                        _FloatValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected double? _DoubleValue;
            [Field(Label="DoubleValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:DoubleValue")]
            public double? DoubleValue {
                get {
                    return _DoubleValue;
                }
                set {
                    if ( _DoubleValue != value )
                    {
                        _DoubleValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Strings compare by content, so assigning an equal string raises no event.
            /// </summary>
            protected string _StringValue;
            [Field(Label="StringValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:StringValue")]
            public string StringValue {
                get {
                    return _StringValue;
                }
                set {
                    if ( _StringValue != value )
                    {
                        _StringValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected System.DateTime? _DateTimeValue ;
            [Field(Label="DateTimeValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:DateTimeValue")]
            public System.DateTime? DateTimeValue {
                get {
                    return _DateTimeValue;
                }
                set {
                    if ( _DateTimeValue != value )
                    {
                        _DateTimeValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected AtomicTypes.Date? _DateValue ;
            [Field(Label="DateValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:DateValue")]
            public AtomicTypes.Date? DateValue {
                get {
                    return _DateValue;
                }
                set {
                    if ( _DateValue != value )
                    {
                        _DateValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected AtomicTypes.Year? _GYearValue ;
            [Field(Label="GYearValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:GYearValue")]
            public AtomicTypes.Year? GYearValue {
                get {
                    return _GYearValue;
                }
                set {
                    if ( _GYearValue != value )
                    {
                        _GYearValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected AtomicTypes.YearMonth? _GYearMonthValue ;
            [Field(Label="GYearMonthValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:GYearMonthValue")]
            public AtomicTypes.YearMonth? GYearMonthValue {
                get {
                    return _GYearMonthValue;
                }
                set {
                    if ( _GYearMonthValue != value )
                    {
                        _GYearMonthValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected decimal? _DecimalValue;
            [Field(Label="DecimalValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:DecimalValue")]
            public decimal? DecimalValue {
                get {
                    return _DecimalValue;
                }
                set {
                    if ( _DecimalValue != value )
                    {
                        _DecimalValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// BigInteger holds integer values of any size, beyond the range of long. They are read
            /// through TypeParser.ParseBigInteger and written back through XmlConvertAtomic.
            /// </summary>
            protected System.Numerics.BigInteger? _IntegerValue ;
            [Field(Label="IntegerValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:IntegerValue")]
            public System.Numerics.BigInteger? IntegerValue {
                get {
                    return _IntegerValue;
                }
                set {
                    if ( _IntegerValue != value )
                    {
                        _IntegerValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected AtomicTypes.Time? _TimeValue ;
            [Field(Label="TimeValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:TimeValue")]
            public AtomicTypes.Time? TimeValue {
                get {
                    return _TimeValue;
                }
                set {
                    if ( _TimeValue != value )
                    {
                        _TimeValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected Guid? _GuidValue;
            [Field(Label="GuidValue", Optional=false, NodeUri="https://belrolix.net/xsd:AnyValueType:_choice_0:GuidValue")]
            public Guid? GuidValue {
                get {
                    return _GuidValue;
                }
                set {
                    if ( _GuidValue != value )
                    {
                        _GuidValue = value;
                        NotifyPropertyChanged();
                    }
                }
            }


            /// <summary>
            /// Scalars are copied first through CopyToAtomic. A non-empty AnyValue becomes a new
            /// list holding the same item references, so items are shared rather than cloned. An
            /// empty or null source clears the destination's existing list in place, and a null
            /// destination list stays null.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
            {
                CopyToAtomic(dest);

                if (AnyValue != null && AnyValue.Any())
                    dest.AnyValue = AnyValue.Select(o => o).ToBindingList();
                else if (dest.AnyValue != null)
                    dest.AnyValue.Clear();

                // AfterCopy runs once both the scalars and the list have been copied.
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone()
            {
                return CopyTo(new __choiceType_0(), new MappingContext());
            }

            public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
            {
                // Plain assignments: value types are copied, and Base64BinaryValue shares the same
                // array as the source. Each assignment goes through a setter, so dest raises
                // PropertyChanged for every field that changes.
                dest.Base64BinaryValue = this.Base64BinaryValue;
                dest.BooleanValue = this.BooleanValue;
                dest.IntValue = this.IntValue;
                dest.LongValue = this.LongValue;
                dest.FloatValue = this.FloatValue;
                dest.DoubleValue = this.DoubleValue;
                dest.StringValue = this.StringValue;
                dest.DateTimeValue = this.DateTimeValue;
                dest.DateValue = this.DateValue;
                dest.GYearValue = this.GYearValue;
                dest.GYearMonthValue = this.GYearMonthValue;
                dest.DecimalValue = this.DecimalValue;
                dest.IntegerValue = this.IntegerValue;
                dest.TimeValue = this.TimeValue;
                dest.GuidValue = this.GuidValue;
                return dest;
            }

            /// <summary>
            /// Excluded from XML serialization and mapping. Nothing in this class assigns it; the
            /// outer _choice_0 setter does.
            /// </summary>
            [XmlIgnore]
            [NotMapped]
            [Field(Optional = false, NodeUri = "https://belrolix.net/xsd:AnyValueType:_choice_0:__Parent")]
            public object __Parent { get; set; }


            public object GetValue()
            {
                // An empty list counts as no value here, so the typed fields behind it are
                // checked next.
                if (AnyValue != null && AnyValue.Count > 0) return AnyValue;
                // Nullable results come back boxed as their underlying type, so an IntValue of 5
                // returns a boxed int 5 that callers can test with is.
                if (Base64BinaryValue != null) return Base64BinaryValue;
                if (BooleanValue != null) return BooleanValue;
                if (IntValue != null) return IntValue;
                if (LongValue != null) return LongValue;
                if (FloatValue != null) return FloatValue;
                if (DoubleValue != null) return DoubleValue;
                if (StringValue != null) return StringValue;
                if (DateTimeValue != null) return DateTimeValue;
                if (DateValue != null) return DateValue;
                if (GYearValue != null) return GYearValue;
                if (GYearMonthValue != null) return GYearMonthValue;
                if (DecimalValue != null) return DecimalValue;
                if (IntegerValue != null) return IntegerValue;
                if (TimeValue != null) return TimeValue;
                if (GuidValue != null) return GuidValue;
                return null;
            }

            public override string ToString()
            {
                // Uses the same order as GetValue. AnyValue and Base64BinaryValue produce type
                // names from the default ToString, not their contents, and numbers and
                // DateTimeValue format with the current culture. With nothing set the result is
                // null, which the outer ToString turns into "".
                if (AnyValue != null && AnyValue.Count > 0) return AnyValue.ToString();
                if (Base64BinaryValue != null) return Base64BinaryValue.ToString();
                if (BooleanValue != null) return BooleanValue.ToString();
                if (IntValue != null) return IntValue.ToString();
                if (LongValue != null) return LongValue.ToString();
                if (FloatValue != null) return FloatValue.ToString();
                if (DoubleValue != null) return DoubleValue.ToString();
                if (StringValue != null) return StringValue.ToString();
                if (DateTimeValue != null) return DateTimeValue.ToString();
                if (DateValue != null) return DateValue.ToString();
                if (GYearValue != null) return GYearValue.ToString();
                if (GYearMonthValue != null) return GYearMonthValue.ToString();
                if (DecimalValue != null) return DecimalValue.ToString();
                if (IntegerValue != null) return IntegerValue.ToString();
                if (TimeValue != null) return TimeValue.ToString();
                if (GuidValue != null) return GuidValue.ToString();
                return null;
            }

            /// <summary>
            /// As in the outer ToNode, ctx must not be null, and an already mapped node is reused.
            /// A non-empty list fills the passed node with one child per item. Otherwise the first
            /// set typed field gets a new leaf of its own, and the passed node is returned only
            /// when nothing is set.
            /// </summary>
            public Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                Node n;
                if (ctx.TryGetNode(this, out n))
                    return n;

                if (_n == null) _n = new Node() { Name = "_choice_0" };

                _n.ValueObj = this;
                if (AnyValue != null && AnyValue.Count > 0)
                {
                    int _i = 0;
                    // The foreach casts each item to ITree, so a list entry without that interface
                    // throws InvalidCastException. Index counts from 0 in list order.
                    foreach (ITree item in AnyValue)
                    {
                        _n.Add(item.ToNode(new Node() { Name = "AnyValue" , Label = "AnyValue", ValueObj = item, Index = _i,  MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx) );
                        _i++;
                    }
                    // A non-empty list ends here, so the typed fields are not
                    // shown.
                    return ctx.AddNode(this, _n);
                }

                // The returned leaf replaces the passed node. Value is built by concatenation, so
                // a byte array shows its type name while ValueObj keeps the array itself.
                if (Base64BinaryValue != null)
                    return ctx.AddNode(this, new Node() { Name = "Base64BinaryValue" , Label = "Base64BinaryValue", Value = Base64BinaryValue + "", ValueObj = Base64BinaryValue, MinOccurs = 1, MaxOccurs = 1});

                if (BooleanValue != null)
                    return ctx.AddNode(this, new Node() { Name = "BooleanValue" , Label = "BooleanValue", Value = BooleanValue + "", ValueObj = BooleanValue, MinOccurs = 1, MaxOccurs = 1});

                if (IntValue != null)
                    return ctx.AddNode(this, new Node() { Name = "IntValue" , Label = "IntValue", Value = IntValue + "", ValueObj = IntValue, MinOccurs = 1, MaxOccurs = 1});

                if (LongValue != null)
                    return ctx.AddNode(this, new Node() { Name = "LongValue" , Label = "LongValue", Value = LongValue + "", ValueObj = LongValue, MinOccurs = 1, MaxOccurs = 1});

                if (FloatValue != null)
                    return ctx.AddNode(this, new Node() { Name = "FloatValue" , Label = "FloatValue", Value = FloatValue + "", ValueObj = FloatValue, MinOccurs = 1, MaxOccurs = 1});

                if (DoubleValue != null)
                    return ctx.AddNode(this, new Node() { Name = "DoubleValue" , Label = "DoubleValue", Value = DoubleValue + "", ValueObj = DoubleValue, MinOccurs = 1, MaxOccurs = 1});

                if (StringValue != null)
                {
                    // StringValue is non-null in this branch, so the fallback to "" does not apply
                    // here.
                    return ctx.AddNode(this, new Node() { Name = "StringValue" , Label = "StringValue", Value = StringValue ?? "", ValueObj = StringValue, MinOccurs = 1, MaxOccurs = 1});
                }

                if (DateTimeValue != null)
                    return ctx.AddNode(this, new Node() { Name = "DateTimeValue" , Label = "DateTimeValue", Value = DateTimeValue + "", ValueObj = DateTimeValue, MinOccurs = 1, MaxOccurs = 1});

                if (DateValue != null)
                    return ctx.AddNode(this, new Node() { Name = "DateValue" , Label = "DateValue", Value = DateValue + "", ValueObj = DateValue, MinOccurs = 1, MaxOccurs = 1});

                if (GYearValue != null)
                    return ctx.AddNode(this, new Node() { Name = "GYearValue" , Label = "GYearValue", Value = GYearValue + "", ValueObj = GYearValue, MinOccurs = 1, MaxOccurs = 1});

                if (GYearMonthValue != null)
                    return ctx.AddNode(this, new Node() { Name = "GYearMonthValue" , Label = "GYearMonthValue", Value = GYearMonthValue + "", ValueObj = GYearMonthValue, MinOccurs = 1, MaxOccurs = 1});

                if (DecimalValue != null)
                    return ctx.AddNode(this, new Node() { Name = "DecimalValue" , Label = "DecimalValue", Value = DecimalValue + "", ValueObj = DecimalValue, MinOccurs = 1, MaxOccurs = 1});

                if (IntegerValue != null)
                    return ctx.AddNode(this, new Node() { Name = "IntegerValue" , Label = "IntegerValue", Value = IntegerValue + "", ValueObj = IntegerValue, MinOccurs = 1, MaxOccurs = 1});

                if (TimeValue != null)
                    return ctx.AddNode(this, new Node() { Name = "TimeValue" , Label = "TimeValue", Value = TimeValue + "", ValueObj = TimeValue, MinOccurs = 1, MaxOccurs = 1});

                if (GuidValue != null)
                    return ctx.AddNode(this, new Node() { Name = "GuidValue" , Label = "GuidValue", Value = GuidValue + "", ValueObj = GuidValue, MinOccurs = 1, MaxOccurs = 1});

                // Reached with nothing set: the node carries ValueObj but has no children.
                return ctx.AddNode(this, _n);
            }

        }
    }
}
