/*
 * Maps one XML element of the ds032002 namespace to an object with an optional nested nazvy child,
 * a required hodnota_nt string and an optional pozn string, and back again. Deserialize walks the
 * reader through the children in that fixed order, recording problems on the reader instead of
 * throwing at once. The stream, string and file overloads funnel into it and raise whatever was
 * collected at the end. Validate builds a path per element and reports a missing hodnota_nt.
 * Property setters raise change events and link a nested nazvy back to this object through
 * __Parent, which CopyTo, Clone and ToNode rely on when walking object graphs.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{

    #region Types

    /// <remarks>
    /// Ze schematu ds032002.xsd, řádka 2319
    /// </remarks>
    [global::obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:_vrxType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _vrxType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        /// <summary>
        /// The parameterless constructor always runs InitDefaults; Deserialize creates its result
        /// this way.
        /// </summary>
        public _vrxType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves the fields at their language defaults and skips any defaults a
        /// derived type's InitDefaults override would set.
        /// </summary>
        public _vrxType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        #region Property change notification

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A handler that throws is traced and swallowed, so NotifyListener below still runs and
        /// the property setter that called this never fails because of a subscriber.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception ex)
            {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region Serialization

        /// <summary>
        /// Writes only the child elements, not the wrapping start and end tags, so a parent can
        /// wrap them in its own element name; SerializeAsElement supplies the default wrapper.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            xw.WriteSerializableElement(nazvy, "nazvy", "http://tempuri.org/ds032002");
            xw.WriteElement(hodnota_nt, "hodnota_nt", "http://tempuri.org/ds032002");
            xw.WriteElement(pozn, "pozn", "http://tempuri.org/ds032002");
        }

        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_vrxType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static global::Dasta4.http___tempuri_org_ds032002._vrxType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            // Examines the first attribute; one outside the xmlns and schema-instance namespaces
            // is recorded as an UnexpectedAttributeException on the reader rather than thrown.
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2319 });
                }
            }
            var o = new global::Dasta4.http___tempuri_org_ds032002._vrxType();
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembers the depth of this element's start tag so the skip loop below can stop
                // when it returns to that depth, which is the matching end tag.
                var __unknownElementDepth = xr.Depth;
                // Inner level
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are matched strictly in schema order: nazvy, then hodnota_nt, then
                // pozn. An element that arrives out of order is not picked up here and falls
                // through to the unexpected-node branch.
                if (global::Dasta4.http___tempuri_org_ds032002.nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002")) o.nazvy = global::Dasta4.http___tempuri_org_ds032002.nazvy.Deserialize(xr);
                if (xr.IsElement("hodnota_nt", "http://tempuri.org/ds032002"))
                    if (!xr.SkipNill())
                        xr.Try(() => o.hodnota_nt = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2965);
                if (xr.IsElement("pozn", "http://tempuri.org/ds032002"))
                    if (!xr.SkipNill())
                        xr.Try(() => o.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2980);
                // Other element of unknown class
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                {
                    // Anything left before the end tag is reported once, and then every remaining
                    // node is read past until the reader is back at the start depth. A child is
                    // never turned into an exception by itself.
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2319 });
                    while (xr.Read())
                    {
                        if (xr.Depth == __unknownElementDepth)
                            break;
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }

            // Moves past the end tag, or past the self-closing tag in the empty case, so the
            // caller's reader is on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static global::Dasta4.http___tempuri_org_ds032002._vrxType Deserialize(global::System.IO.Stream sr, string path = default(string))
        {
            using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                global::Dasta4.http___tempuri_org_ds032002._vrxType o = null;
                try
                {
                    // Parse errors and a document with content left after the root are both added
                    // to the reader's exception list, so the caller sees every problem from one
                    // ThrowExceptionsIfAny call rather than only the first.
                    o = _vrxType.Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static global::Dasta4.http___tempuri_org_ds032002._vrxType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return _vrxType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), default(string));
        }

        public static global::Dasta4.http___tempuri_org_ds032002._vrxType DeserializeFromFile(string path)
        {
            using (var fs = global::System.IO.File.OpenRead(path))
            {
                return _vrxType.Deserialize(fs, default(string));
            }
        }

        public static async global::System.Threading.Tasks.Task<_vrxType> DeserializeFromFileAsync(string path)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                using (var fs = global::System.IO.File.OpenRead(path))
                {
                    // Only the file read is asynchronous; the parse below runs synchronously on
                    // the buffered copy.
                    await fs.CopyToAsync(ms);

                    // Rewinds the buffer, which CopyToAsync left at its end; without this the
                    // reader would see an empty stream.
                    ms.Position = 0;
                    return _vrxType.Deserialize(ms, default(string));
                }
            }
        }

        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // True only when the reader sits on a start element with exactly this local name and
            // namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        #endregion
        #region Schema validation

        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived type's Validate passes calledFromDerived so the before and after hooks on
            // ctx fire once for the whole object, not once per class level.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // For an anonymous element the path gets a 1-based position from a per-name
                // counter in ctx. For example, with path "r" and a counter returning 2, the path
                // becomes "r/Q{…}vrx[3]"; a null count leaves out the brackets.
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrx");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vrx" + (index == null ? "" : "[" + (index + 1) + "]");
            }

            this.ValidateNazvy(ctx, path);
            this.ValidateHodnota_nt(ctx, path);
            this.ValidatePozn(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateNazvy(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (nazvy != null)
            {
                nazvy.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nazvy", false, false, 0);
            }
        }

        public void ValidateHodnota_nt(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // hodnota_nt is the only member whose absence is a violation; nazvy and pozn may be
            // null.
            if (hodnota_nt == null)
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}hodnota_nt", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2965 });
        }

        public void ValidatePozn(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        }

        #endregion

        #region Properties

        protected nazvy _nazvy;
        [global::obvaRel.Util.Field(Label = "nazvy", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrxType:nazvy", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public global::Dasta4.http___tempuri_org_ds032002.nazvy nazvy
        {
            get
            {
                return _nazvy;
            }

            set
            {
                // Compares by reference, so assigning the same instance again raises no event and
                // does not re-link its parent.
                if (!object.ReferenceEquals(value, _nazvy))
                {
                    _nazvy = value;
                    // Links the new child back to this object. A previously assigned child keeps
                    // its old __Parent value.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("nazvy");
                }
            }
        }

        protected string _hodnota_nt;
        [global::obvaRel.Util.Field(Label = "hodnota_nt", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrxType:hodnota_nt", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string hodnota_nt
        {
            get
            {
                return _hodnota_nt;
            }

            set
            {
                // Strings compare by content, so assigning an equal string raises no event.
                if (value != _hodnota_nt)
                {
                    _hodnota_nt = value;
                    NotifyPropertyChanged("hodnota_nt");
                }
            }
        }

        protected string _pozn;
        [global::obvaRel.Util.Field(Label = "pozn", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrxType:pozn", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string pozn
        {
            get
            {
                return _pozn;
            }

            set
            {
                if (value != _pozn)
                {
                    _pozn = value;
                    NotifyPropertyChanged("pozn");
                }
            }
        }

        /// <summary>
        /// Holds the owning object, set by a parent's property setter. It is excluded from XML
        /// serialization and from the data-annotation mapping.
        /// </summary>
        private object _parent;
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrxType:__Parent")]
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

        #endregion


        /// <summary>
        /// Copies into a type of a different namespace. An exception part-way through is recorded
        /// on ctx, and the partly filled dest is still returned.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType dest, MappingContext ctx)
        {
            try
            {
                if (nazvy != null) dest.nazvy = nazvy.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType(), ctx);
                dest.hodnota_nt = this.hodnota_nt;
                dest.pozn = this.pozn;
            }
            catch (System.Exception ex)
            {
                ctx.AddException(ex);
            }

            return dest;
        }

        #region ICloneable and copying

        public object Clone()
        {
            // Each clone gets a fresh MappingContext, so no instances are shared with earlier
            // copies.
            return this.CopyTo(new _vrxType(), new MappingContext());
        }

        public _vrxType CopyTo(_vrxType dest, MappingContext ctx)
        {
            // If dest is already in the context's set, this object graph has reached it before,
            // and it is returned as is. This stops cycles and repeated references from being
            // copied twice.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            #pragma warning disable 1720
            // source might be null
            if (this.nazvy != null) dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvy>(this.nazvy), ctx); else dest.nazvy = null;
            // ctx.AfterCopy runs only after the atomic values and the nested nazvy have been
            // copied into dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Klonuje pouze atomické hodnoty
        /// </summary>
        public _vrxType CopyToAtomic(_vrxType dest)
        {
            // Strings are assigned by reference; only the nazvy object graph needs the deep path
            // in CopyTo.
            dest.hodnota_nt = this.hodnota_nt;
            dest.pozn = this.pozn;
            return dest;
        }

        #endregion

        #region ToString and ToNode

        public override string ToString()
        {
            // Null members become "" and are dropped. For example, with no nazvy, hodnota_nt "5"
            // and pozn "x", the result is "5, x".
            return new string[] {nazvy + "", hodnota_nt + "", pozn + ""}.Where(o => o != "").Join(", ");
        }

        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new global::obvaRel.Xsd.Node() {Name = "_vrxType"};
            global::obvaRel.Xsd.Node typeNode;
            // If this object already has a node in ctx, its children are copied into _n instead of
            // being rebuilt. This keeps shared or cyclic references from recursing forever.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }

            // The node is registered before the children are built, so a reference back to this
            // object further down the graph hits the check above.
            ctx.AddNode(this, _n);
            if (this.nazvy != null) _n.Add((this.nazvy as global::obvaRel.Xsd.ITree).ToNode(new global::obvaRel.Xsd.Node() {Name = "nazvy", Label = "nazvy", ValueObj = this.nazvy, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // hodnota_nt is always added, with Value "" when it is null, to match its MinOccurs of
            // 1; nazvy and pozn are added only when present.
            _n.Add(new global::obvaRel.Xsd.Node() {Name = "hodnota_nt", Label = "hodnota_nt", Value = hodnota_nt + "", ValueObj = hodnota_nt, MinOccurs = 1, MaxOccurs = 1});
            if (pozn != null) _n.Add(new global::obvaRel.Xsd.Node() {Name = "pozn", Label = "pozn", Value = pozn + "", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }

        #endregion
    }

    #endregion
}
