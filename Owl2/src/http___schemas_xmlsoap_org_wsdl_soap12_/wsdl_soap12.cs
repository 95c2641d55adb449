using System;
using System.Linq;
using System.Xml;

using System.ComponentModel;
using System.Collections.Generic;

using System.IO;
using System.Threading.Tasks;

using System.Text;

using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;


namespace http___schemas_xmlsoap_org_wsdl_soap12_ {

	[Field( NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:fault")]

	public class fault: tFault, INativeSerializable {

	/// <summary>
	  /// Serializes data to XmlWriter in current position.
	  /// </summary>
	  public override void Serialize(XmlWriter xw) {

		  base.Serialize(xw);
	      
	  }

	  public override void SerializeAsElement(XmlWriter xw) {
		  
		  xw.WriteStartElement("fault", "http://schemas.xmlsoap.org/wsdl/soap12/");
		  
		  Serialize(xw);
		  
		  xw.WriteEndElement();
	  
	  }

	  /// <summary>
	  /// Deserializes an instance of the fault.
	  /// </summary>
	  /// <param name="xr">XML reader, which reads from a file or any other source.</param>
	  /// <returns>The instance of fault.</returns>
	  public static fault Deserialize(XmlReaderEx xr) {

		  // A node that does not match is only recorded as an error and parsing still goes on, so
		  // the caller gets every problem at once when ThrowExceptionsIfAny runs.
		  if (!CanDeserialize(xr, "fault", "http://schemas.xmlsoap.org/wsdl/soap12/")) xr.AddException(new UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap12/:fault'", xr));

		  var o = new fault();

		  // Only this attribute is looked up in the WSDL namespace; the others are read without a
		  // namespace.
		  if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/"))
		  	  xr.Try(
		  	      () => o.required = xr.ReadContentAsBoolean()
		  	      );

		  if (xr.MoveToAttribute("encodingStyle"))
		  	  xr.Try(
		  	      () => o.encodingStyle = xr.ReadContentAsString()
		  	      );

		  if (xr.MoveToAttribute("use"))
		  	  xr.Try(
		  	      () => o.use = xr.ReadContentAsString()
		  	      );

		  if (xr.MoveToAttribute("namespace"))
		  	  xr.Try(
		  	      () => o.@namespace = xr.ReadContentAsString()
		  	      );

		  if (xr.MoveToAttribute("name"))
		  	  xr.Try(
		  	      () => o.name = xr.ReadContentAsString()
		  	      );

		  // Go back from the attributes to the element so that IsEmptyElement and Depth refer to
		  // the element itself.
		  xr.MoveToElement();
		  if (!xr.IsEmptyElement) {

		  	  // This is the element's own depth. The skip loop below stops when the reader comes
		  	  // back to it, which is at the matching end tag.
		  	  var depth = xr.Depth;

			  // ObjectParsingStart is called in both branches, so it always comes before the
			  // reader moves past the start tag.
			  xr.ObjectParsingStart(o);
			  xr.Read();

			  // Any content is skipped and not read. This leaves the reader on this element's end
			  // tag.
			  if (xr.NodeType != XmlNodeType.EndElement) 

		      while (xr.Read() && xr.Depth != depth);
		  }
		  else xr.ObjectParsingStart(o);

		  // Moves past the end tag, or past the start tag when the element is self-closing, so the
		  // caller's reader is on the next sibling.
		  xr.Read();

		  xr.ObjectParsingEnd(o);

		  return o;

	  }

	  /// <summary>
	  /// Deserializes an instance of the fault.
	  /// </summary>
	  /// <param name="sr">Source stream.</param>
	  /// <param name="path">Path which is attached to exception description. Can be null.</param>
	  /// <returns>The instance of fault.</returns>
	  public static fault Deserialize(Stream sr, string path = null) {
	  	using (var xr = XmlReaderEx.Create(sr, path: path)) {
	  		fault xo = null;
	  		try {
	  			xo = Deserialize(xr);

	  			// Anything after the root element, such as a second root, counts as an error.
	  			if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));

	  		} catch(Exception ex) {
	  			// Exceptions are collected and not thrown here, so they are reported together with
	  			// the ones the reader recorded.
	  			xr.AddException(ex);	
	  		}
	  		xr.ThrowExceptionsIfAny();
	  		// This point is reached only when no exception was recorded, so a null result is never
	  		// returned silently.
	  		return xo;
	  	}
	  }

	  /// <summary>
	  /// Deserializes an instance of the fault.
	  /// </summary>
	  /// <param name="s">String with the data to parse.</param>
	  /// <returns>The instance of fault.</returns>
	  public static fault Deserialize(string s) {
	  	 // The string is encoded as UTF-8 before parsing.
	  	 return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	  }

	  /// <summary>
	  /// Deserializes an instance of the fault from file.
	  /// </summary>
	  /// <param name="path">Path to the file.</param>
	  /// <returns>The instance of fault.</returns>
	  public static fault DeserializeFromFile(string path) {
	  	using (var fs = File.OpenRead(path)) {
	  		return Deserialize(fs);
	  	}
	  }

	  /// <summary>
	  /// Asynchronously deserializes an instance of the fault from file.
	  /// </summary>
	  /// <param name="path">Path to the file.</param>
	  /// <returns>The instance of fault represented by Task.</returns>
	  public async static Task<fault> DeserializeFromFileAsync(string path) {
	  	using (var ms = new MemoryStream())
	  	using (var fs = File.OpenRead(path)) {
	  		// The whole file is copied into memory before parsing. Only the file read is
	  		// asynchronous; parsing runs synchronously afterwards.
	  		await fs.CopyToAsync(ms);
	  		// The position is rewound because CopyToAsync leaves the stream at its end.
	  		ms.Position = 0;

	  		return Deserialize(ms);
	  	}
	  }

	  /// <summary>
	  /// Returns true when current node can be deserialized as fault
	  /// </summary>
	  /// <param name="xr">XmlReader to check.</param>
	  /// <param name="localName">local name of the node.</param>
	  /// <param name="ns">namespace of the node.</param>

	  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
	  	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	  }

	  public fault CopyTo(fault dest, MappingContext ctx)
	  {
	  	// Copies the scalar fields first. ctx.AfterCopy runs only after the object is fully
	  	// copied.
	  	this.CopyToAtomic(dest);
	  	
	  	

	  	
	  	ctx.AfterCopy(this, dest);
	  	return dest;
	  }

	  public new object Clone()
	  {
	  	// Each Clone starts with a new MappingContext, so nothing is shared with other copy
	  	// operations.
	  	return this.CopyTo(new fault(), new MappingContext());
	  }

	public fault CopyToAtomic(fault dest)
	{
		dest.required = this.required;
		dest.encodingStyle = this.encodingStyle;
		dest.use = this.use;
		dest.@namespace = this.@namespace;
		dest.name = this.name;
		return dest;
	}

	public new Node ToNode(Node _n = null) {
		// A node created here is named after the element. A node passed in by the caller keeps its
		// own name.
		if (_n == null) _n = new Node { Name = "fault" };
		return base.ToNode(_n);
	}


	}

