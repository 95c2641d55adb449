/*
 * Maps the tempuri-namespace nejistota element and its nejist_var1 child to objects built on the
 * _nejistotaType and _nejist_var1Type bases. Parsing runs through XmlReaderEx: the static
 * Deserialize(XmlReaderEx) checks the element name and its attributes, then reads children in
 * schema order. The Stream, string and file overloads wrap it, check that the whole input was
 * consumed, and raise the errors the reader collected. Writing goes through SerializeAsElement,
 * which puts the base Serialize output inside the element tag. CopyTo deep-copies through a
 * MappingContext that does not revisit destinations, and ToNode reuses an already mapped node
 * before falling back to the base.
 */
using obvaRel.Xsd;
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;


namespace Dasta4.http___tempuri_org_ds032002
{
	/// <summary>
	/// nejistota (line: 1909)
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:nejistota", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class nejistota : _nejistotaType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable
	{

		/// <summary>
		/// Backing store for the __Parent owner link. NonSerialized keeps it out of runtime
		/// serialization.
		/// </summary>
		[NonSerialized]private object ocn1;
		
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Puts the Serialize output inside a nejistota element in the tempuri namespace, so
		/// callers need not open the tag themselves.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nejistota", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the nejistota start tag. A wrong name is recorded on the reader
		/// instead of thrown, so parsing goes on and the error surfaces later through
		/// ThrowExceptionsIfAny.
		/// </summary>
		public static nejistota Deserialize(XmlReaderEx xr)
		{
			if(!CanDeserialize(xr, "nejistota", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:nejistota'", xr)
				{ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1909 });

			if(xr.MoveToFirstAttribute())
			{
				// The element declares no attributes, so this set is empty. Any attribute outside
				// the xmlns and xsi namespaces is therefore reported as unexpected. Keys have the
				// form namespace + ':' + local name, so an unqualified foo would be ':foo'.
				var knownAttribs = new HashSet<string> {  };
				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttribs.Contains(xr.NamespaceURI+":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1909 });
				} while(xr.MoveToNextAttribute());
			}

			var o=new nejistota();
			// Returns from the attribute cursor to the element node, where IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of this element. It is used below to skip forward to the matching end tag
				// when unexpected content shows up.
				var dep = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Children are tried in fixed order, nejist_var1 before nejist_var2. Each child
				// Deserialize leaves the reader past that child. A child that is out of order or
				// repeated is therefore not consumed and reaches the check below.
				if(global::Dasta4.http___tempuri_org_ds032002.nejist_var1.CanDeserialize(xr, "nejist_var1", "http://tempuri.org/ds032002")) o.nejist_var1=global::Dasta4.http___tempuri_org_ds032002.nejist_var1.Deserialize(xr);
				if(global::Dasta4.http___tempuri_org_ds032002.nejist_var2.CanDeserialize(xr, "nejist_var2", "http://tempuri.org/ds032002")) o.nejist_var2=global::Dasta4.http___tempuri_org_ds032002.nejist_var2.Deserialize(xr);

				// Anything other than this element's end tag is recorded as unexpected. The reader
				// then reads until the depth returns to dep, which lands on the matching end tag;
				// the content in between is discarded.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1909 });
					while(xr.Read() && xr.Depth != dep);
				}
			}
			else xr.ObjectParsingStart(o);
			// Steps past the end tag or the self-closing element, so the caller's reader sits on
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Top-level entry point. It parses one nejistota, records leftover input as
		/// NotFullyParsedException, and adds any thrown exception to the reader's list. It then
		/// calls ThrowExceptionsIfAny before returning the result.
		/// </summary>
		public static nejistota Deserialize(Stream sr, string path = null)
		{
			using (var xr=XmlReaderEx.Create(sr, null, path))
			{
				nejistota res=null;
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
		
		/// <summary>
		/// Encodes the text as UTF-8 bytes and parses it through the stream overload with no path.
		/// </summary>
		public static nejistota Deserialize(string s)
		{
			return nejistota.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static nejistota DeserializeFromFile(string path)
		{
			using (FileStream f=System.IO.File.OpenRead(path))
			{
				return nejistota.Deserialize(f, null);
			}
		}

		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses it synchronously.
		/// Resetting Position is required because CopyToAsync leaves the memory stream at its end,
		/// where the parser would find no input.
		/// </summary>
		public static async Task<nejistota> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var f = System.IO.File.OpenRead(path))
				{
					await f.CopyToAsync(ms);
					ms.Position = 0;
					return nejistota.Deserialize(ms);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
	
		/// <summary>
		/// Owner link kept out of XML and mapping. Because it is declared with 'new', code that
		/// holds a base-typed reference reaches the base member, not this one.
		/// </summary>
		[Field(NodeUri="http://tempuri.org/ds032002:nejistota:__Parent", Required=true, Optional=false)]
		[NotMapped]
		[XmlIgnore]
		public new object __Parent
		{
			set { ocn1=(object)value; }
			get { return ocn1; }
		}

		/// <summary>
		/// DestInstances.Add returns false when dest was already filled in this pass, which ends
		/// recursion on shared or cyclic references. Children are copied into instances from
		/// ctx.GetInstance. A null source child clears the destination child, so stale children do
		/// not survive.
		/// </summary>
		public nejistota CopyTo(nejistota dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (this.nejist_var1!=null)
				dest.nejist_var1=this.nejist_var1.CopyTo(ctx.GetInstance<nejist_var1>(this.nejist_var1), ctx);
			else
				dest.nejist_var1 = null;
			if (this.nejist_var2!=null)
				dest.nejist_var2=this.nejist_var2.CopyTo(ctx.GetInstance<nejist_var2>(this.nejist_var2), ctx);
			else
				dest.nejist_var2 = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public new object Clone()
		{
			return CopyTo(new nejistota(), new MappingContext());
		}
	
		public nejistota CopyToAtomic(nejistota dest)
		{
			return dest;
		}

		/// <summary>
		/// Defaults the map and the root node when none are given. If this object is already mapped
		/// in ctx, the children of its existing node are copied into _n and the subtree is not
		/// walked again.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			if(ctx==null)
				ctx=new MappingContextBase();
			if(_n==null)
				_n=new obvaRel.Xsd.Node{Name="nejistota"};

			obvaRel.Xsd.Node baseN;
			if(ctx.TryGetNode(this, out baseN))
			{
				_n.AddChildrenFromTypeNode(baseN);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}

	/// <summary>
	/// nejist_var1 (line: 1917)
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:nejist_var1", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class nejist_var1 : _nejist_var1Type, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable
	{

		[NonSerialized]private object ocn2;
		
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nejist_var1", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static nejist_var1 Deserialize(XmlReaderEx xr)
		{
			if(!CanDeserialize(xr, "nejist_var1", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:nejist_var1'", xr)
				{ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1917 });

			if(xr.MoveToFirstAttribute())
			{
				var knownAttribs = new HashSet<string> { { ":t_nejist" }, { ":h_nejist" } };
				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttribs.Contains(xr.NamespaceURI+":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1917 });
				} while(xr.MoveToNextAttribute());
			}

			var o=new nejist_var1();
			if(xr.MoveToAttribute("t_nejist", "")) xr.Try(() => o.t_nejist = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1919);
			if(xr.MoveToAttribute("h_nejist", "")) xr.Try(() => o.h_nejist = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1927);
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var dep = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1917 });
					while(xr.Read() && xr.Depth != dep);
				}
			}
			else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static nejist_var1 Deserialize(Stream sr, string path = null)
		{
			using (var xr=XmlReaderEx.Create(sr, null, path))
			{
				nejist_var1 res=null;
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
		
		public static nejist_var1 Deserialize(string s)
		{
			return nejist_var1.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static nejist_var1 DeserializeFromFile(string path)
		{
			using (FileStream f=System.IO.File.OpenRead(path))
			{
				return nejist_var1.Deserialize(f, null);
			}
		}

		public static async Task<nejist_var1> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var f = System.IO.File.OpenRead(path))
				{
					await f.CopyToAsync(ms);
					ms.Position = 0;
					return nejist_var1.Deserialize(ms);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
	
		[Field(NodeUri="http://tempuri.org/ds032002:nejist_var1:__Parent", Required=true, Optional=false)]
		[NotMapped]
		[XmlIgnore]
		public new object __Parent
		{
			set { ocn2=(object)value; }
			get { return ocn2; }
		}

		public nejist_var1 CopyTo(nejist_var1 dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public new object Clone()
		{
			return CopyTo(new nejist_var1(), new MappingContext());
		}
	
		public nejist_var1 CopyToAtomic(nejist_var1 dest)
		{
			dest.t_nejist=this.t_nejist;
			dest.h_nejist=this.h_nejist;
			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			if(ctx==null)
				ctx=new MappingContextBase();
			if(_n==null)
				_n=new obvaRel.Xsd.Node{Name="nejist_var1"};

			obvaRel.Xsd.Node baseN;
			if(ctx.TryGetNode(this, out baseN))
			{
				_n.AddChildrenFromTypeNode(baseN);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
