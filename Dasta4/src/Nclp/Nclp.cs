using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Nclp;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Runtime.Serialization;
using System.Data;



namespace Dasta4.Nclp
{
	/// <summary>
	/// <para>XSD file: C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd</para>
	/// <para>XSD line: 130</para>
	/// </summary>
	[FieldAttribute(NodeUri="nclpmtv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataContract(Namespace="", Name="nclpmtv")]
	public class nclpmtv : _nclpmtvType, INativeSerializable, IValidatable, IVersioned<nclpmtv>, IProcessActions, ITree, INotifyPropertyChanged
	{
		private object parentField;
		
		/// <summary>Serializes nclpmtv to an XmlWriter.</summary>
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>Serializes nclpmtv to an XmlWriter.</summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nclpmtv", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>Deserializes nclpmtv, the element to start reading from the current position.</summary>
		/// <param name="xr">The XmlReader to read from.</param>
		/// <returns>The deserialized <c>nclpmtv</c>.</returns>
		public static nclpmtv Deserialize(XmlReaderEx xr)
		{
			// Do we call the correct parsing method?
			if (!CanDeserialize(xr, "nclpmtv", ""))
				xr.AddException(new UnexpectedNodeException("':nclpmtv'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=130 });
			
			// When the name check above fails the error is only recorded and parsing still goes
			// on, so the caller gets an object built from the wrong element together with the
			// recorded error.
			nclpmtv o = new nclpmtv();
			
			// Parsing attributes of this element...
			if ( xr.MoveToAttribute("dat_gen", "") )
				xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			
			// Attributes are all optional: a missing one leaves its property at its default. A
			// value that fails to parse is recorded with its schema line by Try, and parsing
			// continues with the next attribute.
			if ( xr.MoveToAttribute("cas_gen", "") )
				xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			
			if ( xr.MoveToAttribute("ver_nclp", "") )
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			
			if ( xr.MoveToAttribute("ver_ds", "") )
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			
			if ( xr.MoveToAttribute("uzivatel", "") )
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			
			if ( xr.MoveToAttribute("cis_klic", "") )
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
			// Each MoveToAttribute leaves the reader on an attribute; it must return to the
			// element before IsEmptyElement and Depth are read, or both would describe the
			// attribute.
			xr.MoveToElement();
			
			
			// An empty tag such as <nclpmtv/> has no closing tag, so no children are read and no
			// depth is taken; ObjectParsingStart is still called so that every object gets both
			// the start and the end notice.
			if (!xr.IsEmptyElement) {
			  // The depth of the opening tag is kept so that the skip loop below knows where this
			  // element ends.
			  int myDepth = xr.Depth;
			  xr.ObjectParsingStart(o);
			  // Parsing nested elements (child elements)...
			  xr.Read(); // move forward...
			  
			  // Parsing child elements nested in 'nclpmtv' (i.e. 'VETA')...
			  
			  // Specifically handling '(VETA*)'
			  BindingList<nclpmtvVetaType> tmpList = new BindingList<nclpmtvVetaType>();
			  
			  // Only consecutive VETA elements are read; the loop ends at the first node that is
			  // not a VETA element, so a VETA placed after some other child is never reached. With
			  // no VETA at all the list is empty, not null.
			  while(nclpmtvVetaType.CanDeserialize(xr, "VETA", "")) {
			    tmpList.Add(nclpmtvVetaType.Deserialize(xr));
			  }
			  o.VETA = tmpList;
			  
			  // Reaching here with anything but the closing tag means children other than VETA
			  // were found; they are skipped, not parsed, so data in them is lost without an error
			  // of its own. The loop stops once the reader climbs back to the depth of the opening
			  // element, which is the closing tag itself.
			  if (xr.NodeType != XmlNodeType.EndElement)
			    // Skipping unparseable nodes until the end of the current element.
			    while (xr.Read() && xr.Depth != myDepth);
			} else xr.ObjectParsingStart(o);
			
			// In both branches the reader now sits on this element's closing tag or on the empty
			// tag, so one Read moves past it; callers looping over siblings rely on the reader
			// standing on the next node afterwards.
			xr.Read(); // move next...
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>Deserializes the contents of the Stream with provided path and returns the deserialized <c>nclpmtv</c>.</summary>
		/// <param name="sr">Stream to deserialize.</param>
		/// <param name="path">Optional file path for exception reporting.</param>
		/// <returns>Deserialized <c>nclpmtv</c>.</returns>
		public static new nclpmtv Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
			  nclpmtv toReturn = null;
			  try {
			    toReturn = Deserialize(xr);
			    // A document with trailing content after the root, such as a second root element,
			    // is reported instead of being silently ignored.
			    if (!xr.EOF)
			      xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			  } catch (Exception e) { xr.AddException(e); }
			  // All collected errors are thrown together here, so a caller never gets a partly
			  // parsed object back after a failure; without errors the parsed object is returned.
			  xr.ThrowExceptionsIfAny();
			  return toReturn;
			}
		}
		
		/// <summary>Deserializes the given string and returns the deserialized <c>nclpmtv</c>.</summary>
		public static new nclpmtv Deserialize(string s)
		{
		  // The string is encoded as UTF-8 before parsing; an encoding named in the XML
		  // declaration may not match these bytes.
		  using (var ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) {
		    return Deserialize(ms);
		  }
		}
		
		/// <summary>Deserializes the given file and returns the deserialized <c>nclpmtv</c>.</summary>
		public static new nclpmtv DeserializeFromFile(string path)
		{
		  using ( var fs = System.IO.File.OpenRead(path) ) {
		    return Deserialize(fs);
		  }
		}
		
		/// <summary>Asynchronously deserializes the given file and returns the deserialized <c>nclpmtv</c>.</summary>
		public static new async Task<nclpmtv> DeserializeFromFileAsync(string path)
		{
		  // The whole file is read into memory before parsing starts, so only the copy is
		  // asynchronous; parsing itself runs on the continuing thread and needs memory for the
		  // full file.
		  using (var msin = new System.IO.MemoryStream()) {
		    using (var fss = System.IO.File.OpenRead(path)) {
		      await fss.CopyToAsync(msin);
		      msin.Position = 0;
		      return Deserialize(msin);
		    }
		  }
		}
		
		
		/// <summary>Returns whether the current parsing position is at 'nclpmtv'.</summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// The namespace is compared as well, so an element with the right local name in any
			// other namespace is not taken. Here it must have no namespace at all.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>Recursively determines XIDs of this instance and the given newVersion, and returns a list of actions needed to transform this instance to newVersion.</summary>
		public new List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException when newVersion is of another type; null passes
			// through to the typed overload.
			return GetActions(ctx, (nclpmtv)newVersion);
		}
		
		/// <summary>Recursively determines XIDs of this instance and the given newVersion, and returns a list of actions needed to transform this instance to newVersion.</summary>
		public new List<DocumentAction> GetActions(ActionsContext ctx, nclpmtv newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		
		/// <summary>
		/// The link to the containing object is left out of XML serialization and database mapping,
		/// so it holds only while the object is in memory.
		/// </summary>
		[XmlElement(ElementName="__Parent"), XmlIgnore, NotMapped]
		[DataMember(Name="__Parent")]
		[FieldAttribute(NodeUri="nclpmtv:__Parent", Required=true, Optional=false)]
		public object __Parent {
			get
			{
				return this.parentField;
			}
			set
			{
				this.parentField = value;
			}
		}
		
		/// <summary>Converts an instance of nclpmtv to a Node instance.</summary>
		/// <returns>An instance of Node, representing the given nclpmtv instance.</returns>
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a context passed in, a fresh one is made, so repeated instances are only
			// recognised within a single call.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "nclpmtv" };
			
			Node n;
			// An instance the context has already mapped is not converted a second time; the
			// children of the existing node are copied into _n, which keeps shared or repeated
			// references from being expanded again.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
		
		/// <summary>The constructor for nclpmtv.</summary>
		public nclpmtv()
		{
		}
	}
	
	
	/// <summary>
	/// <para>XSD file: C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd</para>
	/// <para>XSD line: 139</para>
	/// </summary>
	[FieldAttribute(NodeUri="nclpnduv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataContract(Namespace="", Name="nclpnduv")]
	public class nclpnduv : _nclpnduvType, INativeSerializable, IValidatable, IVersioned<nclpnduv>, IProcessActions, ITree, INotifyPropertyChanged
	{
		private object parentField;
		
		/// <summary>Serializes nclpnduv to an XmlWriter.</summary>
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>Serializes nclpnduv to an XmlWriter.</summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nclpnduv", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>Deserializes nclpnduv, the element to start reading from the current position.</summary>
		/// <param name="xr">The XmlReader to read from.</param>
		/// <returns>The deserialized <c>nclpnduv</c>.</returns>
		public static nclpnduv Deserialize(XmlReaderEx xr)
		{
			// Do we call the correct parsing method?
			if (!CanDeserialize(xr, "nclpnduv", ""))
				xr.AddException(new UnexpectedNodeException("':nclpnduv'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=139 });
			
			nclpnduv o = new nclpnduv();
			
			// Parsing attributes of this element...
			if ( xr.MoveToAttribute("dat_gen", "") )
				xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			
			if ( xr.MoveToAttribute("cas_gen", "") )
				xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			
			if ( xr.MoveToAttribute("ver_nclp", "") )
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			
			if ( xr.MoveToAttribute("ver_ds", "") )
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			
			if ( xr.MoveToAttribute("uzivatel", "") )
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			
			if ( xr.MoveToAttribute("cis_klic", "") )
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
			// Back to the element from the last attribute before IsEmptyElement and Depth are
			// read.
			xr.MoveToElement();
			
			
			// An empty tag still gets the start notice so that start and end stay paired.
			if (!xr.IsEmptyElement) {
			  int myDepth = xr.Depth;
			  xr.ObjectParsingStart(o);
			  // Parsing nested elements (child elements)...
			  xr.Read(); // move forward...
			  
			  // Parsing child elements nested in 'nclpnduv' (i.e. 'VETA')...
			  
			  // Specifically handling '(VETA*)'
			  BindingList<nclpnduvVetaType> tmpList = new BindingList<nclpnduvVetaType>();
			  
			  while(nclpnduvVetaType.CanDeserialize(xr, "VETA", "")) {
			    tmpList.Add(nclpnduvVetaType.Deserialize(xr));
			  }
			  o.VETA = tmpList;
			  
			  // Same rule as in nclpmtv: nodes other than VETA are skipped up to the closing tag,
			  // not parsed.
			  if (xr.NodeType != XmlNodeType.EndElement)
			    // Skipping unparseable nodes until the end of the current element.
			    while (xr.Read() && xr.Depth != myDepth);
			} else xr.ObjectParsingStart(o);
			
			// Moves past the closing or empty tag so the reader stands on the following node.
			xr.Read(); // move next...
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>Deserializes the contents of the Stream with provided path and returns the deserialized <c>nclpnduv</c>.</summary>
		/// <param name="sr">Stream to deserialize.</param>
		/// <param name="path">Optional file path for exception reporting.</param>
		/// <returns>Deserialized <c>nclpnduv</c>.</returns>
		public static new nclpnduv Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
			  nclpnduv toReturn = null;
			  try {
			    toReturn = Deserialize(xr);
			    if (!xr.EOF)
			      xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			  } catch (Exception e) { xr.AddException(e); }
			  // Collected errors are thrown together, so no partly parsed result is returned.
			  xr.ThrowExceptionsIfAny();
			  return toReturn;
			}
		}
		
		/// <summary>Deserializes the given string and returns the deserialized <c>nclpnduv</c>.</summary>
		public static new nclpnduv Deserialize(string s)
		{
		  using (var ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) {
		    return Deserialize(ms);
		  }
		}
		
		/// <summary>Deserializes the given file and returns the deserialized <c>nclpnduv</c>.</summary>
		public static new nclpnduv DeserializeFromFile(string path)
		{
		  using ( var fs = System.IO.File.OpenRead(path) ) {
		    return Deserialize(fs);
		  }
		}
		
		/// <summary>Asynchronously deserializes the given file and returns the deserialized <c>nclpnduv</c>.</summary>
		public static new async Task<nclpnduv> DeserializeFromFileAsync(string path)
		{
		  using (var msin = new System.IO.MemoryStream()) {
		    using (var fss = System.IO.File.OpenRead(path)) {
		      await fss.CopyToAsync(msin);
		      msin.Position = 0;
		      return Deserialize(msin);
		    }
		  }
		}
		
		
		/// <summary>Returns whether the current parsing position is at 'nclpnduv'.</summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>Recursively determines XIDs of this instance and the given newVersion, and returns a list of actions needed to transform this instance to newVersion.</summary>
		public new List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (nclpnduv)newVersion);
		}
		
		/// <summary>Recursively determines XIDs of this instance and the given newVersion, and returns a list of actions needed to transform this instance to newVersion.</summary>
		public new List<DocumentAction> GetActions(ActionsContext ctx, nclpnduv newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent"), XmlIgnore, NotMapped]
		[FieldAttribute(NodeUri="nclpnduv:__Parent", Required=true, Optional=false)]
		public object __Parent {
			get
			{
				return this.parentField;
			}
			set
			{
				this.parentField = value;
			}
		}
		
		/// <summary>Converts an instance of nclpnduv to a Node instance.</summary>
		/// <returns>An instance of Node, representing the given nclpnduv instance.</returns>
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "nclpnduv" };
			
			Node n;
			// Objects already mapped get the existing node's children copied rather than a new
			// conversion.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
		
		/// <summary>The constructor for nclpnduv.</summary>
		public nclpnduv()
		{
		}
	}
}
