/*
 * Models a schema element whose text is a required string Value, with an optional format attribute
 * limited to "D". The stream, string and file readers all funnel into the reader-based
 * Deserialize. That method records unexpected attributes and nodes on the reader instead of
 * stopping, and the wrappers then throw whatever was collected. Validate reports violations to a
 * shared ValidationContext. CopyTo, Clone and ToNode use mapping contexts so the same instance is
 * not processed twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using String = System.String;

namespace Dasta4.http___tempuri_org_ds032002
{
  using obvaRel.Util;
  using obvaRel.Xsd;

  [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_dat_dvType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
  public class _dat_dvType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
  {
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Exceptions from subscribers are traced and swallowed, so a failing handler cannot prevent
    /// the listener notification that always follows.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
    {
      try
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        Trace.WriteLine(ex.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    public _dat_dvType()
    {
      InitDefaults();
    }

    /// <summary>
    /// Passing false skips InitDefaults, which is empty here but virtual so derived types can
    /// supply defaults.
    /// </summary>
    public _dat_dvType(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }

    public virtual void InitDefaults()
    {
    }

    protected string _format;
    protected string _Value;
    /// <summary>
    /// Only the text content is returned; format is not included.
    /// </summary>
    public virtual string SerializeToString() 
    { 
      return Value;
    }

    /// <summary>
    /// The attribute is written before the value because attributes must precede content. The
    /// element start must already be open, as SerializeAsElement arranges.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      xw.WriteAttribute(format, "format", "");
      xw.WriteValue(Value);
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("_dat_dvType", "http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// A supplied o is reused and only its Value is overwritten, so its format is kept; xr and src
    /// are not used.
    /// </summary>
    public static _dat_dvType DeserializeFromString(string val, _dat_dvType o = null, IExceptionTracker xr = null, object src = null)
    {
      if (o == null)
        o = new _dat_dvType();
      o.Value = val;
      return o;
    }

    public static _dat_dvType Deserialize(XmlReaderEx xr)
    {
      if (xr.MoveToFirstAttribute())
      {
        // Keys are namespace plus ":" plus local name, so the unqualified format attribute becomes
        // ":format".
        var knownAttrs = new HashSet<string> { ":format" };
        do
        {
          if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && 
            xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" &&
            !knownAttrs.Contains(xr.NamespaceURI+":"+xr.LocalName))
          xr.AddException(new UnexpectedAttributeException(xr)
          {
            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
            XsdLineNr = 316
          });
        }
        while (xr.MoveToNextAttribute());
      }
      var o = new _dat_dvType();
      // The format read is wrapped in Try so a read failure is recorded on the reader rather than
      // aborting the parse.
      if (xr.MoveToAttribute("format", ""))
        xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 320);
      // Moves back from the attributes so that IsEmptyElement and Depth describe the element
      // itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // ReadContentAsString stops at the first child element or end tag. If it stopped on
        // anything other than the end tag, that node is reported, and the loop skips forward until
        // the reader is back at the element's depth.
        o.Value = xr.ReadContentAsString();
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr)
          {
            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
            XsdLineNr = 316
          });
          while (xr.Read() && xr.Depth != depth)
          { }
        }
      }
      else
        xr.ObjectParsingStart(o);
      // Consumes the end tag, or the empty element, so the caller's reader sits just past this
      // element.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static _dat_dvType Deserialize(Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        _dat_dvType o = null;
        try
        {
          o = Deserialize(xr);
          // Anything left unread after the element is reported as not fully parsed.
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
          xr.AddException(ex);
        }
        // An exception thrown during parsing is added to the others, so all collected problems
        // surface together here.
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    public static _dat_dvType Deserialize(string s)
    {
      return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    public static _dat_dvType DeserializeFromFile(string path)
    {
      using (var fs = System.IO.File.OpenRead(path))
        return Deserialize(fs);
    }

    /// <summary>
    /// The file is buffered into memory asynchronously. Parsing then runs synchronously, which is
    /// why the position is reset to 0 first.
    /// </summary>
    public static async Task<_dat_dvType> DeserializeFromFileAsync(string path)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        using (System.IO.FileStream sourceStream = System.IO.File.OpenRead(path))
        {
          await sourceStream.CopyToAsync(ms);
        }
        ms.Position = 0;
        return _dat_dvType.Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return
        xr.NamespaceURI == ns &&
        xr.LocalName == localName &&
        xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// When anonymous, the passed index is replaced by a per-name counter. For example, parent path
    /// "root" with a counter of 0 gives "root/Q{…}dat_dv[1]". The before and after hooks run only
    /// when the call does not come from a derived type.
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous)
      {
        index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_dv");
        path = ((path == null) ? "" : path+"/") + "Q{http://tempuri.org/ds032002}dat_dv" + (index!=null?"["+(index+1)+"]":"");
      }
      ValidateFormat(ctx, path);
      Validate_Value(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    public void ValidateFormat(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // A null format passes because the attribute is optional. Any value other than "D",
      // including an empty string, is reported at path plus "[@format]".
      if (format!=null)
        if (!(new string[] { "D" }).Contains(format??""))
          ctx.AddViolation(new SchemaViolation(path+"[@format]", "Enumeration", "new []{\"D\"}", format, format) {
            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
            XsdLineNr = 320
          });
    }

    public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // Only presence is checked; any non-null string, even an empty one, passes.
      if (Value!=null)
      {
      }
      else
        ctx.AddViolation(new SchemaViolation(path, "Required") {
          XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
          XsdLineNr = 316
        });
    }

    [Field(Label="format", Enumeration=new string[] { "D" }, Optional=true, NodeUri="http://tempuri.org/ds032002:_dat_dvType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public string format
    {
      get
      {
        return _format;
      }
      set
      {
        // String != compares contents, so assigning an equal string raises no event.
        if (value!=_format)
        {
          _format = value;
          NotifyPropertyChanged("format");
        }
      }
    }

    [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_dvType:Value")]
    public string Value
    {
      get
      {
        return _Value;
      }
      set
      {
        if (value!=_Value)
        {
          _Value = value;
          NotifyPropertyChanged("Value");
        }
      }
    }

    public _dat_dvType CopyTo(_dat_dvType dest, MappingContext ctx)
    {
      // DestInstances acts as a visited set. If dest was already recorded, copying is skipped and
      // dest is returned unchanged. __Parent is never copied.
      if (!ctx.DestInstances.Add(dest))
        return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }

    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_dvType:__Parent")]
    public object __Parent { get; set; }

    /// <summary>Creates a copy of this object.</summary>
    public object Clone()
    {
      return CopyTo(new _dat_dvType(), new MappingContext());
    }

    public _dat_dvType CopyToAtomic(_dat_dvType dest)
    {
      // Copying goes through the setters, so dest raises a change event for each field that
      // differs.
      dest.format = format;
      dest.Value = Value;
      return dest;
    }

    public override string ToString()
    {
      // Null or empty parts are dropped. For example, format "D" with Value "12" gives "D, 12",
      // while a null format gives "12".
      return (new[] { format??"", Value??"" }).Where(o => o != "").Join(", ");
    }

    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new MappingContextBase();
      if (_n == null)
        _n = new Node { Name = "_dat_dvType" };
      Node tn;
      // A node already mapped for this instance has its children added to _n instead of being
      // rebuilt, so shared references are not expanded twice.
      if (ctx.TryGetNode(this, out tn)) 
      {
        _n.AddChildrenFromTypeNode(tn);
        return _n;
      }
      else
      {
        // The instance is registered before its children are added. Format is added only when
        // non-null, while Value is always added with exactly one occurrence.
        ctx.AddNode(this, _n);
        if (format!=null)
          _n.Add(new Node { Name="format", Label="format", Value=format??"", ValueObj=format, MinOccurs=0, MaxOccurs=1 });
        _n.Add(new Node { Name="Value", Label="Value", Value=Value??"", ValueObj=Value, MinOccurs=1, MaxOccurs=1 });
        _n.ValueObj = this;
        return _n;
      }
    }
  }
}
