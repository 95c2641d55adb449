/*
 * Loads XML into trees of Node objects and compares two such trees while ignoring differences that
 * leave the meaning intact. ReadXmlFileToTree and ReadXmlNodeToTree walk an XmlReader and turn
 * each element, attribute and text node into a Node child of the current element, so attributes
 * and text sit in ChildNodes next to child elements. AssertTreesEqual recurses over two trees,
 * filters and sorts attributes through GetAttrs, matches values as strings, numbers or dates, and
 * gathers every mismatch as an XmlCompareMismatch. The throwing overload turns a non-empty list
 * into one Exception, and AssertXmlFilesEqual chains the file reader with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Numerics;
using obvaRel.Util;

namespace obvaRel.Xsd
{
    public class XmlUtilNode
    {
        /// <summary>
        /// Loads an XML file into a Node tree. Not stricly speaking an XML tree, but it's an attempt to be a convenient hierarchical representation
        /// of an XML document. Node mostly wraps the basic XmlDocument DOM from .NET. You also get some extra goodies from Node
        /// </summary>
        /// <param name="path">Path to XML file</param>
        /// <returns></returns>
        public static Node ReadXmlFileToTree(string path)
        {
            // XmlResolver null means no external entities or DTD files are fetched, while
            // ProhibitDtd false still lets a document with a DOCTYPE be read instead of rejected.
            using (var xr = XmlReader.Create(path, new XmlReaderSettings { XmlResolver = null, ProhibitDtd = false }))
            {
                int depth = 0;
                Node root = new Node();
                Node parent = root;
                // parent points at the Node of the innermost open element; it starts at a nameless
                // root so the document element has somewhere to attach.
                while (xr.Read())
                {
                    var isEmptyElem = false;
                    if (xr.NodeType == XmlNodeType.Element)
                    {
                        var n = new Node(xr, parent, path);
                        isEmptyElem = xr.IsEmptyElement;
                        parent.ChildNodes.Add(n);
                        parent = n;
                        depth += 1;
                        // Attributes become children of the new element node. The reader is left
                        // on the last attribute, where IsEmptyElement reads false, which is why
                        // the close test below relies on isEmptyElem captured before the move.
                        for (int i = 0; i < xr.AttributeCount; i++)
                        {
                            xr.MoveToAttribute(i);
                            parent.ChildNodes.Add(new Node(xr, parent, path));
                        }
                    }
                    // An empty element such as <x/> produces no EndElement, so it is closed right
                    // after being opened; otherwise parent would stay on it and later siblings
                    // would nest inside it.
                    if (xr.NodeType == XmlNodeType.EndElement || isEmptyElem)
                    {
                        depth -= 1;
                        parent = parent.Parent;
                    }
                    // Only Text nodes are kept; whitespace, CDATA and comments have other node
                    // types and are skipped.
                    if (xr.NodeType == XmlNodeType.Text)
                    {
                        parent.ChildNodes.Add(new Node(xr, parent, path) { Name = "text", Value = xr.Value });
                    }
                }
                // Single throws unless the nameless root collected exactly one child, the document
                // element.
                return root.ChildNodes.Single();// Schema element
            }
        }
        /// <summary>
        /// Attribute names left out of the comparison whatever their value.
        /// </summary>
        private static string[] IgnoredAttrs = new[] { "elementFormDefault", "attributeFormDefault", "use" };

        /// <summary>
        /// Keeps only attribute children worth comparing: namespace declarations, xsi attributes,
        /// the names above, names starting with dod, three fixed names and attributes with the
        /// listed values (minOccurs="1", processContents="strict") are dropped. Sorting by XmlName
        /// then Value makes source order irrelevant, so &lt;e b="2" a="1"&gt; and &lt;e a="1"
        /// minOccurs="1" b="2"&gt; give the same list.
        /// </summary>
        private static Node[] GetAttrs(Node n)
        {
            return n.ChildNodes
                .Where(o => o.XmlNodeType == XmlNodeType.Attribute &&
                    o.XmlNamespace != "http://www.w3.org/2000/xmlns/" && o.XmlNamespace != "http://www.w3.org/2001/XMLSchema-instance"
                    && !IgnoredAttrs.Contains(o.Name) && !(o.Name == "maxOccurs" && o.Value == "1")
                    && !(o.Name == "minOccurs" && o.Value == "1")
                    && !(o.Name == "namespace" && o.Value == "##any")
                    && !(o.Name == "colspan" && o.Value == "1")
                    && !(o.Name == "space" && o.Value == "preserve")
                    && !(o.Name == "processContents" && o.Value == "strict")
                    && !o.Name.StartsWith("dod")
                    && !new[] { "urg", "indikace", "typskal" }.Contains(o.Name) // bad designed
                    && o.XmlNamespace != "http://schemas.microsoft.com/Visual-Studio-Intellisense"
                    )
                .OrderBy(o => o.XmlName).ThenBy(o => o.Value)
                .ToArray();
        }

        /// <summary>
        /// Checks if value match, without special attention to value type
        /// </summary>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        /// <returns></returns>
        private static bool EqualAsString(string val1, string val2)
        {
            // Tries exact equality, then equality with every space removed ("a b" vs "ab"), then
            // equality after RemovePrefix(':') on both values.
            return val1 == val2 || val1.Replace(" ", "") == val2.Replace(" ", "")
                || val1.RemovePrefix(':') == val2.RemovePrefix(':') // xs: vs ns0:
                ;
        }

        /// <summary>
        /// Parses both with Double.Parse under the current culture, so "10" and "1E1" or "010"
        /// match; any parse failure, such as non-numeric text, gives false.
        /// </summary>
        private static bool EqualAsNumber(string val1, string val2)
        {
            try
            {
                return Double.Parse(val1) == Double.Parse(val2);
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Same pattern with DateTime.Parse, so differently written values that parse to the same
        /// DateTime match; parse errors give false.
        /// </summary>
        private static bool EqualAsDate(string val1, string val2)
        {
            try
            {
                return DateTime.Parse(val1) == DateTime.Parse(val2);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Asserts if contents of XML files are equal
        /// </summary>
        /// <param name="path1">first file path</param>
        /// <param name="path2">second file path</param>
        /// <exception cref="Exception">Never returns just throws exception in case of mismatch</exception>
        public static void AssertXmlFilesEqual(string path1, string path2)
        {
            AssertTreesEqual(ReadXmlFileToTree(path1), ReadXmlFileToTree(path2));
        }

        private static string DbgInfo(Node n)
        {
            return n.Path + " (" + n.File + ":" + n.LineNr + ")";
        }


        /// <summary>
        /// Asserts if the two source trees are equal
        /// </summary>
        /// <param name="tree1">first tree node</param>
        /// <param name="tree2">second tree node</param>
        /// <exception cref="Exception">Never returns just throws exception in case of serious mismatch</exception>
        public static void AssertTreesEqual(Node tree1, Node tree2)
        {
            // Mismatches are collected over the whole comparison first, so one exception reports
            // all of them, separated by blank lines.
            var exceptions = new List<XmlCompareMismatch>();
            AssertTreesEqual(tree1, tree2, exceptions);
            if (exceptions.Any())
            {
                throw new Exception(exceptions.Select(o => o.VerboseMessage).Join("\r\n\r\n"));
            }
        }

        /// <summary>
        /// Just like AssertTreesEqual, but with only few minor exceptions that are recorded in list.
        /// </summary>
        /// <param name="tree1">first tree node</param>
        /// <param name="tree2">second tree node</param>
        /// <param name="exceptions">collection of exceptions</param>
        public static void AssertTreesEqual(Node tree1, Node tree2, List<XmlCompareMismatch> exceptions)
        {
            // A name mismatch stops the descent here: the value, attributes and children of this
            // pair are not compared.
            if (tree1.Name != tree2.Name)
            {
                exceptions.Add(new XmlCompareMismatch("AssertTreesEqual Expected: " + tree1.Name + " Found: " + tree2.Name, tree1, tree2));
                return;
            }
                

            string val1 = tree1.Value;
            string val2 = tree2.Value;
            // A value mismatch is recorded only when all three checks reject it; "10" vs "1E1"
            // fails as strings but passes EqualAsNumber.
            if (!EqualAsString(val1, val2) && !EqualAsNumber(val1, val2) && !EqualAsDate(val1, val2))
                exceptions.Add(new XmlCompareMismatch("Values not equal: '" + val1 + "' vs '" + val2 + "'", tree1, tree2));


            var attrs1 = GetAttrs(tree1);
            var attrs2 = GetAttrs(tree2);

            // The Path lists must match in order; a difference is recorded, but comparison of the
            // individual attributes still goes on.
            if (!attrs1.Select(o => o.Path).SequenceEqual(attrs2.Select(o => o.Path)))
                exceptions.Add(new XmlCompareMismatch("Different attributes.\r\n" + attrs1.Join(", ") + "\r\n" + attrs2.Join(", "), tree1, tree2));
            

            // Each of the first min(attrs1.Length, attrs2.Length) attributes of tree1 is looked up
            // in attrs2 by Name rather than by index, so one extra attribute on a side doesn't
            // pair every later attribute with the wrong partner.
            for (int i = 0; i < attrs1.Length && i < attrs2.Length; i++)
            {
                Func<Node, bool> predicate = o => o.Name == attrs1[i].Name;
                var attr2 = attrs2.SingleOrDefault(predicate);
                if (attr2!=null)
                    AssertTreesEqual(attrs1[i], attr2, exceptions);
            }


            // Values and attributes of appinfo and documentation were already compared above; only
            // their children are skipped.
            if (
                (tree1.Name == "appinfo" || tree1.Name == "documentation")
                && tree1.XmlNamespace == "http://www.w3.org/2001/XMLSchema"
                )
                return; // skip comparing innards of documentation. It's not worth it and sometimes contains XHTML with undefined entities.
                
            // Compare ChildNodes semantically
            var elems1 = tree1.ChildNodes.Where(o => o.XmlNodeType == XmlNodeType.Element).ToArray();
            var elems2 = tree2.ChildNodes.Where(o => o.XmlNodeType == XmlNodeType.Element).ToArray();

            if (!elems1.Select(o => o.Path).SequenceEqual(elems2.Select(o => o.Path)))
                exceptions.Add(new XmlCompareMismatch("Different elements.\r\n" + elems1.Select(o => o.Name).Join(", ") + "\r\n" + elems2.Select(o => o.Name).Join(", "), tree1, tree2));
            

            // Child elements are paired by position, so one inserted element is reported by the
            // path check and then as name mismatches for each shifted pair.
            for (int i = 0; i < elems1.Length && i < elems2.Length; i++)
            {
                AssertTreesEqual(elems1[i], elems2[i], exceptions);
            }

            // Compare ChildNodes as string; important fot text elements
            var txts1 = tree1.ChildNodes.Where(o => o.XmlNodeType == XmlNodeType.Text).ToArray();
            var txts2 = tree2.ChildNodes.Where(o => o.XmlNodeType == XmlNodeType.Text).ToArray();

            if (!txts1.Select(o => o.Path).SequenceEqual(txts2.Select(o => o.Path)))
                exceptions.Add(new XmlCompareMismatch("Different elements.\r\n" + txts1.Select(o => o.Name).Join(", ") + "\r\n" + txts2.Select(o => o.Name).Join(", "), tree1, tree2));

            // Text children are paired the same way; their values go through the string, number
            // and date checks in the recursive call.
            for (int i = 0; i < txts1.Length && i < txts2.Length; i++)
            {
                AssertTreesEqual(txts1[i], txts2[i], exceptions);
            }
        }

        /// <summary>
        /// Carries a message and both nodes; AssertTreesEqual gathers these in a list instead of
        /// throwing them.
        /// </summary>
        public class XmlCompareMismatch : Exception
        {
            public Node Node1;
            public Node Node2;
            public string VerboseMessage;
            public XmlCompareMismatch(string msg, Node n1, Node n2)
                : base(msg)
            {
                Node1 = n1;
                Node2 = n2;
                // VerboseMessage adds each node's Path with its file and line from DbgInfo.
                VerboseMessage = msg + "\r\n@" + DbgInfo(Node1) + "\r\n@" + DbgInfo(Node2);
            }
        }

        /// <summary>
        /// Reads the node the reader is positioned on into a Node tree
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public static Node ReadXmlNodeToTree(XmlReader reader)
        {
            // rootName and rootDepth identify the subtree's own closing tag, so a nested element
            // of the same name, at greater depth, does not end reading early.
            var baseUri = reader.BaseURI;
            var rootName = reader.Name;
            var rootDepth = reader.Depth;

            int depth = 0;
            Node root = new Node();

            // For a node that is not an element, one node named non-element is put under the
            // nameless root, the reader advances one node, and the root itself is returned.
            if (reader.NodeType != XmlNodeType.Element)
            {
                root.ChildNodes.Add(new Node(reader, root, baseUri) { Name = "non-element" });
                reader.Read();
                return root;
            }

            var parent = root;
            var isEmptyNode = reader.IsEmptyElement;
            // do-while so the node the reader is already on is handled before the first Read.
            do
            {
                // Stops at the root's own EndElement and reads past it, or, for an empty root like
                // <a/>, on the next pass after it was added, when the bottom Read has already
                // moved beyond it. Either way the reader ends on the node after the subtree.
                if ((reader.Name == rootName && rootDepth == reader.Depth && reader.NodeType == XmlNodeType.EndElement) || (isEmptyNode && root.ChildNodes.Count > 0))
                {
                    if (!isEmptyNode)
                        reader.Read();
                    break;
                }
                var isEmptyElem = false;
                if (reader.NodeType == XmlNodeType.Element)
                {
                    var n = new Node(reader, parent, baseUri);
                    isEmptyElem = reader.IsEmptyElement;
                    parent.ChildNodes.Add(n);
                    parent = n;
                    depth += 1;
                    for (int i = 0; i < reader.AttributeCount; i++)
                    {
                        reader.MoveToAttribute(i);
                        parent.ChildNodes.Add(new Node(reader, parent, baseUri));
                    }
                    // Moves the reader from its last attribute back to the element, so the
                    // node-type checks below see an Element rather than an Attribute.
                    reader.MoveToElement();
                }

                if (reader.NodeType == XmlNodeType.EndElement || isEmptyElem)
                {
                    depth -= 1;
                    parent = parent.Parent;
                }
                if (reader.NodeType == XmlNodeType.Text)
                {
                    parent.ChildNodes.Add(new Node(reader, parent, baseUri) { Name = "text" });
                }
            } while (reader.Read());

            // A Read that stopped in the Error state is reported as a plain exception.
            if (reader.ReadState == ReadState.Error)
                throw new Exception("Invalid XML");

            // After an element the root holds just that element, which is returned; otherwise the
            // nameless root is returned with whatever it holds.
            if (root.ChildNodes.Count == 1)
                return root.ChildNodes.Single();
            else
                return root;
        }
    }
}
