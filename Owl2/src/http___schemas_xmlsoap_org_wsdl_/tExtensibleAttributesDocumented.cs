/*
 * Documented WSDL element that also keeps attributes the type doesn't model in anyAttribute.
 * ReadAnyAttributes collects them while reading, skipping namespace declarations, xsi attributes
 * and the names a caller lists; Serialize writes them back before the documentation. Subtypes such
 * as tPortType reuse ReadAnyAttributes for their own extra attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Xsd;
using System.Xml;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using obvaRel.Util;
using System.Runtime.CompilerServices;

namespace http___schemas_xmlsoap_org_wsdl_
{
    /// <summary>
    /// Documented element that also takes attributes of other namespaces.
    /// </summary>
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/:tExtensibleAttributesDocumented", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\wsdl.xsd")]
    public class tExtensibleAttributesDocumented : tDocumented, INativeSerializable, IValidatable, INotifyPropertyChanged, IOpenAttrs
    {
        public AnyAttribute anyAttribute { get; set; }

        /// <summary>
        /// anyAttribute is shared, not rebuilt, so both objects see later changes to its Attrs.
        /// </summary>
        public tExtensibleAttributesDocumented CopyTo(tExtensibleAttributesDocumented dest)
        {
            if (this.documentation != null) dest.documentation = this.documentation.CopyTo(new tDocumentation());
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }

        public override void Serialize(XmlWriter xw)
        {
            // The attributes must precede the documentation child that base.Serialize writes.
            if (this.anyAttribute != null) this.anyAttribute.WriteAttrs(xw);
            base.Serialize(xw);
        }

        public static new tExtensibleAttributesDocumented Deserialize(XmlReaderEx xr)
        {
            var o0 = new tExtensibleAttributesDocumented();
            // No own names are passed, so every attribute other than namespace declarations and
            // xsi ones is kept.
            ReadAnyAttributes(xr, o0);
            if (!xr.IsEmptyElement)
            {
                xr.Read();
                xr.ObjectParsingStart(o0);
                if (tDocumentation.CanDeserialize(xr, "documentation", "http://schemas.xmlsoap.org/wsdl/"))
                    o0.documentation = tDocumentation.Deserialize(xr);
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(o0);
            xr.ObjectParsingEnd(o0);
            xr.Read();
            return o0;
        }

        /// <summary>
        /// Attributes outside the WSDL namespace (and not namespace declarations) are kept in
        /// anyAttribute; the reader is left on the element.
        /// </summary>
        public static void ReadAnyAttributes(XmlReaderEx xr, tExtensibleAttributesDocumented o, params string[] own)
        {
            if (xr.MoveToFirstAttribute())
                do
                {
                    // Own entries are "namespace:localName"; an unqualified attribute has an empty
                    // namespace, so ":name" excludes a plain name attribute.
                    if (xr.NamespaceURI == XmlReaderEx.XmlnsNamespace || xr.NamespaceURI == XmlReaderEx.XsiNamespace || own.Contains(xr.NamespaceURI + ":" + xr.LocalName)) continue;
                    // Created only for the first kept attribute, so an element without any leaves
                    // anyAttribute null.
                    if (o.anyAttribute == null) o.anyAttribute = new AnyAttribute();
                    o.anyAttribute.Attrs.Add(new AnyAttribute.AttrDef { Prefix = xr.Prefix, Ns = xr.NamespaceURI, Name = xr.LocalName, Value = xr.Value });
                } while (xr.MoveToNextAttribute());
            // Returns the reader to the element so IsEmptyElement and Read work on it.
            xr.MoveToElement();
        }
    }
}
