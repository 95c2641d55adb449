/*
 * Reads and writes the XML Schema simpleType element: the id, final and name attributes, plus an
 * optional annotation followed by an optional simpleDerivation child. Deserialize(XmlReaderEx)
 * parses in that fixed order and leaves the reader after the element. The Stream, string and file
 * overloads wrap it, flag unread trailing content, and raise collected errors together. CopyTo
 * copies plain attributes through CopyToAtomic and deep-copies final, annotation and the
 * derivation through one MappingContext, whose GetInstance supplies each target object. ToNode
 * reuses a node the context already holds.
 */
using System;
using System.Collections.Generic;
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

    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:simpleType")]
    public class simpleType: topLevelSimpleType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {


		#region Serialization

        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serialize writes through the base type; this method wraps that output in a simpleType
        /// start and end tag in the XSD namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("simpleType", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType? Deserialize(XmlReaderEx xr)
        {
            // A mismatch is recorded, not thrown, so parsing goes on and returns an instance built
            // from the current node.
            if(!CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema"))
	            xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:simpleType'", xr));

            var o = new XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType();
            
            if(xr.MoveToAttribute("id", ""))
                xr.Try(() =>
                {
                    o.id = xr.ReadContentAsString();
                });
            
            if(xr.MoveToAttribute("final", ""))
                xr.Try(() =>
                {
                    // final is parsed from the attribute text by
                    // simpleDerivationSet.DeserializeFromString, with the reader passed along,
                    // while id and name are kept as raw strings.
                    o.final = simpleDerivationSet.DeserializeFromString(xr.ReadContentAsString(), null, xr, null);
                });
            
            if(xr.MoveToAttribute("name", ""))
                xr.Try(() =>
                {
                    o.name = xr.ReadContentAsString();
                });
            
            // Returning from the attributes to the element lets IsEmptyElement report on
            // simpleType itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                var __d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Children are matched in a fixed order: an annotation is accepted only as the
                // first child after this Read, and at most one is read.
                xr.Read(); if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
                    o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);

                // At most one simpleDerivation child is read, after the optional annotation. If
                // the first child is a derivation, the annotation check fails and annotation stays
                // null.
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.simpleDerivation_group.CanDeserialize(xr, "simpleDerivation", "http://www.w3.org/2001/XMLSchema"))
                    o.xs_simpleDerivation = XMLSchema.http___www_w3_org_2001_XMLSchema.simpleDerivation_group.Deserialize(xr);

                // Any node still unread is skipped until the reader reaches the element's saved
                // depth, which is its end tag, so extra children are passed over without being
                // parsed.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != __d) ; // skipping unknown nodes
            }
            else
            {
                xr.ObjectParsingStart(o);
            }

            // Steps past the end tag, or past the empty element, before ObjectParsingEnd, so the
            // caller continues on the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                var o = default(XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType);
                try
                {
                    o = XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType.Deserialize(xr);

                    // Trailing input after the root element is recorded as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Caught exceptions are added to those already recorded, so
                    // ThrowExceptionsIfAny sees them all at once.
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType? Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType? DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

	    public static new async Task<XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream()) {
	            using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
		        // CopyToAsync leaves the memory stream at its end, so it is rewound before
		        // parsing; the file is closed by then.
		        ms.Position = 0;
		        return XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType.Deserialize(ms);
            }
	    }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only on an element node whose namespace and local name match exactly.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
		#endregion

        #region Cloning

        public XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType CopyTo(XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType dest, MappingContext ctx)
        {
            // CopyToAtomic covers id, name and anyAttribute; final is copied below because it
            // needs the context.
            CopyToAtomic(dest);
            {
// final is deep-copied into the instance that ctx.GetInstance returns for it, and a null final
// sets dest.final to null rather than leaving an old value.
if(final != null)
	dest.final = final.CopyTo(ctx.GetInstance<simpleDerivationSet>(final), ctx);
else
	dest.final = null;}
{{
    // The annotation is copied through ctx.GetInstance like the other children.
    if (this.annotation != null)
        dest.annotation = annotation.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(annotation), ctx);
    else
        dest.annotation = null;
}}
{{
    // The derivation follows the same rule: it is copied into the context's instance when present
    // and set to null when absent.
    if (xs_simpleDerivation != null)
        dest.xs_simpleDerivation = xs_simpleDerivation.CopyTo(ctx.GetInstance<simpleDerivation_group>(xs_simpleDerivation), ctx);
    else
        dest.xs_simpleDerivation = null;
}}

            // AfterCopy is called only after every attribute and child has been assigned.
            ctx.AfterCopy(this, dest);

            return dest;
        }

        public object Clone()
        {
            // Each Clone starts from a new simpleType and a new MappingContext.
            return CopyTo(new http___www_w3_org_2001_XMLSchema.simpleType(), new MappingContext());
        }

        //internal/attr
        public XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType CopyToAtomic(XMLSchema.http___www_w3_org_2001_XMLSchema.simpleType dest)
        {
            dest.id = this.id;
            dest.name = this.name;
            dest.anyAttribute = anyAttribute;

            return dest;
        }

        #endregion

        #region Trees

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null) ctx = new MappingContextBase();

            if(_n == null) _n = new Node { Name = "simpleType" };

            Node elementNode;
            // If ctx already maps this instance to a node, that node's children are added to _n
            // and base.ToNode is not called, so a shared object is not expanded again.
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
