/*
 * Maps the xmldsig X509Data content onto an editable object tree. X509DataType holds a list of
 * __sequenceType_0 entries, and each entry wraps one __choiceType_0_d1 that carries the
 * alternative read or set: issuer serial, SKI, subject name, certificate, CRL or a wildcard
 * object. Reading funnels every static Deserialize overload into the XmlReaderEx one, which reads
 * entries one child element at a time; Serialize writes the same nesting back out. Validate,
 * CopyTo/Clone and ToNode walk the same three levels, building paths for the ValidationContext and
 * caching nodes in an INodeMap so an object reached twice maps to one node. Property setters keep
 * __Parent back-references pointing at the owner and raise PropertyChanged followed by
 * NotifyListener.
 */
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
    using obvaRel.Util;
    using MappingContext = XmlDSig.MappingContext;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Drawing.Design;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;


    /// <summary>
    /// Tags the class with its schema node URI; each member's FieldAttribute below extends this
    /// same NodeUri prefix.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd")]
    public class X509DataType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing store for the _sequence_0 property; assign through the property, not this field,
        /// so items get __Parent set and the ListChanged hook is attached.
        /// </summary>
        protected BindingList<__sequenceType_0> __sequence_0;

        /// <summary>
        /// Starts with an empty list assigned through the property, so its ListChanged hook is in
        /// place; Deserialize uses this constructor and later replaces the list with the one it
        /// read.
        /// </summary>
        public X509DataType()
        {
            this._sequence_0 = new BindingList<__sequenceType_0>();

            this.InitDefaults();
        }


        /// <summary>
        /// Unlike the parameterless constructor, this leaves _sequence_0 null; Serialize,
        /// Validate_sequence_0, CopyTo, ToString and ToNode all check for null, and
        /// Validate_sequence_0 reports a null list as a Required violation.
        /// </summary>
        public X509DataType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// Empty here; both constructors can call it, and being virtual, a derived type can
        /// override it to set defaults.
        /// </summary>
        public virtual void InitDefaults()
        {
        }


        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Raises PropertyChanged and logs, rather than rethrows, any exception a handler throws,
        /// then always calls NotifyListener with the same property name, even when a handler
        /// failed.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }


        #endregion


        /// <summary>
        /// Writes only the entries, with no wrapping element, so the caller chooses the enclosing
        /// element; SerializeAsElement supplies one. A null or empty list writes nothing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            if (this._sequence_0 != null)
            {
                foreach (INativeSerializable o in this._sequence_0)
                {
                    XmlUtil.WriteOpaqueSerializableElement(xw, o);
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in an X509DataType element in the xmldsig namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("X509DataType", "http://www.w3.org/2000/09/xmldsig#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads one X509DataType element from the reader's current start tag and leaves the reader
        /// on the node after its end tag. For an empty element it only advances past the tag,
        /// keeping the empty list the constructor made.
        /// </summary>
        public static X509DataType Deserialize(XmlReaderEx xr)
        {
            X509DataType retval = new X509DataType();

            if (!xr.IsEmptyElement)
            {
                // Remembers the element's depth so content the loop below does not consume can be
                // skipped up to the matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(retval);
                // Moves onto the first child so the entry loop starts at content, not at the
                // parent's start tag.
                xr.Read();

                BindingList<__sequenceType_0> _sequence_0 = new BindingList<__sequenceType_0>();
                // Each pass reads one child element as one entry; __sequenceType_0.CanDeserialize
                // ignores the name passed here and tests whether the current element is a choice
                // alternative, so X509SubjectName followed by X509Certificate yields two entries.
                while (__sequenceType_0.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2000/09/xmldsig#"))
                {
                    _sequence_0.Add(__sequenceType_0.Deserialize(xr));
                }
                // Assigning through the property sets __Parent on every entry read and hooks the
                // new list.
                retval._sequence_0 = _sequence_0;
                // If an unrecognised element stopped the loop, reads forward until the depth
                // returns to the start depth, skipping the rest of the content without recording
                // it.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth) { }
            }
            else xr.ObjectParsingStart(retval);

            // Consumes the end tag, or the empty element, so the caller's reader is positioned
            // after this element.
            xr.Read();

            xr.ObjectParsingEnd(retval);
            return retval;
        }

        /// <summary>
        /// Parses a whole stream as one X509DataType element. Exceptions from parsing are added to
        /// the reader instead of escaping, and trailing content after the element adds a
        /// NotFullyParsedException; ThrowExceptionsIfAny is then called before the result is
        /// returned.
        /// </summary>
        public static X509DataType Deserialize(Stream sr, string path = null)
        {
            // The path argument goes to the reader, and the reader is disposed when parsing ends.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                X509DataType retval = null;

                try
                {
                    retval = X509DataType.Deserialize(xr);
                    if (!(xr.EOF)) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return retval;
            }
        }

        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the stream overload.
        /// </summary>
        public static X509DataType Deserialize(string s)
        {
            return X509DataType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// Opens the file for reading and closes it after the stream overload returns.
        /// </summary>
        public static X509DataType DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path))
            {
                return X509DataType.Deserialize(sr, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory first, then
        /// parsed synchronously from that copy.
        /// </summary>
        public async static Task<X509DataType> DeserializeFromFileAsync(string path)
        {
            using (var sr = new MemoryStream())
            {
                using (var f = System.IO.File.OpenRead(path))
                {
                    await f.CopyToAsync(sr);
                }
                // Rewinds the copy, since CopyToAsync leaves it positioned at the end and parsing
                // from there would find nothing.
                sr.Position = 0;

                return X509DataType.Deserialize(sr, null);
            }
        }

        /// <summary>
        /// True only when the reader is on a start element whose namespace and local name both
        /// match the arguments exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// When anonymous is true the passed index is replaced by a per-element counter from ctx,
        /// and the path gets an X509Data step with a 1-based position; path "Signature/KeyInfo"
        /// with a counter returning 0 gives "Signature/KeyInfo/Q{...}X509Data[1]". OnBeforeValidate
        /// and ctx.Validate bracket the member checks unless a derived type is calling.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);


            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}X509Data"); path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}X509Data" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            Validate_sequence_0(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }


        /// <summary>
        /// Validates each entry under a 1-based step, so the second entry of path P becomes
        /// P/Q{...}_sequence_0[2], while its 0-based position is passed as index. A null or empty
        /// list breaks the one-or-more rule and adds a single Required violation instead; with a
        /// null path that violation's path begins with "/".
        /// </summary>
        public void Validate_sequence_0(ValidationContext ctx, string path = null)
        {
            if (this._sequence_0 != null && this._sequence_0.Count() > 0)
            {
                int __0 = 0;
                foreach (IValidatable o in this._sequence_0) { o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}_sequence_0[" + (__0 + 1) + "]", false, false, __0); __0++; }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}_sequence_0", "Required") { XsdPath = "C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd", XsdLineNr = 174 });
        }
        /// <summary>
        /// MinOccurs 1 with an unbounded MaxOccurs matches the one-or-more rule that
        /// Validate_sequence_0 enforces.
        /// </summary>
        [FieldAttribute(Label = "_sequence_0", MinOccurs = 1, MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0")]
        public BindingList<__sequenceType_0> _sequence_0
        {
            get
            {
                return this.__sequence_0;
            }
            set
            {
                // Compares by reference, so assigning the current list again does nothing, while a
                // different list holding the same entries still rebinds and notifies.
                if (value != this.__sequence_0)
                {
                    this.__sequence_0 = value;
                    if ((value != null))
                    {
                        // Entries already in the new list get their owner set here; entries added
                        // later are handled by the ListChanged handler below.
                        foreach (__sequenceType_0 o in value) o.__Parent = this;
                        // The handler sets __Parent only for ItemAdded with a non-null entry, but
                        // forwards every list change, including removals and resets, to
                        // NotifyListener under the property name.
                        _sequence_0.ListChanged += new ListChangedEventHandler((sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded)
                                if (_sequence_0[e.NewIndex] != null)
                                {
                                    _sequence_0[e.NewIndex].__Parent = this;
                                }
                            this.NotifyListener(new PropertyChangedEventArgs("_sequence_0"));
                        });
                    }
                    // Reached for null too, so clearing the list still raises the change.
                    NotifyPropertyChanged("_sequence_0");
                }
            }
        }

        /// <summary>
        /// Copies each entry via CopyTo onto the instance ctx.GetInstance returns for it, and
        /// assigns the copies as a new list through dest's property. When this list is null or
        /// empty, dest's existing list is cleared in place rather than replaced, and a null dest
        /// list stays null. AfterCopy runs last in both cases.
        /// </summary>
        public X509DataType CopyTo(X509DataType dest, MappingContext ctx)
        {
            if (this._sequence_0 != null && this._sequence_0.Any()) dest._sequence_0 = (from o in this._sequence_0 select o.CopyTo(ctx.GetInstance<__sequenceType_0>(o), ctx)).ToBindingList();
            else if (dest._sequence_0 != null) dest._sequence_0.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies into a new instance with a fresh MappingContext, so the clone shares no mapping
        /// state with other copy operations.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new X509DataType(), new MappingContext());
        }

        /// <summary>
        /// X509DataType has no simple-valued members, so nothing is copied and dest is returned
        /// unchanged.
        /// </summary>
        public X509DataType CopyToAtomic(X509DataType dest)
        {
            return dest;
        }
        /// <summary>
        /// Back-reference to the owning object, kept out of XML serialization by XmlIgnore and out
        /// of the data mapping by NotMapped; this class never sets its own __Parent.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
            get; set;
        }
        /// <summary>
        /// Joins the entries' strings with ", ", so entries rendering as "A" and "B" give "A, B"; a
        /// null list contributes nothing, because the outer filter drops empty entries.
        /// </summary>
        public override string ToString()
        {
            string[] retval = { this._sequence_0 == null ? "" : (this._sequence_0.Select(o => "" + o).Join(", ")) };
            return retval.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Returns the node ctx already holds for this object when there is one, so an object
        /// reached twice maps to one node. Otherwise each ITree entry becomes a child named
        /// _sequence_0 with its 0-based Index, and the finished node is registered through
        /// ctx.AddNode, whose return value is the result.
        /// </summary>
        public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            Node node;
            if (ctx.TryGetNode(this, out node)) return node;
            if (_n == null) _n = new Node() { Name = "X509DataType" };
            if (this._sequence_0 != null) { int __0 = 0; foreach (ITree o in this._sequence_0.OfType<ITree>()) { _n.Add(o.ToNode(new Node() { Name = "_sequence_0", Label = "_sequence_0", ValueObj = o, Index = __0, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx)); __0++; } }
            _n.ValueObj = this;
            return ctx.AddNode(this, _n);
        }


        /// <summary>
        /// One entry of the unbounded sequence: on read it has no XML element of its own and just
        /// holds the single choice found at that position.
        /// </summary>
        [FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0")]
        public class __sequenceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
        {
            /// <summary>
            /// Backing field for _choice_0; set it through the property so the choice's __Parent
            /// points at this entry.
            /// </summary>
            protected __choiceType_0_d1 __choice_0;

            /// <summary>
            /// Through InitDefaults, starts with an empty choice object rather than null.
            /// </summary>
            public __sequenceType_0()
            {
                this.InitDefaults();
            }


            /// <summary>
            /// With false, _choice_0 stays null, which Validate_choice_0 reports as Required.
            /// </summary>
            public __sequenceType_0(bool initDefaults)
            {
                if (initDefaults) this.InitDefaults();
            }

            public virtual void InitDefaults()
            {
                this._choice_0 = new __choiceType_0_d1();
            }


            #region INotifyPropertyChanged
            public event PropertyChangedEventHandler PropertyChanged;


            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            {
                try
                {
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                }

                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }


            #endregion


            /// <summary>
            /// Writes only the chosen alternative; the entry adds no element of its own here.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
            }

            /// <summary>
            /// Wraps Serialize in a _sequence_0 element in the xmldsig namespace.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("_sequence_0", "http://www.w3.org/2000/09/xmldsig#");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Reads no start or end tag of its own; it reads the one choice element at the
            /// reader's position. If that element matches no alternative, the empty choice the
            /// constructor created is kept.
            /// </summary>
            public static __sequenceType_0 Deserialize(XmlReaderEx xr)
            {
                __sequenceType_0 retval = new __sequenceType_0();



                xr.ObjectParsingStart(retval);
                // __choiceType_0_d1.CanDeserialize ignores the name and namespace passed and tests
                // the current element against each alternative.
                if (__choiceType_0_d1.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2000/09/xmldsig#")) retval._choice_0 = __choiceType_0_d1.Deserialize(xr);





                xr.ObjectParsingEnd(retval);
                return retval;
            }

            /// <summary>
            /// Ignores localName and ns; an entry can start wherever a choice alternative can,
            /// which is how the X509DataType loop recognises entries.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                return __choiceType_0_d1.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2000/09/xmldsig#");
            }

            /// <summary>
            /// Unlike X509DataType, adds no step to the path; the choice is validated at this same
            /// path.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

                Validate_choice_0(ctx, path);

                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }


            /// <summary>
            /// Passes anonymous true and index 0 to the choice, so a nested issuer serial is
            /// validated at path/Q{...}X509IssuerSerial[1]; a null choice adds a Required
            /// violation.
            /// </summary>
            public void Validate_choice_0(ValidationContext ctx, string path = null)
            {
                if (this._choice_0 != null)
                {
                    this._choice_0.Validate(ctx, path, true, false, 0);
                }
                else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}_choice_0", "Required"));
            }
            [FieldAttribute(Label = "_choice_0", Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0:_choice_0")]
            public __choiceType_0_d1 _choice_0
            {
                get
                {
                    return this.__choice_0;
                }
                set
                {
                    // Reference comparison as in the list setter; a new non-null choice gets this
                    // entry as its __Parent before the change is raised.
                    if (value != this.__choice_0)
                    {
                        this.__choice_0 = value;
                        if ((value != null)) value.__Parent = this;
                        NotifyPropertyChanged("_choice_0");
                    }
                }
            }

            /// <summary>
            /// Deep-copies the choice onto the ctx-provided instance, or sets dest's choice to null
            /// when this one has none, then calls AfterCopy.
            /// </summary>
            public __sequenceType_0 CopyTo(__sequenceType_0 dest, MappingContext ctx)
            {
                if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0_d1>(this._choice_0), ctx);
                else dest._choice_0 = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone()
            {
                return this.CopyTo(new __sequenceType_0(), new MappingContext());
            }

            public __sequenceType_0 CopyToAtomic(__sequenceType_0 dest)
            {
                return dest;
            }
            [FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0:__Parent")]
            [NotMapped]
            [XmlIgnore]
            public object __Parent
            {
                get; set;
            }
            /// <summary>
            /// Concatenating with "" turns a null choice or a null ToString result into an empty
            /// string, which the filter then drops, so an empty entry contributes nothing.
            /// </summary>
            public override string ToString()
            {
                string[] retval = { "" + this._choice_0 };
                return retval.Where(o => o != "").Join(", ");
            }

            /// <summary>
            /// Same node caching as X509DataType.ToNode; adds one child for the choice, with
            /// MinOccurs and MaxOccurs both 1.
            /// </summary>
            public Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null) ctx = new MappingContextBase();
                Node node;
                if (ctx.TryGetNode(this, out node)) return node;
                if (_n == null) _n = new Node() { Name = "_sequence_0" };
                if (this._choice_0 != null) _n.Add(this._choice_0.ToNode(new Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
                _n.ValueObj = this;
                return ctx.AddNode(this, _n);
            }


            /// <summary>
            /// Holds each alternative of the X509Data choice as its own member; the one in use is
            /// found by testing them in a fixed order (issuer serial, SKI, subject name,
            /// certificate, CRL, then any), and Validate, GetValue, ToString and ToNode all follow
            /// that order.
            /// </summary>
            [FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0:_choice_0")]
            public class __choiceType_0_d1 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
            {

                #region INotifyPropertyChanged
                public event PropertyChangedEventHandler PropertyChanged;


                /// <summary>
                /// Same handler-exception logging and unconditional NotifyListener call as the
                /// outer classes.
                /// </summary>
                protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
                {
                    try
                    {
                        if (PropertyChanged != null)
                            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                    }

                    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
                }


                #endregion


                /// <summary>
                /// Every member is passed to the writer on each call; only the chosen one is set,
                /// and the writer writes nothing for the null ones.
                /// </summary>
                public virtual void Serialize(XmlWriter xw)
                {
                    XmlUtil.WriteSerializableElement(xw, this.X509IssuerSerial, "X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#");
                    XmlUtil.WriteElement(xw, this.X509SKI == null ? null : Convert.ToBase64String(this.X509SKI), "X509SKI", "http://www.w3.org/2000/09/xmldsig#");
                    XmlUtil.WriteElement(xw, this.X509SubjectName, "X509SubjectName", "http://www.w3.org/2000/09/xmldsig#");
                    XmlUtil.WriteElement(xw, this.X509Certificate == null ? null : Convert.ToBase64String(this.X509Certificate), "X509Certificate", "http://www.w3.org/2000/09/xmldsig#");
                    XmlUtil.WriteElement(xw, this.X509CRL == null ? null : Convert.ToBase64String(this.X509CRL), "X509CRL", "http://www.w3.org/2000/09/xmldsig#");
                    if (this.any != null)
                    {
                        DeserializerMapper.Serialize(this.any, xw);
                    }
                }

                /// <summary>
                /// Wraps Serialize in a _choice_0 element in the xmldsig namespace.
                /// </summary>
                public virtual void SerializeAsElement(XmlWriter xw)
                {
                    xw.WriteStartElement("_choice_0", "http://www.w3.org/2000/09/xmldsig#");
                    this.Serialize(xw);
                    xw.WriteEndElement();
                }

                /// <summary>
                /// Reads at most one alternative from the current element. The issuer serial is
                /// tried first; if it was not read, the element name picks one simple member, each
                /// read and converted inside a delegate passed to xr.Try. SKI, certificate and CRL
                /// are decoded from Base64 text, the subject name is kept as text, and anything
                /// else is offered to DeserializerMapper. If nothing matches, every member stays
                /// null.
                /// </summary>
                public static __choiceType_0_d1 Deserialize(XmlReaderEx xr)
                {
                    __choiceType_0_d1 o = new __choiceType_0_d1();

                    xr.ObjectParsingStart(o);
                    if (X509IssuerSerialType.CanDeserialize(xr, "X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#")) o.X509IssuerSerial = X509IssuerSerialType.Deserialize(xr);
                    if (o.X509IssuerSerial != null) { /* no-op */ }
                    else if (xr.IsElement("X509SKI", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => o.X509SKI = Convert.FromBase64String(xr.ReadElementContentAsString()), null, 0);
                    else if (xr.IsElement("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => o.X509SubjectName = (xr.ReadElementContentAsString()), null, 0);
                    else if (xr.IsElement("X509Certificate", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => o.X509Certificate = Convert.FromBase64String(xr.ReadElementContentAsString()), null, 0);
                    else if (xr.IsElement("X509CRL", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => o.X509CRL = Convert.FromBase64String(xr.ReadElementContentAsString()), null, 0);
                    else if (DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#")) o.any = DeserializerMapper.Deserialize(xr);
                    xr.ObjectParsingEnd(o);
                    return o;
                }

                /// <summary>
                /// Ignores localName and ns and reports whether the current element matches any
                /// alternative, including the wildcard check through DeserializerMapper.
                /// </summary>
                public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
                {
                    return (X509IssuerSerialType.CanDeserialize(xr, "X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#") || xr.IsElement("X509SKI", "http://www.w3.org/2000/09/xmldsig#") || xr.IsElement("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#") || xr.IsElement("X509Certificate", "http://www.w3.org/2000/09/xmldsig#") || xr.IsElement("X509CRL", "http://www.w3.org/2000/09/xmldsig#") || DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#"));
                }

                /// <summary>
                /// Checks only the first non-null member in the fixed order. Only the issuer serial
                /// and an IValidatable any get nested validation; SKI, subject name, certificate
                /// and CRL are accepted as set. With every member null, a NonEmptyChoiceRequired
                /// violation is added at path. The issuer serial step carries index+1, so the
                /// default index 0 gives X509IssuerSerial[1].
                /// </summary>
                public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
                {
                    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

                    if (this.X509IssuerSerial != null) this.X509IssuerSerial.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}X509IssuerSerial" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
                    else if (this.X509SKI != null) { }
                    else if (this.X509SubjectName != null) { }
                    else if (this.X509Certificate != null) { }
                    else if (this.X509CRL != null) { }
                    else if (this.any != null) { if (this.any is IValidatable) ((IValidatable)this.any).Validate(ctx, path, true, false, 0); }
                    else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));

                    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
                }


                /// <summary>
                /// Unlike Validate, this helper adds no [n] position to the X509IssuerSerial step
                /// and does nothing when the member is null.
                /// </summary>
                public void ValidateX509IssuerSerial(ValidationContext ctx, string path = null)
                {
                    if (this.X509IssuerSerial != null)
                    {
                        X509IssuerSerial.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}X509IssuerSerial", false, false, 0);
                    }
                }


                public void ValidateX509SKI(ValidationContext ctx, string path = null)
                {
                    if (this.X509SKI != null)
                    {
                    }
                }


                public void ValidateX509SubjectName(ValidationContext ctx, string path = null)
                {
                    if (this.X509SubjectName != null)
                    {
                    }
                }


                public void ValidateX509Certificate(ValidationContext ctx, string path = null)
                {
                    if (this.X509Certificate != null)
                    {
                    }
                }


                public void ValidateX509CRL(ValidationContext ctx, string path = null)
                {
                    if (this.X509CRL != null)
                    {
                    }
                }


                /// <summary>
                /// Validates the wildcard value only when it implements IValidatable, at the same
                /// path with anonymous true; other objects are passed over.
                /// </summary>
                public void ValidateAny(ValidationContext ctx, string path = null)
                {
                    if (this.any != null)
                    {
                        if (this.any is IValidatable) ((IValidatable)this.any).Validate(ctx, path, true, false, 0);
                    }
                }
                /// <summary>
                /// Backing field for the structured alternative; the other backing fields hold
                /// decoded bytes, text or the wildcard object.
                /// </summary>
                protected X509IssuerSerialType _X509IssuerSerial;
                [FieldAttribute(Label = "X509IssuerSerial", Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0:_choice_0:X509IssuerSerial")]
                public X509IssuerSerialType X509IssuerSerial
                {
                    get
                    {
                        return this._X509IssuerSerial;
                    }
                    set
                    {
                        // A new non-null value gets this choice as its __Parent; the byte, string
                        // and any setters below set no parent.
                        if (value != this._X509IssuerSerial)
                        {
                            this._X509IssuerSerial = value; if ((value != null)) value.__Parent = this;
                            NotifyPropertyChanged("X509IssuerSerial");
                        }
                    }
                }
                /// <summary>
                /// Raw bytes decoded from the element's Base64 text and encoded back to Base64 by
                /// Serialize.
                /// </summary>
                protected byte[] _X509SKI;
                [FieldAttribute(Label = "X509SKI", Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0:_choice_0:X509SKI")]
                public byte[] X509SKI
                {
                    get
                    {
                        return this._X509SKI;
                    }
                    set
                    {
                        // Arrays are compared by reference: assigning a new array with the same
                        // bytes raises a change, while changing bytes inside the current array
                        // raises none.
                        if (value != this._X509SKI)
                        {
                            this._X509SKI = value;
                            NotifyPropertyChanged("X509SKI");
                        }
                    }
                }
                protected string _X509SubjectName;
                [FieldAttribute(Label = "X509SubjectName", Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0:_choice_0:X509SubjectName")]
                public string X509SubjectName
                {
                    get
                    {
                        return this._X509SubjectName;
                    }
                    set
                    {
                        // String inequality compares contents, so assigning an equal string raises
                        // no change.
                        if (value != this._X509SubjectName)
                        {
                            this._X509SubjectName = value;
                            NotifyPropertyChanged("X509SubjectName");
                        }
                    }
                }
                /// <summary>
                /// Decoded certificate bytes; Serialize writes them back as Base64.
                /// </summary>
                protected byte[] _X509Certificate;
                [FieldAttribute(Label = "X509Certificate", Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0:_choice_0:X509Certificate")]
                public byte[] X509Certificate
                {
                    get
                    {
                        return this._X509Certificate;
                    }
                    set
                    {
                        if (value != this._X509Certificate)
                        {
                            this._X509Certificate = value;
                            NotifyPropertyChanged("X509Certificate");
                        }
                    }
                }
                protected byte[] _X509CRL;
                [FieldAttribute(Label = "X509CRL", Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0:_choice_0:X509CRL")]
                public byte[] X509CRL
                {
                    get
                    {
                        return this._X509CRL;
                    }
                    set
                    {
                        if (value != this._X509CRL)
                        {
                            this._X509CRL = value;
                            NotifyPropertyChanged("X509CRL");
                        }
                    }
                }
                /// <summary>
                /// Wildcard content produced and written by DeserializerMapper; its type is not
                /// fixed, so Validate checks it for IValidatable and ToNode casts it to ITree.
                /// </summary>
                protected object _any;
                [FieldAttribute(Label = "any", Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0:_choice_0:any")]
                public object any
                {
                    get
                    {
                        return this._any;
                    }
                    set
                    {
                        // Reference comparison; unlike X509IssuerSerial, no __Parent is set on the
                        // assigned object.
                        if (value != this._any)
                        {
                            this._any = value;
                            NotifyPropertyChanged("any");
                        }
                    }
                }

                /// <summary>
                /// CopyToAtomic first copies the SKI, subject name, certificate and CRL references;
                /// the issuer serial is then deep-copied onto the ctx-provided instance, while any
                /// is assigned by reference, so source and copy share the wildcard object.
                /// AfterCopy runs last.
                /// </summary>
                public __choiceType_0_d1 CopyTo(__choiceType_0_d1 dest, MappingContext ctx)
                {
                    CopyToAtomic(dest);
                    if (this.X509IssuerSerial != null) dest.X509IssuerSerial = this.X509IssuerSerial.CopyTo(ctx.GetInstance<X509IssuerSerialType>(this.X509IssuerSerial), ctx);
                    else dest.X509IssuerSerial = null;
                    if (this.any != null) dest.any = this.any;
                    else dest.any = null;
                    ctx.AfterCopy(this, dest);
                    return dest;
                }

                public object Clone()
                {
                    return this.CopyTo(new __choiceType_0_d1(), new MappingContext());
                }

                /// <summary>
                /// Copies plain references, so the byte arrays end up shared between source and
                /// dest; a null member copies as null and overwrites dest's value.
                /// </summary>
                public __choiceType_0_d1 CopyToAtomic(__choiceType_0_d1 dest)
                {
                    dest.X509SKI = this.X509SKI;
                    dest.X509SubjectName = this.X509SubjectName;
                    dest.X509Certificate = this.X509Certificate;
                    dest.X509CRL = this.X509CRL;
                    return dest;
                }
                [XmlIgnore]
                [FieldAttribute(Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:X509DataType:_sequence_0:_choice_0:__Parent")]
                [NotMapped]
                public object __Parent
                {
                    get; set;
                }
                /// <summary>
                /// Returns the first non-null member in the fixed order, or null when none is set.
                /// </summary>
                public object GetValue()
                {
                    if (this.X509IssuerSerial != null)
                        return this.X509IssuerSerial;
                    else if (this.X509SKI != null)
                        return this.X509SKI;
                    else if (this.X509SubjectName != null)
                        return this.X509SubjectName;
                    else if (this.X509Certificate != null)
                        return this.X509Certificate;
                    else if (this.X509CRL != null)
                        return this.X509CRL;
                    else if (this.any != null)
                        return this.any;
                    else
                        return null;
                }
                /// <summary>
                /// Byte-array members render through Object.ToString, giving the type name rather
                /// than their bytes; with no member set this returns null, which the entry's
                /// ToString turns into an empty string.
                /// </summary>
                public override string ToString()
                {
                    if (this.X509IssuerSerial != null)
                        return this.X509IssuerSerial.ToString();
                    else if (this.X509SKI != null)
                        return this.X509SKI.ToString();
                    else if (this.X509SubjectName != null)
                        return this.X509SubjectName.ToString();
                    else if (this.X509Certificate != null)
                        return this.X509Certificate.ToString();
                    else if (this.X509CRL != null)
                        return this.X509CRL.ToString();
                    else if (this.any != null)
                        return this.any.ToString();
                    else
                        return null;
                }

                /// <summary>
                /// When a member is set, that member's node is returned in place of the _choice_0
                /// node, so the choice adds no level of its own to the tree. Byte-array members get
                /// the type-name string as Value, as in ToString. Only the simple members and the
                /// empty case register a node against this choice in ctx; the issuer serial and any
                /// branches return their own ToNode result.
                /// </summary>
                public Node ToNode(Node _n = null, INodeMap ctx = null)
                {
                    if (ctx == null) ctx = new MappingContextBase();
                    Node node;
                    if (ctx.TryGetNode(this, out node)) return node;
                    if (_n == null) _n = new Node() { Name = "_choice_0" };

                    // ValueObj is set before branching, but _n is only registered and returned
                    // when every member is null.
                    _n.ValueObj = this;
                    if (X509IssuerSerial != null)
                        return this.X509IssuerSerial.ToNode(new Node() { Name = "X509IssuerSerial", Label = "X509IssuerSerial", ValueObj = this.X509IssuerSerial, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                    else if (X509SKI != null)
                        return ctx.AddNode(this, new Node() { Name = "X509SKI", Label = "X509SKI", Value = "" + this.X509SKI, ValueObj = this.X509SKI, MinOccurs = 1, MaxOccurs = 1 });
                    else if (X509SubjectName != null)
                        return ctx.AddNode(this, new Node() { Name = "X509SubjectName", Label = "X509SubjectName", Value = this.X509SubjectName ?? "", ValueObj = this.X509SubjectName, MinOccurs = 1, MaxOccurs = 1 });
                    else if (X509Certificate != null)
                        return ctx.AddNode(this, new Node() { Name = "X509Certificate", Label = "X509Certificate", Value = "" + this.X509Certificate, ValueObj = this.X509Certificate, MinOccurs = 1, MaxOccurs = 1 });
                    else if (X509CRL != null)
                        return ctx.AddNode(this, new Node() { Name = "X509CRL", Label = "X509CRL", Value = "" + this.X509CRL, ValueObj = this.X509CRL, MinOccurs = 1, MaxOccurs = 1 });
                    else if (this.any != null)
                        return ((ITree)this.any).ToNode(new Node() { Name = "any", Label = "any", ValueObj = this.any, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                    else
                        return ctx.AddNode(this, _n);
                }
            }
        }
    }
}
