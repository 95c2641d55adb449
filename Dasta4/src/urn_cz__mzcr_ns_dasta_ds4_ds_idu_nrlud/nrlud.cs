/*
 * Reads and writes the nrlud root element of the ds_idu_nrlud namespace, adding element framing,
 * parsing, copying and node mapping on top of nrludType. The string, stream, file and async file
 * entry points all lead to the XmlReaderEx overload. That overload records problems on the reader
 * and throws them together at the end. Parsing collects a run of hlaseni_lecby children into a
 * BindingList. CopyTo and Clone pass one MappingContext through the copy so that each destination
 * is filled only once.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud
{
// Generated from C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd, line 4
/// <summary>
/// Local path: /nrlud
/// </summary>
[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:nrlud", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
[DataContract(Name = "nrlud", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")]
public class nrlud : nrludType, INativeSerializable, IValidatable, IVersioned<nrlud>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	
	public override void Serialize(XmlWriter xw)
	{
		base.Serialize(xw);
	}
	
	public override void SerializeAsElement(XmlWriter xw)
	{
		// Serialize writes only the content, so this wraps it in the nrlud start and end tags.
		xw.WriteStartElement("nrlud", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// Deserializes object from XML reader
	public static nrlud Deserialize(XmlReaderEx xr)
	{
		// A wrong element name is recorded rather than thrown, so parsing continues and the error
		// surfaces later through ThrowExceptionsIfAny.
		if (!CanDeserialize(xr, "nrlud", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud"))
		{
			xr.AddException(new UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:nrlud'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 4 });
		}
		// Only the first attribute is inspected; namespace declarations and XML Schema instance
		// attributes are accepted, anything else is recorded.
		if (xr.MoveToFirstAttribute())
		{
			if ( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
			{
				xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 4 });
			}
		}
		nrlud ret = new nrlud();
		
		// Moves back from the attribute to the element so that IsEmptyElement and Depth describe
		// the element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			// The element's depth marks where its end tag sits, for skipping unexpected content
			// below.
			int startDepth = xr.Depth;
			xr.ObjectParsingStart(ret);
			xr.Read();
			
			//'hlaseni_lecby'

			BindingList<hlaseniLecbyType> nehlaseni_lecby = new BindingList<hlaseniLecbyType>();
			// Stops at the first node that is not an hlaseni_lecby element in this namespace; with
			// no matches the property gets an empty list, not null.
			while(hlaseniLecbyType.CanDeserialize(xr,"hlaseni_lecby","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud"))
			{
				nehlaseni_lecby.Add(hlaseniLecbyType.Deserialize(xr));
			}
			ret.hlaseni_lecby = nehlaseni_lecby;
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 4 });
				// Skips everything until the reader is back at the element's own depth, which is
				// its end tag.
				while (xr.Read())
				{	
					if (xr.Depth == startDepth) break;
				}
			}
		}
		else
			xr.ObjectParsingStart(ret);
		// Steps past the end tag, or past the empty element, so the caller's reader is left after
		// nrlud.
		xr.Read();
		xr.ObjectParsingEnd(ret);
		return ret;
	}
	
    public static nrlud Deserialize(Stream sr, string path = null)
    {
        using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
        {
            nrlud ret = null;
            try
            {
                ret = Deserialize(xr);
                // After the root element the reader must be at end of input; trailing content is
                // recorded as an error.
                if (!xr.EOF)
                    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex)
            {
                // A thrown exception is merged with the recorded ones, so all problems are
                // reported together by the next call.
                xr.AddException(ex);
            }
            xr.ThrowExceptionsIfAny();
            return ret;
        }
    }
    
    public static nrlud Deserialize(string s)
    {
        // The string is encoded as UTF-8 bytes before parsing.
        return nrlud.Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
    }
    
    public static nrlud DeserializeFromFile(string path)
    {
        using (FileStream fs = File.OpenRead(path))    
            return nrlud.Deserialize(fs);
    }
    
    public static async Task<nrlud> DeserializeFromFileAsync(string path)
    {
        using (MemoryStream sw = new MemoryStream())
        {
            using (FileStream fs = File.OpenRead(path))
            {
                // The file is copied into memory asynchronously, then parsed synchronously from
                // position zero.
                await fs.CopyToAsync(sw);
                sw.Position = 0;
                return nrlud.Deserialize(sw);
            }
        }
        
    }
    
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
        // The cast throws if newVersion is not an nrlud.
        return GetActions(ctx, (nrlud)newVersion);
    }
    
    public new List<DocumentAction> GetActions(ActionsContext ctx, nrlud newVersion)
    {
        return base.GetActions(ctx, newVersion);
	}
	
/// <summary>
/// Added reference to parent object
/// </summary>
[XmlElement(ElementName="__Parent")]
[DataMember(Name="__Parent")]
[XmlIgnore]
[NotMapped]
[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:nrlud:__Parent", Required=true, Optional=false)]
public object __Parent
{
	get { return _parent; }
	set { _parent = value; }
}
private object _parent;
	//
	// COPY
	//
	
	/// Copy to another instance
	public nrlud CopyTo(nrlud dest, MappingContext ctx) 
	{
		// Each child is mapped into the instance that ctx.GetInstance returns for it, so a
		// repeated source child yields one destination.
		if (!ctx.DestInstances.Add(dest)) // If destination instance was already mapped
			return dest; // do not map it again
		
		// basic type, copy the hlaseni_lecby of composite type hlaseniLecbyType
		if (hlaseni_lecby != null && hlaseni_lecby.Any())
			dest.hlaseni_lecby = this.hlaseni_lecby.Select(o => o.CopyTo(ctx.GetInstance<hlaseniLecbyType>(o), ctx)).ToBindingList();

		// A null or empty source list leaves dest.hlaseni_lecby as it was.
		ctx.AfterCopy(this, dest);
		return dest;
	}
	
	/// Creates copy of an object
	public object Clone() 
	{
		// A fresh context means no earlier mappings are reused.
		return this.CopyTo(new nrlud(), new MappingContext());
	}
	
	
	/// Copying is already finished by basic type copying
	public nrlud CopyToAtomic(nrlud dest)
	{	
		return dest;
	}
	
	public override Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node { Name = "nrlud" };
		Node node;
		// An object already mapped in ctx is not expanded again; its existing node's children are
		// added to _n.
		if (ctx.TryGetNode(this, out node))
		{
			_n.AddChildrenFromTypeNode(node);
			return _n;
		} else
		{
			return base.ToNode(_n, ctx);
		}
	}
}

}
