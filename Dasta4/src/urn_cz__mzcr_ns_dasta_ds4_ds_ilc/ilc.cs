/*
 * Reads and writes the ilc root element of the ds_ilc namespace, adding root-element handling on
 * top of the content inherited from _ilcType. Deserialization checks the element name and
 * attributes and collects consecutive lc children into a BindingList. Problems are reported
 * through xr.AddException, and the stream-based overload calls ThrowExceptionsIfAny once parsing
 * ends. The string, file and async file entry points all route into that stream overload, which
 * wraps the XmlReaderEx overload. Copying, cloning and node building share a mapping context that
 * stops an instance from being processed twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilc
{
[ DataContract(Name="ilc", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ilc"), FieldAttribute(Label="*ilc - číselníky", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilc:ilc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", Description="Číselníky pro IS.") ]
public  class ilc : _ilcType, INativeSerializable, IValidatable, IVersioned<ilc>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable  {
	/// <summary>
	/// Writes only the inherited content; the surrounding ilc element is written by
	/// SerializeAsElement.
	/// </summary>
	public override void Serialize( XmlWriter xw ) {
		base.Serialize( xw );
	}
	public override void SerializeAsElement( XmlWriter xw ) {
		xw.WriteStartElement( "ilc", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc" );
		this.Serialize( xw );
		xw.WriteEndElement();	}
	/// <summary>
	/// The reader must sit on the ilc start element; a mismatch is recorded and parsing still
	/// continues.
	/// </summary>
	public static new ilc Deserialize( XmlReaderEx xr ) {
		if ( !ilc.CanDeserialize( xr, "ilc", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc" ) )
			xr.AddException( new UnexpectedNodeException( "'urn:cz-mzcr:ns:dasta:ds4:ds_ilc:ilc'", xr ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr=12 } );
		// ilc declares no attributes of its own, so a first attribute outside the xmlns and XSI
		// namespaces is reported.
		if ( xr.MoveToFirstAttribute() ) {
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" )
				xr.AddException( new UnexpectedAttributeException( xr ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr=12 } );
		}
		var o = new ilc();
		// Returns from the attribute to the element so that IsEmptyElement and Depth describe the
		// element itself.
		xr.MoveToElement();
		if ( !xr.IsEmptyElement ) { //Element is not empty - deserialize Nodes

			// The element depth lets the recovery loop below skip to the matching end tag.
			var d = xr.Depth;
			
			xr.ObjectParsingStart( o );
			xr.Read();
			{ var c = new System.ComponentModel.BindingList<_ilcType._lcType>();
			// Each lc Deserialize call consumes its own element, so the loop stops at the first
			// node that is not an lc element; with zero lc children, o.lc is an empty list rather
			// than null.
			while ( ilc._lcType.CanDeserialize( xr, "lc", "urn:cz-mzcr:ns:dasta:ds4:ds_ilc" ) ) {
			
				c.Add( ilc._lcType.Deserialize( xr ) );
			}
			o.lc = c; }
			// Any leftover node that is not the closing tag is reported, and reads then skip
			// forward until the reader is back at depth d.
			if ( xr.NodeType != XmlNodeType.EndElement ) {
				xr.AddException( new UnexpectedNodeException( xr ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilc-4.01.28.xsd", XsdLineNr=12 } );
				while ( xr.Read() && xr.Depth != d ) {}

			}
		} else 		xr.ObjectParsingStart( o );
		// Moves past the end tag, or past the empty element, so the caller sees the next sibling.
		xr.Read();
		xr.ObjectParsingEnd( o );
		return o;
	}
	/// <summary>
	/// A thrown exception is added to the reader's list, and trailing content after the root is
	/// reported as not fully parsed, before ThrowExceptionsIfAny runs.
	/// </summary>
	public static ilc Deserialize( Stream sr, String path=null ) {
		using ( var xr = XmlReaderEx.Create( sr, path:path )) {
			ilc o = null;
			try {
				o = ilc.Deserialize( xr );
				if ( !xr.EOF )
					xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr ) );
			} catch ( Exception ex ) {
				xr.AddException( ex );
			}
			xr.ThrowExceptionsIfAny();
			return o;
		}
	}
	/// <summary>
	/// The string is encoded as UTF-8 bytes before it is parsed.
	/// </summary>
	public static ilc Deserialize( string s ) {
		return ilc.Deserialize( new MemoryStream( Encoding.UTF8.GetBytes( s ) ) );
	}
	public static ilc DeserializeFromFile( string path ) {
		using ( var fs = File.OpenRead( path ) ) {
			return ilc.Deserialize( fs );
		}
	}

	/// <summary>
	/// The whole file is copied asynchronously into memory and then parsed synchronously; resetting
	/// Position to 0 is required, or parsing would start at the end of the stream.
	/// </summary>
	public static async Task<ilc> DeserializeFromFileAsync( string path ) {
		using ( var ms = new MemoryStream() ) {
			using ( var fs = File.OpenRead( path ) ) {
				await fs.CopyToAsync( ms );
			}
			ms.Position = 0;
			return ilc.Deserialize( ms );
		}
	}
	/// <summary>
	/// A match needs the namespace, the local name and an element node type, so text and end tags
	/// never match.
	/// </summary>
	public static new bool CanDeserialize( XmlReaderEx xr, string localName, string ns ) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	public new List<DocumentAction> GetActions( ActionsContext ctx, object newVersion ) { 
			return GetActions( ctx, (ilc)newVersion );
		}
		public new List<DocumentAction> GetActions( ActionsContext ctx, ilc newVersion ) { 
			return base.GetActions( ctx, newVersion );
		}
	object _Parent;
	[ System.ComponentModel.DataAnnotations.Schema.NotMapped, XmlIgnore, DataMember( Name="__Parent" ), System.Xml.Serialization.XmlElement(ElementName="__Parent"), FieldAttribute( Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilc:ilc:__Parent" ) ]
	public  object __Parent {
		get { return _Parent; }
		set { _Parent = value; }
	}
	/// <summary>
	/// DestInstances.Add returns false for a destination that was already visited, which stops
	/// repeated or cyclic references from being copied again.
	/// </summary>
	public ilc CopyTo( ilc dest, MappingContext ctx ) {
			if ( !ctx.DestInstances.Add( dest ) )
				return dest;
		// Each lc item is copied into the instance that ctx.GetInstance supplies for it; a null or
		// empty lc leaves dest.lc unchanged.
		if ( lc != null && lc.Any() ) dest.lc = ( from o in lc select o.CopyTo( ctx.GetInstance<_ilcType._lcType>( o ), ctx ) ).ToBindingList();
		ctx.AfterCopy( this, dest );
		return dest;
	}
	/// <summary>
	/// Each clone gets a fresh MappingContext, so no visited state is shared between clones.
	/// </summary>
	public new object Clone() {
		return CopyTo( new ilc(), new MappingContext() );
	}
	/// <summary>
	/// ilc has no scalar fields of its own, so there is nothing to copy here.
	/// </summary>
	public new ilc CopyToAtomic( ilc dest ) {
		return dest;
	}
	/// <summary>
	/// If ctx already holds a node for this object, its children are reused instead of rebuilt;
	/// otherwise the base type builds the tree.
	/// </summary>
	public override Node ToNode( Node _n=null, INodeMap ctx=null ) {
		if ( ctx == null )
			ctx = new MappingContextBase();
		if ( _n == null )
			_n = new Node(){Name = "ilc"};
		Node seen;
		if ( ctx.TryGetNode( this, out seen ) ) {
			_n.AddChildrenFromTypeNode( seen );
			return _n;
		}
		return base.ToNode( _n, ctx );
	}
}
} //ns:urn:cz-mzcr:ns:dasta:ds4:ds_ilc
