using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XMLSchema
{
  /// <summary>
  /// Wrapper type whose single required string element Values lives in the XML Schema namespace,
  /// while the wrapper element itself is written with an empty namespace.
  /// </summary>
  [obvaRel.Util.Field(NodeUri = "ValuesWrapper9")]
  public class ValuesWrapper9 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
  {
    protected string _Values;

    public ValuesWrapper9()
    {
      InitDefaults();
    }
    public ValuesWrapper9(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }
    public virtual void InitDefaults()
    {
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Subscriber exceptions are traced and swallowed so a failing handler never stops the tree
    /// listener from being notified afterwards.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      try
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (System.Exception e)
      {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
      obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Serializes the elements of this instance.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      // Values is written even when null; WriteElement decides how a null required element
      // appears, and Validate reports it as missing.
      obvaRel.Util.XmlUtil.WriteElement(xw, Values /*_opt=false, _k=string*/, "Values", "http://www.w3.org/2001/XMLSchema");
    }
    /// <summary>
    /// Serializes the entire document (including the root element) into a XML stream.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      // The root element is written in the empty namespace, unlike its child, so readers must
      // match the wrapper without a namespace.
      xw.WriteStartElement("ValuesWrapper9", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Deserializes an instance of the type from XML.
    /// </summary>
    public static ValuesWrapper9 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      var o = new ValuesWrapper9();
      // An empty element has no content to read; the object is still registered with the reader so
      // parsing start and end stay paired.
      if (xr.IsEmptyElement)
      {
        xr.ObjectParsingStart(o);
      }
      else
      {
        // The start depth is saved so unknown trailing content can be skipped until the reader
        // returns to this element's end tag.
        var d = xr.Depth;
        xr.ObjectParsingStart(o);

        xr.Read(); /// step into the element content
        // A nil Values element is skipped and leaves Values null, which validation later reports
        // as Required.
        if (xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill())
          xr.Try(() => o.Values = xr.ReadElementContentAsString()); // element Values
        // Anything other than the end tag means unexpected content remains; it is consumed so the
        // next sibling parse starts in the right place.
        if (xr.NodeType != XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != d) ;
      }

      // Moves past the end tag, or past the empty element, so the caller's reader is positioned on
      // the following node.
      xr.Read(); // jump to end of element or to next element
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Test whether the specified info (depth, namespace, local name...)
    /// correspond to this instance.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      // Depth is not checked despite the summary; only namespace, local name and node kind must
      // match.
      return xr.NamespaceURI == ns
        && xr.LocalName == localName
        && xr.NodeType == System.Xml.XmlNodeType.Element
        ;
    }

    /// <summary>
    /// Determines if the current state of the instance
    /// matches the requirements defined by the model
    /// based on the data type definition (e.g. XSD file).
    /// </summary>
    /// <param name="ctx">Validation context with configuration, rules, and validation results.</param>
    /// <param name="path">The relative path in the model corresponding to this instance.</param>
    /// <param name="anonymous"> If the element is anonymous (not named element using ref="...") - anyType,
    /// element without ref="...", ...</param>
    /// <param name="calledFromDerived">If the method is called from derived implementation or an explicit override,
    /// it notifies the validation context that the validation procedure is already in progress.
    /// Thus the validation methods may not call ctx.OnBeforeValidate() and ctx.OnAfterValidate().</param>
    /// <param name="index">If not null, the element is mandatory and
    /// has maximum number of occurrences greater than 1 (including unbounded)
    /// or the element is optional and has maximum number of occurrences 1
    /// (hence index 0 attempts validating the element with minimum occurrence equal zero).
    /// Then the index argument should be set for all elements
    /// (with maxOccur &gt; 1 or unbounded and with maxOccur &lt;= 1 and minOccur equal to 0),
    /// except those cases where the element identifies itself by itself
    /// (i.e. choice and substitute groups).</param>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // Derived callers have already opened validation on the context, so the before and after
      // hooks run only once per object.
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      ValidateValues(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    /// <summary>Validates member Values</summary>
    public void ValidateValues(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // Only presence is checked: an empty string satisfies the rule, and null adds one Required
      // violation at path/Q{ns}Values.
      if (Values != null)
      {
      }
      else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}" + "Values", "Required"));
    }

    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "ValuesWrapper9:Values")]
    public string Values
    {
      get
      {
        return _Values;
      }
      set
      {
        // Assigning the same value raises no change notification, so listeners see only real
        // changes.
        if (value != _Values)
        {
          _Values = value;
          NotifyPropertyChanged();
        }
      }
    }

    #region Nodes

    private object _Parent;
    /// <summary>
    /// Parent links point back up the tree and would make XML serialization loop forever.
    /// </summary>
    [NotMapped][XmlIgnore] // prevents infinite recursion when serializing the tree to XML
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "ValuesWrapper9:__Parent")]
    public object __Parent { get { return _Parent; } set { _Parent = value; } }

    public override string ToString()
    {
      string[] result =
      {
        (Values != null ? Values : "")
      };
      // An empty or null Values yields an empty string rather than a lone separator.
      return LinqUtil.Join(result.Where(o => o != ""), ", ");
    }

    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null)
        _n = new obvaRel.Xsd.Node { Name = "ValuesWrapper9" };

      // Attempts to get the node that might have been already created for this object instance.
      // If the node exists, then we are dealing with a cylic graph, thus simply returning the already set up node.

      obvaRel.Xsd.Node tmp_n;
      // A node already mapped for this instance means a cyclic or shared graph; its children are
      // copied instead of recursing again.
      if (ctx.TryGetNode(this, out tmp_n))
      {
        _n.AddChildrenFromTypeNode(tmp_n);
        return _n;
      }
      {
        // The node is registered before children are added so a cycle back to this object finds it
        // and stops.
        ctx.AddNode(this, _n);

        // may not be needed, but mapping may want to take a look later,
        // when traversing various parts of the tree.
        // If A has a collection B and each B.SomeData points to A.SomeData,
        // the mapper may want to know which node branch it is dealing with
        // right now.

        {
          {
            // simple content: string
            _n.Add(new Node() { Name = "Values", Label = @"Values", Value = Values != null ? Values : "", ValueObj = Values, MinOccurs = 1, MaxOccurs = 1 });
          }
        }
        _n.ValueObj = this;
      }
      return _n;
    }
    #endregion Nodes

  }
}
namespace XMLSchema
{
  /// <summary>
  /// Same shape as the other wrappers: one required Values element in the XML Schema namespace
  /// under a namespace-less wrapper.
  /// </summary>
  [obvaRel.Util.Field(NodeUri = "ValuesWrapper10")]
  public class ValuesWrapper10 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
  {
    protected string _Values;

