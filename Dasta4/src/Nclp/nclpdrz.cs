/*
 * Converts the nclpdrz XML element, carrying optional generation, version, user and key attributes
 * plus a sequence of VETA records, to and from an object; the base type handles writing, version
 * actions and tree building. Input given as a string, file path or async file path ends up in the
 * stream overload, which builds an XmlReaderEx and calls the reader-level Deserialize. Errors are
 * recorded on the reader while parsing and thrown as a group at the end.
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
	[Field( NodeUri = "nclpdrz", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd" )]
	[System.Runtime.Serialization.DataContractAttribute( Name = "nclpdrz", Namespace = "")]
	public class nclpdrz : _nclpdrzType, INativeSerializable, IValidatable, IVersioned<nclpdrz>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
	{
		public override void Serialize( XmlWriter xw ) {
			base.Serialize( xw );
		}
		public override void SerializeAsElement( XmlWriter xw ) {
			xw.WriteStartElement( "nclpdrz", "" );
			Serialize( xw );
			xw.WriteEndElement();
		}
		public static nclpdrz Deserialize( XmlReaderEx xr ) {
			int depth;
			// When the reader is not on an nclpdrz element in the empty namespace, an error is
			// recorded but the object is still built.
			if ( !CanDeserialize( xr, "nclpdrz", "" ) )
				xr.AddException( new UnexpectedNodeException( "':nclpdrz'", xr ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 49 } );
			nclpdrz result = new nclpdrz();

			// An absent attribute is skipped; a malformed one is caught by Try, logged with its
			// schema line, and leaves the property at its default.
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
			// Attribute reads leave the reader on an attribute, so this returns it to the element
			// before testing for emptiness and depth.
			xr.MoveToElement();
			if ( !xr.IsEmptyElement ) {
				depth = xr.Depth;
				xr.ObjectParsingStart( result );
				xr.Read();
				System.ComponentModel.BindingList<nclpdrzVetaType> VETA = new System.ComponentModel.BindingList<nclpdrzVetaType>();
				// Only an unbroken run of VETA elements is read; with none present the result
				// still gets an empty list.
				while ( nclpdrzVetaType.CanDeserialize( xr, "VETA", "" ) ) {
					VETA.Add( nclpdrzVetaType.Deserialize( xr ) );
				}
				result.VETA = VETA;
				// Unexpected trailing children are skipped by reading until the depth saved above
				// is reached again, which is the element's closing tag.
				if ( xr.NodeType != XmlNodeType.EndElement )
					while ( xr.Read() && xr.Depth != depth ) { };
			} else {
				// An empty element has no records, so VETA is left unset.
				xr.ObjectParsingStart( result );
			};
			// Consumes the closing tag or the empty element so the caller resumes at the following
			// node.
			xr.Read();
			xr.ObjectParsingEnd( result );
			return result;
		}
		public static nclpdrz Deserialize( Stream sr, string path = null) {
			using ( XmlReaderEx xr = XmlReaderEx.Create( sr, null, path ) ) {
				nclpdrz result = null;
				try
				{
					result = Deserialize( xr );
					// Leftover content after the root counts as an error.
					if ( !xr.EOF ) xr.AddException( new NotFullyParsedException("XML file wasn't fully parsed.", xr) );
				}
				catch ( Exception e )
				{
					xr.AddException( e );
				}
				// Exceptions caught here are added to those already logged, and all of them are
				// thrown together.
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		public static nclpdrz Deserialize( string s ) {
			return Deserialize( new System.IO.MemoryStream ( System.Text.Encoding.UTF8.GetBytes ( s ) ) );
		}
		public static nclpdrz DeserializeFromFile( string path ) {
			using ( System.IO.FileStream fs = System.IO.File.OpenRead (path) ) {
				return Deserialize( fs );
			}
		}
		public static async System.Threading.Tasks.Task<nclpdrz> DeserializeFromFileAsync( string path ) {
			// Reading finishes asynchronously into memory and the file is closed before parsing
			// starts.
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
			// The cast throws InvalidCastException for any other type.
			return GetActions( ctx, (nclpdrz) newVersion );
		}
		public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, nclpdrz newVersion ) {
			return base.GetActions( ctx, newVersion);
		}
		[Field( Required = true, Optional = false, NodeUri = "nclpdrz:__Parent" )]
		[System.Runtime.Serialization.DataMemberAttribute( Name = "__Parent" )]
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "__Parent")]
		[XmlIgnore] 
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get; set; }
		/// <summary>
		/// A node already mapped for this object in the context has its children reused; otherwise
		/// the base type builds them.
		/// </summary>
		public override Node ToNode( Node _n = null, INodeMap ctx = null ) {
			if( ctx == null ) ctx = new MappingContextBase ();
			if( _n == null  ) _n = new Node { Name = "nclpdrz" };
			Node typeNode;
			if ( ctx.TryGetNode( this, out typeNode ) ) { _n.AddChildrenFromTypeNode( typeNode ); return _n; };
			return base.ToNode( _n, ctx );
		}
	}
}
