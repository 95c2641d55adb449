/*
 * Holds one OWL prefix declaration as a name and IRI pair. It reads and writes both values as XML
 * attributes and raises change notifications when either changes. Deserialize(XmlReaderEx) does
 * the parsing; the stream, string and file overloads all funnel into it and then check that
 * nothing follows the element. Validation reports each required attribute that is null.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    [Field(NodeUri="http://www.w3.org/2002/07/owl#:PrefixType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class PrefixType : INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		[Field(Label="name", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:PrefixType:name")]
		public string	name
		{
			get { return __name; }
			// The event fires only when the new value differs by string content, so assigning the
			// same text again stays silent.
			set { if (value != __name) { __name = value; NotifyPropertyChanged("name"); } }
		}
		private string	__name;
		
		[Field(Label="IRI", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:PrefixType:IRI")]
		public string	IRI
		{
			get { return __IRI; }
			set { if (value != __IRI) { __IRI = value; NotifyPropertyChanged("IRI"); } }
		}
		private string	__IRI;
		
		 public PrefixType CopyTo(PrefixType dest)
		{
		    // Assigning through the properties makes dest raise its own change events; dest is
		    // returned for chaining.
		    dest.name = name;
		    dest.IRI = IRI;
		    return dest;
		}

		public override string ToString()
		{
		    // Null parts become empty and are dropped, so name "owl" with a null IRI yields just
		    // "owl".
		    return new[] {name ?? "", IRI ?? ""}.Where(o => o != "").Join(", ");
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(name, "name", "");
			xw.WriteAttribute(IRI, "IRI", "");
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			throw new System.Exception();
		}


		public static PrefixType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
			    // Keys are namespace plus ":" plus local name, so an unprefixed attribute gives
			    // ":name". Namespace declarations and schema-instance attributes are skipped, and
			    // any other attribute throws.
			    var expec = new HashSet<string>{":name", ":IRI"};
			    do
			    {
			        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
			            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
			            && !expec.Contains(xr.NamespaceURI + ":" + xr.LocalName)
			            )
			            throw new UnexpectedAttributeException(xr);
			    } while (xr.MoveToNextAttribute());
			}
			
			PrefixType obj = new PrefixType();
			if (xr.MoveToAttribute("name", "")) obj.name = xr.ReadContentAsString();
			if (xr.MoveToAttribute("IRI", "")) obj.IRI = xr.ReadContentAsString();
			// Returns from the attributes to the element so IsEmptyElement and Depth describe the
			// element itself.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				var elementDepth = xr.Depth;
				xr.Read();

				xr.ObjectParsingStart(obj);

				// No child content is allowed: after the start tag the next node must be the end
				// tag.
				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(obj);

			xr.ObjectParsingEnd(obj);
			// Moves past the end tag or empty element, leaving the reader on whatever follows.
			xr.Read();
			
			return obj;
		}

		public static PrefixType Deserialize(Stream sr)
		{
			using (var xr = XmlReaderEx.Create
				(
			        sr,
                    new XmlReaderSettings
                    {
                        IgnoreWhitespace = true,
                        IgnoreComments = true,
                        XmlResolver = null,
                        DtdProcessing = DtdProcessing.Ignore
                    }
                , null))
			{
				// Skips the declaration and other non-content nodes to reach the root element.
				xr.MoveToContent();
				
				PrefixType ret= null;
				try
				{
					ret = Deserialize(xr);
				}
				catch(Exception ex)
				{
					// Any failure is rethrown through ParsingException.ReThrow together with the
					// reader.
					throw ParsingException.ReThrow(ex, xr);
				}

				// Once the root is parsed, the reader must be at end of input; trailing content
				// raises.
				if (!xr.EOF)
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);

				return ret;
			}
		}

		public static PrefixType Deserialize(string s)
		{
			return PrefixType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static PrefixType DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path))
			{
				return PrefixType.Deserialize(sr);
			}
		}
		
		public static async Task<PrefixType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var sr = System.IO.File.OpenRead(path))
				{
					// The whole file is buffered in memory and then parsed synchronously.
					await sr.CopyToAsync(ms);
					ms.Position = 0;

					return PrefixType.Deserialize(ms);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Only inspects the current node and does not advance the reader.
			return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
		}

		///<summary>
		///Validates local value only, doesnt validate child objects.
		///</summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived class's Validate sets calledFromDerived so these context hooks run only
			// once.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Prefix";
			
			this.ValidateName(ctx, path);
			this.ValidateIRI(ctx, path);
			
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

        public void ValidateName(ValidationContext ctx, string path = null)
		{
			// Only null counts as missing; an empty string passes. The violation path ends in
			// "[@name]".
			if(this.name != null)
			{
				
			}else
				ctx.AddViolation(new SchemaViolation(path + "[@name]", "Required", null, null, null));

		}

        public void ValidateIRI(ValidationContext ctx, string path = null)
		{
			if(this.IRI != null)
			{
				
			}else
				ctx.AddViolation(new SchemaViolation(path + "[@IRI]", "Required", null, null, null));

		}
	}
}
