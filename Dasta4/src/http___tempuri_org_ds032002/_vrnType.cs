/*
 * Holds one vrn element of the ds032002 schema: a required priznak_kvant attribute and, in schema
 * order, nazvy, prepocet, the required strings hodnota and jednotka, nejistota, a choice between
 * hodnoceni and skala, and a note pozn. Deserialize reads the attribute first and then the
 * children in that fixed order, and Serialize writes them in the same order. Schema problems found
 * while reading are collected on the XmlReaderEx rather than thrown, and the Stream overload
 * passes them to ThrowExceptionsIfAny at the end. Validate reports rule breaks to a
 * ValidationContext, and the two CopyTo overloads deep-copy either into another _vrnType or into
 * the ds_ip vrnType. Object-valued setters set the child's __Parent back to its owner and raise
 * change notifications, so a graph built through the properties keeps its parent links.
 */
#define TRACE
#pragma warning disable 660,661
namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// Ties the class to its schema node URI and to the XSD file whose rules Validate and
    /// Deserialize report against.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_vrnType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _vrnType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// The backing fields below are normally set through the properties; writing a field
        /// directly skips the change notification and, for object children, the __Parent link.
        /// </summary>
        protected nazvy _nazvy;

        protected prepocet _prepocet;

        protected string _hodnota;

        protected string _jednotka;

        protected nejistota _nejistota;

        /// <summary>
        /// Holds the hodnoceni/skala alternative; stays null when neither of those elements was
        /// found while reading.
        /// </summary>
        protected _vrnType.__choiceType_0 __choice_0;

        protected string _pozn;

        protected string _priznak_kvant;

        /// <summary>
        /// Back-reference to the owning object, written by the owner's property setter; Serialize
        /// does not write it and Validate does not check it.
        /// </summary>
        private object _parent;

        /// <summary>
        /// Deserialize builds its result with this constructor, so any override of InitDefaults
        /// also runs for parsed objects before their values are read in.
        /// </summary>
        public _vrnType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every field null and never calls InitDefaults; passing true behaves
        /// like the parameterless constructor.
        /// </summary>
        public _vrnType(bool initDefaults)
        {
            if (initDefaults)
            {
                InitDefaults();
            }
        }

        /// <summary>
        /// Empty here; because it is virtual, a subclass can override it to fill defaults that both
        /// constructors will apply.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling setter's name, so setters call this
        /// with no argument. An exception from a subscriber is caught and written to trace output,
        /// and defining TRACE at the top keeps Trace.WriteLine compiled in. A failing handler
        /// therefore does not abort the assignment.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This tree-listener call sits outside the try, so it runs after the subscribers even
            // if one of them threw, and an exception from it reaches the setter's caller.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes content only, with the start and end tags left to the caller (see
        /// SerializeAsElement). The attribute is written first because an XmlWriter accepts
        /// attributes only before any child content of the open element. The children follow in the
        /// same order that Deserialize expects them.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.priznak_kvant, "priznak_kvant", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nazvy, "nazvy", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.prepocet, "prepocet", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.hodnota, "hodnota", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.jednotka, "jednotka", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nejistota, "nejistota", "http://tempuri.org/ds032002");
            // The choice is written without a name of its own. This matches Deserialize, which
            // looks for hodnoceni or skala directly among this element's children.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
            obvaRel.Util.XmlUtil.WriteElement(xw, this.pozn, "pozn", "http://tempuri.org/ds032002");
        }

        /// <summary>
        /// Wraps Serialize in a _vrnType element in the ds032002 namespace, for use when this
        /// object is the root being written.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_vrnType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the end
        /// tag, or after the element when it is empty. Problems are added to xr as exceptions so
        /// that parsing continues. The schema location passed with them (file and position) is
        /// carried on each recorded error.
        /// </summary>
        public static _vrnType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The first pass only reports attributes it does not know. Each key is built as
            // namespace + ":" + local name, so priznak_kvant in no namespace becomes
            // ":priznak_kvant" and matches, while an attribute foo becomes ":foo" and is reported.
            // Namespace declarations and XMLSchema-instance attributes are skipped.
            if (xr.MoveToFirstAttribute())
            {
                System.Collections.Generic.HashSet<string> attributes = new System.Collections.Generic.HashSet<string>
                {
                    ":priznak_kvant"
                };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = new int?(2242)
                        });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The object is created only after the attribute scan, so a reported unknown attribute
            // does not stop its creation.
            _vrnType o = new _vrnType();
            // The second pass reads the one known attribute; the read runs inside xr.Try together
            // with the schema file and position to report against.
            if (xr.MoveToAttribute("priznak_kvant", ""))
            {
                xr.Try(delegate
                {
                    o.priznak_kvant = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 2256);
            }
            // Moves from the attribute back to the element node, so that IsEmptyElement and Depth
            // below describe the element itself rather than an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Records the element's own depth. The recovery loop below reads until the reader
                // is back at this depth, which is the element's end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child node.
                xr.Read();
                // Each child is tried once, strictly in schema order. If pozn comes before
                // hodnota, the hodnota and jednotka checks fail on pozn, pozn is then read, and
                // the late hodnota is left for the unexpected-node handling below.
                if (nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002"))
                {
                    o.nazvy = nazvy.Deserialize(xr);
                }
                if (prepocet.CanDeserialize(xr, "prepocet", "http://tempuri.org/ds032002"))
                {
                    o.prepocet = prepocet.Deserialize(xr);
                }
                // A hodnota element is read only when SkipNill returns false.
                // ReadElementContentAsString consumes the whole element and leaves the reader on
                // the next sibling, ready for the jednotka check.
                if (xr.IsElement("hodnota", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(delegate
                    {
                        o.hodnota = xr.ReadElementContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 1907);
                }
                if (xr.IsElement("jednotka", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(delegate
                    {
                        o.jednotka = xr.ReadElementContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 1908);
                }
                if (nejistota.CanDeserialize(xr, "nejistota", "http://tempuri.org/ds032002"))
                {
                    o.nejistota = nejistota.Deserialize(xr);
                }
                // The name arguments are null because the choice's CanDeserialize ignores them and
                // tests for hodnoceni or skala instead.
                if (_vrnType.__choiceType_0.CanDeserialize(xr, null, null))
                {
                    o._choice_0 = _vrnType.__choiceType_0.Deserialize(xr);
                }
                if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill())
                {
                    xr.Try(delegate
                    {
                        o.pozn = xr.ReadElementContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 2980);
                }
                // Anything other than this element's end tag at this point is content the sequence
                // did not match. It is reported once, then skipped by reading until the reader
                // returns to this element's depth, so the skipped nodes are not reported one by
                // one.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = new int?(2242)
                    });
                    // If the input ends before the depth is reached, Read returns false and the
                    // loop stops.
                    while (xr.Read())
                    {
                        if (xr.Depth == depth)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // An empty element has no children to read, but ObjectParsingStart is still called
                // so that it pairs with ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller's next check sees
            // the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Top-level entry point. It creates a reader over the stream (path is passed along to
        /// XmlReaderEx.Create), parses one root _vrnType, and calls ThrowExceptionsIfAny before
        /// returning. Problems that were only collected during parsing are handled there, and the
        /// reader is disposed on exit.
        /// </summary>
        public static _vrnType Deserialize(System.IO.Stream sr, string path = null)
        {
            _vrnType result;
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _vrnType o = null;
                try
                {
                    o = _vrnType.Deserialize(xr);
                    // If input remains after the root element has been read, that is recorded as
                    // not fully parsed, next to any schema errors.
                    if (!xr.EOF)
                    {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    }
                }
                catch (System.Exception ex)
                {
                    // An exception that escapes parsing is recorded with the collected ones, so
                    // ThrowExceptionsIfAny sees every problem together.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                result = o;
            }
            return result;
        }

        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the Stream overload.
        /// </summary>
        public static _vrnType Deserialize(string s)
        {
            return _vrnType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// Opens the file for reading and closes it once parsing returns or throws.
        /// </summary>
        public static _vrnType DeserializeFromFile(string path)
        {
            _vrnType result;
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                result = _vrnType.Deserialize(fs, null);
            }
            return result;
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses that buffer synchronously.
        /// Only the file I/O is awaited, and the buffer holds the entire file.
        /// </summary>
        public static async System.Threading.Tasks.Task<_vrnType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the buffer's position at its end; rewinding it to zero
                    // lets the parser start at the first byte.
                    ms.Position = 0L;
                    return _vrnType.Deserialize(ms, null);
                }
            }
        }

        /// <summary>
        /// Matches when the reader is on a start element with the given local name and namespace. A
        /// parent uses this to decide whether this optional element comes next.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Checks every field and reports problems to ctx as violations instead of throwing. When
        /// anonymous is true (the default), the incoming index is replaced by ctx's per-element
        /// counter and a vrn step is added with a 1-based index. For example, path "Q{ns}root" with
        /// a counter value of 0 becomes "Q{ns}root/Q{ns}vrn[1]". When calledFromDerived is true,
        /// the OnBeforeValidate and ctx.Validate hooks are skipped.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrn");
                // When path is null, no leading slash is added, so the vrn step starts the path.
                path += string.Concat(new object[]
                {
                    (path != null) ? "/" : "",
                    "Q{http://tempuri.org/ds032002}vrn",
                    (index != null) ? ("[" + (index.GetValueOrDefault() + 1) + "]") : ""
                });
            }
            // Fields are checked in serialization order, with the attribute last. Each validator
            // reports on its own, so one failure does not stop the checks that follow.
            this.ValidateNazvy(ctx, path);
            this.ValidatePrepocet(ctx, path);
            this.ValidateHodnota(ctx, path);
            this.ValidateJednotka(ctx, path);
            this.ValidateNejistota(ctx, path);
            this.Validate_choice_0(ctx, path);
            this.ValidatePozn(ctx, path);
            this.ValidatePriznak_kvant(ctx, path);
            if (!calledFromDerived)
            {
                // The context's own object-level check runs after all field checks.
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// Optional child: nothing is reported when it is absent. When present, it is validated
        /// under path/Q{ns}nazvy with anonymous false, so it does not add a second step of its own.
        /// </summary>
        public void ValidateNazvy(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.nazvy != null)
            {
                this.nazvy.Validate(ctx, ((path != null) ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}nazvy", false, false, new int?(0));
            }
        }

        public void ValidatePrepocet(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.prepocet != null)
            {
                this.prepocet.Validate(ctx, ((path != null) ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}prepocet", false, false, new int?(0));
            }
        }

        /// <summary>
        /// Required element: only null is a violation, so an empty string passes. The violation
        /// path is built by plain concatenation with "/Q{ns}hodnota".
        /// </summary>
        public void ValidateHodnota(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.hodnota == null)
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}hodnota", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = new int?(1907)
                });
            }
        }

        /// <summary>
        /// Same rule for the unit string. This looks only at this object's field, not at the unit
        /// that CopyToPartial can take from nazvy.
        /// </summary>
        public void ValidateJednotka(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.jednotka == null)
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}jednotka", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = new int?(1908)
                });
            }
        }

        public void ValidateNejistota(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.nejistota != null)
            {
                this.nejistota.Validate(ctx, ((path != null) ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}nejistota", false, false, new int?(0));
            }
        }

        /// <summary>
        /// The choice is validated under the parent's path, unchanged and with anonymous true,
        /// because it has no element of its own. It adds the hodnoceni or skala step itself.
        /// </summary>
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this._choice_0 != null)
            {
                this._choice_0.Validate(ctx, path, true, false, new int?(0));
            }
        }

        /// <summary>
        /// Any pozn value, including null, passes.
        /// </summary>
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.pozn != null)
            {
            }
        }

        public void ValidatePriznak_kvant(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.priznak_kvant != null)
            {
                string[] array = new string[]
                {
                    "R",
                    "M",
                    "V"
                };
                if (!System.Linq.Enumerable.Contains<string>(array, this.priznak_kvant ?? ""))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@priznak_kvant]", "Enumeration", "new []{\"R\", \"M\", \"V\"}", this.priznak_kvant, this.priznak_kvant)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = new int?(2256)
                    });
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@priznak_kvant]", "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = new int?(2256)
                });
            }
        }

        /// <summary>
        /// This setter pattern is shared by the object-valued properties. An assignment that
        /// compares equal to the current value does nothing. Otherwise the field is replaced, a
        /// non-null child gets this as its __Parent, and PropertyChanged is raised. The previous
        /// child's __Parent is not changed.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "nazvy", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrnType:nazvy", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public nazvy nazvy
        {
            get
            {
                return this._nazvy;
            }
            set
            {
                if (value != this._nazvy)
                {
                    this._nazvy = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "prepocet", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrnType:prepocet", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public prepocet prepocet
        {
            get
            {
                return this._prepocet;
            }
            set
            {
                if (value != this._prepocet)
                {
                    this._prepocet = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// String setters only store and notify. String != compares contents, so assigning an equal
        /// string raises no event.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "hodnota", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrnType:hodnota", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string hodnota
        {
            get
            {
                return this._hodnota;
            }
            set
            {
                if (value != this._hodnota)
                {
                    this._hodnota = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "jednotka", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrnType:jednotka", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string jednotka
        {
            get
            {
                return this._jednotka;
            }
            set
            {
                if (value != this._jednotka)
                {
                    this._jednotka = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "nejistota", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrnType:nejistota", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public nejistota nejistota
        {
            get
            {
                return this._nejistota;
            }
            set
            {
                if (value != this._nejistota)
                {
                    this._nejistota = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The choice becomes a child like the others, with __Parent set to this. The Label
        /// "_choice_0" also names its node in ToNode.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "_choice_0", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrnType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public _vrnType.__choiceType_0 _choice_0
        {
            get
            {
                return this.__choice_0;
            }
            set
            {
                if (value != this.__choice_0)
                {
                    this.__choice_0 = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "pozn", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrnType:pozn", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string pozn
        {
            get
            {
                return this._pozn;
            }
            set
            {
                if (value != this._pozn)
                {
                    this._pozn = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Enumeration list here repeats the values ValidatePriznak_kvant checks. The setter
        /// itself accepts any string, so an invalid code shows up only when the object is
        /// validated.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "priznak_kvant", Enumeration = new string[]
        {
            "R",
            "M",
            "V"
        }, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrnType:priznak_kvant", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string priznak_kvant
        {
            get
            {
                return this._priznak_kvant;
            }
            set
            {
                if (value != this._priznak_kvant)
                {
                    this._priznak_kvant = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Excluded from Entity Framework mapping and from XmlSerializer. Unlike the other
        /// properties, its setter raises no change notification.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrnType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }

        /// <summary>
        /// Maps this object into the ds_ip vrnType, creating a fresh destination object for each
        /// non-null child. hodnota is converted by number6_6semilog.DeserializeFromString, which
        /// also receives the current dest.hodnota, ctx and this. Null children and a null hodnota
        /// leave dest unchanged, but jednotka, pozn and priznak_kvant are assigned even when null.
        /// The first exception skips every later step, including CopyToPartial; it is recorded on
        /// ctx, and dest is returned as far as it was filled.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType dest, MappingContext ctx)
        {
            try
            {
                if (this.nazvy != null)
                {
                    dest.nazvy = nazvy.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType(), ctx);
                }
                if (this.prepocet != null)
                {
                    dest.prepocet = prepocet.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.prepocetType(), ctx);
                }
                if (this.hodnota != null)
                {
                    dest.hodnota = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(this.hodnota, dest.hodnota, ctx, this);
                }
                dest.jednotka = this.jednotka;
                if (this.nejistota != null)
                {
                    dest.nejistota = nejistota.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType(), ctx);
                }
                if (this._choice_0 != null)
                {
                    dest._choice_0 = this._choice_0.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType.__choiceType_0(), ctx);
                }
                dest.pozn = this.pozn;
                dest.priznak_kvant = this.priznak_kvant;
                // Runs last so its fallback can see the values copied above.
                this.CopyToPartial(dest, ctx);
            }
            catch (System.Exception e)
            {
                ctx.AddException(e);
            }
            return dest;
        }

        /// <summary>
        /// Deep copy into another _vrnType. When DestInstances.Add reports dest as already present,
        /// dest is returned at once, which ends cycles and avoids copying the same target twice.
        /// Strings go through CopyToAtomic, and each child is copied into the instance
        /// ctx.GetInstance returns for that source. A null child sets the dest field to null, so
        /// stale values in a reused dest are cleared.
        /// </summary>
        public _vrnType CopyTo(_vrnType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            if (this.nazvy != null)
            {
                dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvy>(this.nazvy), ctx);
            }
            else
            {
                dest.nazvy = null;
            }
            if (this.prepocet != null)
            {
                dest.prepocet = this.prepocet.CopyTo(ctx.GetInstance<prepocet>(this.prepocet), ctx);
            }
            else
            {
                dest.prepocet = null;
            }
            if (this.nejistota != null)
            {
                dest.nejistota = this.nejistota.CopyTo(ctx.GetInstance<nejistota>(this.nejistota), ctx);
            }
            else
            {
                dest.nejistota = null;
            }
            if (this._choice_0 != null)
            {
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<_vrnType.__choiceType_0>(this._choice_0), ctx);
            }
            else
            {
                dest._choice_0 = null;
            }
            // Gives ctx a hook after the source/destination pair is fully copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each call uses a new MappingContext, so no instance tracking is shared between separate
        /// clones.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _vrnType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the four string fields, through the setters, so dest raises its own
        /// notifications; object children are left to CopyTo.
        /// </summary>
        public _vrnType CopyToAtomic(_vrnType dest)
        {
            dest.hodnota = this.hodnota;
            dest.jednotka = this.jednotka;
            dest.pozn = this.pozn;
            dest.priznak_kvant = this.priznak_kvant;
            return dest;
        }

        /// <summary>
        /// Each field is turned into text with + "", so a null field, or a choice whose ToString
        /// returns null, becomes "". Those empty parts are filtered out before the rest are passed
        /// to LinqUtil.Join with ", ".
        /// </summary>
        public override string ToString()
        {
            string[] parts = new string[]
            {
                this.nazvy + "",
                this.prepocet + "",
                this.hodnota + "",
                this.jednotka + "",
                this.nejistota + "",
                this._choice_0 + "",
                this.pozn + "",
                this.priznak_kvant + ""
            };
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where<string>(parts, (string o) => o != ""), ", ");
        }

        /// <summary>
        /// Builds an obvaRel.Xsd.Node tree for display or inspection. If ctx already holds a node
        /// for this object, its children are attached to _n and nothing is rebuilt, which prevents
        /// shared or cyclic references from recursing. Otherwise this node is registered in ctx
        /// before its children are built, so a path that leads back here takes that early branch.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
            {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if (_n == null)
            {
                _n = new obvaRel.Xsd.Node
                {
                    Name = "_vrnType"
                };
            }
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // The required items (priznak_kvant, hodnota, jednotka) always get a node with
            // MinOccurs 1, showing "" when null. Optional items get a node only when they are set.
            _n.Add(new obvaRel.Xsd.Node
            {
                Name = "priznak_kvant",
                Label = "priznak_kvant",
                Value = (this.priznak_kvant ?? ""),
                ValueObj = this.priznak_kvant,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            if (this.nazvy != null)
            {
                _n.Add(this.nazvy.ToNode(new obvaRel.Xsd.Node
                {
                    Name = "nazvy",
                    Label = "nazvy",
                    ValueObj = this.nazvy,
                    MinOccurs = 0,
                    MaxOccurs = 1
                }, ctx));
            }
            if (this.prepocet != null)
            {
                _n.Add(this.prepocet.ToNode(new obvaRel.Xsd.Node
                {
                    Name = "prepocet",
                    Label = "prepocet",
                    ValueObj = this.prepocet,
                    MinOccurs = 0,
                    MaxOccurs = 1
                }, ctx));
            }
            _n.Add(new obvaRel.Xsd.Node
            {
                Name = "hodnota",
                Label = "hodnota",
                Value = (this.hodnota ?? ""),
                ValueObj = this.hodnota,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new obvaRel.Xsd.Node
            {
                Name = "jednotka",
                Label = "jednotka",
                Value = (this.jednotka ?? ""),
                ValueObj = this.jednotka,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            if (this.nejistota != null)
            {
                _n.Add(this.nejistota.ToNode(new obvaRel.Xsd.Node
                {
                    Name = "nejistota",
                    Label = "nejistota",
                    ValueObj = this.nejistota,
                    MinOccurs = 0,
                    MaxOccurs = 1
                }, ctx));
            }
            if (this._choice_0 != null)
            {
                // The choice's ToNode may return the chosen child's node rather than the one
                // passed in, so that child is what gets added here.
                _n.Add(this._choice_0.ToNode(new obvaRel.Xsd.Node
                {
                    Name = "_choice_0",
                    Label = "_choice_0",
                    ValueObj = this._choice_0,
                    MinOccurs = 0,
                    MaxOccurs = 1
                }, ctx));
            }
            if (this.pozn != null)
            {
                _n.Add(new obvaRel.Xsd.Node
                {
                    Name = "pozn",
                    Label = "pozn",
                    Value = (this.pozn ?? ""),
                    ValueObj = this.pozn,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            }
            // Points the finished node at this object.
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// When the mapping left dest.jednotka null and nazvy is present, the unit is taken from
        /// nazvy.jednotka. A non-null unit copied from this object is kept.
        /// </summary>
        private void CopyToPartial(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType dest, MappingContext ctx)
        {
            #region Overrides

            if (dest.jednotka == null && this.nazvy != null)
                dest.jednotka = nazvy.jednotka;

            #endregion
        }

        /// <summary>
        /// Holds one alternative of a choice: hodnoceni or skala. It has no XML element of its own
        /// in the parent's content; the parent reads and writes the chosen child directly in its
        /// sequence.
        /// </summary>
        [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_vrnType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice
        {
            /// <summary>
            /// The two alternatives; the setters do not clear one when the other is assigned.
            /// </summary>
            protected hodnoceni _hodnoceni;

            protected skala _skala;

            private object _parent;

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Same notification path as the outer class: subscriber exceptions are traced, then
            /// the tree listener is notified.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                try
                {
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Hands both children to XmlUtil, hodnoceni first and then skala, without any element
            /// of its own around them.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.hodnoceni, "hodnoceni", "http://tempuri.org/ds032002");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.skala, "skala", "http://tempuri.org/ds032002");
            }

            /// <summary>
            /// Wraps the children in a _choice_0 element; the parent does not use this and calls
            /// WriteOpaqueSerializableElement instead.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Consumes no wrapper element. It reads hodnoceni if the reader is on one, otherwise
            /// skala if the reader is on one, and leaves the reader on the node that follows. Once
            /// hodnoceni has been read, skala is not looked for, so a skala right after it is left
            /// for the parent's unexpected-node handling.
            /// </summary>
            public static _vrnType.__choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
            {
                _vrnType.__choiceType_0 o = new _vrnType.__choiceType_0();
                // Changes position only when the reader is on an attribute; otherwise the reader
                // stays where it is.
                xr.MoveToElement();
                xr.ObjectParsingStart(o);
                if (hodnoceni.CanDeserialize(xr, "hodnoceni", "http://tempuri.org/ds032002"))
                {
                    o.hodnoceni = hodnoceni.Deserialize(xr);
                }
                if (o.hodnoceni == null)
                {
                    if (skala.CanDeserialize(xr, "skala", "http://tempuri.org/ds032002"))
                    {
                        o.skala = skala.Deserialize(xr);
                    }
                }
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// localName and ns are ignored: the choice can start wherever the next element is
            /// hodnoceni or skala.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
            {
                return hodnoceni.CanDeserialize(xr, "hodnoceni", "http://tempuri.org/ds032002") || skala.CanDeserialize(xr, "skala", "http://tempuri.org/ds032002");
            }

            /// <summary>
            /// Only one branch is checked: hodnoceni when it is set, otherwise skala. When both are
            /// null, a NonEmptyChoiceRequired violation is reported at the parent's path. The
            /// suffix is 1-based: the default index 0 turns path P into P/Q{ns}hodnoceni[1], and a
            /// null index adds no suffix.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived)
                {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                string indexSuffix = (index != null) ? ("[" + (index.GetValueOrDefault() + 1) + "]") : "";
                if (this.hodnoceni != null)
                {
                    this.hodnoceni.Validate(ctx, ((path != null) ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}hodnoceni" + indexSuffix, false, false, new int?(0));
                }
                else
                {
                    if (this.skala != null)
                    {
                        this.skala.Validate(ctx, ((path != null) ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}skala" + indexSuffix, false, false, new int?(0));
                    }
                    else
                    {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = new int?(2543)
                        });
                    }
                }
                if (!calledFromDerived)
                {
                    ctx.Validate(this, path, anonymous);
                }
            }

            /// <summary>
            /// Per-child validators without the index suffix; Validate does not call them and
            /// builds its own paths.
            /// </summary>
            public void ValidateHodnoceni(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.hodnoceni != null)
                {
                    this.hodnoceni.Validate(ctx, ((path != null) ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}hodnoceni", false, false, new int?(0));
                }
            }

            public void ValidateSkala(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if (this.skala != null)
                {
                    this.skala.Validate(ctx, ((path != null) ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}skala", false, false, new int?(0));
                }
            }

            [obvaRel.Util.FieldAttribute(Label = "hodnoceni", Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrnType:_choice_0:hodnoceni", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
            public hodnoceni hodnoceni
            {
                get
                {
                    return this._hodnoceni;
                }
                set
                {
                    if (value != this._hodnoceni)
                    {
                        this._hodnoceni = value;
                        if (value != null)
                        {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged();
                    }
                }
            }

            [obvaRel.Util.FieldAttribute(Label = "skala", Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrnType:_choice_0:skala", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
            public skala skala
            {
                get
                {
                    return this._skala;
                }
                set
                {
                    if (value != this._skala)
                    {
                        this._skala = value;
                        if (value != null)
                        {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged();
                    }
                }
            }

            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.FieldAttribute(Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrnType:_choice_0:__Parent")]
            public object __Parent
            {
                get
                {
                    return this._parent;
                }
                set
                {
                    this._parent = value;
                }
            }

            /// <summary>
            /// Maps into the ds_ip choice, copying each non-null child into a fresh destination
            /// object, so both are copied if both are set. An exception is recorded on ctx, and the
            /// partly filled dest is returned.
            /// </summary>
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType.__choiceType_0 CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType.__choiceType_0 dest, MappingContext ctx)
            {
                try
                {
                    if (this.hodnoceni != null)
                    {
                        dest.hodnoceni = hodnoceni.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType(), ctx);
                    }
                    if (this.skala != null)
                    {
                        dest.skala = skala.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType(), ctx);
                    }
                }
                catch (System.Exception e)
                {
                    ctx.AddException(e);
                }
                return dest;
            }

            /// <summary>
            /// Same visited-set and copy pattern as the outer CopyTo. A null source child clears
            /// the matching dest field.
            /// </summary>
            public _vrnType.__choiceType_0 CopyTo(_vrnType.__choiceType_0 dest, MappingContext ctx)
            {
                if (!ctx.DestInstances.Add(dest))
                {
                    return dest;
                }
                if (this.hodnoceni != null)
                {
                    dest.hodnoceni = this.hodnoceni.CopyTo(ctx.GetInstance<hodnoceni>(this.hodnoceni), ctx);
                }
                else
                {
                    dest.hodnoceni = null;
                }
                if (this.skala != null)
                {
                    dest.skala = this.skala.CopyTo(ctx.GetInstance<skala>(this.skala), ctx);
                }
                else
                {
                    dest.skala = null;
                }
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// Uses a new MappingContext for each call, like the outer Clone.
            /// </summary>
            public object Clone()
            {
                return this.CopyTo(new _vrnType.__choiceType_0(), new MappingContext());
            }

            /// <summary>
            /// The choice has no value fields, so dest is returned unchanged.
            /// </summary>
            public _vrnType.__choiceType_0 CopyToAtomic(_vrnType.__choiceType_0 dest)
            {
                return dest;
            }

            /// <summary>
            /// Uses the same priority as Validate: hodnoceni if set, then skala, else null.
            /// </summary>
            public object GetValue()
            {
                if (this.hodnoceni != null)
                {
                    return this.hodnoceni;
                }
                if (this.skala != null)
                {
                    return this.skala;
                }
                return null;
            }

            /// <summary>
            /// Returns null when neither child is set; the parent's ToString turns that into an
            /// empty part and drops it.
            /// </summary>
            public override string ToString()
            {
                if (this.hodnoceni != null)
                {
                    return this.hodnoceni.ToString();
                }
                if (this.skala != null)
                {
                    return this.skala.ToString();
                }
                return null;
            }

            /// <summary>
            /// When a child is set, the node returned is the child's own node, named hodnoceni or
            /// skala, built inside ctx. _n is registered and returned unchanged only when both
            /// children are null.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
            {
                if (ctx == null)
                {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if (_n == null)
                {
                    _n = new obvaRel.Xsd.Node
                    {
                        Name = "_choice_0"
                    };
                }
                obvaRel.Xsd.Node typeNode;
                if (ctx.TryGetNode(this, out typeNode))
                {
                    _n.AddChildrenFromTypeNode(typeNode);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                if (this.hodnoceni != null)
                {
                    return this.hodnoceni.ToNode(new obvaRel.Xsd.Node
                    {
                        Name = "hodnoceni",
                        Label = "hodnoceni",
                        ValueObj = this.hodnoceni,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    }, ctx);
                }
                if (this.skala != null)
                {
                    return this.skala.ToNode(new obvaRel.Xsd.Node
                    {
                        Name = "skala",
                        Label = "skala",
                        ValueObj = this.skala,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    }, ctx);
                }
                return _n;
            }
        }
    }
}
#pragma warning restore 660,661
