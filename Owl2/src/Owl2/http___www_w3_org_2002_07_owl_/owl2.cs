/*
 * Reads, writes, copies and checks the OWL 2 XML form of a datatype restriction, using two
 * classes: DatatypeRestrictionType holds one Datatype and a list of FacetRestriction items, and
 * each FacetRestriction holds one Literal plus a facet attribute and the base, lang and space
 * attributes. Deserialize moves an XmlReaderEx forward. It checks the allowed attributes first,
 * then reads the child elements in schema order, and leaves the reader just past the element's
 * end. Serialize writes the same parts in the same order. Validate walks the same tree, builds
 * paths in Q{namespace}name form, and reports missing or out-of-range parts to a
 * ValidationContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// Datatype restriction with a required Datatype and one or more FacetRestriction children; the
    /// base, lang and space values come from DataRange and are only copied, printed and read here.
    /// </summary>
    [Field(NodeUri = @"http://www.w3.org/2002/07/owl#:DatatypeRestrictionType", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
    public class DatatypeRestrictionType : DataRange, INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Datatype; the setter raises a change only when the new value differs
        /// under !=, so assigning the same reference again is silent.
        /// </summary>
        private Datatype __Datatype;
        [Field(Label = @"owl:Datatype", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:DatatypeRestrictionType:Datatype")]
        public Datatype Datatype
        {
            get { return __Datatype; }
            set
            {
                { if (value != __Datatype) { __Datatype = value; NotifyPropertyChanged(@"Datatype"); } }
            }
        }

        /// <summary>
        /// Starts as an empty list, not null; the schema minimum of one item is not enforced on
        /// assignment, only reported later by ValidateFacetRestriction.
        /// </summary>
        private BindingList<FacetRestriction> __FacetRestriction = new BindingList<FacetRestriction>();
        [Field(Label = @"FacetRestriction", MinOccurs = 1, MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:DatatypeRestrictionType:FacetRestriction")]
        public BindingList<FacetRestriction> FacetRestriction
        {
            get { return __FacetRestriction; }
            set
            {
                { if (value != __FacetRestriction) { __FacetRestriction = value; NotifyPropertyChanged(@"FacetRestriction"); } }
            }
        }


        /// <summary>
        /// Deep copy into dest, which is also returned so that callers can chain. Datatype and
        /// every facet are copied into new instances, and strings are shared. A null source
        /// Datatype leaves dest's own Datatype in place. Dest gets a new BindingList, so handlers
        /// on its old list stop seeing changes.
        /// </summary>
        public DatatypeRestrictionType CopyTo(DatatypeRestrictionType dest)
        {
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if (Datatype != null) dest.Datatype = Datatype.CopyTo(new Datatype());
            if (FacetRestriction != null) dest.FacetRestriction = FacetRestriction.Select(o => o.CopyTo(new FacetRestriction())).ToBindingList();
            return dest;
        }

        /// <summary>
        /// Starts with an empty Datatype so the required child is never null on a new object;
        /// Deserialize replaces it only when a Datatype element is present.
        /// </summary>
        public DatatypeRestrictionType()
        {
            Datatype = new Datatype();
        }

        /// <summary>
        /// Joins the non-empty parts with ", ", with the facets flattened into the same list; for
        /// example lang "en", a Datatype printing "x" and facets printing "a" and "b" give "en, x,
        /// a, b".
        /// </summary>
        public override string ToString()
        {
            var items = new [] { @base ?? "",
                lang ?? "",
                space ?? "",
                Datatype + "",
                FacetRestriction == null ? "" : FacetRestriction.Select(o => o + "").Join(", ")
            };
            return items.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Writes the base part first, then the Datatype child, then each facet in list order,
        /// which is the order Deserialize reads them back in.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
            XmlUtil.WriteSerializableElement(xw, this.Datatype, "Datatype", @"http://www.w3.org/2002/07/owl#");
            if (FacetRestriction != null)
            {
                foreach (var obj in FacetRestriction)
                {
                    XmlUtil.WriteSerializableElement(xw, obj, "FacetRestriction", @"http://www.w3.org/2002/07/owl#");
                }
            }
        }
        public override void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }
        /// <summary>
        /// Expects the reader on this element's start tag. Each attribute is keyed as namespace +
        /// ":" + local name, so an unprefixed attribute such as foo becomes ":foo". Namespace
        /// declarations and XMLSchema-instance attributes are skipped, and any other key outside
        /// the set throws UnexpectedAttributeException.
        /// </summary>
        public static DatatypeRestrictionType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> once = new HashSet<string>(){@":base", @":lang", @":space"};
                do
                {
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !once.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            // Only attributes with no namespace are read into the result; absent ones stay null.
            DatatypeRestrictionType result = new DatatypeRestrictionType();
            if (xr.MoveToAttribute(@"base", @"")) result.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"lang", @"")) result.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"space", @"")) result.space = xr.ReadContentAsString();
            // Returns from the attribute nodes to the element so that IsEmptyElement and Read act
            // on the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                // Steps onto the first child. ObjectParsingStart then receives the object before
                // its children are filled, and the else branch makes sure start and end are both
                // called once for an empty element too.
                xr.Read();
                xr.ObjectParsingStart(result);
                // A Datatype child is optional while parsing; without one the result keeps the
                // empty Datatype from the constructor.
                if (Datatype.CanDeserialize(xr, "Datatype", @"http://www.w3.org/2002/07/owl#"))
                    result.Datatype = Datatype.Deserialize(xr);
                
                // Collects consecutive FacetRestriction elements. Each nested Deserialize leaves
                // the reader on the next sibling, and the loop stops at the first node that does
                // not match, so zero facets give an empty list without an error.
                BindingList<FacetRestriction> FacetRestriction___ = new BindingList<FacetRestriction>();
                while (true)
                {
                    if (Owl2.http___www_w3_org_2002_07_owl_.FacetRestriction.CanDeserialize(xr, "FacetRestriction", @"http://www.w3.org/2002/07/owl#"))
                    {
                        FacetRestriction___.Add(Owl2.http___www_w3_org_2002_07_owl_.FacetRestriction.Deserialize(xr));
                    }
                    else
                    {
                        break;
                    }
                }
                result.FacetRestriction = FacetRestriction___;
                // After the children the reader must be on the closing tag; an unknown child, or a
                // Datatype placed after the facets, throws here.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(result);
            xr.ObjectParsingEnd(result);
            // Moves past the closing tag, or past the empty element, so the parent sees the next
            // sibling.
            xr.Read();
            return result;
        }

        public static DatatypeRestrictionType Deserialize(System.IO.Stream sr)
        {
            // Whitespace and comments are skipped so CanDeserialize sees elements directly; there
            // is no resolver and DTDs are ignored.
            XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
            try
            {
                // Skips the XML declaration and any leading nodes so the reader sits on the root
                // element.
                xr.MoveToContent();
                DatatypeRestrictionType result = null;
                try { result = Deserialize(xr); }
                catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
                // Whole-document rule: after the root is read the reader must be at EOF, so
                // trailing content throws.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return result;
            }
            finally
            {
                if (xr != null) xr.Dispose();
            }
        }
        public static DatatypeRestrictionType Deserialize(string s)
        {
            // The string is encoded as UTF-8 and parsed from memory.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static DatatypeRestrictionType DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path)) return Deserialize(sr);
        }
        /// <summary>
        /// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
        /// synchronously from position 0.
        /// </summary>
        public static async System.Threading.Tasks.Task<DatatypeRestrictionType> DeserializeFromFileAsync(string path)
        {
            using (var ms_for_async = new System.IO.MemoryStream())
            {
                using (var fs_for_async = System.IO.File.OpenRead(path))
                {
                    await fs_for_async.CopyToAsync(ms_for_async);
                }
                ms_for_async.Position = 0;
                return Deserialize(ms_for_async);
            }
        }
        /// <summary>
        /// True only when the current node is a start element with the given local name and
        /// namespace; parent parsers use it to decide whether to consume a child.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The base is validated with the incoming path and calledFromDerived set to true.
            // OnBeforeValidate and ctx.Validate run here only when no subclass made the call, so
            // each fires once per object.
            base.Validate(ctx, path, anonymous, true); if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // An anonymous call appends the element name, so path "root" becomes
            // "root/Q{…}DatatypeRestriction" and a null path becomes "Q{…}DatatypeRestriction".
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DatatypeRestriction";
            ValidateDatatype(ctx, path);
            ValidateFacetRestriction(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateDatatype(ValidationContext ctx, string path = null)
        {
            if (Datatype != null) {
                // The child is validated as named, not anonymous, under the Datatype path segment;
                // a null Datatype adds a Required violation.
                Datatype.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Datatype", false, false);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}Datatype", @"Required", null, null, null));
        }
        public void ValidateFacetRestriction(ValidationContext ctx, string path = null)
        {
            // Each facet gets a 1-based position in its path and the 0-based index as an argument,
            // so the second facet is checked at "…FacetRestriction[2]" with index 1. A null or
            // empty list adds a Required violation because the schema needs at least one facet.
            if (FacetRestriction != null && FacetRestriction.Count > 0) {
                int lindex18 = 0;
                foreach (var obj in FacetRestriction)
                {
                    obj.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}FacetRestriction[" + (lindex18 + 1) + "]", false, false, lindex18);
                    lindex18++;
                }
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}FacetRestriction", @"Required", null, null, null));
        }
    }

    /// <summary>
    /// Single facet of a restriction: a required facet attribute, a required Literal child, and the
    /// optional base, lang and space attributes.
    /// </summary>
    [Field(NodeUri = @"http://www.w3.org/2002/07/owl#:FacetRestriction", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
    public class FacetRestriction : INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        private Literal __Literal;
        [Field(Label = @"owl:Literal", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:FacetRestriction:Literal")]
        public Literal Literal
        {
            get { return __Literal; }
            set
            {
                { if (value != __Literal) { __Literal = value; NotifyPropertyChanged(@"Literal"); } }
            }
        }

        private String __facet;
        [Field(Label = @"facet", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:FacetRestriction:facet")]
        public String facet
        {
            get { return __facet; }
            set
            {
                { if (value != __facet) { __facet = value; NotifyPropertyChanged(@"facet"); } }
            }
        }

        private String __base;
        [Field(Description = @"See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label = @"xml:base", Optional = true, NodeUri = @"http://www.w3.org/2002/07/owl#:FacetRestriction:base")]
        public String @base
        {
            get { return __base; }
            set
            {
                { if (value != __base) { __base = value; NotifyPropertyChanged(@"base"); } }
            }
        }

        private String __lang;
        [Field(Description = @"In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = @"xml:lang", Optional = true, NodeUri = @"http://www.w3.org/2002/07/owl#:FacetRestriction:lang")]
        public String lang
        {
            get { return __lang; }
            set
            {
                { if (value != __lang) { __lang = value; NotifyPropertyChanged(@"lang"); } }
            }
        }

        private String __space;
        /// <summary>
        /// The schema default is "preserve"; the constructor sets it, and Serialize leaves the
        /// attribute out when it has that value, so reading it back restores "preserve".
        /// </summary>
        [Field(Default = @"preserve", Label = @"xml:space", Enumeration = new [] { "default","preserve" }, Optional = true, NodeUri = @"http://www.w3.org/2002/07/owl#:FacetRestriction:space")]
        public String space
        {
            get { return __space; }
            set
            {
                { if (value != __space) { __space = value; NotifyPropertyChanged(@"space"); } }
            }
        }


        /// <summary>
        /// Copies the strings and deep-copies Literal into a new instance; a null source Literal
        /// leaves dest's own Literal in place.
        /// </summary>
        public FacetRestriction CopyTo(FacetRestriction dest)
        {
            if (Literal != null) dest.Literal = Literal.CopyTo(new Literal());
            dest.facet = this.facet;
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            return dest;
        }

        /// <summary>
        /// A fresh facet has an empty Literal and space "preserve", so its ToString already
        /// contains "preserve".
        /// </summary>
        public FacetRestriction()
        {
            Literal = new Literal();
            space = @"preserve";
        }

        /// <summary>
        /// For example, facet "minLength", a Literal printing "5" and no base or lang give "5,
        /// minLength, preserve".
        /// </summary>
        public override string ToString()
        {
            var items = new [] { Literal + "",
                facet ?? "",
                @base ?? "",
                lang ?? "",
                space ?? ""
            };
            return items.Where(o => o != "").Join(", ");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters pass explicit names, so the CallerMemberName default is not relied on there.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Attributes are written before the Literal child because an XmlWriter accepts attributes
        /// only before element content. Space "default" is written; "preserve" is omitted.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.facet, "facet", "");
            XmlUtil.WriteAttribute(xw, this.@base, "base", "");
            XmlUtil.WriteAttribute(xw, this.lang, "lang", "");
            if ((this.space ?? "") != "preserve") XmlUtil.WriteAttribute(xw, this.space, "space", "");
            XmlUtil.WriteSerializableElement(xw, this.Literal, "Literal", @"http://www.w3.org/2002/07/owl#");
        }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }
        public static FacetRestriction Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Same attribute check as the restriction, with facet added to the allowed keys.
                HashSet<string> once = new HashSet<string>(){@":facet", @":base", @":lang", @":space"};
                do
                {
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !once.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            FacetRestriction result = new FacetRestriction();
            if (xr.MoveToAttribute(@"facet", @"")) result.facet = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"base", @"")) result.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"lang", @"")) result.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute(@"space", @"")) result.space = xr.ReadContentAsString();
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(result);
                // At most one Literal is read and it is optional; any other node before the
                // closing tag throws on the next line.
                if (Literal.CanDeserialize(xr, "Literal", @"http://www.w3.org/2002/07/owl#"))
                    result.Literal = Literal.Deserialize(xr);
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(result);
            xr.ObjectParsingEnd(result);
            xr.Read();
            return result;
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// The path is used as given, with no segment appended; checks run in the order Literal,
        /// facet, base, lang, space.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateLiteral(ctx, path);
            ValidateFacet(ctx, path);
            Validate_base(ctx, path);
            ValidateLang(ctx, path);
            ValidateSpace(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateLiteral(ValidationContext ctx, string path = null)
        {
            if (Literal != null) {
                // The Literal is validated under its own path segment; a null Literal adds a
                // Required violation.
                Literal.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Literal", false, false);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}Literal", @"Required", null, null, null));
        }
        public void ValidateFacet(ValidationContext ctx, string path = null)
        {
            // A missing facet is reported against the element's path with "[@facet]" appended, for
            // example "…FacetRestriction[1][@facet]".
            if (facet != null) {
            } else ctx.AddViolation(new SchemaViolation(path + "[@facet]", @"Required", null, null, null));
        }
        public void Validate_base(ValidationContext ctx, string path = null)
        {
            if (@base != null) {
            }
        }
        public void ValidateLang(ValidationContext ctx, string path = null)
        {
            if (lang != null) {
            }
        }
        public void ValidateSpace(ValidationContext ctx, string path = null)
        {
            // A null space is not checked. Otherwise the comparison is exact and case-sensitive,
            // so "keep" or "Preserve" adds an Enumeration violation that carries the rejected
            // value.
            if (space != null) {
                string[] def127 = new [] { "default","preserve" };
                if (!def127.Contains(space ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@space]", @"Enumeration", "new []{\"default\", \"preserve\"}", space, space));
            }
        }
    }
}
