/*
 * Models the OWL has-value restriction as an object holding an object property expression and an
 * individual, and converts it to and from XML. Parsing happens in Deserialize(XmlReaderEx), which
 * every Stream, string and file overload reaches through Deserialize(Stream). Serialize,
 * Deserialize and Validate all handle the two children in the same order: the property expression
 * first, then the individual. Both children are required by validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	#region ObjectHasValueType

	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectHasValueType", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
	public class ObjectHasValueType:ClassExpression, obvaRel.Util.INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Private fields

		private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
		private Individual_group __owl_Individual;

		#endregion //Private fields

		#region Public properties

		[Field(Label = "owl:ObjectPropertyExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectHasValueType:owl:ObjectPropertyExpression")]
		public ObjectPropertyExpression_group owl_ObjectPropertyExpression 
		{ 
			get { return __owl_ObjectPropertyExpression; }
			
			set { 
			if (value != __owl_ObjectPropertyExpression)
			{ __owl_ObjectPropertyExpression = value; NotifyPropertyChanged("owl_ObjectPropertyExpression");}
			}
		}
		
		[Field(Label = "owl:Individual", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectHasValueType:owl:Individual")]
		public Individual_group owl_Individual 
		{ 
			get { return __owl_Individual; }
			
			set { 
			if (value != __owl_Individual)
			{ __owl_Individual = value; NotifyPropertyChanged("owl_Individual");}
			}
		}
		
		#endregion //Public properties

		#region Public methods

		/// <summary>
		/// Both children are deep-copied onto fresh groups. A null child in the source leaves the
		/// matching child of dest untouched.
		/// </summary>
		public ObjectHasValueType CopyTo(ObjectHasValueType dest)
		{
			dest.@base = this.@base;
			dest.@lang = this.@lang;
			dest.@space = this.@space;
			if (owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
			if (owl_Individual != null) dest.owl_Individual = owl_Individual.CopyTo(new Individual_group());
			return dest;
		}

		public override string ToString()
		{
			string[] parts = {
				this.@base ?? "", this.@lang ?? "", this.@space ?? "", owl_ObjectPropertyExpression?.ToString() ?? "", owl_Individual?.ToString() ?? "",
			};
			// Only non-empty parts appear. For example, no attributes, a property printing "p" and
			// an individual printing "i" give "p, i".
			return string.Join(", ", parts.Where(o => o != ""));
		}
		
		#endregion //Public methods

		#region Constructors

		/// <summary>
		///Initializes a new instance of the <see cref="ObjectHasValueType"/> instance.
		/// </summary>
		public ObjectHasValueType()
		{
			owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
			// Both children start as empty groups, so parsing an element that lacks either one
			// still leaves a non-null property.
			owl_Individual = new Individual_group();
		}
		
		#endregion //Constructors

		#region Serialization code

		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
			xw.WriteOpaqueSerializableElement(owl_ObjectPropertyExpression);
			// The element order written here, property expression before individual, is the order
			// Deserialize expects.
			xw.WriteOpaqueSerializableElement(owl_Individual);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		public static ObjectHasValueType Deserialize(XmlReaderEx xr)
		{
			if ((xr.MoveToFirstAttribute())) {
				var __knownAttributes = new HashSet<string> { ":base", ":lang", ":space", };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!__knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						 throw new UnexpectedAttributeException(xr);
					}
				} while (xr.MoveToNextAttribute());
			}
			var res = new ObjectHasValueType();
			if ((xr.MoveToAttribute("base", ""))) res.@base = xr.ReadContentAsString();
			if ((xr.MoveToAttribute("lang", ""))) res.@lang = xr.ReadContentAsString();
			if ((xr.MoveToAttribute("space", ""))) res.@space = xr.ReadContentAsString();
			// Returns from the attribute list to the element so IsEmptyElement refers to it.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var outerDepth = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(res);
				if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) res.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
				// Each child is optional, but the order is enforced. If the individual comes
				// first, the first check fails and the individual is parsed. The reader then sits
				// on the property expression instead of an end tag, and UnexpectedNodeException is
				// thrown.
				if (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) res.owl_Individual = Individual_group.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(res);
			xr.ObjectParsingEnd(res);
			// Moves past the end tag or the empty element so the caller continues at the next
			// node.
			xr.Read();
			return res;
		}
		
		public static ObjectHasValueType Deserialize(Stream sr)
		{
			// Whitespace and comments are skipped, there is no resolver, and DTDs are ignored.
			// MoveToContent advances past the declaration to the root element.
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}, null))
			{
				xr.MoveToContent();
				ObjectHasValueType res = null;
				try { 
					res = Deserialize(xr); 
				} catch (Exception ex) { 
					// Any parse failure is handed to ParsingException.ReThrow along with the
					// reader, and its result is thrown.
					throw ParsingException.ReThrow(ex, xr); 
				}
				// Any node left after the root element, such as a second root, is reported instead
				// of ignored.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res;
			}
		}

		/// <summary>
		/// Deserialize the instance from XML contained in a string.
		/// </summary>
		public static ObjectHasValueType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes and parsed as a stream.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Deserialize the instance from XML contained in a file.
		/// </summary>
		public static ObjectHasValueType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Reads all contents of the file into a memory stream and then deserializes the contents asynchronously.
		/// </summary>
		public static async Task<ObjectHasValueType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				// Only the file read is asynchronous. The whole file is buffered, rewound to
				// position 0 and parsed synchronously.
				await fs.CopyToAsync(ms);
				ms.Position = 0;

				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only when the reader is on an element node with the given namespace and
			// local name.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion //Serialization code

		#region Validation code

		/// <summary>
		/// Validates the base with calledFromDerived true, calls the before hook unless called from
		/// a derived type, appends the ObjectHasValue element step when anonymous, checks both
		/// children, and finally calls ctx.Validate.
		/// </summary>
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			//Base
			base.Validate(ctx, path, anonymous, true, 0);

			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			//Element
			if (anonymous)
				path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectHasValue";

			ValidateOwl_ObjectPropertyExpression(ctx, path);
			ValidateOwl_Individual(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null)
		{
			if (owl_ObjectPropertyExpression != null) {
				owl_ObjectPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required", null, null, null));
		}

		public void ValidateOwl_Individual(ValidationContext ctx, string path = null)
		{
			if (owl_Individual != null) {
				owl_Individual.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:Individual", false, false, 0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Individual", "Required", null, null, null));
		}

		#endregion //Validation code
	}

	#endregion //ObjectHasValueType
}
