#pragma warning disable 1591
#pragma warning disable 108

namespace Calculator.http___test_org
{
    [global::obvaRel.Util.FieldAttribute(NodeUri = @"http://test.org:Exp")]
    public class Exp : Calculator.http___test_org.ExpType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Exp adds no content of its own, so it writes exactly what the base type writes.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("Exp", "http://test.org");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static new Exp Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "Exp", "http://test.org"))
                throw new global::obvaRel.Xsd.UnexpectedNodeException("'http://test.org:Exp'", xr);

            // Check attributes for correct namespaces and any unknown attributes
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                    throw new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
            }

            Exp x_ = new Exp();
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                int depth_ = xr.Depth;
                // Read moves onto the first child, so the optional choice check below sees the
                // child, not Exp itself.
                xr.Read();

                xr.ObjectParsingStart(x_);

                // The choice content is optional; if the current child is not a _choice_0 element,
                // the field stays null.
                if (global::Calculator.http___test_org.ExpType.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://test.org"))
                    x_._choice_0 = global::Calculator.http___test_org.ExpType.__choiceType_0.Deserialize(xr);

                // After the optional child, only the closing Exp tag may follow; any other element
                // raises UnexpectedNodeException.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                    throw new global::obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(x_);

            xr.ObjectParsingEnd(x_);
            // Steps past the end tag, or past the empty element, so the caller's reader lands on
            // the next sibling.
            xr.Read();

            return x_;
        }

        public static new Exp Deserialize(global::System.IO.Stream sr)
        {
            var reader = global::obvaRel.Xsd.XmlReaderEx.Create(sr,
                new global::System.Xml.XmlReaderSettings
                {
                    // Whitespace and comments are skipped so the child-matching checks only see
                    // elements; external resolution is off and any DTD is ignored.
                    IgnoreWhitespace = true,
                    IgnoreComments = true,
                    XmlResolver = null,
                    DtdProcessing = global::System.Xml.DtdProcessing.Ignore,
                });

            using (reader)
            {
                // Skips the XML declaration and similar nodes so the reader stands on the root
                // element.
                reader.MoveToContent();
                Exp result = null;

                try { result = Deserialize(reader); }
                catch (global::System.Exception e)
                { throw global::obvaRel.Xsd.ParsingException.ReThrow(e, reader); }

                // Trailing content after the root element, for example a second root, makes the
                // parse fail even though a result was built.
                if (!reader.EOF)
                    throw new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", reader);

                return result;
            }
        }
        
        public static new Exp Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static new Exp DeserializeFromFile(string path)
        {
            using (var sr = global::System.IO.File.OpenRead(path))
                return Deserialize(sr);
        }
        public static new async global::System.Threading.Tasks.Task<Exp> DeserializeFromFileAsync(string path)
        {
            // The whole file is copied into memory asynchronously, and parsing then runs
            // synchronously on that copy.
            using (var ms = new global::System.IO.MemoryStream())
            {
                using (var sr = global::System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(ms);

                // Rewinds after the copy; without it the reader would start at the end of the
                // stream.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        public static new bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName
                && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        public new Exp CopyTo(Exp dest)
        {
            // The choice is copied into a fresh instance; when this object's choice is null, dest
            // keeps whatever choice it already had.
            if (_choice_0 != null)
                dest._choice_0 = _choice_0.CopyTo(new global::Calculator.http___test_org.ExpType.__choiceType_0());
            return dest;
        }

    }
}
namespace PatientSimple.http___test_org
{
    [global::obvaRel.Util.FieldAttribute(NodeUri = @"http://test.org:NameType", XsdFile = @"C:\git\ezprava\AST\xsd\patientSimple.xsd")]
    public class NameType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields; setters go through the properties so that change notification fires.
        /// </summary>
        private string __FirstName;
        private string __LastName;

        [global::obvaRel.Util.FieldAttribute(Label="FirstName", Pattern="^(.+)$", Required=true, Optional=false, NodeUri = @"http://test.org:NameType:FirstName")]
        public string FirstName
        {
            get { return __FirstName; }
            // Raises PropertyChanged only when the value actually differs, by ordinal string
            // comparison.
            set { if (value != __FirstName) { __FirstName = value; NotifyPropertyChanged(); } }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="LastName", Pattern="^(.+)$", Required=true, Optional=false, NodeUri = @"http://test.org:NameType:LastName")]
        public string LastName
        {
            get { return __LastName; }
            set { if (value != __LastName) { __LastName = value; NotifyPropertyChanged(); } }
        }
        
        public NameType CopyTo(NameType dest)
        {
            // Copies through the setters, so dest raises PropertyChanged for each field whose
            // value changed.
            dest.FirstName = FirstName;
            dest.LastName = LastName;
            return dest;
        }

        public override string ToString()
        {
            // Null names become empty strings and are then filtered out, so FirstName "John" with
            // LastName "Smith" gives "John, Smith", while a null FirstName gives just "Smith".
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(new string[] {
                FirstName ?? "",
                LastName ?? ""
            }, o => o != ""), ", ");
        }

        //
        // Notification support
        //
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // CallerMemberName fills in the name of the property whose setter called this.
            if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            // FirstName is written before LastName, the order the reader-level Deserialize
            // expects.
            global::obvaRel.Util.XmlUtil.WriteElement(xw, FirstName, "FirstName", "http://test.org");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, LastName, "LastName", "http://test.org");
        }
        
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            // Throws on every call, so callers must write the enclosing element themselves and
            // call Serialize.
            throw new global::System.Exception();
        }
        
        public static NameType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {

            // Check attributes for correct namespaces and any unknown attributes
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                    throw new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
            }

            NameType x_ = new NameType();
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                int depth_ = xr.Depth;
                // Moves onto the first child element so the FirstName and LastName checks test the
                // child nodes.
                xr.Read();

                xr.ObjectParsingStart(x_);

                // FirstName
                if (string.Equals(xr.NamespaceURI, "http://test.org", global::System.StringComparison.OrdinalIgnoreCase)
                    && string.Equals(xr.LocalName, "FirstName", global::System.StringComparison.OrdinalIgnoreCase) && xr.NodeType == global::System.Xml.XmlNodeType.Element)
                    x_.FirstName = xr.ReadElementContentAsString("FirstName", "http://test.org");

                // LastName
                if (string.Equals(xr.NamespaceURI, "http://test.org", global::System.StringComparison.OrdinalIgnoreCase)
                    && string.Equals(xr.LocalName, "LastName", global::System.StringComparison.OrdinalIgnoreCase) && xr.NodeType == global::System.Xml.XmlNodeType.Element)
                    x_.LastName = xr.ReadElementContentAsString("LastName", "http://test.org");

                // Children are accepted only in the order FirstName, LastName: with LastName
                // first, LastName is read, the reader then sits on FirstName, and this check
                // throws.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                    throw new global::obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(x_);

            xr.ObjectParsingEnd(x_);
            xr.Read();

            return x_;
        }

        public static NameType Deserialize(global::System.IO.Stream sr)
        {
            var reader = global::obvaRel.Xsd.XmlReaderEx.Create(sr,
                new global::System.Xml.XmlReaderSettings
                {
                    IgnoreWhitespace = true,
                    IgnoreComments = true,
                    XmlResolver = null,
                    DtdProcessing = global::System.Xml.DtdProcessing.Ignore,
                });

            using (reader)
            {
                reader.MoveToContent();
                NameType result = null;

                try { result = Deserialize(reader); }
                catch (global::System.Exception e)
                { throw global::obvaRel.Xsd.ParsingException.ReThrow(e, reader); }

                if (!reader.EOF)
                    throw new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", reader);

                return result;
            }
        }
        
        public static NameType Deserialize(string s)
        {
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static NameType DeserializeFromFile(string path)
        {
            using (var sr = global::System.IO.File.OpenRead(path))
                return Deserialize(sr);
        }
        public static async global::System.Threading.Tasks.Task<NameType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                using (var sr = global::System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(ms);

                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName
                && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // calledFromDerived suppresses the context's before and after hooks so that a derived
            // type's Validate can invoke them once itself.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://test.org}Name";

            ValidateFirstName(ctx, path);
            ValidateLastName(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateFirstName(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (FirstName != null)
            {
                // With Singleline, the pattern accepts any non-empty string, including one with
                // line breaks, so "" yields a Pattern violation and null yields a Required
                // violation.
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(FirstName ?? "", @"^(.+)$", global::System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://test.org}FirstName", "Pattern", @"@""^(.+)$""", FirstName, FirstName));
            }
            else
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://test.org}FirstName", "Required"));
        }
        
        public void ValidateLastName(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (LastName != null)
            {
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(LastName ?? "", @"^(.+)$", global::System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://test.org}LastName", "Pattern", @"@""^(.+)$""", LastName, LastName));
            }
            else
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://test.org}LastName", "Required"));
        }
        
        public static NameType Parse(string input)
        {
            // The grammar is rebuilt on each call.
            var g = GetGrammar();
            var parser = new global::AST.BellmanParser();
            // The cast below expects evaluation of the reduced tree to yield the NameType created
            // by the "name" node's handler.
            var parseTree = parser.GetParseTree(g, input, false).ReduceParseTree();

            return (NameType)parseTree.Eval();
        }

        public static   global::AST.Node GetGrammar()
        {
                // A single word of ASCII letters, evaluated to its matched text; both name
                // quantifiers share this node.
                var node1 = new global::AST.Literal(@"[A-Za-z]+") { Name = "@string", EvalHandler = n => n.Value };
                // Min and Max of 1 require exactly one word, and Single throws if evaluation sees
                // any other count; the handler stores the word on the NameType passed as context.
                var node2 = new global::AST.Quantifier(node1) { Name = "lastName", Cost = 6, Min = 1, Max = 1, EvalHandlerWithCtx = (n, ctx) => ctx.LastName = global::System.Linq.Enumerable.Single(n).Eval() };
                var node3 = new global::AST.Quantifier(node1) { Name = "firstName", Cost = 3, Min = 1, Max = 1, EvalHandlerWithCtx = (n, ctx) => ctx.FirstName = global::System.Linq.Enumerable.Single(n).Eval() };
                // Matches the sentence "First name John, last name Smith." and evaluates its
                // children against a new NameType, so the handlers above fill FirstName with
                // "John" and LastName with "Smith".
                var node4 = new global::AST.And(new global::AST.Literal(@"First name "), node3, new global::AST.Literal(@", last name "), node2, new global::AST.Literal(@"\.")) { Name = "name", Cost = 1, EvalHandler = n => n.EvalChildrenWithCtx(new NameType()) };
                // The trailing "$" literal forces the sentence to run to the end of the input, so
                // extra text after the period does not match.
                return new global::AST.And(node4, new global::AST.Literal(@"$"));
        }
    }
}
#pragma warning restore 1591
