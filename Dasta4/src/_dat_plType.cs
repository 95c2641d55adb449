/*
 * Holds a single string value with an optional "format" attribute, and supports change
 * notification, copying, XML reading and writing, schema validation and conversion to a Node tree.
 * Both property setters raise PropertyChanged only when the value actually changes. Every
 * Deserialize overload ends in the XmlReaderEx overload, which records problems on the reader
 * instead of stopping. The stream overload then passes those problems to ThrowExceptionsIfAny
 * before it returns. Validate checks format against its single allowed value and requires that
 * Value is present.
 */
using System;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
namespace Dasta4
{
  namespace http___tempuri_org_ds032002
  {
    [Field(NodeUri = "http://tempuri.org/ds032002:_dat_plType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _dat_plType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
      /// <summary>
      /// InitDefaults is empty here, but being virtual, a derived override runs from this
      /// constructor before the derived constructor body.
      /// </summary>
      public _dat_plType()
      {
        this.InitDefaults();
      }
      /// <summary>
      /// Passing false gives an instance with InitDefaults skipped.
      /// </summary>
      public _dat_plType(bool initDefaults)
      {
        if (initDefaults) InitDefaults();
      }
      public virtual void InitDefaults()
      {
      }
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// A throwing subscriber is only traced, so the setter still completes and NotifyListener
      /// still runs afterwards.
      /// </summary>
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
      {
        try
        {
          if (PropertyChanged != null)
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        catch (Exception e)
        {
          System.Diagnostics.Trace.WriteLine(e);
        }
        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      protected string _format;
      [Field(Label = "format", Enumeration = new string[] {"DTS"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_dat_plType:format", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
      public string format
      {
        get { return _format; }
        set
        {
          // String != compares contents, so assigning an equal string raises no notification.
          if (value != _format)
          {
            _format = value;
            NotifyPropertyChanged();
          }
        }
      }
      protected string _Value;
      [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dat_plType:Value")]
      public string Value
      {
        get { return _Value; }
        set
        {
          if (value != _Value)
          {
            _Value = value;
            NotifyPropertyChanged();
          }
        }
      }
      /// <summary>
      /// Excluded from XML serialization and entity mapping; nothing in this class assigns it, and
      /// the copy methods leave it untouched.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dat_plType:__Parent")]
      public object __Parent { get; set; }
      /// <summary>
      /// Only Value is returned, so format is lost in this string form.
      /// </summary>
      public virtual string SerializeToString()
      {
        return Value;
      }
      /// <summary>
      /// Builds the other type by parsing Value through its DeserializeFromString. Any exception
      /// goes to ctx instead of propagating, and dest is still returned; if parsing throws, format
      /// is never copied.
      /// </summary>
      public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest, MappingContext ctx)
      {
        try
        {
          Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(this.Value, dest, ctx, this);
          dest.format = this.format;
        }
        catch (Exception e)
        {
          ctx.AddException(e);
        }
        return dest;
      }
      public _dat_plType CopyTo(_dat_plType dest, MappingContext ctx)
      {
        // DestInstances works as a visited set: a dest that is already present is returned as is,
        // so a target reached twice is copied only once.
        if (!ctx.DestInstances.Add(dest)) return dest;
        this.CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
      }
      /// <summary>
      /// Uses a fresh MappingContext, so the clone gets format and Value but no __Parent.
      /// </summary>
      public object Clone()
      {
        return this.CopyTo(new _dat_plType(), new MappingContext());
      }
      public _dat_plType CopyToAtomic(_dat_plType dest)
      {
        dest.format = format;
        dest.Value = Value;
        return dest;
      }
      /// <summary>
      /// Null or empty parts are dropped: format "DTS" with Value "x" gives "DTS, x", and a null
      /// format gives just "x".
      /// </summary>
      public override string ToString()
      {
        return new[] {format ?? "", Value ?? ""}.Where(o => o != "").Join(", ");
      }
      public virtual void Serialize(XmlWriter xw)
      {
        // The attribute must be written before the text content, because XmlWriter cannot add
        // attributes after content.
        XmlUtil.WriteAttribute(xw, format, "format", "");
        XmlUtil.WriteValue(xw, Value);
      }
      public virtual void SerializeAsElement(XmlWriter xw)
      {
        xw.WriteStartElement("_dat_plType", "http://tempuri.org/ds032002");
        this.Serialize(xw);
        xw.WriteEndElement();
      }
      /// <summary>
      /// Only Value is set, so a passed-in o keeps its existing format.
      /// </summary>
      public static _dat_plType DeserializeFromString(string val, _dat_plType o = null, IExceptionTracker xr = null, object src = null)
      {
        if (o == null) o = new _dat_plType();
        o.Value = val;
        return o;
      }
      public static _dat_plType Deserialize(XmlReaderEx xr)
      {
        {
          // Keys are built as namespace, colon, local name, so only an unqualified format
          // attribute matches. Any other attribute outside the xmlns and XML Schema instance
          // namespaces is recorded as unexpected, and parsing goes on.
          if (xr.MoveToFirstAttribute())
          {
            var visited = new HashSet<String>(){":format"};
            do
            {
              if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !visited.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                xr.AddException(new UnexpectedAttributeException(xr)
                {
                  XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                  XsdLineNr = 378
                })
                ;
            }
            while (xr.MoveToNextAttribute());
          }
        }
        ;
        var o = new _dat_plType();
        {
          // Try records a read failure with its schema location instead of aborting the parse.
          if (xr.MoveToAttribute("format", ""))
            xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 382);
        }
        // Returns from the attributes to the element so that its content can be read.
        xr.MoveToElement();
        // For <e>text</e>, Value becomes "text". If anything other than the end tag follows the
        // text, such as a child element, an error is recorded and the reader skips until it gets
        // back to the start depth. For an empty element, Value stays null, which Validate_Value
        // later reports as Required.
        if (!xr.IsEmptyElement)
        {
          var startDepth = xr.Depth;
          xr.ObjectParsingStart(o);
          xr.Read();
          o.Value = xr.ReadContentAsString();
          if (!(xr.NodeType == XmlNodeType.EndElement))
          {
            xr.AddException(new UnexpectedNodeException(xr)
            {
              XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
              XsdLineNr = 378
            })
            ;
            while (xr.Read() && xr.Depth != startDepth);
          }
        }
        else
          xr.ObjectParsingStart(o);
        ;
        // Moves past the end tag or empty element, so the caller is left on the following node.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
      }
      public static _dat_plType Deserialize(System.IO.Stream sr, string path = null)
      {
        using (var xr = XmlReaderEx.Create(sr, null, path))
        {
          _dat_plType o = null;
          try
          {
            o = Deserialize(xr);
            // Leftover content after the root is recorded as a not-fully-parsed problem.
            if (!xr.EOF)
              xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr))
              ;
          }
          catch (Exception e)
          {
            xr.AddException(e)
            ;
          }
          ;
          xr.ThrowExceptionsIfAny();
          return o;
        }
      }
      public static _dat_plType Deserialize(string s)
      {
        // The string is encoded as UTF-8 bytes and parsed through the stream overload.
        return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
      }
      public static _dat_plType DeserializeFromFile(string path)
      {
        using (var fs = System.IO.File.OpenRead(path))
          return Deserialize(fs);
      }
      public static async Task<_dat_plType> DeserializeFromFileAsync(string path)
      {
        using (var ms = new System.IO.MemoryStream())
        using (var fs = System.IO.File.OpenRead(path))
        {
          // The whole file is copied asynchronously into memory, and the position is reset so
          // parsing starts at the beginning; the parse itself then runs synchronously.
          await fs.CopyToAsync(ms);
          ms.Position = 0;
          return Deserialize(ms);
        }
      }
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
        // True only when the reader is on a start element with exactly this name and namespace.
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
      {
        // The before and after hooks run only when this call is not made from a derived type's
        // Validate.
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        if (anonymous)
        {
          index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_pl");
          path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_pl" + (index.HasValue ? "[" + checked(index + 1) + "]" : "");
        }
        ValidateFormat(ctx, path);
        Validate_Value(ctx, path);
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      public void ValidateFormat(ValidationContext ctx, string path = null)
      {
        string[] enums;
        // A null format is accepted as optional. Any other value must match exactly, so "dts"
        // fails because Contains is case-sensitive.
        if (this.format != null)
        {
          enums = new string[]{"DTS"};
          if ((!enums.Contains(this.format ?? "")))
            ctx.AddViolation(new SchemaViolation(path + ("[@format]"), "Enumeration", "new []{\"DTS\"}", format, format){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 382})
            ;
        }
      }
      public void Validate_Value(ValidationContext ctx, string path = null)
      {
        // Value is checked only for presence: null is a Required violation, while an empty string
        // passes.
        if (this.Value != null)
        {
        }
        else
          ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 378})
          ;
      }
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
      {
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
        if (_n == null) _n = new Node(){Name = "_dat_plType"}
        ;
        Node result;
        // When this object is already in ctx, its node's children are copied into _n instead of
        // walking this object again, which keeps shared or repeated references from being expanded
        // twice.
        if (ctx.TryGetNode(this, out result))
        {
          _n.AddChildrenFromTypeNode(result);
          return _n;
        }
        // Registered before its children are added, so a later lookup for this object finds the
        // node.
        ctx.AddNode(this, _n);
        {
          // format gets a child node only when it is non-null, but Value always gets one with
          // MinOccurs 1.
          if (this.format != null) _n.Add(new Node(){Name = "format", Label = "format", Value = format ?? "", ValueObj = format, MinOccurs = 0, MaxOccurs = 1})
          ;
        }
        _n.Add(new Node(){Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1})
        ;
        {
          _n.ValueObj = this;
          return _n;
        }
      }
    }
  }
}
