/*
 * Covers reading, writing and linking XML Schema documents with the generated schema classes. It
 * parses from a string or a file, reports errors with line numbers, falls back to a generic Node
 * tree for unknown roots, makes deep copies of choice groups, keeps open attributes, and resolves
 * types across import and include. SchemaFileTests creates a temp folder in its constructor and
 * deletes it in Dispose. Write puts each schema text into that folder, so relative schemaLocation
 * values resolve against it.
 */
using System.IO;
using System.Linq;
using System.Xml;
using obvaRel.Xsd;
using XMLSchema.http___www_w3_org_2001_XMLSchema;
using Xunit;

namespace Owl2.Tests
{
    public class SchemaTests
    {
        /// <summary>
        /// A target-namespaced schema with one global element and one complex type holding a
        /// sequence and an attribute; the test checks only the namespace and the type name.
        /// </summary>
        const string Xsd = @"<?xml version=""1.0"" encoding=""utf-8""?>
<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""urn:test"" xmlns:t=""urn:test"" elementFormDefault=""qualified"">
  <xs:element name=""Order"" type=""t:OrderType""/>
  <xs:complexType name=""OrderType"">
    <xs:sequence>
      <xs:element name=""Id"" type=""xs:string""/>
      <xs:element name=""Count"" type=""xs:int"" minOccurs=""0"" maxOccurs=""unbounded""/>
    </xs:sequence>
    <xs:attribute name=""code"" type=""xs:string""/>
  </xs:complexType>
</xs:schema>";

        [Fact]
        public void DeserializerMapperReadsXsd()
        {
            // DeserializerMapper picks the class from the root element, so an xs:schema root comes
            // back as a schema instance.
            var o = DeserializerMapper.DeserializeFromString(Xsd);
            var s = Assert.IsType<schema>(o);
            Assert.Equal("urn:test", s.targetNamespace);
            Assert.Equal("OrderType", s.ComplexTypes.Single().name);
        }
    }
}

