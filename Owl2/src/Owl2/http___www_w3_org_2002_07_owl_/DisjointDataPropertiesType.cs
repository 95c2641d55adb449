/*
 * Holds one OWL DisjointDataProperties axiom and converts it to and from XML. The axiom is a list
 * of data property expressions, on top of the annotation and attributes inherited from
 * DataPropertyAxiom. Deserialize(XmlReaderEx) accepts the same three unqualified attributes as
 * DataPropertyDomainType, then gathers every consecutive DataPropertyExpression element into a new
 * list, while Serialize writes the list back in order after the base part. The stream, string and
 * file entry points all end in the reader overload. The one-item minimum is not checked while
 * parsing; Validate reports it as a Required violation and validates each item under an indexed
 * path.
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
	
	
	/// <summary>Complex type &quot;DisjointDataPropertiesType&quot;.</summary>
	/// <remarks>This class is in namespace &quot;http://www.w3.org/2002/07/owl#&quot; and its root element is &quot;DisjointDataProperties&quot;</remarks>
	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:DisjointDataPropertiesType", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
	public class DisjointDataPropertiesType: DataPropertyAxiom, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Properties
		/// <summary>
		/// Initialised at declaration, so a new object starts with an empty list rather than null.
		/// </summary>
		BindingList<DataPropertyExpression_group> __owl_DataPropertyExpression = new BindingList<DataPropertyExpression_group>();
		/// <summary>
		/// Assigning a different list raises PropertyChanged, but adding or removing items in the
		/// existing list does not pass through this setter.
		/// </summary>
		[Field(Label = "owl:DataPropertyExpression", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DisjointDataPropertiesType:owl:DataPropertyExpression")]
		public BindingList<DataPropertyExpression_group/**/> owl_DataPropertyExpression { get { return __owl_DataPropertyExpression; } set { if (System.Object.ReferenceEquals(value, __owl_DataPropertyExpression)) return; __owl_DataPropertyExpression = value; NotifyPropertyChanged("owl_DataPropertyExpression"); } } // At least 1 item(s).
		#endregion Properties
		
		#region ICopyable<DisjointDataPropertiesType> Members
		/// <summary>
		/// Each expression is copied into a fresh group and gathered into a new BindingList, so the
		/// destination shares no items with the source. A null source list leaves the destination's
		/// list as it was.
		/// </summary>
		public DisjointDataPropertiesType CopyTo(DisjointDataPropertiesType dest)
		{
			// Base type properties:
			if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			// Properties:
			if (this.owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = LinqUtil.ToBindingList<DataPropertyExpression_group>(this.owl_DataPropertyExpression.Select(o => o.CopyTo(new DataPropertyExpression_group())));
			return dest;
		}
		#endregion
		
		#region Methods
		public override string ToString()
		{
			// All list items collapse into one comma-joined entry; for example, two expressions
			// printing "p" and "q" give "p, q". An empty list gives "" and is dropped by the
			// filter, like a null attribute.
			string[] items = new[] {
				this.owl_axiomAnnotations + "",
				this.@base + "",
				this.lang + "",
				this.space + "",
				this.owl_DataPropertyExpression == null ? "" : this.owl_DataPropertyExpression.Select(o => o + "").Join(", ")
			};
			return items.Where(o => o != "").Join(", ");
		}
		#endregion
		
		#region ctor
		public DisjointDataPropertiesType()
		{
			// this.owl_DataPropertyExpression is inited in the declaration.
		}
		#endregion
		
		#region INativeSerializable members
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
			// Items are written in list order; a null or empty list writes no child elements at
			// all.
			if (this.owl_DataPropertyExpression != null)
			{
				foreach (INativeSerializable owl_DataPropertyExpression in this.owl_DataPropertyExpression)
				{
					XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataPropertyExpression);
				}
			}
		}
		#endregion
		
		#region ISerializable members
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			throw new System.Exception();
		}
		#endregion
		
		#region IDeserializable members
		public static DisjointDataPropertiesType Deserialize(XmlReaderEx xr)
		{
			#region Attributes parsing
			// Node is parsed. Continuing attributes parsing.
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace, colon and local name, so only unqualified base, lang and
				// space pass, besides xmlns declarations and XMLSchema-instance attributes.
				HashSet<string> attributeWhiteList = new HashSet<string>{":base", ":lang", ":space"};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributeWhiteList.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new UnexpectedAttributeException(xr);
				}
				while (xr.MoveToNextAttribute());
			}
			
			// Optional property 'base' parsing
			DisjointDataPropertiesType DisjointDataPropertiesType = new DisjointDataPropertiesType();
			if (xr.MoveToAttribute("base", "")) DisjointDataPropertiesType.@base = xr.ReadContentAsString();
			
			// Optional property 'lang' parsing
			if (xr.MoveToAttribute("lang", "")) DisjointDataPropertiesType.lang = xr.ReadContentAsString();
			
			// Optional property 'space' parsing
			if (xr.MoveToAttribute("space", "")) DisjointDataPropertiesType.space = xr.ReadContentAsString();
			#endregion Attributes parsing
			
			// Back on the element, so IsEmptyElement reports on it rather than on an attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				#region Elements parsing
				int startingDepth = xr.Depth;
				xr.Read(); // Move to node contents or closing tag.
				
				// Annotations may only precede the expressions; an annotations element placed
				// after them is not consumed and fails the end-element check.
				xr.ObjectParsingStart(DisjointDataPropertiesType);
				// Field 'owl_axiomAnnotations', type 'axiomAnnotations_group'
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
					DisjointDataPropertiesType.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				{
					// Reads a run of consecutive expressions; for example, three
					// DataPropertyExpression children yield a three-item list, and a first child
					// of another name yields an empty one.
					BindingList<DataPropertyExpression_group> owl_DataPropertyExpression = new BindingList<DataPropertyExpression_group>(); // Handling unbounded items.
					while (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#"))
						{
						owl_DataPropertyExpression.Add(DataPropertyExpression_group.Deserialize(xr));
						}
					// The parsed list always replaces the default one, even when empty, so zero
					// items reach the caller and are left for Validate to report.
					DisjointDataPropertiesType.owl_DataPropertyExpression = owl_DataPropertyExpression; // This can handle empty collections.
				}
				// Any element left after the run, such as a stray child between two expressions,
				// ends the parse with UnexpectedNodeException.
				if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
					throw new UnexpectedNodeException(xr);
				#endregion Elements parsing
			}
			else
			{
				// Pairs ObjectParsingStart with the ObjectParsingEnd below for an empty element,
				// which keeps the default empty list.
				xr.ObjectParsingStart(DisjointDataPropertiesType);
			}
			
			xr.ObjectParsingEnd(DisjointDataPropertiesType);
			// Leaves the reader past this element for the caller to continue.
			xr.Read(); // Move over the closing tag.
			return DisjointDataPropertiesType;
		}
		
		public static DisjointDataPropertiesType Deserialize(Stream sr)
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
				DisjointDataPropertiesType res = null;
				// Exceptions are routed through ParsingException.ReThrow together with the reader,
				// and its result is thrown.
				try { res = DisjointDataPropertiesType.Deserialize(xr); }
				catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
				// Input must end after the root element, or NotFullyParsedException is thrown
				// instead of returning the object.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res;
			}
		}
		/// <summary>
		/// The UTF-8 encoding of the string feeds the stream overload.
		/// </summary>
		public static DisjointDataPropertiesType Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
		
		public static DisjointDataPropertiesType DeserializeFromFile(string path)
		{
			using (FileStream fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		/// <summary>
		/// Buffers the entire file asynchronously, rewinds it, and then parses synchronously from
		/// memory.
		/// </summary>
		public static async Task<DisjointDataPropertiesType> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream ms = new MemoryStream())
			using (FileStream fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return DisjointDataPropertiesType.Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only on a start element whose namespace and local name both match exactly.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion
		
		#region IValidatable members
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Validates the base with the caller's path and with calledFromDerived set to true,
			// the flag this method uses to skip OnBeforeValidate and ctx.Validate.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DisjointDataProperties";
			ValidateOwl_DataPropertyExpression(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path = null)
		{
			// A null or empty list yields one Required violation, which is how the minimum of one
			// item is enforced.
			if (this.owl_DataPropertyExpression != null && this.owl_DataPropertyExpression.Count > 0)
			{
				int counter = 0;
				foreach (var item in this.owl_DataPropertyExpression)
				{
					// Paths are 1-based while the index argument is 0-based: the second item is
					// validated at ".../owl:DataPropertyExpression[2]" with index 1.
					item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression" + "[" + (counter + 1) + "]", false, false, counter);
					counter++;
				}
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", "Required", null, null, null));
		}
		#endregion
	}
}
