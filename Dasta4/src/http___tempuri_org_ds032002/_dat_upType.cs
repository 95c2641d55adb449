/*
 * Holds one required string Value plus an optional format attribute, and converts it to and from
 * XML, validates it, copies it and exposes it as a Node tree. Deserialize(XmlReaderEx) reads the
 * attributes and then the text content, recording problems on the reader through AddException. The
 * Stream overload gathers those records and passes them to ThrowExceptionsIfAny; the string and
 * file overloads all go through it. Validation builds an indexed path, checks format against its
 * single allowed value and reports a missing Value. The property setters raise change
 * notifications only when the stored value actually changes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
namespace Dasta4.http___tempuri_org_ds032002
{
    [Field(XsdFile = "C:\\hg\\dasta4\\ds032002.xsd", NodeUri = "http://tempuri.org/ds032002:_dat_upType")]
    public class _dat_upType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Always runs InitDefaults; the bool overload lets a caller skip it.
        /// </summary>
        public _dat_upType()
        {
            InitDefaults();
        }
        public _dat_upType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        /// <summary>
        /// Empty here but virtual, and called from the constructors, so an override runs before the
        /// derived constructor's own body.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // An exception from a subscriber is traced and swallowed, so a failing handler cannot
            // abort the setter that raised the event.
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            // Runs whether or not a handler threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Returns only Value; format is not part of the string form.
        /// </summary>
        public virtual string SerializeToString()
        {
            return Value;
        }
        /// <summary>
        /// Writes into whatever element is currently open; SerializeAsElement opens and closes one
        /// around it.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, format, "format", "");
            XmlUtil.WriteValue(xw, Value);
        }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_dat_upType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Fills the supplied instance when one is given, so CopyTo can reuse an existing
        /// destination; only Value is set, format is left as it was.
        /// </summary>
        public static _dat_upType DeserializeFromString(string val, _dat_upType o = null, IExceptionTracker xr = null, object src = null)
        {
            if (o == null)
                o = new _dat_upType();
            o.Value = val;
            return o;
        }
        public static _dat_upType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace + ":" + local name, so an unqualified format attribute
                // becomes ":format".
                var expected = new HashSet<string>
                {
                    ":format",
                };
                do
                {
                    // Namespace declarations and xsi attributes are always accepted; any other
                    // attribute is recorded and parsing continues.
                    if (!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/"
                        || xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance"
                        || expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 498
                        });
                    }
                } while (xr.MoveToNextAttribute());
            }
            var o = new _dat_upType();
            // A read failure is recorded with the schema position instead of stopping the parse.
            if (xr.MoveToAttribute("format", ""))
                xr.Try(() =>
                {
                    o.format = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 502);
            // Returns from the attribute nodes to the element itself so that IsEmptyElement
            // describes the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth is kept so that unexpected content can be skipped up to this element's
                // closing tag.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Reads text up to the first non-text node; a child element leaves the reader on
                // that element, which the check below reports.
                o.Value = xr.ReadContentAsString();
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // After the report, reading continues until the depth returns to d, which is
                    // this element's end tag.
                    xr.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = 498
                    });
                    // ignore all stuff
                    while (xr.Read() && xr.Depth != d)
                        ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the reader sits on whatever
            // follows.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static _dat_upType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _dat_upType o = null;
                try
                {
                    o = Deserialize(xr);
                    // Unread input left after the element is recorded as a problem of its own.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                // Every collected problem, including caught exceptions, is handed over here before
                // the object is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static _dat_upType Deserialize(string s)
        {
            // The text is encoded as UTF-8 before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static _dat_upType DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }
        public static async Task<_dat_upType> DeserializeFromFileAsync(string path)
        {
            // The file is copied into memory asynchronously and then parsed synchronously.
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // Rewinds the buffer; without this the reader would start at the end of the
                    // copied data.
                    ms.Position = 0;
                    return _dat_upType.Deserialize(ms);
                }
            }
        }
        /// <summary>
        /// Checks only the current node's name, namespace and type; attributes are not examined.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element
            ;
        }
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index = 0)
        {
            // calledFromDerived suppresses both hooks so a derived type can run them exactly once
            // itself.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_up");
                path = path == null  ? "" : path + "/";
                var token = "Q{http://tempuri.org/ds032002}dat_up";
                string indexStr=index.HasValue ? "["+(index + 1)+"]" : "";
                path += token + indexStr;
            }
            ValidateFormat(ctx, path);
            Validate_Value(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        public void ValidateFormat(ValidationContext ctx, string path = null)
        {
            // A null format is allowed because the attribute is optional.
            if (format != null)
            {
                var expectedEnumStr = new []{"D"};
                // The comparison is ordinal, so "d" is a violation.
                if (!expectedEnumStr.Contains(format ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\"}", format, format){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=502});
            }
        }
        public void Validate_Value(ValidationContext ctx, string path = null)
        {
            // An empty string passes; only null counts as missing.
            if (Value != null)
            {
                // no validation implemented for builtin type "xs:string"
            }
            else
            {
                  ctx.AddViolation(new SchemaViolation(path, "Required", /*expected*/null, /*actual*/null, /*item*/null){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=498});
            }
        }
        [Field(NodeUri="http://tempuri.org/ds032002:_dat_upType:format", Enumeration=new []{"D"}, Label="format", Optional=true, XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string format
        {
            get
            {
                return _format;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no event.
                if (value != _format)
                {
                    _format = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _format;
        [Field(NodeUri="http://tempuri.org/ds032002:_dat_upType:Value", Optional=false, Required=true)]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                if (value != _Value)
                {
                    _Value = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _Value;
        /// <summary>
        /// Excluded from XML serialization and database mapping; its setter raises no change
        /// notification.
        /// </summary>
        [Field(NodeUri="http://tempuri.org/ds032002:_dat_upType:__Parent", Optional=false, Required=true)]
        [XmlIgnore]
        [NotMapped]
        public object __Parent
        {
            get
            {
              return _parent;
            }
            set
            {
                _parent = value;
            }
        }
        object _parent;
        /// <summary>
        /// Value is parsed through dat_duType.DeserializeFromString into dest; if that throws, the
        /// exception goes to ctx, format is not copied and dest is still returned.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dest, MappingContext ctx)
        {
            try
            {
                Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.DeserializeFromString(Value, dest, ctx, this);
                dest.format = format;
            }
            catch (Exception e)
            {
                ctx.AddException(e);
            }
            return dest;
        }
        public _dat_upType CopyTo(_dat_upType dest, MappingContext ctx)
        {
            // When Add reports dest as already present, it is returned untouched, so each
            // destination instance is filled at most once per context.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // Uses a fresh context, so no earlier copies affect the clone; __Parent is not copied.
            return CopyTo(new _dat_upType(), new MappingContext());
        }
        public _dat_upType CopyToAtomic(_dat_upType dest)
        {
            // Copies through the setters, so dest raises its own change events.
            dest.format = format;
            dest.Value = Value;
            return dest;
        }
        public override string ToString()
        {
                // Empty and null parts are dropped. Example: format "D" and Value "x" give "D, x";
                // a null format gives "x".
                return new []{format ?? "", Value ?? ""}
                    .Where(o=>o!="")
                    .Join(", ");
        }
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "_dat_upType" };
            Node typeNode;
            // When this object is already mapped in ctx, its existing node's children are reused
            // instead of rebuilt.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // format appears only when set; Value is always added, with "" standing for null.
            if (format != null)
                _n.Add(new Node() { Value = format ?? "", Name = "format", Label = "format", ValueObj = format, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node() { Value = Value ?? "", Name = "Value", Label = "Value", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }
    }
}
