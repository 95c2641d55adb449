/*
 * Holds an RSA public key's modulus and exponent as byte arrays, writes them as base64 child
 * elements in the XML-Signature namespace and reads them back in that order from an XmlReaderEx.
 * The Stream, string and file overloads all funnel into the reader-level Deserialize and collect
 * errors on the reader, raising them together once parsing ends. Validate reports one Required
 * violation per missing value. Setters raise PropertyChanged only when the array reference
 * changes. CopyTo and Clone share the arrays with the copy, and ToNode builds a tree node with one
 * child per value.
 */
#define TRACE

using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;


#pragma warning disable 121, 219, 108

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
[FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:RSAKeyValueType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd")]
public class RSAKeyValueType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
{
  
  public RSAKeyValueType()
  {
    InitDefaults();
  }
  
  public RSAKeyValueType(bool initDefaults)
  {
    if (initDefaults)
      InitDefaults();
  }
  
  public virtual void InitDefaults()
  {
  }
  
  #region INotifyPropertyChanged Implementation
  public event PropertyChangedEventHandler PropertyChanged;
  
  /// <summary>
  /// Exceptions thrown by PropertyChanged subscribers are traced and swallowed, so NotifyListener
  /// still runs after a failing handler.
  /// </summary>
  protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
  {
                
    try {
      {
        PropertyChangedEventHandler local1 = this.PropertyChanged;
        if (local1 != null)
        {
          local1(this, new PropertyChangedEventArgs(propertyName));
        }
      }
    } catch (Exception ex) {
      System.Diagnostics.Trace.WriteLine(ex.ToString());
    }
  
    this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
  }
  #endregion

  
  public virtual void Serialize(XmlWriter xw)
  {
    // A null array is written as an element with empty content rather than omitted. Reading it
    // back gives Convert.FromBase64String(""), an empty array rather than null, and that empty
    // array then passes ValidateModulus.
    xw.WriteElement(Modulus == null ? "" : Convert.ToBase64String(Modulus), "Modulus", "http://www.w3.org/2000/09/xmldsig#");
    xw.WriteElement(Exponent == null ? "" : Convert.ToBase64String(Exponent), "Exponent", "http://www.w3.org/2000/09/xmldsig#");
  }
  
  public virtual void SerializeAsElement(XmlWriter xw)
  {
    // The wrapper element takes the type name, while Validate builds its paths with the element
    // name RSAKeyValue.
    xw.WriteStartElement("RSAKeyValueType", "http://www.w3.org/2000/09/xmldsig#");
    Serialize(xw);
    xw.WriteEndElement();
  }
  
  public static RSAKeyValueType Deserialize(XmlReaderEx xr)
  {
    var n = new RSAKeyValueType();
    if (!xr.IsEmptyElement)
    {
      // The start depth is kept so that unrecognised trailing content can be skipped until the
      // reader climbs back to this element's end tag.
      int d = xr.Depth;
      
            xr.ObjectParsingStart(n);
            xr.Read(); // read into element
      // Children are matched in a fixed order: a Modulus that appears after Exponent is not read
      // and falls to the skip loop below.
      if (xr.IsElement("Modulus", "http://www.w3.org/2000/09/xmldsig#"))
        xr.Try(() => n.Modulus = Convert.FromBase64String(xr.ReadElementContentAsString()));
      if (xr.IsElement("Exponent", "http://www.w3.org/2000/09/xmldsig#"))
        xr.Try(() => n.Exponent = Convert.FromBase64String(xr.ReadElementContentAsString()));
      if (xr.NodeType != XmlNodeType.EndElement)
        while (xr.Read() && xr.Depth != d) ; // read out of the content of element
    }
    else
      xr.ObjectParsingStart(n); //empty content -> attributes only
      
    
    // Whichever branch ran, the reader sits on this element's end, or on the self-closing tag, and
    // this Read leaves the element for the caller.
    xr.Read(); // read out of the content of element
    xr.ObjectParsingEnd(n);
    
    
    return n;
  }

  public static RSAKeyValueType Deserialize(Stream sr, string path = null)
  {
    using (XmlReaderEx r = XmlReaderEx.Create(sr, null, path)) {
      RSAKeyValueType t = null;
      try {
        t = RSAKeyValueType.Deserialize(r);
        // A whole document must hold just this one element. Anything left after it is queued as
        // NotFullyParsedException.
        if (!r.EOF)
          r.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", r));
      } catch (Exception ex) {
        r.AddException(ex);
      }
      // Queued and caught errors are raised together here, so t is returned only when none were
      // recorded.
      r.ThrowExceptionsIfAny();
      return t;
    }
  }

  public static RSAKeyValueType Deserialize(string s)
  {
    return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
  }

  public static RSAKeyValueType DeserializeFromFile(string path)
  {
    using (FileStream fs = File.OpenRead(path)) {
      return Deserialize(fs);
    }
  }

  /// <summary>
  /// The whole file is copied into memory asynchronously, then parsed synchronously from the
  /// buffer.
  /// </summary>
  public static async System.Threading.Tasks.Task<RSAKeyValueType> DeserializeFromFileAsync(string path)
  {
    using (var ms = new MemoryStream()) {
      using (FileStream fs = File.OpenRead(path)) {
        await fs.CopyToAsync(ms);
      }
      ms.Position = 0;
      return RSAKeyValueType.Deserialize(ms);
    }
  }

  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
  {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }

  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
  {
    // When a derived type calls in with calledFromDerived set, the before and after hooks are
    // skipped, so they fire only once for the object.
    if (!calledFromDerived)
      ctx.OnBeforeValidate(this, path, anonymous);
    
    if (anonymous) {
      index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}RSAKeyValue");
      path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}RSAKeyValue" + (index != null ? "[" + (index + 1) + "]" : "");
    }
    
    ValidateModulus(ctx, path);
    ValidateExponent(ctx, path);
    
    if (!calledFromDerived)
      ctx.Validate(this, path, anonymous);
  }
  
  public void ValidateModulus(ValidationContext ctx, string path = null)
  {
    // Only null counts as missing, so an empty array passes.
    if (!(Modulus != null)) {
      ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}Modulus", "Required") {
        XsdPath = "C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd",
        XsdLineNr = 297
      });
    }
  }
  
  public void ValidateExponent(ValidationContext ctx, string path = null)
  {
    if (!(Exponent != null)) {
      ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}Exponent", "Required") {
        XsdPath = "C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd",
        XsdLineNr = 297
      });
    }
  }
  
  protected byte[] _Modulus;
  
  
  [FieldAttribute(Label="Modulus", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:RSAKeyValueType:Modulus")]
  public byte[] Modulus
  {
    get { return _Modulus; }
    set {
      // The comparison is by reference. Assigning a different array with the same bytes still
      // notifies, while changing bytes inside the current array does not.
      if (value != _Modulus) {
        _Modulus = value;
        NotifyPropertyChanged();
      }
    }
  }
  protected byte[] _Exponent;
  
  
  [FieldAttribute(Label="Exponent", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:RSAKeyValueType:Exponent")]
  public byte[] Exponent
  {
    get { return _Exponent; }
    set {
      if (value != _Exponent) {
        _Exponent = value;
        NotifyPropertyChanged();
      }
    }
  }
  
  public RSAKeyValueType CopyTo(RSAKeyValueType dest, MappingContext ctx)
  {
    CopyToAtomic(dest);
    
    ctx.AfterCopy(this, dest);
    
    return dest;
  }
  
  public object Clone()
  {
    return CopyTo(new RSAKeyValueType(), new MappingContext());
  }
  
  public RSAKeyValueType CopyToAtomic(RSAKeyValueType dest)
  {
    // The copy is shallow, so source and destination share the same byte arrays afterwards.
    dest.Modulus = Modulus;
    dest.Exponent = Exponent;
    return dest;
  }
  
  [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:RSAKeyValueType:__Parent")]
  [NotMapped]
  [XmlIgnore]
  public object __Parent { get; set; }
  
override public string ToString()
{
  // A non-null byte[] concatenated with "" gives its type name, not its bytes. Null gives "",
  // which is filtered out before joining.
  var arr = new string[] {Modulus + "", Exponent + "", };
  return LinqUtil.Join(arr.Where(o => o != ""), ", ");
}

public Node ToNode(Node _n=null, INodeMap ctx = null)
{
  if (ctx == null)
    ctx = new MappingContextBase();
  Node ret;
  // The context maps each object to a single node, so an object reached twice reuses its first
  // node.
  if (ctx.TryGetNode(this, out ret))
    return ret;
  
  // A caller such as a derived type may pass a node it has already named. Otherwise the node is
  // named after this type.
  if (_n == null)
    _n = new Node() { Name = "RSAKeyValueType" };
  _n.Add(new obvaRel.Xsd.Node { Name = "Modulus", Label = "Modulus", Value = Modulus + "", ValueObj = Modulus, MinOccurs = 1, MaxOccurs = 1 });
  _n.Add(new obvaRel.Xsd.Node { Name = "Exponent", Label = "Exponent", Value = Exponent + "", ValueObj = Exponent, MinOccurs = 1, MaxOccurs = 1 });
  
  _n.ValueObj = this;
  
  return ctx.AddNode(this, _n);
}
} // end of RSAKeyValueType
} // end of namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
#pragma warning restore  121, 219, 108
