/*
 * Models agensType, which has two string attributes and no child content: agens_klic, required and
 * 1 to 8 characters long, and agens_text, optional and 1 to 55 characters long. Deserialization
 * reads the two attributes and reports unknown attributes or any child content through the reader.
 * Validate checks presence and length against those bounds. The setters raise change notifications
 * only when a value really changes. GetActions turns the difference between two versions into
 * update actions, and ProcessDocumentAction applies an action back to a field by its path.
 * Copying, cloning and ToNode share mapping contexts that prevent an instance from being
 * revisited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using MappingContext = obvaRel.Util.MappingContextBase;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
[ DataContract(Name="agensType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip"), FieldAttribute( NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:agensType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" ) ]
public class agensType : INativeSerializable, IValidatable, IVersioned<agensType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable  {
	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// An exception from a subscriber is traced and swallowed so that a setter cannot fail because
	/// of a handler, and NotifyListener is called afterwards either way.
	/// </summary>
	protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "" ) {
		try {
			if ( PropertyChanged != null )
				PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
		} catch ( Exception ex ) {
			Trace.WriteLine( ex.ToString() );
		}
		
		this.NotifyListener( new PropertyChangedEventArgs( propertyName ) );
	}
	public agensType() {
		InitDefaults();
	}
	/// <summary>
	/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline.
	/// </summary>
	public agensType( Boolean initDefaults ) {
		if ( initDefaults )
			InitDefaults();
	}
	/// <summary>
	/// This does nothing here and serves as a hook for derived types.
	/// </summary>
	public virtual void InitDefaults() {
	}
	/// <summary>
	/// Only attributes are written, because agensType has no element content.
	/// </summary>
	public virtual void Serialize( XmlWriter xw ) {
		xw.WriteAttribute( agens_klic, "agens_klic", "" );
		xw.WriteAttribute( agens_text, "agens_text", "" );
	}
	public virtual void SerializeAsElement( XmlWriter xw ) {
		xw.WriteStartElement( "agensType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip" );
		this.Serialize( xw );
		xw.WriteEndElement();	}
	public static agensType Deserialize( XmlReaderEx xr ) {
		if ( xr.MoveToFirstAttribute() ) {
			// Keys are built as namespace + ":" + local name; unqualified attributes have an empty
			// namespace, which gives keys such as ":agens_klic".
			var knownAttributes = new HashSet<string> { ":agens_klic", ":agens_text" };
			do {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains( xr.NamespaceURI + ":" + xr.LocalName ) )
					xr.AddException( new UnexpectedAttributeException( xr ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=793 } );
			} while ( xr.MoveToNextAttribute() );
		}
		var o = new agensType();
		// An attribute that is absent leaves its field null; for agens_klic, Validate reports that
		// later as Required.
		if ( xr.MoveToAttribute( "agens_klic", "" ) ) xr.Try( () => o.agens_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 794 );
		if ( xr.MoveToAttribute( "agens_text", "" ) ) xr.Try( () => o.agens_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 795 );
		xr.MoveToElement();
		if ( !xr.IsEmptyElement ) { //Element is not empty - deserialize Nodes

			var d = xr.Depth;
			
			xr.ObjectParsingStart( o );
			xr.Read();
			// After Read, any node other than the end tag is unexpected because the type allows no
			// content; it is reported and skipped up to depth d.
			if ( xr.NodeType != XmlNodeType.EndElement ) {
				xr.AddException( new UnexpectedNodeException( xr ){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=793 } );
				while ( xr.Read() && xr.Depth != d ) {}

			}
		} else 		xr.ObjectParsingStart( o );
		// Moves past the end tag, or past the empty element, so the caller continues at the next
		// sibling.
		xr.Read();
		xr.ObjectParsingEnd( o );
		return o;
	}
	public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns ) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	/// <summary>
	/// When calledFromDerived is true, the context's before and after hooks are skipped so that a
	/// derived type's Validate can run them itself.
	/// </summary>
	public virtual void Validate( ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0 ) {
		if ( !calledFromDerived )
			ctx.OnBeforeValidate( this, path, anonymous );
		ValidateAgens_klic( ctx, path );
		ValidateAgens_text( ctx, path );
		if ( !calledFromDerived )
			ctx.Validate( this, path, anonymous );
	}

	/// <summary>
	/// A null value gives a Required violation, and a length outside 1 to 8 gives MinLength or
	/// MaxLength; for example, a 9-character key records MaxLength with limit "8" and actual length
	/// 9.
	/// </summary>
	public void ValidateAgens_klic( ValidationContext ctx, string path=null ) {
		if ( agens_klic != null ) {
			if ( agens_klic.Length < 1 )
				ctx.AddViolation( new SchemaViolation( path + "[@agens_klic]", "MinLength", "1", agens_klic.Length, agens_klic ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=794 } );
			if ( agens_klic.Length > 8 )
				ctx.AddViolation( new SchemaViolation( path + "[@agens_klic]", "MaxLength", "8", agens_klic.Length, agens_klic ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=794 } );
		} else ctx.AddViolation( new SchemaViolation( path + "[@agens_klic]", "Required" ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=794 });
	}
	/// <summary>
	/// Null is accepted because the field is optional, but an empty string still fails MinLength.
	/// </summary>
	public void ValidateAgens_text( ValidationContext ctx, string path=null ) {
		if ( agens_text != null ) {
			if ( agens_text.Length < 1 )
				ctx.AddViolation( new SchemaViolation( path + "[@agens_text]", "MinLength", "1", agens_text.Length, agens_text ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=795 } );
			if ( agens_text.Length > 55 )
				ctx.AddViolation( new SchemaViolation( path + "[@agens_text]", "MaxLength", "55", agens_text.Length, agens_text ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=795 } );
		}
	}
	[ System.ComponentModel.DataAnnotations.Schema.NotMapped, XmlIgnore ]
	public BlockType Block {
		get; set;
	}
	AccessControl _AccessControl, _AccessControlPrev; 
	[ System.ComponentModel.DataAnnotations.Schema.NotMapped, XmlIgnore ]
	public AccessControl AccessControl {
		// The AccessControl object is created on first read and then kept.
		get { return _AccessControl ?? ( _AccessControl = new AccessControl() ); }
	}
	[ System.ComponentModel.DataAnnotations.Schema.NotMapped, XmlIgnore ]
	public AccessControl AccessControlPrev {
		 get { return _AccessControlPrev ?? ( _AccessControlPrev = new AccessControl() ); }
	}
	public void ProcessDocumentAction( DocumentActionType action ) {
		var p = action.Path ?? "";
		// The path is matched character by character: it must start with "agens_" and be exactly
		// 10 characters, which leaves only "agens_klic" and "agens_text". Any other path,
		// including null (treated as ""), changes nothing.
		if ( p.Length >= 6 && p[0] == 'a' && p[1] == 'g' && p[2] == 'e' && p[3] == 'n' && p[4] == 's' && p[5] == '_' ) {
			if ( p.Length == 10 && p[6] == 'k' && p[7] == 'l' && p[8] == 'i' && p[9] == 'c' ) {
				agens_klic = action.Value._choice_0.StringValue;
			} else if ( p.Length == 10 && p[6] == 't' && p[7] == 'e' && p[8] == 'x' && p[9] == 't' ) {
				agens_text = action.Value._choice_0.StringValue;
			}
		}
	}
	
	public List<DocumentAction> GetActions( ActionsContext ctx, object newVersion ) { 
		return this.GetActions( ctx, (agensType)newVersion );
	}
	/// <summary>
	/// A null newVersion means creation: a create action is emitted, and then a blank
	/// agensType(false) is compared with this object. For example, with agens_klic "K1" and
	/// agens_text null, the result is the create action plus one update for agens_klic.
	/// </summary>
	public List<DocumentAction> GetActions( ActionsContext ctx, agensType newVersion ) { 
		var actions = new List<DocumentAction>();
		var currentVersion = this;
		if ( newVersion == null ) {
			currentVersion = new agensType( false );
			newVersion = this;
			UtilIVersioned.AddCreateAction( actions, this );
			actions.AddRange( currentVersion.GetActions( ctx, newVersion ) );
			return actions;
		}
		// String != compares by value, so equal texts held in different instances produce no
		// update.
		if ( currentVersion.agens_klic != newVersion.agens_klic ) UtilIVersioned.AddUpdate( actions, "agens_klic", currentVersion.agens_klic, newVersion.agens_klic );
		if ( currentVersion.agens_text != newVersion.agens_text ) UtilIVersioned.AddUpdate( actions, "agens_text", currentVersion.agens_text, newVersion.agens_text );
		return actions;
	}
	protected string _agens_klic;
	[ System.ComponentModel.DataAnnotations.MaxLength( 8 ), DataMember( Name="agens_klic" ), XmlAttribute( AttributeName="agens_klic" ), FieldAttribute( Label="agens_klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:agensType:agens_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" ) ]
	public  string agens_klic {
		get { return _agens_klic; }
		set { 
			// This guard stops a notification when the same value is assigned again.
			if ( value != _agens_klic ) {
				_agens_klic = value;
				NotifyPropertyChanged( "agens_klic" );
			}
		}
	}
	protected string _agens_text;
	[ System.ComponentModel.DataAnnotations.MaxLength( 55 ), DataMember( Name="agens_text" ), XmlAttribute( AttributeName="agens_text" ), FieldAttribute( Label="agens_text", MinLength=1, MaxLength=55, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:agensType:agens_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" ) ]
	public  string agens_text {
		get { return _agens_text; }
		set { 
			if ( value != _agens_text ) {
				_agens_text = value;
				NotifyPropertyChanged( "agens_text" );
			}
		}
	}
	object _Parent;
	[ System.ComponentModel.DataAnnotations.Schema.NotMapped, XmlIgnore, DataMember( Name="__Parent" ), System.Xml.Serialization.XmlElement(ElementName="__Parent"), FieldAttribute( Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:agensType:__Parent" ) ]
	public  object __Parent {
		get { return _Parent; }
		set { _Parent = value; }
	}
	public  agensType CopyTo( agensType dest, MappingContext ctx ) {
		// If dest was already visited in this context, it is returned without copying again.
		if ( !ctx.DestInstances.Add( dest ) )
			return dest;
		CopyToAtomic( dest );
		ctx.AfterCopy( this, dest );
		return dest;
	}
	public object Clone() {
		return CopyTo( new agensType(), new MappingContext() );
	}

	/// <summary>
	/// Values go through the setters, so dest raises change notifications for the fields that
	/// actually change.
	/// </summary>
	public agensType CopyToAtomic( agensType dest ) {
		dest.agens_klic = agens_klic;
		dest.agens_text = agens_text;
	
		return dest;
	}
	public override string ToString() {
		var fields = new[] { agens_klic ?? "", agens_text ?? "" };
		// Null and empty fields are dropped before joining; for example, "K1" and null give "K1",
		// and "K1" and "Text" give "K1, Text".
		return (from o in fields where o != "" select o).Join( ", " );
	}

	public virtual Node ToNode( Node _n=null, INodeMap ctx=null ) {
		if ( ctx == null )
			ctx = new MappingContextBase();
		if ( _n == null )
			_n = new Node(){Name = "agensType"};
		Node seen;
		// If this instance is already mapped, the existing node's children are copied into _n
		// instead of being rebuilt.
		if ( ctx.TryGetNode( this, out seen ) ) {
			_n.AddChildrenFromTypeNode( seen );
			return _n;
		}
		// The node is registered before its children are added, so later lookups in the same
		// context find it.
		ctx.AddNode( this, _n );
		// agens_klic is always added (MinOccurs 1), with "" shown for null, while agens_text is
		// added only when it is non-null.
		_n.Add( new Node() { Name="agens_klic", Label="agens_klic", Value=this.agens_klic ?? "", ValueObj=this.agens_klic, MinOccurs=1, MaxOccurs=1 } );
		if ( this.agens_text != null ) _n.Add( new Node() { Name="agens_text", Label="agens_text", Value=this.agens_text ?? "", ValueObj=this.agens_text, MinOccurs=0, MaxOccurs=1 } );
		_n.ValueObj = this;
		return _n;
	}
}
} //ns:urn:cz-mzcr:ns:dasta:ds4:ds_ip
