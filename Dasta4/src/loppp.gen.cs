/*
 * Reads and writes the loppp XML element: nine attributes plus a list of VETA child elements,
 * stored in members of the base type. The reader-based Deserialize checks attribute names against
 * a fixed set and parses each known attribute. It then collects consecutive VETA elements into a
 * BindingList. Problems are recorded on the reader instead of thrown. The stream, string and file
 * overloads all route into that method and raise the collected problems once at the end. CopyTo,
 * Clone and ToNode consult a mapping context so that an instance already visited is reused instead
 * of processed again.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4
{

#pragma warning disable 1591

    /// <summary>
    /// Document: 
    ///  <xs:element name="loppp" type="_lopppType"/>
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="loppp")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="loppp", Namespace="")]
    public class loppp : global::Dasta4._lopppType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<loppp>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree
    {
        /// <summary>
        /// Backing field for __Parent; Deserialize and CopyToAtomic here do not set it.
        /// </summary>
        private object _parent;

        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Wraps whatever Serialize writes in a loppp start and end tag in the empty namespace.
        /// </summary>
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("loppp","");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static loppp Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
			// A wrong element name is only recorded, and parsing carries on as if the name had
			// matched.
			if(!CanDeserialize(xr,"loppp",""))
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("':loppp'",xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=382});
            if(xr.MoveToFirstAttribute())
            {
				// Keys take the form namespace + ":" + local name; with the empty namespace,
				// "dat_gen" becomes ":dat_gen", hence the leading colons.
				global::System.Collections.Generic.HashSet<string> check=new global::System.Collections.Generic.HashSet<string>() {":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid",  };
				do
				{
					// Namespace declarations and xsi attributes are ignored. Any other attribute
					// not in the set is recorded as unexpected, and its value is not read.
					if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !check.Contains(xr.NamespaceURI + ":" + xr.LocalName) )
					{
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=382});
					}
				} while(xr.MoveToNextAttribute());
            }
            loppp o = new loppp();
            // Each attribute is parsed inside xr.Try, so a malformed value such as a bad date is
            // recorded with its schema line. The property keeps its default, and the following
            // attributes are still read.
            if(xr.MoveToAttribute("dat_gen","")) xr.Try(delegate() {o.dat_gen=(global::obvaRel.Xsd.AtomicTypes.Date)global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",869);
            if(xr.MoveToAttribute("cas_gen","")) xr.Try(delegate() {o.cas_gen=(global::obvaRel.Xsd.AtomicTypes.Time)global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",870);
            if(xr.MoveToAttribute("ver_nclp","")) xr.Try(delegate() {o.ver_nclp=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",871);
            if(xr.MoveToAttribute("ver_ds","")) xr.Try(delegate() {o.ver_ds=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",872);
            if(xr.MoveToAttribute("uzivatel","")) xr.Try(delegate() {o.uzivatel=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",873);
            if(xr.MoveToAttribute("cis_klic","")) xr.Try(delegate() {o.cis_klic=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",874);
            if(xr.MoveToAttribute("e_vsid","")) xr.Try(delegate() {o.e_vsid=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",875);
            if(xr.MoveToAttribute("e_vsname","")) xr.Try(delegate() {o.e_vsname=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",876);
            if(xr.MoveToAttribute("e_vsverid","")) xr.Try(delegate() {o.e_vsverid=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",877);

            // Moves back from the attribute nodes to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                // The depth of this element, used below to skip forward to its own closing tag
                // after unexpected content.
                int outerDepth=xr.Depth;

                xr.ObjectParsingStart(o);
                xr.Read(); // Move to inner elements
                global::System.ComponentModel.BindingList<global::Dasta4.lopppVetaType> iVETA=new global::System.ComponentModel.BindingList<global::Dasta4.lopppVetaType>();
                // Only an unbroken run of VETA elements is gathered; the loop stops at the first
                // node that is not a VETA element.
                while(global::Dasta4.lopppVetaType.CanDeserialize(xr,"VETA",""))
                {
                    iVETA.Add(global::Dasta4.lopppVetaType.Deserialize(xr));
                }
                // Set even when no VETA child was found, so a non-empty element gives an empty
                // list. A self-closing element leaves VETA untouched.
                o.VETA=iVETA;
                // After the VETA run, the reader must sit on this element's end tag. Otherwise the
                // problem is recorded and nodes are read until the depth returns to outerDepth.
                if(xr.NodeType!=System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=382});
                    while(xr.Read() && xr.Depth!=outerDepth) ;
                }
            }
            else 
                xr.ObjectParsingStart(o);
            // Consumes the end tag or the self-closing element, leaving the reader on whatever
            // follows for the caller.
            xr.Read();
            // Paired with ObjectParsingStart, which both branches above call before any child is
            // read.
            xr.ObjectParsingEnd(o);

            return o;
        }

        public static loppp Deserialize(global::System.IO.Stream sr, string path=null)
        {
            using(global::obvaRel.Xsd.XmlReaderEx xr=global::obvaRel.Xsd.XmlReaderEx.Create(sr,null,path))
            {
            	loppp o=null;
 
				try
				{
					o=Deserialize(xr); 
					// After the root element the input must be exhausted; trailing content is
					// recorded as not fully parsed.
					if(!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.",xr));
				}
				catch(global::System.Exception ex)
				{
					// Exceptions are recorded instead of propagated, so they are reported together
					// with problems noted earlier during parsing.
					xr.AddException(ex);
				}
                
				// All recorded problems surface here; the result is returned only if this call
				// does not throw.
				xr.ThrowExceptionsIfAny();
                
                return o;
            }
        }

        public static loppp Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static loppp DeserializeFromFile(string path)
        {
            using(global::System.IO.FileStream fs=global::System.IO.File.OpenRead(path))
            {
                return Deserialize(fs,null);
            }
        }

        /// <summary>
        /// Only reading the file is asynchronous: the whole file is buffered in memory, then parsed
        /// synchronously.
        /// </summary>
        public async static global::System.Threading.Tasks.Task<loppp> DeserializeFromFileAsync(string path)
        {
            using(global::System.IO.MemoryStream ms=new global::System.IO.MemoryStream())
            {
                using(global::System.IO.FileStream fs=global::System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the position at the end; without the rewind the parser
                    // would see no input.
                    ms.Position=0;
                    loppp o=loppp.Deserialize(ms,null);
                    return o;
                }
            }
        }

		
        /// <summary>
        /// Requires an element node, so an end tag with the same name and namespace does not match.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Untyped entry point; a newVersion that is not a loppp makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx,(loppp)newVersion);
        }

        public new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, loppp newVersion)
        {
            return base.GetActions(ctx,(_lopppType)newVersion);
        }
		
	
        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(NodeUri="loppp:__Parent", Required=true, Optional=false)]
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

		/// <summary>
		/// DestInstances acts as a visited set. If dest is already in it, dest is returned at once,
		/// which ends recursion when objects refer back to each other.
		/// </summary>
		public new loppp CopyTo(loppp dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest))
			{
				return dest;
			}
			CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA as it was. Otherwise each item is copied into
			// the instance ctx.GetInstance supplies for it.
			if(this.VETA!=null && this.VETA.Any())
				dest.VETA=this.VETA.Select(o=>o.CopyTo(ctx.GetInstance<lopppVetaType>(o),ctx)).ToBindingList();
			ctx.AfterCopy(this,dest);
			
			return dest;
		}
		
		/// <summary>
		/// A fresh MappingContext per call, so no visited state is shared between separate clones.
		/// </summary>
		public new object Clone()
		{
			return this.CopyTo(new loppp(),new MappingContext());
		}
		
		/// <summary>
		/// Copies only the nine attribute values; VETA and the parent link are left alone.
		/// </summary>
		public loppp CopyToAtomic(loppp dest)
		{
			dest.dat_gen=this.dat_gen;
			dest.cas_gen=this.cas_gen;
			dest.ver_nclp=this.ver_nclp;
			dest.ver_ds=this.ver_ds;
			dest.uzivatel=this.uzivatel;
			dest.cis_klic=this.cis_klic;
			dest.e_vsid=this.e_vsid;
			dest.e_vsname=this.e_vsname;
			dest.e_vsverid=this.e_vsverid;
			return dest;
		}

		/// <summary>
		/// If ctx already holds a node for this instance, that node's children are added to _n and
		/// the base mapping is skipped.
		/// </summary>
		public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n=null, global::obvaRel.Xsd.INodeMap ctx=null)
		{
			if(ctx==null) ctx=new global::obvaRel.Util.MappingContextBase();
            if(_n==null) _n=new global::obvaRel.Xsd.Node() {Name="loppp"};
            global::obvaRel.Xsd.Node n;
			if(ctx.TryGetNode(this,out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}

			return base.ToNode(_n,ctx);
		}
	}

#pragma warning restore 1591
}
