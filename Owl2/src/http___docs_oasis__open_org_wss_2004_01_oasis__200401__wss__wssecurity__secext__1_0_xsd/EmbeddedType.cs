/*
 * Holds an element's ValueType attribute and a list of arbitrary child objects, and moves them
 * between this object and XML. The string, file and async-file Deserialize overloads all reach the
 * stream overload, which opens an XmlReaderEx and passes it to the reader-level Deserialize.
 * Serialize writes the attribute and then each child through DeserializerMapper. Property setters
 * raise PropertyChanged only on an actual change, and Validate walks the three members in a fixed
 * order between context callbacks.
 */
namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
  using obvaRel.Xsd;
  using obvaRel.Util;
  using obvaRel.Xsd.AtomicTypes;
  using System.Xml;
  using System.Linq;
  using System;
  using System.Runtime.CompilerServices;
  using System.ComponentModel;

  [ FieldAttribute( NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:EmbeddedType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\oasis-200401-wss-wssecurity-secext-1.0.xsd" ) ]
  public class EmbeddedType : INativeSerializable, IValidatable, INotifyPropertyChanged
  {
    /// <summary>
    /// Starts as an empty list, so a fresh instance has no children; the setter can still replace
    /// it with null.
    /// </summary>
    private BindingList<object> __any = new BindingList<object>();
    [ Field( Label = "any", Optional = true, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:EmbeddedType:any" ) ]
    public BindingList<object> any
    {
      get {
        return __any;
      }

      // Compares by reference, so assigning a different list with the same items still raises the
      // event.
      set {
        if ( !object.ReferenceEquals( value, __any ) )
        {
          __any = value;
          NotifyPropertyChanged();
        }
      }
    }

    private string __ValueType;
    [ Field( Label = "ValueType", Optional = true, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:EmbeddedType:ValueType" ) ]
    public string ValueType
    {
      get {
        return __ValueType;
      }

      // Strings compare by value, so setting an equal string raises no event.
      set {
        if ( value != __ValueType )
        {
          __ValueType = value;
          NotifyPropertyChanged();
        }
      }
    }

    private AnyAttribute __anyAttribute;
    [ Field( Label = "anyAttribute", Required = true, Optional = false, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:EmbeddedType:anyAttribute" ) ]
    public AnyAttribute anyAttribute
    {
      get {
        return __anyAttribute;
      }

      set {
        if ( !object.ReferenceEquals( value, __anyAttribute ) )
        {
          __anyAttribute = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// any must not be null here, since Select on a null source throws. The destination gets a list
    /// built from the same item objects, while ValueType and anyAttribute are assigned as they are;
    /// each assignment goes through dest's setters and may raise dest's events.
    /// </summary>
    public EmbeddedType CopyTo( EmbeddedType dest )
    {
      dest.any = LinqUtil.ToBindingList( any.Select( o => o ) );
      dest.ValueType = ValueType;
      dest.anyAttribute = anyAttribute;
      return dest;
    }

    /// <summary>
    /// Example: with no children, ValueType "x" and a null anyAttribute, the parts are "", "x" and
    /// "" (null concatenated with "" gives ""), and after empty parts are dropped the result is
    /// "x".
    /// </summary>
    public override string ToString()
    {
      string[] list = new string[] {
        ( any == null ? "" : LinqUtil.Join( any.Select( o => "" + o ), ", " ) ),
        ValueType ?? "",
        ( "" + anyAttribute )
      };
      return LinqUtil.Join( list.Where( ro => ro != ( "" ) ), ", " );
    }

    [ field: NonSerialized ]
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, so each setter reports itself without
    /// passing a string.
    /// </summary>
    protected void NotifyPropertyChanged( [ CallerMemberName ] string propertyName = "" )
    {
      if ( PropertyChanged != null )
        PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
    }

    /// <summary>
    /// Writes content only, not the element's own start or end tag. The attribute goes first
    /// because an XmlWriter accepts attributes only before child content. The foreach casts each
    /// child to INativeSerializable, so an item of another type throws InvalidCastException.
    /// </summary>
    public virtual void Serialize( XmlWriter xw )
    {
      XmlUtil.WriteAttribute( xw, ValueType, "ValueType", "" );
      if ( any != null )
        foreach ( INativeSerializable ro in any )
          DeserializerMapper.Serialize( ro, xw );
    }

    public virtual void SerializeAsElement( XmlWriter xw )
    {
      throw new Exception();
    }

    /// <summary>
    /// Expects the reader on the element's start tag and leaves it on the node after the element's
    /// end tag or after the empty element. ObjectParsingStart is called in both branches before
    /// ObjectParsingEnd.
    /// </summary>
    public static EmbeddedType Deserialize( XmlReaderEx xr )
    {
      var val = new EmbeddedType();
      if ( xr.MoveToAttribute( "ValueType", "" ) )
        val.ValueType = xr.ReadContentAsString();
      // Returns from the attribute to the element node so IsEmptyElement refers to the element
      // itself.
      xr.MoveToElement();
      if ( !xr.IsEmptyElement )
      {
        int xrDepth6 = xr.Depth;
        // Steps onto the first child node.
        xr.Read();
        xr.ObjectParsingStart( val );
        var tmpList = new BindingList<object>();
        // Collects children one after another until the mapper reports it cannot read the current
        // node; that node must then be the closing tag.
        while ( DeserializerMapper.CanDeserialize( xr, "", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd" ) )
          tmpList.Add( DeserializerMapper.Deserialize( xr ) );
        val.any = tmpList;
        if ( val.any.Count > int.MaxValue )
          throw new Exception();
        if ( !( xr.NodeType == XmlNodeType.EndElement ) )
          throw new UnexpectedNodeException( xr );
      }
      else
        xr.ObjectParsingStart( val );
      xr.ObjectParsingEnd( val );
      // Consumes the end tag or empty element so the caller continues at the next sibling.
      xr.Read();
      return val;
    }

    /// <summary>
    /// Settings skip whitespace and comments, resolve no external resources and ignore DTDs. Any
    /// exception from parsing is passed through ParsingException.ReThrow together with the reader,
    /// and content left after the root element makes the call throw NotFullyParsedException.
    /// </summary>
    public static EmbeddedType Deserialize( System.IO.Stream sr )
    {
      using ( XmlReaderEx xr = XmlReaderEx.Create( sr, new XmlReaderSettings {
        IgnoreWhitespace = true,
        IgnoreComments = true,
        XmlResolver = null,
        DtdProcessing = DtdProcessing.Ignore
      }, null ) )
      {
        // Skips the XML declaration and other non-content nodes to reach the root element.
        xr.MoveToContent();
        var val = default( EmbeddedType );
        try {
          val = Deserialize( xr );
        } catch ( Exception ex ) {
          throw ParsingException.ReThrow( ex, xr );
        }
        if ( !xr.EOF )
          throw new NotFullyParsedException( "XML file wasn't fully parsed.", xr );
        return val;
      }
    }

    public static EmbeddedType Deserialize( string s )
    {
      // The text is encoded as UTF-8 bytes before parsing.
      return Deserialize( new System.IO.MemoryStream( System.Text.Encoding.UTF8.GetBytes( s ) ) );
    }

    public static EmbeddedType DeserializeFromFile( string path )
    {
      using ( var sr = System.IO.File.OpenRead( path ) )
        return Deserialize( sr );
    }

    /// <summary>
    /// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
    /// synchronously.
    /// </summary>
    public async static System.Threading.Tasks.Task<EmbeddedType> DeserializeFromFileAsync( string path )
    {
      using ( var sr = new System.IO.MemoryStream() )
      {
        using ( var file = System.IO.File.OpenRead( path ) )
          await file.CopyToAsync( sr );
        // Rewinds the buffer, which the copy left at its end; without this the reader would see no
        // data.
        sr.Position = 0;
        return Deserialize( sr );
      }
    }

    public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
    {
      // True only for a start tag whose namespace and local name both match exactly.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// OnBeforeValidate and ctx.Validate run only for a direct call, not when a derived type calls
    /// in. When anonymous, a fixed segment is appended: a path "a" becomes "a/Q{...}Embedded", and
    /// a null path yields just the segment.
    /// </summary>
    public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )
    {
      if ( !calledFromDerived ) ctx.OnBeforeValidate( this, path, anonymous );
      if ( anonymous ) path = ( path == null ? "" : path + "/" ) + @"Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}Embedded";
      ValidateAny( ctx, path );
      ValidateValueType( ctx, path );
      ValidateAnyAttribute( ctx, path );
      if ( !calledFromDerived ) ctx.Validate( this, path, anonymous );
    }

    public void ValidateAny( ValidationContext ctx, string path = null )
    {
      if ( ( any != null ) && ( any.Count > 0 ) )
      {
        int? index8 = 0;
        // Every item must implement IValidatable or Cast throws; each child is validated as
        // anonymous under this element's path.
        foreach ( var ro in any.Cast<IValidatable>() )
          ro.Validate( ctx, path, true, false, index8 );
      }
    }

    public void ValidateValueType( ValidationContext ctx, string path = null )
    {
      if ( ValueType != null )
      {
      }
    }

    public void ValidateAnyAttribute( ValidationContext ctx, string path = null )
    {
    }

  }
}
