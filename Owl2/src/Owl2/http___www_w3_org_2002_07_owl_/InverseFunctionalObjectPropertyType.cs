/*
 * Maps an OWL 2 XML element for an inverse-functional object property axiom onto an object holding
 * one required object property expression plus inherited annotations and the base, lang and space
 * attributes. Loading goes from DeserializeFromFile, DeserializeFromFileAsync or the string
 * overload into the stream overload, which sets up the reader and hands the root element to the
 * XmlReaderEx overload for attribute checks and ordered child reading. Serialize writes the
 * content back, CopyTo deep-copies the groups, and Validate reports on the required expression
 * under a path built from the element name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Text;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:InverseFunctionalObjectPropertyType", XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
	public class InverseFunctionalObjectPropertyType : 
		ObjectPropertyAxiom, 
		INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		#region Fields
		ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
		#endregion Fields

		#region Properties
		/// <summary>
		/// Label: owl:ObjectPropertyExpression
		/// </summary>
		[Field(
			Label="owl:ObjectPropertyExpression",
			Required=true,
			Optional=false,
			NodeUri="http://www.w3.org/2002/07/owl#:InverseFunctionalObjectPropertyType:owl:ObjectPropertyExpression"
		)]
		public ObjectPropertyExpression_group owl_ObjectPropertyExpression
		{
			get
			{
				return __owl_ObjectPropertyExpression;
			}
			set
			{
				// Listeners are notified only when the new value differs by !=, so assigning the
				// same instance again is silent.
				if (value != __owl_ObjectPropertyExpression)
				{
					__owl_ObjectPropertyExpression = value;
					NotifyPropertyChanged("owl_ObjectPropertyExpression");
				}
			}
		}
		#endregion Properties

		/// <summary>
		/// Copy the values of this instance into the supplied instance.
		/// </summary>
		/// <param name="dest">Destiantion instance.</param>
		public InverseFunctionalObjectPropertyType CopyTo(InverseFunctionalObjectPropertyType dest)
		{
			// When a source group is null the destination keeps its current value instead of being
			// cleared; non-null groups are copied into new instances, while the three attribute
			// strings are assigned directly.
			if (owl_axiomAnnotations != null)
				dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = @base;
			dest.@lang = @lang;
			dest.space = space;
			if (owl_ObjectPropertyExpression != null)
				dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());

			return dest;
		}

		public override string ToString()
		{
			// Each member is turned into text with "" + value, which gives "" for null, and the
			// empty entries are dropped before joining with ", ".
			var parts = new[] {
				"" + owl_axiomAnnotations,
				"" + @base,
				"" + @lang,
				"" + space,
				"" + owl_ObjectPropertyExpression,
			};
			return String.Join(", ", parts.Where(o => o != ""));
		}

		#region Methods
		public InverseFunctionalObjectPropertyType()
			: base()
		{
			// A new instance always starts with an empty expression group, which is what remains
			// when parsing finds no expression child.
			owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
		}

		public override void Serialize(XmlWriter xw)
		{
			// Inherited content is written first and the expression last, matching the order the
			// reader expects.
			base.Serialize(xw);
			XmlUtil.WriteOpaqueSerializableElement(xw, owl_ObjectPropertyExpression);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		public static InverseFunctionalObjectPropertyType Deserialize(XmlReaderEx xr)
		{
			
			// Unknown attributes fail fast: xmlns and xsi attributes are skipped, and the rest are
			// looked up as namespace + ":" + local name, so unqualified base, lang and space map
			// to ":base", ":lang" and ":space", while a namespaced one such as xml:space does not
			// match and throws.
			if (xr.MoveToFirstAttribute())
			{
				var expected = new HashSet<string>
				{
				 ":base",
				 ":lang",
				 ":space",
				};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							throw new UnexpectedAttributeException(xr);
				} while(xr.MoveToNextAttribute());
			}
			
			var instance = new InverseFunctionalObjectPropertyType();

			if (xr.MoveToAttribute("base","")) instance.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang","")) instance.@lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space","")) instance.space = xr.ReadContentAsString();
			// Returns the reader from the last attribute visited to the element, which
			// IsEmptyElement and Read need.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				var parentDepth = xr.Depth;
				xr.Read();
				
				xr.ObjectParsingStart(instance);
				// Annotations are optional and must come first; the expression is also read only
				// if present, and any other node left before the end tag throws
				// UnexpectedNodeException.
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
					instance.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				
				if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#"))
					instance.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			} 
			else 
			{
				xr.ObjectParsingStart(instance);
			}
			// Reached from both the empty and the non-empty branch, each of which has already
			// called ObjectParsingStart.
			xr.ObjectParsingEnd(instance);

			// Consumes the end tag or the empty element so the caller continues from the following
			// node.
			xr.Read();
			
			return instance;
		}

		public static InverseFunctionalObjectPropertyType Deserialize(System.IO.Stream sr)
		{
			// The reader ignores whitespace, comments and DTDs and resolves nothing externally;
			// MoveToContent positions it on the root element.
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}))
			{
				xr.MoveToContent();
				InverseFunctionalObjectPropertyType instance = null;
				// Any failure while parsing is passed to ParsingException.ReThrow with the reader,
				// and the resulting exception is thrown.
				try { instance = Deserialize(xr); }
				catch(Exception ex) { throw ParsingException.ReThrow(ex, xr); }
				// Input left after the root element, for example a second element, makes this
				// throw instead of returning the instance.
				if (!xr.EOF)
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);

				return instance;
			}
		}
		
		public static InverseFunctionalObjectPropertyType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes and parsed through the stream overload.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static InverseFunctionalObjectPropertyType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async System.Threading.Tasks.Task<InverseFunctionalObjectPropertyType> DeserializeFromFileAsync(string path)
		{
			using (var xml = new System.IO.MemoryStream())
			{
				using (var file = System.IO.File.OpenRead(path)) 
					{ await file.CopyToAsync(xml); } xml.Position = 0;
				
				return Deserialize(xml);
			}
		}		

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base type is validated first with calledFromDerived set to true, the flag that
			// here controls whether this method runs its own OnBeforeValidate and ctx.Validate
			// calls.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
				path = (path==null ? "" : path + "/") + @"Q{http://www.w3.org/2002/07/owl#}InverseFunctionalObjectProperty";

			ValidateOwl_ObjectPropertyExpression(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null)
		{
			// A present expression is validated under the element path plus its own segment; a
			// missing one yields a "Required" violation at that segment instead.
			if (this.owl_ObjectPropertyExpression != null)
				this.owl_ObjectPropertyExpression.Validate(ctx, (path==null ? "" : path + "/") + @"Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
			else
				ctx.AddViolation(new SchemaViolation(path + "/" + @"Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required"));
		}
		#endregion Methods
	}
}
