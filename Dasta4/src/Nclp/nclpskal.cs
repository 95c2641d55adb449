/*
 * Reads and writes an nclpskal XML element whose attributes and VETA children are held by the base
 * type _nclpskalType. Deserialize(XmlReaderEx) parses one element, and the stream, string and file
 * overloads wrap it, collecting errors on the reader and raising them after the parse. Serialize,
 * GetActions and ToNode largely defer to the base class, while SerializeAsElement wraps the base
 * output in the nclpskal element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Text;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using name = System.String;
using time = System.String;


namespace Dasta4.Nclp
{
    [DataContract(Name="nclpskal", Namespace="")]
    [Field( NodeUri="nclpskal", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd" )]     
    public class nclpskal : _nclpskalType, INativeSerializable, IValidatable, IVersioned<nclpskal>
    {       
        /// <summary>
        /// Backing store for __Parent; within this class it changes only through the property
        /// setter.
        /// </summary>
        private object __Parent_field;
        
        public override void Serialize(XmlWriter xw)  
        {
            base.Serialize( xw );
        }

        /// <summary>
        /// Opens nclpskal in the empty namespace, lets Serialize write attributes and children
        /// inside it, then closes it.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)  
        {
            xw.WriteStartElement("nclpskal", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static  nclpskal Deserialize( XmlReaderEx xr ) 
        {
            // A mismatched root is only recorded on the reader, not thrown, so an object is still
            // built from the current node.
            if (!CanDeserialize( xr, "nclpskal", "" )) {
                xr.AddException (new  obvaRel.Xsd.UnexpectedNodeException("':nclpskal'", xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=193});
            }
            var o = new nclpskal();

			// Absent attributes leave their properties at default values; parse failures go to
			// xr.Try rather than propagating.
			if ( xr.MoveToAttribute("dat_gen","") ) xr.Try( () => o.dat_gen = Date.Parse( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428 );

			if ( xr.MoveToAttribute("cas_gen","") ) xr.Try( () => o.cas_gen = Time.Parse( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429 );

			if ( xr.MoveToAttribute("ver_nclp","") ) xr.Try( () => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430 );

			if ( xr.MoveToAttribute("ver_ds","") ) xr.Try( () => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431 );

			if ( xr.MoveToAttribute("uzivatel","") ) xr.Try( () => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432 );

			if ( xr.MoveToAttribute("cis_klic","") ) xr.Try( () => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433 );


            // Returns the reader from an attribute to the element node, where IsEmptyElement and
            // Depth are valid.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembered so the skip loop below can stop at this element's own end tag.
                var initialDepth = xr.Depth;

                xr.ObjectParsingStart(o);
                xr.Read();
               
				// Gathers consecutive VETA children in document order, each nested Deserialize
				// moving the reader forward; with no VETA children the property still gets an
				// empty, non-null list.
				var VETA = new System.ComponentModel.BindingList<global::Dasta4.Nclp.nclpskalVetaType>();
				while( global::Dasta4.Nclp.nclpskalVetaType.CanDeserialize(xr, "VETA", "") ) {
				   VETA.Add( global::Dasta4.Nclp.nclpskalVetaType.Deserialize(xr));
				}
				o.VETA = VETA;


                // Any non-VETA content after the list is read past until the depth returns to
                // initialDepth, which is this element's end tag; an unknown child such as <X/> is
                // skipped without error here.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != initialDepth);
            }
            else
                xr.ObjectParsingStart(o);

            // Called in both branches, so the reader ends on the node after this element whether
            // it was empty or not.
            xr.Read(); // read past the end element or read past this empty element;
            xr.ObjectParsingEnd(o);

            return o;
        }



        
        public static  nclpskal Deserialize( Stream sr, string path=null ) 
        {
            using (var xr = XmlReaderEx.Create(sr, path : path)) {
                nclpskal res = null;
                try {
                    res = Deserialize( xr );
                    // A second root or other trailing content leaves the reader short of EOF and
                    // is reported as not fully parsed.
                    if (! xr.EOF) 
                        xr.AddException (new  obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Thrown errors are merged with recorded ones so ThrowExceptionsIfAny raises
                    // them together.
                    xr.AddException (e);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        public static  nclpskal Deserialize( string s ) 
        {
            // Parses the text as UTF-8 bytes with no path.
            return Deserialize( new MemoryStream(Encoding.UTF8.GetBytes(s)) );
        }

        public static  nclpskal DeserializeFromFile( string path ) 
        {
            using (var stream = File.OpenRead(path)) {
                return Deserialize( stream, null );
            }
        }

        /// <summary>
        /// Copies the file into memory asynchronously, then parses the buffer synchronously, so the
        /// whole file is held in memory at once.
        /// </summary>
        public  static async System.Threading.Tasks.Task< nclpskal > DeserializeFromFileAsync(string path) 
        {
            using (var ms = new MemoryStream()) {
                using (var stream = File.OpenRead(path)) {
                    await stream.CopyToAsync(ms);
                    // Without this rewind the reader would start at the buffer's end and see
                    // nothing.
                    ms.Position = 0;
                    return Deserialize( ms, null );
                }
            }
        }


 
 
 
        /// <summary>
        /// Requires an element start node with matching local name and namespace; an end tag, text
        /// or any other node type returns false.
        /// </summary>
        public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns ) {
               return xr.NamespaceURI == ns 
                      &&  xr.LocalName == localName
                      && xr.NodeType == XmlNodeType.Element;
        }


        public List< global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, object newVersion   ) 
        {
            // A version of another type fails the cast with InvalidCastException; null is passed
            // on unchanged.
            return this.GetActions( ctx, (nclpskal)newVersion );
        }
        public List< global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, nclpskal newVersion ) 
        {
            return base.GetActions( ctx, newVersion );
        }






        /// <summary>
        /// Kept out of XML serialization and database mapping by XmlIgnore and NotMapped.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [Field( Required=true, Optional=false, NodeUri="nclpskal:__Parent" )]
        public object __Parent
        {
            get {
                return this.__Parent_field;
            }
            set {
                this.__Parent_field=value;
            }
        }

        public override obvaRel.Xsd.Node ToNode (obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
        {
          if (ctx==null) ctx=new obvaRel.Util.MappingContextBase();
           if (_n==null) _n=new obvaRel.Xsd.Node { Name="nclpskal"};
           obvaRel.Xsd.Node tn;
           // Reuses a node the context already maps to this instance by copying its children into
           // _n, bypassing base.ToNode; otherwise the base class builds the node.
           if (ctx.TryGetNode (this, out tn))
           {
                 _n.AddChildrenFromTypeNode(tn);
                 return _n;
           };
           return base.ToNode (_n, ctx);
        }

    }
}
