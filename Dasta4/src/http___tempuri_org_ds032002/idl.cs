using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri = "http://tempuri.org/ds032002:idl", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class idl
	 : _idlType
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
			xw.WriteStartElement("idl", @"http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Deserializes (creates) the type idl from current node of the XmlReader
		/// </summary>
		public static new idl Deserialize(XmlReaderEx xr)
		{
			// A mismatch is only recorded, not thrown, so parsing continues and all problems are
			// reported together by ThrowExceptionsIfAny.
			if (!CanDeserialize(xr, "idl", @"http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:idl'", xr)
					{ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3421});
			if (xr.MoveToFirstAttribute())
			{
				// Only the first attribute is checked; idl declares no attributes, so any
				// non-namespace, non-xsi attribute is unexpected.
				if (!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" || xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance"))
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3421});
			}

			var o = new idl();
			// Return from the attribute to the element so IsEmptyElement and Depth refer to the
			// element itself.
			xr.MoveToElement();
			#region Parse Fields
			// type:isMixed = False, IsArray = True, FieldType=compType:1
			// type:Anonymous = False, IsArray = False, GenNs=http://tempuri.org/ds032002 GenType=compType IsReference=False
			#region Parse idlp field
			if (!xr.IsEmptyElement)
			{
				// Depth of the idl start tag; skipping stops when the reader returns to this
				// depth, i.e. at the matching end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var col = new BindingList<Dasta4.http___tempuri_org_ds032002.idlp>();
				// Collects consecutive idlp children; the loop stops at the first node that is not
				// an idlp element, including the end tag.
				while (Dasta4.http___tempuri_org_ds032002.idlp.CanDeserialize(xr, "idlp", @"http://tempuri.org/ds032002"))
					col.Add(Dasta4.http___tempuri_org_ds032002.idlp.Deserialize(xr));
				// A non-empty element with no idlp children still gets an empty list, while an
				// empty element leaves idlp unset.
				o.idlp = col;
				// If some elements remain, move to EndElement, otherwise just read to [EndElement]
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3421});
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element itself, so the caller's reader sits on
			// the next sibling.
			xr.Read();

			#endregion
			#endregion
			xr.ObjectParsingEnd(o);
			return o;
		}


		/// <summary>
		/// Deserializes (creates) instance of this type q:idl from XmlReader created from the stream.
		/// </summary>
		public static new idl Deserialize(System.IO.Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				idl ret = null;
				try
				{
					ret = Deserialize(xr);
					// Anything left after the root element, other than end of input, is reported
					// as incomplete parsing.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception e) { xr.AddException(e); }
				// Collected problems are raised here, after the reader is set up to dispose; an
				// error-free read returns the object.
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}

		/// <summary>
		/// Deserializes (creates) instance of this type idl from string.
		/// </summary>
		public static idl Deserialize(string s)
		{
			// The string is always encoded as UTF-8 before reading.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Deserializes (creates) instance of this type idl from file.
		/// </summary>
		public static idl DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			    return Deserialize(fs);
		}


		/// <summary>
		/// Deserializes (creates) instance of this type idl from file asynchronously.
		/// </summary>
		public static async Task<idl> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var src = File.OpenRead(path))
			{
			    // The whole file is buffered in memory asynchronously, then parsed synchronously
			    // from the buffer.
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

			[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:idl:__Parent")]
		public object __Parent { get; set; }

		public idl CopyTo(idl dest, MappingContext ctx)
		{
		    // DestInstances guards against copying into the same destination twice, which stops
		    // cycles and shared references in the graph.
		    if (!ctx.DestInstances.Add(dest)) return dest;
			// A null or empty source list leaves dest.idlp unchanged rather than clearing it.
			if (this.idlp != null && this.idlp.Any())
				dest.idlp = this.idlp.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.idlp>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Creates a deep copy of the current object.
		/// Standard implementation of ICloneable, through CopyTo.
		/// </summary>
		public object Clone()
		{
			// A fresh MappingContext per clone keeps instance tracking from leaking between
			// clones.
			return CopyTo(new idl(), new MappingContext());
		}

		/// <summary>
		/// idl has no scalar fields of its own, so there is nothing to copy here.
		/// </summary>
		public idl CopyToAtomic(idl dest)
		{
			return dest;
		}

		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "idl" };

			Node typeNode;
			// A node already built for this instance is reused by adding its children, so repeated
			// references do not build the subtree again.
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}

			return base.ToNode(_n, ctx);
		}

		public idl()
		{
					}

	}
}
