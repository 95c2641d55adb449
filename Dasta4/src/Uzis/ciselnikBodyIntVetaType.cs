/*
 * Holds one record of six values (kod, popis, plati_od, plati_do, poradi, body) and writes them to
 * XML as attributes and reads them back through an XmlReaderEx. Every value property raises
 * PropertyChanged only when the stored value really changes, and both Deserialize and
 * ProcessDocumentAction assign through those properties, so listeners see those changes too.
 * Validate reports missing required values and length breaches to a ValidationContext instead of
 * throwing. GetActions compares two instances field by field to produce update actions, and
 * ProcessDocumentAction applies a single action by its path. ToNode builds a display tree and uses
 * the INodeMap to avoid expanding the same instance twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using ValidationContext = obvaRel.Xsd.ValidationContext;
namespace Dasta4.Uzis {
	#region  TYPE ciselnikBodyIntVetaType
	[ DataContract( Name = "ciselnikBodyIntVetaType" , Namespace = "" ) ]
	[ FieldAttribute( NodeUri = @"ciselnikBodyIntVetaType" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ) ]
	public class ciselnikBodyIntVetaType : INativeSerializable , IValidatable , IVersioned< ciselnikBodyIntVetaType > , IProcessActions , ITree , INotifyPropertyChanged {
		#region  Data
		public event PropertyChangedEventHandler PropertyChanged;
		// PropertyChanged can be null (call it only via NotifyPropertyChanged)
		protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "" ) {
			// A handler that throws is caught and traced, so one failing subscriber cannot abort
			// the property setter that raised the event.
			try { if ( PropertyChanged != null ) PropertyChanged( this , new PropertyChangedEventArgs( propertyName ) ); }
			catch ( Exception ex ) { System.Diagnostics.Trace.WriteLine( ex.ToString() ); }
			// NotifyListener sits outside the try, so it runs even when a PropertyChanged handler
			// threw.
			this.NotifyListener( new PropertyChangedEventArgs( propertyName ) );
		}
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _blk;
		[ NotMapped ]
		[ XmlIgnore ]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return _blk; } set { _blk = value; } }
		/// <summary>
		/// The getter creates an AccessControl on first read and has no setter, so callers never
		/// get null and cannot replace the instance.
		/// </summary>
		[ NotMapped ]
		[ XmlIgnore ]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? ( _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() ); } }
		[ XmlIgnore ]
		[ NotMapped ]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? ( _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() ); } }
		#endregion  Data
		#region  Methods
		#region  Constructor
		/// <summary>
		/// InitDefaults is empty here but virtual, so a derived type's override runs from this
		/// constructor.
		/// </summary>
		public ciselnikBodyIntVetaType() {
			this.InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline whose
		/// values are all null.
		/// </summary>
		public ciselnikBodyIntVetaType( Boolean initDefaults ) {
			if ( initDefaults ) this.InitDefaults();
		}
		#endregion  Constructor
		public virtual void InitDefaults() {
		}
		#region  Serialize
		/// <summary>
		/// Writes attributes only, so the caller must already have opened the element;
		/// SerializeAsElement does that. The two dates go through XmlConvertAtomic, and the other
		/// values are passed as they are.
		/// </summary>
		public virtual void Serialize( XmlWriter xw ) {
			XmlUtil.WriteAttribute( xw , kod , "kod" , "" );
			XmlUtil.WriteAttribute( xw , popis , "popis" , "" );
			XmlUtil.WriteAttribute( xw , XmlConvertAtomic.ToString( plati_od ) , "plati_od" , "" );
			XmlUtil.WriteAttribute( xw , XmlConvertAtomic.ToString( plati_do ) , "plati_do" , "" );
			XmlUtil.WriteAttribute( xw , poradi , "poradi" , "" );
			XmlUtil.WriteAttribute( xw , body , "body" , "" );
		}
		public virtual void SerializeAsElement( XmlWriter xw ) {
			xw.WriteStartElement( "ciselnikBodyIntVetaType" , "" );
			this.Serialize( xw );
			xw.WriteEndElement();
		}
		#endregion  Serialize
		#region  Deserialize
		/// <summary>
		/// The reader must be positioned on the element. Only attributes that are present are read,
		/// so absent ones stay null, and each parse runs inside xr.Try.
		/// </summary>
		public static ciselnikBodyIntVetaType Deserialize( XmlReaderEx xr ) {
			Boolean isEmptyChildNodes;
			Int32 __nodeDepth;
			ciselnikBodyIntVetaType o;
			o = new ciselnikBodyIntVetaType();
			if ( xr.MoveToAttribute( "kod" , "" ) ) xr.Try( () => o.kod = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , 177 ) ;
			if ( xr.MoveToAttribute( "popis" , "" ) ) xr.Try( () => o.popis = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , 182 ) ;
			if ( xr.MoveToAttribute( "plati_od" , "" ) ) xr.Try( () => o.plati_od = Date.Parse( xr.ReadContentAsString() ) , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , 187 ) ;
			if ( xr.MoveToAttribute( "plati_do" , "" ) ) xr.Try( () => o.plati_do = Date.Parse( xr.ReadContentAsString() ) , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , 192 ) ;
			if ( xr.MoveToAttribute( "poradi" , "" ) ) xr.Try( () => o.poradi = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , 193 ) ;
			// XmlConvert.ToInt32 rejects text such as "12.5" or "3000000000", and that failure
			// happens inside xr.Try.
			if ( xr.MoveToAttribute( "body" , "" ) ) xr.Try( () => o.body = XmlConvert.ToInt32( xr.ReadContentAsString() ) , @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , 359 ) ;
			// Returns from the attribute list to the element node so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			isEmptyChildNodes = xr.IsEmptyElement;
			// This type has no child elements, so any content is skipped. For <x kod="A">text</x>
			// at depth d, the first Read lands on the text at depth d+1, which is not an
			// EndElement, so the loop reads until it is back at depth d on the closing tag.
			if ( !isEmptyChildNodes ) {
				__nodeDepth = xr.Depth;
				xr.ObjectParsingStart( o );
				xr.Read();
				// For <x></x> the first Read already lands on the EndElement, so no skipping is
				// needed.
				if ( !( xr.NodeType == XmlNodeType.EndElement ) ) {
					while ( xr.Read() && xr.Depth != __nodeDepth );
			    }
			} else xr.ObjectParsingStart( o );
			// Moves past the closing tag, or past a self-closing element, so the caller resumes at
			// the next sibling. ObjectParsingStart has run on either branch before this point.
			xr.Read();
			xr.ObjectParsingEnd( o );
			return o;
		}
		/// <summary>
		/// Only inspects the current node and does not move the reader, so a caller can test it
		/// before calling Deserialize.
		/// </summary>
		public static Boolean CanDeserialize( XmlReaderEx xr , String localName , String ns ) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion  Deserialize
		#region  Validate
		/// <summary>
		/// calledFromDerived suppresses the before and after calls on ctx, so a derived Validate
		/// can wrap these field checks in its own pair. The order is OnBeforeValidate, then the six
		/// field checks, then ctx.Validate.
		/// </summary>
		public virtual void Validate( ValidationContext ctx , String path = null, Boolean anonymous = true , Boolean calledFromDerived = false , Int32? index = 0 ) {
			if ( !calledFromDerived ) ctx.OnBeforeValidate( this , path , anonymous );
			this.ValidateKod( ctx , path );
			this.ValidatePopis( ctx , path );
			this.ValidatePlati_od( ctx , path );
			this.ValidatePlati_do( ctx , path );
			this.ValidatePoradi( ctx , path );
			this.ValidateBody( ctx , path );
			if ( !calledFromDerived ) ctx.Validate( this , path , anonymous );
		}
		public void ValidateKod( ValidationContext ctx , String path = null) {
			if ( kod != null ) {
				if ( kod.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + "[@kod]" , "MinLength" , "1" , kod.Length , kod ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , XsdLineNr = 177 } );
				if ( kod.Length > 30 ) ctx.AddViolation( new SchemaViolation( path + "[@kod]" , "MaxLength" , "30" , kod.Length , kod ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , XsdLineNr = 177 } );
			} else ctx.AddViolation( new SchemaViolation( path + "[@kod]" , "Required" , null , null , null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , XsdLineNr = 177 } );
		}
		/// <summary>
		/// Same pattern as kod with limits 1 to 255: popis is required and "" fails MinLength.
		/// </summary>
		public void ValidatePopis( ValidationContext ctx , String path = null) {
			if ( popis != null ) {
				if ( popis.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + "[@popis]" , "MinLength" , "1" , popis.Length , popis ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , XsdLineNr = 182 } );
				if ( popis.Length > 255 ) ctx.AddViolation( new SchemaViolation( path + "[@popis]" , "MaxLength" , "255" , popis.Length , popis ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , XsdLineNr = 182 } );
			} else ctx.AddViolation( new SchemaViolation( path + "[@popis]" , "Required" , null , null , null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , XsdLineNr = 182 } );
		}
		/// <summary>
		/// Only presence is checked for plati_od; any date value passes.
		/// </summary>
		public void ValidatePlati_od( ValidationContext ctx , String path = null) {
			if ( plati_od != null ) {
			} else ctx.AddViolation( new SchemaViolation( path + "[@plati_od]" , "Required" , null , null , null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , XsdLineNr = 187 } );
		}
		public void ValidatePlati_do( ValidationContext ctx , String path = null) {
			if ( plati_do != null ) {
			}
		}
		/// <summary>
		/// poradi is optional, so null passes. A set value must be 1 to 6 characters long, so
		/// "1234567" gives a MaxLength violation.
		/// </summary>
		public void ValidatePoradi( ValidationContext ctx , String path = null) {
			if ( poradi != null ) {
				if ( poradi.Length < 1 ) ctx.AddViolation( new SchemaViolation( path + "[@poradi]" , "MinLength" , "1" , poradi.Length , poradi ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , XsdLineNr = 193 } );
				if ( poradi.Length > 6 ) ctx.AddViolation( new SchemaViolation( path + "[@poradi]" , "MaxLength" , "6" , poradi.Length , poradi ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , XsdLineNr = 193 } );
			}
		}
		/// <summary>
		/// body is required, but any integer, including zero and negatives, passes.
		/// </summary>
		public void ValidateBody( ValidationContext ctx , String path = null) {
			if ( body != null ) {
			} else ctx.AddViolation( new SchemaViolation( path + "[@body]" , "Required" , null , null , null ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" , XsdLineNr = 359 } );
		}
		#endregion  Validate
		/// <summary>
		/// A null Path is treated as "", which matches no case. Like any unknown path, the action
		/// is then ignored.
		/// </summary>
		public void ProcessDocumentAction( obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action ) {
			switch ( action.Path ?? "" ) {
			  case  @"kod":  // node #177 "kod" 
				this.kod = action.Value._choice_0.StringValue; break;
			  case @"popis": // node #182 "popis" 
				this.popis = action.Value._choice_0.StringValue; break;
			  case @"plati_od": // node #187 "plati_od" 
				// Reading .Value means an action with no date throws InvalidOperationException, so
				// plati_od cannot be cleared this way, whereas plati_do at 151 accepts null.
				this.plati_od = action.Value._choice_0.DateValue.Value; break;
			  case @"plati_do": // node #192 "plati_do" 
				this.plati_do = action.Value._choice_0.DateValue; break;
			  case @"poradi": // node #193 "poradi" 
				this.poradi = action.Value._choice_0.StringValue; break;
			  case @"body": // node #359 "body" 
				// Like plati_od, body reads .Value, so an action without an integer throws instead
				// of clearing the value.
				this.body = action.Value._choice_0.IntValue.Value; break;
			}
		}
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx , Object newVersion ) {
			// An object of another type throws InvalidCastException, while null passes through and
			// takes the creation branch.
			return GetActions( ctx , (ciselnikBodyIntVetaType) newVersion );
		}
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx , ciselnikBodyIntVetaType newVersion ) {
			var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// With no new version, this instance is treated as newly created. A blank instance
			// built without defaults is compared against it, giving a create action followed by
			// one update per non-null field. For example, kod="A" and body=5 give create, then kod
			// null to "A", then body null to 5. The inner call has a non-null argument, so the
			// recursion stops there.
			if ( newVersion == null ) {
				oldVersion = new ciselnikBodyIntVetaType( false );
				newVersion = this;
				UtilIVersioned.AddCreateAction( actions , this );
				actions.AddRange( oldVersion.GetActions( ctx , newVersion ) );
				return actions;
			}
			if ( oldVersion.kod != newVersion.kod ) UtilIVersioned.AddUpdate( actions , "kod" , oldVersion.kod , newVersion.kod );
			if ( oldVersion.popis != newVersion.popis ) UtilIVersioned.AddUpdate( actions , "popis" , oldVersion.popis , newVersion.popis );
			if ( oldVersion.plati_od != newVersion.plati_od ) UtilIVersioned.AddUpdate( actions , "plati_od" , oldVersion.plati_od , newVersion.plati_od );
			if ( oldVersion.plati_do != newVersion.plati_do ) UtilIVersioned.AddUpdate( actions , "plati_do" , oldVersion.plati_do , newVersion.plati_do );
			if ( oldVersion.poradi != newVersion.poradi ) UtilIVersioned.AddUpdate( actions , "poradi" , oldVersion.poradi , newVersion.poradi );
			// Int32? comparison is lifted, so null versus 0 counts as a difference and produces an
			// update.
			if ( oldVersion.body != newVersion.body ) UtilIVersioned.AddUpdate( actions , "body" , oldVersion.body , newVersion.body );
			return actions;
		}
		public override String ToString() {
			// A null nullable value concatenated with "" becomes "", which the filter below drops,
			// so separators never double up. For example, kod="A", popis="B", body=3 gives "A, B,
			// 3".
			String[] values = new String[] { kod??"" , popis??"" , plati_od+"" , plati_do+"" , poradi??"" , body+"" };
			return LinqUtil.Join( from o in values where o != "" select o , ", " );
		}
		public virtual Node ToNode( Node _n = null , INodeMap ctx = null ) {
			if ( ctx == null ) ctx = new MappingContextBase();
			if ( _n == null ) _n = new Node() { Name = "ciselnikBodyIntVetaType" };
			Node founNode;
			// If this instance was already mapped, its earlier node's children are copied and
			// expansion stops. This prevents repeated or endless expansion when the same object is
			// reached twice.
			if ( ctx.TryGetNode( this , out founNode ) ) {
				_n.AddChildrenFromTypeNode( founNode );
				return _n;
			}
			// The instance is registered before its children are added, so any later lookup during
			// this mapping finds it.
			ctx.AddNode( this , _n );
			_n.Add( new Node() { Name = "kod" , Label = "kod" , Description = "Kód položky" , Value = kod??"" , ValueObj = kod , MinOccurs = 1 , MaxOccurs = 1 } );
			_n.Add( new Node() { Name = "popis" , Label = "popis" , Description = "Popis položky" , Value = popis??"" , ValueObj = popis , MinOccurs = 1 , MaxOccurs = 1 } );
			_n.Add( new Node() { Name = "plati_od" , Label = "plati_od" , Description = "Platnost od" , Value = plati_od+"" , ValueObj = plati_od , MinOccurs = 1 , MaxOccurs = 1 } );
			// Optional plati_do and poradi get a child only when set, while the required values
			// always get one, with "" as the Value when null.
			if ( this.plati_do != null ) _n.Add( new Node() { Name = "plati_do" , Label = "plati_do" , Value = plati_do+"" , ValueObj = plati_do , MinOccurs = 0 , MaxOccurs = 1 } );
			if ( this.poradi != null ) _n.Add( new Node() { Name = "poradi" , Label = "poradi" , Description = "Logické pořadí" , Value = poradi??"" , ValueObj = poradi , MinOccurs = 0 , MaxOccurs = 1 } );
			_n.Add( new Node() { Name = "body" , Label = "body" , Description = "Bodové ohodnocení položky (součást skóre)" , Value = body+"" , ValueObj = body , MinOccurs = 1 , MaxOccurs = 1 } );
			_n.ValueObj = this;
			return _n;
		}
		#endregion  Methods
		#region  Properties
		/// <summary>
		/// Kód položky
		/// </summary>
		[ FieldAttribute( Label = "kod" , Description = "Kód položky" , MinLength = 1 , MaxLength = 30 , Required = true , Optional = false , NodeUri = "ciselnikBodyIntVetaType:kod" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ) ]
		[MaxLength( 30 )]
		[ DataMember( Name = @"kod" ) ]
		[XmlAttribute( AttributeName = @"kod" )]
		public String kod {
			get {
				return _kod;
			}
			set {
				// The old and new values are compared before the store, so the event fires only on
				// a real change and handlers read the new value.
				bool hasChanged = ( value != _kod );
				_kod = value;
				if ( hasChanged ) NotifyPropertyChanged();
			}
		}
		protected String _kod;
		/// <summary>
		/// Popis položky
		/// </summary>
		[ FieldAttribute( Label = "popis" , Description = "Popis položky" , MinLength = 1 , MaxLength = 255 , Required = true , Optional = false , NodeUri = "ciselnikBodyIntVetaType:popis" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ) ]
		[MaxLength( 255 )]
		[ DataMember( Name = @"popis" ) ]
		[XmlAttribute( AttributeName = @"popis" )]
		public String popis {
			get {
				return _popis;
			}
			set {
				bool hasChanged = ( value != _popis );
				_popis = value;
				if ( hasChanged ) NotifyPropertyChanged();
			}
		}
		protected String _popis;
		/// <summary>
		/// Platnost od
		/// </summary>
		[ FieldAttribute( Label = "plati_od" , Description = "Platnost od" , Required = true , Optional = false , NodeUri = "ciselnikBodyIntVetaType:plati_od" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ) ]
		[ DataMember( Name = @"plati_od" ) ]
		public Date? plati_od {
			get {
				return _plati_od;
			}
			set {
				// The lifted Date? comparison treats null to a date, and a date to null, as
				// changes.
				bool hasChanged = ( value != _plati_od );
				_plati_od = value;
				if ( hasChanged ) NotifyPropertyChanged();
			}
		}
		protected Date? _plati_od;
		/// <summary>
		/// Platnost do
		/// </summary>
		[ FieldAttribute( Label = "plati_do" , Optional = true , NodeUri = "ciselnikBodyIntVetaType:plati_do" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ) ]
		[ DataMember( Name = @"plati_do" ) ]
		public Date? plati_do {
			get {
				return _plati_do;
			}
			set {
				bool hasChanged = ( value != _plati_do );
				_plati_do = value;
				if ( hasChanged ) NotifyPropertyChanged();
			}
		}
		protected Date? _plati_do;
		/// <summary>
		/// Logické pořadí
		/// </summary>
		[ FieldAttribute( Label = "poradi" , Description = "Logické pořadí" , MinLength = 1 , MaxLength = 6 , Optional = true , NodeUri = "ciselnikBodyIntVetaType:poradi" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ) ]
		[MaxLength( 6 )]
		[ DataMember( Name = @"poradi" ) ]
		[XmlAttribute( AttributeName = @"poradi" )]
		public String poradi {
			get {
				return _poradi;
			}
			set {
				bool hasChanged = ( value != _poradi );
				_poradi = value;
				if ( hasChanged ) NotifyPropertyChanged();
			}
		}
		protected String _poradi;
		/// <summary>
		/// Bodové ohodnocení položky (součást skóre)
		/// </summary>
		[ FieldAttribute( Label = "body" , Description = "Bodové ohodnocení položky (součást skóre)" , Required = true , Optional = false , NodeUri = "ciselnikBodyIntVetaType:body" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" ) ]
		[XmlAttribute( AttributeName = @"body" )]
		[ DataMember( Name = @"body" ) ]
		public Int32? body {
			get {
				return _body;
			}
			set {
				// Assigning the same number again raises nothing, but going from null to 0 does
				// raise PropertyChanged.
				bool hasChanged = ( value != _body );
				_body = value;
				if ( hasChanged ) NotifyPropertyChanged();
			}
		}
		protected Int32? _body;
		/// <summary>
		/// Parent node
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[ FieldAttribute( Required = true , Optional = false , NodeUri = "ciselnikBodyIntVetaType:__Parent" ) ]
		[ XmlElement( ElementName = @"__Parent" ) ]
		[ DataMember( Name = @"__Parent" ) ]
		public Object __Parent {
			// Unlike the value properties, __Parent is a plain auto-property, so setting it raises
			// no PropertyChanged and adds no listener call.
			get;
			set;
		}
		#endregion  Properties
	}
	#endregion  TYPE ciselnikBodyIntVetaType
}
