using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Numerics;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4.Nclp
{
    /// <summary>
	/// XSD Prvku nclptps
	/// </summary>
	
	/// <summary>
	/// Property XsdFile contains name of XSD file which this class is generated from.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri ="nclptps", XsdFile ="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="", Name="nclptps")]
	public class nclptps : _nclptpsType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclptps>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
	{
		private object __pParent;

		#region Deserialization
		#region Deserialize XML
        
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
        
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nclptps", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
        
        
		/// <summary>
		/// Core Deserialization of nclptps from XmlReaderEx
		/// </summary>
		/// <param name="xr">XmlReaderEx used for deserialization</param>
		/// <returns>New instance of nclptps deserialized from XML</returns>
		public static nclptps Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// A wrong element is recorded, not thrown. Parsing goes on, and the attributes are
			// still read from whatever node the reader is on.
			if(!CanDeserialize(xr, "nclptps", ""))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':nclptps'",  xr){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 292});
			nclptps o = new nclptps();
			// Every attribute is optional. A parse failure inside Try is recorded with the XSD
			// path and line, and the property keeps its default.
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>{o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>{o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>{o.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>{o.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>{o.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>{o.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
			// Returns from the last attribute to the element node, which IsEmptyElement and Depth
			// need.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// The depth of the start tag must be taken before Read() steps into the children,
				// because the skip loop below compares against it.
				int d = xr.Depth;
			    xr.ObjectParsingStart(o);
				xr.Read();
				BindingList< nclptpsVetaType> _VETA = new BindingList< nclptpsVetaType>();
				// Only consecutive VETA elements in the empty namespace are collected, and the
				// first other node ends the list. A non-empty element with no VETA children still
				// gets an empty list, not null.
				while (nclptpsVetaType.CanDeserialize(xr,"VETA", ""))
				{
                    // read element VETA and add to array
				    _VETA.Add(nclptpsVetaType.Deserialize(xr));
				}
				o.VETA = _VETA;
				// If the VETA loop stopped on anything other than this element's end tag, the rest
				// of the content is skipped by reading until the reader is back at depth d.
				// Unknown child elements are dropped here without an error being recorded.
				if(xr.NodeType != XmlNodeType.EndElement)
				    while(xr.Read() && xr.Depth != d);
			}
			else
			    xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element itself, so the caller's reader
			// ends up on the next node. ObjectParsingEnd is called only after that move.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}
        
		/// <summary>
		/// Deserialize and validate XML file from file system
		/// </summary>
		/// <param name="sr">Stream with XML representation of XSD node nclptps</param>
		/// <param name="path">Full or relative pathname of opened XML file</param>
		/// <returns>New instance of deserialized nclptps</returns>
		public static nclptps Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				nclptps retVal = null;
				try
				{
					retVal = Deserialize(xr);
					// Anything left after the root element counts as an error, such as trailing
					// content.
					if(!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					// The exception joins the errors already collected, so all problems are
					// reported together. retVal stays null if Deserialize threw.
					xr.AddException(ex);
				}
				// Throws if any error was recorded, including recoverable ones. A document is
				// returned only when none were.
				xr.ThrowExceptionsIfAny();
				return retVal;
			}
		}
        
		/// <summary>
		/// Deserialize string with XML representation of nclptps
		/// </summary>
		/// <param name="s">XML encoded string</param>
		/// <returns>New instance of deserialized 'nclptps'</returns>
		public static nclptps Deserialize(string s)
		{
			return nclptps.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
        
		/// <summary>
		/// Deserializes instance of 'nclptps' from file 'path'
		/// </summary>
		/// <param name="path">Full path to file contain object of nclptps encoded to XML</param>
		/// <returns>New instance of deserialized 'nclptps'</returns>
		public static nclptps DeserializeFromFile(string path)
		{
			using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
			{
				return nclptps.Deserialize(sr);
			}
		}
        
		/// <summary>
		/// Async deserializes instance of 'nclptps' from file 'path'
		/// </summary>
		/// <param name="path">Full path to file contain object of nclptps encoded to XML</param>
		/// <returns>New instance of deserialized 'nclptps'</returns>
		public static async System.Threading.Tasks.Task<nclptps> DeserializeFromFileAsync(string path)
		{
			// The whole file is first copied into memory asynchronously and then parsed
			// synchronously, so memory use grows with the file size.
			using (System.IO.MemoryStream sr = new System.IO.MemoryStream())
			{
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
				{
				    await fs.CopyToAsync(sr);
				    // CopyToAsync leaves the position at the end, so the stream must be rewound
				    // before parsing.
				    sr.Position = 0;
				    return nclptps.Deserialize(sr);
				}
			}
		}
		#endregion
		#region High-level methods
		/// <summary>
		/// Checks if reader is opened on XML element of name 'nclptps'
		/// </summary>
		/// <param name="xr">XmlReaderEx to chick on</param>
		/// <returns>Returns True or False</returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// An empty ns means no namespace. The node type check keeps attributes or text with
			// the same name from matching.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		// Handing actions of special element
		#region Detecting of special element actions for compiled types
		/// <summary>
		/// Compare 2 versions of same document and finds out actions necessary to make old version equal new version
		/// </summary>
		/// <param name="ctx"> context of versions</param>
		/// <param name="newVersion"> instance of new version of same document</param>
		/// <returns>List of actions</returns>
		public System.Collections.Generic.List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) 
	    {
	        // Throws InvalidCastException if newVersion is of another type.
	        return GetActions(ctx, (nclptps)newVersion);
	    }

		/// <summary>
		/// Compare 2 versions of same document and finds out actions necessary to make old version equal new version
		/// </summary>
		/// <param name="ctx"> context of versions</param>
		/// <param name="newVersion"> Instance of nclptps which is the new version of this document</param>
		/// <returns>List of actions</returns>
		public System.Collections.Generic.List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclptps newVersion)
		{
		    return base.GetActions(ctx, newVersion);
		}
        
        
		
		#endregion
		#endregion
		#endregion
		#region property __Parent
		/// <summary>
		/// XmlIgnore keeps __Parent out of XmlSerializer output despite the XmlElement attribute.
		/// DataMember still includes it in data contract serialization.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
	    [XmlIgnore]
	    [DataMember(Name="__Parent")]
	    [NotMapped]
		[obvaRel.Util.FieldAttribute(Optional = false, Required = true, NodeUri = "nclptps:__Parent")]
		public object __Parent
		{
			get { return this.__pParent; }
			set { this.__pParent = value; }
		}
		#endregion
        
	    #region Serialize to Node|
	    /// <summary>
	    /// Export object to Node class
	    /// </summary>
	    /// <param name="_n">Node instance where will be Node representation of this instance added alas result</param>
	    /// <param name="ctx">MappingContext used to preserve mapping between .NET class instances and their Node model</param>
	    /// <returns>Node object with all children</returns>
	    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
	    {
            // Without a caller-supplied context, every call starts a fresh mapping, so nothing is
            // reused across calls.
            if (ctx == null) ctx = new MappingContextBase();
		    if (_n == null) _n = new obvaRel.Xsd.Node() { Name="nclptps" };
		    obvaRel.Xsd.Node _typeNode = null;
		    // If this instance is already mapped in ctx, its existing node's children are copied
		    // instead of exporting it again. This keeps shared instances from being exported
		    // twice.
		    if (ctx.TryGetNode(this, out _typeNode))
		    {
		        _n.AddChildrenFromTypeNode(_typeNode);
		        return _n;
		    }
		    return base.ToNode(_n, ctx);
	    }
	    #endregion

	}
}
namespace Dasta4.Nclp
{
    /// <summary>
	/// XSD Prvku nclptypd
	/// </summary>
	
	/// <summary>
	/// Property XsdFile contains name of XSD file which this class is generated from.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri ="nclptypd", XsdFile ="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="", Name="nclptypd")]
	public class nclptypd : _nclptypdType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclptypd>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
	{
		private object __pParent;

		#region Deserialization
		#region Deserialize XML
        
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
        
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nclptypd", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
        
        
		/// <summary>
		/// Core Deserialization of nclptypd from XmlReaderEx
		/// </summary>
		/// <param name="xr">XmlReaderEx used for deserialization</param>
		/// <returns>New instance of nclptypd deserialized from XML</returns>
		public static nclptypd Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// A wrong element is recorded and parsing continues with the attributes of the current
			// node.
			if(!CanDeserialize(xr, "nclptypd", ""))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':nclptypd'",  xr){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 301});
			nclptypd o = new nclptypd();
			// Attributes are optional. Parse failures are recorded with the XSD path and line, and
			// the property keeps its default.
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>{o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>{o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>{o.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>{o.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>{o.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>{o.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
			// Attribute reads leave the reader on an attribute, so it must move back before
			// IsEmptyElement and Depth.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// Captured before Read() steps into the children. The skip loop compares against
				// it.
				int d = xr.Depth;
			    xr.ObjectParsingStart(o);
				xr.Read();
				BindingList< nclptypdVetaType> _VETA = new BindingList< nclptypdVetaType>();
				// Only consecutive VETA elements are read, and the first other node ends the list.
				// No children gives an empty list, not null.
				while (nclptypdVetaType.CanDeserialize(xr,"VETA", ""))
				{
                    // read element VETA and add to array
				    _VETA.Add(nclptypdVetaType.Deserialize(xr));
				}
				o.VETA = _VETA;
				// If the VETA loop stopped on anything other than the end tag, the remaining
				// content is skipped until the reader is back at depth d. Unknown children are
				// dropped without an error.
				if(xr.NodeType != XmlNodeType.EndElement)
				    while(xr.Read() && xr.Depth != d);
			}
			else
			    xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's reader is on the
			// next node before ObjectParsingEnd.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}
        
		/// <summary>
		/// Deserialize and validate XML file from file system
		/// </summary>
		/// <param name="sr">Stream with XML representation of XSD node nclptypd</param>
		/// <param name="path">Full or relative pathname of opened XML file</param>
		/// <returns>New instance of deserialized nclptypd</returns>
		public static nclptypd Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				nclptypd retVal = null;
				try
				{
					retVal = Deserialize(xr);
					// Content after the root element is reported as an error.
					if(!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					// Collected with earlier errors so all are thrown together. retVal stays null
					// if Deserialize threw.
					xr.AddException(ex);
				}
				// Any recorded error throws here, so a result is returned only for a document with
				// no errors.
				xr.ThrowExceptionsIfAny();
				return retVal;
			}
		}
        
		/// <summary>
		/// Deserialize string with XML representation of nclptypd
		/// </summary>
		/// <param name="s">XML encoded string</param>
		/// <returns>New instance of deserialized 'nclptypd'</returns>
		public static nclptypd Deserialize(string s)
		{
			return nclptypd.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
        
		/// <summary>
		/// Deserializes instance of 'nclptypd' from file 'path'
		/// </summary>
		/// <param name="path">Full path to file contain object of nclptypd encoded to XML</param>
		/// <returns>New instance of deserialized 'nclptypd'</returns>
		public static nclptypd DeserializeFromFile(string path)
		{
			using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
			{
				return nclptypd.Deserialize(sr);
			}
		}
        
		/// <summary>
		/// Async deserializes instance of 'nclptypd' from file 'path'
		/// </summary>
		/// <param name="path">Full path to file contain object of nclptypd encoded to XML</param>
		/// <returns>New instance of deserialized 'nclptypd'</returns>
		public static async System.Threading.Tasks.Task<nclptypd> DeserializeFromFileAsync(string path)
		{
			// The file is buffered fully in memory before the synchronous parse.
			using (System.IO.MemoryStream sr = new System.IO.MemoryStream())
			{
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
				{
				    await fs.CopyToAsync(sr);
				    // Rewind after CopyToAsync left the position at the end.
				    sr.Position = 0;
				    return nclptypd.Deserialize(sr);
				}
			}
		}
		#endregion
		#region High-level methods
		/// <summary>
		/// Checks if reader is opened on XML element of name 'nclptypd'
		/// </summary>
		/// <param name="xr">XmlReaderEx to chick on</param>
		/// <returns>Returns True or False</returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only element nodes with an empty namespace when ns is empty.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		// Handing actions of special element
		#region Detecting of special element actions for compiled types
		/// <summary>
		/// Compare 2 versions of same document and finds out actions necessary to make old version equal new version
		/// </summary>
		/// <param name="ctx"> context of versions</param>
		/// <param name="newVersion"> instance of new version of same document</param>
		/// <returns>List of actions</returns>
		public System.Collections.Generic.List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) 
	    {
	        // Throws InvalidCastException for a different type.
	        return GetActions(ctx, (nclptypd)newVersion);
	    }

		/// <summary>
		/// Compare 2 versions of same document and finds out actions necessary to make old version equal new version
		/// </summary>
		/// <param name="ctx"> context of versions</param>
		/// <param name="newVersion"> Instance of nclptypd which is the new version of this document</param>
		/// <returns>List of actions</returns>
		public System.Collections.Generic.List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclptypd newVersion)
		{
		    return base.GetActions(ctx, newVersion);
		}
        
        
		
		#endregion
		#endregion
		#endregion
		#region property __Parent
		/// <summary>
		/// XmlIgnore excludes __Parent from XmlSerializer output, while DataMember still exposes it
		/// to data contract serialization.
		/// </summary>
		[XmlIgnore]
	    [NotMapped]
	    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
	    [DataMember(Name="__Parent")]
		[obvaRel.Util.FieldAttribute(Optional = false, Required = true, NodeUri = "nclptypd:__Parent")]
		public object __Parent
		{
			get { return this.__pParent; }
			set { this.__pParent = value; }
		}
		#endregion
        
	    #region Serialize to Node|
	    /// <summary>
	    /// Export object to Node class
	    /// </summary>
	    /// <param name="_n">Node instance where will be Node representation of this instance added alas result</param>
	    /// <param name="ctx">MappingContext used to preserve mapping between .NET class instances and their Node model</param>
	    /// <returns>Node object with all children</returns>
	    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
	    {
            if (ctx == null) ctx = new MappingContextBase();
		    if (_n == null) _n = new obvaRel.Xsd.Node() { Name="nclptypd" };
		    obvaRel.Xsd.Node _typeNode = null;
		    // An instance already in ctx reuses its mapped node's children instead of being
		    // exported again.
		    if (ctx.TryGetNode(this, out _typeNode))
		    {
		        _n.AddChildrenFromTypeNode(_typeNode);
		        return _n;
		    }
		    return base.ToNode(_n, ctx);
	    }
	    #endregion

	}
}
