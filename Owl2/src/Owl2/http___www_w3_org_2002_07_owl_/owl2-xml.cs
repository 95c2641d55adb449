/*
 * Maps three OWL 2 XML schema types to classes that read themselves from XML, write their
 * attributes back, copy, format and validate. ClassType and DatatypeType add the optional IRI and
 * abbreviatedIRI attributes, DatatypeType on top of DataRange, which holds base, lang and space.
 * Reading goes from a stream, string or file through XmlReaderEx, rejects unknown attributes and
 * any child content, and must leave the reader at end of input. Validation runs the base class
 * checks first and fires the context hooks once, from the outermost call. Every property setter
 * raises PropertyChanged only on a real change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.ComponentModel;

using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_ {

#region Types
    /// <summary>
    /// Class reference holding only attributes: IRI and abbreviatedIRI here, with base, lang and
    /// space coming from ClassExpression, as CopyTo and Deserialize use them.
    /// </summary>
    [Field(XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd", NodeUri = "http://www.w3.org/2002/07/owl#:ClassType")]
	public class ClassType : ClassExpression, INativeSerializable, IValidatable
    {
		string __IRI;
		[Field(Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ClassType:IRI", Label = "IRI")]
		public string IRI
		{
		 get
		 {
		  return __IRI;
		 }
		 // Strings compare by value, so assigning an equal string raises no PropertyChanged event.
		 set
		 {
		  if(value != __IRI)
		  {
		   __IRI = value;
		   NotifyPropertyChanged();
		  }
		 }
		}
		string __abbreviatedIRI;
		[Field(Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ClassType:abbreviatedIRI", Label = "abbreviatedIRI")]
		public string abbreviatedIRI
		{
		 get
		 {
		  return __abbreviatedIRI;
		 }
		 set
		 {
		  if(value != __abbreviatedIRI)
		  {
		   __abbreviatedIRI = value;
		   NotifyPropertyChanged();
		  }
		 }
		}

        /// <summary>
        /// Goes through the destination's setters, so dest raises change events only for values
        /// that differ; returns dest so calls can chain.
        /// </summary>
        public ClassType CopyTo(ClassType dest)
        {
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            dest.IRI = this.IRI;
            dest.abbreviatedIRI = this.abbreviatedIRI;
            return dest;
        }

        /// <summary>
        /// Nulls become empty strings and are dropped before joining, e.g. base null, lang "en",
        /// space "preserve", IRI "x" gives "en, preserve, x".
        /// </summary>
        public override string ToString()
        {
            return new[] { this.@base??"", this.lang??"", this.space??"", this.IRI??"", this.abbreviatedIRI??"", }.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Writes this class's attributes first, then lets the base class add its own, so IRI and
        /// abbreviatedIRI come first in the output.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(IRI, "IRI", @"");
            xw.WriteAttribute(abbreviatedIRI, "abbreviatedIRI", @"");
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        public static ClassType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // First pass only screens attributes: namespace declarations and XML Schema instance
            // attributes are let through, anything else not in the known set throws before an
            // object is built.
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace URI + ":" + local name, so only attributes with an empty
                // namespace match; a namespaced one such as xml:lang gives a longer key and is
                // rejected.
                var known = new HashSet<string>(){":base", ":lang", ":space", ":IRI", ":abbreviatedIRI"};
                do
                {
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            throw new UnexpectedAttributeException(xr);
                }
                while(xr.MoveToNextAttribute());
            }

            var o = new ClassType();
            // Second pass reads each known attribute by name in the empty namespace; missing ones
            // leave the property at its constructor value.
            if(xr.MoveToAttribute("base", ""))
                o.@base = xr.ReadContentAsString();
            if(xr.MoveToAttribute("lang", ""))
                o.lang = xr.ReadContentAsString();
            if(xr.MoveToAttribute("space", ""))
                o.space = xr.ReadContentAsString();
            if(xr.MoveToAttribute("IRI", ""))
                o.IRI = xr.ReadContentAsString();
            if(xr.MoveToAttribute("abbreviatedIRI", ""))
                o.abbreviatedIRI = xr.ReadContentAsString();

            // Attribute moves leave the reader on an attribute node; it must return to the element
            // before IsEmptyElement and Read work on the element itself.
            xr.MoveToElement();

            // The type allows no child content: after stepping inside, the very next node must be
            // the end tag, so any child element or text throws UnexpectedNodeException.
            if (!xr.IsEmptyElement)
            {
                int elementDepth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(o);

                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(o);
            xr.ObjectParsingEnd(o);

            // Consumes the end tag or the empty element, leaving the reader on the node after this
            // object for the caller.
            xr.Read();
            return o;
        }

        public static ClassType Deserialize(System.IO.Stream sr)
        {
            // Whitespace and comments are skipped so they cannot trip the no-content check; no
            // resolver is set and DTDs are ignored, so no external resource is fetched while
            // reading.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings(){ IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, path: null))
            {
                // Skips the XML declaration and other leading nodes so Deserialize starts on the
                // root element.
                xr.MoveToContent();
                ClassType o = null;
                try
                { o = Deserialize(xr); }
                catch (Exception ex)
                { throw ParsingException.ReThrow(ex, xr); }
                // A second root or trailing content after the object makes the whole parse fail,
                // not just get ignored.
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return o;
            }
        }

        public static ClassType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and read like any other stream.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static ClassType DeserializeFromFile(string path)
        {
            using(var sr = System.IO.File.OpenRead(path))
                return Deserialize(sr);
        }



        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory, rewound to
        /// position 0, then parsed synchronously.
        /// </summary>
        public static async Task<ClassType> DeserializeFromFileAsync(string path)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                using (var sr = System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(ms);

                ms.Position = 0;

                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Checks only that the current node is an element with the given name and namespace; the
        /// caller supplies which names map to this type.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }



        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The base checks run first with calledFromDerived set, so the base skips its hooks
            // and they fire just once, below, for this object.
            base.Validate(ctx, path, anonymous, calledFromDerived:true, index:0);

            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if(anonymous)
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Class";

            ValidateIRI(ctx, path);
            ValidateAbbreviatedIRI(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateIRI(ValidationContext ctx, string path = null)
        {
            if(IRI != null)
            {
            }
        }

        public void ValidateAbbreviatedIRI(ValidationContext ctx, string path = null)
        {
            if(abbreviatedIRI != null)
            {
            }
        }
    }
#endregion








#region Types
    /// <summary>
    /// Base data range carrying the xml-style base, lang and space attributes; DatatypeType extends
    /// it with IRI attributes.
    /// </summary>
    [Field(XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd", NodeUri = "http://www.w3.org/2002/07/owl#:DataRange")]
	public class DataRange: INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// A new object starts with space "preserve", matching the default that Serialize omits, so
        /// a read object without a space attribute keeps "preserve".
        /// </summary>
        public DataRange(): base() {
			space = @"preserve";
        }

		string ___base;
		[Field(Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:DataRange:base", Description = @"See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label = "xml:base")]
		public string @base
		{
		 get
		 {
		  return ___base;
		 }
		 set
		 {
		  if(value != ___base)
		  {
		   ___base = value;
		   NotifyPropertyChanged();
		  }
		 }
		}
		string __lang;
		[Field(Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:DataRange:lang", Description = @"In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = "xml:lang")]
		public string lang
		{
		 get
		 {
		  return __lang;
		 }
		 set
		 {
		  if(value != __lang)
		  {
		   __lang = value;
		   NotifyPropertyChanged();
		  }
		 }
		}

		string __space;
		[Field(Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:DataRange:space", Enumeration = new[]{@"default", @"preserve", }, Default = @"preserve", Label = "xml:space")]
		public string space
		{
		 get
		 {
		  return __space;
		 }
		 set
		 {
		  if(value != __space)
		  {
		   __space = value;
		   NotifyPropertyChanged();
		  }
		 }
		}
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The compiler fills in the calling property's name, so each setter reports itself without
        /// passing a string.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName="")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public DataRange CopyTo(DataRange dest)
        {
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            return dest;
        }

        public override string ToString()
        {
            return new[] { this.@base??"", this.lang??"", this.space??"", }.Where(o => o != "").Join(", ");
        }

        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(@base, "base", @"");
            xw.WriteAttribute(lang, "lang", @"");
            // "preserve" is the default and is not written; null counts as "", so it does not
            // match, while "default" is written as space="default".
            if((this.space??"") != @"preserve")
                xw.WriteAttribute(space, "space", @"");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        public static DataRange Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Only the three attributes of this type are accepted here; IRI would be rejected
                // by DataRange but accepted by DatatypeType.
                var known = new HashSet<string>(){":base", ":lang", ":space"};
                do
                {
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            throw new UnexpectedAttributeException(xr);
                }
                while(xr.MoveToNextAttribute());
            }

            var o = new DataRange();
            if(xr.MoveToAttribute("base", ""))
                o.@base = xr.ReadContentAsString();
            if(xr.MoveToAttribute("lang", ""))
                o.lang = xr.ReadContentAsString();
            if(xr.MoveToAttribute("space", ""))
                o.space = xr.ReadContentAsString();

            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                int elementDepth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(o);

                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(o);
            xr.ObjectParsingEnd(o);

            xr.Read();
            return o;
        }



        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }



        /// <summary>
        /// Run directly, it fires OnBeforeValidate, the property checks and ctx.Validate in that
        /// order; derived callers pass calledFromDerived so only the property checks run.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            Validate_base(ctx, path);
            ValidateLang(ctx, path);
            ValidateSpace(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void Validate_base(ValidationContext ctx, string path = null)
        {
            if(@base != null)
            {
            }
        }

        public void ValidateLang(ValidationContext ctx, string path = null)
        {
            if(lang != null)
            {
            }
        }

        /// <summary>
        /// A null space is skipped; any other value must be exactly "default" or "preserve".
        /// </summary>
        public void ValidateSpace(ValidationContext ctx, string path = null)
        {
            if(space != null)
            {
                var __enum = new[]{@"default", @"preserve", };
                // Contains compares strings case-sensitively, so "Preserve" is a violation,
                // reported at path + "[@space]" with the allowed values and the actual value.
                if (!__enum.Contains(space??""))
                        ctx.AddViolation(new SchemaViolation(path + "[@space]", "Enumeration", @"new []{""default"", ""preserve""}", space, space));
            }
        }
    }
#endregion








#region Types
    /// <summary>
    /// Datatype reference: DataRange's attributes plus the optional IRI and abbreviatedIRI.
    /// </summary>
    [Field(XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd", NodeUri = "http://www.w3.org/2002/07/owl#:DatatypeType")]
	public class DatatypeType : DataRange, INativeSerializable, IValidatable
    {
		string __IRI;
		[Field(Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:DatatypeType:IRI", Label = "IRI")]
		public string IRI
		{
		 get
		 {
		  return __IRI;
		 }
		 set
		 {
		  if(value != __IRI)
		  {
		   __IRI = value;
		   NotifyPropertyChanged();
		  }
		 }
		}
		string __abbreviatedIRI;
		[Field(Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:DatatypeType:abbreviatedIRI", Label = "abbreviatedIRI")]
		public string abbreviatedIRI
		{
		 get
		 {
		  return __abbreviatedIRI;
		 }
		 set
		 {
		  if(value != __abbreviatedIRI)
		  {
		   __abbreviatedIRI = value;
		   NotifyPropertyChanged();
		  }
		 }
		}

        public DatatypeType CopyTo(DatatypeType dest)
        {
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            dest.IRI = this.IRI;
            dest.abbreviatedIRI = this.abbreviatedIRI;
            return dest;
        }

        public override string ToString()
        {
            return new[] { this.@base??"", this.lang??"", this.space??"", this.IRI??"", this.abbreviatedIRI??"", }.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// IRI and abbreviatedIRI are written before DataRange adds base, lang and a non-default
        /// space.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(IRI, "IRI", @"");
            xw.WriteAttribute(abbreviatedIRI, "abbreviatedIRI", @"");
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        /// <summary>
        /// Same two-pass attribute reading and empty-content rule as in DataRange, with IRI and
        /// abbreviatedIRI added to the known set.
        /// </summary>
        public static DatatypeType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                var known = new HashSet<string>(){":base", ":lang", ":space", ":IRI", ":abbreviatedIRI"};
                do
                {
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            throw new UnexpectedAttributeException(xr);
                }
                while(xr.MoveToNextAttribute());
            }

            var o = new DatatypeType();
            if(xr.MoveToAttribute("base", ""))
                o.@base = xr.ReadContentAsString();
            if(xr.MoveToAttribute("lang", ""))
                o.lang = xr.ReadContentAsString();
            if(xr.MoveToAttribute("space", ""))
                o.space = xr.ReadContentAsString();
            if(xr.MoveToAttribute("IRI", ""))
                o.IRI = xr.ReadContentAsString();
            if(xr.MoveToAttribute("abbreviatedIRI", ""))
                o.abbreviatedIRI = xr.ReadContentAsString();

            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                int elementDepth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(o);

                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(o);
            xr.ObjectParsingEnd(o);

            xr.Read();
            return o;
        }

        public static DatatypeType Deserialize(System.IO.Stream sr)
        {
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings(){ IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, path: null))
            {
                xr.MoveToContent();
                DatatypeType o = null;
                try
                { o = Deserialize(xr); }
                catch (Exception ex)
                { throw ParsingException.ReThrow(ex, xr); }
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return o;
            }
        }

        public static DatatypeType Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static DatatypeType DeserializeFromFile(string path)
        {
            using(var sr = System.IO.File.OpenRead(path))
                return Deserialize(sr);
        }



        public static async Task<DatatypeType> DeserializeFromFileAsync(string path)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                using (var sr = System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(ms);

                ms.Position = 0;

                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }



        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The base runs with the incoming path, before the step below is added, so a space
            // violation is reported at the parent path, e.g. "doc[@space]".
            base.Validate(ctx, path, anonymous, calledFromDerived:true, index:0);

            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if(anonymous)
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Datatype";

            ValidateIRI(ctx, path);
            ValidateAbbreviatedIRI(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateIRI(ValidationContext ctx, string path = null)
        {
            if(IRI != null)
            {
            }
        }

        public void ValidateAbbreviatedIRI(ValidationContext ctx, string path = null)
        {
            if(abbreviatedIRI != null)
            {
            }
        }
    }
#endregion
}
