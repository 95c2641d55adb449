/*
 * Maps two XML elements of the ds032002 namespace, vr and dat_zt, to objects that read themselves
 * from an extended XML reader, write themselves through their base types, deep-copy themselves and
 * build node trees. Reading starts at a Stream, string or file entry point. That entry point wraps
 * the input in an XmlReaderEx and calls the reader-level Deserialize, which hands each child
 * element to the matching type's own Deserialize, dat_zt among them. Problems found while reading
 * are recorded on the reader and thrown together only at the end of the stream entry point.
 * Copying goes through a shared MappingContext so each destination object is filled once.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002
{
	/// <summary>
	/// Binds the vr element: all of its attributes are read as strings, and its children follow one
	/// fixed order, each optional.
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:vr", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class vr : _vrType, INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
	{
		public override void Serialize (System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
		/// <summary>
		/// Writes the vr start tag in the ds032002 namespace, lets Serialize emit attributes and
		/// content through the base type, then closes the tag, so the caller gets a complete
		/// element.
		/// </summary>
		public override void SerializeAsElement (System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("vr", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static new vr Deserialize (obvaRel.Xsd.XmlReaderEx xr)
		{
			vr o;
			// A wrong current node does not stop parsing: the exception is only recorded, and
			// reading goes on from wherever the reader stands.
			if (!CanDeserialize(xr, "vr", "http://tempuri.org/ds032002"))
			{
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:vr'", xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2115});
			}
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace URI, a colon, then local name, and unqualified attributes
				// have an empty namespace, so klic_nclp becomes ":klic_nclp". An attribute foo in
				// no namespace yields ":foo", is not in the set and is recorded as unexpected;
				// namespace declarations and xsi attributes are passed over.
				var expectedAttrNames=new System.Collections.Generic.HashSet<string>(){":klic_nclp",":klic_nclp_o",":typ_cispol",":typpol_fh",":stav_vys",":urg_info",":urg_zprac",":typ_sdel_vys",":ind_vazb_fv",":ind_oprav_sd",":ind_test_nf",":kolize",":akreditace",":duverne",":id_lis",":id_lo_is"};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2115});
					}
				}
				while (xr.MoveToNextAttribute());
			}
			// Each known attribute is looked up by name in the empty namespace and read as a
			// string; an absent one leaves its property at the default. xr.Try receives the schema
			// location of that attribute together with the read.
			o=new vr();
			if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(()=>o.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2144);;
			if (xr.MoveToAttribute("klic_nclp_o", "")) xr.Try(()=>o.klic_nclp_o = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2145);;
			if (xr.MoveToAttribute("typ_cispol", "")) xr.Try(()=>o.typ_cispol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2146);;
			if (xr.MoveToAttribute("typpol_fh", "")) xr.Try(()=>o.typpol_fh = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2154);;
			if (xr.MoveToAttribute("stav_vys", "")) xr.Try(()=>o.stav_vys = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2155);;
			if (xr.MoveToAttribute("urg_info", "")) xr.Try(()=>o.urg_info = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2169);;
			if (xr.MoveToAttribute("urg_zprac", "")) xr.Try(()=>o.urg_zprac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2180);;
			if (xr.MoveToAttribute("typ_sdel_vys", "")) xr.Try(()=>o.typ_sdel_vys = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2189);;
			if (xr.MoveToAttribute("ind_vazb_fv", "")) xr.Try(()=>o.ind_vazb_fv = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2200);;
			if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(()=>o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2209);;
			if (xr.MoveToAttribute("ind_test_nf", "")) xr.Try(()=>o.ind_test_nf = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2219);;
			if (xr.MoveToAttribute("kolize", "")) xr.Try(()=>o.kolize = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2228);;
			if (xr.MoveToAttribute("akreditace", "")) xr.Try(()=>o.akreditace = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2229);;
			if (xr.MoveToAttribute("duverne", "")) xr.Try(()=>o.duverne = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2237);;
			if (xr.MoveToAttribute("id_lis", "")) xr.Try(()=>o.id_lis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2238);;
			if (xr.MoveToAttribute("id_lo_is", "")) xr.Try(()=>o.id_lo_is = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2239);;
			// MoveToElement returns from the attributes to the element itself, which
			// IsEmptyElement needs; an empty element gets no child pass, only the start and end
			// bookkeeping.
			xr.MoveToElement(); if (!xr.IsEmptyElement)
			{
				// Depth of vr's own start tag, used below to find its matching end tag when
				// skipping.
				int xrDepth=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Children are matched strictly in this order, each tried once except sci. An
				// element found out of order is matched by no later check and ends up in the error
				// branch below.
				if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) o.dat_du = dat_du.Deserialize(xr);
				if (dat_zt.CanDeserialize(xr, "dat_zt", "http://tempuri.org/ds032002")) o.dat_zt = dat_zt.Deserialize(xr);
				if (dat_pl.CanDeserialize(xr, "dat_pl", "http://tempuri.org/ds032002")) o.dat_pl = dat_pl.Deserialize(xr);
				if (dat_vv.CanDeserialize(xr, "dat_vv", "http://tempuri.org/ds032002")) o.dat_vv = dat_vv.Deserialize(xr);
				if (autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) o.autor = autor.Deserialize(xr);
				if (odeslal.CanDeserialize(xr, "odeslal", "http://tempuri.org/ds032002")) o.odeslal = odeslal.Deserialize(xr);
				if (xr.IsElement("pp", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pp = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2981);;
				// Whenever vr has content, sci is assigned this list even if no sci element
				// follows, so it is then non-null and possibly empty.
				var tmp1=new System.ComponentModel.BindingList<sci>();
				while (global::Dasta4.http___tempuri_org_ds032002.sci.CanDeserialize(xr, "sci", "http://tempuri.org/ds032002"))
				{
					tmp1.Add(global::Dasta4.http___tempuri_org_ds032002.sci.Deserialize(xr));
				}
				o.sci=tmp1;
				if (xr.IsElement("nazev_lclp", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.nazev_lclp = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2977);;
				if (text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) o.text = text.Deserialize(xr);
				// Null name and namespace let the choice type decide for itself which element
				// starts it.
				if (_vrType.__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = _vrType.__choiceType_0.Deserialize(xr);
				// After all checks the reader should sit on vr's end tag. For example, if text
				// comes before autor, autor is taken as absent and text is read. autor is then
				// still current, so an exception is recorded and the loop reads forward until
				// depth returns to xrDepth, that is, to the end tag.
				if (xr.NodeType!=System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2115});
					while(xr.Read() && xr.Depth!=xrDepth);
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag or the empty element so the caller's next check sees the
			// following sibling; ObjectParsingEnd follows in both branches.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Any exception thrown while parsing is caught and added to those already recorded, so
		/// ThrowExceptionsIfAny reports them together; o is returned only after that call.
		/// </summary>
		public static new vr Deserialize (System.IO.Stream sr, string path=null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				vr o = null;
				try	{
					o = Deserialize(xr);
					// Content left after the root element, such as a second top-level element,
					// counts as an error even when the root parsed cleanly.
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) {
					xr.AddException(e);
				};
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static new vr Deserialize(string s)
		{
			// The string is encoded to UTF-8 bytes and parsed through the stream overload, so the
			// same error collection applies.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static vr DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}
		/// <summary>
		/// The file is read asynchronously into memory, but parsing itself runs synchronously on
		/// the buffered copy.
		/// </summary>
		public static async System.Threading.Tasks.Task<vr> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					// CopyToAsync leaves the memory stream at its end; without rewinding, the
					// reader would see no content.
					ms.Position=0;
					return Deserialize(ms);
				}
			}
		}
		/// <summary>
		/// Matches only element nodes whose local name and namespace equal the arguments exactly;
		/// text, whitespace or end tags never match.
		/// </summary>
		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
		}

		/// <summary>
		/// Back-reference slot for a containing object. XmlIgnore and NotMapped keep it out of
		/// XmlSerializer output and attribute-based mapping, and neither CopyTo nor CopyToAtomic
		/// copies it.
		/// </summary>
		private object _Parent;
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vr:__Parent")]
		[XmlIgnore] [NotMapped]
		public object __Parent
		{
			get => _Parent;
			set => _Parent=value;
		}

		
		/// <summary>
		/// Deep copy into dest. If dest is already in ctx.DestInstances the method returns at once,
		/// so repeated or cyclic visits do not fill the same destination twice. Scalars come from
		/// CopyToAtomic. Each child object is copied into the instance the context supplies for it,
		/// and a null child clears the destination's.
		/// </summary>
		public vr CopyTo(vr dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;

			CopyToAtomic(dest);
			if (this.dat_du!=null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx); else dest.dat_du=null;
			if (this.dat_zt!=null) dest.dat_zt = this.dat_zt.CopyTo(ctx.GetInstance<dat_zt>(this.dat_zt), ctx); else dest.dat_zt=null;
			if (this.dat_pl!=null) dest.dat_pl = this.dat_pl.CopyTo(ctx.GetInstance<dat_pl>(this.dat_pl), ctx); else dest.dat_pl=null;
			if (this.dat_vv!=null) dest.dat_vv = this.dat_vv.CopyTo(ctx.GetInstance<dat_vv>(this.dat_vv), ctx); else dest.dat_vv=null;
			if (this.autor!=null) dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx); else dest.autor=null;
			if (this.odeslal!=null) dest.odeslal = this.odeslal.CopyTo(ctx.GetInstance<odeslal>(this.odeslal), ctx); else dest.odeslal=null;
			// Unlike the other children, a null or empty sci list leaves dest.sci as it was rather
			// than clearing it.
			if (this.sci!=null && this.sci.Any()) dest.sci=this.sci.Select(o => o.CopyTo(ctx.GetInstance<sci>(o), ctx)).ToBindingList();
			if (this.text!=null) dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx); else dest.text=null;
			if (_choice_0!=null) dest._choice_0=_choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx);else dest._choice_0=null;
			// ctx.AfterCopy runs only once every member has been copied.
			ctx.AfterCopy(this, dest);
			
			return dest;
		}
		
		/// <summary>
		/// Uses a fresh destination and a fresh context, so no destination from an earlier copy is
		/// reused.
		/// </summary>
		public new object Clone()
		{
			return CopyTo(new vr(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the string-valued members; child elements, the list and the choice are left
		/// to CopyTo.
		/// </summary>
		public vr CopyToAtomic(vr dest)
		{
			dest.pp=this.pp;
			dest.nazev_lclp=this.nazev_lclp;
			dest.klic_nclp=this.klic_nclp;
			dest.klic_nclp_o=this.klic_nclp_o;
			dest.typ_cispol=this.typ_cispol;
			dest.typpol_fh=this.typpol_fh;
			dest.stav_vys=this.stav_vys;
			dest.urg_info=this.urg_info;
			dest.urg_zprac=this.urg_zprac;
			dest.typ_sdel_vys=this.typ_sdel_vys;
			dest.ind_vazb_fv=this.ind_vazb_fv;
			dest.ind_oprav_sd=this.ind_oprav_sd;
			dest.ind_test_nf=this.ind_test_nf;
			dest.kolize=this.kolize;
			dest.akreditace=this.akreditace;
			dest.duverne=this.duverne;
			dest.id_lis=this.id_lis;
			dest.id_lo_is=this.id_lo_is;			

			return dest;
		}
		
		/// <summary>
		/// If the context already holds a node for this object, its children are added to _n and _n
		/// is returned without building again; otherwise the base type builds it. A missing context
		/// is created first, and so is a missing node, named vr.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			if (ctx==null) ctx=new obvaRel.Util.MappingContextBase();
			if (_n==null) _n=new obvaRel.Xsd.Node { Name="vr" };
			if (ctx.TryGetNode(this, out var mappedNode))
			{
				_n.AddChildrenFromTypeNode(mappedNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
	/// <summary>
	/// Binds dat_zt, an element with a format attribute and text content held in Value.
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:dat_zt", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class dat_zt : _dat_ztType, INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
	{
		public override void Serialize (System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
		public override void SerializeAsElement (System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("dat_zt", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static new dat_zt Deserialize (obvaRel.Xsd.XmlReaderEx xr)
		{
			dat_zt o;
			if (!CanDeserialize(xr, "dat_zt", "http://tempuri.org/ds032002"))
			{
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:dat_zt'", xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=453});
			}
			if (xr.MoveToFirstAttribute())
			{
				// Only format in no namespace is accepted; anything else apart from namespace
				// declarations and xsi attributes is recorded as unexpected.
				var expectedAttrNames=new System.Collections.Generic.HashSet<string>(){":format"};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=453});
					}
				}
				while (xr.MoveToNextAttribute());
			}
			o=new dat_zt();
			if (xr.MoveToAttribute("format", "")) xr.Try(()=>o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 457);;
			// For an empty dat_zt, Value keeps its default and only format can be set.
			xr.MoveToElement(); if (!xr.IsEmptyElement)
			{
				int xrDepth=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Reads the text into Value and leaves the reader on the next non-text node. For
				// <dat_zt format="x">abc</dat_zt>, format is "x", Value is "abc" and the reader
				// stands on the end tag. A child element inside would instead trigger the error
				// branch.
				o.Value = xr.ReadContentAsString();
				if (xr.NodeType!=System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=453});
					while(xr.Read() && xr.Depth!=xrDepth);
				}
			} else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Same entry-point behaviour as for vr: errors are collected, trailing content is flagged,
		/// and all of them are thrown at the end.
		/// </summary>
		public static new dat_zt Deserialize (System.IO.Stream sr, string path=null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				dat_zt o = null;
				try	{
					o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) {
					xr.AddException(e);
				};
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static new dat_zt Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static dat_zt DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}
		public static async System.Threading.Tasks.Task<dat_zt> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					ms.Position=0;
					return Deserialize(ms);
				}
			}
		}
		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
		}

		private object _Parent;
		[XmlIgnore] [NotMapped]
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:dat_zt:__Parent")]
		public object __Parent
		{
			get => _Parent;
			set => _Parent=value;
		}

		
		/// <summary>
		/// dat_zt holds no child objects, so after the visited check the copy is just format and
		/// Value; AfterCopy still runs.
		/// </summary>
		public dat_zt CopyTo(dat_zt dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;

			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			
			return dest;
		}
		
		public new object Clone()
		{
			return CopyTo(new dat_zt(), new MappingContext());
		}
		
		public dat_zt CopyToAtomic(dat_zt dest)
		{
			dest.format=this.format;
			dest.Value = this.Value;
			

			return dest;
		}
		
		/// <summary>
		/// Same reuse of an already mapped node as in vr, with a new node named dat_zt when none is
		/// passed.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			if (ctx==null) ctx=new obvaRel.Util.MappingContextBase();
			if (_n==null) _n=new obvaRel.Xsd.Node { Name="dat_zt" };
			if (ctx.TryGetNode(this, out var mappedNode))
			{
				_n.AddChildrenFromTypeNode(mappedNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