    public ValuesWrapper10()
    {
      InitDefaults();
    }
    public ValuesWrapper10(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }
    public virtual void InitDefaults()
    {
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      try
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (System.Exception e)
      {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
      obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Serializes the elements of this instance.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      obvaRel.Util.XmlUtil.WriteElement(xw, Values /*_opt=false, _k=string*/, "Values", "http://www.w3.org/2001/XMLSchema");
    }
    /// <summary>
    /// Serializes the entire document (including the root element) into a XML stream.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("ValuesWrapper10", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Deserializes an instance of the type from XML.
    /// </summary>
    public static ValuesWrapper10 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      var o = new ValuesWrapper10();
      // An empty element is still registered so ObjectParsingStart and ObjectParsingEnd always
      // come in pairs.
      if (xr.IsEmptyElement)
      {
        xr.ObjectParsingStart(o);
      }
      else
      {
        var d = xr.Depth;
        xr.ObjectParsingStart(o);

        xr.Read(); /// step into the element content
        if (xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill())
          xr.Try(() => o.Values = xr.ReadElementContentAsString()); // element Values
        // Remaining unknown content is skipped up to the saved depth so the caller resumes at the
        // next sibling.
        if (xr.NodeType != XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != d) ;
      }

      xr.Read(); // jump to end of element or to next element
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Test whether the specified info (depth, namespace, local name...)
    /// correspond to this instance.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns
        && xr.LocalName == localName
        && xr.NodeType == System.Xml.XmlNodeType.Element
        ;
    }

