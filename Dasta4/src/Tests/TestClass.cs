/*
 * Checks that the embedded schema reads and compiles, that the sample XML resource validates
 * against it, and that an os value of "abcd" holds both when set directly and when the sample is
 * deserialized.
 */
using System;
using obvaRel.Xsd;
using Dasta4.http___tempuri_org_ds032002;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Tests
{
    public class TestClass
    {
        [Fact]
        public void TestSchema()
        {
            using (Stream s = XSD.GetResourceStream())
            {
                // The handler throws on every reported schema problem, including warnings, so any
                // defect in the schema fails the test.
                XmlSchema x = XmlSchema.Read(s, (sender, e) => { throw new Exception("Error while parsing schema: " + e.Message); });

                XmlSchemaSet xs = new XmlSchemaSet();
                xs.Add(x);
                xs.Compile();
                XmlDocument doc = new XmlDocument();
                doc.Schemas = xs;
                doc.InnerXml = Dasta.Dasta4.Tests.Resource.os._xml;
                // With a null handler, a validation error throws an exception and fails the test.
                doc.Validate(null);
            }
        }

        [Fact]
        public void TestParsing()
        {
            var msg = new Sent() { os = { obsah2 = "abcd" } };
            Assert.Equal("abcd", msg.os.obsah2);

            // This passes only if the sample resource holds "abcd" in its obsah2 element.
            msg = Sent.Deserialize(Dasta.Dasta4.Tests.Resource.os._xml);
            Assert.Equal("abcd", msg.os.obsah2);
        }



    }
}
