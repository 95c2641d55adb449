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
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:body")]
    public partial class body : tBody, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, IOpenAttrs
    {
        /// <summary>Sérialisation du contenu dans un XmlWriter</summary>
        public override void Serialize(XmlWriter xw)
        {
            // All written attributes come from the base type; this class adds no content.
            base.Serialize(xw);
        }
        /// <summary>
        /// Sérialisation de l'objet dans un XmlWriter sous forme d'un élément
        /// La méthode utilise la méthode Serialize() pour la sérialisation du contenu.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            // This element name and namespace must stay in step with those tested in Deserialize.
            xw.WriteStartElement("body", "http://schemas.xmlsoap.org/wsdl/soap12/");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Parsing de l'élément courant du XmlReaderEx.</summary>
        public static new body Deserialize(XmlReaderEx xr)
        {
            // A wrong node only adds an error; a body object is still returned to the caller of
            // this overload.
            if (!CanDeserialize(xr, "body", "http://schemas.xmlsoap.org/wsdl/soap12/"))
                xr.AddException(new UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap12/:body'", xr));
            body o = new body();
            
			// required is read from the wsdl namespace, the other attributes without one. parts is
			// parsed by tParts from the raw text and receives the reader so its errors are added
			// to it.
			if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) xr.Try(() => o.required = xr.ReadContentAsBoolean()); 
			if (xr.MoveToAttribute("parts", "")) xr.Try(() => o.parts = tParts.DeserializeFromString(xr.ReadContentAsString(), null, xr)); 
			if (xr.MoveToAttribute("encodingStyle", "")) xr.Try(() => o.encodingStyle = xr.ReadContentAsString()); 
			if (xr.MoveToAttribute("use", "")) xr.Try(() => o.use = xr.ReadContentAsString()); 
			if (xr.MoveToAttribute("namespace", "")) xr.Try(() => o.@namespace = xr.ReadContentAsString()); 
			
            // Back on the element so that its emptiness and depth can be tested.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Children are skipped unread until the depth returns to that of this element, at
                // its end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // If the element is just an open and close tag, the first Read already reaches the
                // end.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != d) ;
            }
            else xr.ObjectParsingStart(o);
            // Leaves the reader positioned after this element for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>Parsing d'un flux XML.</summary>
        public static new body Deserialize(Stream sr, string path = null)
        {
            // Every error, thrown or recorded, is raised together once parsing has finished.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                body o = null;
                try
                {
                    o = Deserialize(xr);
                    // Remaining input after the root element is reported as an error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary> Parsing d'une chaine XML </summary>
        public static new body Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
        /// <summary>Chargement d'un fichier XML</summary>
        public static new body DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
                return Deserialize(fs);
        }
        /// <summary>Chargement d'un fichier XML</summary>
        public async static new Task<body> DeserializeFromFileAsync(string path)
        {
            // The file is fully buffered in memory, so parsing runs synchronously once the copy is
            // done.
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
        /// Copie d'un body dans un autre
        /// <para>ctx passe d'un objet à un autre pour gérer les références circulaires.</para>
        /// </summary>
        public body CopyTo(body dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            // parts is the only deep copied member: GetInstance is given the source object so the
            // context can track references that would otherwise recurse, and a null source gives a
            // null destination.
            if (this.parts != null) dest.parts = parts.CopyTo(ctx.GetInstance<tParts>(parts), ctx); else dest.parts = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>Clonage d'un body</summary>
        public new object Clone()
        {
            // Each clone starts with a fresh MappingContext, so reference tracking is never shared
            // between clones.
            return this.CopyTo(new body(), new MappingContext());
        }
        /// <summary>Copie des propriétés non chaînées (atomiques).</summary>
        public body CopyToAtomic(body dest)
        {
            // parts is left out here on purpose; CopyTo copies it through the mapping context, so
            // this method alone leaves dest.parts unchanged.
            dest.required = this.required;
            dest.anyAttribute = this.anyAttribute;
            dest.encodingStyle = this.encodingStyle;
            dest.use = this.use;
            dest.@namespace = this.@namespace;
            return dest;
        }
        #endregion // // Code généré par le template CCopyTo
		#region Code généré par le template CNode
		/// <summary>
		/// Convert an XSD element to an AST where element name is provided by the class element name.
		/// </summary>
		public new Node ToNode(Node p = null)
		{
			// Uses "body" as the node name unless the caller supplies its own node.
			if (p == null) p = new Node() {Name="body"};			
			return base.ToNode (p);
		}
		#endregion
    }
}
