using  System;
using  System.Collections.Generic;
using  System.Linq;
using  System.Text;
using  System.Threading.Tasks;
using  System.Xml;
using  System.Xml.Serialization;
using  System.IO;
using  System.Runtime.Serialization;
using  System.IO.Compression;
using  System.ComponentModel;
using  System.ComponentModel.DataAnnotations.Schema;
using  obvaRel.Util;
using  obvaRel.Xsd;
using  AT = obvaRel.Xsd.AtomicTypes;
using  XsdTypes = obvaRel.Xsd;
using  obvaRel.Xsd.AtomicTypes;
using  obvaRel.Xsd.https___ezprava_net_xsd;
using  D = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Uzis
{
    //-------------------------------------------
    //------------ Global elements ----------
    //-------------------------------------------

    /// <summary>
    ///  Nazev strukutry publikovane v ramci dejunadasty * Kontrolni popis vystupni struktury ciselnikMKN10: * VERSION: 1.8 * DATUM: 31.8.2018 * VYSTUP: prozatim Json strukura * STRUKTURA_O: ciselnikMKN10_5 * web: https://www.uzis.cz/index.php?pg=registry--prevodniky--zdravotnicka-dokumentace--modul-pro-sber-dat-ukazatelu&cat= * * @version 1
    /// </summary>
    #if !LINQPAD
    [System.Serializable()]
    [DataContract(Namespace="", Name="ciselnikMKN10_5")]
    #endif
    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="ciselnikMKN10_5")]
    public class ciselnikMKN10_5 : _ciselnikMKN10_5Type, INativeSerializable, obvaRel.Xsd.IValidatable, IVersioned<ciselnikMKN10_5>, IVersioned, IProcessActions, ITree
    {

        //--------------------------------
        //------------ Fields ------------
        //--------------------------------

        #region Fields


        object _parent;
        [System.Xml.Serialization.XmlIgnore]
        [Field(NodeUri="ciselnikMKN10_5:__Parent", Required=true, Optional=false)]
        [DataMember(Name="__Parent")]
        [NotMapped]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent { get { return _parent; } set { _parent = value; } }
        #endregion

        //---------------------------------------
        //------------ Serialization ------------
        //---------------------------------------

        #region De/serialization
     
        /// <summary>
        /// Serializes this instance to the provided <see cref="XmlWriter"/>
        /// </summary>
        /// <param name="xw">XmlWriter to serialize to</param>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serializes this instance to the provided <see cref="XmlWriter"/>
        /// </summary>
        /// <param name="xw">XmlWriter to serialize to</param>
        public override void SerializeAsElement(XmlWriter xw)
        { 
            xw.WriteStartElement("ciselnikMKN10_5", ""); 
            Serialize(xw); 
            xw.WriteEndElement(); 
        }

        /// <summary>
        /// Deserializes from the provided <see cref="XmlReaderEx"/>
        /// </summary>
        /// <param name="xr">XmlReader to deserialize from</param>
        public static ciselnikMKN10_5 Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "ciselnikMKN10_5", ""))
                xr.AddException(new UnexpectedNodeException("':ciselnikMKN10_5'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=989 });
            var o = new ciselnikMKN10_5();
            if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if(xr.MoveToAttribute("uzis_verze", "")) xr.Try(()=>o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if(xr.MoveToAttribute("zkratka", "")) xr.Try(()=>o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if(xr.MoveToAttribute("u_plati_od", "")) xr.Try(()=>o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if(xr.MoveToAttribute("nazev", "")) xr.Try(()=>o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if(xr.MoveToAttribute("popis", "")) xr.Try(()=>o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if(xr.MoveToAttribute("popis_eng", "")) xr.Try(()=>o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if(xr.MoveToAttribute("spravce", "")) xr.Try(()=>o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            xr.MoveToElement(); if (xr.IsEmptyElement) { xr.ObjectParsingStart(o); } else { var d = xr.Depth; xr.ObjectParsingStart(o); xr.Read(); 
                var Veta_list = new BindingList<ciselnikMkn10_5VetaType>(); 
                while (ciselnikMkn10_5VetaType.CanDeserialize(xr, "VETA", "")) { Veta_list.Add(ciselnikMkn10_5VetaType.Deserialize(xr)); } o.VETA = Veta_list;
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) ; }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }


        /// <summary>
        /// Deserializes from the provided <see cref="Stream"/>
        /// </summary>
        /// <param name="sr">Stream to deserialize from</param>
        /// <param name="path">The path to the file from which the stream comes for debug purposes</param>
        public static ciselnikMKN10_5 Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                ciselnikMKN10_5 o = null;
                try
                {
                    o = ciselnikMKN10_5.Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }


        /// <summary>
        /// Deserializes from the provided <see cref="string"/> of XML data
        /// </summary>
        /// <param name="s">String to deserialize from</param>
        public static ciselnikMKN10_5 Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }


        /// <summary>
        /// Deserializes from the provided file
        /// </summary>
        /// <param name="path">Path to the file to deserialize from</param>
        public static ciselnikMKN10_5 DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }


        /// <summary>
        /// Deserializes asynchronously from the provided file
        /// </summary>
        /// <param name="path">Path to the file to deserialize from</param>
        public static async Task<ciselnikMKN10_5> DeserializeFromFileAsync(string path)
        {
            ciselnikMKN10_5 x;
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                ms.Position = 0;
                x = ciselnikMKN10_5.Deserialize(ms);
            }
            return x;
        }


        /// <summary>
        /// Determines wheter this XML reader is not at end and first encountered node is at specified namespace and has defined local name.
        /// </summary>
        /// <param name="xr"><see cref="XmlReaderEx"/> instance to test</param>
        /// <param name="localName">local name of the XML element to test</param>
        /// <param name="ns">namespace URI of the XML element to test</param>
        /// <returns>True of the elemnt can be deserialized using <see cref="Deserialize(XmlReaderEx)"/> method</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        //-----------------------------------------
        //------------ Process actions ------------
        //-----------------------------------------
        #region Actions
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ciselnikMKN10_5)newVersion);
        }

        /// <summary>
        /// Get actions needed to process upon arrival or departure of this version.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikMKN10_5 newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        #endregion

        //--------------------------------
        //------------ INode -------------
        //--------------------------------
        #region INode
        /// <summary>
        /// Creates Node representation of this instance and all its child objects.
        /// </summary>
        /// <remarks>Children nodes are added to either newly created or provided <see cref="Node"/> instance via <see cref="Node.Add(INodeMap)"/> method.</remarks>
        /// <param name="_n"><see cref="Node"/> to include this node's data in</param>
        /// <param name="ctx">Non-tree mapping</param>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "ciselnikMKN10_5" };
            if (ctx.TryGetNode(this, out Node n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }

        #endregion
    }

    //-------------------------------------------
    //------------ Global elements ----------
    //-------------------------------------------

    /// <summary>
    ///  Nazev strukutry publikovane v ramci dejunadasty * Kontrolni popis vystupni struktury ciselnikMKN10: * VERSION: 1.8 * DATUM: 31.8.2018 * VYSTUP: prozatim Json strukura * STRUKTURA_O: ciselnikDgProKontroluLpz * web: https://www.uzis.cz/index.php?pg=registry--prevodniky--zdravotnicka-dokumentace--modul-pro-sber-dat-ukazatelu&cat= * * @version 1
    /// </summary>
    #if !LINQPAD
    [System.Serializable()]
    [DataContract(Namespace="", Name="ciselnikDgProKontroluLpz")]
    #endif
    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri="ciselnikDgProKontroluLpz")]
    public class ciselnikDgProKontroluLpz : _ciselnikDgProKontroluLpzType, INativeSerializable, obvaRel.Xsd.IValidatable, IVersioned<ciselnikDgProKontroluLpz>, IVersioned, IProcessActions, ITree
    {

        //--------------------------------
        //------------ Fields ------------
        //--------------------------------

        #region Fields


        object __parent;
        [System.Xml.Serialization.XmlIgnore]
        [Field(NodeUri="ciselnikDgProKontroluLpz:__Parent", Required=true, Optional=false)]
        [DataMember(Name="__Parent")]
        [NotMapped]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent { get { return __parent; } set { __parent = value; } }
        #endregion

        //---------------------------------------
        //------------ Serialization ------------
        //---------------------------------------

        #region De/serialization
     
        /// <summary>
        /// Serializes this instance to the provided <see cref="XmlWriter"/>
        /// </summary>
        /// <param name="xw">XmlWriter to serialize to</param>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Serializes this instance to the provided <see cref="XmlWriter"/>
        /// </summary>
        /// <param name="xw">XmlWriter to serialize to</param>
        public override void SerializeAsElement(XmlWriter xw)
        { 
            xw.WriteStartElement("ciselnikDgProKontroluLpz", ""); 
            Serialize(xw); 
            xw.WriteEndElement(); 
        }

        /// <summary>
        /// Deserializes from the provided <see cref="XmlReaderEx"/>
        /// </summary>
        /// <param name="xr">XmlReader to deserialize from</param>
        public static ciselnikDgProKontroluLpz Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "ciselnikDgProKontroluLpz", ""))
                xr.AddException(new UnexpectedNodeException("':ciselnikDgProKontroluLpz'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=997 });
            var o = new ciselnikDgProKontroluLpz();
            if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if(xr.MoveToAttribute("uzis_verze", "")) xr.Try(()=>o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if(xr.MoveToAttribute("zkratka", "")) xr.Try(()=>o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if(xr.MoveToAttribute("u_plati_od", "")) xr.Try(()=>o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if(xr.MoveToAttribute("nazev", "")) xr.Try(()=>o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if(xr.MoveToAttribute("popis", "")) xr.Try(()=>o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if(xr.MoveToAttribute("popis_eng", "")) xr.Try(()=>o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if(xr.MoveToAttribute("spravce", "")) xr.Try(()=>o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            xr.MoveToElement(); if (xr.IsEmptyElement) { xr.ObjectParsingStart(o); } else { var d = xr.Depth; xr.ObjectParsingStart(o); xr.Read(); 
                var Veta_list = new BindingList<ciselnikDgProKontroluLpzVetaType>(); 
                while (ciselnikDgProKontroluLpzVetaType.CanDeserialize(xr, "VETA", "")) { Veta_list.Add(ciselnikDgProKontroluLpzVetaType.Deserialize(xr)); } o.VETA = Veta_list;
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) ; }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }


        /// <summary>
        /// Deserializes from the provided <see cref="Stream"/>
        /// </summary>
        /// <param name="sr">Stream to deserialize from</param>
        /// <param name="path">The path to the file from which the stream comes for debug purposes</param>
        public static ciselnikDgProKontroluLpz Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                ciselnikDgProKontroluLpz o = null;
                try
                {
                    o = ciselnikDgProKontroluLpz.Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }


        /// <summary>
        /// Deserializes from the provided <see cref="string"/> of XML data
        /// </summary>
        /// <param name="s">String to deserialize from</param>
        public static ciselnikDgProKontroluLpz Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }


        /// <summary>
        /// Deserializes from the provided file
        /// </summary>
        /// <param name="path">Path to the file to deserialize from</param>
        public static ciselnikDgProKontroluLpz DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }


        /// <summary>
        /// Deserializes asynchronously from the provided file
        /// </summary>
        /// <param name="path">Path to the file to deserialize from</param>
        public static async Task<ciselnikDgProKontroluLpz> DeserializeFromFileAsync(string path)
        {
            ciselnikDgProKontroluLpz x;
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                ms.Position = 0;
                x = ciselnikDgProKontroluLpz.Deserialize(ms);
            }
            return x;
        }


        /// <summary>
        /// Determines wheter this XML reader is not at end and first encountered node is at specified namespace and has defined local name.
        /// </summary>
        /// <param name="xr"><see cref="XmlReaderEx"/> instance to test</param>
        /// <param name="localName">local name of the XML element to test</param>
        /// <param name="ns">namespace URI of the XML element to test</param>
        /// <returns>True of the elemnt can be deserialized using <see cref="Deserialize(XmlReaderEx)"/> method</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        //-----------------------------------------
        //------------ Process actions ------------
        //-----------------------------------------
        #region Actions
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ciselnikDgProKontroluLpz)newVersion);
        }

        /// <summary>
        /// Get actions needed to process upon arrival or departure of this version.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikDgProKontroluLpz newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        #endregion

        //--------------------------------
        //------------ INode -------------
        //--------------------------------
        #region INode
        /// <summary>
        /// Creates Node representation of this instance and all its child objects.
        /// </summary>
        /// <remarks>Children nodes are added to either newly created or provided <see cref="Node"/> instance via <see cref="Node.Add(INodeMap)"/> method.</remarks>
        /// <param name="_n"><see cref="Node"/> to include this node's data in</param>
        /// <param name="ctx">Non-tree mapping</param>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "ciselnikDgProKontroluLpz" };
            if (ctx.TryGetNode(this, out Node n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }

        #endregion
    }

} // Dasta4.Uzis
