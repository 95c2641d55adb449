/*
 * Two XML-bound classes, nejist_var2 and hodnoceni, read and write elements in the ds032002
 * namespace. Each class reads its string attributes through XmlReaderEx, which collects errors
 * instead of stopping at the first bad node. The stream, string and file entry points all end in
 * that reader-based parser. hodnoceni also parses one optional autor child. Copying goes through a
 * shared MappingContext, which stops the copy at any destination it has already visited.
 */
using obvaRel.Xsd;
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Numerics;
using System.Threading.Tasks;


namespace Dasta4.http___tempuri_org_ds032002
{
	/// <summary>
	/// nejist_var2 (line: 1930)
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:nejist_var2", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class nejist_var2 : _nejist_var2Type, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable
	{

		/// <summary>
		/// Back-reference to the owning object, kept only in memory; __Parent exposes it, and XML,
		/// mapping and binary serialization all skip it.
		/// </summary>
		[NonSerialized]private object _parent;
		
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Serialize only hands off to the base type, so this method adds just the surrounding
		/// start and end tags in the ds032002 namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nejist_var2", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static nejist_var2 Deserialize(XmlReaderEx xr)
		{
			// A mismatch is only recorded, and parsing goes on from the current node, so one call
			// can report several problems.
			if(!CanDeserialize(xr, "nejist_var2", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:nejist_var2'", xr)
				{ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1930 });

			if(xr.MoveToFirstAttribute())
			{
				// Keys are the namespace URI, a colon, then the local name. Unqualified attributes
				// have an empty namespace, so h_nejist_n becomes ":h_nejist_n". A prefixed
				// attribute with the same local name does not match.
				var knownAttribs = new HashSet<string> { { ":t_nejist_n" }, { ":h_nejist_n" }, { ":k_anal_n" }, { ":t_nejist_v" }, { ":h_nejist_v" }, { ":k_anal_v" } };
				do
				{
					// Namespace declarations and xsi attributes such as xsi:type are allowed on
					// any element, so they are never reported as unexpected.
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttribs.Contains(xr.NamespaceURI+":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1930 });
				} while(xr.MoveToNextAttribute());
			}

			var o=new nejist_var2();
			// Each attribute is optional and stays unset when absent. Try records a read failure
			// against its schema location and lets the remaining attributes still be read.
			if(xr.MoveToAttribute("t_nejist_n", "")) xr.Try(() => o.t_nejist_n = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1932);
			if(xr.MoveToAttribute("h_nejist_n", "")) xr.Try(() => o.h_nejist_n = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1940);
			if(xr.MoveToAttribute("k_anal_n", "")) xr.Try(() => o.k_anal_n = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1941);
			if(xr.MoveToAttribute("t_nejist_v", "")) xr.Try(() => o.t_nejist_v = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1942);
			if(xr.MoveToAttribute("h_nejist_v", "")) xr.Try(() => o.h_nejist_v = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1950);
			if(xr.MoveToAttribute("k_anal_v", "")) xr.Try(() => o.k_anal_v = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1951);
			// The reader has to return from the attribute nodes to the element before
			// IsEmptyElement and Depth give the element's own values.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The start depth is saved because the end tag sits at the same depth. The skip
				// loop below stops there, so the final Read always leaves the reader just past
				// this element.
				var dep = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// nejist_var2 has no child content. Any node other than the end tag is one error,
				// and everything up to the matching end tag is then skipped.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1930 });
					while(xr.Read() && xr.Depth != dep);
				}
			}
			else xr.ObjectParsingStart(o);
			// For both empty and non-empty elements, this step moves past the element. The caller
			// then sees the next sibling, or EOF at the top level.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static nejist_var2 Deserialize(Stream sr, string path = null)
		{
			// path is passed to the reader, presumably so the errors it collects can name their
			// source file.
			using (var xr=XmlReaderEx.Create(sr, null, path))
			{
				nejist_var2 res=null;
				try
				{
					res=Deserialize(xr);
					// Leftover content after the root element is reported as a further error, not
					// ignored.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					xr.AddException(ex);
				}
				// Thrown exceptions and recorded errors end up in the same reader collection, so
				// the caller gets all parse problems through this one call.
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		public static nejist_var2 Deserialize(string s)
		{
			// The text is encoded as UTF-8 bytes first, because the stream overload is the only
			// parser entry point.
			return nejist_var2.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));		
		}
		
		public static nejist_var2 DeserializeFromFile(string path)
		{
			using (FileStream f=System.IO.File.OpenRead(path))
			{
				return nejist_var2.Deserialize(f, null);
			}
		}

		public static async Task<nejist_var2> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var f = System.IO.File.OpenRead(path))
				{
					// Only the file read is asynchronous. The whole file is buffered in memory,
					// rewound, and then parsed synchronously.
					await f.CopyToAsync(ms);
					ms.Position = 0;
					return nejist_var2.Deserialize(ms);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// The node type check stops an end tag or text node that shares the name and namespace
			// from being accepted as a start element.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
	
		[Field(NodeUri="http://tempuri.org/ds032002:nejist_var2:__Parent", Required=true, Optional=false)]
		[NotMapped]
		[XmlIgnore]
		public object __Parent
		{
			set
			{
				_parent=(object)value;
				
			}
			get
			{return _parent;}
		}

		public nejist_var2 CopyTo(nejist_var2 dest, MappingContext ctx)
		{
			// Add returns false when this destination is already in the set, so a copy that cycles
			// back to it returns at once.
			if(!ctx.DestInstances.Add(dest)) return dest; //prerusenie rekurzie, aj v grafe
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new nejist_var2(), new MappingContext());
		}
	
		/// <summary>
		/// Copies only the six string attributes field by field, with no visit tracking. It suits
		/// callers that do not need graph handling.
		/// </summary>
		public nejist_var2 CopyToAtomic(nejist_var2 dest)
		{
			dest.t_nejist_n=this.t_nejist_n;
			dest.h_nejist_n=this.h_nejist_n;
			dest.k_anal_n=this.k_anal_n;
			dest.t_nejist_v=this.t_nejist_v;
			dest.h_nejist_v=this.h_nejist_v;
			dest.k_anal_v=this.k_anal_v;
			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			if(ctx==null)
				ctx=new MappingContextBase();
			if(_n==null)
				_n=new obvaRel.Xsd.Node{Name="nejist_var2"};

			obvaRel.Xsd.Node baseN;
			// When the context already holds a node for this instance, its children are reused, so
			// shared or cyclic references are not built again.
			if(ctx.TryGetNode(this, out baseN))
			{
				_n.AddChildrenFromTypeNode(baseN);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}

	/// <summary>
	/// hodnoceni (line: 2608)
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:hodnoceni", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class hodnoceni : _hodnoceniType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable
	{

		[NonSerialized]private object _parent;
		
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("hodnoceni", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static hodnoceni Deserialize(XmlReaderEx xr)
		{
			if(!CanDeserialize(xr, "hodnoceni", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:hodnoceni'", xr)
				{ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2608 });

			if(xr.MoveToFirstAttribute())
			{
				// Only the unqualified hodn_vysl attribute is known. Every other attribute, apart
				// from namespace and xsi attributes, is reported.
				var knownAttribs = new HashSet<string> { { ":hodn_vysl" } };
				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttribs.Contains(xr.NamespaceURI+":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2608 });
				} while(xr.MoveToNextAttribute());
			}

			var o=new hodnoceni();
			if(xr.MoveToAttribute("hodn_vysl", "")) xr.Try(() => o.hodn_vysl = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2613);
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var dep = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// autor is optional and may appear at most once. If it is absent, the node here
				// must be the end tag, or the check below reports it.
				if(autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) o.autor=autor.Deserialize(xr);

				// After autor.Deserialize the reader is past the autor element, so a second autor
				// or any other child ends up here as an error.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2608 });
					while(xr.Read() && xr.Depth != dep);
				}
			}
			else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static hodnoceni Deserialize(Stream sr, string path = null)
		{
			using (var xr=XmlReaderEx.Create(sr, null, path))
			{
				hodnoceni res=null;
				try
				{
					res=Deserialize(xr);
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		public static hodnoceni Deserialize(string s)
		{
			return hodnoceni.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));		
		}
		
		public static hodnoceni DeserializeFromFile(string path)
		{
			using (FileStream f=System.IO.File.OpenRead(path))
			{
				return hodnoceni.Deserialize(f, null);
			}
		}

		public static async Task<hodnoceni> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var f = System.IO.File.OpenRead(path))
				{
					await f.CopyToAsync(ms);
					ms.Position = 0;
					return hodnoceni.Deserialize(ms);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
	
		[Field(NodeUri="http://tempuri.org/ds032002:hodnoceni:__Parent", Required=true, Optional=false)]
		[NotMapped]
		[XmlIgnore]
		public object __Parent
		{
			set
			{
				_parent=(object)value;
				
			}
			get
			{return _parent;}
		}

		public hodnoceni CopyTo(hodnoceni dest, MappingContext ctx)
		{
			// Attributes are copied before the autor child. The child is copied into the
			// destination the context supplies for it, with the same context, so visits are
			// tracked across the whole graph.
			if(!ctx.DestInstances.Add(dest)) return dest; //prerusenie rekurzie, aj v grafe
			this.CopyToAtomic(dest);
			if (this.autor!=null)
				dest.autor=this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx);
			else
				dest.autor = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new hodnoceni(), new MappingContext());
		}
	
		/// <summary>
		/// Leaves autor alone. Only CopyTo copies the child, so a caller using this method alone
		/// keeps the destination's existing autor.
		/// </summary>
		public hodnoceni CopyToAtomic(hodnoceni dest)
		{
			dest.hodn_vysl=this.hodn_vysl;
			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			if(ctx==null)
				ctx=new MappingContextBase();
			if(_n==null)
				_n=new obvaRel.Xsd.Node{Name="hodnoceni"};

			obvaRel.Xsd.Node baseN;
			// Same reuse path as in nejist_var2. Without a cached node, the base type builds the
			// node from this instance's data.
			if(ctx.TryGetNode(this, out baseN))
			{
				_n.AddChildrenFromTypeNode(baseN);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
