/*
 * Reads and writes the XML Schema documentation element, keeping its body as a list of arbitrary
 * child objects alongside the source and xml:lang attributes. Deserialize(XmlReaderEx) does the
 * parsing and leaves the reader after the element. The Stream, string and file overloads wrap it,
 * check that the whole input was consumed, and raise the reader's collected errors together.
 * CopyTo and Clone copy the attributes and the child list, and ToNode reuses a node already
 * registered in the mapping context.
 */
using System;
using System.Linq;
using System.IO;
using System.ComponentModel;
using System.Xml;
using System.Threading.Tasks;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
#pragma warning disable RECS0165, RECS0017, S1125, S2193, S2486, xUnit1013, IDE0069, IDE0060

    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:documentation")]
    public class documentation: _documentationType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IMixedContent, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {


		#region Serialization

        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serialize adds nothing beyond the base type; this method supplies the surrounding
        /// documentation element in the XSD namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("documentation", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.documentation? Deserialize(XmlReaderEx xr)
        {
            // A wrong node is only recorded as an exception; an instance is still built from the
            // current node.
            if(!CanDeserialize(xr, "documentation", "http://www.w3.org/2001/XMLSchema"))
	            xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:documentation'", xr));

            var o = new XMLSchema.http___www_w3_org_2001_XMLSchema.documentation();
            
            if(xr.MoveToAttribute("source", ""))
                xr.Try(() =>
                {
                    o.source = xr.ReadContentAsString();
                });
            
            // lang is looked up in the XML namespace, so it matches an xml:lang attribute, while
            // source must carry no namespace at all.
            if(xr.MoveToAttribute("lang", "http://www.w3.org/XML/1998/namespace"))
                xr.Try(() =>
                {
                    o.lang = xr.ReadContentAsString();
                });
            
            // Leaving the attributes first makes IsEmptyElement describe the element rather than
            // an attribute.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                var __d = xr.Depth;
                // Here the reader moves onto the first child before ObjectParsingStart is called
                // and before SkipNonElement runs.
                xr.Read(); xr.ObjectParsingStart(o);
                xr.SkipNonElement();

		        // SingleAny LocalCache: BindingList<object>
{
var list = new BindingList<object>();
// Each child that DeserializerMapper accepts for the XSD namespace is parsed and appended. The
// first node it rejects ends the list, so an element with no accepted children gets an empty list.
while(DeserializerMapper.CanDeserialize(xr, "", "http://www.w3.org/2001/XMLSchema"))
{
list.Add(DeserializerMapper.Deserialize(xr));
}
o.any = list.ToBindingList<object>();
}

                // Unless the reader already sits on the end tag, reading continues until it
                // returns to the depth saved in __d, which is the element's own end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != __d) ; // skipping unknown nodes
            }
            else
            {
                xr.ObjectParsingStart(o);
            }

            // ObjectParsingEnd is called while the reader is still on the end tag or the empty
            // element; the following Read then moves on to the next node.
            xr.ObjectParsingEnd(o);
            xr.Read();

            return o;
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.documentation Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                var o = default(XMLSchema.http___www_w3_org_2001_XMLSchema.documentation);
                try
                {
                    o = XMLSchema.http___www_w3_org_2001_XMLSchema.documentation.Deserialize(xr);

                    // A reader not at EOF after the root element means trailing content, which is
                    // recorded as an error.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Caught exceptions join the ones recorded during parsing, so all of them
                    // reach ThrowExceptionsIfAny together.
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.documentation? Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.documentation? DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

	    public static new async Task<XMLSchema.http___www_w3_org_2001_XMLSchema.documentation> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream()) {
	            using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
		        // Rewinding is needed because CopyToAsync leaves the memory stream positioned at
		        // its end; the file is already closed by now.
		        ms.Position = 0;
		        return XMLSchema.http___www_w3_org_2001_XMLSchema.documentation.Deserialize(ms);
            }
	    }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
		#endregion

        #region Cloning

        public XMLSchema.http___www_w3_org_2001_XMLSchema.documentation CopyTo(XMLSchema.http___www_w3_org_2001_XMLSchema.documentation dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
                // SingleAny CopyTo: BindingList<object>
{{
    // Only a non-empty source list is carried over, and it keeps the same item references. A null
    // or empty source clears an existing destination list rather than setting it to null.
    if (this.any != null && any.Any())
        dest.any = any.Select(o => o).ToBindingList<object>();
    else if (dest.any != null)
        dest.any.Clear();
}}

            // AfterCopy runs once the attributes and children are in place.
            ctx.AfterCopy(this, dest);

            return dest;
        }

        public object Clone()
        {
            return CopyTo(new http___www_w3_org_2001_XMLSchema.documentation(), new MappingContext());
        }

        //internal/attr
        public XMLSchema.http___www_w3_org_2001_XMLSchema.documentation CopyToAtomic(XMLSchema.http___www_w3_org_2001_XMLSchema.documentation dest)
        {
            dest.source = this.source;
            // source and lang are copied here, while the child list is handled separately in
            // CopyTo.
            dest.lang = this.lang;
            dest.anyAttribute = anyAttribute;

            return dest;
        }

        #endregion

        #region Trees

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null) ctx = new MappingContextBase();

            if(_n == null) _n = new Node { Name = "documentation" };

            Node elementNode;
            // An instance already known to ctx contributes its existing node's children to _n and
            // skips base.ToNode.
            if(ctx.TryGetNode(this, out elementNode))
            {
                _n.AddChildrenFromTypeNode(elementNode);
                
                return _n;
            }
            
            return base.ToNode(_n, ctx);
        }

        #endregion Trees
    }
}
#pragma warning restore RECS0165, RECS0017, S1125, S2193, S2486, xUnit1013, IDE0069, IDE0060
