/*
 * Models an OWL ObjectPropertyDomain axiom: one object property expression and one class
 * expression, plus the inherited axiom annotations and the base, lang and space attributes.
 * Deserialize(XmlReaderEx) checks the attributes, then reads annotations, the property expression
 * and the class expression in that order. The stream, string and file overloads wrap it, turn
 * failures into ParsingException and reject input left unread. Serialize writes the inherited part
 * first and then the two children in the order the reader checks for them. Validate runs the base
 * rules, then checks each child, and reports "Required" when a child is null.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;


namespace Owl2.http___www_w3_org_2002_07_owl_
{
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyDomainType", 
        XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class ObjectPropertyDomainType : 
        // Complex type with children
    ObjectPropertyAxiom, 
        // Hierarchy
    INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        #region Children
        /// <summary>
        /// Marked required, and the constructor fills it with an empty group. A setter can still
        /// assign null, which ValidateOwl_ObjectPropertyExpression then reports.
        /// </summary>
        [FieldAttribute(Label = "owl:ObjectPropertyExpression",
            Required = true, Optional = false,
            NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyDomainType:owl:ObjectPropertyExpression")]
        public ObjectPropertyExpression_group owl_ObjectPropertyExpression {
            get { return __owl_ObjectPropertyExpression; }
            set
            {
                // This compares references, so assigning the same instance raises no
                // PropertyChanged. A different instance with equal content still raises it.
                if (value != __owl_ObjectPropertyExpression)
                {

                    __owl_ObjectPropertyExpression = value;
                    NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }
        private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
        [FieldAttribute(Label = "owl:ClassExpression",
            Required = true, Optional = false,
            NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyDomainType:owl:ClassExpression")]
        public ClassExpression_group owl_ClassExpression {
            get { return __owl_ClassExpression; }
            set
            {
                if (value != __owl_ClassExpression)
                {

                    __owl_ClassExpression = value;
                    NotifyPropertyChanged("owl_ClassExpression");
                }
            }
        }
        private ClassExpression_group __owl_ClassExpression;
        #endregion

        #region Code
        /// <summary>
        /// <para>Creates a deep copy of current object by copying it recursively to dest object</para>
        /// </summary>
        public ObjectPropertyDomainType CopyTo(ObjectPropertyDomainType dest)
        {

            // generated for Group/Union
            if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            // generated for Primitive
            dest.@base = @base;
            // generated for Primitive
            dest.lang = lang;
            // generated for Primitive
            dest.space = space;

            // Each child is copied through its own CopyTo into a new group, so dest shares no
            // child objects with the source. A null source child leaves dest's existing value in
            // place; for a newly constructed dest that value is the constructor's empty group.
            if (owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            if (owl_ClassExpression != null) dest.owl_ClassExpression = owl_ClassExpression.CopyTo(new ClassExpression_group());

            return dest;
        }

        /// <summary>
        /// Get string representation of the instance
        /// </summary>
        public override string ToString()
        {
            // Null parts become "" and are dropped on the next line, so missing parts add no stray
            // separators. For example, if only lang is "en" and every other entry is empty, the
            // result is "en".
            string[] str = { ((owl_axiomAnnotations != null ? owl_axiomAnnotations.ToString() : "")), 
							( @base == null ? "" : @base), 
							( lang == null ? "" : lang), 
							( space == null ? "" : space), 
							(owl_ObjectPropertyExpression == null ? "" : owl_ObjectPropertyExpression.ToString()), 
							(owl_ClassExpression == null ? "" : owl_ClassExpression.ToString()), 
							};
            return str.Where(o => o != "").Join(", ");
        }
        #endregion
        #region Functions
        /// <summary>
        /// Both children start as empty groups, not null. Deserialize replaces a child only when
        /// its element is present, so a parsed object whose element was absent keeps an empty group
        /// and is not flagged "Required" by validation.
        /// </summary>
        public ObjectPropertyDomainType()
        {
            owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
            owl_ClassExpression = new ClassExpression_group();
        }
        #endregion

        #region Reflection
        public override void Serialize(XmlWriter xw)
        {

            // The inherited part is written first. This matches Deserialize, which looks for
            // axiomAnnotations before the two children.
            base.Serialize(xw);
            // These two writes follow the order in which Deserialize checks the children. If they
            // were swapped, the element written first would not match the first check, and the
            // end-element test would then fail.
            XmlUtil.WriteOpaqueSerializableElement(xw, owl_ObjectPropertyExpression);
            XmlUtil.WriteOpaqueSerializableElement(xw, owl_ClassExpression);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }
        /// <summary>
        /// <para>Parses current node as the type of ObjectPropertyDomainType</para>
        /// <para>ObjectPropertyDomainType = element ObjectPropertyDomain { ObjectPropertyDomainType.content }</para>
        /// </summary>
        public static ObjectPropertyDomainType Deserialize(XmlReaderEx xr)
        {
            // ensure no unexpected attribute
            if (xr.MoveToFirstAttribute())
            {
                // Keys are built as namespace + ":" + local name. Unprefixed attributes have an
                // empty namespace, so base, lang and space give ":base", ":lang" and ":space". A
                // namespaced attribute such as xml:lang gives a longer key and is rejected.
                var ownAttributesNS = new HashSet<string> { ":base", ":lang", ":space" };
                do
                {
                    // Namespace declarations and XML Schema instance attributes pass without a
                    // check; every other attribute must be one of the three above.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ownAttributesNS.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            ObjectPropertyDomainType ret = new ObjectPropertyDomainType();
            if (xr.MoveToAttribute("base", "")) ret.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) ret.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) ret.space = xr.ReadContentAsString();
            // Returns from the attributes to the element node, which IsEmptyElement and Read need.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                xr.Read();
                // ObjectParsingStart is called on both branches and ObjectParsingEnd follows, so
                // each parsed object gets one start/end pair. On this branch the call comes after
                // Read has moved to the first child.
                xr.ObjectParsingStart(ret);

                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) ret.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                // Each child is optional at this point. A child that is missing here is left as
                // the constructor's empty group.
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) ret.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) ret.owl_ClassExpression = ClassExpression_group.Deserialize(xr);




                // After the children, the reader must be on this element's end tag. Extra,
                // repeated or out-of-order children raise UnexpectedNodeException.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);

            }
            else xr.ObjectParsingStart(ret);
            xr.ObjectParsingEnd(ret);
            // Steps past the end tag, or past the empty element, so the caller's reader is left on
            // the next node.
            xr.Read();
            return ret;
        }

        /// <summary>
        /// <para>Parses content of the stream as a file containing node of type ObjectPropertyDomainType</para>
        /// </summary>
        /// <exception cref="ParsingException">Thrown when ObjectPropertyDomainType can not be parsed or wrong file is trying to be parsed as ObjectPropertyDomainType</exception>
        /// <param name="sr">Input stream</param>
        public static new ObjectPropertyDomainType Deserialize(Stream sr)
        {
            // Whitespace and comments are skipped so the CanDeserialize checks meet elements
            // directly. The null resolver and ignored DTD mean no external content is loaded.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings
            {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Ignore
            }))
            {
                // Skips the XML declaration and any other non-content nodes to reach the root
                // element.
                xr.MoveToContent();
                ObjectPropertyDomainType ret = null;
                try
                {
                    ret = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    // Any failure inside parsing is rethrown through ParsingException.ReThrow
                    // together with the reader.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Content after the root element leaves the reader short of EOF and fails the
                // parse.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return ret;
            }
        }

        /// <summary>
        /// <para>Parses content of the string as a file containing node of type ObjectPropertyDomainType</para>
        /// </summary>
        /// <exception cref="ParsingException">Thrown when ObjectPropertyDomainType can not be parsed or wrong file is trying to be parsed as ObjectPropertyDomainType</exception>
        public static new ObjectPropertyDomainType Deserialize(string s)
        {
            // The string is encoded to UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// <para>Loads a file by its path and calls Deserialize on it</para>
        /// </summary>
        /// <exception cref="ParsingException">Thrown when ObjectPropertyDomainType can not be parsed or wrong file is trying to be parsed as ObjectPropertyDomainType</exception>
        public static new ObjectPropertyDomainType DeserializeFromFile(String path)
        {
            // The file stream is disposed once parsing returns or throws.
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// <para>Loads a file by its path and calls Deserialize on it asynchronously</para>
        /// </summary>
        /// <exception cref="ParsingException">Thrown when ObjectPropertyDomainType can not be parsed or wrong file is trying to be parsed as ObjectPropertyDomainType</exception>
        public static new async Task<ObjectPropertyDomainType> DeserializeFromFileAsync(String path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                // The whole file is copied into memory asynchronously; parsing then runs
                // synchronously on the memory stream.
                await fs.CopyToAsync(ms);
                // Rewinds the stream after the copy; without this the reader would start at the
                // end and find no content.
                ms.Position = 0;
                return ObjectPropertyDomainType.Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only an element node whose local name and namespace equal the given values
            // exactly.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion
        #region Xml Schema validation
        /// <summary>
        /// <para>Validates this object agains the XML file schema</para>
        /// </summary>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Passes calledFromDerived as true, the same flag this method uses to skip its own
            // context callbacks. The callbacks below then run only when this method is not itself
            // called from a derived type.
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectPropertyDomain";



            // Single Complex Element
            ValidateOwl_ObjectPropertyExpression(ctx, path);
            ValidateOwl_ClassExpression(ctx, path);



            // The context's own check on this object runs after both children have been validated.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null)
        {
            // A single child is validated with index 0 and anonymous false. In the violation
            // branch a null path concatenates as empty, so the reported path starts with "/".
            if (owl_ObjectPropertyExpression != null)
                owl_ObjectPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required"));
        }
        /// <summary>
        /// Follows the same rules as the property-expression check, applied to the class expression
        /// child.
        /// </summary>
        public void ValidateOwl_ClassExpression(ValidationContext ctx, string path = null)
        {
            if (owl_ClassExpression != null)
                owl_ClassExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", false, false, 0);
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", "Required"));
        }
        #endregion
    }
}
