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
	[Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:Transform")]
	public class Transform: TransformType, INativeSerializable, IMixedContent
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
			xw.WriteStartElement("Transform", @"http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Deserialization from a reader stream.
		/// </summary>
		/// <param name="xr">XmlReaderEx to use.</param>
		public static Transform Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "Transform", @"http://www.w3.org/2000/09/xmldsig#"))
				xr.AddException(new UnexpectedNodeException(@"'http://www.w3.org/2000/09/xmldsig#:Transform'", xr));
			
			Transform retobj=new Transform();
			
			// Algorithm is the only attribute read. Errors in reading it are recorded through
			// xr.Try.
			if (xr.MoveToAttribute("Algorithm", ""))
				xr.Try(()=> retobj.Algorithm = xr.ReadContentAsString());
			// This goes back from the attribute to the element before IsEmptyElement and Depth are
			// checked.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				int parentDepth=xr.Depth;
				xr.ObjectParsingStart(retobj);
				xr.Read();
				// Content is mixed, so text and other non-element nodes are skipped before the
				// first child element is tested.
				xr.SkipNonElement();
				
				var tmp__choice_0=new BindingList<TransformType.__choiceType_0>();
				while(TransformType.__choiceType_0.CanDeserialize(xr, "_choice_0", @"http://www.w3.org/2000/09/xmldsig#"))
				{
					tmp__choice_0.Add(TransformType.__choiceType_0.Deserialize(xr));
					// Non-element content is skipped again after each item, so the loop condition
					// always sees an element or the end tag.
					xr.SkipNonElement();
				}
				retobj._choice_0=tmp__choice_0;
				
				// Children that did not match are skipped up to this element's end tag.
				if (xr.NodeType!=XmlNodeType.EndElement)
					while(xr.Read() && xr.Depth!=parentDepth);
			}
			else
				xr.ObjectParsingStart(retobj);
			
			// This moves past the end tag, or past the empty element.
			xr.Read();
			xr.ObjectParsingEnd(retobj);
			return retobj;
		}
		
		/// <summary>
		/// Deserialization from a stream.
		/// </summary>
		/// <param name="sr">A stream to read from.</param>
		/// <param name="path">A path used when reporting the exceptions.</param>
		public static Transform Deserialize(Stream sr, string path=null)
		{
			using (XmlReaderEx xr=XmlReaderEx.Create(sr, null, path))
			{
				Transform res=null;
				try
				{
					res=Deserialize(xr);
					
					// Unconsumed content after the root is recorded as an error.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
				}
				catch(Exception exc)
				{
					xr.AddException(exc);
				}
				
				// Every recorded error is raised at once, and res is returned only when there are
				// none.
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		/// <summary>
		/// Deserialization from a string.
		/// </summary>
		public static Transform Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Deserialization from a file.
		/// </summary>
		/// <param name="path">A path to file to deserialize.</param>
		public static Transform DeserializeFromFile(string path)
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
		public static async System.Threading.Tasks.Task<Transform> DeserializeFromFileAsync(string path)
		{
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
		/// Copying of Transform.
		/// </summary>
		/// <param name="dest">A target to write to.</param>
		/// <param name="ctx"><see cref="MappingContext"/> for avoiding loops.</param>
		public Transform CopyTo(Transform dest, MappingContext ctx)
		{
			// Algorithm is copied first, then the _choice_0 list.
			CopyToAtomic(dest);
			
			// A non-empty source builds a new list of mapped copies. Otherwise an existing
			// destination list is cleared, and a null one stays null.
			if (_choice_0!=null&&_choice_0.Any()) dest._choice_0=_choice_0.Select(o=>o.CopyTo(ctx.GetInstance<TransformType.__choiceType_0>(o), ctx)).ToBindingList();
			else if (dest._choice_0!=null) dest._choice_0.Clear();
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Copying of Transform.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new Transform(), new MappingContext());
		}
		
		/// <summary>
		/// Atomic copying of Transform.
		/// </summary>
		/// <param name="dest">A target to write to.</param>
		public Transform CopyToAtomic(Transform dest)
		{
			dest.Algorithm=this.Algorithm;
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
			// An existing node for this object is returned as it is, so cycles do not recurse.
			if (ctx.TryGetNode(this, out n))
				return n;
			
			if(_n==null)
				_n=new Node{Name="Transform"};
			return base.ToNode(_n, ctx);
		}
	}
}
