/*
 * Reads, writes and deep-copies the reakce element on top of the _reakceType base, in the same way
 * davka does. Deserialize checks the start tag and accepts one attribute, typ. It then reads the
 * optional children dat_or, vys_or and autor in that order: vys_or is text read directly, and the
 * other two go to their own Deserialize methods. Problems are recorded on the reader and thrown
 * together by the Stream overload. CopyTo copies typ and vys_or directly, and the two child
 * objects through a shared MappingContext.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4.http___tempuri_org_ds032002
{
	[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:reakce", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class reakce : _reakceType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("reakce", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static reakce Deserialize(XmlReaderEx xr)
		{
			{
				// A mismatched start node is recorded, and parsing still continues.
				if ((xr.NamespaceURI != "http://tempuri.org/ds032002")
				 || (xr.LocalName != "reakce")
				 || (xr.NodeType != System.Xml.XmlNodeType.Element)) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:reakce'", xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1028 });
				{
					if (xr.MoveToFirstAttribute())
					{
						// Besides namespace declarations and xsi attributes, only the key ":typ"
						// is accepted. A typ attribute in another namespace forms a different key
						// and is reported as unexpected.
						var knownAttributes = new HashSet<string>{":typ",};
						do
						{
							if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
							 && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
							 && (!knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1028 });
						} while (xr.MoveToNextAttribute());
					}
					var o = new reakce();
					// typ is read only when present; a failed read is reported with its schema
					// line number.
					if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1035);
					xr.MoveToElement();
					if (!(xr.IsEmptyElement))
					{
						// Depth of the start tag, used to skip to the matching end tag after
						// unexpected content.
						var elementDepth = xr.Depth;
						xr.ObjectParsingStart(o);
						xr.Read();
						if ((dat_or.CanDeserialize(xr, "dat_or", "http://tempuri.org/ds032002"))) o.dat_or = dat_or.Deserialize(xr);
						// vys_or is a text element. When SkipNill returns true it is not read and
						// o.vys_or stays unset. Otherwise ReadElementContentAsString takes its
						// text and moves past its end tag, so autor can be checked next.
						if (xr.IsElement("vys_or", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.vys_or = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3002);
						if ((autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002"))) o.autor = autor.Deserialize(xr);
						// Any child left over, such as one out of order, is recorded once and
						// skipped until the depth returns to the reakce start tag's level.
						if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
						{
							xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1028 });
							while (xr.Read())
							{
								if (xr.Depth == elementDepth) break;
							}
						}
					}
					else xr.ObjectParsingStart(o);
					// Steps past the reakce element, so the reakce loop in davka's Deserialize
					// sees the next sibling.
					xr.Read();
					xr.ObjectParsingEnd(o);
					return o;
				}
			}
		}
		public static reakce Deserialize(Stream/*!*/ sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				reakce result = null;
				try
				{
					result = Deserialize(xr);
					// Content after the root element counts as a further problem.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// Caught errors are reported with the others by ThrowExceptionsIfAny.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		/// <summary>
		/// The string is parsed as UTF-8 bytes.
		/// </summary>
		public static reakce Deserialize(string/*!*/ s) { return Deserialize(new MemoryStream/*!*/(Encoding.UTF8.GetBytes(s)), null); }
		public static reakce DeserializeFromFile(string/*!*/ path)
		{
			using (var s = File.OpenRead(path)) return Deserialize(s, null);
		}
		public static async System.Threading.Tasks.Task<reakce> DeserializeFromFileAsync(string/*!*/ path)
		{
			// Buffers the whole file asynchronously, rewinds, then parses from memory.
			using (var ms = new MemoryStream())
			using (var s = File.OpenRead(path))
			{
				await s.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		#region Can/try deserialize
		public static bool CanDeserialize(XmlReaderEx/*!*/ xr, string/*!*/ localName, string/*!*/ ns)
		{
			return (xr.NamespaceURI == ns)
			 && (xr.LocalName == localName) 
			 && (xr.NodeType == System.Xml.XmlNodeType.Element);
		}
		#endregion
		/// <summary>
		/// Link to the containing object; not serialized, mapped or copied.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:reakce:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent
		{
			get { return _parent; } 
			set { _parent = value;}
		}
		object _parent = null;
		public reakce CopyTo(reakce dest, MappingContext/*!*/ ctx)
		{	
			// Stops when this destination was already filled in the same context, so shared or
			// cyclic references are copied once.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (this.dat_or != null) dest.dat_or = this.dat_or.CopyTo(ctx.GetInstance<dat_or>(this.dat_or), ctx); 
			else dest.dat_or = null;
			if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx); 
			else dest.autor = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			return CopyTo(new reakce(), new MappingContext());
		}
		/// <summary>
		/// vys_or is copied here with typ because it holds a plain string, even though it comes
		/// from a child element.
		/// </summary>
		public reakce CopyToAtomic(reakce dest)
		{
			dest.vys_or = this.vys_or;
			dest.typ = this.typ;
			return dest;
		}
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "reakce" };
			Node n;
			// Reuses the node that the context already holds for this instance; otherwise the base
			// builds it.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
