/*
 * Represents an XML element that carries two required integer attributes, poradi and misto, and
 * has no child content. Deserialize builds an instance from an XmlReaderEx and reports unknown
 * attributes and stray content to the reader. Validate checks that each attribute is present and
 * within its digit count. Property setters raise change notifications. GetActions and
 * ProcessDocumentAction express the differences between two versions as a list of actions and
 * apply such actions back. CopyTo, Clone and ToNode copy the values or expose them as a generic
 * node tree.
 */
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
  [obvaRel.Util.FieldAttribute( NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:prov_perif_anastomozaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd" )]
  [System.Runtime.Serialization.DataContractAttribute( Name="prov_perif_anastomozaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr" )]
  public class prov_perif_anastomozaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<prov_perif_anastomozaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
    public prov_perif_anastomozaType() {
      InitDefaults();
    }

    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline with both
    /// attributes null.
    /// </summary>
    public prov_perif_anastomozaType( bool initDefaults ) {
      if ( initDefaults )
        InitDefaults();
    }

    public virtual void InitDefaults() {
    }

    private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    /// <summary>
    /// Both accessors combine or remove delegates with a compare-and-swap loop, so no lock is
    /// needed. If another thread replaces _propertyChanged between the read and the swap,
    /// CompareExchange returns the newer delegate, the comparison fails, and the step is retried on
    /// that newer value.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged {
      add {
        System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
        System.ComponentModel.PropertyChangedEventHandler assumed;
        do {
          assumed = handler;
          handler = System.Threading.Interlocked.CompareExchange( ref _propertyChanged, (PropertyChangedEventHandler) System.Delegate.Combine( assumed, value ), assumed );
        } while ( handler != assumed );
      }
      remove {
        System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
        System.ComponentModel.PropertyChangedEventHandler assumed;
        do {
          assumed = handler;
          handler = System.Threading.Interlocked.CompareExchange( ref _propertyChanged, (PropertyChangedEventHandler) System.Delegate.Remove( assumed, value ), assumed );
        } while ( handler != assumed );
      }
    }
    /// <summary>
    /// The handler is read into a local so that a concurrent unsubscribe cannot null it between the
    /// check and the call. An exception thrown by a subscriber is traced and swallowed, so
    /// TreeExtensions.NotifyListener is still reached afterwards.
    /// </summary>
    protected void NotifyPropertyChanged( [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "" ) {
      try {
        PropertyChangedEventHandler handler = _propertyChanged;
        if ( handler != null)
          handler( this, new System.ComponentModel.PropertyChangedEventArgs( propertyName ) );
      }
      catch (System.Exception e) {
        System.Diagnostics.Trace.WriteLine( e.ToString() );
      }
      TreeExtensions.NotifyListener( this, new PropertyChangedEventArgs( propertyName ) );
    }

    /// <summary>
    /// Writes only the two attributes and no element. The caller must already have opened the
    /// element, as SerializeAsElement does.
    /// </summary>
    public virtual void Serialize( System.Xml.XmlWriter xw ) {
      obvaRel.Util.XmlUtil.WriteAttribute( xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(poradi), "poradi", "" );
      obvaRel.Util.XmlUtil.WriteAttribute( xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(misto), "misto", "" );
    }

    public virtual void SerializeAsElement( System.Xml.XmlWriter xw ) {
      xw.WriteStartElement("prov_perif_anastomozaType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
      Serialize(xw);
      xw.WriteEndElement();
    }
    public static prov_perif_anastomozaType Deserialize( obvaRel.Xsd.XmlReaderEx xr ) {
      // In the first pass, attributes are checked against the handled set. The key is the
      // namespace plus ":" plus the local name, so an unqualified poradi becomes ":poradi".
      // Namespace declarations and xsi attributes are skipped; any other unknown attribute is
      // recorded, not thrown.
      if ( xr.MoveToFirstAttribute() ) {
        System.Collections.Generic.HashSet<string> handledAttributes = new System.Collections.Generic.HashSet<string>() {":poradi", ":misto"};
        do {
          if ( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !handledAttributes.Contains( xr.NamespaceURI + ":" + xr.LocalName ) )
            xr.AddException( new obvaRel.Xsd.UnexpectedAttributeException( xr ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 532 } );
        }
        while ( xr.MoveToNextAttribute() );
      }
      prov_perif_anastomozaType o = new prov_perif_anastomozaType();
      // Each value is parsed inside xr.Try together with its schema line. If an attribute is
      // absent, its property stays null and Validate later reports it as Required.
      if (xr.MoveToAttribute( "poradi", "" ) ) xr.Try( delegate{ o.poradi = TypeParser.ParseBigInteger( xr.ReadContentAsString() );}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 533 );
      if (xr.MoveToAttribute( "misto", "" ) ) xr.Try( delegate{ o.misto = TypeParser.ParseBigInteger( xr.ReadContentAsString() );}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 538 );
      // Returns from the attributes to the element node so that IsEmptyElement and Depth describe
      // the element itself.
      xr.MoveToElement();
      if ( !xr.IsEmptyElement ) {
        int currentDepth = xr.Depth;
        xr.ObjectParsingStart( o );
        // The element allows no content, so the first node read must be its end tag. Otherwise the
        // content is reported, and reading continues until the depth returns to the element's own
        // depth, which is its end tag.
        xr.Read();
        if ( xr.NodeType != XmlNodeType.EndElement ) {
          xr.AddException( new obvaRel.Xsd.UnexpectedNodeException( xr ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 532 } );
          while ( xr.Read() && xr.Depth != currentDepth ) {}
        }
      }
      else
        xr.ObjectParsingStart( o );
      // Steps past the end tag, or past a self-closing element, so the caller's reader sits on the
      // following node.
      xr.Read();
      xr.ObjectParsingEnd( o );
      return o;
    }

    /// <summary>
    /// Only an element node with both a matching local name and a matching namespace qualifies;
    /// attributes and text with the same name return false.
    /// </summary>
    public static bool CanDeserialize( obvaRel.Xsd.XmlReaderEx xr, string localName, string ns ) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    /// <summary>
    /// When a derived type calls this with calledFromDerived set, the before and after hooks on ctx
    /// are skipped, so that the derived type raises them once for the whole object.
    /// </summary>
    public virtual void Validate( obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {
      if ( !calledFromDerived )
        ctx.OnBeforeValidate( this, path, anonymous );
      ValidatePoradi( ctx, path );
      ValidateMisto( ctx, path );

      if ( !calledFromDerived )
        ctx.Validate( this, path, anonymous );
    }
    public void ValidatePoradi( obvaRel.Xsd.ValidationContext ctx, string path = null ) {
      if ( poradi != null ) {
        // Counts digits by removing every non-digit character, so a minus sign is not counted. For
        // example, -7 gives "7", which is 1 digit and passes, while 12 gives 2 digits and is
        // reported with limit "1".
        if ( Regex.Replace( poradi.ToString(), @"\D", string.Empty ).Length > 1 )
          ctx.AddViolation( new SchemaViolation( path + "[@poradi]", "TotalDigits", "1", Regex.Replace( poradi.ToString(), @"\D", string.Empty ).Length, poradi ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 533 } );
      }
      else
        ctx.AddViolation( new SchemaViolation( path + "[@poradi]", "Required" ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 533 } );
    }
    public void ValidateMisto( obvaRel.Xsd.ValidationContext ctx, string path = null ) {
      if ( misto != null ) {
        // Same digit count with a limit of 2. For example, -99 passes with 2 digits, while 100 has
        // 3 digits and is reported.
        if ( Regex.Replace( misto.ToString(), @"\D", string.Empty ).Length > 2 )
          ctx.AddViolation( new SchemaViolation( path + "[@misto]", "TotalDigits", "2", Regex.Replace( misto.ToString(), @"\D", string.Empty ).Length, misto ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 538 } );
      }
      else
        ctx.AddViolation( new SchemaViolation( path + "[@misto]", "Required" ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 538 } );
    }

    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
      get {
        return _Block;
      }
      set {
        _Block = value;
      }
    }
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
      // Created on first read and kept afterwards, so this getter never returns null and there is
      // no setter.
      get {
        return _AccessControl != null ? _AccessControl : _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
      }
    }
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
      get {
        return _AccessControlPrev != null ? _AccessControlPrev : _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
      }
    }
    protected System.Numerics.BigInteger? _poradi;
    [obvaRel.Util.FieldAttribute( Label="poradi", Description="Pořadí", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:prov_perif_anastomozaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd" )]
    [System.Runtime.Serialization.DataMemberAttribute( Name="poradi" )]
    public System.Numerics.BigInteger? poradi {
      get {
        return _poradi;
      }
      set {
        // The lifted comparison treats null and a value as different and null and null as equal.
        // Assigning the same value raises no notification.
        if ( (value != _poradi) ) {
          _poradi = value;
          NotifyPropertyChanged( "poradi" );
        }
      }
    }
    protected System.Numerics.BigInteger? _misto;
    [System.Runtime.Serialization.DataMemberAttribute( Name="misto" )]
    [obvaRel.Util.FieldAttribute( Label="misto", Description="Místo provedení periferních anastomóz dle číselníku MistoProvedenychPerifernichAnastomoz ", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:prov_perif_anastomozaType:misto", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd" )]
    public System.Numerics.BigInteger? misto {
      get {
        return _misto;
      }
      set {
        if ( (value != _misto) ) {
          _misto = value;
          NotifyPropertyChanged( "misto" );
        }
      }
    }
    public void ProcessDocumentAction( obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action ) {
      // A null path is treated as empty. Paths that match neither attribute name are silently
      // ignored.
      string p = action.Path == null ? "" : action.Path;
      if ( p == "poradi" ) {
        poradi = action.Value._choice_0.IntegerValue.Value;
      }
      else if ( p == "misto" ) {
        misto = action.Value._choice_0.IntegerValue.Value;
      }
    }
    /// <summary>
    /// Casts and forwards to the typed overload; a non-null argument of another type throws
    /// InvalidCastException.
    /// </summary>
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( obvaRel.Xsd.ActionsContext ctx, object newVersion ) {
      return GetActions(ctx, (prov_perif_anastomozaType) newVersion);
    }
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( obvaRel.Xsd.ActionsContext ctx, prov_perif_anastomozaType newVersion ) {
      System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> list = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      prov_perif_anastomozaType oldVersion = this;
      // A null newVersion means this object is being created. A create action is added, followed
      // by the differences between a blank instance and this one. For example, poradi 3 with misto
      // null yields the create action plus one update for poradi from null to 3.
      if ( newVersion == null) {
        oldVersion = new prov_perif_anastomozaType( false );
        newVersion = this;
        UtilIVersioned.AddCreateAction( list, this );
        list.AddRange(oldVersion.GetActions(ctx, newVersion));
        return list;
      }
      // Compares the old value (this object) with the new one and records an update only for
      // attributes that differ.
      if ( oldVersion.poradi != newVersion.poradi ) UtilIVersioned.AddUpdate( list, "poradi", oldVersion.poradi, newVersion.poradi );
      if ( oldVersion.misto != newVersion.misto ) UtilIVersioned.AddUpdate( list, "misto", oldVersion.misto, newVersion.misto );
      return list;
    }
    protected object _Parent;
    [obvaRel.Util.FieldAttribute( Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:prov_perif_anastomozaType:__Parent" )]
    [System.Xml.Serialization.XmlElement( ElementName="__Parent" )]
    [System.Runtime.Serialization.DataMemberAttribute( Name="__Parent" )]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    public object __Parent {
      get {
        return _Parent;
      }
      set {
        _Parent = value;
      }
    }
    public prov_perif_anastomozaType CopyTo( prov_perif_anastomozaType dest, MappingContext ctx ) {
      // If Add reports that dest was already recorded in this context, nothing is copied and dest
      // is returned unchanged, so the same destination is never filled twice.
      if ( ctx.DestInstances.Add( dest ) ) {
        CopyToAtomic( dest );
        ctx.AfterCopy( this, dest );
      }
      return dest;
    }

    /// <summary>
    /// The default constructor runs InitDefaults first; CopyTo then overwrites both attributes.
    /// </summary>
    public object Clone() {
      return CopyTo( new prov_perif_anastomozaType(), new MappingContext() );
    }

    public prov_perif_anastomozaType CopyToAtomic( prov_perif_anastomozaType dest ) {
      // simple attribute System.Numerics.BigInteger?: poradi
      dest.poradi = poradi;
      // simple attribute System.Numerics.BigInteger?: misto
      dest.misto = misto;
      return dest;
    }

    public override string ToString() {
      // string.Concat turns a null value into an empty string, which the filter drops. For
      // example, poradi 1 with misto null gives "1", and both set to 1 and 12 gives "1, 12".
      return new string[]{string.Concat(poradi), string.Concat(misto)}
        .Where(o => o != "" /* skip null */)
        .Join(", ")
        ;
    }

    /// <summary>
    /// Without a ctx, a fresh mapping context is created, so repeated objects are detected only
    /// within this one call.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode( obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null ) {
      if ( ctx == null)
        ctx = new obvaRel.Util.MappingContextBase();
      if ( _n == null )
        _n = new obvaRel.Xsd.Node() { Name = "prov_perif_anastomozaType" };
      Node nCodomain = null;
      // If this object was already mapped, the children of the existing node are copied into _n
      // instead of being rebuilt. The node is registered before its children are added, so later
      // lookups in the same context find it.
      if ( ctx.TryGetNode( this, out nCodomain ) ) {
        _n.AddChildrenFromTypeNode( nCodomain );
        return _n;
      }
      ctx.AddNode( this, _n );
      // simple attribute poradi
      _n.Add( new obvaRel.Xsd.Node() { Name =  "poradi", Label =  "poradi", Description =  "Pořadí", Value =  poradi.ToString(), ValueObj =  poradi, MinOccurs = 1, MaxOccurs = 1 } );
      // simple attribute misto
      _n.Add( new obvaRel.Xsd.Node() { Name =  "misto", Label =  "misto", Description =  "Místo provedení periferních anastomóz dle číselníku MistoProvedenychPerifernichAnastomoz", Value =  misto.ToString(), ValueObj =  misto, MinOccurs = 1, MaxOccurs = 1 } );
      // Links the node back to this instance; a null attribute shows as an empty Value string.
      _n.ValueObj = this;
      return _n;
    }
  }
}
