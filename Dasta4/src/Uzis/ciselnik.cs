/*
 * Two classes, ciselnik and ciselnikLong, read and write XML elements of the same names in the
 * empty namespace; their properties come from the base types _ciselnikType and _ciselnikLongType.
 * Deserialize on an XmlReaderEx reads the element's attributes, then its VETA child elements into
 * a BindingList, and leaves the reader past the element. The stream, string and file overloads
 * build that reader, record any failure on it, and raise what was recorded only at the end.
 * Writing wraps the base type's Serialize in a named element, and ToNode reuses a node the mapping
 * context already holds for the same instance.
 */
#pragma warning disable 1591

namespace Dasta4.Uzis {
	
	/// <summary>
	/// Reads and writes the ciselnik element; its VETA children are parsed as ciselnikVetaType.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name="ciselnik", Namespace="")]
	[global::obvaRel.Util.FieldAttribute(NodeUri="ciselnik", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	public class ciselnik : _ciselnikType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<ciselnik>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {
		/// <summary>
		/// Adds no element of its own and only calls the base type, so the enclosing ciselnik
		/// element comes from SerializeAsElement.
		/// </summary>
		public override void Serialize(global::System.Xml.XmlWriter xw) 
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Serialize is a virtual call here, so an override in a subclass still ends up inside the
		/// ciselnik element written around it.
		/// </summary>
		public override void SerializeAsElement(global::System.Xml.XmlWriter xw) 
		{
			xw.WriteStartElement("ciselnik", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the ciselnik start tag and returns with the reader past that
		/// element, so a caller can test the next sibling straight away.
		/// </summary>
		public static new global::Dasta4.Uzis.ciselnik Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) 
		{
			// A wrong node does not stop parsing; the problem is only added to the reader's list
			// and surfaces later, for example when the stream overload calls ThrowExceptionsIfAny.
			if (!global::Dasta4.Uzis.ciselnik.CanDeserialize(xr, "ciselnik", "")) {
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("':ciselnik'", xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=973});
			}
			var o = new global::Dasta4.Uzis.ciselnik();
			
			// Every attribute is optional: an absent one leaves its property at the default. Try
			// takes the schema path and position, and if a value such as dat_gen fails to parse as
			// a date, the failure goes to the reader instead of aborting, so the remaining
			// attributes are still read.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
			if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
			if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
			if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.u_plati_od = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
			if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
			if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
			if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.spravce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
			// Returns the reader from the last attribute to the element itself, so that
			// IsEmptyElement and Depth below describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The start depth is kept so that unread children can be skipped up to the
				// matching end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves onto the first child node.
				xr.Read();
				var _vETA = new global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType>();
				// Takes VETA elements one after another while the current node is one. Each child
				// Deserialize must leave the reader past its own element, or this loop would never
				// move on.
				while (global::Dasta4.Uzis.ciselnikVetaType.CanDeserialize(xr, "VETA", "")) {
					_vETA.Add(global::Dasta4.Uzis.ciselnikVetaType.Deserialize(xr));
				}
				// With no VETA children the list is assigned empty rather than null. A
				// self-closing ciselnik skips this branch, so VETA is not set there at all.
				o.VETA = _vETA;
				// Whatever is left that is not VETA is skipped without any error. For example,
				// with <ciselnik><VETA/><X/></ciselnik>, the loop stops on X at one level deeper,
				// and reading goes on until the depth equals the start depth again, which is the
				// end tag.
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth) {}
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closing element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <exception cref="obvaRel.Xsd.XmlReaderException">When XML cannot be parsed (XML doesn't conform what was expected)</exception>
		new public static global::Dasta4.Uzis.ciselnik Deserialize(global::System.IO.Stream sr, string path = null) 
		{
			// The path is given to the reader and is used only as context for what it reports.
			using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) 
			{
				global::Dasta4.Uzis.ciselnik retVar = null;
				try {
						// After the root has been read the reader should be at end of input;
						// anything after it is recorded as not fully parsed.
						retVar = global::Dasta4.Uzis.ciselnik.Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(global::System.Exception e) {
					// Exceptions are collected together with the recorded problems. retVar stays
					// null when Deserialize threw, and it is returned only if ThrowExceptionsIfAny
					// does not throw.
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return retVar;
			}
		}
		
		/// <exception cref="obvaRel.Xsd.XmlReaderException">When XML cannot be parsed (XML doesn't conform what was expected)</exception>
		new public static global::Dasta4.Uzis.ciselnik Deserialize(string s) 
		{
			// The string is encoded as UTF-8 bytes and passed with no path, so any report carries
			// no file name.
			return global::Dasta4.Uzis.ciselnik.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		
		/// <exception cref="obvaRel.Xsd.XmlReaderException">When XML cannot be parsed (XML doesn't conform what was expected)</exception>
		/// <exception cref="System.IO.IOException">Any file access errors</exception>
		new public static global::Dasta4.Uzis.ciselnik DeserializeFromFile(string path) 
		{
			// The file is opened for reading only and closed once parsing returns. Its path is not
			// passed on to the reader.
			using (var s = global::System.IO.File.OpenRead(path))
				return global::Dasta4.Uzis.ciselnik.Deserialize(s, null);
		}
		
		/// <exception cref="obvaRel.Xsd.XmlReaderException">When XML cannot be parsed (XML doesn't conform what was expected)</exception>
		/// <exception cref="System.IO.IOException">Any file access errors</exception>
		new public static async global::System.Threading.Tasks.Task<global::Dasta4.Uzis.ciselnik> DeserializeFromFileAsync(string path) 
		{
			// Only the file read is asynchronous: the whole file is buffered in memory and then
			// parsed synchronously.
			using (var ms = new global::System.IO.MemoryStream()) 
			using (var fs = global::System.IO.File.OpenRead(path)) 
			{
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the buffer positioned at its end. Without rewinding, the
				// reader would see empty input.
				ms.Position = 0;
				return global::Dasta4.Uzis.ciselnik.Deserialize(ms, null);
			}
		}
		
		/// <summary>
		/// Matches only a start tag with exactly this local name and namespace, so end tags, text
		/// and whitespace nodes all fail the test.
		/// </summary>
		new public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) 
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// Casts newVersion; an object of another type throws InvalidCastException, while null
		/// passes through to the typed overload.
		/// </summary>
		new public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) 
		{
			return GetActions(ctx, (global::Dasta4.Uzis.ciselnik)newVersion);
		}
		
		/// <summary>
		/// Adds no actions of its own and returns the base type's list unchanged.
		/// </summary>
		new public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.Uzis.ciselnik newVersion) 
		{
			var retVal = base.GetActions(ctx, newVersion);
			return retVal;
			
		}
		
		/// <summary>
		/// Backing field for __Parent. Nothing in this class assigns it, and XmlIgnore keeps it out
		/// of XmlSerializer output.
		/// </summary>
		private object _Parent;
		[global::System.Xml.Serialization.XmlElementAttribute("__Parent")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::obvaRel.Util.FieldAttribute(NodeUri="ciselnik:__Parent", Optional=false, Required=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public object __Parent {
			get {
				return this._Parent;
			}
			set { this._Parent = value; }
		}

		/// <summary>
		/// When ctx is null a fresh MappingContextBase is used, so nothing is reused across
		/// separate calls. When ctx already holds a node for this instance, that node's children
		/// are copied into _n instead of being rebuilt by the base type.
		/// </summary>
		public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) 
		{
			if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new global::obvaRel.Xsd.Node { Name = "ciselnik" };
			global::obvaRel.Xsd.Node existing;
			if (ctx.TryGetNode(this, out existing)) 
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			} else return base.ToNode(_n, ctx);
		}
	}
	
	/// <summary>
	/// Mirrors ciselnik for the ciselnikLong element; its VETA children are parsed as
	/// ciselnikLongVetaType.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name="ciselnikLong", Namespace="")]
	[global::obvaRel.Util.FieldAttribute(NodeUri="ciselnikLong", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	public class ciselnikLong : _ciselnikLongType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<ciselnikLong>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {
		/// <summary>
		/// Writes nothing besides what the base type writes; SerializeAsElement supplies the
		/// ciselnikLong element around it.
		/// </summary>
		public override void Serialize(global::System.Xml.XmlWriter xw) 
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(global::System.Xml.XmlWriter xw) 
		{
			xw.WriteStartElement("ciselnikLong", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Same reading order as in ciselnik: check the node, read the attributes, then the VETA
		/// children, then step past the element. Only the element name and the schema position
		/// passed with the check differ.
		/// </summary>
		public static new global::Dasta4.Uzis.ciselnikLong Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) 
		{
			if (!global::Dasta4.Uzis.ciselnikLong.CanDeserialize(xr, "ciselnikLong", "")) {
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("':ciselnikLong'", xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=981});
			}
			var o = new global::Dasta4.Uzis.ciselnikLong();
			
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
			if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
			if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
			if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.u_plati_od = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
			if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
			if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
			if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.spravce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
			// The attributes are finished, so the reader goes back to the element node before its
			// emptiness and depth are checked.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var _vETA = new global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikLongVetaType>();
				// The test uses the child type's CanDeserialize, so anything that is not a VETA
				// start tag ends the loop.
				while (global::Dasta4.Uzis.ciselnikLongVetaType.CanDeserialize(xr, "VETA", "")) {
					_vETA.Add(global::Dasta4.Uzis.ciselnikLongVetaType.Deserialize(xr));
				}
				o.VETA = _vETA;
				// Unknown trailing children are dropped without any error, as in ciselnik.
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth) {}
			} else xr.ObjectParsingStart(o);
			// The reader is now past ciselnikLong, so ObjectParsingEnd runs only after the whole
			// element has been read.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <exception cref="obvaRel.Xsd.XmlReaderException">When XML cannot be parsed (XML doesn't conform what was expected)</exception>
		new public static global::Dasta4.Uzis.ciselnikLong Deserialize(global::System.IO.Stream sr, string path = null) 
		{
			using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) 
			{
				global::Dasta4.Uzis.ciselnikLong retVar = null;
				try {
						// Any content after the root element counts as an error and is reported
						// through the same list.
						retVar = global::Dasta4.Uzis.ciselnikLong.Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(global::System.Exception e) {
					xr.AddException(e);
				}
				// All recorded problems come out together here, not one by one during parsing.
				xr.ThrowExceptionsIfAny();
				return retVar;
			}
		}
		
		/// <exception cref="obvaRel.Xsd.XmlReaderException">When XML cannot be parsed (XML doesn't conform what was expected)</exception>
		new public static global::Dasta4.Uzis.ciselnikLong Deserialize(string s) 
		{
			// No path is given, so reports have no file context.
			return global::Dasta4.Uzis.ciselnikLong.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		
		/// <exception cref="obvaRel.Xsd.XmlReaderException">When XML cannot be parsed (XML doesn't conform what was expected)</exception>
		/// <exception cref="System.IO.IOException">Any file access errors</exception>
		new public static global::Dasta4.Uzis.ciselnikLong DeserializeFromFile(string path) 
		{
			using (var s = global::System.IO.File.OpenRead(path))
				return global::Dasta4.Uzis.ciselnikLong.Deserialize(s, null);
		}
		
		/// <exception cref="obvaRel.Xsd.XmlReaderException">When XML cannot be parsed (XML doesn't conform what was expected)</exception>
		/// <exception cref="System.IO.IOException">Any file access errors</exception>
		new public static async global::System.Threading.Tasks.Task<global::Dasta4.Uzis.ciselnikLong> DeserializeFromFileAsync(string path) 
		{
			using (var ms = new global::System.IO.MemoryStream()) 
			using (var fs = global::System.IO.File.OpenRead(path)) 
			{
				await fs.CopyToAsync(ms);
				// Rewinds the buffer so that parsing starts at the first byte copied from the
				// file.
				ms.Position = 0;
				return global::Dasta4.Uzis.ciselnikLong.Deserialize(ms, null);
			}
		}
		
		new public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) 
		{
			// Exact string comparison: a prefixed or differently namespaced element with the same
			// local name does not match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		new public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) 
		{
			// A wrong type throws before reaching the typed overload.
			return GetActions(ctx, (global::Dasta4.Uzis.ciselnikLong)newVersion);
		}
		
		new public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.Uzis.ciselnikLong newVersion) 
		{
			var retVal = base.GetActions(ctx, newVersion);
			return retVal;
			
		}
		
		/// <summary>
		/// Backing field for __Parent. It is excluded from XML serialization and not mapped, and it
		/// is set only through the property.
		/// </summary>
		private object _Parent;
		[global::System.Xml.Serialization.XmlElementAttribute("__Parent")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::obvaRel.Util.FieldAttribute(NodeUri="ciselnikLong:__Parent", Optional=false, Required=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public object __Parent {
			get {
				return this._Parent;
			}
			set { this._Parent = value; }
		}

		public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) 
		{
			if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new global::obvaRel.Xsd.Node { Name = "ciselnikLong" };
			global::obvaRel.Xsd.Node existing;
			// An existing mapping for this instance is copied from, not rebuilt; otherwise the
			// base type fills _n.
			if (ctx.TryGetNode(this, out existing)) 
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			} else return base.ToNode(_n, ctx);
		}
	}
}

#pragma warning restore 1591
