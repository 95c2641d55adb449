/*
 * Maps the lozdk XML element to an object and back; its nine attributes and its VETA child list
 * are stored in the base _lozdkType. Reading goes through an XmlReaderEx that collects errors
 * instead of stopping at the first one. It checks for unknown attributes, parses the known ones,
 * then reads consecutive VETA elements into a BindingList. The stream overload throws every
 * collected error at the end. CopyTo and Clone copy through a MappingContext that tracks
 * destinations already filled, and ToNode builds a generic Node, reusing one the context already
 * holds for this object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dasta4
{
    using obvaRel.Xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;

    /// <summary>
    /// Schéma struktury pro DS. Jedenáctimístný ID datové schránky je 
	/// nahrazen ciselením datových schránek, které bude vyplňováno IČ DS. 
	/// Změna z důvodu nejednotnosti PVS. Tato schéma platí od 15.9. 2009
    /// </summary>
    [obvaRel.Util.Field(NodeUri = "lozdk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContract(Name="lozdk",Namespace="")] 
    public class lozdk : _lozdkType,  INativeSerializable, IValidatable, IVersioned<lozdk>
    {
        /** <summary>XML serializace</summary> */
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            // Writes only attributes and content without an enclosing element; SerializeAsElement
            // supplies the element.
            base.Serialize(xw);
        }

        /** <summary>XML serializace jako element <c>lozdk</c> ve jmenném prostoru <c></c></summary> */
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // The start tag must be open before Serialize runs, because the attributes it writes
            // attach to this element.
            xw.WriteStartElement("lozdk", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /** <summary>XML deserializace</summary> */
        public new static lozdk Deserialize(XmlReaderEx xr)
        {
            var xr_ = xr;
            var _o = new lozdk();
            // A wrong element is recorded, not thrown, so parsing continues and the object is
            // still built from the current node.
            if ( !CanDeserialize(xr_, "lozdk", "") ) xr_.AddException(new UnexpectedNodeException("':lozdk'", xr_) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 463});
            // Attributes are keyed as namespace plus ":" plus local name, so an unprefixed dat_gen
            // becomes ":dat_gen". Namespace declarations and xsi attributes are skipped, and any
            // other attribute is recorded as unexpected without stopping the parse.
            if ( xr_.MoveToFirstAttribute() ) { var attrNames = new HashSet<String> {":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"}; do if ( xr_.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr_.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrNames.Contains( xr_.NamespaceURI + ":" + xr_.LocalName ) ) xr_.AddException(new UnexpectedAttributeException(xr_) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 463}); while ( xr_.MoveToNextAttribute() ); }
            
            // Each parse runs inside Try with a schema line number for error reports. An absent
            // attribute leaves its property at the default. dat_gen and cas_gen go through
            // Date.Parse and Time.Parse; the others are stored as raw strings.
            if( xr_.MoveToAttribute( "dat_gen", "" ) ) xr_.Try(() => _o.dat_gen = Date.Parse(xr_.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if( xr_.MoveToAttribute( "cas_gen", "" ) ) xr_.Try(() => _o.cas_gen = Time.Parse(xr_.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if( xr_.MoveToAttribute( "ver_nclp", "" ) ) xr_.Try(() => _o.ver_nclp = xr_.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if( xr_.MoveToAttribute( "ver_ds", "" ) ) xr_.Try(() => _o.ver_ds = xr_.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if( xr_.MoveToAttribute( "uzivatel", "" ) ) xr_.Try(() => _o.uzivatel = xr_.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if( xr_.MoveToAttribute( "cis_klic", "" ) ) xr_.Try(() => _o.cis_klic = xr_.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if( xr_.MoveToAttribute( "e_vsid", "" ) ) xr_.Try(() => _o.e_vsid = xr_.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if( xr_.MoveToAttribute( "e_vsname", "" ) ) xr_.Try(() => _o.e_vsname = xr_.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if( xr_.MoveToAttribute( "e_vsverid", "" ) ) xr_.Try(() => _o.e_vsverid = xr_.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Moves from the last attribute back to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr_.MoveToElement();

            if(!xr_.IsEmptyElement) {
                // The element's depth lets the recovery loop below find the matching end tag.
                int d0 = xr_.Depth;
                xr_.ObjectParsingStart(_o);
                xr_.Read();
                
				var __VETA = new System.ComponentModel.BindingList<lozdkVetaType>();
				// Stops at the first node that is not a VETA element in the empty namespace, which
				// includes the closing tag.
				while(lozdkVetaType.CanDeserialize(xr_, "VETA", "")) {
					__VETA.Add(lozdkVetaType.Deserialize(xr_));
				}
				// VETA gets a list even when it has no items, but a self-closing lozdk never
				// reaches here and keeps VETA unset.
				_o.VETA = __VETA;
				// Any leftover content is reported once, then skipped by reading until the depth
				// returns to d0, the closing tag.
				if(xr_.NodeType != System.Xml.XmlNodeType.EndElement) { xr_.AddException(new UnexpectedNodeException(xr_) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 463}); while(xr_.Read() && xr_.Depth != d0); }
                } else xr_.ObjectParsingStart(_o);
				
            // Consumes the end tag or the empty element, leaving the reader on the following node
            // for the caller.
            xr_.Read();
            xr_.ObjectParsingEnd(_o);
            return _o;
        }

        /** <summary>XML deserializace</summary> <param name="sr">zdroj dat</param> <param name="path">cesta ke zdroji dat pro výpis chyb</param> */
        public static new lozdk Deserialize( System.IO.Stream sr, string path = null)
        {
              
          // path is passed to the reader only so error messages can name the source.
          using (var xr = XmlReaderEx.Create(sr, null, path))
          {
            lozdk _o = null;
            try {
              _o = Deserialize(xr);
              // Anything left after the root element counts as an error.
              if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex)
            {
              // An exception is recorded with the earlier errors rather than rethrown alone, so
              // all problems are reported together.
              xr.AddException(ex);
            }

            // Throws if anything was recorded, so a result is returned only from a parse with no
            // errors.
            xr.ThrowExceptionsIfAny();
            return _o;
          }
        }

        /** <summary>XML deserializace</summary> <param name="s">zdroj dat</param> */
        public static new lozdk Deserialize( string s)
        {
            // The string is encoded to UTF-8 bytes and parsed by the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }



        /** <summary>XML deserializace</summary> <param name="path">zdroj dat - lokální cesta</param> */
        public static new lozdk DeserializeFromFile(string path)
        {
            using(System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        /** <summary>Asynchroní XML deserializace</summary> <param name="path">zdroj dat - lokální cesta</param> */
        public static new async System.Threading.Tasks.Task<lozdk> DeserializeFromFileAsync(string path)
        {
            using(var ms = new System.IO.MemoryStream()) 
            using(var fs = System.IO.File.OpenRead(path))
            {
                // Only the file read is asynchronous; parsing then runs synchronously on the
                // in-memory copy.
                await fs.CopyToAsync(ms);
                // Rewinds after the copy, which leaves the position at the end.
                ms.Position = 0;
                return lozdk.Deserialize(ms, null);
            }
        }


        /** <summary>Funkce, která overuje, jestli se objekt v pozici <c>xr</c> ve jmenném prostoru <c>ns</c> s lokalnim jmenem <c>localName</c> da deserializovat do tridy <c>lozdk</c></summary> */
        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only on an element node with exactly this local name and namespace; attributes
            // and end tags give false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /** <summary>Spojuje dve verze objektu.
         * Duvod pro explicitní implementaci je absence Reflection v managed C++,
         * ktere pouziva IValidatable.BLVersions
         * </summary> */
        public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
        {
            // The cast throws if newVersion is some other type.
            return GetActions( ctx, (lozdk)newVersion );
        }
        public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lozdk newVersion) 
        {
            return base.GetActions( ctx, newVersion);
        }

		
	    /// <summary>
	    /// Pointer to parent node in validation DOM
	    /// </summary>
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[FieldAttribute( 
			Required = true,
			Optional = false,
			NodeUri = "lozdk:__Parent" )]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[NotMapped]
		public object __Parent { get; set; }

        public lozdk CopyTo(lozdk dest, MappingContext ctx)
        {
            // DestInstances acts as a visited set: a destination already added is returned
            // unchanged, which stops repeated copying and endless recursion through cycles.
            if(!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
                {
                    // A null or empty source list leaves dest.VETA untouched. Each item is copied
                    // into the instance ctx.GetInstance returns for it.
                    if(VETA!=null && VETA.Any())
                        dest.VETA = VETA.Select(o=>o.CopyTo(ctx.GetInstance<lozdkVetaType>(o),ctx)).ToBindingList();
                }
            // Lets the context run its post-copy step once this object is fully filled.
            ctx.AfterCopy(this,dest);
            return dest;
        }

        public object Clone()
        {
            // A fresh context means no instances are shared with earlier copies.
            return CopyTo( new lozdk(), new MappingContext());
            
        }

        public lozdk CopyToAtomic(lozdk dest)
        {
                {
                    // Copies only the attribute values by assignment; VETA is handled by CopyTo.
                    dest.dat_gen = dat_gen;
                    dest.cas_gen = cas_gen;
                    dest.ver_nclp = ver_nclp;
                    dest.ver_ds = ver_ds;
                    dest.uzivatel = uzivatel;
                    dest.cis_klic = cis_klic;
                    dest.e_vsid = e_vsid;
                    dest.e_vsname = e_vsname;
                    dest.e_vsverid = e_vsverid;
                }
            return dest;
        }

        /// <summary>
        /// Converts object to generic node
        /// </summary>
        public override Node ToNode(Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // With no context or node given, a new context and a node named lozdk are created.
            if(ctx==null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n==null) _n = new Node(){Name="lozdk"};

            Node r;
            // If the context already mapped this object, the stored node's children are added and
            // base mapping is skipped.
            if(ctx.TryGetNode(this,out r))
            { _n.AddChildrenFromTypeNode(r);return _n; }
			return base.ToNode(_n, ctx);
        }


    }
}
