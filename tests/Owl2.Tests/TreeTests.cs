/*
 * Checks three ways object trees become HTML. A schema object bound from XSD is turned into a Node
 * tree through ITree.ToNode, and NodeToHtml renders it either as a bordered table or as plain
 * HTML. NodeToHtml with Dir set writes base64 text attachments out as separate files.
 * NodeToHtmlTable lays nested nodes out under column queries and merges repeated parent cells with
 * rowspan.
 */
using System.Linq;
using obvaRel.Xsd;
using XMLSchema.http___www_w3_org_2001_XMLSchema;
using Xunit;

namespace Owl2.Tests
{
    public class TreeTests
    {
        [Fact]
        public void ObjectTreeIsRenderedAsHtml()
        {
            var s = schema.Deserialize(@"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""urn:tree"">
  <xs:complexType name=""Person""><xs:sequence><xs:element name=""Name"" type=""xs:string""/><xs:element name=""Age"" type=""xs:int""/></xs:sequence></xs:complexType>
</xs:schema>");
            // Attributes of the schema element become child nodes named after the attribute, which
            // is how targetNamespace is found here.
            var n = ((ITree)s).ToNode();
            Assert.Equal("urn:tree", n.ChildNodes.First(o => o.Name == "targetNamespace").Value);

            var html = new NodeToHtml().ToHtmlTable(n);
            Assert.Contains("<table border=1>", html);
            Assert.Contains("urn:tree", html);
            Assert.Contains("Person", new NodeToHtml().ToHtml(n));
        }

        [Fact]
        public void EachTextAttachmentIsWrittenToItsOwnFile()
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(dir);
            var root = new Node { Name = "zprava" };
            foreach (var text in new[] { "first", "second" })
            {
                var ktext = root.Add(new Node { Name = "ktext" });
                ktext.Add(new Node { Name = "typ", Value = "text/plain" });
                ktext.Add(new Node { Name = "Value", Value = System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(text)) });
            }
            new NodeToHtml { Dir = dir }.ToHtml(root);
            // Directory.GetFiles gives no set order, so the file contents are sorted before
            // comparing.
            var files = System.IO.Directory.GetFiles(dir).Select(System.IO.File.ReadAllText).OrderBy(o => o);
            Assert.Equal(new[] { "first", "second" }, files);
            System.IO.Directory.Delete(dir, true);
        }
    
        [Fact]
        public void NestedNodesBecomeTableWithRowSpans()
        {
            var root = new Node { Name = "orders" };
            foreach (var o in new[] { new[] { "1", "pen", "ink" }, new[] { "2", "cup" } })
            {
                var order = root.Add(new Node { Name = "order" });
                order.Add(new Node { Name = "id", Value = o[0] });
                foreach (var item in o.Skip(1)) order.Add(new Node { Name = "item", Value = item });
            }
            // The id column reads the id child of each order. The item column has no GetValue, and
            // the expected cells show each item's own Value.
            var html = new NodeToHtmlTable().GetHtmlTable(root, new[]
            {
                new ColQuery { Path = "orders/order", GetColName = n => "id", GetValue = n => n.ChildNodes.First(c => c.Name == "id").Value },
                new ColQuery { Path = "orders/order/item", GetColName = n => "item" },
            }).ToHtml();
            // Order 1 has two items, so its id cell spans both rows (rowspan=2) and the second row
            // holds only ink. Order 2 has one item and gets a plain cell.
            Assert.Contains("<td rowspan=2>1</td><td>pen</td></tr><tr><td>ink</td></tr><tr><td>2</td><td>cup</td>", html);
        }
    }
}
