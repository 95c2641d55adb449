/*
 * Converts the nclpdrvl XML element, with six optional header attributes and a run of VETA child
 * records, to and from an object; writing, version actions and tree building are passed to the
 * base type. The string, file and async file entry points all feed the stream overload, which
 * wraps the data in an XmlReaderEx and calls the reader-level Deserialize. Parse errors are
 * collected on the reader and raised together once reading ends.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using Dasta4.Nclp;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Dasta4;
namespace Dasta4.Nclp {
	[System.Runtime.Serialization.DataContractAttribute( Name = "nclpdrvl", Namespace = "")]
	[Field( NodeUri = "nclpdrvl", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd" )]
	public class nclpdrvl : _nclpdrvlType, INativeSerializable, IValidatable, IVersioned<nclpdrvl>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
	{
		public override void Serialize( XmlWriter xw ) {
			base.Serialize( xw );
		}
		public override void SerializeAsElement( XmlWriter xw ) {
			xw.WriteStartElement( "nclpdrvl", "" );
			Serialize( xw );
			xw.WriteEndElement();
		}
		public static nclpdrvl Deserialize( XmlReaderEx xr ) {
			int depth;
			// A wrong node is only recorded as an error; parsing goes on and builds an object from
			// whatever element the reader is on.
			if ( !CanDeserialize( xr, "nclpdrvl", "" ) )
				xr.AddException( new UnexpectedNodeException( "':nclpdrvl'", xr ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 40 } );
			nclpdrvl result = new nclpdrvl();

			// Each attribute is read only if present; a value that fails to parse is recorded by
			// Try with its schema line, and the property keeps its default.
			if ( xr.MoveToAttribute( "dat_gen", "" ) ) xr.Try( delegate {
				result.dat_gen = AtomicTypes.Date.Parse( xr.ReadContentAsString() );
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428 );
			if ( xr.MoveToAttribute( "cas_gen", "" ) ) xr.Try( delegate {
				result.cas_gen = AtomicTypes.Time.Parse( xr.ReadContentAsString() );
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429 );
			if ( xr.MoveToAttribute( "ver_nclp", "" ) ) xr.Try( delegate {
				result.ver_nclp = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430 );
			if ( xr.MoveToAttribute( "ver_ds", "" ) ) xr.Try( delegate {
				result.ver_ds = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431 );
			if ( xr.MoveToAttribute( "uzivatel", "" ) ) xr.Try( delegate {
				result.uzivatel = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432 );
			if ( xr.MoveToAttribute( "cis_klic", "" ) ) xr.Try( delegate {
				result.cis_klic = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433 );
			// Moves back from the last attribute to the element, so IsEmptyElement and Depth below
			// describe the element itself.
			xr.MoveToElement();
			if ( !xr.IsEmptyElement ) {
				depth = xr.Depth;
				xr.ObjectParsingStart( result );
				xr.Read();
				System.ComponentModel.BindingList<nclpdrvlVetaType> VETA = new System.ComponentModel.BindingList<nclpdrvlVetaType>();
				// Takes consecutive VETA children only; the first other node ends the loop, so a
				// body with no VETA gives an empty list, not null.
				while ( nclpdrvlVetaType.CanDeserialize( xr, "VETA", "" ) ) {
					VETA.Add( nclpdrvlVetaType.Deserialize( xr ) );
				}
				result.VETA = VETA;
				// Anything left after the VETA run is skipped until the reader returns to the
				// depth saved above, which is this element's end tag.
				if ( xr.NodeType != XmlNodeType.EndElement )
					while ( xr.Read() && xr.Depth != depth ) { };
			} else {
				// A self-closing element has no children, so VETA is not assigned here.
				xr.ObjectParsingStart( result );
			};
			// Steps past the end tag or self-closing element, leaving the reader on the next node
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd( result );
			return result;
		}
		public static nclpdrvl Deserialize( Stream sr, string path = null) {
			using ( XmlReaderEx xr = XmlReaderEx.Create( sr, null, path ) ) {
				nclpdrvl result = null;
				try
				{
					result = Deserialize( xr );
					// Content after the root element is recorded as an error instead of being
					// ignored.
					if ( !xr.EOF ) xr.AddException( new NotFullyParsedException("XML file wasn't fully parsed.", xr) );
				}
				catch ( Exception e )
				{
					xr.AddException( e );
				}
				// Thrown exceptions join the recorded ones here, so all of them are reported
				// together.
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		public static nclpdrvl Deserialize( string s ) {
			return Deserialize( new System.IO.MemoryStream ( System.Text.Encoding.UTF8.GetBytes ( s ) ) );
		}
		public static nclpdrvl DeserializeFromFile( string path ) {
			using ( System.IO.FileStream fs = System.IO.File.OpenRead (path) ) {
				return Deserialize( fs );
			}
		}
		public static async System.Threading.Tasks.Task<nclpdrvl> DeserializeFromFileAsync( string path ) {
			// The file is copied into memory asynchronously and closed before the synchronous
			// parse runs on the copy.
			using ( var ms = new System.IO.MemoryStream () ) {
				using ( var fs = System.IO.File.OpenRead (path) ) {
					await fs.CopyToAsync( ms );
				}
				ms.Position = 0;
				return Deserialize( ms );
			}
		}
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns ) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, object newVersion ) {
			// A newVersion of another type throws InvalidCastException.
			return GetActions( ctx, (nclpdrvl) newVersion );
		}
		public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, nclpdrvl newVersion ) {
			return base.GetActions( ctx, newVersion);
		}
		[XmlIgnore] 
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field( Required = true, Optional = false, NodeUri = "nclpdrvl:__Parent" )]
		[System.Runtime.Serialization.DataMemberAttribute( Name = "__Parent" )]
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "__Parent")]
		public object __Parent { get; set; }
		/// <summary>
		/// If the mapping context already holds a node for this instance, its children are copied
		/// into _n and the base walk is skipped.
		/// </summary>
		public override Node ToNode( Node _n = null, INodeMap ctx = null ) {
			if( ctx == null ) ctx = new MappingContextBase ();
			if( _n == null  ) _n = new Node { Name = "nclpdrvl" };
			Node typeNode;
			if ( ctx.TryGetNode( this, out typeNode ) ) { _n.AddChildrenFromTypeNode( typeNode ); return _n; };
			return base.ToNode( _n, ctx );
		}
	}
}