    /// <summary>
    /// Determines if the current state of the instance
    /// matches the requirements defined by the model
    /// based on the data type definition (e.g. XSD file).
    /// </summary>
    /// <param name="ctx">Validation context with configuration, rules, and validation results.</param>
    /// <param name="path">The relative path in the model corresponding to this instance.</param>
    /// <param name="anonymous"> If the element is anonymous (not named element using ref="...") - anyType, element without ref="...", ...</param>
    /// <param name="calledFromDerived">If the method is called from derived implementation or an explicit override,
    /// it notifies the validation context that the validation procedure is already in progress.
    /// Thus the validation methods may not call ctx.OnBeforeValidate() and ctx.OnAfterValidate().</param>
    /// <param name="index">If not null, the element is mandatory and has maximum number of occurrences greater than 1 (including unbounded)
    /// or the element is optional and has maximum number of occurrences 1
    /// (hence index 0 attempts validating the element with minimum occurrence equal zero).
    /// Then the index argument should be set for all elements
    /// (with maxOccur &gt; 1 or unbounded and with maxOccur &lt;= 1 and minOccur equal to 0),
    /// except those cases where the element identifies itself by itself
    /// (i.e. choice and substitute groups).</param>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      // A null Values is the only violation this type can report.
      ValidateValues(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    /// <summary>Validates member Values</summary>
    public void ValidateValues(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (Values != null)
      {
      }
      else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}" + "Values", "Required"));
    }

    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "ValuesWrapper10:Values")]
    public string Values
    {
      get
      {
        return _Values;
      }
      set
      {
        if (value != _Values)
        {
          _Values = value;
          NotifyPropertyChanged();
        }
      }
    }

    #region Nodes

    private object _Parent;
    [NotMapped][XmlIgnore] // prevents infinite recursion when serializing the tree to XML
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "ValuesWrapper10:__Parent")]
    public object __Parent { get { return _Parent; } set { _Parent = value; } }

    public override string ToString()
    {
      string[] result =
      {
        (Values != null ? Values : "")
      };
      return LinqUtil.Join(result.Where(o => o != ""), ", ");
    }

    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null)
        _n = new obvaRel.Xsd.Node { Name = "ValuesWrapper10" };

      // Attempts to get the node that might have been already created for this object instance.
      // If the node exists, then we are dealing with a cylic graph, thus simply returning the already set up node.

      obvaRel.Xsd.Node tmp_n;
      // Reusing an existing node stops infinite recursion on cyclic object graphs.
      if (ctx.TryGetNode(this, out tmp_n))
      {
        _n.AddChildrenFromTypeNode(tmp_n);
        return _n;
      }
      {
        ctx.AddNode(this, _n);

        // may not be needed, but mapping may want to take a look later,
        // when traversing various parts of the tree.
        // If A has a collection B and each B.SomeData points to A.SomeData,
        // the mapper may want to know which node branch it is dealing with
        // right now.

        {
          {
            // simple content: string
            _n.Add(new Node() { Name = "Values", Label = @"Values", Value = Values != null ? Values : "", ValueObj = Values, MinOccurs = 1, MaxOccurs = 1 });
          }
        }
        _n.ValueObj = this;
      }
      return _n;
    }
    #endregion Nodes

  }
}
namespace XMLSchema
{
  /// <summary>
  /// Single required string wrapper; its serialization, validation and tree rules match the other
  /// two wrappers.
  /// </summary>
  [obvaRel.Util.Field(NodeUri = "ValuesWrapper11")]
  public class ValuesWrapper11 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
  {
    protected string _Values;

