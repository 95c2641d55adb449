/*
 * Holds one OWL import entry as an observable object with three optional attribute strings and a
 * required text value, and moves it to and from XML. The string, file and stream entry points all
 * lead into the reader-based Deserialize, which checks the attributes, fills a new instance and
 * leaves the reader past the element. Serialize writes the same attributes and text back. Validate
 * runs the per-member checks in a fixed order, wrapped by the context's before and after hooks.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    using System;
        using System.Xml;
        using System.Linq;
        using System.Collections.Generic;
        using System.ComponentModel;
        using System.IO;
        using System.Threading.Tasks;
        using System.Runtime.CompilerServices;
        using obvaRel.Util;
        using obvaRel.Xsd;
        using BindingContext = System.Web.Mvc.ModelBindingContext;

                using Owl2.http___www_w3_org_2002_07_owl_;

    // Item: #schema.ImportType(QualifiedName)
    [Field(NodeUri = "http://www.w3.org/2002/07/owl#:ImportType", XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
    public class ImportType: INativeSerializable, IValidatable, INotifyPropertyChanged {
        private string ___base;
        private string __lang;
        private string __space;
        private string __Value;

                public event PropertyChangedEventHandler PropertyChanged;

                protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                    // The null-conditional invoke means raising with no subscribers does nothing.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
                }

        // Item: #schema.ImportType.Member(qName).base
        /// <summary>
        /// See http://www.w3.org/TR/xmlbase/ for information about this attribute.
        /// </summary>
        [Field(
            Description = "See http://www.w3.org/TR/xmlbase/ for information about this attribute.",
            Label = "xml:base",
            Optional = true, // minOccurs=0
            NodeUri = "http://www.w3.org/2002/07/owl#:ImportType:base")]
        public string @base {
            get {
                return ___base;
            }
            set {
                // Comparison is ordinal string equality, so assigning the same text again, or null
                // over null, raises no event.
                if (value != ___base) {
                    ___base = value;
                    NotifyPropertyChanged("base");
                }
            }
        }

        // Item: #schema.ImportType.Member(qName).lang
        /// <summary>
        /// In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .
        /// </summary>
        [Field(
            Description = @"In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .",
            Label = "xml:lang",
            Optional = true, // minOccurs=0
            NodeUri = "http://www.w3.org/2002/07/owl#:ImportType:lang")]
        public string lang {
            get {
                return __lang;
            }
            set {
                if (value != __lang) {
                    __lang = value;
                    NotifyPropertyChanged("lang");
                }
            }
        }

        // Item: #schema.ImportType.Member(qName).space
        [Field(
            Default = "preserve",
            Label = "xml:space",
            Enumeration = new [] {
                "default",
                "preserve",
            },
            Optional = true, // minOccurs=0
            NodeUri = "http://www.w3.org/2002/07/owl#:ImportType:space")]
        public string space {
            get {
                return __space;
            }
            set {
                if (value != __space) {
                    __space = value;
                    NotifyPropertyChanged("space");
                }
            }
        }

        // Item: #schema.ImportType.Member(element).Value {1}
        [Field(
            Required = true, // no minOccurs, default=1
            Optional = false, // minOccurs>0
            NodeUri = "http://www.w3.org/2002/07/owl#:ImportType:Value")]
        public string Value {
            get {
                return __Value;
            }
            set {
                if (value != __Value) {
                    __Value = value;
                    NotifyPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Copies all four members onto an existing instance and returns it so calls can be
        /// chained; dest must not be null. Each assignment goes through the setter, so dest raises
        /// PropertyChanged only for members whose values differ.
        /// </summary>
        public ImportType CopyTo(ImportType dest) {
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            dest.Value = Value;
            return dest;
        }

            /// <summary>
            /// Null members become empty strings and are then dropped along with any member already
            /// empty, so an instance with only Value "x" and the default space prints as "preserve,
            /// x".
            /// </summary>
            public override string ToString() {
                string[] ttsFields = {
                    @base ?? "",     
                    lang ?? "",     
                    space ?? "",     
                    Value ?? "",     
                };
                return LinqUtil.Join(ttsFields.Where((o) => o != ""), ", ");
            }


        /// <summary>
        /// Starts space at "preserve", the attribute's declared default, so Serialize omits it
        /// unless it is changed.
        /// </summary>
        public ImportType() {
                space = "preserve";
        }

        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, @base, "base", "");
            XmlUtil.WriteAttribute(xw, lang, "lang", "");
            // Skipping the default keeps output minimal; a null space does not equal "preserve",
            // so WriteAttribute is still called with null.
            if ((space ?? "") != "preserve") XmlUtil.WriteAttribute(xw, space, "space", "");
            XmlUtil.WriteValue(xw, Value);
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            throw new Exception();
        }

        /// <summary>
        /// Expects the reader on the element's start tag and returns with the reader moved past the
        /// element, so a caller reading siblings can continue from there.
        /// </summary>
        public static ImportType Deserialize(XmlReaderEx xr) {
            {
                if (xr.MoveToFirstAttribute()) {
                    // Keys are namespace URI plus ':' plus local name, so an unprefixed base
                    // attribute with an empty namespace gives ":base". Namespace declarations and
                    // XML Schema instance attributes pass through; any other attribute throws.
                    var knownNames = new HashSet<string>{
                        ":base",
                        ":lang",
                        ":space",
                    };
                    
                    do {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                            !knownNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
                            throw new UnexpectedAttributeException(xr);
                    } while (xr.MoveToNextAttribute());
                }
            }
        
            // Attributes are read only after the check. A missing space attribute leaves the
            // constructor's "preserve" in place.
            ImportType res = new ImportType();
            if (xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
            // Returns from the attribute list to the element so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement(); 
            if (!xr.IsEmptyElement) {
                var mainDepth = xr.Depth;
                // Steps onto the text content. ReadContentAsString then consumes text up to the
                // end tag, which must be the next node or the element is rejected.
                xr.Read();
                
                // ObjectParsingStart is called in both branches so the reader's start and end
                // notifications stay paired.
                xr.ObjectParsingStart(res);

                res.Value = xr.ReadContentAsString();
                
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            } else xr.ObjectParsingStart(res);
            
            xr.ObjectParsingEnd(res);
            // Moves past the end tag, or past the empty element, so the reader points at the next
            // node.
            xr.Read();       
            return res;
        }

        public static ImportType Deserialize(Stream sr) {
            // Comments and whitespace are skipped, no external resolver is set, and DTDs are
            // ignored.
            XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Ignore, 
            });
            try {
                xr.MoveToContent();
                ImportType res = null;
                try {
                    res = Deserialize(xr);
                } catch (Exception ex) {
                    // Any failure inside parsing is rewrapped by ParsingException.ReThrow, with
                    // the reader passed along.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Content after the root element makes the whole parse fail instead of being
                // ignored.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            } finally {
                xr?.Dispose();
            }
        }

        public static ImportType Deserialize(string s) {
            // Encodes the text as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static ImportType DeserializeFromFile(string path) {
            using (var sr = File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }

        // use this from C#5+
        public async static Task<ImportType> DeserializeFromFileAsync(string path) {
                // The file is copied into memory asynchronously and then parsed synchronously.
                // Position must be reset to 0 because CopyToAsync leaves the stream at its end.
                using (var sr = new MemoryStream()) {
                    {
                        using (var fsr = File.OpenRead(path)) {
                            await fsr.CopyToAsync(sr);
                        }
                    }
                    sr.Position = 0;
                    return Deserialize(sr);
                }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // True only when the reader sits on an element start with the given name and
            // namespace; the reader is not moved.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)  {
            // A derived type passing calledFromDerived true suppresses both context hooks here, so
            // they fire once for the whole object.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // The path gains a segment naming the Import element in the OWL namespace. A null path
            // starts from empty; otherwise a slash separates the segments.
            if (anonymous) path = (path == null ? "" : path + @"/") + "Q{http://www.w3.org/2002/07/owl#}Import";
            Validate_base(ctx, path);
            ValidateLang(ctx, path);
            ValidateSpace(ctx, path);
            ValidateValue(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void Validate_base(ValidationContext ctx, string path = null) {
            if (@base != null) {
            }
        }
        public void ValidateLang(ValidationContext ctx, string path = null) {
            if (lang != null) {
            }
        }
        public void ValidateSpace(ValidationContext ctx, string path = null) {
            if (space != null) {
                string[] values = { "default", "preserve", };

                // Records an Enumeration violation at path plus [@space]; for example, space
                // "keep" is reported, while a null space skips the check entirely.
                if (!values.Contains(space ?? "")) ctx.AddViolation(new SchemaViolation(path + @"[@space]", @"Enumeration", "new []{\"default\", \"preserve\"}", space, space));
            }
        }
        /// <summary>
        /// A null Value is the only failure here and is reported as Required under a Value child
        /// path; an empty string passes.
        /// </summary>
        public void ValidateValue(ValidationContext ctx, string path = null) {
            if (Value != null) {
            } else ctx.AddViolation(new SchemaViolation(path + @"/Q{http://www.w3.org/2002/07/owl#}Value", @"Required", null, null, null));}

    }
}