	[Field( NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:header")]

	public class header: tHeader, INativeSerializable, IOpenAttrs {

	/// <summary>
	  /// Serializes data to XmlWriter in current position.
	  /// </summary>
	  public override void Serialize(XmlWriter xw) {

		  base.Serialize(xw);
	      
	  }

	  public override void SerializeAsElement(XmlWriter xw) {
		  
		  xw.WriteStartElement("header", "http://schemas.xmlsoap.org/wsdl/soap12/");
		  
		  Serialize(xw);
		  
		  xw.WriteEndElement();
	  
	  }

	  /// <summary>
	  /// Deserializes an instance of the header.
	  /// </summary>
	  /// <param name="xr">XML reader, which reads from a file or any other source.</param>
	  /// <returns>The instance of header.</returns>
	  public static header Deserialize(XmlReaderEx xr) {

		  // As in fault, a mismatch is recorded and parsing continues.
		  if (!CanDeserialize(xr, "header", "http://schemas.xmlsoap.org/wsdl/soap12/")) xr.AddException(new UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap12/:header'", xr));

		  var o = new header();

		  // Only this attribute is looked up in the WSDL namespace.
		  if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/"))
		  	  xr.Try(
		  	      () => o.required = xr.ReadContentAsBoolean()
		  	      );

		  if (xr.MoveToAttribute("message"))
		  	  xr.Try(
		  	      () => o.message = DeserializerMapper.Qualify(xr, xr.ReadContentAsString())
		  	      );

		  if (xr.MoveToAttribute("part"))
		  	  xr.Try(
		  	      () => o.part = xr.ReadContentAsString()
		  	      );

		  if (xr.MoveToAttribute("use"))
		  	  xr.Try(
		  	      () => o.use = xr.ReadContentAsString()
		  	      );

		  if (xr.MoveToAttribute("encodingStyle"))
		  	  xr.Try(
		  	      () => o.encodingStyle = xr.ReadContentAsString()
		  	      );

		  if (xr.MoveToAttribute("namespace"))
		  	  xr.Try(
		  	      () => o.@namespace = xr.ReadContentAsString()
		  	      );

		  xr.MoveToElement();
		  if (!xr.IsEmptyElement) {

		  	  var depth = xr.Depth;

			  xr.ObjectParsingStart(o);
			  xr.Read();

			  // Only headerfault elements that come one after another at the start of the content
			  // are read. Everything from the first other node on is skipped by the loop below.
			  var headerfaultList = new BindingList<headerfault>();
			  while (http___schemas_xmlsoap_org_wsdl_soap12_.headerfault.CanDeserialize(xr, "headerfault", "http://schemas.xmlsoap.org/wsdl/soap12/")) {
			      headerfaultList.Add(http___schemas_xmlsoap_org_wsdl_soap12_.headerfault.Deserialize(xr));
			  }
			  // For a non-empty element the list is always set, even when it is empty. A
			  // self-closing header leaves the property untouched.
			  o.headerfault = headerfaultList;

			  // Skips whatever follows the headerfault run, up to this element's end tag.
			  if (xr.NodeType != XmlNodeType.EndElement) 

		      while (xr.Read() && xr.Depth != depth);
		  }
		  else xr.ObjectParsingStart(o);

		  // Moves past the end tag or the self-closing start tag.
		  xr.Read();

		  xr.ObjectParsingEnd(o);

		  return o;

	  }

	  /// <summary>
	  /// Deserializes an instance of the header.
	  /// </summary>
	  /// <param name="sr">Source stream.</param>
	  /// <param name="path">Path which is attached to exception description. Can be null.</param>
	  /// <returns>The instance of header.</returns>
	  public static header Deserialize(Stream sr, string path = null) {
	  	using (var xr = XmlReaderEx.Create(sr, path: path)) {
	  		header xo = null;
	  		try {
	  			xo = Deserialize(xr);

	  			// Content after the root element counts as an error.
	  			if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));

	  		} catch(Exception ex) {
	  			xr.AddException(ex);	
	  		}
	  		xr.ThrowExceptionsIfAny();
	  		return xo;
	  	}
	  }

	  /// <summary>
	  /// Deserializes an instance of the header.
	  /// </summary>
	  /// <param name="s">String with the data to parse.</param>
	  /// <returns>The instance of header.</returns>
	  public static header Deserialize(string s) {
	  	 return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	  }

	  /// <summary>
	  /// Deserializes an instance of the header from file.
	  /// </summary>
	  /// <param name="path">Path to the file.</param>
	  /// <returns>The instance of header.</returns>
	  public static header DeserializeFromFile(string path) {
	  	using (var fs = File.OpenRead(path)) {
	  		return Deserialize(fs);
	  	}
	  }

	  /// <summary>
	  /// Asynchronously deserializes an instance of the header from file.
	  /// </summary>
	  /// <param name="path">Path to the file.</param>
	  /// <returns>The instance of header represented by Task.</returns>
	  public async static Task<header> DeserializeFromFileAsync(string path) {
	  	using (var ms = new MemoryStream())
	  	using (var fs = File.OpenRead(path)) {
	  		// Reads the whole file into memory, then parses it synchronously.
	  		await fs.CopyToAsync(ms);
	  		ms.Position = 0;

	  		return Deserialize(ms);
	  	}
	  }

	  /// <summary>
	  /// Returns true when current node can be deserialized as header
	  /// </summary>
	  /// <param name="xr">XmlReader to check.</param>
	  /// <param name="localName">local name of the node.</param>
	  /// <param name="ns">namespace of the node.</param>

	  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
	  	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	  }

	  public header CopyTo(header dest, MappingContext ctx)
	  {
	  	this.CopyToAtomic(dest);
	  	
	  	

	  	
	  	// Each headerfault is copied through ctx, so objects already mapped in this context are
	  	// reused. When the source list is null or empty, an existing destination list is cleared
	  	// and not replaced.
	  	if (this.headerfault != null && this.headerfault.Any()) dest.headerfault = this.headerfault.Select(o => o.CopyTo(ctx.GetInstance<headerfault>(o), ctx)).ToBindingList();
	  	else if (dest.headerfault != null) dest.headerfault.Clear();

	  	
	  	ctx.AfterCopy(this, dest);
	  	return dest;
	  }

	  public new object Clone()
	  {
	  	// Uses a new context, so the headerfault objects in the result are new copies.
	  	return this.CopyTo(new header(), new MappingContext());
	  }

	public header CopyToAtomic(header dest)
	{
		dest.required = this.required;
		dest.anyAttribute = this.anyAttribute;
		dest.message = this.message;
		dest.part = this.part;
		dest.use = this.use;
		dest.encodingStyle = this.encodingStyle;
		dest.@namespace = this.@namespace;
		return dest;
	}

	public new Node ToNode(Node _n = null) {
		if (_n == null) _n = new Node { Name = "header" };
		return base.ToNode(_n);
	}


	}

