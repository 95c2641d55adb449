/*
 * Reads and writes the OWL NegativeDataPropertyAssertion XML element as a subclass of
 * NegativeDataPropertyAssertionType. Every reading path, whether from a file, a string or a
 * stream, ends in the XmlReaderEx overload. That overload accepts only the base, lang and space
 * attributes without a namespace. It then fills up to four optional children: axiom annotations, a
 * data property expression, an individual and a literal, tried in that order. Writing places the
 * base type's output inside the element's tags, and CopyTo copies attributes and new copies of the
 * children into a given object.
 */
#pragma warning disable
namespace Owl2.http___www_w3_org_2002_07_owl_ {
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using obvaRel.Util;
	using obvaRel.Xsd;

	[obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:NegativeDataPropertyAssertion")]
	public class NegativeDataPropertyAssertion : NegativeDataPropertyAssertionType, IValidatable, INativeSerializable, INotifyPropertyChanged
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>
		/// Serialize only writes the content, so the element tag in the OWL namespace is added here
		/// around it.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("NegativeDataPropertyAssertion", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static new NegativeDataPropertyAssertion Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "NegativeDataPropertyAssertion", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:NegativeDataPropertyAssertion'", xr);
			{ var knownAttrs__ = new HashSet<string>{":base", ":lang", ":space"};
				// Attributes are compared as namespace plus colon plus local name. An unprefixed
				// lang is ":lang" and passes, xmlns and xsi attributes are skipped, and anything
				// else stops the parse with UnexpectedAttributeException.
				if(xr.MoveToFirstAttribute())
					do { if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs__.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
} while(xr.MoveToNextAttribute()); }
			var obj__ = new NegativeDataPropertyAssertion() { };
			if (xr.MoveToAttribute("base", "")) obj__.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) obj__.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) obj__.space = xr.ReadContentAsString();
			// Returns the reader from the attributes to the element, so the empty-element test and
			// the Read that follows apply to the element node.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var parDepth0__ = xr.Depth;
				xr.Read();
				// The reader now sits on the first child, or on the end tag if there are no
				// children. ObjectParsingStart is called here or in the else branch, never both.
				xr.ObjectParsingStart(obj__);
				// Each slot is filled at most once and in this order. With an individual, then a
				// literal, then a second literal, the first two fill their slots. The second
				// literal is left unread, is not the end tag, and throws below.
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) obj__.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) obj__.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
				if (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) obj__.owl_Individual = Individual_group.Deserialize(xr);
				if (Literal.CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#")) obj__.Literal = Literal.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else { xr.ObjectParsingStart(obj__); }
			xr.ObjectParsingEnd(obj__);
			// Moves past this element's end tag, or past the empty element, so the caller
			// continues at the next node.
			xr.Read();
			return obj__;
		}

		public static new NegativeDataPropertyAssertion Deserialize(System.IO.Stream sr)
		{
			// The reader skips whitespace and comments so only elements reach the child checks,
			// uses no resolver and ignores DTDs.
			var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
			try {
				xr.MoveToContent();
				NegativeDataPropertyAssertion res__;
				// Errors from parsing are rethrown through ParsingException.ReThrow with the
				// reader. If the reader is not at end of file afterwards, the parse fails with
				// NotFullyParsedException.
				try { res__ = Deserialize(xr); } catch(Exception ex__) { throw ParsingException.ReThrow(ex__, xr); }
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res__;
			}
			finally { if (xr != null) ((IDisposable)xr).Dispose(); }
		}

		public static new NegativeDataPropertyAssertion Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static new NegativeDataPropertyAssertion DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static new async System.Threading.Tasks.Task<NegativeDataPropertyAssertion> DeserializeFromFileAsync(string path)
		{
			// The file's bytes are buffered into memory with an asynchronous copy. The file is
			// closed before the synchronous parse of the rewound buffer.
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public new NegativeDataPropertyAssertion CopyTo(NegativeDataPropertyAssertion dest)
		{
			// A null child in this object leaves dest's child unchanged, so a reused dest can keep
			// old children. The string attributes are always overwritten.
			if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = this.owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
			if (owl_Individual != null) dest.owl_Individual = this.owl_Individual.CopyTo(new Individual_group());
			if (this.Literal != null) dest.Literal = this.Literal.CopyTo(new Literal());
			return dest;
		}
	}
}
#pragma warning restore
