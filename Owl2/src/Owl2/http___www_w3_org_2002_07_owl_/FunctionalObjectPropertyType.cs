/*
 * Maps an OWL 2 XML element for a functional object property axiom onto an object that carries one
 * required object property expression next to the inherited annotations and the base, lang and
 * space attributes. The static Deserialize overloads narrow from file, string or stream down to
 * the XmlReaderEx overload, which checks attributes, reads the optional annotations and then the
 * expression, and leaves the reader past the element. Serialize writes the same content back,
 * CopyTo makes deep copies of the two groups, and Validate walks the required expression while
 * building an XPath-like path.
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
	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:FunctionalObjectPropertyType", XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
	public class FunctionalObjectPropertyType : 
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
			NodeUri="http://www.w3.org/2002/07/owl#:FunctionalObjectPropertyType:owl:ObjectPropertyExpression"
		)]
		public ObjectPropertyExpression_group owl_ObjectPropertyExpression
		{
			get
			{
				return __owl_ObjectPropertyExpression;
			}
			set
			{
				// Change notification is raised only when the value differs by !=; assigning the
				// instance already stored raises nothing.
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
		public FunctionalObjectPropertyType CopyTo(FunctionalObjectPropertyType dest)
		{
			// A null group in the source leaves whatever the destination already holds, so the
			// copy is not an exact mirror for null members; non-null groups are copied into fresh
			// instances rather than shared.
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
			// "" + null gives "", so unset members drop out in the filter below; with only lang
			// set to "en" and an expression whose text is empty, the result is "en".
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
		public FunctionalObjectPropertyType()
			: base()
		{
			// Starting from a fresh group means a new instance never has a null expression until
			// one is assigned, and elements without an expression child still keep this empty
			// group after Deserialize.
			owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
		}

		public override void Serialize(XmlWriter xw)
		{
			// Whatever the base type writes comes before the expression element, the same order in
			// which Deserialize reads annotations before the expression.
			base.Serialize(xw);
			XmlUtil.WriteOpaqueSerializableElement(xw, owl_ObjectPropertyExpression);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		public static FunctionalObjectPropertyType Deserialize(XmlReaderEx xr)
		{
			
			// Every attribute is checked before anything is read: namespace declarations and xsi
			// attributes pass, and others must appear in the set as namespace + ":" + local name.
			// An unqualified base attribute becomes ":base" and passes, while an attribute in any
			// namespace, such as xml:lang, gets a non-empty prefix and throws.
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
			
			var instance = new FunctionalObjectPropertyType();

			if (xr.MoveToAttribute("base","")) instance.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang","")) instance.@lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space","")) instance.space = xr.ReadContentAsString();
			// Moves back from the attributes to the element node so the IsEmptyElement and Read
			// calls below act on the element itself.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				var parentDepth = xr.Depth;
				xr.Read();
				
				xr.ObjectParsingStart(instance);
				// Children are read strictly in this order; an annotations element placed after
				// the expression is left as the current node and fails the EndElement check below.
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
			// Both branches call ObjectParsingStart before reaching here, so every start is paired
			// with this end call.
			xr.ObjectParsingEnd(instance);

			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// sits on the next sibling.
			xr.Read();
			
			return instance;
		}

		public static FunctionalObjectPropertyType Deserialize(System.IO.Stream sr)
		{
			// Whitespace and comments are skipped, no external resolver is used and DTDs are
			// ignored; MoveToContent then skips the prolog to the root element.
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}))
			{
				xr.MoveToContent();
				FunctionalObjectPropertyType instance = null;
				try { instance = Deserialize(xr); }
				catch(Exception ex) { throw ParsingException.ReThrow(ex, xr); }
				// After the root element is consumed the reader must be at end of input, so
				// trailing content such as a second root element raises NotFullyParsedException.
				if (!xr.EOF)
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);

				return instance;
			}
		}
		
		public static FunctionalObjectPropertyType Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static FunctionalObjectPropertyType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		/// <summary>
		/// Only the file read is asynchronous: the whole file is buffered in memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<FunctionalObjectPropertyType> DeserializeFromFileAsync(string path)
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
			// Passes true for calledFromDerived, the same flag this method uses to decide whether
			// to run its own OnBeforeValidate and ctx.Validate calls.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
				path = (path==null ? "" : path + "/") + @"Q{http://www.w3.org/2002/07/owl#}FunctionalObjectProperty";

			ValidateOwl_ObjectPropertyExpression(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null)
		{
			// A non-null expression is validated under this element's path plus the expression
			// segment, with anonymous and calledFromDerived false; a null one adds a single
			// "Required" violation.
			if (this.owl_ObjectPropertyExpression != null)
				this.owl_ObjectPropertyExpression.Validate(ctx, (path==null ? "" : path + "/") + @"Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
			else
				ctx.AddViolation(new SchemaViolation(path + "/" + @"Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required"));
		}
		#endregion Methods
	}
}
