/*
 * Two classes map the XML elements ciselnikZkratka and ciselnikLeky, both in the empty namespace,
 * to objects built on generated base types. Reading goes from a file, string or stream down to the
 * reader overload. That overload copies the optional attributes into properties, collects the
 * child VETA elements into a BindingList and skips any other children. Problems are recorded on
 * the reader as it goes and raised together once parsing ends. Writing wraps the base type's
 * Serialize output in the named element. ToNode reuses a node already held by the mapping context
 * before falling back to the base mapping.
 */
#pragma warning disable

namespace Dasta4.Uzis {
	using obvaRel.Util;
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.Collections.Generic;

	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ComponentModel.DataAnnotations;
	using System.Threading.Tasks;
	using System.Text;
	using System.Runtime.Serialization;


	[System.Runtime.Serialization.DataContractAttribute(Name="ciselnikZkratka", Namespace="")]
	[Field(NodeUri = "ciselnikZkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class ciselnikZkratka : _ciselnikZkratkaType, INativeSerializable, IValidatable, IVersioned<ciselnikZkratka>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{

		/// <summary>
		/// Adds nothing to the base type; it runs between the start and end tags that
		/// SerializeAsElement writes.
		/// </summary>
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			// The element name and empty namespace here are the same pair CanDeserialize checks,
			// so written output reads back through Deserialize.
			xw.WriteStartElement("ciselnikZkratka", "");
			
			Serialize(xw);
			
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element's start tag. A name mismatch is only recorded, not
		/// returned early, so attributes and children are still read from whatever element the
		/// reader is on.
		/// </summary>
		public static ciselnikZkratka Deserialize(XmlReaderEx xr)
		{	
			var ret = new ciselnikZkratka();
			if(!CanDeserialize(xr, "ciselnikZkratka", "")) {
				xr.AddException(new UnexpectedNodeException("':ciselnikZkratka'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=1165 });
			}
			// Each attribute is optional: a missing one leaves its property at the default.
			// Conversion runs inside xr.Try, which is also given the schema location for
			// reporting.
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>ret.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>ret.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>ret.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>ret.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>ret.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>ret.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			if(xr.MoveToAttribute("uzis_verze", "")) xr.Try(()=>ret.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			if(xr.MoveToAttribute("zkratka", "")) xr.Try(()=>ret.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			if(xr.MoveToAttribute("u_plati_od", "")) xr.Try(()=>ret.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			if(xr.MoveToAttribute("nazev", "")) xr.Try(()=>ret.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			if(xr.MoveToAttribute("popis", "")) xr.Try(()=>ret.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			if(xr.MoveToAttribute("popis_eng", "")) xr.Try(()=>ret.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			if(xr.MoveToAttribute("spravce", "")) xr.Try(()=>ret.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			// Returns the reader from the last attribute it visited to the element itself, so
			// IsEmptyElement and Depth below describe the element and not an attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// d is the element's own depth; its end tag is the only later node at that depth,
				// which the skip loop below relies on.
				var d=xr.Depth;
				xr.ObjectParsingStart(ret);
				// Moves onto the first child node.
				xr.Read();
				BindingList<ciselnikZkratkaVetaType> xVETAList = new BindingList<ciselnikZkratkaVetaType> ();
				// The loop stops at the first node that is not a VETA element, so each VETA's
				// Deserialize must leave the reader past its own element for the loop to advance.
				while(ciselnikZkratkaVetaType.CanDeserialize(xr, "VETA", "")) {
					xVETAList.Add(ciselnikZkratkaVetaType.Deserialize(xr));
				}
				// An element with content gets a list even when it holds no VETA (an empty list).
				// A self-closing element leaves VETA untouched.
				ret.VETA = xVETAList;
				// Anything left after the VETA run is dropped. For example, in
				// <ciselnikZkratka><VETA/><X/></ciselnikZkratka> the reader stops on X at depth
				// d+1 and reads on until it meets the end tag at depth d.
				if (xr.NodeType != XmlNodeType.EndElement) {
					while(xr.Read() && xr.Depth != d) ;
				}
			}
			else
				xr.ObjectParsingStart(ret);
			// Steps past the end tag, or past a self-closing element, so a caller reading siblings
			// resumes at the next node.
			xr.Read();
			xr.ObjectParsingEnd(ret);
			return ret;
		}
		
		/// <summary>
		/// Any exception thrown while parsing is added to the reader's recorded problems.
		/// ThrowExceptionsIfAny then raises them all, so the method returns only when none were
		/// recorded.
		/// </summary>
		public static ciselnikZkratka Deserialize(Stream sr, string path = null)
		{
			using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				ciselnikZkratka ret = null;
				try {
					ret = Deserialize(xr);
					// After the root element the reader should be at end of input; anything still
					// unread is reported as a partial parse.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing.
		/// </summary>
		public static ciselnikZkratka Deserialize(String s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}		
		

		/// <summary>
		/// The file stays open only while the synchronous parse runs and is closed when it returns.
		/// </summary>
		public static ciselnikZkratka DeserializeFromFile(string path) {
			using(var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		/// <summary>
		/// Only the file copy is asynchronous. The whole file is buffered in memory, then parsed
		/// synchronously.
		/// </summary>
		public static async Task<ciselnikZkratka> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream()){
				using(var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				// Rewinds the buffer, which CopyToAsync left at its end; without this the parser
				// would see no input.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		#pragma warning disable
		/// <summary>
		/// True only for an element node whose namespace and local name match exactly. On an end
		/// tag, text or attribute it returns false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#pragma warning restore

		

		
		
		
		#region IProcessActions Members

		/// <summary>
		/// The cast throws for a newVersion of another type; null passes through to the typed
		/// overload.
		/// </summary>
		new public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (ciselnikZkratka)newVersion);
		}

		new public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikZkratka newVersion) {
			return base.GetActions(ctx, newVersion);
		}


		#endregion

			
		
		/// <summary>
		/// Back-reference to an owning object. Only this class sets or reads it here.
		/// </summary>
		object _Parent;
		[DataMember(Name="__Parent")]
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "ciselnikZkratka:__Parent")]
		public object __Parent {
			get {
				return _Parent;
			}
			set {
				_Parent = value;
			}
		}

        /// <summary>
        /// A missing context gets a fresh MappingContextBase. If the context already holds a node
        /// for this object, that node's children are copied into _n instead of mapping the object
        /// again, so an object reached twice shares one mapping.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null) _n = new Node { Name = "ciselnikZkratka" };

            Node tn;
            if (ctx.TryGetNode(this, out tn)) {
                _n.AddChildrenFromTypeNode(tn);
				return _n;
            } else
				return base.ToNode(_n, ctx);
        }
	}


	/// <summary>
	/// Same structure as ciselnikZkratka, but for the ciselnikLeky element, whose VETA children are
	/// read as ciselnikLekyVetaType.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ciselnikLeky", Namespace="")]
	[Field(NodeUri = "ciselnikLeky", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class ciselnikLeky : _ciselnikLekyType, INativeSerializable, IValidatable, IVersioned<ciselnikLeky>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{

		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ciselnikLeky", "");
			
			Serialize(xw);
			
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the start tag. A wrong element name is recorded while reading
		/// continues, as in ciselnikZkratka.Deserialize.
		/// </summary>
		public static ciselnikLeky Deserialize(XmlReaderEx xr)
		{	
			var ret = new ciselnikLeky();
			if(!CanDeserialize(xr, "ciselnikLeky", "")) {
				xr.AddException(new UnexpectedNodeException("':ciselnikLeky'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=1173 });
			}
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>ret.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>ret.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>ret.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>ret.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>ret.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>ret.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			if(xr.MoveToAttribute("uzis_verze", "")) xr.Try(()=>ret.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			if(xr.MoveToAttribute("zkratka", "")) xr.Try(()=>ret.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			if(xr.MoveToAttribute("u_plati_od", "")) xr.Try(()=>ret.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			if(xr.MoveToAttribute("nazev", "")) xr.Try(()=>ret.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			if(xr.MoveToAttribute("popis", "")) xr.Try(()=>ret.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			if(xr.MoveToAttribute("popis_eng", "")) xr.Try(()=>ret.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			if(xr.MoveToAttribute("spravce", "")) xr.Try(()=>ret.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var d=xr.Depth;
				xr.ObjectParsingStart(ret);
				xr.Read();
				BindingList<ciselnikLekyVetaType> xVETAList = new BindingList<ciselnikLekyVetaType> ();
				// Consumes consecutive VETA elements. The first node of any other kind ends the
				// list and falls to the skip loop below.
				while(ciselnikLekyVetaType.CanDeserialize(xr, "VETA", "")) {
					xVETAList.Add(ciselnikLekyVetaType.Deserialize(xr));
				}
				ret.VETA = xVETAList;
				if (xr.NodeType != XmlNodeType.EndElement) {
					while(xr.Read() && xr.Depth != d) ;
				}
			}
			else
				xr.ObjectParsingStart(ret);
			xr.Read();
			xr.ObjectParsingEnd(ret);
			return ret;
		}
		
		/// <summary>
		/// Parsing and trailing-input problems are gathered on the reader and raised together by
		/// ThrowExceptionsIfAny before anything is returned.
		/// </summary>
		public static ciselnikLeky Deserialize(Stream sr, string path = null)
		{
			using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				ciselnikLeky ret = null;
				try {
					ret = Deserialize(xr);
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}

		public static ciselnikLeky Deserialize(String s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}		
		

		public static ciselnikLeky DeserializeFromFile(string path) {
			using(var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		public static async Task<ciselnikLeky> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream()){
				using(var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		#pragma warning disable
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#pragma warning restore

		

		
		
		
		#region IProcessActions Members

		new public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// A newVersion of another type fails at this cast.
			return GetActions(ctx, (ciselnikLeky)newVersion);
		}

		new public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikLeky newVersion) {
			return base.GetActions(ctx, newVersion);
		}


		#endregion

			
		
		object _Parent;
		[DataMember(Name="__Parent")]
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "ciselnikLeky:__Parent")]
		public object __Parent {
			get {
				return _Parent;
			}
			set {
				_Parent = value;
			}
		}

        /// <summary>
        /// Reuses a node the context already has for this object; otherwise the base type maps it
        /// into _n, a new node named ciselnikLeky when none is given.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null) _n = new Node { Name = "ciselnikLeky" };

            Node tn;
            if (ctx.TryGetNode(this, out tn)) {
                _n.AddChildrenFromTypeNode(tn);
				return _n;
            } else
				return base.ToNode(_n, ctx);
        }
	}
}
