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
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:operation")]
    public partial class operation : tOperation, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, IOpenAttrs
    {
        /// <summary>Sérialisation du contenu dans un XmlWriter</summary>
        public override void Serialize(XmlWriter xw)
        {
            // The element has no content of its own, so serializing delegates entirely to the base
            // type's attributes.
            base.Serialize(xw);
        }
        /// <summary>
        /// Sérialisation de l'objet dans un XmlWriter sous forme d'un élément
        /// La méthode utilise la méthode Serialize() pour la sérialisation du contenu.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            // The name and namespace here must match the ones CanDeserialize checks, or a round
            // trip fails.
            xw.WriteStartElement("operation", "http://schemas.xmlsoap.org/wsdl/soap12/");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Parsing de l'élément courant du XmlReaderEx.</summary>
        public static new operation Deserialize(XmlReaderEx xr)
        {
            // A mismatch is only recorded; an operation is still built and the errors are thrown
            // together later.
            if (!CanDeserialize(xr, "operation", "http://schemas.xmlsoap.org/wsdl/soap12/"))
                xr.AddException(new UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap12/:operation'", xr));
            operation o = new operation();
            
			// The required attribute belongs to the wsdl namespace; soapAction, soapActionRequired
			// and style are unqualified. A value that fails to convert, such as a non-boolean
			// flag, is recorded by Try and leaves the default.
			if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) xr.Try(() => o.required = xr.ReadContentAsBoolean()); 
			if (xr.MoveToAttribute("soapAction", "")) xr.Try(() => o.soapAction = xr.ReadContentAsString()); 
			if (xr.MoveToAttribute("soapActionRequired", "")) xr.Try(() => o.soapActionRequired = xr.ReadContentAsBoolean()); 
			if (xr.MoveToAttribute("style", "")) xr.Try(() => o.style = xr.ReadContentAsString()); 
			
            // IsEmptyElement and Depth must be read on the element itself, not on the last
            // attribute visited.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Child nodes are discarded: reading stops when the depth returns to d, that is at
                // this element's end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // With no children, the first Read already lands on the end tag, so the skip loop
                // would overrun it.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != d) ;
            }
            else xr.ObjectParsingStart(o);
            // Moves past the element so the reader is positioned on whatever follows it.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>Parsing d'un flux XML.</summary>
        public static new operation Deserialize(Stream sr, string path = null)
        {
            // Disposing the reader ends the parse; errors are thrown only after both parsing and
            // the end-of-input check have run.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                operation o = null;
                try
                {
                    o = Deserialize(xr);
                    // Content after the root element is treated as incomplete parsing.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary> Parsing d'une chaine XML </summary>
        public static new operation Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
        /// <summary>Chargement d'un fichier XML</summary>
        public static new operation DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
                return Deserialize(fs);
        }
        /// <summary>Chargement d'un fichier XML</summary>
        public async static new Task<operation> DeserializeFromFileAsync(string path)
        {
            // The file is read fully into memory before parsing, so the parse itself does not
            // await.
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
        /// Copie d'un operation dans un autre
        /// <para>ctx passe d'un objet à un autre pour gérer les références circulaires.</para>
        /// </summary>
        public operation CopyTo(operation dest, MappingContext ctx)
        {
            // anyAttribute is copied as a reference, so the copy and the source share it.
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>Clonage d'un operation</summary>
        public new object Clone()
        {
            // A fresh MappingContext means each clone tracks its own already copied objects.
            return this.CopyTo(new operation(), new MappingContext());
        }
        /// <summary>Copie des propriétés non chaînées (atomiques).</summary>
        public operation CopyToAtomic(operation dest)
        {
            dest.required = this.required;
            dest.anyAttribute = this.anyAttribute;
            dest.soapAction = this.soapAction;
            dest.soapActionRequired = this.soapActionRequired;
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
			// The default node name is used only when no parent node is supplied.
			if (p == null) p = new Node() {Name="operation"};			
			return base.ToNode (p);
		}
		#endregion
    }
}
