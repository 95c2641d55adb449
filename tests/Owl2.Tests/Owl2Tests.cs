/*
 * Round-trips OWL/XML ontologies through the generated Owl2 classes. An Ontology is filled by its
 * Add helpers, written with ToByteArray and read back with DeserializerMapper, and writing the
 * read-back object again must give the same text. Build merges chained equivalence axioms. IRI
 * elements and SubAnnotationPropertyOf are parsed from hand-written XML.
 */
using System.Linq;
using System.Text;
using obvaRel.Util;
using obvaRel.Xsd;
using Owl2.http___www_w3_org_2002_07_owl_;
using XsdTool;
using Xunit;

// Mono crashed once loading this assembly's many types from parallel test classes under CI load.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Owl2.Tests
{
    public class Owl2Tests
    {
        [Fact]
        public void OntologyIsWrittenAsOwlXmlAndReadBack()
        {
            var o = new Ontology { ontologyIRI = "http://example.org/shop" };
            o.AddEntityDeclaration(EntityKind.Class, "#Order");
            o.AddEntityDeclaration(EntityKind.Class, "#Document");
            o.AddEntityDeclaration(EntityKind.DataProperty, "#total");
            o.AddSubClassOfAxiom("#Order", "#Document");
            o.AddDataPropertyAxiom("#total", AxiomKind.Domain, "#Order");
            o.AddAnnotationAssertion("#Order", "rdfs:comment", "A customer's order");
            o.AddAnnotation("rdfs:label", "Shop");

            // The ontology is written as UTF-8 bytes, so it is decoded before the text is searched
            // for element names.
            var xml = Encoding.UTF8.GetString(o.ToByteArray());
            Assert.Contains("<Ontology", xml);
            Assert.Contains("SubClassOf", xml);

            var back = Assert.IsType<Ontology>(DeserializerMapper.DeserializeFromString(xml));
            Assert.Equal("http://example.org/shop", back.ontologyIRI);
            Assert.Equal(o.owl_Axiom.Count, back.owl_Axiom.Count);
            Assert.Single(back.SubClasses);
            // Comparing the second write with the first checks that nothing was added, dropped or
            // reordered on the way through the reader.
            Assert.Equal(xml, Encoding.UTF8.GetString(back.ToByteArray()));
        }

        [Fact]
        public void ChainedEquivalencesAreMergedIntoOneAxiom()
        {
            var o = new Ontology { ontologyIRI = "http://example.org/shop" };
            // Worked example: a=b and c=d start as two groups, and b=c links them, so after Build
            // a single EquivalentDataProperties axiom must hold all four IRIs; they are sorted
            // before the compare because their order is not checked.
            o.AddEquivalentDataPropertiesAxiom("#a", "#b");
            o.AddEquivalentDataPropertiesAxiom("#c", "#d");
            o.AddEquivalentDataPropertiesAxiom("#b", "#c");
            o.Build();
            var axiom = Assert.Single(o.owl_Axiom);
            var iris = axiom._choice_0.owl_DataPropertyAxiom._choice_0.EquivalentDataProperties.owl_DataPropertyExpression.Select(e => e.DataProperty.IRI);
            Assert.Equal(new[] { "#a", "#b", "#c", "#d" }, iris.OrderBy(i => i));
        }

        [Fact]
        public void AnIriElementTakesTheXmlBaseAndLangOfOwlXml()
        {
            const string xml = @"<IRI xmlns=""http://www.w3.org/2002/07/owl#"" xml:base=""http://example.org/"" xml:lang=""cs"">#a</IRI>";
            var iri = IRI.Deserialize(xml);
            Assert.Equal(new[] { "http://example.org/", "cs", "#a" }, new[] { iri.@base, iri.lang, iri.Value });
            // IRIType is read from the same XML and must take the xml:lang value as well.
            Assert.Equal("cs", IRIType.Deserialize(xml).lang);
        }

        [Fact]
        public void SubAnnotationPropertyOfIsReadWithBothProperties()
        {
            var xml = @"<Ontology xmlns=""http://www.w3.org/2002/07/owl#"" ontologyIRI=""http://example.org/shop"">
  <SubAnnotationPropertyOf><AnnotationProperty IRI=""#note""/><AnnotationProperty IRI=""#comment""/></SubAnnotationPropertyOf>
</Ontology>";
            // Both AnnotationProperty children must survive the read; the object is written back
            // and each IRI attribute is looked for in the text.
            var back = Assert.IsType<Ontology>(DeserializerMapper.DeserializeFromString(xml));
            var text = Encoding.UTF8.GetString(back.ToByteArray());
            Assert.Contains(@"IRI=""#note""", text);
            Assert.Contains(@"IRI=""#comment""", text);
        }
    }
}
