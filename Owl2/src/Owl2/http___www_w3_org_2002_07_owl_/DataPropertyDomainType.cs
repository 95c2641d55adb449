/*
 * Holds one OWL DataPropertyDomain axiom and converts it to and from XML. The axiom pairs a
 * required data property expression with a required class expression, on top of the annotation and
 * base, lang and space attributes inherited from DataPropertyAxiom. Deserialize(XmlReaderEx)
 * checks the attributes, then reads child elements in a fixed order, and Serialize writes them
 * back in that same order after the base part. The stream, string and file entry points all end in
 * the reader overload. Validate walks both required groups and reports a Required violation for
 * any that is null, and property setters raise change notifications as CopyTo and parsing assign
 * them.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{
	using System;
	using System.ComponentModel;
	using System.Threading.Tasks;
	using System.Linq;
	using System.Xml;
	using System.Collections.Generic;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.IO;
	using obvaRel.Crypto;
	using System.Numerics;
	
	
	/// <summary>Complex type &quot;DataPropertyDomainType&quot;.</summary>
	/// <remarks>This class is in namespace &quot;http://www.w3.org/2002/07/owl#&quot; and its root element is &quot;DataPropertyDomain&quot;</remarks>
	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyDomainType", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
	public class DataPropertyDomainType: DataPropertyAxiom, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Properties
		/// <summary>
		/// Backing field; the constructor fills it with an empty group, so it is null only if set
		/// to null afterwards.
		/// </summary>
		DataPropertyExpression_group __owl_DataPropertyExpression;
		/// <summary>
		/// The setter compares by reference, so assigning the instance already held raises no
		/// PropertyChanged, while assigning an equal but distinct group does.
		/// </summary>
		[Field(Label = "owl:DataPropertyExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyDomainType:owl:DataPropertyExpression")]
		public DataPropertyExpression_group/**/ owl_DataPropertyExpression { get { return __owl_DataPropertyExpression; } set { if (System.Object.ReferenceEquals(value, __owl_DataPropertyExpression)) return; __owl_DataPropertyExpression = value; NotifyPropertyChanged("owl_DataPropertyExpression"); } } // Required
		ClassExpression_group __owl_ClassExpression;
		[Field(Label = "owl:ClassExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyDomainType:owl:ClassExpression")]
		public ClassExpression_group/**/ owl_ClassExpression { get { return __owl_ClassExpression; } set { if (System.Object.ReferenceEquals(value, __owl_ClassExpression)) return; __owl_ClassExpression = value; NotifyPropertyChanged("owl_ClassExpression"); } } // Required
		#endregion Properties
		
		#region ICopyable<DataPropertyDomainType> Members
		/// <summary>
		/// Copies into a caller-supplied object and returns it: the groups are deep-copied through
		/// their own CopyTo into fresh instances, and the string attributes are assigned directly.
		/// A null source group leaves the destination's current value untouched rather than
		/// clearing it.
		/// </summary>
		public DataPropertyDomainType CopyTo(DataPropertyDomainType dest)
		{
			// Base type properties:
			if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			// Properties:
			if (this.owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = this.owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
			if (this.owl_ClassExpression != null) dest.owl_ClassExpression = this.owl_ClassExpression.CopyTo(new ClassExpression_group());
			return dest;
		}
		#endregion
		
		#region Methods
		public override string ToString()
		{
			// Concatenating each part with an empty string turns a null into "", which the filter
			// below drops; for example, with only lang set to "en" among the attributes, the
			// result begins with "en" and has no empty entries between commas.
			string[] items = new[] {
				this.owl_axiomAnnotations + "",
				this.@base + "",
				this.lang + "",
				this.space + "",
				this.owl_DataPropertyExpression + "",
				this.owl_ClassExpression + ""
			};
			return items.Where(o => o != "").Join(", ");
		}
		#endregion
		
		#region ctor
		/// <summary>
		/// Starts both required groups as empty instances, so a new object, and one parsed from XML
		/// that lacks either element, never holds null there.
		/// </summary>
		public DataPropertyDomainType()
		{
			this.owl_DataPropertyExpression = new DataPropertyExpression_group();
			this.owl_ClassExpression = new ClassExpression_group();
		}
		#endregion
		
		#region INativeSerializable members
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			// The base part is written first; the two groups follow in the order Deserialize
			// expects to read them back.
			base.Serialize(xw);
			XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_DataPropertyExpression);
			XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ClassExpression);
		}
		#endregion
		
		#region ISerializable members
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			throw new System.Exception();
		}
		#endregion
		
		#region IDeserializable members
		public static DataPropertyDomainType Deserialize(XmlReaderEx xr)
		{
			#region Attributes parsing
			// Node is parsed. Continuing attributes parsing.
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name, so unqualified base, lang and space
				// become ":base", ":lang" and ":space". An xml:lang attribute carries the XML
				// namespace and is therefore rejected, as is any attribute outside the xmlns and
				// XMLSchema-instance namespaces.
				HashSet<string> attributeWhiteList = new HashSet<string>{":base", ":lang", ":space"};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributeWhiteList.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new UnexpectedAttributeException(xr);
				}
				while (xr.MoveToNextAttribute());
			}
			
			// Optional property 'base' parsing
			DataPropertyDomainType DataPropertyDomainType = new DataPropertyDomainType();
			// MoveToAttribute with an empty namespace finds only the unqualified attribute, which
			// is the only form the whitelist pass above lets through.
			if (xr.MoveToAttribute("base", "")) DataPropertyDomainType.@base = xr.ReadContentAsString();
			
			// Optional property 'lang' parsing
			if (xr.MoveToAttribute("lang", "")) DataPropertyDomainType.lang = xr.ReadContentAsString();
			
			// Optional property 'space' parsing
			if (xr.MoveToAttribute("space", "")) DataPropertyDomainType.space = xr.ReadContentAsString();
			#endregion Attributes parsing
			
			// Returns the reader from the last attribute it visited to the element itself, which
			// IsEmptyElement needs.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				#region Elements parsing
				int startingDepth = xr.Depth;
				xr.Read(); // Move to node contents or closing tag.
				
				// Each child is tried once, in schema order: annotations, then data property
				// expression, then class expression. An element out of order is not consumed; for
				// example, a ClassExpression placed before the DataPropertyExpression is read as
				// the class expression, and the remaining DataPropertyExpression then fails the
				// end-element check below.
				xr.ObjectParsingStart(DataPropertyDomainType);
				// Field 'owl_axiomAnnotations', type 'axiomAnnotations_group'
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
					DataPropertyDomainType.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				// Field 'owl_DataPropertyExpression', type 'DataPropertyExpression_group'
				if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#"))
					DataPropertyDomainType.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
				// Field 'owl_ClassExpression', type 'ClassExpression_group'
				if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#"))
					DataPropertyDomainType.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
				// Anything left before the closing tag, including an unknown or repeated element,
				// stops parsing here.
				if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
					throw new UnexpectedNodeException(xr);
				#endregion Elements parsing
			}
			else
			{
				// An empty element still gets the start notification, so ObjectParsingStart and
				// ObjectParsingEnd stay paired on both branches.
				xr.ObjectParsingStart(DataPropertyDomainType);
			}
			
			xr.ObjectParsingEnd(DataPropertyDomainType);
			// Leaves the reader just past this element, on the parent's next child or closing tag,
			// where callers continue reading.
			xr.Read(); // Move over the closing tag.
			return DataPropertyDomainType;
		}
		
		public static DataPropertyDomainType Deserialize(Stream sr)
		{
			System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings()
			{
				IgnoreWhitespace = true,
				IgnoreComments = true,
				XmlResolver = null, // No external connection will be opened by the xml reader during schema parsing.
				DtdProcessing = DtdProcessing.Ignore, // Ignoring historical definitions.
			};
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, settings))
			{
				xr.MoveToContent(); // Moving over the StartOfFile state, to the root node.
				DataPropertyDomainType res = null;
				// Any exception from parsing is passed with the reader to
				// ParsingException.ReThrow, and whatever that returns is thrown instead.
				try { res = DataPropertyDomainType.Deserialize(xr); }
				catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
				// Requires the reader to have reached the end of input after the root element;
				// otherwise the built object is discarded and NotFullyParsedException is thrown.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res;
			}
		}
		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing.
		/// </summary>
		public static DataPropertyDomainType Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
		
		public static DataPropertyDomainType DeserializeFromFile(string path)
		{
			using (FileStream fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		public static async Task<DataPropertyDomainType> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream ms = new MemoryStream())
			using (FileStream fs = File.OpenRead(path))
			{
				// Only the file read is asynchronous: the whole file is buffered in memory,
				// rewound to position zero, and then parsed synchronously.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return DataPropertyDomainType.Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only a start element with exactly this namespace and local name; the node
			// type check rejects, for instance, an end tag with the same name.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion
		
		#region IValidatable members
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base is validated with the caller's path, before the element step is appended,
			// and with calledFromDerived set to true, the same flag this method uses to skip
			// OnBeforeValidate and ctx.Validate.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataPropertyDomain";
			ValidateOwl_DataPropertyExpression(ctx, path);
			ValidateOwl_ClassExpression(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Delegates to the group's own Validate with a child path and anonymous set to false; a
		/// null group instead adds one Required violation.
		/// </summary>
		public void ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path = null)
		{
			if (this.owl_DataPropertyExpression != null)
				this.owl_DataPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", false, false, 0);
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", "Required", null, null, null));
		}

		/// <summary>
		/// Same pattern as the data property expression check, applied to the class expression.
		/// </summary>
		public void ValidateOwl_ClassExpression(ValidationContext ctx, string path = null)
		{
			if (this.owl_ClassExpression != null)
				this.owl_ClassExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", false, false, 0);
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", "Required", null, null, null));
		}
		#endregion
	}
}
