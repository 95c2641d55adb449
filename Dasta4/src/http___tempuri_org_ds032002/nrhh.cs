/*
 * Reads and writes the nrhh element, which carries six optional string attributes and a sequence
 * of nrhi children. The reader-based Deserialize first checks every attribute against an allowed
 * set, then reads each known attribute through xr.Try, then collects nrhi children. All problems
 * are recorded on the reader, and the stream overload raises them at the end. CopyTo copies the
 * attributes through CopyToAtomic and the children through a shared MappingContext. ToNode reuses
 * nodes the context already holds.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using System;
	using System.Linq;
	using obvaRel.Xsd;
	using obvaRel.Util;

	[global::obvaRel.Util.FieldAttribute(NodeUri = @"http://tempuri.org/ds032002:nrhh", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class nrhh : Dasta4.http___tempuri_org_ds032002._nrhhType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{	
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
	
	
	
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("nrhh", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
	
	
	
		public static nrhh Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "nrhh", "http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException($"'http://tempuri.org/ds032002:nrhh'", xr)
					{ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3027 });
			
			if (xr.MoveToFirstAttribute())
			{
				// Keys are the namespace, a colon and the local name. An unqualified attribute
				// hico has an empty namespace and gives ":hico", which matches. The same name in
				// namespace urn:x gives "urn:x:hico", which is reported.
				System.Collections.Generic.HashSet<string> expectedNs = new System.Collections.Generic.HashSet<string>
				{
					":hobd",
					":hico",
					":hpcz",
					":hodd",
					":hpoch",
					":hpocv"
				};
				// Unlike the single check in nrh, this loop visits every attribute, and namespace
				// declarations and xsi attributes are always allowed.
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !expectedNs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr)
							{ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3027 });
				}
				while (xr.MoveToNextAttribute());
			}
			
			var o = new nrhh();
			// Each attribute is read only if present and without a namespace. xr.Try attaches the
			// schema position to any failure, so one bad value does not stop the others.
			if (xr.MoveToAttribute("hobd", "")) xr.Try(() => { o.hobd = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 3032);
			if (xr.MoveToAttribute("hico", "")) xr.Try(() => { o.hico = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 3033);
			if (xr.MoveToAttribute("hpcz", "")) xr.Try(() => { o.hpcz = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 3034);
			if (xr.MoveToAttribute("hodd", "")) xr.Try(() => { o.hodd = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 3035);
			if (xr.MoveToAttribute("hpoch", "")) xr.Try(() => { o.hpoch = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 3036);
			if (xr.MoveToAttribute("hpocv", "")) xr.Try(() => { o.hpocv = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 3037);
			// The reader must return from the attributes to the element before IsEmptyElement and
			// Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
		
				var list = new global::System.ComponentModel.BindingList<global::Dasta4.http___tempuri_org_ds032002.nrhi>();
				// Collects consecutive nrhi children. An element with none gets an empty list
				// rather than null.
				while (Dasta4.http___tempuri_org_ds032002.nrhi.CanDeserialize(xr, "nrhi", "http://tempuri.org/ds032002"))
				{
					list.Add(Dasta4.http___tempuri_org_ds032002.nrhi.Deserialize(xr));
				}
				o.nrhi = list;
		
				// Leftover content before the closing tag is reported, then skipped by reading
				// until the depth returns to d, this element's end tag.
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr)
						{ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3027 });
					while (xr.Read() && xr.Depth != d)
						;
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past a self-closing element, so the caller continues with
			// the next sibling.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			return o;
		}
	
	
		public static nrhh Deserialize(global::System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				nrhh res = null;
				try
				{
					res = Deserialize(xr);
					// Trailing content after the root element is reported as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
	
	
		public static nrhh Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
	
	
		public static nrhh DeserializeFromFile(string path)
		{
			using (var fs = global::System.IO.File.OpenRead(path))
				return Deserialize(fs, null);
		}
		
		public async static global::System.Threading.Tasks.Task<nrhh> DeserializeFromFileAsync(string path)
		{
			using (var mem = new global::System.IO.MemoryStream())
			using (var fs = global::System.IO.File.OpenRead(path))
			{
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
		[global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:nrhh:__Parent")]
		public object __Parent { get; set; }
		
		public nrhh CopyTo(nrhh dest, MappingContext ctx)
		{
			// When the context already holds dest, it is returned as is, so each destination is
			// filled at most once per context.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			
			// Attributes are copied before the children, so dest has its values even when it has
			// no nrhi to copy.
			CopyToAtomic(dest);
			
			// A null or empty source list leaves dest.nrhi unchanged. Each child is copied into
			// the instance the context supplies for it.
			if (this.nrhi != null && this.nrhi.Any())
				dest.nrhi = this.nrhi.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.nrhi>(o), ctx)).ToBindingList();
			
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			return CopyTo(new nrhh(), new MappingContext());
		}
		
		/// <summary>
		/// Shallow copy of the six string attributes only. Child lists are left to CopyTo.
		/// </summary>
		public nrhh CopyToAtomic(nrhh dest)
		{
			
			dest.hobd = this.hobd;
			dest.hico = this.hico;
			dest.hpcz = this.hpcz;
			dest.hodd = this.hodd;
			dest.hpoch = this.hpoch;
			dest.hpocv = this.hpocv;
			
			return dest;
		}
		
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			
			if (_n == null)
				_n = new Node { Name = "nrhh" };
			
			// If the context already mapped this object, the existing children are attached to _n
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
