/*
 * Reads and writes the XML element vrn, which has one optional unqualified attribute,
 * priznak_kvant, and a fixed sequence of optional children: nazvy, prepocet, hodnota, jednotka,
 * nejistota, a choice group and pozn. Deserialize(XmlReaderEx) drives parsing and passes each
 * complex child to its own type's Deserialize on the same reader. Errors collect on the reader,
 * and the stream overload raises them together. CopyTo copies the four plain values through
 * CopyToAtomic, then copies each child object through the shared MappingContext. ToNode reuses a
 * node the context already holds.
 */
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.http___tempuri_org_ds032002
{
    [obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:vrn", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class vrn : _vrnType, 
            obvaRel.Util.INativeSerializable
        , 
            obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        private object _parent;
        
	    /// <summary>
	    /// Serializuje objekt do daneho XmlWriter.
	    /// </summary>
	    public override void Serialize(System.Xml.XmlWriter xw)
	    {
	        base.Serialize(xw);
	    }
	
	    /// <summary>
	    /// Serializuje objekt včetně wrapper elementu, jenž obsahuje jmennou informaci.
	    /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
	    {
            xw.WriteStartElement("vrn", "http://tempuri.org/ds032002");
	        Serialize(xw);
	        xw.WriteEndElement();
	    }
		
		
		public static vrn Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
		    if (!CanDeserialize(xr, "vrn", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vrn'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2242 });
		    if (xr.MoveToFirstAttribute())
		        do
		        {
		            // Apart from namespace declarations and xsi attributes, only an unqualified
		            // priznak_kvant is accepted; any other attribute is recorded as unexpected,
		            // but parsing continues.
		            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && xr.NamespaceURI + ":" + xr.LocalName != ":priznak_kvant")
		                xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2242 });
		        } while (xr.MoveToNextAttribute());
		    var o = new vrn();
            if (xr.MoveToAttribute("priznak_kvant", ""))
                xr.Try(() => o.priznak_kvant = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2256);
            
		
            xr.MoveToElement();
		    if (!xr.IsEmptyElement)
		    {
                // Depth is taken on the vrn start tag so that stray content can be skipped back to
                // its end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
    		    xr.Read();
    		    
					// Each child is tested once, in this order, and each is optional; an element
					// that is repeated or out of order fails every later test and reaches the
					// EndElement check below. For example, pozn followed by hodnota reads pozn and
					// then reports hodnota as unexpected.
					if (Dasta4.http___tempuri_org_ds032002.nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002"))
						o.nazvy = Dasta4.http___tempuri_org_ds032002.nazvy.Deserialize(xr);
					    
					if (Dasta4.http___tempuri_org_ds032002.prepocet.CanDeserialize(xr, "prepocet", "http://tempuri.org/ds032002"))
						o.prepocet = Dasta4.http___tempuri_org_ds032002.prepocet.Deserialize(xr);
					    
					// hodnota, jednotka and pozn are plain text elements read here directly; when
					// SkipNill returns true the property is left unset.
					if (xr.IsElement("hodnota", "http://tempuri.org/ds032002") && !xr.SkipNill())
						xr.Try(() => o.hodnota = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1907);
					    
					if (xr.IsElement("jednotka", "http://tempuri.org/ds032002") && !xr.SkipNill())
						xr.Try(() => o.jednotka = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1908);
					    
					if (Dasta4.http___tempuri_org_ds032002.nejistota.CanDeserialize(xr, "nejistota", "http://tempuri.org/ds032002"))
						o.nejistota = Dasta4.http___tempuri_org_ds032002.nejistota.Deserialize(xr);
					    
					// The choice group is probed with null name and namespace, so its own
					// CanDeserialize decides which elements belong to it.
					if (_vrnType.__choiceType_0.CanDeserialize(xr, null, null))
						o._choice_0 = _vrnType.__choiceType_0.Deserialize(xr);
					    
					if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill())
						xr.Try(() => o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
					    
					// Anything still before the end tag is recorded and skipped to this element's
					// depth, so the Read below leaves vrn.
					if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2242 });
                        while (xr.Read() && xr.Depth != depth) {};
                    }
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
		    return o;
		}
		
		public static vrn Deserialize(Stream sr, string path = null)
		{
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
		    {
		        vrn o = null;
                try {
		            o = Deserialize(xr);
		            if (!xr.EOF)
		                xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e)
		        {
		            xr.AddException(e);
		        }
                // Recorded problems, including caught exceptions, are raised together before o is
                // returned.
                xr.ThrowExceptionsIfAny();
		        return o;
		    }
		}
		
		public static vrn Deserialize(string s)
		{
		    // The text is encoded as UTF-8 before parsing.
		    return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static vrn DeserializeFromFile(string path)
		{
		    using (var fs = File.OpenRead(path))
		        return Deserialize(fs);
		}
		
	    /// <summary>
	    /// Deserializuje data z XML souboru na disku asynchroně.
	    /// </summary>
		public static async System.Threading.Tasks.Task<vrn> DeserializeFromFileAsync(string path)
		{
		    // The whole file is read asynchronously into memory; Position is reset because
		    // CopyToAsync leaves the stream at its end.
		    using (var ms = new MemoryStream())
		    {
		        using (var fs = File.OpenRead(path))
		            await fs.CopyToAsync(ms);
		        ms.Position = 0;
		        return Deserialize(ms);
		    }
		}
        		
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
		    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
        /// <summary>
	    /// Vrací rodičovský objekt v DOM stromu. Je na uživateli, aby správně nastavil tento odkaz.
	    /// </summary>
        [obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:vrn:__Parent", Required = true, Optional = false)]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get => _parent; set => _parent = value; }
		public vrn CopyTo(vrn dest, MappingContext ctx)
		{
		    // Returns dest unchanged if the context already registered it, so a shared or cyclic
		    // target is not copied twice.
		    if (!ctx.DestInstances.Add(dest))
		        return dest;
	        CopyToAtomic(dest);

			// Each non-null child is copied into the instance ctx.GetInstance returns for that
			// source object; a null child sets the destination's child to null instead of keeping
			// an old value.
			if (this.nazvy != null) dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvy>(this.nazvy), ctx);
			else dest.nazvy = null;
			if (this.prepocet != null) dest.prepocet = this.prepocet.CopyTo(ctx.GetInstance<prepocet>(this.prepocet), ctx);
			else dest.prepocet = null;
			if (this.nejistota != null) dest.nejistota = this.nejistota.CopyTo(ctx.GetInstance<nejistota>(this.nejistota), ctx);
			else dest.nejistota = null;
			if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<_vrnType.__choiceType_0>(_choice_0), ctx);
			else dest._choice_0 = null;
            
            // AfterCopy runs only after all children have been copied.
            ctx.AfterCopy(this, dest);
			return dest;
		}
		
        /// <summary>
        /// Vytvoří novou instanci třídy a nakopíruje do ní tuto instanci.
        /// </summary>
		public object Clone()
		{
		    // A fresh context keeps the clone's children separate from earlier copies.
		    return CopyTo(new vrn(), new MappingContext());
		}
		/// <summary>
		/// Copies only the four plain values; child objects are handled in CopyTo.
		/// </summary>
		public vrn CopyToAtomic(vrn dest)
		{
			dest.hodnota = hodnota;
			dest.jednotka = jednotka;
			dest.pozn = pozn;
			dest.priznak_kvant = priznak_kvant;
	        return dest;
		}
		
		/// <summary>
		/// Konvertuje data objektu do DOM Node struktury.
        /// Pro výpis všech dat ve čitelném formátu zavolejte m.ToNode().Dump();
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() {Name = "vrn"};
		    Node node;
            // If the context already holds a node for this object, its children are added to _n
            // instead of being built again through the base type.
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
			    return _n;
            }
		    return base.ToNode( _n, ctx );
		}
	}
}
