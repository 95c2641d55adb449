using System;
using System.Xml;
using System.Xml.Linq;
using obvaRel.Util;
using System.IO;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Threading.Tasks;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    ///  Definice struktury logických odstavců 
    /// </summary>
    [FieldAttribute(  
		NodeUri = "http://tempuri.org/ds032002:_lodType",
        XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
        )]
    public class @_lodType: INativeSerializable, IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
      /// <summary>
      /// The parameterless constructor always runs InitDefaults, which is empty here and only does
      /// something when a derived type overrides it.
      /// </summary>
      public @_lodType()
      {
        InitDefaults();
      }

      public @_lodType(bool initDefaults)
      {
        if (initDefaults)
          InitDefaults();
      }

      public virtual void InitDefaults()
      { }

      /// <summary>
      /// Backing delegate for PropertyChanged, changed only through the lock-free add and remove
      /// accessors below.
      /// </summary>
      PropertyChangedEventHandler _PropertyChanged;

      public event PropertyChangedEventHandler PropertyChanged
      {
        // Reads the current delegate and builds the combined one. CompareExchange stores it only
        // if the field still equals h; otherwise it loops and retries, so two threads subscribing
        // at once cannot lose each other's handler.
        add
        {
          PropertyChangedEventHandler h;

          do
          {
            h = _PropertyChanged;
          }
          while (System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, (PropertyChangedEventHandler) Delegate.Combine(h, value), h) != h);
        }

        remove
        {
          PropertyChangedEventHandler h;

          do
          {
            h = _PropertyChanged;
          }
          while (System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, (PropertyChangedEventHandler) Delegate.Remove(h, value), h) != h);
        }
      }

      /// <summary>
      /// An exception from a subscriber is traced and swallowed, so the setter that called this
      /// still completes. NotifyListener still receives the same property name afterwards, even
      /// when a handler threw.
      /// </summary>
      protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
      {
        try
        {
          if (_PropertyChanged != null)
            _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch (Exception exc)
        {
          System.Diagnostics.Trace.WriteLine(exc.ToString());
        }

        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Writes only attributes with an empty namespace onto the element that is already open, so
      /// the caller must have started the element first, as SerializeAsElement does.
      /// </summary>
      public virtual void Serialize(System.Xml.XmlWriter xw)
      {
        XmlUtil.WriteAttribute(xw, this.priznak_kvant, "priznak_kvant", "");

        XmlUtil.WriteAttribute(xw, this.klic_nclp, "klic_nclp", "");

        XmlUtil.WriteAttribute(xw, this.hodnota, "hodnota", "");
        
      }

      public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
      {
        xw.WriteStartElement("_lodType", "http://tempuri.org/ds032002");
        Serialize(xw);
        xw.WriteEndElement();
      }

      /// <summary>
      /// Expects the reader on the element's start tag. It checks the attributes, reads the three
      /// known ones, skips any child content, and leaves the reader past the element.
      /// </summary>
      public static _lodType Deserialize(XmlReaderEx xr)
      {
        #region Check for unexpected attributes
        if (xr.MoveToFirstAttribute()) 
        {
          // Keys are namespace plus ":" plus local name, so an unprefixed hodnota gives ":hodnota"
          // and matches. The same name in a namespace "urn:a" gives "urn:a:hodnota" and is
          // reported as unexpected.
          HashSet<string> attrs = new HashSet<string> {":priznak_kvant",":klic_nclp",":hodnota"};

          do
          {
            
            // Namespace declarations and xsi attributes are always allowed on any element.
            if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
               xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
               !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)
              )
              xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1877});

          } while (xr.MoveToNextAttribute());
        }
        #endregion

        var o = new _lodType();

	// Each attribute is assigned only if present, so an absent one stays null for Validate to
	// report. A failing read is recorded through xr.Try with its schema line rather than thrown.
	if (xr.MoveToAttribute("priznak_kvant", ""))
      		xr.Try(() => o.priznak_kvant = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1879);

	if (xr.MoveToAttribute("klic_nclp", ""))
      		xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1888);

	if (xr.MoveToAttribute("hodnota", ""))
      		xr.Try(() => o.hodnota = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1889);

        // Returns from the last attribute to the element so that IsEmptyElement and Depth describe
        // the element itself.
        xr.MoveToElement();

        // This type allows no child content. The first node that is not the end tag is reported
        // once, then the reader advances until it is back at the element's own depth, which is its
        // end tag.
        if (!xr.IsEmptyElement)
        {
          int depth = xr.Depth;
          
          xr.ObjectParsingStart(o);

          xr.Read();

          if (xr.NodeType != XmlNodeType.EndElement)
          {
            xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1877});
            do
            {
              if (xr.Depth == depth)
                break;
            } while (xr.Read());
          }
	}
        else
          xr.ObjectParsingStart(o);

        // Moves past the end tag, or past the empty element, so the caller's reader sits on the
        // following node.
        xr.Read();

        xr.ObjectParsingEnd(o);

        return o;
      }

      /// <summary>
      /// Any exception during parsing, and any content left after the element, is collected on the
      /// reader. All collected problems are then handed to ThrowExceptionsIfAny before o is
      /// returned.
      /// </summary>
      public static _lodType Deserialize(Stream sr, string path = null)
      {
        using (var xr = XmlReaderEx.Create(sr, path: path))
        {
          _lodType o = null;

          try
          {

            o = Deserialize(xr);

            if (!xr.EOF)
              xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
          }
          catch (Exception exc)
          {
            xr.AddException(exc);
          }

          xr.ThrowExceptionsIfAny();
          return o;
        }
      }

      /// <summary>
      /// The string is encoded as UTF-8 bytes before parsing.
      /// </summary>
      public static @_lodType Deserialize(string s)
      {
        return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
      }

      public static @_lodType DeserializeFromFile(string path)
      {
        using (var fs = File.OpenRead(path))
          return Deserialize(fs);
      }

      /// <summary>
      /// Only the file read is asynchronous; parsing runs synchronously on the in-memory copy.
      /// Position is reset because CopyToAsync leaves the stream at its end.
      /// </summary>
      public static async Task<@_lodType> DeserializeFromFileAsync(string path)
      {
        using (var ms = new MemoryStream())
        using (var fs = File.OpenRead(path))
        {
          await fs.CopyToAsync(ms);
          ms.Position = 0;

          return Deserialize(ms);
        }

      }

      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        if (!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);

        if (anonymous)
        {
            index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lod");
            path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lod" + (index.HasValue ? "[" + (index + 1) + "]" : "");
        }

        ValidatePriznak_kvant(ctx, path);
        ValidateKlic_nclp(ctx, path);
        ValidateHodnota(ctx, path);

        if (!calledFromDerived)
            ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Null is allowed because the attribute is optional. Any other value must be exactly "R", "M"
    /// or "V", and the comparison is case-sensitive.
    /// </summary>
    public void ValidatePriznak_kvant(ValidationContext ctx, string path = null)
    {
      if (this.priznak_kvant != null)
      {
        if (!(new[]{"R", "M", "V"}.Contains(this.priznak_kvant??"")))
          ctx.AddViolation(new SchemaViolation(path + "[" + "@priznak_kvant" + "]", "Enumeration",  @"new []{""R"", ""M"", ""V""}", this.priznak_kvant, this.priznak_kvant ){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1879});
      }

    }
    /// <summary>
    /// Only null is a violation; an empty string passes.
    /// </summary>
    public void ValidateKlic_nclp(ValidationContext ctx, string path = null)
    {
      if (this.klic_nclp != null)
      {

      }
      else
        ctx.AddViolation(new SchemaViolation(path + "[" + "@klic_nclp" + "]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1888});

    }
    public void ValidateHodnota(ValidationContext ctx, string path = null)
    {
      if (this.hodnota != null)
      {

      }
      else
        ctx.AddViolation(new SchemaViolation(path + "[" + "@hodnota" + "]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1889});

    }

    /// <summary> priznak <br/> R čas, na který se nelze odkázat <br/> M čas, na který se lze odkázat <br/> V čas, na který se odkazuje </summary>
    [FieldAttribute( Label = "priznak_kvant",
                      Enumeration = new string[] {"R", "M", "V"},
                      Optional = true, NodeUri = "http://tempuri.org/ds032002:_lodType:priznak_kvant", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public  string  priznak_kvant
    {
      get { return this._priznak_kvant; }
      // String inequality compares values, so assigning an equal string raises no notification.
      set { if(value != this._priznak_kvant)
          {
            this._priznak_kvant = value;
            this.NotifyPropertyChanged("priznak_kvant");
          }}
    }
    /// <summary> č.NCLP </summary>
    [FieldAttribute( Label = "klic_nclp",
                      Required = true,  Optional = false, NodeUri = "http://tempuri.org/ds032002:_lodType:klic_nclp", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public  string  klic_nclp
    {
      get { return this._klic_nclp; }
      // Deserialize, CopyTo and CopyToAtomic all assign through this setter, so they raise
      // notifications too.
      set { if(value != this._klic_nclp)
          {
            this._klic_nclp = value;
            this.NotifyPropertyChanged("klic_nclp");
          }}
    }
    /// <summary> hodnota </summary>
    [FieldAttribute( Label = "hodnota",
                      Required = true,  Optional = false, NodeUri = "http://tempuri.org/ds032002:_lodType:hodnota", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public  string  hodnota
    {
      get { return this._hodnota; }
      set { if(value != this._hodnota)
          {
            this._hodnota = value;
            this.NotifyPropertyChanged("hodnota");
          }}
    }


    [NotMapped]
    [FieldAttribute(
        Required = true,  Optional = false, NodeUri = "http://tempuri.org/ds032002:_lodType:__Parent")]
    [XmlIgnore]
    public object __Parent { 
      // The parent reference is not serialized, validated or copied by any method in this class.
      get { return _Parent; }
      set { _Parent = value; } 
    }

    protected string _priznak_kvant;
    protected string _klic_nclp;
    protected string _hodnota;

    private object _Parent;

    /// <summary>
    /// Copies attributes of this instance to dest instance and returns reference to dest instance 
    /// </summary>
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType dest, MappingContext ctx)
    {
      // If a setter on dest throws, the exception is recorded in ctx and the remaining fields are
      // skipped, so dest is returned partly filled.
      try
      {
        dest.priznak_kvant = this.priznak_kvant;

        dest.klic_nclp = this.klic_nclp;

        dest.hodnota = this.hodnota;
                
      }
      catch (Exception exc)
      {
        ctx.AddException(exc);
      }

      return dest;   
    }

    /// <summary>
    /// Copies attributes of this instance to dest instance and returns reference to dest instance 
    /// </summary>
    public @_lodType CopyTo(@_lodType dest, MappingContext ctx)
    {
      // Add returns false when dest was already registered in this context. In that case nothing
      // is copied and AfterCopy is not called again, which stops a copy from looping on a cycle.
      if (ctx.DestInstances.Add(dest) == false)
      {
          // Assume this mapping is already on the way.
          return dest;
      }

      CopyToAtomic(dest);

      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Each clone uses a new MappingContext, so its DestInstances set starts empty.
    /// </summary>
    public object Clone()
    {
      return CopyTo(new @_lodType(), new MappingContext());
    }

    /// <summary>
    /// Copies attributes of atomic types of this instance to dest instance and returns reference to dest instance 
    /// </summary>
    public @_lodType CopyToAtomic(@_lodType dest)
    {
      dest.priznak_kvant = this.priznak_kvant;

      dest.klic_nclp = this.klic_nclp;

      dest.hodnota = this.hodnota;

      return dest;

    }

    /// <summary>
    /// Null and empty values are dropped before joining. For example, priznak_kvant null, klic_nclp
    /// "12" and hodnota "x" give "12, x", and an instance with all three null gives "".
    /// </summary>
    public override string ToString()
    {
      return (new[] {
        (this.priznak_kvant??""),
        (this.klic_nclp??""),
        (this.hodnota??"")}).Where(o => o != "").Join(", ");
    }

      
    /// <summary>
    /// If this instance already has a node in ctx, that node's children are attached instead of
    /// being rebuilt. Otherwise the node is registered before its children are added. The optional
    /// priznak_kvant child appears only when it is non-null, while the two required children are
    /// always added, with "" as the text when null.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
        if (ctx == null)
            ctx = new MappingContextBase();

        if (_n == null)
            _n = new obvaRel.Xsd.Node { Name = "_lodType" };

        obvaRel.Xsd.Node typeNode;
        if (ctx.TryGetNode(this, out typeNode))
        {
            _n.AddChildrenFromTypeNode(typeNode);
            return _n;
        }

        ctx.AddNode(this, _n);
        
      if (this.priznak_kvant != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "priznak_kvant", Label = "priznak_kvant", Value = this.priznak_kvant??"", ValueObj = this.priznak_kvant, MinOccurs = 0, MaxOccurs = 1});

      _n.Add(new obvaRel.Xsd.Node{ Name = "klic_nclp", Label = "klic_nclp", Value = this.klic_nclp??"", ValueObj = this.klic_nclp, MinOccurs = 1, MaxOccurs = 1});

      _n.Add(new obvaRel.Xsd.Node{ Name = "hodnota", Label = "hodnota", Value = this.hodnota??"", ValueObj = this.hodnota, MinOccurs = 1, MaxOccurs = 1});

      _n.ValueObj = this;

      return _n; 
    }
        
   }
}
