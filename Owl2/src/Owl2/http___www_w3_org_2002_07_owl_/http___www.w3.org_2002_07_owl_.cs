/*
 * Maps two OWL 2 XML element types to C# objects that read and write their attributes. Each class
 * can be parsed from a reader, a stream, a string or a file. The stream overload sets up the
 * reader, moves to the root element and requires the whole input to be consumed. The reader
 * overload checks the attribute names, fills the properties and steps past the element, which may
 * hold nothing but its end tag. Serialize writes the properties back as attributes, and Validate
 * builds a path for the element and reports enumeration failures to the validation context.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	/// <summary>
	/// Data property element that adds the IRI and abbreviatedIRI attributes; the base, lang and
	/// space values and change notification come from DataPropertyExpression.
	/// </summary>
	[FieldAttribute( NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd" )]
	public class DataPropertyType : DataPropertyExpression, INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields; the property setters assign them only when the value differs, so a
		/// notification fires only on a real change.
		/// </summary>
		string __IRI;
		string __abbreviatedIRI;
		[FieldAttribute( Label="IRI", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyType:IRI")]
		public string IRI { get { return __IRI; } set { if (value!=__IRI) { __IRI=value; NotifyPropertyChanged("IRI"); } } }

		[FieldAttribute( Label="abbreviatedIRI", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyType:abbreviatedIRI")]
		public string abbreviatedIRI { get { return __abbreviatedIRI; } set { if (value!=__abbreviatedIRI) { __abbreviatedIRI=value; NotifyPropertyChanged("abbreviatedIRI"); } } }

		/// <summary>
		/// Copies all five values through the destination's setters, so dest raises a notification
		/// for each value that differs, and returns dest so calls can be chained.
		/// </summary>
		public DataPropertyType CopyTo(DataPropertyType dest)
		{
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			dest.IRI = this.IRI;
			dest.abbreviatedIRI = abbreviatedIRI;
			return dest;
		}

		public override string ToString()
		{
			// Null and empty values are dropped before joining, e.g. IRI "#p" with everything else
			// null gives just "#p".
			return new string[] {@base??"", lang??"", space??"", this.IRI??"", abbreviatedIRI??""}.Where(o => o!="").Join(", ");
		}


		public DataPropertyType() : base()
		{
		}

		public override void Serialize(XmlWriter xw)
		{
			// Own attributes are written first and the inherited ones after them through
			// base.Serialize.
			XmlUtil.WriteAttribute(xw, this.IRI, @"IRI", @"");
			XmlUtil.WriteAttribute(xw, abbreviatedIRI, @"abbreviatedIRI", @"");
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}
	
		public static DataPropertyType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace + ":" + local name, so only attributes without a namespace
				// match these entries.
				var known = new HashSet<string>() {@":base", @":lang", @":space", @":IRI", @":abbreviatedIRI"};
				do
				{
					// Namespace declarations and XML Schema instance attributes are tolerated; any
					// other unlisted attribute aborts parsing.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			var x = new DataPropertyType();
			if (xr.MoveToAttribute(@"base", @""))
				x.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"lang", @""))
				x.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"space", @""))
				x.space = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"IRI", @""))
				x.IRI = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"abbreviatedIRI", @""))
				x.abbreviatedIRI = xr.ReadContentAsString();
			// Returns the reader from the attribute list to the element, because IsEmptyElement
			// and Read work on the element node.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var d0 = xr.Depth;
				// Steps onto the first child or the end tag; since no child is allowed, anything
				// but an end tag throws below.
				xr.Read();
		
				xr.ObjectParsingStart(x);
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(x);
			xr.ObjectParsingEnd(x);
			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// sits on the following node.
			xr.Read();
			return x;
		}

		public static DataPropertyType Deserialize(Stream sr)
		{
			// Whitespace and comments are skipped, and no external resolver or DTD processing is
			// used.
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings {IgnoreWhitespace=true, IgnoreComments=true, XmlResolver=null, DtdProcessing=DtdProcessing.Ignore}))
			{
				// Skips the XML declaration and any leading nodes so the reader sits on the root
				// element.
				xr.MoveToContent();
				DataPropertyType res = null;
				try { res = Deserialize(xr);
				} catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
				// Content left after the root element, such as a second root, is rejected instead
				// of being silently ignored.
				if (!xr.EOF)
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res;
			}
		}

		public static DataPropertyType Deserialize(string s)
		{
			// The text is encoded as UTF-8 bytes and parsed through the stream overload.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static DataPropertyType DeserializeFromFile(string path)
		{
			using (var str = File.OpenRead(path))
			return Deserialize(str);
		}

		public static async Task<DataPropertyType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var str = File.OpenRead(path))
			{
				// The file is read into memory asynchronously, then parsed synchronously from the
				// start of the buffer.
				await str.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}

		}
	

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only when the reader is on an element whose local name and namespace both match
			// the arguments.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The inherited values are validated first, with calledFromDerived true so the base
			// does not raise the before and after callbacks a second time.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
				path = (path==null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}DataProperty";
			ValidateIRI(ctx, path);
			ValidateAbbreviatedIRI(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateIRI(ValidationContext ctx, string path = null)
		{
			if (IRI!=null)
			{
			}
		}
		public void ValidateAbbreviatedIRI(ValidationContext ctx, string path = null)
		{
			if (abbreviatedIRI!=null)
			{
			}
		}
	}

	/// <summary>
	/// Annotation property element that holds its own IRI, abbreviatedIRI and the xml base, lang
	/// and space values, and raises its own change notifications.
	/// </summary>
	[FieldAttribute( NodeUri="http://www.w3.org/2002/07/owl#:AnnotationPropertyType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd" )]
	public class AnnotationPropertyType : INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		string __IRI;
		string __abbreviatedIRI;
		/// <summary>
		/// Backing fields for the properties below; space starts as "preserve" from the
		/// constructor.
		/// </summary>
		string ___base;
		string __lang;
		string __space;
		[FieldAttribute( Label="IRI", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationPropertyType:IRI")]
		public string IRI { get { return __IRI; } set { if (value!=__IRI) { __IRI=value; NotifyPropertyChanged("IRI"); } } }

		[FieldAttribute( Label="abbreviatedIRI", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationPropertyType:abbreviatedIRI")]
		public string abbreviatedIRI { get { return __abbreviatedIRI; } set { if (value!=__abbreviatedIRI) { __abbreviatedIRI=value; NotifyPropertyChanged("abbreviatedIRI"); } } }

		[FieldAttribute( Description="See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label="xml:base", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationPropertyType:base")]
		public string @base { get { return ___base; } set { if (value!=___base) { ___base=value; NotifyPropertyChanged("base"); } } }
	
		[FieldAttribute( Description="In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label="xml:lang", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationPropertyType:lang")]
		public string lang { get { return __lang; } set { if (value!=__lang) { __lang=value; NotifyPropertyChanged("lang"); } } }
	
		[FieldAttribute( Default="preserve", Label="xml:space", Enumeration=new string[]{@"default", @"preserve"}, Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationPropertyType:space")]
		public string space { get { return __space; } set { if (value!=__space) { __space=value; NotifyPropertyChanged("space"); } } }
	
		public AnnotationPropertyType CopyTo(AnnotationPropertyType dest)
		{
			dest.IRI = this.IRI;
			dest.abbreviatedIRI = abbreviatedIRI;
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			return dest;
		}

		public override string ToString()
		{
			// With only IRI "a" set, the default space still appears, giving "a, preserve".
			return new string[] {this.IRI??"", abbreviatedIRI??"", @base??"", lang??"", space??""}.Where(o => o!="").Join(", ");
		}


		public AnnotationPropertyType() : base()
		{
			// Gives space the schema default, so an element that has no space attribute reads back
			// as "preserve".
			space="preserve";
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// The handler is copied to a local first so that a subscriber removed after the null
			// check cannot cause a null invocation.
			var propChanged = PropertyChanged;
			if (propChanged != null)
				propChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.IRI, @"IRI", @"");
			XmlUtil.WriteAttribute(xw, abbreviatedIRI, @"abbreviatedIRI", @"");
			XmlUtil.WriteAttribute(xw, @base, @"base", @"");
			XmlUtil.WriteAttribute(xw, lang, @"lang", @"");
			// The default is omitted, so "preserve" is not written and comes back from the
			// constructor when the element is read again; a null space is compared as "" and is
			// written.
			if ((space??"")!=@"preserve")
				XmlUtil.WriteAttribute(xw, space, @"space", @"");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}
	
		public static AnnotationPropertyType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				var known = new HashSet<string>() {@":IRI", @":abbreviatedIRI", @":base", @":lang", @":space"};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			var x = new AnnotationPropertyType();
			if (xr.MoveToAttribute(@"IRI", @""))
				x.IRI = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"abbreviatedIRI", @""))
				x.abbreviatedIRI = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"base", @""))
				x.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"lang", @""))
				x.lang = xr.ReadContentAsString();
			// An explicit space attribute overrides the constructor's "preserve".
			if (xr.MoveToAttribute(@"space", @""))
				x.space = xr.ReadContentAsString();
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var d0 = xr.Depth;
				xr.Read();
		
				// Unlike the empty-element branch, this call comes after the reader has stepped
				// inside the element.
				xr.ObjectParsingStart(x);
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(x);
			xr.ObjectParsingEnd(x);
			xr.Read();
			return x;
		}

		public static AnnotationPropertyType Deserialize(Stream sr)
		{
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings {IgnoreWhitespace=true, IgnoreComments=true, XmlResolver=null, DtdProcessing=DtdProcessing.Ignore}))
			{
				xr.MoveToContent();
				AnnotationPropertyType res = null;
				try { res = Deserialize(xr);
				} catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
				if (!xr.EOF)
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return res;
			}
		}

		public static AnnotationPropertyType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static AnnotationPropertyType DeserializeFromFile(string path)
		{
			using (var str = File.OpenRead(path))
			return Deserialize(str);
		}

		public static async Task<AnnotationPropertyType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var str = File.OpenRead(path))
			{
				await str.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}

		}
	

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Only the outermost call notifies the context before and after, so a derived class
			// can call in with calledFromDerived true without duplicate callbacks.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
				path = (path==null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}AnnotationProperty";
			ValidateIRI(ctx, path);
			ValidateAbbreviatedIRI(ctx, path);
			// Each attribute is checked in declaration order; only space has a real constraint.
			Validate_base(ctx, path);
			ValidateLang(ctx, path);
			ValidateSpace(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateIRI(ValidationContext ctx, string path = null)
		{
			if (IRI!=null)
			{
			}
		}
		public void ValidateAbbreviatedIRI(ValidationContext ctx, string path = null)
		{
			if (abbreviatedIRI!=null)
			{
			}
		}
		public void Validate_base(ValidationContext ctx, string path = null)
		{
			if (@base!=null)
			{
			}
		}
		public void ValidateLang(ValidationContext ctx, string path = null)
		{
			if (lang!=null)
			{
			}
		}
		public void ValidateSpace(ValidationContext ctx, string path = null)
		{
			// A null space is accepted, since the attribute is optional.
			if (space!=null)
			{
				int? found1 = null;
				// Comparison is case-sensitive: "default" and "preserve" pass, while "Preserve" or
				// "keep" leave found1 null.
				if (new string[]{@"default", @"preserve"}.Contains(space ?? ""))
					found1 = 0;
				if (found1==null)
					ctx.AddViolation(new SchemaViolation(path + @"[@space]", @"Enumeration", @"new []{""default"", ""preserve""}", @space, space));
			}
		}
	}
}
