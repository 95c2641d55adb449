/*
 * Models the OWL self restriction as an object holding one object property expression, and
 * converts it to and from XML. Deserialize(XmlReaderEx) does the parsing. The Stream, string and
 * file overloads all reach it through Deserialize(Stream), which also rejects content after the
 * root. Serialize writes the base output and then the child, and Validate walks that same child.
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
	#region ObjectHasSelfType

	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectHasSelfType", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
	public class ObjectHasSelfType:ClassExpression, obvaRel.Util.INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Private fields

		private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;

		#endregion //Private fields

		#region Public properties

		[Field(Label = "owl:ObjectPropertyExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectHasSelfType:owl:ObjectPropertyExpression")]
		public ObjectPropertyExpression_group owl_ObjectPropertyExpression 
		{ 
			get { return __owl_ObjectPropertyExpression; }
			
			set { 
			// The notification is raised only when the new value differs by !=, so assigning the
			// same instance again raises nothing.
			if (value != __owl_ObjectPropertyExpression)
			{ __owl_ObjectPropertyExpression = value; NotifyPropertyChanged("owl_ObjectPropertyExpression");}
			}
		}
		
		#endregion //Public properties

		#region Public methods

		/// <summary>
		/// Copies the three inherited attributes and a deep copy of the child, then returns dest.
		/// When this child is null, dest keeps its existing child rather than being set to null.
		/// </summary>
		public ObjectHasSelfType CopyTo(ObjectHasSelfType dest)
		{
			dest.@base = this.@base;
			dest.@lang = this.@lang;
			dest.@space = this.@space;
			if (owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
			return dest;
		}

		public override string ToString()
		{
			string[] parts = {
				this.@base ?? "", this.@lang ?? "", this.@space ?? "", owl_ObjectPropertyExpression?.ToString() ?? "",
			};
			// Null and empty parts are dropped before joining. For example, base "a", lang null,
			// space "preserve" and a child printing "P" give "a, preserve, P".
			return string.Join(", ", parts.Where(o => o != ""));
		}
		
		#endregion //Public methods

		#region Constructors

		/// <summary>
		///Initializes a new instance of the <see cref="ObjectHasSelfType"/> instance.
		/// </summary>
		public ObjectHasSelfType()
		{
			// The child starts as an empty group. An element parsed without a child element
			// therefore still has a non-null property, and the Required check does not fire.
			owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
		}
		
		#endregion //Constructors

		#region Serialization code

		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
			xw.WriteOpaqueSerializableElement(owl_ObjectPropertyExpression);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		public static ObjectHasSelfType Deserialize(XmlReaderEx xr)
		{
			if ((xr.MoveToFirstAttribute())) {
				// Keys are the namespace, then ":", then the local name. These entries therefore
				// match base, lang and space with no namespace, so lang="en" yields ":lang" and
				// passes. Attributes in the xmlns or schema-instance namespaces are skipped, and
				// any other attribute throws.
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
			var res = new ObjectHasSelfType();
			if ((xr.MoveToAttribute("base", ""))) res.@base = xr.ReadContentAsString();
			if ((xr.MoveToAttribute("lang", ""))) res.@lang = xr.ReadContentAsString();
			if ((xr.MoveToAttribute("space", ""))) res.@space = xr.ReadContentAsString();
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var outerDepth = xr.Depth;
				// Steps onto the first child node. ObjectParsingStart is called here and in the
				// empty branch, so every parse pairs one start with the ObjectParsingEnd below.
				xr.Read();
				xr.ObjectParsingStart(res);
				if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) res.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
				// The child element may be absent, but only the closing tag may follow it, so a
				// second or unknown child throws.
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(res);
			xr.ObjectParsingEnd(res);
			// Consumes the end tag or the empty element, leaving the reader on the following node
			// for a caller parsing siblings.
			xr.Read();
			return res;
		}
		
		public static ObjectHasSelfType Deserialize(Stream sr)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}, null))
			{
				xr.MoveToContent();
				ObjectHasSelfType res = null;
				try { 
					res = Deserialize(xr); 
				} catch (Exception ex) { 
					throw ParsingException.ReThrow(ex, xr); 
				}
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res;
			}
		}

		/// <summary>
		/// Deserialize the instance from XML contained in a string.
		/// </summary>
		public static ObjectHasSelfType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Deserialize the instance from XML contained in a file.
		/// </summary>
		public static ObjectHasSelfType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Reads all contents of the file into a memory stream and then deserializes the contents asynchronously.
		/// </summary>
		public static async Task<ObjectHasSelfType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;

				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion //Serialization code

		#region Validation code

		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			//Base
			base.Validate(ctx, path, anonymous, true, 0);

			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			//Element
			if (anonymous)
				path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectHasSelf";

			ValidateOwl_ObjectPropertyExpression(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null)
		{
			if (owl_ObjectPropertyExpression != null) {
				// The child gets its own path step with anonymous false, because this call already
				// supplies its element step.
				owl_ObjectPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required", null, null, null));
		}

		#endregion //Validation code
	}

	#endregion //ObjectHasSelfType
}
