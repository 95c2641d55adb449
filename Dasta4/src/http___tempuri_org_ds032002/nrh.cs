/*
 * Reads and writes the nrh element of the ds032002 namespace, whose content is a sequence of nrhh
 * children. The reader-based Deserialize walks an XmlReaderEx, hands each child to
 * nrhh.Deserialize and records problems on the reader. The stream, string and file overloads wrap
 * that walk and raise the recorded errors once it ends. CopyTo and Clone deep-copy through a
 * shared MappingContext, and ToNode builds a tree view that reuses nodes the context already
 * holds.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using System;
	using System.Linq;
	using obvaRel.Xsd;
	using obvaRel.Util;

	[global::obvaRel.Util.FieldAttribute(NodeUri = @"http://tempuri.org/ds032002:nrh", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class nrh : Dasta4.http___tempuri_org_ds032002._nrhType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{	
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
	
	
	
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("nrh", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
	
	
	
		public static nrh Deserialize(XmlReaderEx xr)
		{
			// A wrong element is recorded on the reader rather than ending the parse, so later
			// problems are still collected for ThrowExceptionsIfAny.
			if (!CanDeserialize(xr, "nrh", "http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException($"'http://tempuri.org/ds032002:nrh'", xr)
					{ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3020 });
			
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
					&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr)
						{ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3020 });
			}
			
			var o = new nrh();
			// The reader may still sit on an attribute, and it must return to the element before
			// IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
		
				var list = new global::System.ComponentModel.BindingList<global::Dasta4.http___tempuri_org_ds032002.nrhh>();
				// Collects consecutive nrhh children. For example, <nrh><nrhh/><nrhh/></nrh>
				// yields a list of two, while an element with no matching children gets an empty
				// list rather than null.
				while (Dasta4.http___tempuri_org_ds032002.nrhh.CanDeserialize(xr, "nrhh", "http://tempuri.org/ds032002"))
				{
					list.Add(Dasta4.http___tempuri_org_ds032002.nrhh.Deserialize(xr));
				}
				o.nrhh = list;
		
				// Anything left before the closing tag is reported, then skipped by reading until
				// the depth returns to d, which is this element's own end tag.
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr)
						{ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3020 });
					while (xr.Read() && xr.Depth != d)
						;
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past a self-closing element, so the caller's reader
			// stands on whatever follows.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			return o;
		}
	
	
		public static nrh Deserialize(global::System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				nrh res = null;
				try
				{
					res = Deserialize(xr);
					// Content left after the root element counts as an error, so a document
					// holding more than one nrh is rejected.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
	
	
		public static nrh Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
	
	
		public static nrh DeserializeFromFile(string path)
		{
			using (var fs = global::System.IO.File.OpenRead(path))
				return Deserialize(fs, null);
		}
		
		public async static global::System.Threading.Tasks.Task<nrh> DeserializeFromFileAsync(string path)
		{
			using (var mem = new global::System.IO.MemoryStream())
			using (var fs = global::System.IO.File.OpenRead(path))
			{
				// The whole file is copied into memory asynchronously, and parsing then runs
				// synchronously on that copy.
				await fs.CopyToAsync(mem);
				mem.Position = 0;
				return Deserialize(mem, null);
			}
		}
		
	
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:nrh:__Parent")]
		public object __Parent { get; set; }
		
		public nrh CopyTo(nrh dest, MappingContext ctx)
		{
			// When the context already holds dest, it is returned without copying again, so each
			// destination is filled at most once per context.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			
			// A null or empty source list leaves dest.nrhh untouched rather than clearing it.
			if (this.nrhh != null && this.nrhh.Any())
				dest.nrhh = this.nrhh.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.nrhh>(o), ctx)).ToBindingList();
			
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			return CopyTo(new nrh(), new MappingContext());
		}
		
		public nrh CopyToAtomic(nrh dest)
		{
			
			return dest;
		}
		
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			
			if (_n == null)
				_n = new Node { Name = "nrh" };
			
			// If the context already mapped this object, its existing children are attached to _n
			// instead of building them again.
			if (ctx.TryGetNode(this, out var node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			
			return base.ToNode(_n, ctx);
		}
	}
}
