/*
 * Reads and writes two XML root elements, nclpaz and nclpazp, in the empty namespace, each
 * carrying six attributes and a run of VETA child elements. The reader-based Deserialize checks
 * the node, fills a new object from the attributes and children, and then leaves the reader just
 * past the element. The string, file and async file overloads all go through the stream overload.
 * That overload creates the reader, runs the parse and adds any trailing input or caught exception
 * to the reader's list before calling ThrowExceptionsIfAny. Serialize, GetActions and ToNode pass
 * their work to the generated base types.
 */
namespace Dasta4.Nclp
{
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Threading.Tasks;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.CompilerServices; 
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ComponentModel.DataAnnotations;


/// <summary>
/// The root element is named nclpaz. Its attribute and VETA properties are declared on _nclpazType.
/// </summary>
[DataContract(Name = @"nclpaz", Namespace = @"")]
[Field(NodeUri = "nclpaz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
public class nclpaz : _nclpazType, INativeSerializable
{
	#region __Parent (19,16-19,54)  : xs:nclpaz

		/// <summary>
		/// XmlIgnore keeps this property out of XmlSerializer output even though it also has
		/// XmlElement, and no reader or writer in this file touches it.
		/// </summary>
		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[Field(
			Required = true,
			Optional = false,
			NodeUri = @"nclpaz:__Parent")]
		[DataMember(Name = "__Parent")]
		public object __Parent { get; set; }
	#endregion;



	#region INativeSerializable Members
	/// <summary>
	/// Adds nothing to the base output, so on its own it writes no enclosing nclpaz element.
	/// </summary>
	public override void Serialize(XmlWriter xw)
	{

		base.Serialize(xw);
	}
	/// <summary>
	/// Wraps the base output in an nclpaz element with an empty namespace URI.
	/// </summary>
	public override void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("nclpaz", "");
		Serialize(xw);
		xw.WriteEndElement();
	}
	#endregion



	
/// <summary>
/// Expects the reader on the nclpaz start tag. It returns with the reader on the node after the
/// element's end tag, or after the self-closing tag.
/// </summary>
public 	static nclpaz Deserialize(XmlReaderEx xr)
{
	bool					__IsEmpty = false;
	int						__Depth = 0;
	BindingList<nclpazVetaType>	__tmpVETA;

	#region Check The Node

		// A wrong node is only recorded with its schema location, not thrown, so an object is
		// still built from whatever node the reader is on.
		if (!CanDeserialize(xr, "nclpaz", "")) { xr.AddException(new  UnexpectedNodeException("':nclpaz'", xr) { XsdPath =  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr =  22 }); }
	#endregion


    // Each attribute is optional, and an absent one leaves its property unset. A value that
    // Date.Parse or Time.Parse rejects is run inside xr.Try together with its schema location.
    nclpaz o = new nclpaz();
    // Read attributes
    if (xr.MoveToAttribute("dat_gen" ,"" )) { xr.Try(() =>
		{ o.dat_gen = Date.Parse( xr.ReadContentAsString() ); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428); }

    if (xr.MoveToAttribute("cas_gen" ,"" )) { xr.Try(() =>
		{ o.cas_gen = Time.Parse( xr.ReadContentAsString() ); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429); }

    if (xr.MoveToAttribute("ver_nclp" ,"" )) { xr.Try(() =>
		{ o.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430); }

    if (xr.MoveToAttribute("ver_ds" ,"" )) { xr.Try(() =>
		{ o.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431); }

    if (xr.MoveToAttribute("uzivatel" ,"" )) { xr.Try(() =>
		{ o.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432); }

    if (xr.MoveToAttribute("cis_klic" ,"" )) { xr.Try(() =>
		{ o.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433); }

		// Moving back from the attributes to the element makes IsEmptyElement and Depth describe
		// the element itself. The saved depth later finds the matching end tag.
		xr.MoveToElement();
		__IsEmpty = xr.IsEmptyElement;
		__Depth = xr.Depth;
		if (!__IsEmpty)
		{
            // ObjectParsingStart runs before any child is read, in both the empty and non-empty
            // branch. ObjectParsingEnd runs only after the final Read.
            xr.ObjectParsingStart(o);
            xr.Read(); // move to first
            #region Children Elements


                // For a non-empty element, VETA is always assigned, as an empty list when there
                // are no VETA children. For a self-closing <nclpaz/> it is never assigned.
                __tmpVETA = new BindingList<nclpazVetaType>();
                // Only consecutive VETA elements are collected. Each nested Deserialize must move
                // the reader past its element, or this loop would never end.
                while (nclpazVetaType.CanDeserialize(xr, "VETA", "" ))
                {
                    __tmpVETA.Add(nclpazVetaType.Deserialize(xr));
                }
                o.VETA = __tmpVETA;


			#endregion 

			// Skips any children left over after the VETA run. For example, with nclpaz at depth 0
			// and an unknown <X> at depth 1, reading continues until depth is 0 again, which is
			// the nclpaz end tag.
			if (xr.NodeType != XmlNodeType.EndElement)
				while (xr.Read() && xr.Depth != __Depth) //go to closing tag
				{ }
		}
		else
			xr.ObjectParsingStart(o);

		// Steps off the end tag or self-closing tag so the caller sees the next sibling, or EOF
		// for a root element.
		xr.Read();
		xr.ObjectParsingEnd(o);

		return o;
}

/// <summary>
/// The path is handed to XmlReaderEx.Create, and the reader is disposed before returning.
/// </summary>
public 	static nclpaz Deserialize(System.IO.Stream sr, string path = null)
{
    using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
    {
        nclpaz o = null;
        try
        {
            o = Deserialize(xr);
            // Content left after the root element counts as an error even when the root parsed
            // fully.
            if (!xr.EOF)
                xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
            // A thrown exception joins the recorded ones. If ThrowExceptionsIfAny then returns
            // without throwing, the result is null, because o was never assigned.
            xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
    }
}

public 	static nclpaz Deserialize(string s)
{
    // The string is encoded as UTF-8 before it reaches the stream overload.
    return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
}



public 	static nclpaz DeserializeFromFile(string path)
{
    using (var sr = System.IO.File.OpenRead(path))
        return Deserialize(sr);
}

/// <summary>
/// Only the file copy is asynchronous; parsing runs synchronously on the in-memory copy.
/// </summary>
public 	static async Task<nclpaz> DeserializeFromFileAsync(string path)
{
    using (var stream = new System.IO.MemoryStream())
    {
        using (var fileStream = System.IO.File.OpenRead(path))
            await fileStream.CopyToAsync(stream);

        // CopyToAsync leaves the buffer positioned at its end. Without the rewind the reader would
        // see empty input.
        stream.Position = 0;

        return Deserialize(stream);
    }
}


	#region CanDeserialize
	/// <summary>
	/// Requires the namespace, the local name and the Element node type to all match. The root
	/// check and the child loops both use it.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return  xr.NamespaceURI == ns &&
				xr.LocalName == localName && 
			   (xr.NodeType == XmlNodeType.Element);
	}
	#endregion

	#region GetActions
	/// <summary>
	/// The cast throws InvalidCastException for a non-nclpaz argument and passes null through.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nclpaz)newVersion); }
	public List<DocumentAction> GetActions(ActionsContext ctx, nclpaz newVersion)
	{ return base.GetActions(ctx, (_nclpazType)newVersion); }
	#endregion


#region ToNode
/// <summary>
/// Creates a default context and an nclpaz-named node when none are supplied.
/// </summary>
public override Node ToNode(Node _n = null, INodeMap ctx = null)
{
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) _n= new Node() { Name = "nclpaz" };
    Node _tmp;
    // If the context already has a node for this instance, its children are copied into _n and the
    // base mapping is skipped.
    if (ctx.TryGetNode(this, out _tmp))
    {
        _n.AddChildrenFromTypeNode(_tmp);
        return _n;
    }
    return base.ToNode(_n, ctx);
}
#endregion
}
/// <summary>
/// Same layout as nclpaz, for the nclpazp element, with VETA items of type nclpazpVetaType.
/// </summary>
[DataContract(Name = @"nclpazp", Namespace = @"")]
[Field(NodeUri = "nclpazp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
public class nclpazp : _nclpazpType, INativeSerializable
{
	#region __Parent (29,16-29,55)  : xs:nclpazp

		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[Field(
			Required = true,
			Optional = false,
			NodeUri = @"nclpazp:__Parent")]
		[DataMember(Name = "__Parent")]
		public object __Parent { get; set; }
	#endregion;



	#region INativeSerializable Members
	public override void Serialize(XmlWriter xw)
	{

		base.Serialize(xw);
	}
	public override void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("nclpazp", "");
		Serialize(xw);
		xw.WriteEndElement();
	}
	#endregion



	
/// <summary>
/// Same flow as nclpaz.Deserialize: node check, the six optional attributes, the VETA run, then
/// skipping to the end tag.
/// </summary>
public 	static nclpazp Deserialize(XmlReaderEx xr)
{
	bool						__IsEmpty = false;
	int							__Depth = 0;
	BindingList<nclpazpVetaType>	__tmpVETA;

	#region Check The Node

		// As with nclpaz, a mismatched node is only recorded and the object is still built.
		if (!CanDeserialize(xr, "nclpazp", "")) { xr.AddException(new  UnexpectedNodeException("':nclpazp'", xr) { XsdPath =  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr =  31 }); }
	#endregion


    nclpazp o = new nclpazp();
    // Read attributes
    if (xr.MoveToAttribute("dat_gen" ,"" )) { xr.Try(() =>
		{ o.dat_gen = Date.Parse( xr.ReadContentAsString() ); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428); }

    if (xr.MoveToAttribute("cas_gen" ,"" )) { xr.Try(() =>
		{ o.cas_gen = Time.Parse( xr.ReadContentAsString() ); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429); }

    if (xr.MoveToAttribute("ver_nclp" ,"" )) { xr.Try(() =>
		{ o.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430); }

    if (xr.MoveToAttribute("ver_ds" ,"" )) { xr.Try(() =>
		{ o.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431); }

    if (xr.MoveToAttribute("uzivatel" ,"" )) { xr.Try(() =>
		{ o.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432); }

    if (xr.MoveToAttribute("cis_klic" ,"" )) { xr.Try(() =>
		{ o.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433); }

		xr.MoveToElement();
		__IsEmpty = xr.IsEmptyElement;
		__Depth = xr.Depth;
		if (!__IsEmpty)
		{
            xr.ObjectParsingStart(o);
            xr.Read(); // move to first
            #region Children Elements


                // A non-empty nclpazp always gets a VETA list, empty if no VETA children come
                // first. A self-closing element leaves VETA unassigned.
                __tmpVETA = new BindingList<nclpazpVetaType>();
                while (nclpazpVetaType.CanDeserialize(xr, "VETA", "" ))
                {
                    __tmpVETA.Add(nclpazpVetaType.Deserialize(xr));
                }
                o.VETA = __tmpVETA;


			#endregion 

			// Reads until the depth returns to the element's own depth, so unknown trailing
			// children are skipped.
			if (xr.NodeType != XmlNodeType.EndElement)
				while (xr.Read() && xr.Depth != __Depth) //go to closing tag
				{ }
		}
		else
			xr.ObjectParsingStart(o);

		xr.Read();
		xr.ObjectParsingEnd(o);

		return o;
}

public 	static nclpazp Deserialize(System.IO.Stream sr, string path = null)
{
    using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
    {
        nclpazp o = null;
        try
        {
            o = Deserialize(xr);
            // Trailing content after the root is reported as NotFullyParsedException.
            if (!xr.EOF)
                xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
            xr.AddException(ex);
        }
        // If an exception was caught and nothing is thrown here, null is returned.
        xr.ThrowExceptionsIfAny();
        return o;
    }
}

public 	static nclpazp Deserialize(string s)
{
    return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
}



public 	static nclpazp DeserializeFromFile(string path)
{
    using (var sr = System.IO.File.OpenRead(path))
        return Deserialize(sr);
}

public 	static async Task<nclpazp> DeserializeFromFileAsync(string path)
{
    using (var stream = new System.IO.MemoryStream())
    {
        using (var fileStream = System.IO.File.OpenRead(path))
            await fileStream.CopyToAsync(stream);

        // Rewinds the buffer that CopyToAsync left at its end, so parsing starts from the first
        // byte.
        stream.Position = 0;

        return Deserialize(stream);
    }
}


	#region CanDeserialize
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return  xr.NamespaceURI == ns &&
				xr.LocalName == localName && 
			   (xr.NodeType == XmlNodeType.Element);
	}
	#endregion

	#region GetActions
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nclpazp)newVersion); }
	/// <summary>
	/// Unlike nclpaz, newVersion is passed to base.GetActions without an explicit cast to the base
	/// type.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, nclpazp newVersion)
	{ return base.GetActions(ctx, newVersion); }
	#endregion


#region ToNode
public override Node ToNode(Node _n = null, INodeMap ctx = null)
{
    if (ctx == null) ctx = new MappingContextBase();
    // The fallback node is named nclpazp. As in nclpaz, a node the context already holds for this
    // instance is reused.
    if (_n == null) _n= new Node() { Name = "nclpazp" };
    Node _tmp;
    if (ctx.TryGetNode(this, out _tmp))
    {
        _n.AddChildrenFromTypeNode(_tmp);
        return _n;
    }
    return base.ToNode(_n, ctx);
}
#endregion
}

}
