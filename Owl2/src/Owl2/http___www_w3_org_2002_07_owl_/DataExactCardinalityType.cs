/*
 * Models an OWL exact-cardinality restriction on a data property. It has a required
 * property-expression child, an optional data-range child and a required decimal cardinality
 * attribute. Every string, stream and file Deserialize overload ends up in the XmlReaderEx
 * overload, Serialize writes the same shape back out, and Validate checks the base class before
 * each child through one shared ValidationContext. Property setters raise change notifications
 * only when the new value differs from the stored one.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Xsd;
	using obvaRel.Crypto;
	using obvaRel.Util;
	
	///<summary>Represents the XML type 'http://www.w3.org/2002/07/owl#:DataExactCardinalityType'.</summary>
	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataExactCardinalityType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class DataExactCardinalityType : ClassExpression, INotifyPropertyChanged, INativeSerializable, IValidatable
	{
		#region XML properties
		
		/// <summary>
		/// Never null after construction, because the constructor assigns an empty group; a parsed
		/// element without this child keeps that empty group.
		/// </summary>
		DataPropertyExpression_group __owl_DataPropertyExpression;
		///<summary>Represents the child node 'owl:DataPropertyExpression' of type 'http://www.w3.org/2002/07/owl#:DataPropertyExpression_group' (required).</summary>
		[Field(Label = "owl:DataPropertyExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataExactCardinalityType:owl:DataPropertyExpression")]
		public DataPropertyExpression_group owl_DataPropertyExpression {
			get { return __owl_DataPropertyExpression; }
			set {
				// Assigning the value already stored raises no PropertyChanged event.
				if (value != __owl_DataPropertyExpression)
				{
					__owl_DataPropertyExpression = value;
					NotifyPropertyChanged("owl_DataPropertyExpression");
				}
			}
		}
		
		DataRange_group __owl_DataRange;
		///<summary>Represents the child node 'owl:DataRange' of type 'http://www.w3.org/2002/07/owl#:DataRange_group' (optional).</summary>
		[Field(Label = "owl:DataRange", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:DataExactCardinalityType:owl:DataRange")]
		public DataRange_group owl_DataRange {
			get { return __owl_DataRange; }
			set {
				if (value != __owl_DataRange)
				{
					__owl_DataRange = value;
					NotifyPropertyChanged("owl_DataRange");
				}
			}
		}
		
		/// <summary>
		/// Stays 0 until it is set or parsed; Deserialize throws when the attribute is absent, so
		/// parsed instances always carry the XML value.
		/// </summary>
		decimal __cardinality;
		///<summary>Represents the attribute 'cardinality' of type 'xsd:decimal' (use required).</summary>
		[Field(Label = "cardinality", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataExactCardinalityType:cardinality")]
		public decimal cardinality {
			get { return __cardinality; }
			set {
				if (value != __cardinality)
				{
					__cardinality = value;
					NotifyPropertyChanged("cardinality");
				}
			}
		}
		
		
		#endregion
		
		///<summary>Copies values of all property values from this instance to the destination instance (deep copy).</summary>
		public DataExactCardinalityType CopyTo(DataExactCardinalityType dest)
		{
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			// A null source group leaves whatever dest already holds rather than clearing it.
			if (owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
			if (owl_DataRange != null) dest.owl_DataRange = owl_DataRange.CopyTo(new DataRange_group());
			dest.cardinality = cardinality;
			return dest;
		}
		
		public override string ToString()
		{
			// Null strings and null groups both become empty text, so the Where filter drops them;
			// for example, lang "en" and cardinality 2, with every other part rendering as empty
			// text, gives "en, 2".
			IEnumerable<String> vals = new String[] { @base ?? "", lang ?? "", space ?? "", owl_DataPropertyExpression + "", owl_DataRange + "", cardinality + "" };
			return vals.Where(o => o != "").Join(", ");
		}
		
		public DataExactCardinalityType() :
				base()
		{
				owl_DataPropertyExpression = new DataPropertyExpression_group();
		}
		
		#region Serialization
		
		public override void Serialize(XmlWriter xw)
		{
			// XmlWriter accepts attributes only before any child content, so the attribute and the
			// base output come ahead of the two child elements.
			XmlUtil.WriteAttribute(xw, cardinality, "cardinality", "");
			base.Serialize(xw);
			XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataPropertyExpression);
			XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataRange);
		}
		
		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}
		
		public static DataExactCardinalityType Deserialize(XmlReaderEx xr)
		{
			{
				if (xr.MoveToFirstAttribute()) {
					// Keys are namespace plus ":" plus local name, so only the unqualified base,
					// lang, space and cardinality attributes pass here.
					var allowed = new HashSet<string>(new string[] { ":base", ":lang", ":space", ":cardinality" });
					do {
						// Inside a do-while, continue jumps to the MoveToNextAttribute condition,
						// so the loop still advances.
						if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") continue; // Always allowed
						if (xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") continue;
						if (!allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
					} while (xr.MoveToNextAttribute());
				}
				var o = new DataExactCardinalityType();
				if (xr.MoveToAttribute("base", "")) o.@base = xr.ReadContentAsString();
				if (xr.MoveToAttribute("lang", "")) o.lang = xr.ReadContentAsString();
				if (xr.MoveToAttribute("space", "")) o.space = xr.ReadContentAsString();
				// XmlConvert.ToDecimal throws on text that is not a valid xsd:decimal, and that
				// exception leaves this method unhandled.
				if (xr.MoveToAttribute("cardinality", "")) o.cardinality = XmlConvert.ToDecimal(xr.ReadContentAsString()); else throw new MissingAttributeException("Missing required attribute 'cardinality'", xr);
				
				// The reader must be back on the element before IsEmptyElement or Read can be used
				// after walking its attributes.
				xr.MoveToElement();
				if (!xr.IsEmptyElement)
				{
					var curDepth = xr.Depth;
					xr.Read(); xr.ObjectParsingStart(o);
					// The children are matched in a fixed order: property expression, then data
					// range. An element in any other position falls through to the EndElement
					// check and throws.
					if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) o.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
					if (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#")) o.owl_DataRange = DataRange_group.Deserialize(xr);
					if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
				}
				else xr.ObjectParsingStart(o);
				xr.ObjectParsingEnd(o);
				// Moves past the end tag, or past the empty element, so the caller's reader sits
				// on the next sibling.
				xr.Read();
				return o;
			}
		}
		
		public static DataExactCardinalityType Deserialize(Stream sr)
		{
			// With a null resolver and DTDs ignored, no external entities or documents are fetched
			// while parsing.
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null))
			{
				xr.MoveToContent();
				DataExactCardinalityType res = null;
				try { res = DataExactCardinalityType.Deserialize(xr); }
				catch (Exception exn) { throw ParsingException.ReThrow(exn, xr); }
				// Content after the root element is rejected rather than silently ignored.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res;
			}
		}
		
		public static DataExactCardinalityType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static DataExactCardinalityType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return DataExactCardinalityType.Deserialize(fs);
			}
		}
		
		public static async Task<DataExactCardinalityType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				// Only the file read is asynchronous; the parse itself then runs synchronously
				// over the in-memory copy.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return DataExactCardinalityType.Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		#endregion
		
		#region Validation
		
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Validate parent
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			if (anonymous)
				path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataExactCardinality";
			
			
			
			ValidateOwl_DataPropertyExpression(ctx, path);
			ValidateOwl_DataRange(ctx, path);
			ValidateCardinality(ctx, path);
			
			// The context's Validate runs last, after every child has reported its violations.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path = null)
		{
			if (owl_DataPropertyExpression != null)
			{
				owl_DataPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", false, false, 0);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", "Required", null, null, null));
		}
		
		public void ValidateOwl_DataRange(ValidationContext ctx, string path = null)
		{
			if (owl_DataRange != null)
			{
				owl_DataRange.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataRange", false, false, 0);
			}
		}
		
		public void ValidateCardinality(ValidationContext ctx, string path = null)
		{
		}
		
		#endregion
	}
}
