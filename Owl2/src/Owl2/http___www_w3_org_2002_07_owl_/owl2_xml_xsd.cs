/*
 * Holds two OWL XML element types, Axiom and DeclarationType, as property-change-notifying objects
 * that can be read from and written back to XML, copied, and checked against schema rules. Reading
 * takes a reader positioned on the element's start tag, first checks that every attribute is
 * allowed, then fills the attributes and optional or required child groups in schema order, and
 * leaves the reader just past the element. Writing emits only the attributes and child groups,
 * never the enclosing tag. Validation walks each member under an XPath-like path and reports
 * problems to a shared ValidationContext; a derived type runs the base checks without the
 * context's before and after hooks and then calls those hooks once itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;

using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{

    [Field(XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd", NodeUri = "http://www.w3.org/2002/07/owl#:Axiom")]
    public class Axiom: INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        axiomAnnotations_group __owl_axiomAnnotations;
        [Field(Label = "owl:axiomAnnotations", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:owl:axiomAnnotations")]
        public axiomAnnotations_group owl_axiomAnnotations
        {
            get { return __owl_axiomAnnotations; }
            set
            {
                // Notification fires only when the new value differs by the != operator, so
                // assigning the same value again raises no PropertyChanged event.
                if (value != __owl_axiomAnnotations)
                {
                    __owl_axiomAnnotations = value;
                    NotifyPropertyChanged("owl_axiomAnnotations");
                }
            }
        }

        string ___base;
        [Field(Description = "See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label = "xml:base", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:base")]
        public string @base
        {
            get { return ___base; }
            set
            {
                if (value != ___base)
                {
                    ___base = value;
                    NotifyPropertyChanged("base");
                }
            }
        }

        string __lang;
        [Field(Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = "xml:lang", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:lang")]
        public string lang
        {
            get { return __lang; }
            set
            {
                if (value != __lang)
                {
                    __lang = value;
                    NotifyPropertyChanged("lang");
                }
            }
        }

        string __space;
        [Field(Default = "preserve", Label = "xml:space", Enumeration = new string[] { "default", "preserve" }, Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:Axiom:space")]
        public string space
        {
            get { return __space; }
            set
            {
                if (value != __space)
                {
                    __space = value;
                    NotifyPropertyChanged("space");
                }
            }
        }

    	// Clone Axiom using provided destination object.
        public Axiom CopyTo(Axiom dest)
        {
            // The annotations group is deep-copied into a fresh instance; when the source has
            // none, dest keeps whatever annotations it already held.
            if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            return dest;
        }

        public override string ToString()
        {
            string[] parts = new string[]
            {
                owl_axiomAnnotations + "",
                @base ?? "",
                lang ?? "",
                space ?? ""
            };

            // A null annotations group turns into "" through string concatenation and is dropped
            // with the other empty parts, so base null, lang "en" and space "preserve" give "en,
            // preserve".
            return parts.Where(o => o != "").Join(", ");
        }

        public Axiom()
        {
            // The constructor starts space at the schema default, which lets Serialize leave the
            // attribute out and a read without it still end up as "preserve".
            space = "preserve";
        }

        #pragma warning disable 0067

        /// <summary>
        /// The field target keeps subscribed handlers out of binary serialization of the object.
        /// </summary>
        [field:NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        #pragma warning restore 0067

        /// <summary>
        /// CallerMemberName fills in the calling property's name when none is given; the setters
        /// here pass their names explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Attributes are written before any child element because an XmlWriter cannot add
        /// attributes to an element once its content has started.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, @base, "base", "");
            XmlUtil.WriteAttribute(xw, lang, "lang", "");
            // The space attribute is left out when it equals the default "preserve"; null counts
            // as different from "preserve" here, so the attribute is still written for null.
            if ((space ?? "") != "preserve") XmlUtil.WriteAttribute(xw, space, "space", "");
            XmlUtil.WriteOpaqueSerializableElement(xw, owl_axiomAnnotations);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        public static Axiom Deserialize(XmlReaderEx xr)
        {
            // The first pass rejects any attribute that is not a namespace declaration, a
            // schema-instance attribute, or an unqualified base, lang or space, before any object
            // is built.
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> knownAttributes = new HashSet<string>() { ":base", ":lang", ":space" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            Axiom o = new Axiom();
            // Values are then fetched by name in the empty namespace; a space attribute read here
            // replaces the constructor's "preserve".
            if (xr.MoveToAttribute("base", "")) o.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) o.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) o.space = xr.ReadContentAsString();

            // The reader may still sit on an attribute, so it returns to the element before
            // IsEmptyElement is tested.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int startDepth = xr.Depth;
                // Read steps onto the first child so the optional annotations group can be tested.
                xr.Read();

                xr.ObjectParsingStart(o);
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) o.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                // After the optional child only the closing tag may follow; any other element or
                // node throws.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(o);
            xr.ObjectParsingEnd(o);
            // The final Read moves past the end tag or empty element, leaving the reader on
            // whatever follows for the caller.
            xr.Read();

            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only an element node with the given local name and namespace; optional
            // children use this to decide whether they are present.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 /* non-array element */)
        {
            // When calledFromDerived is true the hooks are skipped, because the derived Validate
            // calls them once for the whole object.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            ValidateOwl_axiomAnnotations(ctx, path);
            Validate_base(ctx, path);
            ValidateLang(ctx, path);
            ValidateSpace(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateOwl_axiomAnnotations(ValidationContext ctx, string path = null)
        {
            if (owl_axiomAnnotations != null)
            {
                owl_axiomAnnotations.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:axiomAnnotations", false, false, 0);
            }
        }

        public void Validate_base(ValidationContext ctx, string path = null)
        {
            if (@base != null)
            {
            }
        }

        public void ValidateLang(ValidationContext ctx, string path = null)
        {
            if (lang != null)
            {
            }
        }

        public void ValidateSpace(ValidationContext ctx, string path = null)
        {
            if (space != null)
            {
                string[] knownValues = new string[] { "default", "preserve" };
                // A null space is never checked; a value such as "keep" adds an Enumeration
                // violation at path + "[@space]", which is just "[@space]" when path is null.
                if (!knownValues.Contains(space ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@space]", "Enumeration", "new []{\"default\", \"preserve\"}", space, space));
            }
        }
    }

    [Field(XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd", NodeUri = "http://www.w3.org/2002/07/owl#:DeclarationType")]
    public class DeclarationType: Axiom, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// Declared Required by its Field attribute and initialized by the constructor, so a fresh
        /// instance never starts with null here.
        /// </summary>
        Entity_group __owl_Entity;
        [Field(Label = "owl:Entity", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DeclarationType:owl:Entity")]
        public Entity_group owl_Entity
        {
            get { return __owl_Entity; }
            set
            {
                if (value != __owl_Entity)
                {
                    __owl_Entity = value;
                    NotifyPropertyChanged("owl_Entity");
                }
            }
        }

    	// Clone DeclarationType using provided destination object.
        public DeclarationType CopyTo(DeclarationType dest)
        {
            // Repeats the base member copies instead of calling Axiom.CopyTo, then deep-copies the
            // entity group when present; this overload takes a DeclarationType, so
            // Axiom.CopyTo(Axiom) stays callable as well.
            if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_Entity != null) dest.owl_Entity = owl_Entity.CopyTo(new Entity_group());
            return dest;
        }

        public override string ToString()
        {
            string[] parts = new string[]
            {
                owl_axiomAnnotations + "",
                @base ?? "",
                lang ?? "",
                space ?? "",
                owl_Entity + ""
            };

            return parts.Where(o => o != "").Join(", ");
        }

        public DeclarationType()
        {
            // Runs after the base constructor has set space to "preserve".
            owl_Entity = new Entity_group();
        }

        public override void Serialize(XmlWriter xw)
        {
            // The base writes the attributes and annotations first, keeping the schema order of
            // annotations before Entity.
            base.Serialize(xw);
            XmlUtil.WriteOpaqueSerializableElement(xw, owl_Entity);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        /// <summary>
        /// Hides Axiom.Deserialize and follows the same steps, also reading an Entity child after
        /// the optional annotations.
        /// </summary>
        public static new DeclarationType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> knownAttributes = new HashSet<string>() { ":base", ":lang", ":space" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            DeclarationType o = new DeclarationType();
            if (xr.MoveToAttribute("base", "")) o.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) o.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) o.space = xr.ReadContentAsString();

            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int startDepth = xr.Depth;
                xr.Read();

                xr.ObjectParsingStart(o);
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) o.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                // The order matters: for Entity followed by annotations, the annotations test
                // fails, Entity is read, and the trailing annotations element then hits the
                // end-tag check and throws. A missing Entity leaves the constructor's empty group
                // in place.
                if (Entity_group.CanDeserialize(xr, "Entity", "http://www.w3.org/2002/07/owl#")) o.owl_Entity = Entity_group.Deserialize(xr);
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(o);
            xr.ObjectParsingEnd(o);
            xr.Read();

            return o;
        }

        public static DeclarationType Deserialize(Stream sr)
        {
            // Whitespace and comments are skipped, no external resolver is used and DTDs are
            // ignored; MoveToContent then places the reader on the root element.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null))
            {
                xr.MoveToContent();
                DeclarationType ret = null;
                try
                {
                    ret = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    // Any failure while reading is rethrown through ParsingException.ReThrow
                    // together with the reader.
                    throw ParsingException.ReThrow(ex, xr);
                }

                // Once the root element is consumed, any further content that keeps the reader
                // from end of file makes the parse fail.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);

                return ret;
            }
        }

        public static DeclarationType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static DeclarationType DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async Task<DeclarationType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    // Only the file read is asynchronous; the whole file is buffered in memory and
                    // then parsed synchronously from position zero.
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;

                return Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 /* non-array element */)
        {
            // Base members are checked first, without hooks, and under the path as passed in,
            // before the Declaration segment is added below.
            base.Validate(ctx, path, anonymous, true);

            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Declaration";

            ValidateOwl_Entity(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateOwl_Entity(ValidationContext ctx, string path = null)
        {
            if (owl_Entity != null)
            {
                owl_Entity.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:Entity", false, false, 0);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Entity", "Required", null, null, null));
        }
    }
}
