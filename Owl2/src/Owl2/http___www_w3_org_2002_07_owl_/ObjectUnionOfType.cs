/*
 * Models the XML form of an OWL ObjectUnionOf class expression: inherited base, lang and space
 * attributes and an ordered list of ClassExpression_group operands. Reading goes from the string,
 * stream or file overloads into the XmlReaderEx overload, which checks attributes and then gathers
 * consecutive owl:ClassExpression children until the end tag. Serialize writes the inherited
 * content, then the operands in list order. Validate extends the path with this element, validates
 * every operand and reports Required when none exist. CopyTo produces independent copies of the
 * operands.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <summary>
    /// This class was generated from Element Type 'ObjectUnionOf'.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectUnionOfType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public partial class ObjectUnionOfType : ClassExpression, INativeSerializable, IValidatable
    {

        /// <summary>
        /// Initialised to an empty list, so a freshly built union has no operands and fails
        /// validation until one is added.
        /// </summary>
        private System.ComponentModel.BindingList<ClassExpression_group> __owl_ClassExpression = new System.ComponentModel.BindingList<ClassExpression_group>();
        /// <summary>
        /// This property maps to element: 'ClassExpression' of type 'http://www.w3.org/2002/07/owl#:ClassExpression' in choice 'ChoiceIndicator'
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="owl:ClassExpression", MinOccurs=1, MaxOccurs=int.MaxValue, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectUnionOfType:owl:ClassExpression")]
        public System.ComponentModel.BindingList<ClassExpression_group> owl_ClassExpression
        {
            get
            {
                return __owl_ClassExpression;
            }
            set
            {
                // Only assigning a different list instance, including null, calls
                // NotifyPropertyChanged. Adding to or removing from the current list does not.
                if ((value != __owl_ClassExpression))
                {
                    __owl_ClassExpression = value;
                    NotifyPropertyChanged("owl_ClassExpression");
                }
            }
        }

        /// <summary>
        /// The attributes are copied by assignment, and the operands are copied one by one through
        /// CopyTo into a new list. Changes to one object's operands therefore do not reach the
        /// other. Returns dest.
        /// </summary>
        public ObjectUnionOfType CopyTo(ObjectUnionOfType dest)
        {
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            // A null source list leaves dest's existing list untouched.
            if (this.owl_ClassExpression != null)
                dest.owl_ClassExpression = this.owl_ClassExpression.Select(o => o.CopyTo(new ClassExpression_group())).ToBindingList();
            return dest;
        }

        public override string ToString()
        {
            var fields = new string[] { 
                this.@base ?? "", 
                this.lang ?? "", 
                this.space ?? "", 
                this.owl_ClassExpression == null ? "" : this.owl_ClassExpression.Select(o => o.ToString()).Join(", ") 
            };
            // Empty or missing parts are filtered out before joining. For example, base "b" with
            // no operands gives "b", and nothing set at all gives "".
            return fields.Where(o => o != "").Join(", ");
        }
        public ObjectUnionOfType()
        {
        }

        /// <summary>
        /// Serializes current ObjectUnionOfType object into an XML document
        /// </summary>
        /// <param name="xw">XmlWriter we should write to</param>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            // The inherited content goes first and the operands follow in stored order. Nothing is
            // written for a null list.
            base.Serialize(xw);
            if (owl_ClassExpression != null)
            {
                foreach (var owl_ClassExpressionItem in owl_ClassExpression)
                    XmlUtil.WriteOpaqueSerializableElement(xw, owl_ClassExpressionItem);
            }
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            throw new Exception();
        }

        /// <summary>
        /// Deserializes ObjectUnionOfType from XML reader
        /// </summary>
        public new static ObjectUnionOfType Deserialize(XmlReaderEx xr)
        {
            // Validate attributes
            if (xr.MoveToFirstAttribute())
            {
                // A key is built as namespace URI plus ":" plus local name, so only attributes in
                // no namespace named base, lang or space match. A namespaced lang attribute does
                // not match.
                var expected = new HashSet<string> { ":base", ":lang", ":space" };
                do
                {
                    // Attributes in the xmlns or XML Schema instance namespaces are allowed.
                    // Anything else raises UnexpectedAttributeException.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                }
                while (xr.MoveToNextAttribute());
            }
            ObjectUnionOfType val = new ObjectUnionOfType();
            if (xr.MoveToAttribute("base", "")) val.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) val.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) val.space = xr.ReadContentAsString();
            // Returns the reader from the last attribute visited to the element itself, which
            // IsEmptyElement and Read require.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int startDepth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(val);
                BindingList<ClassExpression_group> val_owl_ClassExpression = new System.ComponentModel.BindingList<ClassExpression_group>();
                // The loop stops at the first node that is not an owl:ClassExpression element, and
                // each child Deserialize must advance past its element. An element with no
                // operands still parses, and validation reports it later.
                while (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#"))
                {
                    val_owl_ClassExpression.Add(ClassExpression_group.Deserialize(xr));
                }
                val.owl_ClassExpression = val_owl_ClassExpression;
                // After the operands only this element's end tag may follow. Anything else throws
                // UnexpectedNodeException.
                if (!(xr.NodeType == XmlNodeType.EndElement)) throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(val);
            xr.ObjectParsingEnd(val);
            // Moves past the end tag, or past the self-closing element, leaving the reader on
            // whatever follows.
            xr.Read();
            return val;
        }

        public static new ObjectUnionOfType Deserialize(System.IO.Stream sr)
        {
            // Comments and whitespace are dropped, DTDs are ignored and no XmlResolver is used.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null))
            {
                // Positions the reader on the root element, past any declaration.
                xr.MoveToContent();

                ObjectUnionOfType val = null;
                try
                {
                    val = ObjectUnionOfType.Deserialize(xr);
                }
                catch (Exception ex)
                {
                    // Exceptions from parsing are handed to ParsingException.ReThrow along with
                    // the reader, and its result is thrown.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Trailing content after the root element makes the parse fail with
                // NotFullyParsedException.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return val;
            }
        }

        /// <summary>
        /// Deserializes workflow markup into an ObjectUnionOfType object
        /// </summary>
        /// <param name="s">string workflow markup to deserialize</param>
        /// <returns>Deserilized ObjectUnionOfType object</returns>
        public static new ObjectUnionOfType Deserialize(string s)
        {
            // The text is encoded to UTF-8 bytes and read through the stream overload.
            return ObjectUnionOfType.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserializes xml markup from file into an ObjectUnionOfType object
        /// </summary>
        /// <param name="path">string xml file to load and deserialize</param>
        /// <returns>Deserialized ObjectUnionOfType object</returns>
        public static new ObjectUnionOfType DeserializeFromFile(string path)
        {
            // The file is held open only while it is parsed.
            using (var fr = File.OpenRead(path))
                return ObjectUnionOfType.Deserialize(fr);
        }

        /// <summary>
        /// Deserializes xml markup from file into an ObjectUnionOfType object
        /// </summary>
        /// <param name="path">string xml file to load and deserialize</param>
        /// <returns>Deserialized ObjectUnionOfType object</returns>
        public static new async System.Threading.Tasks.Task<ObjectUnionOfType> DeserializeFromFileAsync(string path)
        {
            // The file is read asynchronously into memory, and the parse itself is synchronous.
            using (var ms = new MemoryStream())
            using (var fr = File.OpenRead(path))
            {
                await fr.CopyToAsync(ms);
                // The rewind is needed because CopyToAsync leaves the stream at its end.
                ms.Position = 0;
                return ObjectUnionOfType.Deserialize(ms);
            }
        }


        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Checks the namespace, the local name and that the node is an element, nothing more.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public override void Validate(
            ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The base is told it was called from a derived class, so under the convention used
            // here the hooks run only in this method.
            base.Validate(ctx, path, anonymous, true);

            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectUnionOf";

            ValidateOwl_ClassExpression(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateOwl_ClassExpression(ValidationContext ctx, string path = null)
        {
            // Operands are validated in order, with path position i+1 and index i, so the first
            // operand is "owl:ClassExpression[1]" with index 0. A null or empty list yields a
            // single Required violation.
            if (this.owl_ClassExpression != null && this.owl_ClassExpression.Count > 0)
            {
                int i = 0;
                foreach (var item in this.owl_ClassExpression)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", "Required"));
        }
    }
}