    public ValuesWrapper11()
    {
      InitDefaults();
    }
    public ValuesWrapper11(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }
    public virtual void InitDefaults()
    {
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      try
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (System.Exception e)
      {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
      obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Serializes the elements of this instance.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      obvaRel.Util.XmlUtil.WriteElement(xw, Values /*_opt=false, _k=string*/, "Values", "http://www.w3.org/2001/XMLSchema");
    }
    /// <summary>
    /// Serializes the entire document (including the root element) into a XML stream.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("ValuesWrapper11", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Deserializes an instance of the type from XML.
    /// </summary>
    public static ValuesWrapper11 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      var o = new ValuesWrapper11();
      if (xr.IsEmptyElement)
      {
        xr.ObjectParsingStart(o);
      }
      else
      {
        var d = xr.Depth;
        xr.ObjectParsingStart(o);

        xr.Read(); /// step into the element content
        if (xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill())
          xr.Try(() => o.Values = xr.ReadElementContentAsString()); // element Values
        // Skipping to the saved depth keeps the reader aligned even when unexpected elements
        // follow Values.
        if (xr.NodeType != XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != d) ;
      }

      xr.Read(); // jump to end of element or to next element
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Test whether the specified info (depth, namespace, local name...)
    /// correspond to this instance.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns
        && xr.LocalName == localName
        && xr.NodeType == System.Xml.XmlNodeType.Element
        ;
    }

    /// <summary>
    /// Determines if the current state of the instance
    /// matches the requirements defined by the model
    /// based on the data type definition (e.g. XSD file).
    /// </summary>
    /// <param name="ctx">Validation context with configuration, rules, and validation results.</param>
    /// <param name="path">The relative path in the model corresponding to this instance.</param>
    /// <param name="anonymous"> If the element is anonymous (not named element using ref="...") - anyType, element without ref="...", ...</param>
    /// <param name="calledFromDerived">If the method is called from derived implementation or an explicit override,
    /// it notifies the validation context that the validation procedure is already in progress.
    /// Thus the validation methods may not call ctx.OnBeforeValidate() and ctx.OnAfterValidate().</param>
    /// <param name="index">If not null, the element is mandatory and has maximum number of occurrences greater than 1 (including unbounded)
    /// or the element is optional and has maximum number of occurrences 1
    /// (hence index 0 attempts validating the element with minimum occurrence equal zero).
    /// Then the index argument should be set for all elements
    /// (with maxOccur &gt; 1 or unbounded and with maxOccur &lt;= 1 and minOccur equal to 0),
    /// except those cases where the element identifies itself by itself
    /// (i.e. choice and substitute groups).</param>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      ValidateValues(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    /// <summary>Validates member Values</summary>
    public void ValidateValues(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // An empty string passes; only null counts as missing.
      if (Values != null)
      {
      }
      else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}" + "Values", "Required"));
    }

    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "ValuesWrapper11:Values")]
    public string Values
    {
      get
      {
        return _Values;
      }
      set
      {
        if (value != _Values)
        {
          _Values = value;
          NotifyPropertyChanged();
        }
      }
    }

    #region Nodes

    private object _Parent;
    [NotMapped][XmlIgnore] // prevents infinite recursion when serializing the tree to XML
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "ValuesWrapper11:__Parent")]
    public object __Parent { get { return _Parent; } set { _Parent = value; } }

    public override string ToString()
    {
      string[] result =
      {
        (Values != null ? Values : "")
      };
      return LinqUtil.Join(result.Where(o => o != ""), ", ");
    }

    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null)
        _n = new obvaRel.Xsd.Node { Name = "ValuesWrapper11" };

      // Attempts to get the node that might have been already created for this object instance.
      // If the node exists, then we are dealing with a cylic graph, thus simply returning the already set up node.

      obvaRel.Xsd.Node tmp_n;
      if (ctx.TryGetNode(this, out tmp_n))
      {
        _n.AddChildrenFromTypeNode(tmp_n);
        return _n;
      }
      {
        // Registering before building children lets back-references find this node.
        ctx.AddNode(this, _n);

        // may not be needed, but mapping may want to take a look later,
        // when traversing various parts of the tree.
        // If A has a collection B and each B.SomeData points to A.SomeData,
        // the mapper may want to know which node branch it is dealing with
        // right now.

        {
          {
            // simple content: string
            _n.Add(new Node() { Name = "Values", Label = @"Values", Value = Values != null ? Values : "", ValueObj = Values, MinOccurs = 1, MaxOccurs = 1 });
          }
        }
        _n.ValueObj = this;
      }
      return _n;
    }
    #endregion Nodes

  }
}
