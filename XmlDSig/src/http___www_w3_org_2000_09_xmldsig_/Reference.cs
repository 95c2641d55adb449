using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Text;
using System.Linq;
using System.Xml.Serialization;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
	[Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:Reference")]
	public class Reference: ReferenceType, INativeSerializable
	{
		/// <summary>
		/// XML serialization to a opened stream.
		/// </summary>
		/// <param name="xw">A XmlWriter instance.</param>
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// XML serialization as element to a opened stream.
		/// </summary>
		/// <param name="xw">A XmlWriter instance.</param>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("Reference", @"http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Deserialization from a reader stream.
		/// </summary>
		/// <param name="xr">XmlReaderEx to use.</param>
		public static Reference Deserialize(XmlReaderEx xr)
		{
			// A wrong node is only recorded, not thrown, so parsing carries on and later errors
			// are reported too.
			if (!CanDeserialize(xr, "Reference", @"http://www.w3.org/2000/09/xmldsig#"))
				xr.AddException(new UnexpectedNodeException(@"'http://www.w3.org/2000/09/xmldsig#:Reference'", xr));
			
			Reference retobj=new Reference();
			
			// Attributes are read first, while the reader is still on the start tag. Each value
			// goes through xr.Try so that a bad value is recorded and does not abort the load.
			if (xr.MoveToAttribute("Id", ""))
				xr.Try(()=> retobj.Id = xr.ReadContentAsString());
			
			if (xr.MoveToAttribute("URI", ""))
				xr.Try(()=> retobj.URI = xr.ReadContentAsString());
			
			if (xr.MoveToAttribute("Type", ""))
				xr.Try(()=> retobj.Type = xr.ReadContentAsString());
			// This returns the reader from the last attribute to the element, so that
			// IsEmptyElement and Depth below describe the element itself.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				// The depth of this start tag marks where this element ends. Any child that is not
				// consumed below is skipped until the reader returns to this depth.
				int parentDepth=xr.Depth;
				xr.ObjectParsingStart(retobj);
				xr.Read();
				
				// Children are matched only in the order Transforms, DigestMethod, DigestValue. A
				// child that is missing is left null, and one that comes out of order falls
				// through to the skip loop.
				if (Transforms.CanDeserialize(xr, "Transforms", @"http://www.w3.org/2000/09/xmldsig#"))
					retobj.Transforms = Transforms.Deserialize(xr);
				
				if (DigestMethod.CanDeserialize(xr, "DigestMethod", @"http://www.w3.org/2000/09/xmldsig#"))
					retobj.DigestMethod = DigestMethod.Deserialize(xr);
				
				if (xr.IsElement("DigestValue", @"http://www.w3.org/2000/09/xmldsig#"))
					xr.Try(()=> retobj.DigestValue = Convert.FromBase64String(xr.ReadElementContentAsString()));
				
				// If the reader is not already on the end tag, it skips forward to this element's
				// depth, which is its end tag.
				if (xr.NodeType!=XmlNodeType.EndElement)
					while(xr.Read() && xr.Depth!=parentDepth);
			}
			else
				xr.ObjectParsingStart(retobj);
			
			// This moves past the end tag, or past the empty element, so the caller sees the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(retobj);
			return retobj;
		}
		
		/// <summary>
		/// Deserialization from a stream.
		/// </summary>
		/// <param name="sr">A stream to read from.</param>
		/// <param name="path">A path used when reporting the exceptions.</param>
		public static Reference Deserialize(Stream sr, string path=null)
		{
			using (XmlReaderEx xr=XmlReaderEx.Create(sr, null, path))
			{
				Reference res=null;
				try
				{
					res=Deserialize(xr);
					
					// Content left after the root element is recorded as an error instead of being
					// ignored.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
				}
				catch(Exception exc)
				{
					xr.AddException(exc);
				}
				
				// All recorded errors, including caught ones, are raised here together; res is
				// returned only when there were none.
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		/// <summary>
		/// Deserialization from a string.
		/// </summary>
		public static Reference Deserialize(string s)
		{
			// The string is encoded as UTF-8 before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Deserialization from a file.
		/// </summary>
		/// <param name="path">A path to file to deserialize.</param>
		public static Reference DeserializeFromFile(string path)
		{
			using(var sr=File.OpenRead(path))
			{
				return Deserialize(sr, null);
			}
		}
		
		/// <summary>
		/// Asynchronous deserialization from a file.
		/// </summary>
		/// <param name="path">A path to file to deserialize.</param>
		public static async System.Threading.Tasks.Task<Reference> DeserializeFromFileAsync(string path)
		{
			// The whole file is buffered asynchronously, and then it is parsed synchronously from
			// memory.
			using(var ms=new MemoryStream())
			{
				using(var sr=File.OpenRead(path))
					await sr.CopyToAsync(ms);
				
				ms.Position=0;
				return Deserialize(ms, null);
			}
		}
		
		/// <summary>
		/// Node validation.
		/// </summary>
		/// <param name="xr">XmlReader to use.</param>
		/// <param name="localName">A local name of node.</param>
		/// <param name="ns">A namespace of node.</param>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}
		
		/// <summary>
		/// Copying of Reference.
		/// </summary>
		/// <param name="dest">A target to write to.</param>
		/// <param name="ctx"><see cref="MappingContext"/> for avoiding loops.</param>
		public Reference CopyTo(Reference dest, MappingContext ctx)
		{
			// Scalar fields are copied first. DigestValue is an array, so the copy shares the same
			// byte array and does not duplicate it.
			CopyToAtomic(dest);
			
			// ctx.GetInstance supplies the target for each child, so an object reached twice maps
			// to one copy.
			if (this.Transforms!=null) dest.Transforms=this.Transforms.CopyTo(ctx.GetInstance<Transforms>(this.Transforms), ctx);
			else dest.Transforms=null;
			
			if (this.DigestMethod!=null) dest.DigestMethod=this.DigestMethod.CopyTo(ctx.GetInstance<DigestMethod>(this.DigestMethod), ctx);
			else dest.DigestMethod=null;
			
			// This records the source-to-copy pair in ctx after the children are done.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Copying of Reference.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new Reference(), new MappingContext());
		}
		
		/// <summary>
		/// Atomic copying of Reference.
		/// </summary>
		/// <param name="dest">A target to write to.</param>
		public Reference CopyToAtomic(Reference dest)
		{
			dest.DigestValue=this.DigestValue;
			dest.Id=this.Id;
			dest.URI=this.URI;
			dest.Type=this.Type;
			return dest;
		}
		
		/// <summary>
		/// Conversion to node.
		/// </summary>
		/// <param name="_n">Input Node to use (optional).</param>
		/// <param name="ctx"><see cref="INodeMap"/> for avoiding loops.</param>
		public new Node ToNode(Node _n=null, INodeMap ctx=null)
		{
			if (ctx==null)
				ctx=new MappingContextBase();
			
			Node n;
			// An object that already has a node in ctx returns that node, which stops endless
			// recursion on cycles.
			if (ctx.TryGetNode(this, out n))
				return n;
			
			if(_n==null)
				_n=new Node{Name="Reference"};
			return base.ToNode(_n, ctx);
		}
	}
}
