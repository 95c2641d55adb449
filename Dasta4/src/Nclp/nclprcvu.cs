/*
 * Reads and writes an nclprcvu XML element whose attributes and VETA children are held by the base
 * type _nclprcvuType. Deserialize(XmlReaderEx) does the actual parsing, and the stream, string and
 * file overloads wrap it, gathering errors on the reader and raising them once the parse is over.
 * Serialize, GetActions and ToNode mostly hand off to the base class, and SerializeAsElement adds
 * the enclosing element around the base output.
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
    [DataContract(Name="nclprcvu", Namespace="")]
    [Field( NodeUri="nclprcvu", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd" )]     
    public class nclprcvu : _nclprcvuType, INativeSerializable, IValidatable, IVersioned<nclprcvu>
    {       
        /// <summary>
        /// Backing store for __Parent; within this class it is written only through the property
        /// setter.
        /// </summary>
        private object __Parent_field;
        
        public override void Serialize(XmlWriter xw)  
        {
            base.Serialize( xw );
        }

        /// <summary>
        /// Writes the nclprcvu start tag in the empty namespace, lets Serialize emit attributes and
        /// children, then closes the element.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)  
        {
            xw.WriteStartElement("nclprcvu", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static  nclprcvu Deserialize( XmlReaderEx xr ) 
        {
            // A wrong root node is recorded on the reader rather than thrown, so parsing carries
            // on and builds an object from whatever node the reader is on.
            if (!CanDeserialize( xr, "nclprcvu", "" )) {
                xr.AddException (new  obvaRel.Xsd.UnexpectedNodeException("':nclprcvu'", xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=184});
            }
            var o = new nclprcvu();

			// Each attribute is optional: an absent one leaves its property at its default, and a
			// failing parse is handled by xr.Try instead of escaping from here.
			if ( xr.MoveToAttribute("dat_gen","") ) xr.Try( () => o.dat_gen = Date.Parse( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428 );

			if ( xr.MoveToAttribute("cas_gen","") ) xr.Try( () => o.cas_gen = Time.Parse( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429 );

			if ( xr.MoveToAttribute("ver_nclp","") ) xr.Try( () => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430 );

			if ( xr.MoveToAttribute("ver_ds","") ) xr.Try( () => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431 );

			if ( xr.MoveToAttribute("uzivatel","") ) xr.Try( () => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432 );

			if ( xr.MoveToAttribute("cis_klic","") ) xr.Try( () => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433 );


            // Moves the reader off the last visited attribute and back to the element, since
            // IsEmptyElement and Depth must be read on the element node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of this element, used below to find its own end tag after skipping
                // unrecognised children.
                var initialDepth = xr.Depth;

                xr.ObjectParsingStart(o);
                xr.Read();
               
				// Collects consecutive VETA children in order; each nested Deserialize advances
				// the reader, and the loop stops at the first node that is not a VETA element, so
				// VETA is an empty, non-null list when none are present.
				var VETA = new System.ComponentModel.BindingList<global::Dasta4.Nclp.nclprcvuVetaType>();
				while( global::Dasta4.Nclp.nclprcvuVetaType.CanDeserialize(xr, "VETA", "") ) {
				   VETA.Add( global::Dasta4.Nclp.nclprcvuVetaType.Deserialize(xr));
				}
				o.VETA = VETA;


                // Skips whatever follows the VETA run until the reader climbs back to this
                // element's depth, its end tag. For <nclprcvu><VETA/><X/></nclprcvu> the reader
                // stops on X, then reads on to the closing nclprcvu.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != initialDepth);
            }
            else
                xr.ObjectParsingStart(o);

            xr.Read(); // read past the end element or read past this empty element;
            xr.ObjectParsingEnd(o);

            return o;
        }



        
        public static  nclprcvu Deserialize( Stream sr, string path=null ) 
        {
            using (var xr = XmlReaderEx.Create(sr, path : path)) {
                nclprcvu res = null;
                try {
                    res = Deserialize( xr );
                    // Content left after the root element, such as a second top-level element, is
                    // reported as not fully parsed.
                    if (! xr.EOF) 
                        xr.AddException (new  obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // An exception thrown mid-parse joins the reader's collected errors, so all
                    // problems come out together through ThrowExceptionsIfAny.
                    xr.AddException (e);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        public static  nclprcvu Deserialize( string s ) 
        {
            // The text is encoded as UTF-8 bytes and parsed with no path.
            return Deserialize( new MemoryStream(Encoding.UTF8.GetBytes(s)) );
        }

        public static  nclprcvu DeserializeFromFile( string path ) 
        {
            using (var stream = File.OpenRead(path)) {
                // The path is not handed on, so the reader is created with a null path.
                return Deserialize( stream, null );
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public  static async System.Threading.Tasks.Task< nclprcvu > DeserializeFromFileAsync(string path) 
        {
            using (var ms = new MemoryStream()) {
                using (var stream = File.OpenRead(path)) {
                    await stream.CopyToAsync(ms);
                    // Rewinds the buffer after the copy; otherwise the reader would start at its
                    // end and find no content.
                    ms.Position = 0;
                    return Deserialize( ms, null );
                }
            }
        }


 
 
 
        /// <summary>
        /// True only on an element start node with this exact local name and namespace; an empty ns
        /// matches elements without a namespace, and end tags or any other node type give false,
        /// which ends the VETA loop.
        /// </summary>
        public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns ) {
               return xr.NamespaceURI == ns 
                      &&  xr.LocalName == localName
                      && xr.NodeType == XmlNodeType.Element;
        }


        public List< global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, object newVersion   ) 
        {
            // Casts the untyped version; an object of another type throws InvalidCastException,
            // while null passes through as null.
            return this.GetActions( ctx, (nclprcvu)newVersion );
        }
        public List< global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, nclprcvu newVersion ) 
        {
            return base.GetActions( ctx, newVersion );
        }






        /// <summary>
        /// XmlIgnore and NotMapped keep this property out of XML serialization and database
        /// mapping.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [Field( Required=true, Optional=false, NodeUri="nclprcvu:__Parent" )]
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
           if (_n==null) _n=new obvaRel.Xsd.Node { Name="nclprcvu"};
           obvaRel.Xsd.Node tn;
           // When the context already holds a node for this instance, its children are copied into
           // _n and base.ToNode is skipped, so the same object is not mapped a second time.
           if (ctx.TryGetNode (this, out tn))
           {
                 _n.AddChildrenFromTypeNode(tn);
                 return _n;
           };
           return base.ToNode (_n, ctx);
        }

    }
}
