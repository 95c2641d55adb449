/*
 * Reads and writes the druh_ku XML element, with nine optional attributes and a run of VETA child
 * elements, and copies or maps instances of it. The reader-based Deserialize checks the element
 * and its attribute names, parses each known attribute, then collects VETA children until a
 * non-matching node appears. Parse problems are recorded on the XmlReaderEx rather than thrown at
 * once; the Stream overload collects them and calls ThrowExceptionsIfAny at the end. The string,
 * file and async file entry points all funnel into that Stream overload. CopyTo, Clone and ToNode
 * pass a shared context so that an instance already copied or mapped is reused rather than
 * processed twice.
 */
namespace Dasta4 {
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Schema = obvaRel.Xsd;
    using System.Collections.Generic;
    using AtomicTypes = obvaRel.Xsd.AtomicTypes;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Threading.Tasks;

[FieldAttribute(NodeUri = "druh_ku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[DataContract(Name="druh_ku", Namespace="")]
public class druh_ku : _druh_kuType , INativeSerializable, IValidatable, IVersioned<druh_ku>, ICloneable {
#region Serialization

public override void Serialize(XmlWriter xw) {
    base.Serialize(xw);
}

public override void SerializeAsElement(XmlWriter xw) {
    // The element uses the empty namespace; Serialize, via the base type, writes the content
    // between the start and end tags.
    xw.WriteStartElement("druh_ku", "");
    Serialize(xw);
    xw.WriteEndElement();
}

public static druh_ku Deserialize(XmlReaderEx xr) {

	// A wrong node is recorded but parsing still continues, so the caller gets whatever could be
	// read along with the error.
	if (!CanDeserialize(xr, "druh_ku", "")) {
		xr.AddException(new UnexpectedNodeException("':druh_ku'", xr) { XsdLineNr = 31, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" } );
	}

	// Entries take the form namespace + ":" + local name, so an attribute with no namespace is
	// matched as ":name".
	string[] __attributeNamespaces = new string[] {":dat_gen" , ":cas_gen" , ":ver_nclp" , ":ver_ds" , ":uzivatel" , ":cis_klic" , ":e_vsid" , ":e_vsname" , ":e_vsverid"};
    if (xr.MoveToFirstAttribute()) {
		HashSet<string> attributeNames = new HashSet<string>(__attributeNamespaces);
		do {

			// Namespace declarations and xsi attributes are skipped, so only other attributes are
			// checked against the allowed set.
			if (  
				xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
				xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")   {
				if (!attributeNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
					xr.AddException(new UnexpectedAttributeException(xr) { XsdLineNr = 31, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
				}
			}
        } while (xr.MoveToNextAttribute()); 
    } 

    druh_ku o = new druh_ku();

	if (xr.MoveToAttribute("dat_gen", "")) xr.Try(delegate {o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);

	if (xr.MoveToAttribute("cas_gen", "")) xr.Try(delegate {o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);

	if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(delegate {o.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);

	if (xr.MoveToAttribute("ver_ds", "")) xr.Try(delegate {o.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);

	if (xr.MoveToAttribute("uzivatel", "")) xr.Try(delegate {o.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);

	if (xr.MoveToAttribute("cis_klic", "")) xr.Try(delegate {o.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);

	if (xr.MoveToAttribute("e_vsid", "")) xr.Try(delegate {o.e_vsid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);

	if (xr.MoveToAttribute("e_vsname", "")) xr.Try(delegate {o.e_vsname = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);

	if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(delegate {o.e_vsverid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);

    // This returns to the element node so that IsEmptyElement and Depth refer to the element
    // rather than the last attribute.
    xr.MoveToElement();

	if (!xr.IsEmptyElement) {
		// The depth is recorded while the reader is still on the start tag; recovery reads forward
		// until it reaches this depth again, which is the matching end tag.
		int __depth = xr.Depth;
		xr.ObjectParsingStart(o);
		xr.Read();  // read to next element

		BindingList<druh_kuVetaType> tmp_VETA = new BindingList<druh_kuVetaType>();
		// The loop stops at the first node that is not a VETA start element, such as the parent's
		// end tag, text or another element.
		while (druh_kuVetaType.CanDeserialize(xr, "VETA", ""))
		{
			tmp_VETA.Add(druh_kuVetaType.Deserialize(xr));
		}
		// Even when there are no VETA children, a non-empty element gets an empty list here; an
		// empty element leaves VETA unchanged.
		o.VETA = tmp_VETA;

		if (xr.NodeType != XmlNodeType.EndElement) {
			xr.AddException(new UnexpectedNodeException(xr) { XsdLineNr = 31, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"});
			while (xr.Read()) { if (xr.Depth == __depth) break; }
		}
	} else xr.ObjectParsingStart(o);
    // This moves past the end tag, or past the empty element, so that the caller continues with
    // the next sibling.
    xr.Read(); // read to next element
	xr.ObjectParsingEnd(o);
    return o;
}


public static druh_ku Deserialize(Stream sr, string path = null) {
    using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))  {
        druh_ku retval = null;
        try {
            retval = Deserialize(xr);
            // Trailing content after the root element is reported as a parse error.
            if (!xr.EOF)
                xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
            xr.AddException(ex);
        }    
        xr.ThrowExceptionsIfAny();
        return retval;
    }
}


public static druh_ku Deserialize(string s) {
    // The text is encoded as UTF-8 before parsing.
    return druh_ku.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}

public static druh_ku DeserializeFromFile(string path) {
    using (FileStream fs = File.OpenRead(path)) {
        return Deserialize(fs);
    }
}


public static async Task<druh_ku> DeserializeFromFileAsync(string path) {
    // The file is copied into memory asynchronously, but the parse itself runs synchronously on
    // the buffered copy.
    using (MemoryStream ms = new MemoryStream()) {
        using (FileStream fs = File.OpenRead(path)) {
            await fs.CopyToAsync(ms);

            ms.Position = 0;
            druh_ku retval = Deserialize(ms);
            return retval;
        }
    }
}

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return 
        xr.NamespaceURI == ns && 
        xr.LocalName == localName &&
        xr.NodeType == XmlNodeType.Element;
}
#endregion Serialization

public List<Schema.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
    // A non-null argument of another type causes an InvalidCastException here.
    return GetActions(ctx, (druh_ku)newVersion);
} 

public List<Schema.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, druh_ku newVersion) {

    return base.GetActions(ctx, newVersion);
}
object __Parent_value;   
[FieldAttribute(Required=true, NodeUri="druh_ku:__Parent", Optional=false)]
[XmlElement(ElementName="__Parent")]
[DataMember(Name="__Parent")]
[NotMapped]
[XmlIgnore]
public object __Parent {  
    get => __Parent_value; 
    set => __Parent_value = value;
}

public druh_ku CopyTo(druh_ku dest, MappingContext ctx) {
    // If dest is already in the context's set, the copy stops there and dest is returned as it is,
    // so shared or cyclic references are copied only once.
    if (!ctx.DestInstances.Add(dest)) return dest;
    
    CopyToAtomic(dest);

    // CopyToCollections
    if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<druh_kuVetaType>(o), ctx)).ToBindingList();
        
    ctx.AfterCopy(this, dest);
    return dest;
}


public object Clone() {
    // Each call uses a new context, so reuse of shared instances is tracked only within that one
    // clone.
    return CopyTo(new druh_ku(), new MappingContext());
}   

/// <summary>
/// This copies only the nine attribute values, by assignment; the VETA list is left to CopyTo.
/// </summary>
public druh_ku CopyToAtomic(druh_ku dest) {
    dest.dat_gen = this.dat_gen;
    dest.cas_gen = this.cas_gen;
    dest.ver_nclp = this.ver_nclp;
    dest.ver_ds = this.ver_ds;
    dest.uzivatel = this.uzivatel;
    dest.cis_klic = this.cis_klic;
    dest.e_vsid = this.e_vsid;
    dest.e_vsname = this.e_vsname;
    dest.e_vsverid = this.e_vsverid;
    return dest;
}

public override Node ToNode(Node _n = null, INodeMap ctx = null) {
    if (ctx == null) ctx = new MappingContextBase();
    
    if (_n == null) 
        _n = new Node() { Name = "druh_ku" };
    
    Node node;
    // If this instance is already mapped in ctx, its existing node's children are added to _n
    // instead of mapping it again.
    if (ctx.TryGetNode(this, out node)) {
        _n.AddChildrenFromTypeNode(node);
        return _n;
    }
        
    return base.ToNode(_n, ctx);
}
}//druh_ku
}
