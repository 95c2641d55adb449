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
    /// <summary>
    /// Axiom stating that two or more object properties are disjoint; XML form is an optional
    /// axiomAnnotations followed by one or more ObjectPropertyExpression children.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:DisjointObjectPropertiesType", 
        XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class DisjointObjectPropertiesType : 
        // Complex type with children
    ObjectPropertyAxiom, 
        // Hierarchy
    INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        #region Children
        /// <summary>
        /// The schema demands at least one entry; MaxOccurs is int.MaxValue, so no upper bound is
        /// enforced here.
        /// </summary>
        [FieldAttribute(Label = "owl:ObjectPropertyExpression",
            MinOccurs = 1, MaxOccurs = 2147483647, Optional = false,
            NodeUri = "http://www.w3.org/2002/07/owl#:DisjointObjectPropertiesType:owl:ObjectPropertyExpression")]
        public BindingList<ObjectPropertyExpression_group> owl_ObjectPropertyExpression {
            get { return __owl_ObjectPropertyExpression; }
            set
            {
                // Compares references only, so assigning the same list again raises no change
                // event, while an equal but distinct list does.
                if (value != __owl_ObjectPropertyExpression)
                {

                    __owl_ObjectPropertyExpression = value;
                    NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }
        /// <summary>
        /// Starts empty rather than null, so a new instance serializes no children but fails
        /// validation as Required until an entry is added.
        /// </summary>
        private BindingList<ObjectPropertyExpression_group> __owl_ObjectPropertyExpression = new BindingList<ObjectPropertyExpression_group>();
        #endregion

        #region Code
        /// <summary>
        /// <para>Creates a deep copy of current object by copying it recursively to dest object</para>
        /// </summary>
        public DisjointObjectPropertiesType CopyTo(DisjointObjectPropertiesType dest)
        {

            // generated for Group/Union
            if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            // generated for Primitive
            dest.@base = @base;
            // generated for Primitive
            dest.lang = lang;
            // generated for Primitive
            dest.space = space;

            // Array parent complex element
            if (owl_ObjectPropertyExpression != null)
                dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.Select(o => o.CopyTo(new ObjectPropertyExpression_group())).
                    ToBindingList<ObjectPropertyExpression_group>();

            return dest;
        }

        /// <summary>
        /// Get string representation of the instance
        /// </summary>
        public override string ToString()
        {
            // Null parts become empty strings so the filter below drops them; e.g. lang "en" and
            // two expressions "a", "b" print as "en, a, b".
            string[] str = { ((owl_axiomAnnotations != null ? owl_axiomAnnotations.ToString() : "")), 
							( @base == null ? "" : @base), 
							( lang == null ? "" : lang), 
							( space == null ? "" : space), 
							(owl_ObjectPropertyExpression == null ? "" : owl_ObjectPropertyExpression.Select(o => o == null ? "" : o.ToString()).Join( ", ")), 
							};
            return str.Where(o => o != "").Join(", ");
        }
        #endregion
        #region Functions
        public DisjointObjectPropertiesType()
        {
        }
        #endregion

        #region Reflection
        public override void Serialize(XmlWriter xw)
        {

            // The base writes annotations and attributes first; the expressions must follow so the
            // child order matches the schema.
            base.Serialize(xw);

            // Array of complex elements
            if (owl_ObjectPropertyExpression != null) { foreach (var item in owl_ObjectPropertyExpression) { XmlUtil.WriteOpaqueSerializableElement(xw, item); } }
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Writing this type as a standalone element is not supported through this path;
            // callers go through Serialize.
            throw new Exception();
        }
        /// <summary>
        /// <para>Parses current node as the type of DisjointObjectPropertiesType</para>
        /// <para>DisjointObjectPropertiesType = element DisjointObjectProperties { DisjointObjectPropertiesType.content }</para>
        /// </summary>
        public static DisjointObjectPropertiesType Deserialize(XmlReaderEx xr)
        {
            // ensure no unexpected attribute
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace + ":" + local name, so only unqualified base, lang and space
                // match; other unqualified attributes are rejected.
                var ownAttributesNS = new HashSet<string> { ":base", ":lang", ":space" };
                do
                {
                    // Namespace declarations and xsi attributes are always allowed, whatever their
                    // names.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ownAttributesNS.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }

            DisjointObjectPropertiesType ret = new DisjointObjectPropertiesType();
            if (xr.MoveToAttribute("base", "")) ret.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) ret.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) ret.space = xr.ReadContentAsString();
            // Returns from the attribute list to the element so IsEmptyElement and Read act on the
            // element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;
                // Steps past the start tag onto the first child, or onto the end tag when there
                // are no children.
                xr.Read();
                xr.ObjectParsingStart(ret);

                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) ret.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                var owl_ObjectPropertyExpression = new BindingList<ObjectPropertyExpression_group>();
                // Reads consecutive ObjectPropertyExpression children; zero matches leave an empty
                // list, which validation later reports as Required.
                while (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#"))
                {
                    owl_ObjectPropertyExpression.Add(ObjectPropertyExpression_group.Deserialize(xr));
                }
                ret.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression;




                // Anything left that is not the end tag is an unknown or misplaced child and stops
                // the parse.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);

            }
            else xr.ObjectParsingStart(ret);
            xr.ObjectParsingEnd(ret);
            // Consumes the end tag, or the empty element, so the caller's reader sits on the next
            // sibling.
            xr.Read();
            return ret;
        }

        /// <summary>
        /// <para>Parses content of the stream as a file containing node of type DisjointObjectPropertiesType</para>
        /// </summary>
        /// <exception cref="ParsingException">Thrown when DisjointObjectPropertiesType can not be parsed or wrong file is trying to be parsed as DisjointObjectPropertiesType</exception>
        /// <param name="sr">Input stream</param>
        public static new DisjointObjectPropertiesType Deserialize(Stream sr)
        {
            // No resolver and ignored DTDs mean no external entities or documents are fetched
            // while parsing.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings
            {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Ignore
            }))
            {
                xr.MoveToContent();
                DisjointObjectPropertiesType ret = null;
                try
                {
                    ret = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    // Wraps any failure with the reader's position so the error points into the
                    // input.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Trailing content after the root element is an error rather than being silently
                // dropped.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return ret;
            }
        }

        /// <summary>
        /// <para>Parses content of the string as a file containing node of type DisjointObjectPropertiesType</para>
        /// </summary>
        /// <exception cref="ParsingException">Thrown when DisjointObjectPropertiesType can not be parsed or wrong file is trying to be parsed as DisjointObjectPropertiesType</exception>
        public static new DisjointObjectPropertiesType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, so the parser sees UTF-8 regardless of any
            // encoding declared in the text.
            return Deserialize(new MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// <para>Loads a file by its path and calls Deserialize on it</para>
        /// </summary>
        /// <exception cref="ParsingException">Thrown when DisjointObjectPropertiesType can not be parsed or wrong file is trying to be parsed as DisjointObjectPropertiesType</exception>
        public static new DisjointObjectPropertiesType DeserializeFromFile(String path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// <para>Loads a file by its path and calls Deserialize on it asynchronously</para>
        /// </summary>
        /// <exception cref="ParsingException">Thrown when DisjointObjectPropertiesType can not be parsed or wrong file is trying to be parsed as DisjointObjectPropertiesType</exception>
        public static new async Task<DisjointObjectPropertiesType> DeserializeFromFileAsync(String path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                // The whole file is read into memory asynchronously; only the parse that follows
                // is synchronous.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return DisjointObjectPropertiesType.Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion
        #region Xml Schema validation
        /// <summary>
        /// <para>Validates this object agains the XML file schema</para>
        /// </summary>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Passes true for calledFromDerived so the base checks only its own members and the
            // context hooks fire once, from here.
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // For an anonymous call the element name is appended, e.g. null path gives
            // "Q{...owl#}DisjointObjectProperties".
            if (anonymous)
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DisjointObjectProperties";



            // Array of Complex Elements
            ValidateOwl_ObjectPropertyExpression(ctx, path);



            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null)
        {
            if (owl_ObjectPropertyExpression != null && owl_ObjectPropertyExpression.Count > 0)
            {
                int i = 0;
                // Positions are 1-based in the path, e.g. the second entry ends in
                // "owl:ObjectPropertyExpression[2]", while the index passed on stays 0-based.
                foreach (ObjectPropertyExpression_group item in owl_ObjectPropertyExpression) { item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression" + "[" + (i + 1) + "]", false, false, i); i++; }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required"));

        }
        #endregion
    }
}
