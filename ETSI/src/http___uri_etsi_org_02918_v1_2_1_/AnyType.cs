/*
 * Represents an XML element whose content is a free list of child objects, which it writes, reads,
 * validates, copies and turns into a tree node as a whole. Deserialize reads children while the
 * mapper recognizes elements in the ETSI namespace, then moves to the closing tag. Serialize
 * writes each non-null child back through the same mapper. Setting the list raises a change
 * notification that also reaches a listener. CopyTo and ToNode keep a context of instances already
 * handled, so a repeated object is processed once.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace http___uri_etsi_org_02918_v1_2_1_
{
  [Field(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:AnyType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
  public class AnyType :
    INativeSerializable,
    IValidatable,
    ITree,
    INotifyPropertyChanged,
    IMixedContent,
    ICloneable
  {
    public string __MixedContent { get; set; }

    /// <summary>
    /// The parameterless constructor creates an empty list before InitDefaults, while the bool
    /// overload leaves any null; Serialize, ValidateAny, ToString and ToNode all check for null.
    /// </summary>
    public AnyType()
    {
      any = new BindingList<object>();
      InitDefaults();
    }

    public AnyType(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }

    public virtual void InitDefaults()
    {
    }

    #region Event handlers

    private PropertyChangedEventHandler _propertyChanged;
    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        // Lock-free add: it combines the handler with the current delegate and retries if another
        // thread replaced the field between the read and CompareExchange, so concurrent
        // subscriptions are not lost.
        for (var _o = _propertyChanged;;)
        {
          var _n = (PropertyChangedEventHandler) Delegate.Combine(_o, value);
          var _v = Interlocked.CompareExchange(ref _propertyChanged, _n, _o);
          if (_v == _o)
            break;
          _o = _v;
        }
      }
      remove
      {
        for (var _o = _propertyChanged;;)
        {
          var _n = (PropertyChangedEventHandler) Delegate.Remove(_o, value);
          var _v = Interlocked.CompareExchange(ref _propertyChanged, _n, _o);
          if (_v == _o)
            break;
          _o = _v;
        }
      }
    }

    /// <summary>
    /// Exceptions from subscribers are traced and swallowed so the listener notification after them
    /// still runs; CallerMemberName supplies "any" when called from the any setter.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try
      {
        _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        Trace.WriteLine(ex.ToString());
      }

      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    #endregion
		
    #region Serialization

    public virtual void Serialize(XmlWriter xw)
    {
      if (any != null)
      {
        // Every non-null item must implement INativeSerializable, since the foreach casts each
        // element to it.
        foreach (INativeSerializable item in any)
        {
          if (item != null)
          {
            DeserializerMapper.Serialize(item, xw);
          }
        }
      }
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("AnyType", "http://uri.etsi.org/02918/v1.2.1#");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static AnyType Deserialize(XmlReaderEx xr)
    {
      var result = new http___uri_etsi_org_02918_v1_2_1_.AnyType();
    
      // An empty element has no children, so only the start notification is raised before the
      // final Read moves past it.
      if (!xr.IsEmptyElement)
      {
        var parentDepth = xr.Depth;
        xr.ObjectParsingStart(result);
        xr.Read();
        xr.SkipNonElement();

        var tmpList = new BindingList<object>();
        // The loop relies on each mapper Deserialize call advancing the reader past the child it
        // consumed; otherwise the same element would match forever.
        while (DeserializerMapper.CanDeserialize(xr, "", "http://uri.etsi.org/02918/v1.2.1#"))
        {
          tmpList.Add(DeserializerMapper.Deserialize(xr));
        }

        result.any = tmpList.ToBindingList();

        // Unrecognized content is discarded by reading until the reader is back at the parent's
        // depth. For example, a parent at depth 2 skips its depth-3 children until its own end tag
        // at depth 2.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          while (xr.Read() && (xr.Depth != parentDepth))
          {
          }
        }
      }
      else
        xr.ObjectParsingStart(result);

      // Moves past the end tag, or past the empty element, so the caller's reader sits on whatever
      // follows.
      xr.Read();
      xr.ObjectParsingEnd(result);
			
      return result;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
    }

    #endregion
		
    #region Validation

    /// <summary>
    /// calledFromDerived lets a subclass run the before and after hooks itself and call this only
    /// for the any check.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);

      ValidateAny(ctx, path);

      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    public void ValidateAny(ValidationContext ctx, string path = null)
    {
      if (any != null && any.Count() > 0)
      {
        // Push and pop bracket a per-any-element count around the child validations; items that do
        // not implement IValidatable are skipped.
        ctx.PushCountPerAnyElement();
        foreach (IValidatable item in any.OfType<IValidatable>())
        {
          item.Validate(ctx, path);
        }

        ctx.PopCountPerAnyElement();
      }
    }

    #endregion
		
    #region Properties

    [Field(Label = "any", Optional = true, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:AnyType:any", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
    public BindingList<object> any
    {
      get
      {
        return _any;
      }

      set
      {
        {
          // The comparison is by reference, so assigning the same list again raises no
          // notification, while a different list with equal content does.
          if (value != _any)
          {
            _any = value;
            NotifyPropertyChanged();
          }
        }
      }
    }

    [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02918/v1.2.1#:AnyType:__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    [NotMapped]
    public object __Parent { get; set; }

    #endregion
		
    #region Fields

    protected BindingList<object> _any;
    #endregion

    public AnyType CopyTo(AnyType dest, MappingContext ctx)
    {
      // If dest is already in the set, it was copied before, so it is returned unchanged.
      if (!ctx.DestInstances.Add(dest))
        return dest;

      if (any != null && any.Any())
        dest.any = any.Select(o => o).ToBindingList();

      ctx.AfterCopy(this, dest);

      return dest;
    }

    public object Clone()
    {
      // The clone therefore shares its children with the original.
      return CopyTo(new AnyType(), new MappingContext());
    }


    public AnyType CopyToAtomic(AnyType dest)
    {
      return dest;
    }

    public override string ToString()
    {
      // Children are joined with ", ", and a null or empty list gives "".
      var items = new[]
      {
        any == null ? "" : any.Select(o => $"{o}").Join(", ")
      };

      return items.Where(o => o != "").Join(", ");
    }

    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new MappingContextBase();

      if (_n == null)
        _n = new Node {Name = "AnyType"};

      // When this object already has a node in ctx, that node's children are attached to the given
      // node instead of being built again, which stops recursion on repeated references.
      if (ctx.TryGetNode(this, out var existingNode))
      {
        _n.AddChildrenFromTypeNode(existingNode);
        return _n;
      }

      ctx.AddNode(this, _n);

      if (any != null)
      {
        var i = 0;
        // Only children implementing ITree become child nodes.
        foreach (var item in any.OfType<ITree>())
        {
          _n.Add(item.ToNode(ctx: ctx));
          i++;
        }
      }

      _n.ValueObj = this;
      return _n;
    }
  }
}
