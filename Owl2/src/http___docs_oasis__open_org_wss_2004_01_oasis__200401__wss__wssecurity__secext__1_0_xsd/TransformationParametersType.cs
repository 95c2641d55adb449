/*
 * Maps an XML complex type whose content is a list of child elements from the secext namespace and
 * whose attributes are open, with change notification for data binding. Deserialize collects
 * children into a BindingList while DeserializerMapper accepts the current node. Serialize writes
 * each item back through DeserializerMapper, and Validate walks the items as IValidatable.
 * Property setters raise PropertyChanged only when a different reference is assigned.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using xr = obvaRel.Xsd.XmlReaderEx;
using System.Runtime.CompilerServices;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
  [Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\oasis-200401-wss-wssecurity-secext-1.0.xsd", NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:TransformationParametersType")]
  public class TransformationParametersType : INativeSerializable, IValidatable, INotifyPropertyChanged
  {
    private obvaRel.Xsd.AtomicTypes.AnyAttribute __anyAttribute = default;

    /// <summary>
    /// Starts as an empty list rather than null, so a new instance serializes and validates to
    /// nothing.
    /// </summary>
    private BindingList<object> __any = new BindingList<object>();
    [Field(Label = "any", Description = "The use of \"any\" is to allow extensibility from any namespace.", Optional = true, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:TransformationParametersType:any")]
    public BindingList<object> any
    {
      get
      {
        return __any;
      }
      set
      {
        // Edits inside the list do not raise this event; only assigning a different list instance
        // does.
        if (value != __any)
        {
          __any = value;
          NotifyPropertyChanged(nameof(any));
        }
      }
    }

    [Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:TransformationParametersType:anyAttribute")]
    public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
    {
      get
      {
        return __anyAttribute;
      }
      set
      {
        if (value != __anyAttribute)
        {
          __anyAttribute = value;
          NotifyPropertyChanged(nameof(anyAttribute));
        }
      }
    }
    public TransformationParametersType CopyTo(TransformationParametersType dest)
    {
      // Select(o => o) yields a new sequence, so dest gets its own list that holds the same item
      // references; a null any throws here.
      dest.any = any.Select(o => o).ToBindingList();
      dest.anyAttribute = anyAttribute;
      return dest;
    }

    /// <summary>
    /// Items are joined with ", " and empty parts are then dropped. For example, items printing "a"
    /// and "b" with a null anyAttribute give "a, b".
    /// </summary>
    public override string ToString()
    {
      return new[] {
        /*0*/any == null ? "" : any.Select(o => o + "").Join(", "),
        /*1*/anyAttribute + "",
      }.Where(o => o != "").Join(", ");
    }
    #region INotifyPropertyChanged
    public event PropertyChangedEventHandler PropertyChanged;
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion
    public virtual void Serialize(XmlWriter xw)
    {
      if (any != null)
      {
        // Each item is cast to INativeSerializable, so an item that does not implement it throws
        // InvalidCastException; only child elements are written, not anyAttribute.
        foreach (INativeSerializable o0 in any) DeserializerMapper.Serialize(o0, xw);
      }
    }
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      throw new Exception();
    }

    /// <summary>
    /// No element name check and no attribute reading here; the caller must position the reader on
    /// the element that holds this type.
    /// </summary>
    public static TransformationParametersType Deserialize(XmlReaderEx xr)
    {
      var data = new TransformationParametersType();
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        var depth = xr.Depth;
        xr.Read();
        xr.ObjectParsingStart(data);
        {
          var o0 = new BindingList<object>();
          // Each DeserializerMapper.Deserialize call must advance the reader past the element it
          // consumed for this loop to end; the first rejected node stops the loop and must be the
          // end tag.
          while (DeserializerMapper.CanDeserialize(xr, "", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
          {
            o0.Add(DeserializerMapper.Deserialize(xr));
          }
          // Assigns through the setter, so PropertyChanged fires during parsing.
          data.any = o0;
        }
        if (data.any.Count > Int32.MaxValue) throw new Exception();
        if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
      }
      else
      {
        xr.ObjectParsingStart(data);
      }
      xr.ObjectParsingEnd(data);
      // Moves past the end tag or the self-closing tag, leaving the reader on the next sibling.
      xr.Read();
      return data;
    }

    public static TransformationParametersType Deserialize(Stream sr)
    {
      using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null))
      {
        xr.MoveToContent();
        TransformationParametersType result;
        try
        {
          result = Deserialize(xr);
        }
        catch (Exception e)
        {
          throw ParsingException.ReThrow(e, xr);
        }
        // Content left after the root element throws.
        if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
        return result;
      }
    }
    public static TransformationParametersType Deserialize(string s)
    {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static TransformationParametersType DeserializeFromFile(string path)
    {
      using (var sr = File.OpenRead(path))
        return Deserialize(sr);
    }
    public static async Task<TransformationParametersType> DeserializeFromFileAsync(string path)
    {
      using (var ms = new MemoryStream())
      {
        using (var sr = File.OpenRead(path))
        {
          await sr.CopyToAsync(ms);
        }
        // Rewinds so the reader starts at the beginning of the buffered file rather than at its
        // end.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return
        (xr.NamespaceURI == ns) &&
        (xr.LocalName == localName) &&
        (xr.NodeType == XmlNodeType.Element);
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // When a derived type's Validate calls this with calledFromDerived set, these context hooks
      // are skipped, so that caller makes them itself.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      // For example, path "Envelope" becomes "Envelope/Q{secext
      // namespace}TransformationParameters", and a null path yields only that segment.
      if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}TransformationParameters";
      ValidateAny(ctx, path);
      ValidateAnyAttribute(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateAny(ValidationContext ctx, string path = null)
    {
      if (any != null && any.Count > 0)
      {
        // Cast throws InvalidCastException for an item that does not implement IValidatable; each
        // item is validated under this type's path.
        foreach (IValidatable element in any.Cast<IValidatable>()) element.Validate(ctx, path);
      }
    }
    public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
    {
    }
  }
}
