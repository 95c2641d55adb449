/*
 * Converts the XML request and response messages of one namespace into object graphs and back, and
 * keeps a separate wrapper type for a single code value. The two root classes write their content
 * through the base type, wrapped in their own root element. Their Deserialize(XmlReaderEx) reads
 * known child elements in a fixed order, then skips anything left up to the closing tag. The
 * stream overload collects errors from that pass and reports them together; the string and file
 * overloads all funnel into it. CopyTo and Clone first copy scalar fields through CopyToAtomic,
 * then the nested list through a MappingContext. ToNode builds a tree node that the context caches
 * per object.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0105
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
namespace CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1
{   // Declaration ns1
    #region Roots
    [Field(NodeUri = "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistencePZSB2B")]
    public class registracePojistencePZSB2B :
        registracePojistenceTyp,
        INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// The base type writes all content; this override adds no fields, so the children's order
        /// is whatever the base writes.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        /// <summary>
        /// Serialize writes only the children, so this method is the one that yields a complete
        /// root element with its namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("registracePojistencePZSB2B", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static registracePojistencePZSB2B Deserialize(XmlReaderEx xr)
        {
            // A wrong start node is recorded on the reader rather than thrown, so parsing still
            // builds an object and the error is reported with any others.
            if (!CanDeserialize(xr, "registracePojistencePZSB2B", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
                xr.AddException(new UnexpectedNodeException("'http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistencePZSB2B'", xr));

            var o = new registracePojistencePZSB2B();

            // An empty element such as a self-closing tag has no children and no end tag, so only
            // ObjectParsingStart runs and the single Read below steps past it.
            if (!xr.IsEmptyElement)
            {
                // The element's depth is kept so the skip loop below can stop once the reader is
                // back at this level, on the closing tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                {	// Examine elements defined in base classes
                    // Each check looks only at the current node, so children must arrive in this
                    // order; one that comes out of order is not read into its property and is
                    // later consumed by the skip loop.
                    if (xr.IsElement("idZpravy", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() =>
                    {
                        o.idZpravy = xr.ReadElementContentAsString();
                    });
                }

                {	// Examine elements defined in base classes
                    if (xr.IsElement("subjektKonzumenta", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() =>
                    {
                        o.subjektKonzumenta = xr.ReadElementContentAsString();
                    });
                }

                {	// Examine elements defined in base classes
                    if (xr.IsElement("duvodVolani", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() =>
                    {
                        o.duvodVolani = xr.ReadElementContentAsString();
                    });
                }

                {	// Examine elements defined in base classes
                    if (xr.IsElement("cisloPojistence", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() =>
                    {
                        o.cisloPojistence = xr.ReadElementContentAsString();
                    });
                }

                {	// Examine elements defined in base classes
                    if (xr.IsElement("kDatu", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() =>
                    {
                        // The text is converted with Date.Parse, so kDatu is set only when the
                        // element is present at this position.
                        o.kDatu = Date.Parse(xr.ReadElementContentAsString());
                    });
                }
                // The nested list is handled by its own type and only when the reader stands on
                // its start element; otherwise seznamOdbornosti keeps its default.
                if (_seznamOdbornostiType.CanDeserialize(xr, "seznamOdbornosti", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
                    o.seznamOdbornosti = _seznamOdbornostiType.Deserialize(xr);

                // Unknown or misplaced children left over are read through until the depth returns
                // to the recorded one, leaving the reader on this element's closing tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth) { }
            }
            else xr.ObjectParsingStart(o);

            // Steps past the closing tag, or past the empty element, so the caller continues at
            // the next sibling; the end hook runs after that.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static registracePojistencePZSB2B Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                registracePojistencePZSB2B o = null;
                try
                {
                    o = Deserialize(xr);
                    // After the root is read, anything other than end of input means trailing
                    // content and is recorded as NotFullyParsedException.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    // Exceptions thrown while reading join the recorded ones, so all problems from
                    // one pass are reported through the same call.
                    xr.AddException(ex);
                }

                // Collected problems are raised here before o is returned to the caller.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static registracePojistencePZSB2B Deserialize(string s)
        {
            // The text is encoded as UTF-8 bytes and read through the stream overload, so it gets
            // the same error collection and end-of-input check.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static registracePojistencePZSB2B DeserializeFromFile(string path)
        {
            using (var stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous; the content is buffered in memory and then parsed
        /// synchronously from position zero.
        /// </summary>
        public static async System.Threading.Tasks.Task<registracePojistencePZSB2B> DeserializeFromFileAsync(string path)
        {
            using (var mem = new System.IO.MemoryStream())
            {
                using (var stream = System.IO.File.OpenRead(path))
                {
                    await stream.CopyToAsync(mem);
                    mem.Position = 0;
                    return Deserialize(mem);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Name, namespace and node type must all match; an end tag or text node with the same
            // name gives false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public new registracePojistencePZSB2B CopyTo(registracePojistencePZSB2B dest, MappingContext ctx)
        {
            // Scalar fields are copied first; the nested list is copied separately because it
            // needs the mapping context.
            CopyToAtomic(dest);

            // A null source list clears the destination's list instead of leaving its earlier
            // value in place.
            if (this.seznamOdbornosti != null) dest.seznamOdbornosti = this.seznamOdbornosti.CopyTo(ctx.GetInstance<_seznamOdbornostiType>(this.seznamOdbornosti), ctx); else dest.seznamOdbornosti = null;
            // AfterCopy is called only once every field of dest has been assigned.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Each Clone uses a fresh MappingContext, so separate clones share no mapping state.
        /// </summary>
        public new object Clone()
        {
            return CopyTo(new registracePojistencePZSB2B(), new MappingContext());
        }

        /// <summary>
        /// Copies just the five scalar properties and leaves seznamOdbornosti alone; CopyTo adds
        /// the list on top of this.
        /// </summary>
        public new registracePojistencePZSB2B CopyToAtomic(registracePojistencePZSB2B dest)
        {
            dest.idZpravy = this.idZpravy;
            dest.subjektKonzumenta = this.subjektKonzumenta;
            dest.duvodVolani = this.duvodVolani;
            dest.cisloPojistence = this.cisloPojistence;
            dest.kDatu = this.kDatu;
            return dest;
        }

        public new Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            Node __n;
            // An object already mapped in this context returns its existing node, so a repeated
            // reference gives the same node rather than a new one.
            if (ctx.TryGetNode(this, out __n)) return __n;
            if (_n == null) _n = new Node { Name = "registracePojistencePZSB2B" };

            return base.ToNode(_n, ctx);

        }
    }
    #endregion

    #region Roots
    [Field(NodeUri = "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistencePZSB2BOdpoved")]
    public class registracePojistencePZSB2BOdpoved :
        registracePojistenceResponse,
        INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("registracePojistencePZSB2BOdpoved", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static registracePojistencePZSB2BOdpoved Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "registracePojistencePZSB2BOdpoved", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
                xr.AddException(new UnexpectedNodeException("'http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistencePZSB2BOdpoved'", xr));

            var o = new registracePojistencePZSB2BOdpoved();

            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                {	// Examine elements defined in base classes
                    if (xr.IsElement("idZpravy", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() =>
                    {
                        o.idZpravy = xr.ReadElementContentAsString();
                    });
                }

                {	// Examine elements defined in base classes
                    if (xr.IsElement("cisloPojistence", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() =>
                    {
                        o.cisloPojistence = xr.ReadElementContentAsString();
                    });
                }
                // Here the list comes between cisloPojistence and stavVyrizeniPozadavku, so a
                // status element placed before the list is skipped, not read.
                if (_seznamOdbornostiType.CanDeserialize(xr, "seznamOdbornosti", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
                    o.seznamOdbornosti = _seznamOdbornostiType.Deserialize(xr);

                {	// Examine elements defined in base classes
                    if (xr.IsElement("stavVyrizeniPozadavku", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() =>
                    {
                        // The status text is parsed as a big integer through TypeParser.
                        o.stavVyrizeniPozadavku = TypeParser.ParseBigInteger(xr.ReadElementContentAsString());
                    });
                }

                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth) { }
            }
            else xr.ObjectParsingStart(o);

            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static registracePojistencePZSB2BOdpoved Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                registracePojistencePZSB2BOdpoved o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static registracePojistencePZSB2BOdpoved Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static registracePojistencePZSB2BOdpoved DeserializeFromFile(string path)
        {
            using (var stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        public static async System.Threading.Tasks.Task<registracePojistencePZSB2BOdpoved> DeserializeFromFileAsync(string path)
        {
            using (var mem = new System.IO.MemoryStream())
            {
                using (var stream = System.IO.File.OpenRead(path))
                {
                    await stream.CopyToAsync(mem);
                    mem.Position = 0;
                    return Deserialize(mem);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public new registracePojistencePZSB2BOdpoved CopyTo(registracePojistencePZSB2BOdpoved dest, MappingContext ctx)
        {
            CopyToAtomic(dest);

            if (this.seznamOdbornosti != null) dest.seznamOdbornosti = this.seznamOdbornosti.CopyTo(ctx.GetInstance<_seznamOdbornostiType>(this.seznamOdbornosti), ctx); else dest.seznamOdbornosti = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public new object Clone()
        {
            return CopyTo(new registracePojistencePZSB2BOdpoved(), new MappingContext());
        }

        /// <summary>
        /// Only these three scalars are copied; the list is handled in CopyTo.
        /// </summary>
        public new registracePojistencePZSB2BOdpoved CopyToAtomic(registracePojistencePZSB2BOdpoved dest)
        {
            dest.idZpravy = this.idZpravy;
            dest.cisloPojistence = this.cisloPojistence;
            dest.stavVyrizeniPozadavku = this.stavVyrizeniPozadavku;
            return dest;
        }

        public new Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            Node __n;
            if (ctx.TryGetNode(this, out __n)) return __n;
            if (_n == null) _n = new Node { Name = "registracePojistencePZSB2BOdpoved" };

            return base.ToNode(_n, ctx);

        }
    }
    #endregion
}


namespace CYDEVEX
{
    #region MappingContext
    /// <summary>
    /// Adds nothing to the library base; the CopyTo methods take this type so callers pass this
    /// namespace's context.
    /// </summary>
    public class MappingContext : obvaRel.Util.MappingContext
    {
        public MappingContext() { }
    }
    #endregion

    #region MappingContextImp
    /// <summary>
    /// Derives from the local MappingContext without adding members.
    /// </summary>
    public class MappingContextImp : MappingContext
    {
        public MappingContextImp() { }
    }
    #endregion

    /// <summary>
    /// Обертка для элемента kodOdbornosti
    /// </summary>
    [Field(NodeUri = "KodOdbornostiWrapper")]
    public class KodOdbornostiWrapper : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A failing subscriber is caught and traced, so the property setter that raised the event
        /// still completes.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }

            // NotifyListener runs outside the try block, after the event, so its exceptions reach
            // the setter's caller.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        public KodOdbornostiWrapper()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults, which the parameterless constructor always calls.
        /// </summary>
        public KodOdbornostiWrapper(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Writes only the single code element, in the message namespace.
            XmlUtil.WriteElement(xw, this.kodOdbornosti, "kodOdbornosti", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // The wrapper element itself is written with an empty namespace, unlike the child it
            // contains.
            xw.WriteStartElement("KodOdbornostiWrapper", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Unlike the root classes, no name check is made here; whatever element the reader stands
        /// on is read as the wrapper.
        /// </summary>
        public static KodOdbornostiWrapper Deserialize(XmlReaderEx xr)
        {
            var o = new KodOdbornostiWrapper();

            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // The wrapper has one child; if it is missing, kodOdbornosti stays null and the
                // skip loop consumes whatever is there instead.
                if (xr.IsElement("kodOdbornosti", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) xr.Try(() =>
                {
                    o.kodOdbornosti = xr.ReadElementContentAsString();
                });

                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth) { }
            }
            else xr.ObjectParsingStart(o);

            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When a derived class calls in with calledFromDerived set, the before and after hooks
            // are skipped, so they run once per object.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            ValidateKodOdbornosti(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null code adds a Required violation; a non-null code outside the four allowed strings
        /// adds an Enumeration violation. For example "014" passes, while "14" or an empty string
        /// fails.
        /// </summary>
        public void ValidateKodOdbornosti(ValidationContext ctx, string path = null)
        {
            if (this.kodOdbornosti != null)
            {
                // Enumeration restriction
                var allowedKodOdbornosti = new string[] { "001", "002", "014", "603" };
                if (!allowedKodOdbornosti.Contains(this.kodOdbornosti ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}kodOdbornosti", "Enumeration", "new []{\"001\", \"002\", \"014\", \"603\"}", this.kodOdbornosti, this.kodOdbornosti));
            }
            else // Required property validation
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}kodOdbornosti", "Required"));
        }

		/// <summary>
		/// Kod odbornosti pro registraci, povolen je nize uvedeny vycet
		/// </summary>
		[Field(Label = "kodOdbornosti",
		       Description = @" Kod odbornosti pro registraci, povolen je nize uvedeny vycet ",
		       Enumeration = new string[] {"001","002","014","603"},
		       Required = true, Optional = false, NodeUri = "KodOdbornostiWrapper:kodOdbornosti")]
		public string kodOdbornosti
		{
		    get { return _kodOdbornosti; }
		    // The event fires only when the new string differs from the stored one, so assigning
		    // the same code again raises nothing.
		    set { if (value != _kodOdbornosti) { _kodOdbornosti = value; NotifyPropertyChanged("kodOdbornosti"); } }
		}

		protected string _kodOdbornosti;

		/// <summary>
		/// __Parent is excluded from XML serialization and from the data mapping.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "KodOdbornostiWrapper:__Parent")]
		public object __Parent { get; set; }

        public override string ToString()
        {
            // A null code becomes an empty string, which the filter below removes, so ToString
            // then returns an empty result.
            string[] parts = new string[] { this.kodOdbornosti ??  "" };

            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }

        public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            Node __n;
            if (ctx.TryGetNode(this, out __n)) return __n;
            if (_n == null) _n = new Node { Name = "KodOdbornostiWrapper" };
            // Value holds an empty string when the code is null, while ValueObj keeps the null
            // itself; MinOccurs and MaxOccurs both being 1 mirrors the required single element.
            _n.Add(new Node { Name = "kodOdbornosti", Label = "kodOdbornosti", Description = "Kod odbornosti pro registraci, povolen je nize uvedeny vycet", Value = this.kodOdbornosti ?? "", ValueObj = this.kodOdbornosti, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            // The node is registered in the context, so a later ToNode with the same context
            // returns it from the cache check.
            return ctx.AddNode(this, _n);
        }
    }
}
