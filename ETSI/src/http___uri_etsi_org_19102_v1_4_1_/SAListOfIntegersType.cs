/*
 * Holds a list of arbitrary-size integers for an XML schema type and converts it to and from
 * space-separated text, an XML element, a validation pass and a display node tree.
 * DeserializeFromString builds a new list and assigns it through the Values setter, which raises a
 * change notification. XML reading wraps that parse between the reader's object start and end
 * calls. Change handlers live in one delegate field that is updated without locks, and each
 * notification is also passed to NotifyListener.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
  [FieldAttribute( NodeUri="http://uri.etsi.org/19102/v1.4.1#:SAListOfIntegersType", XsdFile=@"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public class SAListOfIntegersType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
  {
    #region Constructors and Init
    public SAListOfIntegersType()
    {
      InitDefaults();
    }
    public SAListOfIntegersType( bool initDefaults)
    {
      if( initDefaults)
        InitDefaults();
    }

    public virtual void InitDefaults()
    {
    }
    #endregion

    #region Data
    private PropertyChangedEventHandler _PropertyChanged;
    /// <summary>
    /// Starts empty, so a new instance serializes to an empty string and ToNode adds no Values
    /// child.
    /// </summary>
    protected BindingList<BigInteger> _Values = new BindingList<BigInteger>();

    #endregion // Data

    #region Overrides
    #region Equals and HashCode

    #endregion // Equals and HashCode

    #endregion // Overrides

    #region Serialization

    #region INotifyPropertyChanged
    public event PropertyChangedEventHandler PropertyChanged
    {
      add { PropertyChangedEventHandler handler;
        PropertyChangedEventHandler newHandler;
        // Lock-free update: the combined delegate is stored only if the field still holds the
        // value read, otherwise the loop retries, so handlers added at the same time from other
        // threads are not lost.
        do
        {
          handler = _PropertyChanged;
          newHandler = (PropertyChangedEventHandler) Delegate.Combine( handler, value);
        } while( Interlocked.CompareExchange( ref _PropertyChanged, newHandler, handler) != handler);
      }
      remove { PropertyChangedEventHandler handler;
        PropertyChangedEventHandler newHandler;
        do
        {
          handler = _PropertyChanged;
          newHandler = (PropertyChangedEventHandler) Delegate.Remove( handler, value);
        } while( Interlocked.CompareExchange( ref _PropertyChanged, newHandler, handler) != handler);
      }
    }

    protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "")
    {
      try
      {
        // Handler exceptions are caught and traced so that NotifyListener below still runs; it
        // runs even when nobody is subscribed.
        if (_PropertyChanged != null)
          _PropertyChanged( this, new PropertyChangedEventArgs( propertyName));
      }
      catch ( Exception exception)
      {
        Trace.WriteLine( exception.ToString());
      }

      this.NotifyListener( new PropertyChangedEventArgs( propertyName));
    }
    #endregion // INotifyPropertyChanged

    #region Text Serialization
    public virtual string SerializeToString()
    {
      // For the values 1, -2 and 30 this gives "1 -2 30".
      return Values.Select( o => XmlConvertAtomic.ToString( o)).Join( " ");
    }

    public virtual void Serialize( XmlWriter xw)
    {
      XmlUtil.WriteValue( xw, SerializeToString());
    }

    public virtual void SerializeAsElement( XmlWriter xw)
    {
      xw.WriteStartElement( "SAListOfIntegersType", "http://uri.etsi.org/19102/v1.4.1#");
      Serialize( xw);
      xw.WriteEndElement();
    }

    public static SAListOfIntegersType DeserializeFromString( string val, SAListOfIntegersType o = null, IExceptionTracker xr = null, object src = null)
    {
      if( o == null)
        o = new SAListOfIntegersType();
      // Empty entries are dropped, so "  4 5 " yields [4, 5] and an empty string yields an empty
      // list; the old list is replaced rather than cleared.
      o.Values = new BindingList<BigInteger>( val.Split( new [] {' '}, StringSplitOptions.RemoveEmptyEntries).Select( TypeParser.ParseBigInteger).ToArray());

      return o;
    }
    #endregion

    #region Binary Serialization
    public static SAListOfIntegersType Deserialize( XmlReaderEx xr)
    {
      SAListOfIntegersType o = new SAListOfIntegersType();
      xr.ObjectParsingStart( o);
      // The reader is passed as the exception tracker, and the parse fills the instance that was
      // already announced to the reader by ObjectParsingStart.
      DeserializeFromString( xr.ReadElementContentAsString(), o, xr);
      xr.ObjectParsingEnd( o);

      return o;
    }

   public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns)
    {
      // True only when the reader is positioned on an element whose local name and namespace both
      // match.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    #endregion // Binary Serialization

    #endregion // Serialization

    #region Validation
    public virtual void Validate( ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived = false, int? index=0)
    {
      // A derived type's Validate passes calledFromDerived so this base check skips the context
      // hooks and leaves them to the caller.
      if( !calledFromDerived)
        ctx.OnBeforeValidate( this, path, anonymous);

      ValidateValues( ctx, path);

      if( !calledFromDerived)
        ctx.Validate( this, path, anonymous);
    }

  public void ValidateValues(  ValidationContext ctx, string path = null)
  {
    if( Values != null && Values.Count() > 0)
    {
    }
  }
    #endregion

    #region Properties

    [FieldAttribute( Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAListOfIntegersType:Values")]
    public BindingList<BigInteger> Values
    {
      get { return _Values; }
      set
      {
        // This is a reference comparison: assigning the same list instance raises no notification,
        // but a different list with equal contents does.
        if( value == _Values) return;

        _Values = value;
        NotifyPropertyChanged();
      }
    }

    private object _Parent;
    [FieldAttribute( Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAListOfIntegersType:__Parent")]
    [NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    public object __Parent { get { return _Parent;} set { _Parent = value;} }


    #endregion // Properties

    #region ToString

    public override string ToString()
    {
      // [1, 2] gives "1, 2"; a null or empty list gives "", because the filter on the next line
      // drops empty strings.
      string[] sa = { Values == null ? "" : Values.Select( o => String.Concat( o)).Join( ", ")};
      return sa.Where( o => o != "").Join( ", ");
    }
    #endregion // ToString

    #region ToNode
    public virtual Node ToNode (Node _n = null, INodeMap ctx = null)
    {
      if( ctx == null)
        ctx = new MappingContextBase();

      if( _n == null)
        _n = new Node{ Name = "SAListOfIntegersType"};

      Node node;
      // An object that is already mapped reuses its earlier node's children and is not registered
      // or expanded again.
      if( ctx.TryGetNode( this, out node))
      {
        _n.AddChildrenFromTypeNode( node);
        return _n;
      }

      // The object is registered before its children are built, so a later lookup of the same
      // object finds this node.
      ctx.AddNode( this, _n);
      // MaxOccurs of Int32.MaxValue marks the child as unbounded; the child is added only when the
      // list has items.
      if( Values != null && Values.Any())
        _n.Add( new Node{ Name = "Values", Label = "Values", Value = Values.Select( o => String.Concat( o)).Join( ", ") ?? "", ValueObj = Values.Select( o => String.Concat( o)).Join( ", "), MinOccurs = 0, MaxOccurs = Int32.MaxValue});
               
      // Links the node back to this instance.
      _n.ValueObj = this;

      return _n;
    }
    #endregion // ToNode
  }
}