	[Field( NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:headerfault")]

	public class headerfault: tHeaderFault, INativeSerializable, IOpenAttrs {

	/// <summary>
	  /// Serializes data to XmlWriter in current position.
	  /// </summary>
	  public override void Serialize(XmlWriter xw) {

		  base.Serialize(xw);
	      
	  }

	  public override void SerializeAsElement(XmlWriter xw) {
		  
		  xw.WriteStartElement("headerfault", "http://schemas.xmlsoap.org/wsdl/soap12/");
		  
		  Serialize(xw);
		  
		  xw.WriteEndElement();
	  
	  }

	  /// <summary>
	  /// Deserializes an instance of the headerfault.
	  /// </summary>
	  /// <param name="xr">XML reader, which reads from a file or any other source.</param>
	  /// <returns>The instance of headerfault.</returns>
	  public static headerfault Deserialize(XmlReaderEx xr) {

		  // A mismatch is recorded and parsing continues.
		  if (!CanDeserialize(xr, "headerfault", "http://schemas.xmlsoap.org/wsdl/soap12/")) xr.AddException(new UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap12/:headerfault'", xr));

		  var o = new headerfault();

		  if (xr.MoveToAttribute("message"))
		  	  xr.Try(
		  	      () => o.message = DeserializerMapper.Qualify(xr, xr.ReadContentAsString())
		  	      );

		  if (xr.MoveToAttribute("part"))
		  	  xr.Try(
		  	      () => o.part = xr.ReadContentAsString()
		  	      );

		  if (xr.MoveToAttribute("use"))
		  	  xr.Try(
		  	      () => o.use = xr.ReadContentAsString()
		  	      );

		  if (xr.MoveToAttribute("encodingStyle"))
		  	  xr.Try(
		  	      () => o.encodingStyle = xr.ReadContentAsString()
		  	      );

		  if (xr.MoveToAttribute("namespace"))
		  	  xr.Try(
		  	      () => o.@namespace = xr.ReadContentAsString()
		  	      );

		  xr.MoveToElement();
		  if (!xr.IsEmptyElement) {

		  	  var depth = xr.Depth;

			  xr.ObjectParsingStart(o);
			  xr.Read();

			  // Any child content is skipped and not read.
			  if (xr.NodeType != XmlNodeType.EndElement) 

		      while (xr.Read() && xr.Depth != depth);
		  }
		  else xr.ObjectParsingStart(o);

		  // Moves past the end tag or the self-closing start tag.
		  xr.Read();

		  xr.ObjectParsingEnd(o);

		  return o;

	  }

	  /// <summary>
	  /// Deserializes an instance of the headerfault.
	  /// </summary>
	  /// <param name="sr">Source stream.</param>
	  /// <param name="path">Path which is attached to exception description. Can be null.</param>
	  /// <returns>The instance of headerfault.</returns>
	  public static headerfault Deserialize(Stream sr, string path = null) {
	  	using (var xr = XmlReaderEx.Create(sr, path: path)) {
	  		headerfault xo = null;
	  		try {
	  			xo = Deserialize(xr);

	  			// Content after the root element counts as an error.
	  			if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));

	  		} catch(Exception ex) {
	  			xr.AddException(ex);	
	  		}
	  		xr.ThrowExceptionsIfAny();
	  		return xo;
	  	}
	  }

	  /// <summary>
	  /// Deserializes an instance of the headerfault.
	  /// </summary>
	  /// <param name="s">String with the data to parse.</param>
	  /// <returns>The instance of headerfault.</returns>
	  public static headerfault Deserialize(string s) {
	  	 return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	  }

	  /// <summary>
	  /// Deserializes an instance of the headerfault from file.
	  /// </summary>
	  /// <param name="path">Path to the file.</param>
	  /// <returns>The instance of headerfault.</returns>
	  public static headerfault DeserializeFromFile(string path) {
	  	using (var fs = File.OpenRead(path)) {
	  		return Deserialize(fs);
	  	}
	  }

	  /// <summary>
	  /// Asynchronously deserializes an instance of the headerfault from file.
	  /// </summary>
	  /// <param name="path">Path to the file.</param>
	  /// <returns>The instance of headerfault represented by Task.</returns>
	  public async static Task<headerfault> DeserializeFromFileAsync(string path) {
	  	using (var ms = new MemoryStream())
	  	using (var fs = File.OpenRead(path)) {
	  		// Reads the whole file into memory, then parses it synchronously.
	  		await fs.CopyToAsync(ms);
	  		ms.Position = 0;

	  		return Deserialize(ms);
	  	}
	  }

	  /// <summary>
	  /// Returns true when current node can be deserialized as headerfault
	  /// </summary>
	  /// <param name="xr">XmlReader to check.</param>
	  /// <param name="localName">local name of the node.</param>
	  /// <param name="ns">namespace of the node.</param>

	  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
	  	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	  }

	  public headerfault CopyTo(headerfault dest, MappingContext ctx)
	  {
	  	this.CopyToAtomic(dest);
	  	
	  	

	  	
	  	ctx.AfterCopy(this, dest);
	  	return dest;
	  }

	  public new object Clone()
	  {
	  	return this.CopyTo(new headerfault(), new MappingContext());
	  }

	public headerfault CopyToAtomic(headerfault dest)
	{
		dest.message = this.message;
		dest.part = this.part;
		dest.use = this.use;
		dest.encodingStyle = this.encodingStyle;
		dest.@namespace = this.@namespace;
		dest.anyAttribute = this.anyAttribute;
		return dest;
	}

	public new Node ToNode(Node _n = null) {
		// A node created here is named after the element. A node passed in keeps its own name.
		if (_n == null) _n = new Node { Name = "headerfault" };
		return base.ToNode(_n);
	}


	}
}
