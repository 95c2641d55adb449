using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Text;
using System.Linq;
using System.Xml.Serialization;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
	[Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:Transforms")]
	public class Transforms: TransformsType, INativeSerializable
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
			xw.WriteStartElement("Transforms", @"http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Deserialization from a reader stream.
		/// </summary>
		/// <param name="xr">XmlReaderEx to use.</param>
		public static Transforms Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "Transforms", @"http://www.w3.org/2000/09/xmldsig#"))
				xr.AddException(new UnexpectedNodeException(@"'http://www.w3.org/2000/09/xmldsig#:Transforms'", xr));
			
			Transforms retobj=new Transforms();
			
			if (!xr.IsEmptyElement)
			{
				int parentDepth=xr.Depth;
				xr.ObjectParsingStart(retobj);
				xr.Read();
				
				// Consecutive Transform elements are collected. If there are none, the list is
				// empty but not null.
				var tmpTransform=new BindingList<Transform>();
				while(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform.CanDeserialize(xr, "Transform", @"http://www.w3.org/2000/09/xmldsig#"))
				{
					// Transform.Deserialize leaves the reader after its element, so the loop
					// condition checks the next sibling.
					tmpTransform.Add(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform.Deserialize(xr));
				}
				retobj.Transform=tmpTransform;
				
				// Any non-Transform children are skipped up to this element's end tag.
				if (xr.NodeType!=XmlNodeType.EndElement)
					while(xr.Read() && xr.Depth!=parentDepth);
			}
			else
				xr.ObjectParsingStart(retobj);
			
			// This consumes the end tag, or the empty element itself.
			xr.Read();
			xr.ObjectParsingEnd(retobj);
			return retobj;
		}
		
		/// <summary>
		/// Deserialization from a stream.
		/// </summary>
		/// <param name="sr">A stream to read from.</param>
		/// <param name="path">A path used when reporting the exceptions.</param>
		public static Transforms Deserialize(Stream sr, string path=null)
		{
			using (XmlReaderEx xr=XmlReaderEx.Create(sr, null, path))
			{
				Transforms res=null;
				try
				{
					res=Deserialize(xr);
					
					// Trailing content after the root counts as a parse error.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
				}
				catch(Exception exc)
				{
					xr.AddException(exc);
				}
				
				// Collected errors are thrown together, and res is returned only if none were
				// recorded.
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		/// <summary>
		/// Deserialization from a string.
		/// </summary>
		public static Transforms Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Deserialization from a file.
		/// </summary>
		/// <param name="path">A path to file to deserialize.</param>
		public static Transforms DeserializeFromFile(string path)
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
		public static async System.Threading.Tasks.Task<Transforms> DeserializeFromFileAsync(string path)
		{
			// The file is buffered fully in memory before the synchronous parse.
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
		/// Copying of Transforms.
		/// </summary>
		/// <param name="dest">A target to write to.</param>
		/// <param name="ctx"><see cref="MappingContext"/> for avoiding loops.</param>
		public Transforms CopyTo(Transforms dest, MappingContext ctx)
		{
			// When the source list is null or empty, an existing destination list is cleared in
			// place and not replaced. A null destination stays null.
			if (this.Transform!=null&&this.Transform.Any()) dest.Transform=this.Transform.Select(o=>o.CopyTo(ctx.GetInstance<Transform>(o), ctx)).ToBindingList();
			else if (dest.Transform!=null) dest.Transform.Clear();
			
			// This registers the pair in ctx so that repeated references reuse this copy.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Copying of Transforms.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new Transforms(), new MappingContext());
		}
		
		/// <summary>
		/// Atomic copying of Transforms.
		/// </summary>
		/// <param name="dest">A target to write to.</param>
		public Transforms CopyToAtomic(Transforms dest)
		{
			// Transforms has no scalar fields, so nothing is copied here.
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
			// A node that was already created for this object is reused, which prevents loops.
			if (ctx.TryGetNode(this, out n))
				return n;
			
			if(_n==null)
				_n=new Node{Name="Transforms"};
			return base.ToNode(_n, ctx);
		}
	}
}
