/*
 * Wraps _vType as the element v, adding the element-name check, entry points that parse from a
 * stream, string or file, and copy, clone and tree methods. Attributes test_n, test_f and dat_vb
 * and the children garant_dat and a list of vr are read in that order. Every parse error is
 * collected on the reader and thrown together only by the stream overload. __Parent hides the base
 * property and is stored in ocv1, so a _vType-typed reference sees the base value instead.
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
	/// v (line: 2088)
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:v", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class v : _vType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable
	{

		[NonSerialized]private object ocv1;
		
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("v", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static v Deserialize(XmlReaderEx xr)
		{
			// A wrong element name is recorded but parsing continues.
			if(!CanDeserialize(xr, "v", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:v'", xr)
				{ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2088 });

			if(xr.MoveToFirstAttribute())
			{
				var knownAttribs = new HashSet<string> { { ":test_n" }, { ":test_f" }, { ":dat_vb" } };
				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttribs.Contains(xr.NamespaceURI+":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2088 });
				} while(xr.MoveToNextAttribute());
			}

			var o=new v();
			if(xr.MoveToAttribute("test_n", "")) xr.Try(() => o.test_n = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2094);
			if(xr.MoveToAttribute("test_f", "")) xr.Try(() => o.test_f = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2103);
			if(xr.MoveToAttribute("dat_vb", "")) xr.Try(() => o.dat_vb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2112);
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var dep = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(global::Dasta4.http___tempuri_org_ds032002.garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002")) o.garant_dat=global::Dasta4.http___tempuri_org_ds032002.garant_dat.Deserialize(xr);
				// The list is assigned even when empty, so a non-empty element always leaves vr
				// non-null; the only child accepted before vr is garant_dat.
				var list_vr = new BindingList<vr>();
				while(global::Dasta4.http___tempuri_org_ds032002.vr.CanDeserialize(xr, "vr", "http://tempuri.org/ds032002")) list_vr.Add(global::Dasta4.http___tempuri_org_ds032002.vr.Deserialize(xr));
				o.vr = list_vr;

				// Anything after the vr elements that is not the end tag is recorded, then skipped
				// up to the element's own end tag.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2088 });
					while(xr.Read() && xr.Depth != dep);
				}
			}
			else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static v Deserialize(Stream sr, string path = null)
		{
			using (var xr=XmlReaderEx.Create(sr, null, path))
			{
				v res=null;
				try
				{
					res=Deserialize(xr);
					// After the root the reader must be at end of file, otherwise the input held
					// trailing content.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					xr.AddException(ex);
				}
				// All collected exceptions, including any caught above, are thrown together here;
				// with none, the parsed result is returned.
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		public static v Deserialize(string s)
		{
			// The string is encoded as UTF-8 before parsing.
			return v.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static v DeserializeFromFile(string path)
		{
			using (FileStream f=System.IO.File.OpenRead(path))
			{
				return v.Deserialize(f, null);
			}
		}

		/// <summary>
		/// The whole file is buffered into memory asynchronously, then parsed synchronously.
		/// </summary>
		public static async Task<v> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var f = System.IO.File.OpenRead(path))
				{
					await f.CopyToAsync(ms);
					ms.Position = 0;
					return v.Deserialize(ms);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
	
		[Field(NodeUri="http://tempuri.org/ds032002:v:__Parent", Required=true, Optional=false)]
		[NotMapped]
		[XmlIgnore]
		public new object __Parent
		{
			set { ocv1=(object)value; }
			get { return ocv1; }
		}

		public v CopyTo(v dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (this.garant_dat!=null)
				dest.garant_dat=this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx);
			else
				dest.garant_dat = null;
			// vr is copied only when it has items; otherwise dest.vr is left unchanged, unlike
			// garant_dat, which is set to null.
			if (this.vr != null && this.vr.Any()) dest.vr = this.vr.Select(o => o.CopyTo(ctx.GetInstance<vr>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public new object Clone()
		{
			return CopyTo(new v(), new MappingContext());
		}
	
		public v CopyToAtomic(v dest)
		{
			dest.test_n=this.test_n;
			dest.test_f=this.test_f;
			dest.dat_vb=this.dat_vb;
			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			if(ctx==null)
				ctx=new MappingContextBase();
			if(_n==null)
				_n=new obvaRel.Xsd.Node{Name="v"};

			obvaRel.Xsd.Node baseN;
			// An already-mapped v copies the existing node's children; otherwise the base builds
			// the tree under the name v.
			if(ctx.TryGetNode(this, out baseN))
			{
				_n.AddChildrenFromTypeNode(baseN);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