namespace Owl2.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using XMLSchema.http___www_w3_org_2001_XMLSchema;
    using Xunit;

    public class SchemaFileTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder from a
        /// fresh Guid.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "owl2xsd-" + Guid.NewGuid());

        public SchemaFileTests() { Directory.CreateDirectory(dir); }
        /// <summary>
        /// The recursive delete also removes subfolders the tests create, such as out and lib.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        string Write(string name, string content)
        {
            var p = Path.Combine(dir, name);
            File.WriteAllText(p, content);
            return p;
        }

        [Fact]
        public void MalformedFileReportsItsLine()
        {
            var p = Write("bad.xsd", "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">\n  <xs:element name=\"a\">\n</xs:schema>\n");
            var e = Assert.ThrowsAny<ParsingException>(() => schema.DeserializeFromFile(p));
            Assert.Equal(3, e.LineNr);
        }

        [Fact]
        public void BadValuesAreAllCollectedWithTheirLines()
        {
            var p = Write("values.xsd", "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">\n  <xs:element name=\"a\" nillable=\"nope\"/>\n  <xs:element name=\"b\" nillable=\"maybe\"/>\n</xs:schema>\n");
            var e = Assert.IsType<MultipleParsingException>(Record.Exception(() => schema.DeserializeFromFile(p)));
            Assert.Equal(new int?[] { 2, 3 }, e.ChildExceptions.Cast<ParsingException>().Select(o => o.LineNr).ToArray());
        }

        [Fact]
        public void UnknownRootGivesNodeTree()
        {
            var xml = "<order xmlns=\"urn:unknown\" id=\"7\"><item>pen</item></order>";
            // No generated class matches urn:unknown, so the reader returns a Node tree that keeps
            // the local name and namespace.
            var n = Assert.IsType<Node>(DeserializerMapper.DeserializeFromString(xml));
            Assert.Equal("order", n.Name);
            Assert.Equal("urn:unknown", n.XmlNamespace);
            // and is written back as it was read
            var sw = new StringWriter();
            using (var xw = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true }))
                DeserializerMapper.Serialize(n, xw);
            // No XML declaration is written and the compare is exact, so the attribute, child
            // element and text must come out just as they were read.
            Assert.Equal(xml, sw.ToString());
        }

        [Fact]
        public void APathStepSeesTheChildrenAndTheChoicesMembersOnly()
        {
            var type = new Node { Name = "t" };
            // Add returns the new child, so "inner" sits under field "a" and "b" sits under the
            // choice node.
            type.Add(CSharpNodeType.Field, "a").Add(CSharpNodeType.Field, "inner");
            type.Add(CSharpNodeType.Choice, "_choice0").Add(CSharpNodeType.Field, "b");
            // GetChildNodeEx searches the direct children and, through Choice nodes, their
            // members, but not a Field's children, so "inner" is not found.
            Assert.Equal("b", type.GetChildNodeEx("b").Name);
            Assert.Null(type.GetChildNodeEx("inner"));
        }

        [Fact]
        public void SchemaIsSerializedBackUnchanged()
        {
            var p = Write("order.xsd", @"<?xml version=""1.0"" encoding=""utf-8""?>
<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""urn:test"" xmlns:t=""urn:test"">
  <xs:annotation><xs:documentation>Orders</xs:documentation></xs:annotation>
  <xs:complexType name=""OrderType"">
    <xs:sequence>
      <xs:element name=""Id"" type=""xs:string""/>
      <xs:element name=""Count"" type=""xs:int"" minOccurs=""0"" maxOccurs=""unbounded""/>
    </xs:sequence>
    <xs:attribute name=""code"" type=""xs:string"" use=""required""/>
  </xs:complexType>
  <xs:simpleType name=""Code""><xs:restriction base=""xs:string""><xs:maxLength value=""3""/></xs:restriction></xs:simpleType>
</xs:schema>");
            var s = schema.DeserializeFromFile(p);
            // The test never creates the out subfolder, so it relies on Serialize creating it.
            var p2 = Path.Combine(dir, "out", "order.xsd");
            s.Serialize(p2);
            // The files are compared as XML, so the annotation, the sequence, the required
            // attribute and the maxLength facet must all survive the read and the write.
            XmlUtilNode.AssertXmlFilesEqual(p, p2);
        }

        [Fact]
        public void ACopiedDerivationOwnsItsRestrictionAndItsFacets()
        {
            var s = schema.DeserializeFromFile(Write("code.xsd", @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:simpleType name=""Code""><xs:restriction base=""xs:string""><xs:maxLength value=""3""/></xs:restriction></xs:simpleType>
</xs:schema>"));
            // The single simpleType's derivation choice holds a restriction of xs:string with a
            // maxLength facet of 3.
            var derivation = s.SimpleTypes.Single().xs_simpleDerivation._choice_0;
            var copy = (simpleDerivation_group.__choiceType_0)derivation.Clone();
            // Clone must copy the restriction rather than share it, and the original restriction's
            // __Parent must still point at the original derivation, not at the copy.
            Assert.NotSame(derivation.restriction, copy.restriction);
            Assert.Same(derivation, derivation.restriction.__Parent);

            var facets = derivation.restriction.xs_simpleRestrictionModel.xs_facets.Single()._choice_0;
            var facetsCopy = (facets_group.__choiceType_0)facets.Clone();
            // Setting the copy's maxLength to 5 must leave the original at 3, which proves the
            // facet objects are separate.
            facetsCopy.maxLength.value = 5;
            Assert.Equal(3, (int)facets.maxLength.value);
            Assert.Same(facets, facets.maxLength.__Parent);
        }

        [Fact]
        public void OpenAttributesComeBackFromTheWrittenElement()
        {
            // AnyAttribute holds attributes that the schema itself does not declare, each with its
            // prefix, namespace, name and value.
            var o = new openAttrs { anyAttribute = new obvaRel.Xsd.AtomicTypes.AnyAttribute() };
            o.anyAttribute.Attrs.Add(new obvaRel.Xsd.AtomicTypes.AnyAttribute.AttrDef { Prefix = "t", Ns = "urn:test", Name = "note", Value = "x" });
            var sw = new StringWriter();
            using (var xw = System.Xml.XmlWriter.Create(sw)) o.SerializeAsElement(xw);
            // The written text is read back through XmlReaderEx, and MoveToContent places the
            // reader on the written element before Deserialize reads it.
            var xr = new XmlReaderEx(System.Xml.XmlReader.Create(new StringReader(sw.ToString())));
            xr.MoveToContent();
            var attr = Assert.Single(openAttrs.Deserialize(xr).anyAttribute.Attrs);
            // Only the namespace, local name and value are compared, not the prefix.
            Assert.Equal(new[] { "urn:test", "note", "x" }, new[] { attr.Ns, attr.Name, (string)attr.Value });
        }

        [Fact]
        public void TypesAreBuiltAcrossIncludeAndImport()
        {
            Directory.CreateDirectory(Path.Combine(dir, "lib"));
            // common.xsd sits in lib, so the import's relative schemaLocation must resolve from
            // the main file's folder.
            Write("lib/common.xsd", @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""urn:common"">
  <xs:complexType name=""Address""><xs:sequence><xs:element name=""City"" type=""xs:string""/></xs:sequence></xs:complexType>
</xs:schema>");
            Write("part.xsd", @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""urn:main"">
  <xs:simpleType name=""Code""><xs:restriction base=""xs:string""/></xs:simpleType>
</xs:schema>");
            var main = Write("main.xsd", @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""urn:main"" xmlns:c=""urn:common"">
  <xs:import namespace=""urn:common"" schemaLocation=""lib/common.xsd""/>
  <xs:include schemaLocation=""part.xsd""/>
  <xs:complexType name=""Customer""><xs:sequence><xs:element name=""Home"" type=""c:Address""/></xs:sequence></xs:complexType>
</xs:schema>");
            var s = schema.DeserializeFromFile(main);
            // BuildTypes gets the folder that relative locations resolve against; afterwards
            // FindType takes keys of the form namespace, ":", local name, as in
            // "urn:common:Address".
            s.BuildTypes(dir);
            Assert.Equal("Address", s.FindType("urn:common:Address").complexType.name);
            Assert.Equal("Code", s.FindType("urn:main:Code").simpleType.name);
            var home = s.ComplexTypes.Single().Elements.Single();
            // The element's type must be the very object FindType returns.
            Assert.Same(s.FindType("urn:common:Address"), home.Type);
            // Assert.Throws checks the exact type, so FindType must throw Exception itself for an
            // unknown key, not a subclass.
            Assert.Throws<Exception>(() => s.FindType("urn:main:Missing"));

            var written = Path.Combine(dir, "written.xsd");
            // The written file holds exactly one complex type, Customer, so Address, reached
            // through the import, is not copied into it.
            s.WriteSchema(written);
            Assert.Equal("Customer", schema.DeserializeFromFile(written).ComplexTypes.Single().name);
        }

        [Fact]
        public void SchemasThatImportEachOtherAreBuilt()
        {
            var a = Write("a.xsd", @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""urn:a"">
  <xs:import namespace=""urn:b"" schemaLocation=""b.xsd""/>
  <xs:complexType name=""A""><xs:sequence><xs:element name=""Name"" type=""xs:string""/></xs:sequence></xs:complexType>
</xs:schema>");
            Write("b.xsd", @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""urn:b"">
  <xs:import namespace=""urn:a"" schemaLocation=""a.xsd""/>
  <xs:complexType name=""B""><xs:sequence><xs:element name=""Name"" type=""xs:string""/></xs:sequence></xs:complexType>
</xs:schema>");
            // a.xsd and b.xsd import each other; BuildTypes must finish and make B from the other
            // file findable from a's schema.
            var s = schema.DeserializeFromFile(a);
            s.BuildTypes(dir);
            Assert.Equal("B", s.FindType("urn:b:B").complexType.name);
        }
    }
}
