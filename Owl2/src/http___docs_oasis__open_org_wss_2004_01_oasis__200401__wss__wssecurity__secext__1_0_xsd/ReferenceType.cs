/*
 * Holds an element's URI and ValueType attributes and converts them to and from XML. Text, files
 * and streams all reach the stream-level Deserialize, which opens an XmlReaderEx and calls the
 * reader-level Deserialize. That method reads both attributes and accepts only an empty element or
 * one closed immediately. Property setters raise PropertyChanged only when a value actually
 * changes, and Validate checks the three members in a fixed order between context callbacks.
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

  [ FieldAttribute( NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:ReferenceType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\oasis-200401-wss-wssecurity-secext-1.0.xsd" ) ]
  public class ReferenceType : INativeSerializable, IValidatable, INotifyPropertyChanged
  {
    private string __URI;
    [ Field( Label = "URI", Optional = true, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:ReferenceType:URI" ) ]
    public string URI
    {
      get {
        return __URI;
      }

      // Strings compare by value, so reassigning an equal URI raises no event.
      set {
        if ( value != __URI )
        {
          __URI = value;
          NotifyPropertyChanged();
        }
      }
    }

    private string __ValueType;
    [ Field( Label = "ValueType", Optional = true, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:ReferenceType:ValueType" ) ]
    public string ValueType
    {
      get {
        return __ValueType;
      }

      set {
        if ( value != __ValueType )
        {
          __ValueType = value;
          NotifyPropertyChanged();
        }
      }
    }

    private AnyAttribute __anyAttribute;
    [ Field( Label = "anyAttribute", Required = true, Optional = false, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:ReferenceType:anyAttribute" ) ]
    public AnyAttribute anyAttribute
    {
      get {
        return __anyAttribute;
      }

      // Reference comparison: only a different instance triggers the event.
      set {
        if ( !object.ReferenceEquals( value, __anyAttribute ) )
        {
          __anyAttribute = value;
          NotifyPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Copies all three members through dest's setters, so dest raises events for those that
    /// change, and returns dest for chaining.
    /// </summary>
    public ReferenceType CopyTo( ReferenceType dest )
    {
      dest.URI = URI;
      dest.ValueType = ValueType;
      dest.anyAttribute = anyAttribute;
      return dest;
    }

    /// <summary>
    /// Example: URI "u", a null ValueType and a null anyAttribute give the parts "u", "" and "", so
    /// the result is "u"; if every part is empty, the result is an empty string.
    /// </summary>
    public override string ToString()
    {
      string[] list = new string[] {
        URI ?? "",
        ValueType ?? "",
        ( "" + anyAttribute )
      };
      return LinqUtil.Join( list.Where( ro => ro != ( "" ) ), ", " );
    }

    [ field: NonSerialized ]
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName supplies the setter's property name.
    /// </summary>
    protected void NotifyPropertyChanged( [ CallerMemberName ] string propertyName = "" )
    {
      if ( PropertyChanged != null )
        PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
    }

    /// <summary>
    /// Writes only the two attributes, so the caller must have opened the element and must close
    /// it.
    /// </summary>
    public virtual void Serialize( XmlWriter xw )
    {
      XmlUtil.WriteAttribute( xw, URI, "URI", "" );
      XmlUtil.WriteAttribute( xw, ValueType, "ValueType", "" );
    }

    public virtual void SerializeAsElement( XmlWriter xw )
    {
      throw new Exception();
    }

    /// <summary>
    /// Expects the reader on the start tag; both attributes are optional and are read only if
    /// present.
    /// </summary>
    public static ReferenceType Deserialize( XmlReaderEx xr )
    {
      var val = new ReferenceType();
      if ( xr.MoveToAttribute( "URI", "" ) )
        val.URI = xr.ReadContentAsString();
      if ( xr.MoveToAttribute( "ValueType", "" ) )
        val.ValueType = xr.ReadContentAsString();
      // Back to the element node so IsEmptyElement applies to it rather than to the last attribute
      // read.
      xr.MoveToElement();
      if ( !xr.IsEmptyElement )
      {
        int xrDepth4 = xr.Depth;
        // After stepping inside, the next node must be the end tag; any child element or text
        // makes this throw UnexpectedNodeException.
        xr.Read();
        xr.ObjectParsingStart( val );
        if ( !( xr.NodeType == XmlNodeType.EndElement ) )
          throw new UnexpectedNodeException( xr );
      }
      else
        xr.ObjectParsingStart( val );
      xr.ObjectParsingEnd( val );
      // Moves past the element so the caller resumes at its next sibling.
      xr.Read();
      return val;
    }

    /// <summary>
    /// Whitespace and comments are skipped, external resources are not resolved and DTDs are
    /// ignored. Errors are rethrown through ParsingException.ReThrow, and anything after the root
    /// element causes NotFullyParsedException.
    /// </summary>
    public static ReferenceType Deserialize( System.IO.Stream sr )
    {
      using ( XmlReaderEx xr = XmlReaderEx.Create( sr, new XmlReaderSettings {
        IgnoreWhitespace = true,
        IgnoreComments = true,
        XmlResolver = null,
        DtdProcessing = DtdProcessing.Ignore
      }, null ) )
      {
        xr.MoveToContent();
        var val = default( ReferenceType );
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

    public static ReferenceType Deserialize( string s )
    {
      // Encodes the text as UTF-8 before parsing it as a stream.
      return Deserialize( new System.IO.MemoryStream( System.Text.Encoding.UTF8.GetBytes( s ) ) );
    }

    public static ReferenceType DeserializeFromFile( string path )
    {
      // The file stream is closed when parsing returns or throws.
      using ( var sr = System.IO.File.OpenRead( path ) )
        return Deserialize( sr );
    }

    /// <summary>
    /// Reads the file asynchronously into memory, then parses it synchronously.
    /// </summary>
    public async static System.Threading.Tasks.Task<ReferenceType> DeserializeFromFileAsync( string path )
    {
      using ( var sr = new System.IO.MemoryStream() )
      {
        using ( var file = System.IO.File.OpenRead( path ) )
          await file.CopyToAsync( sr );
        // The copy leaves the buffer at its end; rewinding is needed for the reader to see the
        // data.
        sr.Position = 0;
        return Deserialize( sr );
      }
    }

    public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns )
    {
      // Matches only a start tag with the exact namespace and local name.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Context callbacks run only when not called from a derived type. With anonymous set, a fixed
    /// segment is appended after a slash, or the path becomes that segment if it is null; each
    /// member check receives the extended path.
    /// </summary>
    public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 )
    {
      if ( !calledFromDerived ) ctx.OnBeforeValidate( this, path, anonymous );
      if ( anonymous ) path = ( path == null ? "" : path + "/" ) + @"Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}Reference";
      ValidateURI( ctx, path );
      ValidateValueType( ctx, path );
      ValidateAnyAttribute( ctx, path );
      if ( !calledFromDerived ) ctx.Validate( this, path, anonymous );
    }

    public void ValidateURI( ValidationContext ctx, string path = null )
    {
      if ( URI != null )
      {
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
