/*
 * Reads and writes three OWL XML elements, SameIndividual, DifferentIndividuals and
 * ClassAssertion, all in the owl namespace. Writing wraps the base type's Serialize output in the
 * element's start and end tags. Reading goes from string or file to a Stream overload, which
 * builds an XmlReaderEx, and then to the reader overload. That overload checks the element name,
 * rejects unexpected attributes, copies base, lang and space, reads the children in a fixed order
 * and then moves past the element. CopyTo rebuilds each child group by calling its own CopyTo on a
 * new instance and assigns the attribute strings directly.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
    
    
    /// <summary>
    /// The FieldAttribute ties this class to the owl SameIndividual element name, and the class
    /// adds element-level reading and writing to SameIndividualType.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:SameIndividual")]
    public class SameIndividual : SameIndividualType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged {
        
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            // The attribute and child output comes entirely from the base type, so this override
            // changes nothing beyond the base behaviour.
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // The element name and namespace written here must match the ones that CanDeserialize
            // checks in Deserialize, so that serialized output can be read back.
            xw.WriteStartElement("SameIndividual", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        static public SameIndividual Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // The reader must already be positioned on the start tag, because this method does not
            // skip ahead to find it.
            if(!CanDeserialize(xr, "SameIndividual", "http://www.w3.org/2002/07/owl#")) throw new global::obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:SameIndividual'", xr);
            if(xr.MoveToFirstAttribute()) {
                // Each attribute's key is its namespace plus a colon plus its local name. An
                // unprefixed lang attribute has an empty namespace, so its key is ":lang" and it
                // matches the set.
                HashSet<String> expectedAttributes = new HashSet<String> {":base", ":lang", ":space"};
                do {
                    // Attributes in the xmlns and XMLSchema-instance namespaces pass whatever
                    // their names are. Any other attribute outside the set throws before an object
                    // is created.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
                        throw new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
                }
                while(xr.MoveToNextAttribute());
            }
            
            SameIndividual dest = new SameIndividual();
            // MoveToAttribute with an empty namespace finds only unprefixed attributes. A missing
            // attribute leaves its property at the constructor's default.
            if(xr.MoveToAttribute("base", "")) dest.@base = xr.ReadContentAsString();
            if(xr.MoveToAttribute("lang", "")) dest.lang = xr.ReadContentAsString();
            if(xr.MoveToAttribute("space", "")) dest.space = xr.ReadContentAsString();
            
            // The attribute loop moved the reader onto an attribute, so it has to return to the
            // element before IsEmptyElement can be checked and the children read.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                // This Read steps from the start tag to the first child, or to the end tag when
                // the element has no children.
                xr.Read();
                // ObjectParsingStart is called in both branches before ObjectParsingEnd, so every
                // parsed object gets exactly one start and one end call.
                xr.ObjectParsingStart(dest);
                // The annotations group is optional and must come first. If it appears after an
                // Individual, the loop below stops at it and the end-tag check throws.
                if(axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) dest.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                var l_Individual = new global::System.ComponentModel.BindingList<Individual_group>();
                // Reads zero or more Individual children in a row. Each
                // Individual_group.Deserialize call leaves the reader on the next sibling, which
                // lets this check run again.
                while(Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) {
                    l_Individual.Add(Individual_group.Deserialize(xr));
                }
                // When there are no Individual children, the property gets an empty list, not
                // null.
                dest.owl_Individual = l_Individual;
                // After the known children, the reader must be on this element's end tag. An
                // unrecognized child element or a text node throws here.
                if(!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement)) throw new global::obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(dest);
            xr.ObjectParsingEnd(dest);
            // Consumes the end tag, or the self-closing element, so the caller's reader is left on
            // the next sibling.
            xr.Read();
            return dest;
        }
        static public SameIndividual Deserialize(global::System.IO.Stream sr) {
            // Whitespace and comments are skipped and the resolver is null. DTDs are ignored
            // rather than processed, so no external content is fetched while parsing.
            using(var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, new global::System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null)) {
                // Skips the XML declaration and any leading processing instructions so that the
                // reader is on the root element.
                xr.MoveToContent();
                var res = default(SameIndividual);
                try {
                    res = SameIndividual.Deserialize(xr);
                } catch(Exception ex) {
                    // Any parse failure is passed with the reader to ParsingException.ReThrow, and
                    // the exception it returns is thrown in place of the original.
                    throw global::obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
                }
                // If anything is left after the root element, such as a second root,
                // NotFullyParsedException is thrown even though the root parsed.
                if(!xr.EOF)
                    throw new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }
        static public SameIndividual Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed through the Stream overload.
            return SameIndividual.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        static public SameIndividual DeserializeFromFile(string path) {
            using(var sr = System.IO.File.OpenRead(path))
                return SameIndividual.Deserialize(sr);
        }
        static public async global::System.Threading.Tasks.Task<SameIndividual> DeserializeFromFileAsync(string path) {
            using(var ms = new System.IO.MemoryStream()) {
                // The whole file is copied into memory asynchronously and the file is closed. The
                // parse itself then runs synchronously on the in-memory copy.
                using(var sr = System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(ms);
                // CopyToAsync left the position at the end of the stream, so it is reset to the
                // start or the parse would see no content.
                ms.Position = 0;
                return SameIndividual.Deserialize(ms);
            }
        }
        static public bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Returns false for end tags and text nodes, so callers can use it as a loop or
            // optional-child test without a separate node-type check.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        public SameIndividual CopyTo(SameIndividual dest) {
            // When the source has no annotations, the dest keeps whatever annotations it already
            // had instead of having them set to null.
            if(owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            // A new list of copied Individual groups replaces the dest's list. A null source list
            // leaves the dest's list as it was.
            if(owl_Individual != null) dest.owl_Individual = owl_Individual.Select(o => o.CopyTo(new Individual_group())).ToBindingList();
            return dest;
        }
    }
    /// <summary>
    /// DifferentIndividuals has the same shape as SameIndividual: optional annotations followed by
    /// a list of Individual children, with the same attribute rules.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:DifferentIndividuals")]
    public class DifferentIndividuals : DifferentIndividualsType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged {
        
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("DifferentIndividuals", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        static public DifferentIndividuals Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // A DifferentIndividuals reader rejects a SameIndividual element here, even though the
            // two have the same content model.
            if(!CanDeserialize(xr, "DifferentIndividuals", "http://www.w3.org/2002/07/owl#")) throw new global::obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DifferentIndividuals'", xr);
            if(xr.MoveToFirstAttribute()) {
                HashSet<String> expectedAttributes = new HashSet<String> {":base", ":lang", ":space"};
                do {
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
                        throw new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
                }
                while(xr.MoveToNextAttribute());
            }
            
            DifferentIndividuals dest = new DifferentIndividuals();
            if(xr.MoveToAttribute("base", "")) dest.@base = xr.ReadContentAsString();
            if(xr.MoveToAttribute("lang", "")) dest.lang = xr.ReadContentAsString();
            if(xr.MoveToAttribute("space", "")) dest.space = xr.ReadContentAsString();
            
            xr.MoveToElement();
            // A self-closing DifferentIndividuals element leaves owl_Individual unassigned, but
            // one with an explicit end tag and no children gets an empty list.
            if(!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(dest);
                if(axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) dest.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                var l_Individual = new global::System.ComponentModel.BindingList<Individual_group>();
                while(Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) {
                    l_Individual.Add(Individual_group.Deserialize(xr));
                }
                dest.owl_Individual = l_Individual;
                if(!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement)) throw new global::obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(dest);
            xr.ObjectParsingEnd(dest);
            xr.Read();
            return dest;
        }
        static public DifferentIndividuals Deserialize(global::System.IO.Stream sr) {
            // Same reader settings as the other Stream overloads, so all three elements are parsed
            // under the same rules.
            using(var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, new global::System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null)) {
                xr.MoveToContent();
                var res = default(DifferentIndividuals);
                try {
                    res = DifferentIndividuals.Deserialize(xr);
                } catch(Exception ex) {
                    throw global::obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
                }
                if(!xr.EOF)
                    throw new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }
        static public DifferentIndividuals Deserialize(string s) {
            return DifferentIndividuals.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        static public DifferentIndividuals DeserializeFromFile(string path) {
            using(var sr = System.IO.File.OpenRead(path))
                return DifferentIndividuals.Deserialize(sr);
        }
        /// <summary>
        /// Like the other async variants, it holds the whole file in memory during the parse.
        /// </summary>
        static public async global::System.Threading.Tasks.Task<DifferentIndividuals> DeserializeFromFileAsync(string path) {
            using(var ms = new System.IO.MemoryStream()) {
                using(var sr = System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(ms);
                ms.Position = 0;
                return DifferentIndividuals.Deserialize(ms);
            }
        }
        static public bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        public DifferentIndividuals CopyTo(DifferentIndividuals dest) {
            if(owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            // The copy list holds new Individual_group instances, so editing the copy's list does
            // not touch this object's list.
            if(owl_Individual != null) dest.owl_Individual = owl_Individual.Select(o => o.CopyTo(new Individual_group())).ToBindingList();
            return dest;
        }
    }
    /// <summary>
    /// ClassAssertion takes at most one annotations group, one ClassExpression and one Individual,
    /// instead of a list.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ClassAssertion")]
    public class ClassAssertion : ClassAssertionType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged {
        
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ClassAssertion", "http://www.w3.org/2002/07/owl#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        static public ClassAssertion Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            if(!CanDeserialize(xr, "ClassAssertion", "http://www.w3.org/2002/07/owl#")) throw new global::obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ClassAssertion'", xr);
            if(xr.MoveToFirstAttribute()) {
                HashSet<String> expectedAttributes = new HashSet<String> {":base", ":lang", ":space"};
                do {
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
                        throw new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
                }
                while(xr.MoveToNextAttribute());
            }
            
            ClassAssertion dest = new ClassAssertion();
            if(xr.MoveToAttribute("base", "")) dest.@base = xr.ReadContentAsString();
            if(xr.MoveToAttribute("lang", "")) dest.lang = xr.ReadContentAsString();
            if(xr.MoveToAttribute("space", "")) dest.space = xr.ReadContentAsString();
            
            xr.MoveToElement();
            // For a self-closing ClassAssertion, all three child properties keep their defaults.
            if(!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(dest);
                if(axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) dest.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                // Children are read in the fixed order ClassExpression then Individual. If
                // Individual comes first, this check fails, Individual is read, and the
                // ClassExpression left over then fails the end-tag check.
                if(ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) dest.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
                // Only one Individual is read. A second Individual child is left unread and makes
                // the end-tag check below throw.
                if(Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) dest.owl_Individual = Individual_group.Deserialize(xr);
                // A missing ClassExpression or Individual does not throw here, because both reads
                // above are optional.
                if(!(xr.NodeType == global::System.Xml.XmlNodeType.EndElement)) throw new global::obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(dest);
            xr.ObjectParsingEnd(dest);
            xr.Read();
            return dest;
        }
        static public ClassAssertion Deserialize(global::System.IO.Stream sr) {
            using(var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, new global::System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null)) {
                xr.MoveToContent();
                var res = default(ClassAssertion);
                try {
                    res = ClassAssertion.Deserialize(xr);
                } catch(Exception ex) {
                    throw global::obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
                }
                // The EOF check happens after the root is parsed, so trailing content is reported
                // as NotFullyParsedException and not passed through ReThrow.
                if(!xr.EOF)
                    throw new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }
        static public ClassAssertion Deserialize(string s) {
            return ClassAssertion.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        static public ClassAssertion DeserializeFromFile(string path) {
            using(var sr = System.IO.File.OpenRead(path))
                return ClassAssertion.Deserialize(sr);
        }
        static public async global::System.Threading.Tasks.Task<ClassAssertion> DeserializeFromFileAsync(string path) {
            using(var ms = new System.IO.MemoryStream()) {
                using(var sr = System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(ms);
                ms.Position = 0;
                return ClassAssertion.Deserialize(ms);
            }
        }
        static public bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        /// <summary>
        /// Each of the two content children is copied separately, and a null child leaves the
        /// dest's matching property unchanged.
        /// </summary>
        public ClassAssertion CopyTo(ClassAssertion dest) {
            if(owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if(owl_ClassExpression != null) dest.owl_ClassExpression = owl_ClassExpression.CopyTo(new ClassExpression_group());
            // A single Individual_group is copied, unlike the list copy in the other two classes.
            if(owl_Individual != null) dest.owl_Individual = owl_Individual.CopyTo(new Individual_group());
            return dest;
        }
    }
}

#pragma warning restore 1591
