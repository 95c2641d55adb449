using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using http___schemas_xmlsoap_org_wsdl_;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace http___schemas_xmlsoap_org_wsdl_soap12_
{
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:binding")]
    public partial class binding : tBinding, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, IOpenAttrs
    {
        /// <summary>Sérialisation du contenu dans un XmlWriter</summary>
        public override void Serialize(XmlWriter xw)
        {
            // Only the attributes held by the base type are written here; this element adds no
            // content of its own.
            base.Serialize(xw);
        }
        /// <summary>
        /// Sérialisation de l'objet dans un XmlWriter sous forme d'un élément
        /// La méthode utilise la méthode Serialize() pour la sérialisation du contenu.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            // The element name and namespace must match those checked in Deserialize, or a written
            // binding cannot be read back.
            xw.WriteStartElement("binding", "http://schemas.xmlsoap.org/wsdl/soap12/");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Parsing de l'élément courant du XmlReaderEx.</summary>
        public static new binding Deserialize(XmlReaderEx xr)
        {
            // A wrong node is recorded rather than thrown, so parsing goes on and all errors
            // surface together in ThrowExceptionsIfAny.
            if (!CanDeserialize(xr, "binding", "http://schemas.xmlsoap.org/wsdl/soap12/"))
                xr.AddException(new UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap12/:binding'", xr));
            binding o = new binding();
            
			// The required attribute is looked up in the wsdl namespace, while transport and style
			// must be unqualified; a bad value is caught by Try and leaves the property unset.
			if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) xr.Try(() => o.required = xr.ReadContentAsBoolean()); 
			if (xr.MoveToAttribute("transport", "")) xr.Try(() => o.transport = xr.ReadContentAsString()); 
			if (xr.MoveToAttribute("style", "")) xr.Try(() => o.style = xr.ReadContentAsString()); 
			
            // Return from the attributes to the element node, since IsEmptyElement and Depth are
            // only meaningful there.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Any child content is skipped, not parsed: the loop reads until it comes back to
                // the element's own depth, which is its end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // When the element holds nothing but its end tag, the first Read already reaches
                // it and the skip loop is not needed.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != d) ;
            }
            else xr.ObjectParsingStart(o);
            // This final Read moves past the end tag or the empty element, so the caller is left
            // on the next sibling node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>Parsing d'un flux XML.</summary>
        public static new binding Deserialize(Stream sr, string path = null)
        {
            // Errors gathered by the reader, including those thrown and caught below, are raised
            // only once, in ThrowExceptionsIfAny.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                binding o = null;
                try
                {
                    o = Deserialize(xr);
                    // Anything left after the root element counts as an error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary> Parsing d'une chaine XML </summary>
        public static new binding Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
        /// <summary>Chargement d'un fichier XML</summary>
        public static new binding DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
                return Deserialize(fs);
        }
        /// <summary>Chargement d'un fichier XML</summary>
        public async static new Task<binding> DeserializeFromFileAsync(string path)
        {
            // The whole file is copied into memory asynchronously and then parsed synchronously
            // from that buffer.
            using (MemoryStream mem = new MemoryStream())
                using (FileStream fs=File.OpenRead(path))
                {
                    await fs.CopyToAsync(mem);
                    mem.Position = 0;
                    return Deserialize(mem);
                }            
        }
        /// <summary>
        /// Methode statique de test de la validité du nom et du namespace de l'élément (offset 0) dans le XmlReaderEx.
        /// L'invariance du XmlReaderEx est respectée.
        /// </summary>
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #region Code généré par le template CCopyTo
        /// <summary>
        /// Copie d'un binding dans un autre
        /// <para>ctx passe d'un objet à un autre pour gérer les références circulaires.</para>
        /// </summary>
        public binding CopyTo(binding dest, MappingContext ctx)
        {
            // Only attribute values are copied; anyAttribute is shared by reference, not
            // duplicated.
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>Clonage d'un binding</summary>
        public new object Clone()
        {
            return this.CopyTo(new binding(), new MappingContext());
        }
        /// <summary>Copie des propriétés non chaînées (atomiques).</summary>
        public binding CopyToAtomic(binding dest)
        {
            dest.required = this.required;
            dest.anyAttribute = this.anyAttribute;
            dest.transport = this.transport;
            dest.style = this.style;
            return dest;
        }
        #endregion // // Code généré par le template CCopyTo
		#region Code généré par le template CNode
		/// <summary>
		/// Convert an XSD element to an AST where element name is provided by the class element name.
		/// </summary>
		public new Node ToNode(Node p = null)
		{
			// A caller may pass its own node to override the default element name.
			if (p == null) p = new Node() {Name="binding"};			
			return base.ToNode (p);
		}
		#endregion
    }
}
