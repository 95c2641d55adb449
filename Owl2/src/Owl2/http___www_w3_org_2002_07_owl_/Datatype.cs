namespace Owl2.http___www_w3_org_2002_07_owl_
{
	/// <summary>
	/// Element wrapper for an owl:Datatype entity. All attribute state and plain serialization come
	/// from the base type, and this class adds the element name plus strict reading.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:Datatype")]
	public class Datatype :Owl2.http___www_w3_org_2002_07_owl_.DatatypeType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Writes only what the base type writes, with no start or end tag, so the caller must
		/// already have an open element.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>
		/// Wraps the base output in an owl:Datatype element. Use this one, not Serialize, when the
		/// element itself must appear in the output.
		/// </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("Datatype", "http://www.w3.org/2002/07/owl#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>Deserializes XML markup into an instance of the <c>Datatype</c> class.</summary>
		public static Owl2.http___www_w3_org_2002_07_owl_.Datatype Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (!Datatype.CanDeserialize(xr, "Datatype", "http://www.w3.org/2002/07/owl#"))
				throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:Datatype'", xr);

			// Each attribute key is the namespace URI, a colon and the local name. Unprefixed
			// attributes have an empty namespace, so IRI becomes ":IRI". The same name under any
			// prefix, xml:lang included, does not match and is rejected. Namespace declarations
			// and xsi attributes always pass.
			if (xr.MoveToFirstAttribute())
			{
				var ss = new System.Collections.Generic.HashSet<string>
				{
					":base", ":lang", ":space", ":IRI", ":abbreviatedIRI",
				};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !ss.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new obvaRel.Xsd.UnexpectedAttributeException(xr);

				} while (xr.MoveToNextAttribute());
			}

			var obj = new Owl2.http___www_w3_org_2002_07_owl_.Datatype();
			// The empty namespace argument picks only the unprefixed form, which matches the
			// whitelist above. A missing attribute leaves the property at its default.
			if (xr.MoveToAttribute("base", ""))
				obj.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", ""))
				obj.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", ""))
				obj.space = xr.ReadContentAsString();
			if (xr.MoveToAttribute("IRI", ""))
				obj.IRI = xr.ReadContentAsString();
			if (xr.MoveToAttribute("abbreviatedIRI", ""))
				obj.abbreviatedIRI = xr.ReadContentAsString();

			// The reader is still on an attribute here, and IsEmptyElement is only meaningful on
			// the element node.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// This steps past the start tag. Whitespace and comments are dropped by the reader
				// settings, so <Datatype> </Datatype> still counts as empty content. Any child
				// element or text lands on the check below and throws.
				xr.Read();

				xr.ObjectParsingStart(obj);

				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else
			{
				// ObjectParsingStart runs on both paths, so every object gets the same Start/End
				// pair whether or not it was written as a self-closing tag.
				xr.ObjectParsingStart(obj);
			}

			xr.ObjectParsingEnd(obj);

			// Consumes the end tag, or the self-closing tag, so the next read begins after this
			// element.
			xr.Read();

			return obj;
		}

		/// <summary>Deserializes XML markup into an instance of the <c>Datatype</c> class.</summary>
		/// <param name="sr">A System.IO.Stream containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.Datatype Deserialize(System.IO.Stream sr)
		{
			// Ignoring the DTD and having no resolver means no external entities or documents are
			// fetched.
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings
					{
						IgnoreWhitespace = true,
						IgnoreComments = true,
						XmlResolver = null,
						DtdProcessing = System.Xml.DtdProcessing.Ignore,
					}, null))
			{
				// Skips the XML declaration and anything else before the root element, so the root
				// check sees the element itself.
				xr.MoveToContent();
				Owl2.http___www_w3_org_2002_07_owl_.Datatype r = null;
				try
				{
					r = Owl2.http___www_w3_org_2002_07_owl_.Datatype.Deserialize(xr);
				}
				catch (System.Exception e)
				{
					// Any failure inside element parsing is rethrown through
					// ParsingException.ReThrow, together with the reader for position details.
					throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
				}
				// Any node left after the root element is an error. This check sits outside the
				// try, so its exception is not passed through ReThrow.
				if (!xr.EOF)
					throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return r;
			}
		}

		/// <summary>Deserializes XML markup into an instance of the <c>Datatype</c> class.</summary>
		/// <param name="s">A string containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.Datatype Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before the reader sees it.
			return Owl2.http___www_w3_org_2002_07_owl_.Datatype.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>Deserializes XML markup into an instance of the <c>Datatype</c> class.</summary>
		/// <param name="path">File containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.Datatype DeserializeFromFile(string path)
		{
			using (var fr = System.IO.File.OpenRead(path))
			{
				return Owl2.http___www_w3_org_2002_07_owl_.Datatype.Deserialize(fr);
			}
		}

		/// <summary>Deserializes XML markup into an instance of the <c>Datatype</c> class.</summary>
		/// <param name="path">File containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static async System.Threading.Tasks.Task<Owl2.http___www_w3_org_2002_07_owl_.Datatype> DeserializeFromFileAsync(string path)
		{
			// Only the file copy is asynchronous. The whole file is held in memory, and parsing
			// then runs synchronously on that buffer.
			using (var ms = new System.IO.MemoryStream())
			{
				using (var rs = System.IO.File.OpenRead(path))
				{
					await rs.CopyToAsync(ms);
					// After the copy the buffer position is at the end, and without this reset the
					// reader would see an empty stream.
					ms.Position = 0;
				}
				return Owl2.http___www_w3_org_2002_07_owl_.Datatype.Deserialize(ms);
			}
		}

		/// <summary>
		/// The node type check keeps an end tag or other node with the same name from counting as a
		/// match.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Copies the five attribute values into dest and returns dest so calls can be chained.
		/// Nothing else is copied.
		/// </summary>
		public Owl2.http___www_w3_org_2002_07_owl_.Datatype CopyTo(Owl2.http___www_w3_org_2002_07_owl_.Datatype dest)
		{
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			dest.IRI = this.IRI;
			dest.abbreviatedIRI = this.abbreviatedIRI;
			return dest;
		}

		#region Construct/Destruct
		public Datatype()
		{
		}
		#endregion
	}

	/// <summary>
	/// Element wrapper for an owl:ObjectProperty entity. Reading and writing follow the same rules
	/// as Datatype: the same five unprefixed attributes and no content besides whitespace or
	/// comments.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectProperty")]
	public class ObjectProperty :Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("ObjectProperty", "http://www.w3.org/2002/07/owl#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>Deserializes XML markup into an instance of the <c>ObjectProperty</c> class.</summary>
		public static Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (!ObjectProperty.CanDeserialize(xr, "ObjectProperty", "http://www.w3.org/2002/07/owl#"))
				throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:ObjectProperty'", xr);

			// Keys are namespace, a colon and the local name, so only unprefixed forms of the five
			// names pass. Namespace declarations and xsi attributes always pass.
			if (xr.MoveToFirstAttribute())
			{
				var ss = new System.Collections.Generic.HashSet<string>
				{
					":base", ":lang", ":space", ":IRI", ":abbreviatedIRI",
				};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !ss.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new obvaRel.Xsd.UnexpectedAttributeException(xr);

				} while (xr.MoveToNextAttribute());
			}

			var obj = new Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty();
			if (xr.MoveToAttribute("base", ""))
				obj.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", ""))
				obj.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", ""))
				obj.space = xr.ReadContentAsString();
			if (xr.MoveToAttribute("IRI", ""))
				obj.IRI = xr.ReadContentAsString();
			if (xr.MoveToAttribute("abbreviatedIRI", ""))
				obj.abbreviatedIRI = xr.ReadContentAsString();

			// Moves back from the attributes to the element so IsEmptyElement gives a meaningful
			// answer.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Past the start tag, anything other than the end tag throws.
				xr.Read();

				xr.ObjectParsingStart(obj);

				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else
			{
				xr.ObjectParsingStart(obj);
			}

			xr.ObjectParsingEnd(obj);

			// Consumes the closing or self-closing tag.
			xr.Read();

			return obj;
		}

		/// <summary>Deserializes XML markup into an instance of the <c>ObjectProperty</c> class.</summary>
		/// <param name="sr">A System.IO.Stream containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty Deserialize(System.IO.Stream sr)
		{
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings
					{
						IgnoreWhitespace = true,
						IgnoreComments = true,
						XmlResolver = null,
						DtdProcessing = System.Xml.DtdProcessing.Ignore,
					}, null))
			{
				xr.MoveToContent();
				Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty r = null;
				try
				{
					r = Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty.Deserialize(xr);
				}
				catch (System.Exception e)
				{
					throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
				}
				// Any node left after the root element makes the whole input fail.
				if (!xr.EOF)
					throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return r;
			}
		}

		/// <summary>Deserializes XML markup into an instance of the <c>ObjectProperty</c> class.</summary>
		/// <param name="s">A string containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty Deserialize(string s)
		{
			return Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>Deserializes XML markup into an instance of the <c>ObjectProperty</c> class.</summary>
		/// <param name="path">File containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty DeserializeFromFile(string path)
		{
			using (var fr = System.IO.File.OpenRead(path))
			{
				return Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty.Deserialize(fr);
			}
		}

		/// <summary>Deserializes XML markup into an instance of the <c>ObjectProperty</c> class.</summary>
		/// <param name="path">File containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static async System.Threading.Tasks.Task<Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				// The buffer position is reset after the copy so parsing starts from the first
				// byte.
				using (var rs = System.IO.File.OpenRead(path))
				{
					await rs.CopyToAsync(ms);
					ms.Position = 0;
				}
				return Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty.Deserialize(ms);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Copies only the five attribute values and returns dest.
		/// </summary>
		public Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty CopyTo(Owl2.http___www_w3_org_2002_07_owl_.ObjectProperty dest)
		{
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			dest.IRI = this.IRI;
			dest.abbreviatedIRI = this.abbreviatedIRI;
			return dest;
		}

		#region Construct/Destruct
		public ObjectProperty()
		{
		}
		#endregion
	}

	/// <summary>
	/// Element wrapper for an owl:DataProperty entity, with the same attribute whitelist and
	/// empty-content rule as the other three classes.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:DataProperty")]
	public class DataProperty :Owl2.http___www_w3_org_2002_07_owl_.DataPropertyType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("DataProperty", "http://www.w3.org/2002/07/owl#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>Deserializes XML markup into an instance of the <c>DataProperty</c> class.</summary>
		public static Owl2.http___www_w3_org_2002_07_owl_.DataProperty Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (!DataProperty.CanDeserialize(xr, "DataProperty", "http://www.w3.org/2002/07/owl#"))
				throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:DataProperty'", xr);

			// Only unprefixed base, lang, space, IRI and abbreviatedIRI pass, plus namespace
			// declarations and xsi attributes.
			if (xr.MoveToFirstAttribute())
			{
				var ss = new System.Collections.Generic.HashSet<string>
				{
					":base", ":lang", ":space", ":IRI", ":abbreviatedIRI",
				};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !ss.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new obvaRel.Xsd.UnexpectedAttributeException(xr);

				} while (xr.MoveToNextAttribute());
			}

			var obj = new Owl2.http___www_w3_org_2002_07_owl_.DataProperty();
			if (xr.MoveToAttribute("base", ""))
				obj.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", ""))
				obj.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", ""))
				obj.space = xr.ReadContentAsString();
			if (xr.MoveToAttribute("IRI", ""))
				obj.IRI = xr.ReadContentAsString();
			if (xr.MoveToAttribute("abbreviatedIRI", ""))
				obj.abbreviatedIRI = xr.ReadContentAsString();

			// Moves back from the attributes to the element so IsEmptyElement gives a meaningful
			// answer.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Past the start tag, anything other than the end tag throws.
				xr.Read();

				xr.ObjectParsingStart(obj);

				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else
			{
				xr.ObjectParsingStart(obj);
			}

			xr.ObjectParsingEnd(obj);

			// Consumes the closing or self-closing tag.
			xr.Read();

			return obj;
		}

		/// <summary>Deserializes XML markup into an instance of the <c>DataProperty</c> class.</summary>
		/// <param name="sr">A System.IO.Stream containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.DataProperty Deserialize(System.IO.Stream sr)
		{
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings
					{
						IgnoreWhitespace = true,
						IgnoreComments = true,
						XmlResolver = null,
						DtdProcessing = System.Xml.DtdProcessing.Ignore,
					}, null))
			{
				xr.MoveToContent();
				Owl2.http___www_w3_org_2002_07_owl_.DataProperty r = null;
				try
				{
					r = Owl2.http___www_w3_org_2002_07_owl_.DataProperty.Deserialize(xr);
				}
				catch (System.Exception e)
				{
					throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
				}
				// Any node left after the root element makes the whole input fail.
				if (!xr.EOF)
					throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return r;
			}
		}

		/// <summary>Deserializes XML markup into an instance of the <c>DataProperty</c> class.</summary>
		/// <param name="s">A string containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.DataProperty Deserialize(string s)
		{
			return Owl2.http___www_w3_org_2002_07_owl_.DataProperty.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>Deserializes XML markup into an instance of the <c>DataProperty</c> class.</summary>
		/// <param name="path">File containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.DataProperty DeserializeFromFile(string path)
		{
			using (var fr = System.IO.File.OpenRead(path))
			{
				return Owl2.http___www_w3_org_2002_07_owl_.DataProperty.Deserialize(fr);
			}
		}

		/// <summary>Deserializes XML markup into an instance of the <c>DataProperty</c> class.</summary>
		/// <param name="path">File containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static async System.Threading.Tasks.Task<Owl2.http___www_w3_org_2002_07_owl_.DataProperty> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				// The buffer position is reset after the copy so parsing starts from the first
				// byte.
				using (var rs = System.IO.File.OpenRead(path))
				{
					await rs.CopyToAsync(ms);
					ms.Position = 0;
				}
				return Owl2.http___www_w3_org_2002_07_owl_.DataProperty.Deserialize(ms);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Copies only the five attribute values and returns dest.
		/// </summary>
		public Owl2.http___www_w3_org_2002_07_owl_.DataProperty CopyTo(Owl2.http___www_w3_org_2002_07_owl_.DataProperty dest)
		{
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			dest.IRI = this.IRI;
			dest.abbreviatedIRI = this.abbreviatedIRI;
			return dest;
		}

		#region Construct/Destruct
		public DataProperty()
		{
		}
		#endregion
	}

	/// <summary>
	/// Element wrapper for an owl:NamedIndividual entity, with the same attribute whitelist and
	/// empty-content rule as the other three classes.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:NamedIndividual")]
	public class NamedIndividual :Owl2.http___www_w3_org_2002_07_owl_.NamedIndividualType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("NamedIndividual", "http://www.w3.org/2002/07/owl#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>Deserializes XML markup into an instance of the <c>NamedIndividual</c> class.</summary>
		public static Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (!NamedIndividual.CanDeserialize(xr, "NamedIndividual", "http://www.w3.org/2002/07/owl#"))
				throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:NamedIndividual'", xr);

			// Only unprefixed base, lang, space, IRI and abbreviatedIRI pass, plus namespace
			// declarations and xsi attributes.
			if (xr.MoveToFirstAttribute())
			{
				var ss = new System.Collections.Generic.HashSet<string>
				{
					":base", ":lang", ":space", ":IRI", ":abbreviatedIRI",
				};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !ss.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new obvaRel.Xsd.UnexpectedAttributeException(xr);

				} while (xr.MoveToNextAttribute());
			}

			var obj = new Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual();
			if (xr.MoveToAttribute("base", ""))
				obj.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", ""))
				obj.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", ""))
				obj.space = xr.ReadContentAsString();
			if (xr.MoveToAttribute("IRI", ""))
				obj.IRI = xr.ReadContentAsString();
			if (xr.MoveToAttribute("abbreviatedIRI", ""))
				obj.abbreviatedIRI = xr.ReadContentAsString();

			// Moves back from the attributes to the element so IsEmptyElement gives a meaningful
			// answer.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Past the start tag, anything other than the end tag throws.
				xr.Read();

				xr.ObjectParsingStart(obj);

				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else
			{
				xr.ObjectParsingStart(obj);
			}

			xr.ObjectParsingEnd(obj);

			// Consumes the closing or self-closing tag.
			xr.Read();

			return obj;
		}

		/// <summary>Deserializes XML markup into an instance of the <c>NamedIndividual</c> class.</summary>
		/// <param name="sr">A System.IO.Stream containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual Deserialize(System.IO.Stream sr)
		{
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings
					{
						IgnoreWhitespace = true,
						IgnoreComments = true,
						XmlResolver = null,
						DtdProcessing = System.Xml.DtdProcessing.Ignore,
					}, null))
			{
				xr.MoveToContent();
				Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual r = null;
				try
				{
					r = Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual.Deserialize(xr);
				}
				catch (System.Exception e)
				{
					throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
				}
				// Any node left after the root element makes the whole input fail.
				if (!xr.EOF)
					throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return r;
			}
		}

		/// <summary>Deserializes XML markup into an instance of the <c>NamedIndividual</c> class.</summary>
		/// <param name="s">A string containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual Deserialize(string s)
		{
			return Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>Deserializes XML markup into an instance of the <c>NamedIndividual</c> class.</summary>
		/// <param name="path">File containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual DeserializeFromFile(string path)
		{
			using (var fr = System.IO.File.OpenRead(path))
			{
				return Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual.Deserialize(fr);
			}
		}

		/// <summary>Deserializes XML markup into an instance of the <c>NamedIndividual</c> class.</summary>
		/// <param name="path">File containing XML markup</param>
		/// <exception cref="ParsingException">If any kind of parsing error occure.</exception>
		public static async System.Threading.Tasks.Task<Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				// The buffer position is reset after the copy so parsing starts from the first
				// byte.
				using (var rs = System.IO.File.OpenRead(path))
				{
					await rs.CopyToAsync(ms);
					ms.Position = 0;
				}
				return Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual.Deserialize(ms);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Copies only the five attribute values and returns dest.
		/// </summary>
		public Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual CopyTo(Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual dest)
		{
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			dest.IRI = this.IRI;
			dest.abbreviatedIRI = this.abbreviatedIRI;
			return dest;
		}

		#region Construct/Destruct
		public NamedIndividual()
		{
		}
		#endregion
	}
}
