using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri = "http://tempuri.org/ds032002:idlp", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class idlp
	 : _idlpType
	 , INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		#region De/Serialization
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>
		/// Serializes instance to the XmlWriter (using Serialize), adding start and end element.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("idlp", @"http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Deserializes (creates) the type idlp from current node of the XmlReader
		/// </summary>
		public static new idlp Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "idlp", @"http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:idlp'", xr)
					{ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3428});
			if (xr.MoveToFirstAttribute())
			{
				// Keys are "namespace:localName"; these attributes have no namespace, hence the
				// leading colon, e.g. typ becomes ":typ".
				var xa = new System.Collections.Generic.HashSet<string> { ":typ", ":vyst", ":hod" };
				do
				{
					// Every attribute is checked; unknown ones are recorded but parsing goes on.
					if (!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" || xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance" || xa.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3428});
				} while (xr.MoveToNextAttribute());
			}

			var o = new idlp();
			// type:A = True, fType="_typ", IsReference=False, IsArray=False
			if (xr.MoveToAttribute("typ", ""))
				xr.Try(() => o.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3430);
			// type:A = True, fType="_vyst", IsReference=False, IsArray=False
			if (xr.MoveToAttribute("vyst", ""))
				xr.Try(() => o.vyst = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3438);
			// type:A = True, fType="_hod", IsReference=False, IsArray=False
			if (xr.MoveToAttribute("hod", ""))
				xr.Try(() => o.hod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3439);
			// Move back from the attribute so the emptiness and depth checks below refer to the
			// element.
			xr.MoveToElement();
			// type:isMixed = False, IsArray = False
			#region Parse Fields
			#endregion
			if (!xr.IsEmptyElement)
			{
				// idlp has no child elements, so any content before the end tag is unexpected and
				// skipped up to this depth.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// If some elements remain, move to EndElement, otherwise just read to [EndElement]
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3428});
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, leaving the reader on the next sibling
			// for the parent's loop.
			xr.Read();

			xr.ObjectParsingEnd(o);
			return o;
		}


		/// <summary>
		/// Deserializes (creates) instance of this type q:idlp from XmlReader created from the stream.
		/// </summary>
		public static new idlp Deserialize(System.IO.Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				idlp ret = null;
				try
				{
					ret = Deserialize(xr);
					// Anything after the root element other than end of input is reported as
					// incomplete parsing.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception e) { xr.AddException(e); }
				// Errors collected during parsing, including caught exceptions, are raised
				// together here.
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}

		/// <summary>
		/// Deserializes (creates) instance of this type idlp from string.
		/// </summary>
		public static idlp Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Deserializes (creates) instance of this type idlp from file.
		/// </summary>
		public static idlp DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			    return Deserialize(fs);
		}


		/// <summary>
		/// Deserializes (creates) instance of this type idlp from file asynchronously.
		/// </summary>
		public static async Task<idlp> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var src = File.OpenRead(path))
			{
			    // The file is buffered in memory asynchronously, then parsed synchronously.
			    await src.CopyToAsync(ms);
                ms.Position = 0;
				return Deserialize(ms);
			}
		}


					/// <summary>
		/// Checks the node for the xr current node for mathing with namespace and local name and node type Element
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName
				&& xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		#endregion

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:idlp:__Parent")]
		public object __Parent { get; set; }

		public idlp CopyTo(idlp dest, MappingContext ctx)
		{
            // A destination already filled in this context is returned as is, preventing repeated
            // copies.
            if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Creates a deep copy of the current object.
		/// Standard implementation of ICloneable, through CopyTo.
		/// </summary>
		public object Clone()
		{
			// A new MappingContext per clone keeps destination tracking local to this call.
			return CopyTo(new idlp(), new MappingContext());
		}

		/// <summary>
		/// Only the three string attributes are copied; strings are immutable, so sharing them is
		/// enough for a deep copy.
		/// </summary>
		public idlp CopyToAtomic(idlp dest)
		{
			dest.typ = this.typ;
			dest.vyst = this.vyst;
			dest.hod = this.hod;
			return dest;
		}

		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "idlp" };

			Node typeNode;
			// Reuses the node already mapped for this instance instead of rebuilding it.
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}

			return base.ToNode(_n, ctx);
		}

		public idlp()
		{
					}

	}
}
