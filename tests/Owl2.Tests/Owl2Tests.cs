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

            var xml = Encoding.UTF8.GetString(o.ToByteArray());
            Assert.Contains("<Ontology", xml);
            Assert.Contains("SubClassOf", xml);

            var back = Assert.IsType<Ontology>(DeserializerMapper.DeserializeFromString(xml));
            Assert.Equal("http://example.org/shop", back.ontologyIRI);
            Assert.Equal(o.owl_Axiom.Count, back.owl_Axiom.Count);
            Assert.Single(back.SubClasses);
            Assert.Equal(xml, Encoding.UTF8.GetString(back.ToByteArray()));
        }
    }
}
