using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.http___tempuri_org_ds032002 {
	[Field( NodeUri="http://tempuri.org/ds032002:pracoviste_autora", XsdFile="C:\\hg\\dasta4\\ds032002.xsd" )]
	public class pracoviste_autora : _pracoviste_autoraType, INativeSerializable, IValidatable {
		
		/// <summary>
		/// Backing field for __Parent, which hides the base member with new, so code holding the
		/// base type reaches the base member instead.
		/// </summary>
		private object parent;

		[XmlIgnore()]
		[Field( Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:pracoviste_autora:__Parent" )]
		[NotMapped()]
		public new object __Parent {
			get { return parent; }
			set { parent = value; }
		}

		
		public override void Serialize( XmlWriter xw )
		{
			 base.Serialize( xw );
		}
		
		/// <summary>
		/// Writes the wrapping element itself and lets Serialize, which only calls the base, fill
		/// in its attributes.
		/// </summary>
		public override void SerializeAsElement( XmlWriter xw )
		{
			xw.WriteStartElement( "pracoviste_autora", "http://tempuri.org/ds032002" );
			Serialize( xw );
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the start tag and returns with the reader just past the element. A
		/// wrong element name is recorded and parsing still continues.
		/// </summary>
		public static pracoviste_autora Deserialize( XmlReaderEx xr )
		{
			if ( !CanDeserialize( xr, "pracoviste_autora", "http://tempuri.org/ds032002" ) )
				xr.AddException( new UnexpectedNodeException( "'http://tempuri.org/ds032002:pracoviste_autora'", xr ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2925 } );
			if ( xr.MoveToFirstAttribute() )
			{
				// Keys are namespace plus ":" plus local name. Unqualified attributes have an
				// empty namespace, so ico becomes ":ico". Namespace declarations and xsi
				// attributes are skipped before this check.
				HashSet<string> known_attributes = new HashSet<string>() { ":ico", ":icz", ":icp", ":odb", ":nazev"  };
				do
				{
				if ( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
				     && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
				     && !known_attributes.Contains( xr.NamespaceURI + ":" + xr.LocalName ) )
					xr.AddException( new UnexpectedAttributeException( xr ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2925 } );
				}
				while ( xr.MoveToNextAttribute() );
			}
			pracoviste_autora o = new pracoviste_autora();
			if ( xr.MoveToAttribute( "ico", "" ) )
				xr.Try( () => o.ico = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2927 );
			if ( xr.MoveToAttribute( "icz", "" ) )
				xr.Try( () => o.icz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2928 );
			if ( xr.MoveToAttribute( "icp", "" ) )
				xr.Try( () => o.icp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2929 );
			if ( xr.MoveToAttribute( "odb", "" ) )
				xr.Try( () => o.odb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2930 );
			if ( xr.MoveToAttribute( "nazev", "" ) )
				xr.Try( () => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2931 );
			// Returns from the attributes to the element so that IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if ( !xr.IsEmptyElement )
			{
				// This element allows no children, so any node other than the end tag is reported.
				// The loop then reads until the depth is back at the element's own level, which is
				// its end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart( o );
				xr.Read();
				if ( !xr.NodeType.Equals( XmlNodeType.EndElement ) )
				{
					xr.AddException( new UnexpectedNodeException( xr ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2925 } );
					while ( xr.Read() && xr.Depth != depth )
						;
				}
			} else xr.ObjectParsingStart( o );
			// Moves past the end tag, or past the empty element, so the caller sees the next node.
			xr.Read();
			xr.ObjectParsingEnd( o );
			return o;
		}
		
		/// <summary>
		/// Collects errors from parsing, from leftover input and from any thrown exception, then
		/// raises them together. If Deserialize threw, o stays null.
		/// </summary>
		public static pracoviste_autora Deserialize( Stream sr, string path = null)
		{
			using ( XmlReaderEx xr = XmlReaderEx.Create( sr, null, path ) ) {
				pracoviste_autora o = null;
				try {
					o = Deserialize( xr );
					// Anything left after the root element, such as a second element, counts as
					// not fully parsed.
					if ( !xr.EOF )
						xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr ) );
				} catch (Exception ex) {
					xr.AddException( ex );
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static pracoviste_autora Deserialize( string s )
		{
			// The string is encoded as UTF-8 before parsing.
			return Deserialize( new MemoryStream( Encoding.UTF8.GetBytes( s ) ) );
		}
		
		public static pracoviste_autora DeserializeFromFile( string path )
		{
			 using ( var s = System.IO.File.OpenRead( path ) )
				return Deserialize( s, null );
		}
		
		public static async System.Threading.Tasks.Task<pracoviste_autora> DeserializeFromFileAsync( string path )
		{
			// Only the file read is asynchronous. The whole file is buffered in memory and then
			// parsed synchronously.
			using ( var ms = new MemoryStream() )
			{
				using(var s = File.OpenRead(path))
					await s.CopyToAsync( ms );
				// Rewinds the buffer after the copy, otherwise the parser would start at the end
				// and find nothing.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// True only for an element node with the given local name and namespace. A text or
		/// attribute node with a matching name returns false.
		/// </summary>
		public static new bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public pracoviste_autora CopyTo( pracoviste_autora dest, MappingContext ctx )
		{
			// DestInstances.Add returns false when dest was already handled in this context. In
			// that case dest is returned untouched and AfterCopy is not called again.
			if ( !ctx.DestInstances.Add( dest ) )
				return dest;
			CopyToAtomic( dest );
			ctx.AfterCopy( this, dest );
			return dest;
		}

		/// <summary>
		/// Uses a fresh context, so the new instance is always filled.
		/// </summary>
		public new object Clone()
		{
			return CopyTo( new pracoviste_autora(), new MappingContext() );
		}
		
		/// <summary>
		/// Assigns the five attribute properties directly, with no context bookkeeping.
		/// </summary>
		public pracoviste_autora CopyToAtomic( pracoviste_autora dest )
		{
			dest.ico = this.ico;
			dest.icz = this.icz;
			dest.icp = this.icp;
			dest.odb = this.odb;
			dest.nazev = this.nazev;
			return dest;
		}

		/// <summary>
		/// If the context already holds a node for this instance, its children are added to _n
		/// instead of being mapped again.
		/// </summary>
		public override Node ToNode( Node _n = null, INodeMap ctx = null )
		{
			if ( ctx == null )
				ctx = new MappingContextBase();
			if ( _n == null )
				_n = new Node() { Name = "pracoviste_autora" };
			Node skeleton;
			if ( ctx.TryGetNode( this, out skeleton ) ) {
				_n.AddChildrenFromTypeNode( skeleton );
				return _n;
			}
			return base.ToNode( _n, ctx );
		}
	}

	[Field( NodeUri="http://tempuri.org/ds032002:int_pril", XsdFile="C:\\hg\\dasta4\\ds032002.xsd" )]
	public class int_pril : _int_prilType, INativeSerializable, IValidatable {
		
		private object parent;

		[XmlIgnore()]
		[NotMapped()]
		[Field( Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:int_pril:__Parent" )]
		public new object __Parent {
			get { return parent; }
			set { parent = value; }
		}

		
		public override void Serialize( XmlWriter xw )
		{
			 base.Serialize( xw );
		}
		
		public override void SerializeAsElement( XmlWriter xw )
		{
			xw.WriteStartElement( "int_pril", "http://tempuri.org/ds032002" );
			Serialize( xw );
			xw.WriteEndElement();
		}
		
		public static int_pril Deserialize( XmlReaderEx xr )
		{
			if ( !CanDeserialize( xr, "int_pril", "http://tempuri.org/ds032002" ) )
				xr.AddException( new UnexpectedNodeException( "'http://tempuri.org/ds032002:int_pril'", xr ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1516 } );
			if ( xr.MoveToFirstAttribute() )
			{
				// Four attributes are known here. As above, each key has an empty namespace
				// prefix, such as ":typ".
				HashSet<string> known_attributes = new HashSet<string>() { ":nazev", ":jm_sb", ":encode", ":typ"  };
				do
				{
				if ( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
				     && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
				     && !known_attributes.Contains( xr.NamespaceURI + ":" + xr.LocalName ) )
					xr.AddException( new UnexpectedAttributeException( xr ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1516 } );
				}
				while ( xr.MoveToNextAttribute() );
			}
			int_pril o = new int_pril();
			if ( xr.MoveToAttribute( "nazev", "" ) )
				xr.Try( () => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1520 );
			if ( xr.MoveToAttribute( "jm_sb", "" ) )
				xr.Try( () => o.jm_sb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1521 );
			if ( xr.MoveToAttribute( "encode", "" ) )
				xr.Try( () => o.encode = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1522 );
			if ( xr.MoveToAttribute( "typ", "" ) )
				xr.Try( () => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1530 );
			xr.MoveToElement();
			if ( !xr.IsEmptyElement )
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart( o );
				xr.Read();
				// Reads the element's text content into Value. For <int_pril>abc</int_pril> Value
				// becomes "abc" and the reader stops on the end tag. For <int_pril></int_pril>
				// Value is an empty string. A child element stops the read, so the check below
				// reports it.
				o.Value = (xr.ReadContentAsString());
				if ( !xr.NodeType.Equals( XmlNodeType.EndElement ) )
				{
					xr.AddException( new UnexpectedNodeException( xr ) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1516 } );
					// Skips the remaining content up to the element's own end tag after an
					// unexpected node.
					while ( xr.Read() && xr.Depth != depth )
						;
				}
			} else xr.ObjectParsingStart( o );
			xr.Read();
			xr.ObjectParsingEnd( o );
			return o;
		}
		
		public static int_pril Deserialize( Stream sr, string path = null)
		{
			using ( XmlReaderEx xr = XmlReaderEx.Create( sr, null, path ) ) {
				int_pril o = null;
				try {
					o = Deserialize( xr );
					// Content after the root element is reported as not fully parsed.
					if ( !xr.EOF )
						xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr ) );
				} catch (Exception ex) {
					xr.AddException( ex );
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static int_pril Deserialize( string s )
		{
			return Deserialize( new MemoryStream( Encoding.UTF8.GetBytes( s ) ) );
		}
		
		public static int_pril DeserializeFromFile( string path )
		{
			 using ( var s = System.IO.File.OpenRead( path ) )
				return Deserialize( s, null );
		}
		
		public static async System.Threading.Tasks.Task<int_pril> DeserializeFromFileAsync( string path )
		{
			using ( var ms = new MemoryStream() )
			{
				using(var s = File.OpenRead(path))
					await s.CopyToAsync( ms );
				// Rewinds the buffered copy so parsing starts at the first byte.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static new bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public int_pril CopyTo( int_pril dest, MappingContext ctx )
		{
			// Returns dest untouched when this context has already copied into it.
			if ( !ctx.DestInstances.Add( dest ) )
				return dest;
			CopyToAtomic( dest );
			ctx.AfterCopy( this, dest );
			return dest;
		}

		public new object Clone()
		{
			return CopyTo( new int_pril(), new MappingContext() );
		}
		
		/// <summary>
		/// Unlike pracoviste_autora, also copies the text content held in Value.
		/// </summary>
		public int_pril CopyToAtomic( int_pril dest )
		{
			dest.nazev = this.nazev;
			dest.jm_sb = this.jm_sb;
			dest.encode = this.encode;
			dest.typ = this.typ;
			dest.Value = this.Value;
			return dest;
		}

		public override Node ToNode( Node _n = null, INodeMap ctx = null )
		{
			if ( ctx == null )
				ctx = new MappingContextBase();
			if ( _n == null )
				_n = new Node() { Name = "int_pril" };
			Node skeleton;
			// Reuses a node the context already holds for this instance and only falls back to the
			// base mapping otherwise.
			if ( ctx.TryGetNode( this, out skeleton ) ) {
				_n.AddChildrenFromTypeNode( skeleton );
				return _n;
			}
			return base.ToNode( _n, ctx );
		}
	}
}
