/*
 * Holds one schema-bound record with nine scalar attributes and a list of lodoVetaType entries,
 * and converts it to and from XML, validation results, change actions and a display tree.
 * Deserialize reads the attributes first, then consumes VETA child elements until one does not
 * match, recording problems on the reader; Serialize writes the same data back in the same order.
 * Validate checks VETA and then each attribute, adding violations to a shared context. GetActions
 * compares two instances and produces update actions, with VETA entries keyed by klic, and
 * ProcessDocumentAction applies such actions. The VETA setter wires each list so its entries point
 * back to this owner through __Parent.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4
{
	/// <summary>
	/// Ties the class to its schema node. The DataContract uses an empty namespace, so contract
	/// names are the bare element and attribute names used below.
	/// </summary>
	[Field( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType" )]
	[DataContract( Namespace = "", Name = "_lodoType" )]
	
	public class _lodoType : INotifyPropertyChanged, INativeSerializable, IValidatable, IVersioned<_lodoType>, IVersioned, IProcessActions, ITree, ICloneable
	{
		/// <summary>
		/// The default constructor always starts with an empty VETA list. It is assigned through
		/// the property setter, so the list's change hook is installed before InitDefaults runs.
		/// </summary>
		public _lodoType()
		{
			VETA = new BindingList<lodoVetaType>();
			InitDefaults();
		}
		
		/// <summary>
		/// With this constructor every field stays unset, including VETA, which remains null.
		/// GetActions uses this form to build an empty baseline to compare against.
		/// </summary>
		public _lodoType( bool initDefaults )
		{
			if ( initDefaults )
				InitDefaults();
		}
		
		/// <summary>
		/// Hook for subclasses to seed values. It is empty here and runs only from the
		/// parameterless constructor or when initDefaults is true.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		#region Notification
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanged and then passes the same event to NotifyListener. An exception
		/// from a subscriber is caught and traced, so it cannot stop the listener notification or
		/// escape from a property setter.
		/// </summary>
		protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "" )
		{
			try { if ( PropertyChanged != null ) PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) ); } catch ( Exception ex ) { Trace.WriteLine( ex.ToString() ); }
			this.NotifyListener( new PropertyChangedEventArgs( propertyName ) );
		}
		
		#endregion
		
		
		#region Serialization
		
		/// <summary>
		/// Writes only the attributes and the VETA children into an element the caller has already
		/// opened. Attributes come first because an XmlWriter cannot add attributes once child
		/// content has started. Nullable date and time values go through XmlConvertAtomic for their
		/// text form. A null VETA writes no children.
		/// </summary>
		public virtual void Serialize( XmlWriter xw )
		{
			xw.WriteAttribute( XmlConvertAtomic.ToString( dat_gen ), "dat_gen" );
			xw.WriteAttribute( XmlConvertAtomic.ToString( cas_gen ), "cas_gen" );
			xw.WriteAttribute( ver_nclp, "ver_nclp" );
			xw.WriteAttribute( ver_ds, "ver_ds" );
			xw.WriteAttribute( uzivatel, "uzivatel" );
			xw.WriteAttribute( cis_klic, "cis_klic" );
			xw.WriteAttribute( e_vsid, "e_vsid" );
			xw.WriteAttribute( e_vsname, "e_vsname" );
			xw.WriteAttribute( e_vsverid, "e_vsverid" );
			if ( VETA != null )
				foreach ( var item in VETA )
					xw.WriteSerializableElement( item, "VETA", "" );
					
		}
		
		/// <summary>
		/// Wraps Serialize in a _lodoType element in the empty namespace, for callers that need a
		/// standalone element.
		/// </summary>
		public virtual void SerializeAsElement( XmlWriter xw )
		{
			xw.WriteStartElement( "_lodoType", "" );
			Serialize( xw );
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the element's start tag. Each attribute that is present is parsed
		/// inside xr.Try, together with its schema reference; a missing attribute leaves its
		/// property unset. The reader ends just past the element, whether the element was empty or
		/// had content.
		/// </summary>
		public static _lodoType Deserialize( XmlReaderEx xr )
		{
			// Uses the default constructor, so VETA is an empty list even when the element has no
			// children.
			var o = new _lodoType();
			
			if ( xr.MoveToAttribute( "dat_gen", "" ) )
				xr.Try( () => o.dat_gen = Date.Parse( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869 );
			if ( xr.MoveToAttribute( "cas_gen", "" ) )
				xr.Try( () => o.cas_gen = Time.Parse( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870 );
			if ( xr.MoveToAttribute( "ver_nclp", "" ) )
				xr.Try( () => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871 );
			if ( xr.MoveToAttribute( "ver_ds", "" ) )
				xr.Try( () => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872 );
			if ( xr.MoveToAttribute( "uzivatel", "" ) )
				xr.Try( () => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873 );
			if ( xr.MoveToAttribute( "cis_klic", "" ) )
				xr.Try( () => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874 );
			if ( xr.MoveToAttribute( "e_vsid", "" ) )
				xr.Try( () => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875 );
			if ( xr.MoveToAttribute( "e_vsname", "" ) )
				xr.Try( () => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876 );
			if ( xr.MoveToAttribute( "e_vsverid", "" ) )
				xr.Try( () => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877 );
				
			// Moves back from the last attribute read to the element node itself. IsEmptyElement
			// and Depth describe the element, not its attributes.
			xr.MoveToElement();
			if ( !xr.IsEmptyElement )
			{
				// Records the element's own depth. The skip loop below stops when the reader
				// returns to this depth, which is the matching end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart( o );
				xr.Read();
				
				{
					// Consumes consecutive VETA elements in the empty namespace. The loop stops at
					// the first node that is not such an element, whether that is the end tag or
					// something unexpected. The list is built locally and assigned once, so the
					// setter links every item to this parent.
					var items = new BindingList<lodoVetaType>();
					while ( lodoVetaType.CanDeserialize( xr, "VETA", "" ) )
						items.Add( lodoVetaType.Deserialize( xr ) );
					o.VETA = items;
				}
				
				
				// Any node other than the end tag here is content the schema does not allow. It is
				// recorded, then read past until the reader climbs back to the recorded depth, so
				// later siblings still parse.
				if ( xr.NodeType != XmlNodeType.EndElement )
				{
					xr.AddException( new UnexpectedNodeException( xr ) { XsdLineNr = 355, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
					while ( xr.Read() && ( xr.Depth != depth ) ) { /* skip unexpected contents */ }
				}
			}
			else
				xr.ObjectParsingStart( o );
				
			// Steps over the end tag, or over the empty element itself in the else branch, leaving
			// the reader on the next node.
			xr.Read();
			xr.ObjectParsingEnd( o );
			return o;
		}
		
		/// <summary>
		/// Parses a whole document from the stream. An exception thrown during parsing is added to
		/// the reader's collection rather than propagating. Leftover input after the first element
		/// is also recorded. ThrowExceptionsIfAny is then called before anything is returned.
		/// </summary>
		public static _lodoType Deserialize( Stream sr, string path = null )
		{
			using ( var xr = XmlReaderEx.Create( sr, null, path ) )
			{
				_lodoType o = null;
				try
				{
					o = Deserialize( xr );
					// EOF is false when more content follows the first element, for example a
					// second root-level element.
					if ( !xr.EOF )
						xr.AddException( new NotFullyParsedException( "XML file wasn't fully parsed.", xr ) );
				}
				catch ( Exception ex )
				{
					xr.AddException( ex );
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static _lodoType Deserialize( string s )
		{
			// Encodes the text as UTF-8 bytes before parsing. The memory stream has no path to
			// attach to error reports.
			return Deserialize( new MemoryStream( Encoding.UTF8.GetBytes( s ) ), null );
		}
		
		public static _lodoType DeserializeFromFile( string path )
		{
			using ( var fs = File.OpenRead( path ) )
				return Deserialize( fs, null );
		}
		
		/// <summary>
		/// Reads the whole file into memory asynchronously, then parses synchronously from that
		/// buffer.
		/// </summary>
		public static async Task<_lodoType> DeserializeFromFileAsync( string path )
		{
			using ( var ms = new MemoryStream() )
				using ( var fs = File.OpenRead( path ) )
				{
					await fs.CopyToAsync( ms );
					// CopyToAsync leaves the buffer positioned at its end, so it must be rewound;
					// otherwise the parser would see no input.
					ms.Position = 0;
					return Deserialize( ms );
				}
		}
		
		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace match
		/// exactly. Parent parsers use it to decide whether to call Deserialize.
		/// </summary>
		public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		#endregion
		
		
		#region Validation
		
		/// <summary>
		/// Checks VETA first, then each attribute, collecting violations in ctx. OnBeforeValidate
		/// and the final ctx.Validate run only when calledFromDerived is false. When anonymous is
		/// true, a counted lodo segment is added to the path: with path "root" and a returned count
		/// of 0, the path becomes "root/lodo[1]".
		/// </summary>
		public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )
		{
			if ( !calledFromDerived )
				ctx.OnBeforeValidate( this, path, anonymous );
				
			if ( anonymous )
			{
				index = ctx.GetCountOfElementAndIncrement( "lodo" );
				path = ( path == null ? "" : ( path + "/" ) ) + "lodo" + ( index.HasValue ? ( "[" + ( index + 1 ) + "]" ) : "" );
			}
			ValidateVETA( ctx, path );
			ValidateDat_gen( ctx, path );
			ValidateCas_gen( ctx, path );
			ValidateVer_nclp( ctx, path );
			ValidateVer_ds( ctx, path );
			ValidateUzivatel( ctx, path );
			ValidateCis_klic( ctx, path );
			ValidateE_vsid( ctx, path );
			ValidateE_vsname( ctx, path );
			ValidateE_vsverid( ctx, path );
			
			if ( !calledFromDerived )
				ctx.Validate( this, path, anonymous );
		}
		
		/// <summary>
		/// Validates each entry with a one-based path segment and anonymous set to false, so
		/// entries do not add their own counted segment. For example, the third entry under
		/// "root/lodo[1]" gets "root/lodo[1]/VETA[3]" and index 2. A null or empty list adds no
		/// violations.
		/// </summary>
		public void ValidateVETA( ValidationContext ctx, string path = null )
		{
			if ( ( VETA != null ) && ( VETA.Count() > 0 ) )
			{
				var i = 0;
				foreach ( IValidatable v in VETA )
				{
					v.Validate( ctx, ( path == null ? "" : ( path + "/" ) ) + "VETA[" + ( i + 1 ) + "]", false, false, i );
					++i;
				}
			}
		}
		
		public void ValidateDat_gen( ValidationContext ctx, string path = null )
		{
			if ( dat_gen != null )
			{
			}
			else
			{
				ctx.AddViolation( new SchemaViolation( path + "[@dat_gen]", "Required" ) { XsdLineNr = 869, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
		}
		
		/// <summary>
		/// Same rule as dat_gen: a missing time is the only failure.
		/// </summary>
		public void ValidateCas_gen( ValidationContext ctx, string path = null )
		{
			if ( cas_gen != null )
			{
			}
			else
			{
				ctx.AddViolation( new SchemaViolation( path + "[@cas_gen]", "Required" ) { XsdLineNr = 870, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
		}
		
		/// <summary>
		/// Required string of 1 to 8 characters. Null reports Required, an empty string reports
		/// MinLength, and a 9-character value reports MaxLength with the actual length and value
		/// attached.
		/// </summary>
		public void ValidateVer_nclp( ValidationContext ctx, string path = null )
		{
			if ( ver_nclp != null )
			{
				if ( ver_nclp.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp ) { XsdLineNr = 871, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
				if ( ver_nclp.Length > 8 ) ctx.AddViolation( new SchemaViolation( path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp ) { XsdLineNr = 871, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
			else
			{
				ctx.AddViolation( new SchemaViolation( path + "[@ver_nclp]", "Required" ) { XsdLineNr = 871, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
		}
		
		public void ValidateVer_ds( ValidationContext ctx, string path = null )
		{
			if ( ver_ds != null )
			{
				if ( ver_ds.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds ) { XsdLineNr = 872, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
				if ( ver_ds.Length > 8 ) ctx.AddViolation( new SchemaViolation( path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds ) { XsdLineNr = 872, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
			else
			{
				ctx.AddViolation( new SchemaViolation( path + "[@ver_ds]", "Required" ) { XsdLineNr = 872, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
		}
		
		/// <summary>
		/// Optional string: null passes, but a present value must have 1 to 50 characters, so an
		/// empty string still fails.
		/// </summary>
		public void ValidateUzivatel( ValidationContext ctx, string path = null )
		{
			if ( uzivatel != null )
			{
				if ( uzivatel.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel ) { XsdLineNr = 873, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
				if ( uzivatel.Length > 50 ) ctx.AddViolation( new SchemaViolation( path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel ) { XsdLineNr = 873, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
		}
		
		/// <summary>
		/// Same optional 1 to 50 character rule as uzivatel.
		/// </summary>
		public void ValidateCis_klic( ValidationContext ctx, string path = null )
		{
			if ( cis_klic != null )
			{
				if ( cis_klic.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic ) { XsdLineNr = 874, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
				if ( cis_klic.Length > 50 ) ctx.AddViolation( new SchemaViolation( path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic ) { XsdLineNr = 874, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
		}
		
		/// <summary>
		/// Optional, 1 to 80 characters when present; e_vsname and e_vsverid below follow the same
		/// rule.
		/// </summary>
		public void ValidateE_vsid( ValidationContext ctx, string path = null )
		{
			if ( e_vsid != null )
			{
				if ( e_vsid.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid ) { XsdLineNr = 875, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
				if ( e_vsid.Length > 80 ) ctx.AddViolation( new SchemaViolation( path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid ) { XsdLineNr = 875, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
		}
		
		public void ValidateE_vsname( ValidationContext ctx, string path = null )
		{
			if ( e_vsname != null )
			{
				if ( e_vsname.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname ) { XsdLineNr = 876, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
				if ( e_vsname.Length > 80 ) ctx.AddViolation( new SchemaViolation( path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname ) { XsdLineNr = 876, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
		}
		
		public void ValidateE_vsverid( ValidationContext ctx, string path = null )
		{
			if ( e_vsverid != null )
			{
				if ( e_vsverid.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid ) { XsdLineNr = 877, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
				if ( e_vsverid.Length > 80 ) ctx.AddViolation( new SchemaViolation( path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid ) { XsdLineNr = 877, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" } );
			}
		}
		
		#endregion
		
		
		#region Private fields
		
		/// <summary>
		/// Backing store for Block, which is marked XmlIgnore and NotMapped.
		/// </summary>
		private BlockType mBlock;
		
		[XmlIgnore()]
		[NotMapped()]
		public https___ezprava_net_xsd.BlockType Block { get { return mBlock; } set { mBlock = value; } }
		#endregion
		
		#region Implementation of IVersioned<_lodoType>
		
		AccessControl _AccessControl;
		
		[NotMapped()]
		[XmlIgnore()]
		public AccessControl AccessControl
		{
			get
			{
				// Created lazily on first read, so the getter never returns null.
				return _AccessControl ?? ( _AccessControl = new AccessControl() );
			}
		}
		
		AccessControl _AccessControlPrev;
		
		[NotMapped()]
		[XmlIgnore()]
		public AccessControl AccessControlPrev
		{
			get
			{
				// Lazily created in the same way as AccessControl.
				return _AccessControlPrev ?? ( _AccessControlPrev = new AccessControl() );
			}
		}
		
		/// <summary>
		/// Applies one change of the kind GetActions produces. For VETA, insert appends every
		/// supplied value, while update and delete locate the entry whose klic equals action.Key,
		/// treating a null klic as an empty string. Any other path sets the matching scalar from
		/// the action's value. Unknown paths, a null path, and unknown VETA action kinds change
		/// nothing.
		/// </summary>
		public void ProcessDocumentAction( DocumentActionType action )
		{
			var path = action.Path ?? "";
			if ( path == "VETA" )
			{
				if ( action.ActionKind == "insert" )
				{
					VETA.AddRange( action.GetValues<lodoVetaType>() );
				}
				else if ( action.ActionKind == "update" )
				{
					action.ChildBlocks.ApplyChanges<lodoVetaType>(VETA.GetValue( action.Key, ( x ) => x.klic ?? "" ));
				}
				else if ( action.ActionKind == "delete" )
				{
					var rObj = VETA.GetValue( action.Key, ( x ) => x.klic ?? "" );
					VETA.Remove( rObj );
				}
			}
			else if ( path == "dat_gen" ) { dat_gen = action.Value._choice_0.DateValue.Value; }
			else if ( path == "cas_gen" ) { cas_gen = action.Value._choice_0.TimeValue.Value; }
			else if ( path == "ver_nclp" ) { ver_nclp = action.Value._choice_0.StringValue; }
			else if ( path == "ver_ds" ) { ver_ds = action.Value._choice_0.StringValue; }
			else if ( path == "uzivatel" ) { uzivatel = action.Value._choice_0.StringValue; }
			else if ( path == "cis_klic" ) { cis_klic = action.Value._choice_0.StringValue; }
			else if ( path == "e_vsid" ) { e_vsid = action.Value._choice_0.StringValue; }
			else if ( path == "e_vsname" ) { e_vsname = action.Value._choice_0.StringValue; }
			else if ( path == "e_vsverid" ) { e_vsverid = action.Value._choice_0.StringValue; }
		}
		
		/// <summary>
		/// Untyped entry point from IVersioned. The cast throws InvalidCastException for another
		/// type and passes null through unchanged.
		/// </summary>
		public List<DocumentAction> GetActions( ActionsContext ctx, object newVersion )
		{
			return GetActions( ctx, (_lodoType ) newVersion );
		}
		
		/// <summary>
		/// Treats this instance as the old version and returns the actions that turn it into
		/// newVersion. VETA entries are matched by klic, with null treated as an empty string.
		/// Strings are compared with ordinal equality, so a change of case alone produces an
		/// update.
		/// </summary>
		public List<DocumentAction> GetActions( ActionsContext ctx, _lodoType newVersion )
		{
			var actions = new List<DocumentAction>();
			_lodoType oldVersion = this;
			
			// A null newVersion means this object is new. A create action is emitted, then this
			// object is compared against a fresh instance with nothing set. As a result, every
			// scalar that is set here yields an update from null.
			if ( newVersion == null )
			{
				oldVersion = new _lodoType( false );
				newVersion = this;
				actions.AddCreateAction( this );
				actions.AddRange( oldVersion.GetActions( ctx, newVersion ) );
				return actions;
			}
			
			actions.AddObjectCollectionUpdate<lodoVetaType,string>( ctx, "VETA", oldVersion.VETA, newVersion.VETA, ( x ) => x.klic ?? "" );
			
			// An update is added when the value is present on one side only, or when both are
			// present and differ. Two missing values compare equal and add nothing.
			if ( ( oldVersion.dat_gen == null && newVersion.dat_gen != null ) || ( oldVersion.dat_gen != null && newVersion.dat_gen == null ) || oldVersion.dat_gen != newVersion.dat_gen ) actions.AddUpdate( "dat_gen", oldVersion.dat_gen, newVersion.dat_gen );
			if ( ( oldVersion.cas_gen == null && newVersion.cas_gen != null ) || ( oldVersion.cas_gen != null && newVersion.cas_gen == null ) || oldVersion.cas_gen != newVersion.cas_gen ) actions.AddUpdate( "cas_gen", oldVersion.cas_gen, newVersion.cas_gen );
			if ( oldVersion.ver_nclp != newVersion.ver_nclp ) actions.AddUpdate( "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp );
			if ( oldVersion.ver_ds != newVersion.ver_ds ) actions.AddUpdate( "ver_ds", oldVersion.ver_ds, newVersion.ver_ds );
			if ( oldVersion.uzivatel != newVersion.uzivatel ) actions.AddUpdate( "uzivatel", oldVersion.uzivatel, newVersion.uzivatel );
			if ( oldVersion.cis_klic != newVersion.cis_klic ) actions.AddUpdate( "cis_klic", oldVersion.cis_klic, newVersion.cis_klic );
			if ( oldVersion.e_vsid != newVersion.e_vsid ) actions.AddUpdate( "e_vsid", oldVersion.e_vsid, newVersion.e_vsid );
			if ( oldVersion.e_vsname != newVersion.e_vsname ) actions.AddUpdate( "e_vsname", oldVersion.e_vsname, newVersion.e_vsname );
			if ( oldVersion.e_vsverid != newVersion.e_vsverid ) actions.AddUpdate( "e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid );
			return actions;
		}
		
		#endregion
		
		#region Class properties
		
		/// <summary>
		/// Backing list for the VETA entries. Replace it only through the setter, which wires the
		/// parent links and change notification.
		/// </summary>
		protected BindingList<lodoVetaType> _VETA;
		[FieldAttribute( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType:VETA", Label = "VETA", Optional = true )]
		[XmlElement( ElementName = "VETA" )]
		[DataMember( Name = "VETA" )]
		public BindingList<lodoVetaType> VETA
		{
			get
			{
				return this._VETA;
			}
			// Assigning a different list sets each item's __Parent to this object and subscribes
			// to the list's ListChanged event. Items added later are then linked too, and every
			// list change is passed on to NotifyListener. Setting null clears the list without any
			// subscription. Assigning the same instance does nothing.
			set
			{
				if (_VETA != value)
				{
					this._VETA = value;
					if ( value != null )
					{
						foreach ( var item in value )
						{
							item.__Parent = this;
						}
						this.VETA.ListChanged += ( sender, e ) =>
						{
							// Only added items are re-parented; this handler does not touch the
							// __Parent of removed items.
							if ( e.ListChangedType == ListChangedType.ItemAdded && this.VETA[ e.NewIndex ] != null ) this.VETA[ e.NewIndex ].__Parent = this;
							this.NotifyListener( new PropertyChangedEventArgs( "VETA" ) );
						};
					}
					this.NotifyPropertyChanged( "VETA" );
				}
			}
		}
		
		/// <summary>
		/// The nullable wrapper distinguishes a missing attribute from a set date. The setter
		/// raises a change only when the value actually differs.
		/// </summary>
		protected Nullable<Date> _dat_gen;
		[FieldAttribute( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType:dat_gen", Label = "dat_gen", Required = true, Optional = false )]
		[DataMember( Name = "dat_gen" )]
		public Nullable<Date> dat_gen
		{
			get
			{
				return this._dat_gen;
			}
			set
			{
				if ( value != this._dat_gen )
				{
					this._dat_gen = value;
					this.NotifyPropertyChanged( "dat_gen" );
				}
			}
		}
		
		protected Nullable<Time> _cas_gen;
		[FieldAttribute( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType:cas_gen", Label = "cas_gen", Required = true, Optional = false )]
		[DataMember( Name = "cas_gen" )]
		public Nullable<Time> cas_gen
		{
			get
			{
				return this._cas_gen;
			}
			set
			{
				if ( value != this._cas_gen )
				{
					this._cas_gen = value;
					this.NotifyPropertyChanged( "cas_gen" );
				}
			}
		}
		
		/// <summary>
		/// MaxLength(8) mirrors the schema limit, but the setter accepts any length; out-of-range
		/// values are reported only by ValidateVer_nclp.
		/// </summary>
		protected string _ver_nclp;
		[FieldAttribute( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType:ver_nclp", Label = "ver_nclp", Required = true, Optional = false, MinLength = 1, MaxLength = 8 )]
		[XmlAttribute( AttributeName = "ver_nclp" )]
		[DataMember( Name = "ver_nclp" )]
		[MaxLength( 8 )]
		public string ver_nclp
		{
			get
			{
				return this._ver_nclp;
			}
			set
			{
				if ( value != this._ver_nclp )
				{
					this._ver_nclp = value;
					this.NotifyPropertyChanged( "ver_nclp" );
				}
			}
		}
		
		protected string _ver_ds;
		[FieldAttribute( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType:ver_ds", Label = "ver_ds", Required = true, Optional = false, MinLength = 1, MaxLength = 8 )]
		[XmlAttribute( AttributeName = "ver_ds" )]
		[DataMember( Name = "ver_ds" )]
		[MaxLength( 8 )]
		public string ver_ds
		{
			get
			{
				return this._ver_ds;
			}
			set
			{
				if ( value != this._ver_ds )
				{
					this._ver_ds = value;
					this.NotifyPropertyChanged( "ver_ds" );
				}
			}
		}
		
		protected string _uzivatel;
		[FieldAttribute( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType:uzivatel", Label = "uzivatel", Optional = true, MinLength = 1, MaxLength = 50 )]
		[XmlAttribute( AttributeName = "uzivatel" )]
		[DataMember( Name = "uzivatel" )]
		[MaxLength( 50 )]
		public string uzivatel
		{
			get
			{
				return this._uzivatel;
			}
			set
			{
				if ( value != this._uzivatel )
				{
					this._uzivatel = value;
					this.NotifyPropertyChanged( "uzivatel" );
				}
			}
		}
		
		protected string _cis_klic;
		[FieldAttribute( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType:cis_klic", Label = "cis_klic", Optional = true, MinLength = 1, MaxLength = 50 )]
		[XmlAttribute( AttributeName = "cis_klic" )]
		[DataMember( Name = "cis_klic" )]
		[MaxLength( 50 )]
		public string cis_klic
		{
			get
			{
				return this._cis_klic;
			}
			set
			{
				if ( value != this._cis_klic )
				{
					this._cis_klic = value;
					this.NotifyPropertyChanged( "cis_klic" );
				}
			}
		}
		
		protected string _e_vsid;
		[FieldAttribute( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType:e_vsid", Label = "e_vsid", Optional = true, MinLength = 1, MaxLength = 80 )]
		[XmlAttribute( AttributeName = "e_vsid" )]
		[DataMember( Name = "e_vsid" )]
		[MaxLength( 80 )]
		public string e_vsid
		{
			get
			{
				return this._e_vsid;
			}
			set
			{
				if ( value != this._e_vsid )
				{
					this._e_vsid = value;
					this.NotifyPropertyChanged( "e_vsid" );
				}
			}
		}
		
		protected string _e_vsname;
		[FieldAttribute( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType:e_vsname", Label = "e_vsname", Optional = true, MinLength = 1, MaxLength = 80 )]
		[XmlAttribute( AttributeName = "e_vsname" )]
		[DataMember( Name = "e_vsname" )]
		[MaxLength( 80 )]
		public string e_vsname
		{
			get
			{
				return this._e_vsname;
			}
			set
			{
				if ( value != this._e_vsname )
				{
					this._e_vsname = value;
					this.NotifyPropertyChanged( "e_vsname" );
				}
			}
		}
		
		protected string _e_vsverid;
		[FieldAttribute( XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "_lodoType:e_vsverid", Label = "e_vsverid", Optional = true, MinLength = 1, MaxLength = 80 )]
		[XmlAttribute( AttributeName = "e_vsverid" )]
		[DataMember( Name = "e_vsverid" )]
		[MaxLength( 80 )]
		public string e_vsverid
		{
			get
			{
				return this._e_vsverid;
			}
			set
			{
				if ( value != this._e_vsverid )
				{
					this._e_vsverid = value;
					this.NotifyPropertyChanged( "e_vsverid" );
				}
			}
		}
		
		/// <summary>
		/// Owner object, set by the VETA setter and ListChanged hook of a parent collection. It is
		/// marked XmlIgnore and NotMapped, and neither CopyTo nor CopyToAtomic copies it.
		/// </summary>
		object mParent;
		[FieldAttribute( NodeUri = "_lodoType:__Parent", Required = true, Optional = false )]
		[DataMember( Name = "__Parent" )]
		[XmlElement( ElementName = "__Parent" )]
		[XmlIgnore()]
		[NotMapped()]
		public object __Parent
		{
			get
			{
				return mParent;
			}
			set
			{
				mParent = value;
			}
		}
		
		/// <summary>
		/// Creates deep copy of the object. Nonscalar properties will use CopyTo methods to store its value.
		/// </summary>
		/// <param name="dest">Object where should be stored copy of the object.</param>
		/// <returns>Returns value of its parameter.</returns> 
		public _lodoType CopyTo( _lodoType dest, MappingContext ctx )
		{
			// DestInstances records the destinations already filled. If dest is already present
			// the method returns at once, so a destination reached again through another reference
			// is not filled twice.
			if ( !ctx.DestInstances.Add( dest ) ) return dest;
			CopyToAtomic( dest );
			// A null or empty source list leaves dest's VETA unchanged. Otherwise each entry is
			// copied into the instance ctx.GetInstance returns for it, and dest receives a new
			// list.
			if ( VETA != null && VETA.Any() )
				dest.VETA = VETA.Select( o => o.CopyTo( ctx.GetInstance<lodoVetaType>( o ), ctx ) ).ToBindingList<lodoVetaType>();
			ctx.AfterCopy( this, dest );
			return dest;
		}
		
		/// <summary>
		/// Makes a deep copy with a fresh MappingContext. The target comes from the default
		/// constructor, so it already has an empty VETA, which is kept when this list is empty.
		/// </summary>
		public object Clone()
		{
			return CopyTo( new _lodoType(), new MappingContext() );
		}
		
		// Copies only atomic properties.
		public _lodoType CopyToAtomic( _lodoType dest )
		{
			// Assigns through the setters, so dest raises a change notification for each value
			// that differs. VETA and __Parent are left untouched.
			dest.dat_gen = this.dat_gen;
			dest.cas_gen = this.cas_gen;
			dest.ver_nclp = this.ver_nclp;
			dest.ver_ds = this.ver_ds;
			dest.uzivatel = this.uzivatel;
			dest.cis_klic = this.cis_klic;
			dest.e_vsid = this.e_vsid;
			dest.e_vsname = this.e_vsname;
			dest.e_vsverid = this.e_vsverid;
			return dest;
		}
		
		#endregion
		
		#region Helper methods
		/// <summary>
		/// Checks the LODO code list from DataProvider in two ways: against a fixed set of expected
		/// keys, and against the duv_objed validation of ku_o_labType. A missing key or a failed
		/// validation is only written to Trace; nothing is thrown or returned.
		/// </summary>
		public static void ValidateKeys()
		{
			var checkedKeys = new[] { "B", "P", "S", "E", "UZ", "UP", "UO", "D", "V", "DS", "DE" };
			foreach ( var key in checkedKeys )
				if ( !DataProvider.CiselnikDs.LODO.VETA.ContainsValue( key, o => o.klic ) )
					Trace.WriteLine( "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:duv_objed: key '" + key + "' from enumeration not found in LODO.klic" );
					
			var ctx_o = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType();
			// One ku_o_labType instance is reused, but each entry gets a fresh ValidationContext,
			// so violations from earlier entries do not repeat in later messages.
			foreach ( var o in DataProvider.CiselnikDs.LODO.VETA )
			{
				ctx_o.duv_objed = o.klic;
				var ctx = new ValidationContext();
				ctx_o.ValidateDuv_objed( ctx );
				if ( ctx.Violations.Any() )
					Trace.WriteLine( "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:duv_objed: " + ctx.Violations.Select( o2 => o2.MappedStandaloneMessage ).Join( ", " ) + " (LODO.klic: " + o.klic + ")" );
			}
		}

		public override string ToString()
		{
			// Lists the VETA entries first and then the scalars in declaration order, dropping
			// empty parts. For example, with only ver_ds "A" and uzivatel "B" set and an empty
			// VETA, the result is "A, B".
			var vals = new[]
			{
				VETA == null ? "" : VETA.Select(o => (o + "")).Join(", "),
				dat_gen+"",
				cas_gen+"",
				ver_nclp ?? "",
				ver_ds ?? "",
				uzivatel ?? "",
				cis_klic ?? "",
				e_vsid ?? "",
				e_vsname ?? "",
				e_vsverid ?? ""
			};
			return vals.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// Builds a display tree for this object. If ctx already holds a node for this instance,
		/// that node's children are copied into _n and the method returns, so repeated references
		/// do not recurse. Otherwise the instance is registered before any children are added.
		/// </summary>
		public virtual Node ToNode( Node _n = null, INodeMap ctx = null )
		{
			if ( ctx == null )
				ctx = new MappingContextBase();
			if ( _n == null ) _n = new Node() { Name = "_lodoType" };
			Node refNode;
			if ( ctx.TryGetNode( this, out refNode ) )
			{
				_n.AddChildrenFromTypeNode( refNode );
				return _n;
			}
			ctx.AddNode(this, _n);
			// Required attributes always get a node with MinOccurs 1, even when unset, in which
			// case the value shown is empty. Optional attributes get a node only when they are
			// non-null.
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen+"", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1} );
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen+"", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1} );
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "" , ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1} );
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "" , ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1} );
			if ( uzivatel != null ) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "" , ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1} );
			if ( cis_klic != null ) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "" , ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1} );
			if ( e_vsid != null ) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "" , ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1} );
			if ( e_vsname != null ) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "" , ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1} );
			if ( e_vsverid != null ) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "" , ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1} );
			// Only VETA entries that implement ITree are added, and i counts only those, so Index
			// is each entry's position among the added nodes.
			if ( VETA != null ) { var i = 0; foreach ( var o in VETA.OfType<ITree>() ) { _n.Add( o.ToNode( new Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx ) ); ++i; } }
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
