/*
 * Represents the root of an OWL 2 XML ontology and offers helpers that build axioms into it.
 * Deserialize checks the root name and attributes, then reads the Prefix, Import, optional
 * annotation block and Axiom children in that fixed order. The Stream, string and file overloads
 * wrap it and require the whole input to be consumed. Each Get method builds one standalone
 * Axiom_group or Annotation by wrapping IRIs in nested choice objects, and the matching Add method
 * appends that result to owl_Axiom. AddObject walks a CLR object graph by reflection into
 * individuals and assertions. Build merges overlapping equivalent data property axioms, and the
 * query properties filter owl_Axiom by axiom kind.
 */
using System;
using System.Linq;
using obvaRel.Util;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
    
    
    /// <summary>
    /// <para>Simple identifier class which represents a ontology.</para>
    /// </summary>
    /// <xsd:class name="Ontology">
    /// <xsd:documentation>
    /// <para>Simple identifier class which represents a ontology.</para>
    /// </xsd:documentation>
    /// <xsd:all>
    /// <xsd:element name="Prefix" minOccurs="0" maxOccurs="unbounded">
    /// <xsd:class name="Prefix">
    /// <xsd:documentation>
    /// <para>Public per-ontology prefix map type declaration.</para>
    /// </xsd:documentation>
    /// <xsd:simpleContent>
    /// <xsd:extension base="string">
    /// <xsd:attribute name="name" minOccurs="1" maxOccurs="1" type="string">
    /// <xsd:documentation>
    /// <para>Alphanumeric prefix name</para>
    /// </xsd:documentation>
    /// </xsd:attribute>
    /// </xsd:extension>
    /// </xsd:simpleContent>
    /// </xsd:class>
    /// </xsd:element>
    /// <xsd:element name="Import" minOccurs="0" maxOccurs="unbounded">
    /// <xsd:class name="Import">
    /// <xsd:documentation>
    /// <para>Element of type entityURI</para>
    /// </xsd:documentation>
    /// <xsd:simpleContent>
    /// <xsd:extension base="xsd:anyURI" />
    /// </xsd:simpleContent>
    /// </xsd:class>
    /// </xsd:element>
    /// <xsd:element name="ontologyAnnotations" minOccurs="0" maxOccurs="1" type="xsd:class:ontologyAnnotations_group">
    /// <xsd:documentation>
    /// <para>Sequence of annotation elements</para>
    /// </xsd:documentation>
    /// </xsd:element>
    /// <xsd:element name="Axiom" minOccurs="0" maxOccurs="unbounded" type="xsd:class:Axiom_group">
    /// <xsd:documentation>
    /// <para>Group element for axiom type</para>
    /// </xsd:documentation>
    /// </xsd:element>
    /// </xsd:all>
    /// <xsd:attribute name="ontologyIRI" minOccurs="0" maxOccurs="1" type="string">
    /// <xsd:documentation>
    /// <para>Default IRI for ontology</para>
    /// </xsd:documentation>
    /// </xsd:attribute>
    /// <xsd:attribute name="versionIRI" minOccurs="0" maxOccurs="1" type="string">
    /// <xsd:documentation>
    /// <para>Version IRI for ontology</para>
    /// </xsd:documentation>
    /// </xsd:attribute>
    /// <xsd:attribute name="base" minOccurs="0" maxOccurs="1" type="string">
    /// <xsd:documentation>
    /// <para>Default base for simple identifiers</para>
    /// </xsd:documentation>
    /// </xsd:attribute>
    /// <xsd:attribute name="lang" use="optional" default="en" type="string">
    /// <xsd:documentation>
    /// <para>Default language for textual information</para>
    /// </xsd:documentation>
    /// </xsd:attribute>
    /// <xsd:attribute name="space" use="optional" default="default" type="string">
    /// <xsd:documentation>
    /// <para>Default space for simple identifiers</para>
    /// </xsd:documentation>
    /// </xsd:attribute>
    /// </xsd:class>
    /// <xsd:element name="Ontology" type="xsd:class:Ontology">
    /// <xsd:documentation>
    /// <para>Simple identifier class which represents a ontology.</para>
    /// </xsd:documentation>
    /// </xsd:element>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:Ontology")]
    public class Ontology : global::Owl2.http___www_w3_org_2002_07_owl_.OntologyType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Writes only the inherited content; the Ontology start and end tags come from
        /// SerializeAsElement.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        /// <summary>
        /// Wraps the content in an owl:Ontology element so that a complete root element is
        /// produced.
        /// </summary>
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("Ontology", "http://www.w3.org/2002/07/owl#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static Ontology Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Unlike the nested types, this reader checks for itself that it is on an owl:Ontology
            // start element and throws otherwise.
            if ((CanDeserialize(xr, "Ontology", "http://www.w3.org/2002/07/owl#") == false)) throw new obvaRel.Xsd.UnexpectedNodeException("\'http://www.w3.org/2002/07/owl#:Ontology\'", xr);
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace + ":" + local name, so only unprefixed attributes match.
                // Namespace declarations and xsi attributes are skipped, and any other attribute
                // throws.
                global::System.Collections.Generic.HashSet<string> attrs = new global::System.Collections.Generic.HashSet<string>() {":ontologyIRI", ":versionIRI", ":base", ":lang", ":space"};
                do {
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (attrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                }
                while (xr.MoveToNextAttribute());
            }
            global::Owl2.http___www_w3_org_2002_07_owl_.Ontology el = new global::Owl2.http___www_w3_org_2002_07_owl_.Ontology();
            // Each attribute that is present is read as a string; absent ones leave the new
            // instance's values as construction set them.
            if (xr.MoveToAttribute("ontologyIRI", "")) el.ontologyIRI = xr.ReadContentAsString();
            if (xr.MoveToAttribute("versionIRI", "")) el.versionIRI = xr.ReadContentAsString();
            if (xr.MoveToAttribute("base", "")) el.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) el.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) el.space = xr.ReadContentAsString();
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                int depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(el);
                {
                    global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Prefix> tmp = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Prefix>();
                    // Children are read in a fixed order: Prefix, Import, ontologyAnnotations,
                    // Axiom. Although the schema comment lists them under xsd:all, input with an
                    // Import before a Prefix leaves that Prefix unread. The end-tag check below
                    // then throws.
                    while (global::Owl2.http___www_w3_org_2002_07_owl_.Prefix.CanDeserialize(xr, "Prefix", "http://www.w3.org/2002/07/owl#")) {
                        tmp.Add(global::Owl2.http___www_w3_org_2002_07_owl_.Prefix.Deserialize(xr));
                    }
                    // Assigned a fresh list even when no Prefix element matched, so a non-empty
                    // root replaces any list set by construction.
                    el.@Prefix = tmp;
                }
                {
                    global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Import> tmp = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Import>();
                    while (global::Owl2.http___www_w3_org_2002_07_owl_.Import.CanDeserialize(xr, "Import", "http://www.w3.org/2002/07/owl#")) {
                        tmp.Add(global::Owl2.http___www_w3_org_2002_07_owl_.Import.Deserialize(xr));
                    }
                    el.@Import = tmp;
                }
                // At most one annotation block is read; a second one is left over and trips the
                // end-tag check.
                if (global::Owl2.http___www_w3_org_2002_07_owl_.ontologyAnnotations_group.CanDeserialize(xr, "ontologyAnnotations", "http://www.w3.org/2002/07/owl#")) el.@owl_ontologyAnnotations = global::Owl2.http___www_w3_org_2002_07_owl_.ontologyAnnotations_group.Deserialize(xr);
                {
                    global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Axiom_group> tmp = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Axiom_group>();
                    while (global::Owl2.http___www_w3_org_2002_07_owl_.Axiom_group.CanDeserialize(xr, "Axiom", "http://www.w3.org/2002/07/owl#")) {
                        tmp.Add(global::Owl2.http___www_w3_org_2002_07_owl_.Axiom_group.Deserialize(xr));
                    }
                    el.@owl_Axiom = tmp;
                }
                // Any child left over here, whether out of order or unknown, raises
                // UnexpectedNodeException.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(el);
            xr.ObjectParsingEnd(el);
            // Consumes the end tag so the stream overload can check that the reader has reached
            // EOF.
            xr.Read();
            return el;
        }
        public static Ontology Deserialize(global::System.IO.Stream sr) {
            // Whitespace and comments are skipped so the child loops see only elements; no
            // resolver is used and DTDs are ignored.
            global::System.Xml.XmlReaderSettings settings = new global::System.Xml.XmlReaderSettings() {IgnoreWhitespace=true, IgnoreComments=true, XmlResolver=null, DtdProcessing=global::System.Xml.DtdProcessing.Ignore};
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, settings)) {
                xr.MoveToContent();
                global::Owl2.http___www_w3_org_2002_07_owl_.Ontology el = null;
                try {
                    el = global::Owl2.http___www_w3_org_2002_07_owl_.Ontology.Deserialize(xr);
                }
                catch (global::System.Exception exc) {
                    // Every failure inside parsing is rethrown through ParsingException.ReThrow
                    // together with the reader.
                    throw global::obvaRel.Xsd.ParsingException.ReThrow(exc, xr);
                }
                // Content after the root element makes the parse fail even when the root itself
                // was read fully.
                if ((xr.EOF == false)) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr);
                return el;
            }
        }
        public static Ontology Deserialize(string s) {
            // The text is encoded to UTF-8 bytes and parsed through the Stream overload.
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static Ontology DeserializeFromFile(string path) {
            using (global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }
        public static async global::System.Threading.Tasks.Task<Ontology> DeserializeFromFileAsync(string path) {
            using (var ms = new global::System.IO.MemoryStream())
            using (global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path)) {
                // Buffers the whole file asynchronously; the parse of that buffer then runs
                // synchronously after the rewind.
                await sr.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        /// <summary>
        /// Deep-copies the three lists and the annotation block through each element's CopyTo, then
        /// copies the IRI and attribute strings. A null source list leaves the destination's list
        /// unchanged.
        /// </summary>
        public new global::Owl2.http___www_w3_org_2002_07_owl_.Ontology CopyTo(global::Owl2.http___www_w3_org_2002_07_owl_.Ontology dest) {
            if ((this.Prefix != null)) dest.Prefix = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Prefix>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(this.Prefix, o => o.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.Prefix()))));
            if ((this.Import != null)) dest.Import = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Import>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(this.Import, o => o.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.Import()))));
            if ((this.owl_ontologyAnnotations != null)) dest.owl_ontologyAnnotations = this.owl_ontologyAnnotations.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.ontologyAnnotations_group());
            if ((this.owl_Axiom != null)) dest.owl_Axiom = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Axiom_group>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(this.owl_Axiom, o => o.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.Axiom_group()))));
            dest.ontologyIRI = this.ontologyIRI;
            dest.versionIRI = this.versionIRI;
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            return dest;
        }


        /// <summary>
        /// Reverses the order of expressions in every equivalent data and object property axiom.
        /// Each list is replaced by a new BindingList, so [A, B, C] becomes a new list [C, B, A],
        /// and listeners on the old list see no change.
        /// </summary>
        public void InvertEquivalentProperties() {
            foreach (var e in EquivalentDataProperties) {
                e.owl_DataPropertyExpression = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group>(e.owl_DataPropertyExpression.Reverse().ToList());
            }
            foreach (var e in EquivalentObjectProperties) {
                e.owl_ObjectPropertyExpression = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group>(e.owl_ObjectPropertyExpression.Reverse().ToList());
            }
        }
        /// <summary>
        /// Scans owl_Axiom on every get and returns a fresh array of the inner axiom objects.
        /// Changing the array does not touch owl_Axiom, but the objects in it are the ontology's
        /// own.
        /// </summary>
        public EquivalentDataPropertiesType[] EquivalentDataProperties {
            get {
                return owl_Axiom.Where(a => a._choice_0.owl_DataPropertyAxiom != null 
                && a._choice_0.owl_DataPropertyAxiom._choice_0.EquivalentDataProperties != null).Select(a => a._choice_0.owl_DataPropertyAxiom._choice_0.EquivalentDataProperties).ToArray();
            }
        }
        /// <summary>
        /// Same scan as EquivalentDataProperties, but over object property axioms.
        /// </summary>
        public EquivalentObjectPropertiesType[] EquivalentObjectProperties {
            get {
                return owl_Axiom.Where(a => a._choice_0.owl_ObjectPropertyAxiom != null
                && a._choice_0.owl_ObjectPropertyAxiom._choice_0.EquivalentObjectProperties != null).Select(a => a._choice_0.owl_ObjectPropertyAxiom._choice_0.EquivalentObjectProperties).ToArray();
            }
        }
        /// <summary>
        /// Returns the EquivalentClasses parts of class axioms, in owl_Axiom order.
        /// </summary>
        public EquivalentClassesType[] EquivalentClasses 
        {
            get { return owl_Axiom.Where(a => a._choice_0.owl_ClassAxiom != null
                    && a._choice_0.owl_ClassAxiom._choice_0.EquivalentClasses != null)
                    .Select(a => a._choice_0.owl_ClassAxiom._choice_0.EquivalentClasses).ToArray();
            }
        }
        /// <summary>
        /// Returns the SubClassOf parts of class axioms, in owl_Axiom order.
        /// </summary>
        public SubClassOfType[] SubClasses
        {
            get
            {
                return owl_Axiom.Where(a => a._choice_0.owl_ClassAxiom != null
                && a._choice_0.owl_ClassAxiom._choice_0.SubClassOf != null)
                .Select(a => a._choice_0.owl_ClassAxiom._choice_0.SubClassOf).ToArray();
            }
        }
        /// <summary>
        /// Adds an annotation
        /// </summary>
        public void AddAnnotation(string rdfs, string value)
        {
            // If either the block or its list is missing, a whole new block with an empty list is
            // assigned before the append.
            if (owl_ontologyAnnotations == null || owl_ontologyAnnotations.Annotation == null)
            {
                owl_ontologyAnnotations = new ontologyAnnotations_group() { Annotation = new System.ComponentModel.BindingList<Annotation>() };
            }
            owl_ontologyAnnotations.Annotation.Add(GetAnnotation(rdfs, value));
        }
        /// <summary>
        /// Wraps one assertion choice in an Assertion_group and an Axiom_group, then appends it to
        /// the end of owl_Axiom.
        /// </summary>
        public void AddAssertion(Assertion_group.__choiceType_0 assert)
        {
            owl_Axiom.Add(new Axiom_group()
            {
                _choice_0 = new Axiom_group.__choiceType_0()
                {
                    owl_Assertion = new Assertion_group() { 
                    _choice_0 = assert}
                }
            });
        }
        /// <summary>
        /// Creates an individual and all required axioms
        /// </summary>
        public Individual_group AddObject(object obj, string id, int level = 0)
        {

            // The individual's IRI is the given id, or a new GUID string when id is null, so
            // nested objects receive generated IRIs.
            Individual_group nInd = new Individual_group() { 
                _choice_0 = new Individual_group.__choiceType_0() };
                if(id != null)
                    nInd._choice_0.NamedIndividual = new NamedIndividual() { IRI = id };
            else
                {
                    id = Guid.NewGuid().ToString();
                    nInd._choice_0.NamedIndividual = new NamedIndividual() { IRI = id };
                }
            // The declaration is appended before any assertion about the individual.
            owl_Axiom.Add(GetEntityDeclaration(XsdTool.EntityKind.NamedIndividual, id));
            // The class IRI comes from NodeUri.Get on the object, and the class assertion ties the
            // individual to that class.
            var ipref = obvaRel.Util.NodeUri.Get(obj);
            var nAssert = new Assertion_group.__choiceType_0() {
                ClassAssertion = new ClassAssertion() {
                    owl_Individual = nInd,
                    owl_ClassExpression = GetClassExpression(ipref)} };
            AddAssertion(nAssert);
            foreach (var i in obj.GetType().GetProperties())
            {
                // Only properties for which NodeUri.Get returns a value are mapped; other
                // properties and null values are skipped.
                var pref = obvaRel.Util.NodeUri.Get(i);
                if (pref == null)
                    continue;
                var value = i.GetValue(obj);
                var dType = obvaRel.Util.TypeUtil.GetTypeInfo(i.PropertyType);
                if (value == null)
                    continue;
                // Collections are recognised by MaxOccurs > 1 and read by reflection through their
                // Count and Item properties. For a single value the count stays 1 and val2 is the
                // value itself. A list of three strings therefore yields three data property
                // assertions with the same property IRI.
                var count = 1;
                if (dType.MaxOccurs > 1)
                    count = (int)i.PropertyType.GetProperty("Count").GetValue(value);
                for (var a = 0; a < count; a++)
                {
                    var val2 = value;
                    if (dType.MaxOccurs > 1)
                        val2 = i.PropertyType.GetProperty("Item").GetValue(value, new object[] { a });
                    // Null elements of a collection are skipped without producing an assertion.
                    if (val2 == null)
                        continue;
                    // System-type values become a data property assertion whose literal is the
                    // value's ToString text.
                    if (dType.IsSystemType)
                    {
                        var dat = new Assertion_group.__choiceType_0()
                        {
                            DataPropertyAssertion = new DataPropertyAssertion()
                            {
                                owl_Individual = nInd,
                                owl_DataPropertyExpression = new DataPropertyExpression_group() { DataProperty = new DataProperty() { IRI = pref } },
                                Literal = new Literal() { Value = val2.ToString() }
                            }
                        };
                        AddAssertion(dat);
                    }
                    else
                    {
                        // Any other value is added recursively as its own individual with a
                        // generated IRI, linked to this individual by an object property
                        // assertion. The recursive call appends the nested object's declaration
                        // and assertions before this link is appended.
                        var assert = new Assertion_group.__choiceType_0()
                        {
                            ObjectPropertyAssertion = new ObjectPropertyAssertion()
                            {
                                owl_Individual = nInd,
                                owl_ObjectPropertyExpression = new ObjectPropertyExpression_group() { _choice_0 = new ObjectPropertyExpression_group.__choiceType_0() { ObjectProperty = new ObjectProperty() { IRI = pref } } },
                                owl_Individual_2 = AddObject(val2, null, level++)
                            }
                        };
                        AddAssertion(assert);
                    }
                }
            }
            // Returns the same wrapper instance that the assertions above use as their subject.
            return nInd;
        }
        public void AddEntityDeclaration(XsdTool.EntityKind entity, string iri)
        {
            owl_Axiom.Add(GetEntityDeclaration(entity, iri));
        }
        /// <summary>
        /// Adds advanced annotation
        /// </summary>
        public void AddAnnotationAssertion(string subjectIRI, string annotationProperty, string value)
        {
            owl_Axiom.Add(GetAnnotationAssertion(subjectIRI, annotationProperty, value));
        }
        public void AddDataPropertyAxiom(string dataPropertyIri, XsdTool.AxiomKind axiom, string objectIri)
        {
            owl_Axiom.Add(GetDataPropertyAxiom(dataPropertyIri, axiom, objectIri));
        }
        public void AddObjectPropertyAxiom(string objectPropertyIri, XsdTool.AxiomKind axiom, string domainOrRangeIri)
        {
            owl_Axiom.Add(GetObjectPropertyAxiom(objectPropertyIri, axiom, domainOrRangeIri));
        }
        /// <summary>
        /// Compates all EquivalentDataProperties axioms and removes the duplicite resets.
        /// </summary>
        public void ReduceEquivalentDataPropertiesAxioms()
        {
            // Groups of IRIs that stay disjoint: an axiom's IRIs join every group they overlap,
            // and those groups merge. With axioms {a,b}, {c,d} and {b,c}, the first two create two
            // groups. The third overlaps both, so they merge into {a,b,c,d}, and one axiom
            // results.
            var iriSets = new System.Collections.Generic.List<System.Collections.Generic.HashSet<string>>();
            // ToArray materialises the matches first, so owl_Axiom can be changed inside the loop.
            var axioms = owl_Axiom.Where(a => a._choice_0.owl_DataPropertyAxiom != null && a._choice_0.owl_DataPropertyAxiom._choice_0.EquivalentDataProperties != null).ToArray();
            foreach (var a in axioms)
            {
                var iris =  a._choice_0.owl_DataPropertyAxiom._choice_0.EquivalentDataProperties.owl_DataPropertyExpression.Select(o => o.DataProperty.IRI).ToArray();
                // Throws InvalidOperationException when an axiom has no property expressions.
                var f = iris.First();
                var matches = iriSets.Where(o => iris.Any(o.Contains)).ToList();
                var set = matches.FirstOrDefault();
                // The first overlapping group absorbs the others, which are then dropped from
                // iriSets.
                foreach (var m in matches.Skip(1))
                {
                    set.UnionWith(m);
                    iriSets.Remove(m);
                }
                // No overlap with any group, so a new group is started for this axiom.
                if(set == null)
                {
                    set = new System.Collections.Generic.HashSet<string>();
                    iriSets.Add(set);
                }
                set.AddRange(iris);
                // The original axiom is removed; its IRIs return in the merged axiom added below.
                owl_Axiom.Remove(a);
            }
            // Appends one axiom per group at the end of owl_Axiom. The IRI order inside each axiom
            // follows HashSet enumeration, not the original axiom order.
            foreach (var set in iriSets)
            {
                AddEquivalentDataPropertiesAxiom(set.ToArray());
            }
        }
        /// <summary>
        /// Only the axioms present when Build is called are merged, so call it after all equivalent
        /// data property axioms have been added.
        /// </summary>
        public void Build()
        {
            ReduceEquivalentDataPropertiesAxioms();
        }
        public void AddEquivalentDataPropertiesAxiom(params string[] dataPropertyIris)
        {
            owl_Axiom.Add(GetEquivalentDataPropertiesAxiom(dataPropertyIris));
        }
        public void AddSubClassOfAxiom(string subClassIri, string classIri)
        {
            owl_Axiom.Add(GetSubClassOfAxiom(subClassIri, classIri));
        }
        public void AddEquivalentClassesAxiom(params string[] classIris)
        {
            owl_Axiom.Add(GetEquivalentClassAxiom(classIris));
        }
        public void AddEquivalentObjectPropertiesAxiom(params string[] objectPropertyIris)
        {
            owl_Axiom.Add(GetEquivalentObjectPropertiesAxiom(objectPropertyIris));
        }
        /// <summary>
        /// A null or empty IRI throws ArgumentNullException, and an entity kind other than the four
        /// handled throws a plain Exception.
        /// </summary>
        public Axiom_group GetEntityDeclaration(XsdTool.EntityKind entity, string iri)
        {
            if(string.IsNullOrEmpty(iri))
                throw new ArgumentNullException(nameof(iri));
            var nAxiom = new Axiom_group.__choiceType_0()
            {
                Declaration = new Declaration() { owl_Entity = new Entity_group() { _choice_0 = new Entity_group.__choiceType_0() } }
            };
            switch (entity)
            {
                case XsdTool.EntityKind.Class:
                    nAxiom.Declaration.owl_Entity._choice_0.Class = new Class() { IRI = iri };
                    break;
                case XsdTool.EntityKind.DataProperty:
                    nAxiom.Declaration.owl_Entity._choice_0.DataProperty = new DataProperty() { IRI = iri };
                    break;
                case XsdTool.EntityKind.ObjectProperty:
                    nAxiom.Declaration.owl_Entity._choice_0.ObjectProperty = new ObjectProperty() { IRI = iri };
                    break;
                case XsdTool.EntityKind.NamedIndividual:
                    nAxiom.Declaration.owl_Entity._choice_0.NamedIndividual = new NamedIndividual() { IRI = iri };
                    break;
                default:
                    throw new Exception();
            }
            return new Axiom_group() { _choice_0 = nAxiom };
        }
        /// <summary>
        /// The property is stored as an abbreviated IRI such as "rdfs:comment", the subject as a
        /// full IRI and the value as a literal. Only the subject is checked for null or empty.
        /// </summary>
        public Axiom_group GetAnnotationAssertion(string subjectIRI, string annotationProperty, string value)
        {
            if (string.IsNullOrEmpty(subjectIRI))
                throw new ArgumentNullException(nameof(subjectIRI));
            var ar = new Axiom_group.__choiceType_0()
            {
                owl_AnnotationAxiom = new AnnotationAxiom_group()
                {
                    _choice_0 = new AnnotationAxiom_group.__choiceType_0()
                    {
                        AnnotationAssertion = new AnnotationAssertion()
                        {
                            AnnotationProperty = new AnnotationProperty() { abbreviatedIRI = annotationProperty },
                            owl_AnnotationSubject = new AnnotationSubject_group() { _choice_0 = new AnnotationSubject_group.__choiceType_0() { IRI = new IRI() { Value = subjectIRI } } },
                            owl_AnnotationValue = new AnnotationValue_group() { _choice_0 = new AnnotationValue_group.__choiceType_0() { Literal = new Literal() { Value = value } } }
                        }
                    }
                }
            };
            return new Axiom_group() { _choice_0 = ar };
        }
        /// <summary>
        /// Both IRIs are required. Domain treats objectIri as a class, Range as a datatype, and
        /// Equivalent as a second data property listed after the first; any other kind throws.
        /// </summary>
        public Axiom_group GetDataPropertyAxiom(string dataPropertyIri, XsdTool.AxiomKind axiom, string objectIri)
        {
            if (string.IsNullOrEmpty(dataPropertyIri))
                throw new ArgumentNullException(nameof(dataPropertyIri));
            if (string.IsNullOrEmpty(objectIri))
                throw new ArgumentNullException(nameof(objectIri));
            var nAxiom = new Axiom_group.__choiceType_0() { 
                owl_DataPropertyAxiom = new DataPropertyAxiom_group() {
                    _choice_0 = new DataPropertyAxiom_group.__choiceType_0()
                }
            };
            var dp = new DataPropertyExpression_group() { 
                DataProperty = new DataProperty() { 
                    IRI = dataPropertyIri } };
            if (axiom == XsdTool.AxiomKind.Domain)
            {
                nAxiom.owl_DataPropertyAxiom._choice_0.DataPropertyDomain = new DataPropertyDomain()
                {
                    owl_DataPropertyExpression = dp,
                    owl_ClassExpression = GetClassExpression(objectIri)
                };

            }
            else if (axiom == XsdTool.AxiomKind.Range)
            {
                nAxiom.owl_DataPropertyAxiom._choice_0.DataPropertyRange = new DataPropertyRange()
                {
                    owl_DataPropertyExpression = dp,
                    owl_DataRange = new DataRange_group() { _choice_0 = new DataRange_group.__choiceType_0() { Datatype = new Datatype() { IRI = objectIri } } }
                };

            }
            else if (axiom == XsdTool.AxiomKind.Equivalent)
            {
                nAxiom.owl_DataPropertyAxiom._choice_0.EquivalentDataProperties = new EquivalentDataProperties()
                {
                    owl_DataPropertyExpression = new System.ComponentModel.BindingList<DataPropertyExpression_group>()
                    {
                        dp,
                        new DataPropertyExpression_group() { DataProperty = new DataProperty() { IRI = objectIri } }
                    }
                };
            }
            else
                throw new Exception();
            return new Axiom_group() { _choice_0 = nAxiom };
        }
        /// <summary>
        /// Both IRIs are required. The class expression is built before branching but is used only
        /// by Domain and Range. Equivalent treats the second IRI as another object property and
        /// builds fresh expressions for both.
        /// </summary>
        public Axiom_group GetObjectPropertyAxiom(string objectPropertyIri, XsdTool.AxiomKind axiom, string domainOrRangeIri)
        {
            if (string.IsNullOrEmpty(objectPropertyIri))
                throw new ArgumentNullException(nameof(objectPropertyIri));
            if (string.IsNullOrEmpty(domainOrRangeIri))
                throw new ArgumentNullException(nameof(domainOrRangeIri));
            var nAxiom = new Axiom_group.__choiceType_0() { 
                owl_ObjectPropertyAxiom = new ObjectPropertyAxiom_group() { 
                    _choice_0 = new ObjectPropertyAxiom_group.__choiceType_0() 
                } 
            };
            var op = new ObjectPropertyExpression_group() { 
                _choice_0 = new ObjectPropertyExpression_group.__choiceType_0() { 
                    ObjectProperty = new ObjectProperty() { 
                        IRI = objectPropertyIri } } };
            var dr = GetClassExpression(domainOrRangeIri);
            if (axiom == XsdTool.AxiomKind.Domain)
            {
                nAxiom.owl_ObjectPropertyAxiom._choice_0.ObjectPropertyDomain = new ObjectPropertyDomain()
                {
                    owl_ObjectPropertyExpression = op,
                    owl_ClassExpression = dr
                };
            }
            else if (axiom == XsdTool.AxiomKind.Range)
            {
                nAxiom.owl_ObjectPropertyAxiom._choice_0.ObjectPropertyRange = new ObjectPropertyRange()
                {
                    owl_ObjectPropertyExpression = op,
                    owl_ClassExpression = dr
                };
            }
            else if (axiom == XsdTool.AxiomKind.Equivalent)
            {
                nAxiom.owl_ObjectPropertyAxiom._choice_0.EquivalentObjectProperties = new EquivalentObjectProperties()
                {
                    owl_ObjectPropertyExpression = new System.ComponentModel.BindingList<ObjectPropertyExpression_group>()
                    {
                       new ObjectPropertyExpression_group() { _choice_0= new ObjectPropertyExpression_group.__choiceType_0() { ObjectProperty = new ObjectProperty() { IRI = objectPropertyIri } } },
                       new ObjectPropertyExpression_group() { _choice_0= new ObjectPropertyExpression_group.__choiceType_0() { ObjectProperty = new ObjectProperty() { IRI = domainOrRangeIri } } },
                    }
                };
            }
            else
                throw new Exception();
            return new Axiom_group() { _choice_0 = nAxiom };
        }
        /// <summary>
        /// No argument check: an empty array gives an axiom with an empty list. Expressions follow
        /// the array order.
        /// </summary>
        public Axiom_group GetEquivalentDataPropertiesAxiom(string[] dataPropertyIris)
        {
            var nAxiom = new Axiom_group.__choiceType_0() { 
                owl_DataPropertyAxiom = new DataPropertyAxiom_group() { 
                    _choice_0 = new DataPropertyAxiom_group.__choiceType_0()
                    {
                        EquivalentDataProperties = new EquivalentDataProperties()
                        {
                            owl_DataPropertyExpression = new global::System.ComponentModel.BindingList<DataPropertyExpression_group>()
                        }
                    }
                }
            };
            foreach (var i in dataPropertyIris)
            {
                nAxiom.owl_DataPropertyAxiom._choice_0.EquivalentDataProperties.owl_DataPropertyExpression.Add(
                    new DataPropertyExpression_group() { DataProperty = new DataProperty() {IRI = i } });
            }
            return new Axiom_group() { _choice_0 = nAxiom };
        }
        /// <summary>
        /// Builds one object property expression per IRI in array order; an empty array gives an
        /// empty list.
        /// </summary>
        public Axiom_group GetEquivalentObjectPropertiesAxiom(string[] objectPropertyIris)
        {
            var nAxiom = new Axiom_group.__choiceType_0() { 
                owl_ObjectPropertyAxiom = new ObjectPropertyAxiom_group() { 
                    _choice_0 = new ObjectPropertyAxiom_group.__choiceType_0()
                    {
                        EquivalentObjectProperties = new EquivalentObjectProperties()
                        {
                            owl_ObjectPropertyExpression = new global::System.ComponentModel.BindingList<ObjectPropertyExpression_group>()
                        }
                    }
                }
            };
            foreach (var i in objectPropertyIris)
            {
                nAxiom.owl_ObjectPropertyAxiom._choice_0.EquivalentObjectProperties.owl_ObjectPropertyExpression.Add(
                    new ObjectPropertyExpression_group()
                    {
                        _choice_0 = new ObjectPropertyExpression_group.__choiceType_0()
                        {
                            ObjectProperty = new ObjectProperty() { IRI = i }
                        }
                    });
            }
            return new Axiom_group() { _choice_0 = nAxiom };
        }
        /// <summary>
        /// Wraps a single IRI as a named-class expression; this is the shape every class reference
        /// in these helpers takes.
        /// </summary>
        public ClassExpression_group GetClassExpression(string iri)
        {
            return new ClassExpression_group() { _choice_0 = new ClassExpression_group.__choiceType_0() { Class = new Class() { IRI = iri } } };
        }
        /// <summary>
        /// Builds the same shape as GetSubClassOfAxiom: the first argument is the subclass and the
        /// second the superclass.
        /// </summary>
        public Axiom_group GetSubClassAxiom(string subClass, string superClass)
        {
            var nAxiom = new Axiom_group.__choiceType_0() { 
                owl_ClassAxiom = new ClassAxiom_group() { 
                    _choice_0 = new ClassAxiom_group.__choiceType_0()
                    {
                        SubClassOf = new SubClassOf() { 
                            owl_ClassExpression = GetClassExpression(subClass),
                            owl_ClassExpression_2 = GetClassExpression(superClass)
                        }
                    }
                }
            };
            return new Axiom_group() { _choice_0 = nAxiom };
        }
        /// <summary>
        /// Builds one class expression per IRI, in the order given.
        /// </summary>
        public Axiom_group GetEquivalentClassAxiom(params string[] classIris)
        {
            var nAxiom = new Axiom_group.__choiceType_0()
            {
                owl_ClassAxiom = new ClassAxiom_group()
                {
                    _choice_0 = new ClassAxiom_group.__choiceType_0()
                    {
                        EquivalentClasses = new EquivalentClasses() { owl_ClassExpression = classIris.Select(o => GetClassExpression(o)).ToBindingList() }
                    }
                }
            };
            return new Axiom_group() { _choice_0 = nAxiom };
        }
        public Axiom_group GetSubClassOfAxiom(string subClassIri, string classIri)
        {
            var nAxiom = new Axiom_group.__choiceType_0()
            {
                owl_ClassAxiom = new ClassAxiom_group()
                {
                    _choice_0 = new ClassAxiom_group.__choiceType_0()
                    {
                        SubClassOf = new SubClassOf()
                        {
                            owl_ClassExpression = GetClassExpression(subClassIri),
                            owl_ClassExpression_2 = GetClassExpression(classIri)
                        }
                    }
                }
            };
            return new Axiom_group() { _choice_0 = nAxiom };
        }
        /// <summary>
        /// Builds a header annotation for AddAnnotation; rdfs is stored as the abbreviated property
        /// IRI and value as a literal.
        /// </summary>
        public Annotation GetAnnotation(string rdfs, string value)
        {
            return new Annotation()
            {
                AnnotationProperty = new AnnotationProperty() { abbreviatedIRI = rdfs },
                owl_AnnotationValue = new AnnotationValue_group() { _choice_0 = new AnnotationValue_group.__choiceType_0() { Literal = new Literal() { Value = value } } }
            };
        }
        /// <summary>
        /// Adds an rdfs:comment when Description is non-empty. It adds an rdfs:label only when
        /// Label is non-empty and differs from Name, so Name "Car" with Label "Car" and no
        /// description adds nothing.
        /// </summary>
        public void AddAnnotationAxioms(string iri, obvaRel.Xsd.Node n)
        {
            if (!string.IsNullOrEmpty(n.Description))
                owl_Axiom.Add(GetAnnotationAssertion(iri, "rdfs:comment", n.Description));
            if (!string.IsNullOrEmpty(n.Label) && n.Label != n.Name)
                owl_Axiom.Add(GetAnnotationAssertion(iri, "rdfs:label", n.Label));
        }
    }
}
