/*
 * Reads and writes an XML element named lp in the ds032002 namespace, which carries three string
 * attributes and a list of lp_zp child elements. The stream, string and file entry points all lead
 * to the reader-based Deserialize. That method records problems on the reader and keeps parsing;
 * the stream overload then raises them together. SerializeAsElement wraps the base type's
 * Serialize output in lp tags. CopyTo and ToNode use a mapping context so that an instance already
 * handled is reused rather than processed again, and Clone builds on CopyTo.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using System.Text;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Threading.Tasks;
	using System.Dynamic;
	using obvaRel.Xsd;
	using obvaRel.Util;

	[FieldAttribute(NodeUri="http://tempuri.org/ds032002:lp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class lp : _lpType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		private object _parent;

		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize( xw );
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement( "lp", "http://tempuri.org/ds032002" );
			Serialize( xw );
			xw.WriteEndElement();
		}

		public static new lp Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// A name or namespace mismatch is only recorded, and parsing carries on from the
			// current node.
			if (!( lp . CanDeserialize ( xr ,  "lp" ,  "http://tempuri.org/ds032002" ) ) )
				xr.AddException( new UnexpectedNodeException( "'http://tempuri.org/ds032002:lp'" , xr ) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd"  , XsdLineNr=2727  } )  ;
			if ( xr.MoveToFirstAttribute () )
			{
				// Keys are namespace + ":" + local name, so an unqualified attribute such as
				// typ_s_lp becomes ":typ_s_lp".
				HashSet<string> attributes = new HashSet<string> {":typ_s_lp" , ":duvod" , ":dat_vb"  }  ;
				do
				{
					// Namespace declarations and xsi attributes are accepted; any other attribute
					// not in the set is recorded as unexpected.
					if ( !( xr . NamespaceURI == "http://www.w3.org/2000/xmlns/" || xr . NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance" || attributes . Contains ( xr . NamespaceURI + ":" + xr . LocalName ) ) )
						xr.AddException( new UnexpectedAttributeException( xr ) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd"  , XsdLineNr=2727  } )  ;
				}
				while ( xr . MoveToNextAttribute () ) ;
			}
			 var o = new lp ()  ;
			if ( xr . MoveToAttribute ( "typ_s_lp" , "" ) )  xr . Try (  () => o . typ_s_lp = xr . ReadContentAsString ()  , "C:\\hg\\dasta4\\ds032002.xsd" ,2732)  ;
			if ( xr . MoveToAttribute ( "duvod" , "" ) )  xr . Try (  () => o . duvod = xr . ReadContentAsString ()  , "C:\\hg\\dasta4\\ds032002.xsd" ,2740)  ;
			if ( xr . MoveToAttribute ( "dat_vb" , "" ) )  xr . Try (  () => o . dat_vb = xr . ReadContentAsString ()  , "C:\\hg\\dasta4\\ds032002.xsd" ,2741)  ;
			// Returns from the attributes to the element so that IsEmptyElement and Depth refer to
			// the lp tag itself.
			xr . MoveToElement () ;
			if (! xr . IsEmptyElement )
			{
				// Depth of the lp start tag; on unexpected content the reader skips forward until
				// it is back at this depth, the matching end tag.
				int __nDepth = xr . Depth  ;
				xr.ObjectParsingStart(o);
				xr . Read () ;
				var _lp_zp = new BindingList<lp_zp> ()  ;
				// Takes consecutive lp_zp elements and stops at the first node that isn't one; an
				// lp without children still gets an empty list.
				while ( global::Dasta4.http___tempuri_org_ds032002.lp_zp . CanDeserialize ( xr ,  "lp_zp" ,  "http://tempuri.org/ds032002" ))
				{
					_lp_zp . Add ( global::Dasta4.http___tempuri_org_ds032002.lp_zp . Deserialize ( xr ) )  ;
				}
				o . lp_zp = _lp_zp ;
				if (!( xr . NodeType == System.Xml.XmlNodeType.EndElement ) )
				{
					xr.AddException( new UnexpectedNodeException( xr ) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd"  , XsdLineNr=2727  } )  ;
					while ( xr . Read () )
						if ( xr . Depth == __nDepth )
							break  ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag or empty element, so the caller's reader sits on the next
			// node.
			xr . Read () ;
			xr.ObjectParsingEnd(o);
			return o  ;
		}

		public static lp Deserialize(System.IO.Stream sr, string path=null)
		{
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				lp lp = null;
				try
				{
					lp = lp.Deserialize(xr);
					if (!xr.EOF)
					{
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
				}
				catch (Exception ex2)
				{
					xr.AddException(ex2);
				}
				// Every collected error, including one caught above, surfaces here at once; with
				// none, the parsed object is returned.
				xr.ThrowExceptionsIfAny();
				return lp;
			}
		}

		public static lp Deserialize(string s)
		{
			return lp.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}

		public static lp DeserializeFromFile(string path)
		{
			using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
			{
				return lp.Deserialize(sr, null);
			}
		}

		public static async Task<lp> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream mem = new MemoryStream())
			{
				using (System.IO.FileStream stream = System.IO.File.OpenRead(path))
				{
					await stream.CopyToAsync(mem);
					// Without rewinding, the reader would start at the end of the buffer.
					mem.Position = 0L;
					return lp.Deserialize(mem, null);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:lp:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent
		{
			get
			{
				return this._parent;
			}
			set
			{
				this._parent = value;
			}
		}

		public lp CopyTo(lp dest, MappingContext ctx)
		{
			// Add returns false for a destination already visited, so shared or cyclic references
			// return the existing copy instead of recursing.
			if (!ctx.DestInstances.Add(dest))
			{
				return dest;
			}
			this.CopyToAtomic(dest);
			// A null or empty source list leaves dest.lp_zp as it was.
			if (this.lp_zp != null && this.lp_zp.Any<lp_zp>())
			{
				dest.lp_zp = (from o in this.lp_zp
				select o.CopyTo(ctx.GetInstance<lp_zp>(o), ctx)).ToBindingList<lp_zp>();
			}
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A new context means the clone shares no visited instances with earlier copies.
			return this.CopyTo(new lp(), new MappingContext());
		}

		public lp CopyToAtomic(lp dest)
		{
			dest.typ_s_lp = this.typ_s_lp;
			dest.duvod = this.duvod;
			dest.dat_vb = this.dat_vb;
			return dest;
		}

		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			ctx = (ctx ?? new MappingContextBase());
			_n = (_n ?? new Node{Name="lp"});
			Node result;
			// An object already mapped in ctx contributes its node's children instead of being
			// converted again.
			if (ctx.TryGetNode(this, out result))
			{
				_n.AddChildrenFromTypeNode(result);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
