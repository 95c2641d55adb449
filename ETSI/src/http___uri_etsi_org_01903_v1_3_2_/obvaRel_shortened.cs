/*
 * Reads and writes three signature-property elements (SignerRole, SignedDataObjectProperties and
 * DataObjectFormat) as XML, and maps them to a generic node tree; each class adds its element name
 * and namespace to a base type. Parsing walks a forward-only reader: check that the current node
 * is the expected element, read its attributes, then its known children in fixed order, skip
 * anything left, and step past the end tag. Errors are gathered on the reader rather than thrown
 * at once, and the stream-level entry points raise them together after the parse.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
	#region Property(ies) node

	/// <summary>
	/// Element wrapper for the signer role, whose children are an optional ClaimedRoles followed by
	/// an optional CertifiedRoles.
	/// </summary>
	[obvaRel.Util.FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignerRole")]
	public class SignerRole : SignerRoleType, obvaRel.Util.INativeSerializable {

		/// <summary>
		/// Writes only the element's content, through the base type; the caller must already have
		/// opened the element, as SerializeAsElement does.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw){

			base.Serialize(xw);

		}

		/// <summary>
		/// Wraps the content in a SignerRole start and end tag in the signature-properties
		/// namespace.
		/// </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw){

			xw.WriteStartElement(@"SignerRole", @"http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();

		}

		/// <summary>
		/// Expects the reader on the SignerRole start tag and leaves it on the node after the
		/// matching end tag, so a parent parser can continue with its next sibling.
		/// </summary>
		public static SignerRole Deserialize(obvaRel.Xsd.XmlReaderEx xr){

			// A mismatch is only recorded and parsing goes on, so the caller still gets an object;
			// the error surfaces when the gathered exceptions are raised.
			if (!CanDeserialize(xr, @"SignerRole", @"http://uri.etsi.org/01903/v1.3.2#"))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:SignerRole'", xr) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 334 });
			SignerRole o = new SignerRole();
			// Depth is read while still on the start tag; the skip loop below uses it to find this
			// element's own end tag.
			if (!xr.IsEmptyElement)
			{
				int __depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Each child is tried once and only in this order; a CertifiedRoles placed before
				// ClaimedRoles fills CertifiedRoles and leaves ClaimedRoles to be skipped.
				if (ClaimedRolesListType.CanDeserialize(xr, @"ClaimedRoles", @"http://uri.etsi.org/01903/v1.3.2#"))
					o.ClaimedRoles = ClaimedRolesListType.Deserialize(xr);
				if (CertifiedRolesListType.CanDeserialize(xr, @"CertifiedRoles", @"http://uri.etsi.org/01903/v1.3.2#"))
					o.CertifiedRoles = CertifiedRolesListType.Deserialize(xr);

				// Any unread content (unknown or out-of-order children) is passed over until the
				// reader returns to the starting depth, which is the end tag of this element.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != __depth)
					{
					}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing tag in the empty case, so both
			// branches leave the reader in the same place.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;

		}

		/// <summary>
		/// Parses a whole document whose root must be this element; path is passed to the reader,
		/// presumably for error reports.
		/// </summary>
		public static SignerRole Deserialize(System.IO.Stream sr, string path = null){

			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				SignerRole ret = null;
				try
				{
					ret = SignerRole.Deserialize(xr);
					// Content after the root element leaves the reader short of EOF and is
					// reported as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception ex)
				{
					// Exceptions thrown mid-parse join the recorded ones so that all of them are
					// raised by one call.
					xr.AddException(ex);
				}

				xr.ThrowExceptionsIfAny();
				return ret;
			}

		}

		/// <summary>
		/// The string is encoded as UTF-8 and parsed from memory, with no path for error reports.
		/// </summary>
		public static SignerRole Deserialize(string s){

			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static SignerRole DeserializeFromFile(string path){
			using(System.IO.FileStream fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		/// <summary>
		/// The file is copied into memory asynchronously, but the parse itself runs synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<SignerRole> DeserializeFromFileAsync(string path){
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				// CopyToAsync leaves the stream at its end; without the rewind the parser would
				// see an empty stream.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// All three must match, so attributes, text, end tags and same-named elements from another
		/// namespace are rejected.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns){

			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;

		}

		/// <summary>
		/// Back-reference to an owning object, excluded from XML serialization and from data
		/// mapping by its attributes.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignerRole:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get { return parent; } set { parent = value; } }
		object parent;

		public SignerRole() {
		}

		/// <summary>
		/// Builds a generic node tree, creating a default context and a root node named after the
		/// element when none are given.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new obvaRel.Xsd.Node() { Name = "SignerRole" };

			obvaRel.Xsd.Node nn;
			// If the context already holds a node for this instance, its children are copied in
			// and the base mapping is not run again.
			if (ctx.TryGetNode(this, out nn)) {
				_n.AddChildrenFromTypeNode(nn);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}

	}
	#endregion

	#region Property(ies) node

	/// <summary>
	/// Element wrapper for the properties of the signed data objects: an optional Id attribute and
	/// four repeatable child groups.
	/// </summary>
	[obvaRel.Util.FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignedDataObjectProperties")]
	public class SignedDataObjectProperties : SignedDataObjectPropertiesType, obvaRel.Util.INativeSerializable {

		public override void Serialize(System.Xml.XmlWriter xw){

			base.Serialize(xw);

		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw){

			xw.WriteStartElement(@"SignedDataObjectProperties", @"http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();

		}

		public static SignedDataObjectProperties Deserialize(obvaRel.Xsd.XmlReaderEx xr){

			if (!CanDeserialize(xr, @"SignedDataObjectProperties", @"http://uri.etsi.org/01903/v1.3.2#"))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:SignedDataObjectProperties'", xr) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 169 });
			SignedDataObjectProperties o = new SignedDataObjectProperties();
			// The Id attribute has no namespace, hence the empty string; a value that fails to
			// read is recorded through Try instead of throwing.
			if (xr.MoveToAttribute(@"Id", @""))
				xr.Try(() =>o.Id = xr.ReadContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 177);
			// Returns the reader from the attribute to the element; IsEmptyElement and Depth would
			// otherwise describe the attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int __depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				{
					// Each group takes a run of consecutive matching elements, and the list is set
					// even when empty, so it is never null after parsing. For example, with
					// CommitmentTypeIndication, DataObjectFormat, the first loop finds none, the
					// second takes the commitment, and the later DataObjectFormat is skipped.
					System.ComponentModel.BindingList<DataObjectFormatType> lc = new System.ComponentModel.BindingList<DataObjectFormatType>();
					while (DataObjectFormatType.CanDeserialize(xr, @"DataObjectFormat", @"http://uri.etsi.org/01903/v1.3.2#"))
					{
						lc.Add(DataObjectFormatType.Deserialize(xr));
					}
		o.DataObjectFormat = lc;
				}
				{
					System.ComponentModel.BindingList<CommitmentTypeIndicationType> lc = new System.ComponentModel.BindingList<CommitmentTypeIndicationType>();
					while (CommitmentTypeIndicationType.CanDeserialize(xr, @"CommitmentTypeIndication", @"http://uri.etsi.org/01903/v1.3.2#"))
					{
						lc.Add(CommitmentTypeIndicationType.Deserialize(xr));
					}
		o.CommitmentTypeIndication = lc;
				}
				{
					System.ComponentModel.BindingList<XAdESTimeStampType> lc = new System.ComponentModel.BindingList<XAdESTimeStampType>();
					// Both timestamp groups share one element type and differ only by element
					// name.
					while (XAdESTimeStampType.CanDeserialize(xr, @"AllDataObjectsTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#"))
					{
						lc.Add(XAdESTimeStampType.Deserialize(xr));
					}
		o.AllDataObjectsTimeStamp = lc;
				}
				{
					System.ComponentModel.BindingList<XAdESTimeStampType> lc = new System.ComponentModel.BindingList<XAdESTimeStampType>();
					while (XAdESTimeStampType.CanDeserialize(xr, @"IndividualDataObjectsTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#"))
					{
						lc.Add(XAdESTimeStampType.Deserialize(xr));
					}
		o.IndividualDataObjectsTimeStamp = lc;
				}

				// Same trailing skip as in SignerRole: anything not consumed by the four loops is
				// discarded up to this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != __depth)
					{
					}
			}
			else
				xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;

		}

		public static SignedDataObjectProperties Deserialize(System.IO.Stream sr, string path = null){

			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				SignedDataObjectProperties ret = null;
				try
				{
					ret = SignedDataObjectProperties.Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception ex)
				{
					xr.AddException(ex);
				}

				xr.ThrowExceptionsIfAny();
				return ret;
			}

		}

		public static SignedDataObjectProperties Deserialize(string s){

			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static SignedDataObjectProperties DeserializeFromFile(string path){
			using(System.IO.FileStream fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async System.Threading.Tasks.Task<SignedDataObjectProperties> DeserializeFromFileAsync(string path){
			// Whole-file copy as in SignerRole; the rewind below is likewise required.
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns){

			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;

		}

		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignedDataObjectProperties:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get { return parent; } set { parent = value; } }
		object parent;

		public SignedDataObjectProperties() {
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new obvaRel.Xsd.Node() { Name = "SignedDataObjectProperties" };

			obvaRel.Xsd.Node nn;
			if (ctx.TryGetNode(this, out nn)) {
				_n.AddChildrenFromTypeNode(nn);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}

	}
	#endregion

	#region Property(ies) node

	/// <summary>
	/// Element wrapper describing one data object's format: an ObjectReference attribute plus
	/// optional Description, ObjectIdentifier, MimeType and Encoding children.
	/// </summary>
	[obvaRel.Util.FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:DataObjectFormat")]
	public class DataObjectFormat : DataObjectFormatType, obvaRel.Util.INativeSerializable {

		public override void Serialize(System.Xml.XmlWriter xw){

			base.Serialize(xw);

		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw){

			xw.WriteStartElement(@"DataObjectFormat", @"http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();

		}

		public static DataObjectFormat Deserialize(obvaRel.Xsd.XmlReaderEx xr){

			if (!CanDeserialize(xr, @"DataObjectFormat", @"http://uri.etsi.org/01903/v1.3.2#"))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:DataObjectFormat'", xr) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 293 });
			DataObjectFormat o = new DataObjectFormat();
			// Read under the same rules as Id above; the element is accepted even if this
			// attribute is missing.
			if (xr.MoveToAttribute(@"ObjectReference", @""))
				xr.Try(() =>o.ObjectReference = xr.ReadContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 301);
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int __depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// When SkipNill reports true, Description is left unset; otherwise
				// ReadElementContentAsString reads the text and moves past the child's end tag.
				if (xr.IsElement(@"Description", @"http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) {
					xr.Try(() =>o.Description = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 296);
				}
				// Each of these four children is taken at most once, in this order; a repeated or
				// reordered child falls through to the skip below.
				if (ObjectIdentifierType.CanDeserialize(xr, @"ObjectIdentifier", @"http://uri.etsi.org/01903/v1.3.2#"))
					o.ObjectIdentifier = ObjectIdentifierType.Deserialize(xr);
				if (xr.IsElement(@"MimeType", @"http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) {
					xr.Try(() =>o.MimeType = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 298);
				}
				if (xr.IsElement(@"Encoding", @"http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) {
					xr.Try(() =>o.Encoding = xr.ReadElementContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 299);
				}

				// Passes over any unread content up to this element's end tag, as in the other two
				// classes.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != __depth)
					{
					}
			}
			else
				xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;

		}

		public static DataObjectFormat Deserialize(System.IO.Stream sr, string path = null){

			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				DataObjectFormat ret = null;
				try
				{
					ret = DataObjectFormat.Deserialize(xr);
					// Only a single DataObjectFormat root with nothing after it counts as a full
					// parse.
					if (!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception ex)
				{
					xr.AddException(ex);
				}

				xr.ThrowExceptionsIfAny();
				return ret;
			}

		}

		public static DataObjectFormat Deserialize(string s){

			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static DataObjectFormat DeserializeFromFile(string path){
			using(System.IO.FileStream fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async System.Threading.Tasks.Task<DataObjectFormat> DeserializeFromFileAsync(string path){
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns){

			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;

		}

		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:DataObjectFormat:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get { return parent; } set { parent = value; } }
		object parent;

		public DataObjectFormat() {
		}

		/// <summary>
		/// Same lookup-then-delegate mapping as in the other two classes, with DataObjectFormat as
		/// the default node name.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new obvaRel.Xsd.Node() { Name = "DataObjectFormat" };

			obvaRel.Xsd.Node nn;
			if (ctx.TryGetNode(this, out nn)) {
				_n.AddChildrenFromTypeNode(nn);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}

	}
	#endregion
}
