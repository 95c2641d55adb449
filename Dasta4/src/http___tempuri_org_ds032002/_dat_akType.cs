/*
 * Maps one XML element that carries a text value and an optional "format" attribute to and from a
 * .NET object, and validates, copies and exposes it as a node tree. The static Deserialize
 * overloads all end in the XmlReaderEx overload, which gathers parse problems on the reader
 * instead of stopping. Property setters raise change notifications only when a value really
 * changes. Validate builds a path for reported violations, then checks the attribute and the text.
 * The CopyTo, Clone and ToNode methods use a shared context so that an instance that has already
 * been seen is not processed again.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;


    [Field(NodeUri="http://tempuri.org/ds032002:_dat_akType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _dat_akType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for the explicit PropertyChanged accessors, so that
        /// NotifyPropertyChanged can invoke it directly.
        /// </summary>
        private PropertyChangedEventHandler __PropertyChanged;

        protected string _format;

        protected string _Value;

        private object ___Parent;

        public _dat_akType() =>
            InitDefaults();
        /// <summary>
        /// Passing false skips InitDefaults, leaving both fields null.
        /// </summary>
        public _dat_akType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        
        public event PropertyChangedEventHandler PropertyChanged
        {
            add =>
                __PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(__PropertyChanged, value);
            remove =>
                __PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(__PropertyChanged, value);
        }

        /// <summary>
        /// Handler exceptions are caught and traced, so a failing subscriber never stops
        /// NotifyListener from being reached afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                __PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns only the text; the format attribute is lost in this form.
        /// </summary>
        public virtual string SerializeToString() =>
            Value;

        /// <summary>
        /// Writes into an element the caller has already opened; the attribute has to come before
        /// the value because XmlWriter rejects attributes after content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, format, "format", "");
            XmlUtil.WriteValue(xw, Value);
        }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(
            "_dat_akType",
            "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static _dat_akType DeserializeFromString(
            string val,
            _dat_akType o = null,
            IExceptionTracker xr = null,
            object src = null)
        {
            if (o == null)
                o = new _dat_akType();
            o.Value = val;
            return o;
        }

        /// <summary>
        /// Expects the reader on the start tag and leaves it just past the element's end, whether
        /// the element is empty or not.
        /// </summary>
        public static _dat_akType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Unqualified attributes have an empty namespace, so "format" builds the key "" +
                // ":" + "format", which is ":format"; any other attribute outside the xmlns and
                // schema-instance namespaces is recorded as unexpected, and reading goes on.
                HashSet<string> known =
                new HashSet<string>{":format"};
                do
                {
                    if (
                    (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                     && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                     && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 237
                        });
                }
                while (xr.MoveToNextAttribute());
            }

            _dat_akType o = new _dat_akType();
            if (xr.MoveToAttribute("format", ""))
                xr.Try(() =>
                o.format = xr.ReadContentAsString(),
                "C:\\hg\\dasta4\\ds032002.xsd",
                241);
            // Returns from the attribute to the element, so that IsEmptyElement and Depth below
            // refer to the element.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // For an empty element this is never reached and Value stays null, which
                // Validate_Value later reports as Required.
                o.Value = xr.ReadContentAsString();

                // Child elements or other non-text content leave the reader off the end tag; after
                // recording that, it reads until the depth equals the element's own depth again,
                // which is its end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = 237
                    });
                    while (xr.Read() && (xr.Depth != depth)) { }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        public static _dat_akType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx er = XmlReaderEx.Create(sr, null, path))
            {
                _dat_akType o = null;
                try
                {
                    o = Deserialize(er);
                    // Content left after the root element is reported as not fully parsed.
                    if (!er.EOF)
                        er.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", er));
                }
                catch (Exception ex)
                {
                    er.AddException(ex);
                }
                // Problems from parsing and from any thrown exception have all been collected on
                // the reader by this point.
                er.ThrowExceptionsIfAny();

                return o;
            }
        }

        public static _dat_akType Deserialize(string s) =>
            Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));

        public static _dat_akType DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Only the file copy is asynchronous; parsing runs synchronously on the buffered copy.
        /// </summary>
        public static async Task<_dat_akType> DeserializeFromFileAsync(
            string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                // Rewinds after the copy, which leaves the position at the end; without this the
                // reader would find no content.
                ms.Position = 0;

                return Deserialize(ms, null);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) =>
            (xr.NamespaceURI == ns)
            && (xr.LocalName == localName)
            && (xr.NodeType == XmlNodeType.Element);

        /// <summary>
        /// When anonymous, the incoming index is replaced by a per-name counter and the path is
        /// built here. For example, path "a" with a counter value of 0 gives "a/Q{...}dat_ak[1]",
        /// so positions are 1-based. calledFromDerived suppresses the before and after hooks, so a
        /// derived type can run them only once.
        /// </summary>
        public virtual void Validate(
            ValidationContext ctx,
            string path = null,
            bool anonymous = true,
            bool calledFromDerived = false,
            int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_ak");
                path = ((path == null) ? "" : (path + "/"))
                + "Q{http://tempuri.org/ds032002}dat_ak"
                 + (index.HasValue ? ("[" + (index + 1) + "]") : "");
            }

            ValidateFormat(ctx, path);
            Validate_Value(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateFormat(ValidationContext ctx, string path = null)
        {
            if (format != null)
            {
                string[] enumeration = new string[]{"DTS"};
                // The comparison is case-sensitive, so "dts" is a violation; a null format means
                // the attribute is absent and is not checked.
                if (!enumeration.Contains(format ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"DTS\"}", format, format)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = 241
                    });
            }
        }

        public void Validate_Value(ValidationContext ctx, string path = null)
        {
            // Only null counts as missing; an empty string passes.
            if (Value != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                    XsdLineNr = 237
                });
        }

        [Field(Label="format", Optional=true, Enumeration=new string[]{
        "DTS"}, NodeUri="http://tempuri.org/ds032002:_dat_akType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string format
        {
            get =>
                _format;
            set
            {
                // String != compares content, so assigning equal text raises no notification.
                if (value != _format)
                {
                    _format = value;
                    NotifyPropertyChanged(nameof(format));
                }
            }
        }

        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_akType:Value")]
        public string Value
        {
            get =>
                _Value;
            set
            {
                if (value != _Value)
                {
                    _Value = value;
                    NotifyPropertyChanged(nameof(Value));
                }
            }
        }

        /// <summary>
        /// Plain storage with no notification, excluded from XML serialization and database
        /// mapping.
        /// </summary>
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_akType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent { get => this.___Parent; set => this.___Parent = value; }
        /// <summary>
        /// Parses this Value into dest through the target type's own string parser, with ctx as the
        /// exception tracker and this as the source. If parsing throws, format is not copied, the
        /// exception goes into ctx, and dest is still returned.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(
            urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest,
            MappingContext ctx)
        {
            try
            {
                dat_xxType.DeserializeFromString(
                Value,
                dest,
                ctx,
                this);
                dest.format = format;
            }
            catch (Exception ex)
            {
                ctx.AddException(ex);
            }

            return dest;
        }

        public _dat_akType CopyTo(_dat_akType dest, MappingContext ctx)
        {
            // If dest is already registered, it is returned unchanged, which stops the same
            // destination from being filled twice.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh context means only the two strings are copied; __Parent is not carried over.
        /// </summary>
        public object Clone() =>
            CopyTo(new _dat_akType(), new MappingContext());

        public _dat_akType CopyToAtomic(_dat_akType dest)
        {
            dest.format = format;
            dest.Value = Value;
            return dest;
        }

        public override string ToString()
        {
            // Null and empty parts are dropped before joining, so with no format set only the
            // value remains.
            string[] texts = new string[]{format ?? "", Value ?? ""}
            .Where(o => o != "").ToArray<string>();
            return texts.Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // default context of nodes cache that prevents infinite recurrsion
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node{Name = "_dat_akType"};

            // A cached node means this instance was mapped before; only its children are copied
            // into _n, so the tree is not built again.
            if (ctx.TryGetNode(this, out Node nodeCached))
            {
                // append children only
                _n.AddChildrenFromTypeNode(nodeCached);
                return _n;
            }

            // Registered before children are added, so any later reference to this instance in the
            // same context hits the cache.
            ctx.AddNode(this, _n);

            // The attribute node is added only when present, matching MinOccurs 0, while Value is
            // always added and shown as "" when null.
            if (format != null)
                _n.Add(new Node{Name = "format", Label = "format", Value = format ?? "", ValueObj = format, MinOccurs = 0, MaxOccurs = 1});

            {
                _n.Add(new Node{Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1});
            }

            _n.ValueObj = this;
            return _n;
        }
    }
}
