/*
 * Holds one record made of eleven XML attributes (seven strings, two dates and two big integers)
 * and moves it between XML, validation, a node tree, copies and lists of change actions.
 * Deserialize builds an instance from an XmlReaderEx, and Serialize or SerializeAsElement write
 * the same attributes back. Validate reports length and required-value violations into a
 * ValidationContext. Each of the eleven value setters raises PropertyChanged only when the value
 * really changes, and also notifies the tree listener. GetActions turns the difference between two
 * instances into update actions, and ProcessDocumentAction applies one such action by path name;
 * CopyTo, Clone and ToNode carry the same eleven values elsewhere.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Dasta4
{
  
  [System.Runtime.Serialization.DataContractAttribute(Name="eprocVetaType", Namespace="")]
  [obvaRel.Util.FieldAttribute(NodeUri="eprocVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  public class eprocVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<eprocVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
  {

    /// <summary>
    /// Backing delegate for PropertyChanged. The custom add and remove accessors replace it
    /// atomically, and NotifyPropertyChanged reads it once per raise.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

    /// <summary>
    /// Runs InitDefaults, which is virtual, so an override in a derived class runs before that
    /// class's constructor body.
    /// </summary>
    public eprocVetaType()
    {
      InitDefaults();
    }

    /// <summary>
    /// Passing false leaves every field at its CLR default. GetActions relies on this to get a
    /// blank baseline to diff against.
    /// </summary>
    public eprocVetaType(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }



    /// <summary>
    /// Parent of eprocVetaType
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
    [System.Xml.Serialization.XmlIgnoreAttribute]
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="eprocVetaType:__Parent")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
    public Object __Parent
    {
      // Stored without change notification. The property is marked XmlIgnore, and Serialize does
      // not write it either, so it only lives in memory.
      get 
      {
        return _Parent;
      }
      set
      {
        _Parent = value;
      }
    }
    
    
    private object _Parent;
    /// <summary>
    /// Empty here, so a default-constructed instance starts with all values null; derived types may
    /// override it to seed values.
    /// </summary>
    public virtual void InitDefaults()
    {
      
    }

    /// <summary>
    /// A lock-free subscribe and unsubscribe: each accessor builds a new combined delegate and
    /// publishes it only if the field still holds the delegate it started from.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        PropertyChangedEventHandler handler = propertyChanged;
        PropertyChangedEventHandler handler2;
        // Retries when another thread changed propertyChanged between the read and the exchange.
        // Without the loop, that thread's subscription would be overwritten and lost.
        do
        {
          handler2 = handler;
          PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) System.Delegate.Combine(handler2, value);
          // CompareExchange returns the value it found. When that equals handler2, the swap took
          // effect and the loop ends; otherwise handler holds the newer delegate and the loop
          // rebuilds from it.
          handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChanged, value2, handler2);
        }
        while (handler != handler2);
      }
      remove
      {
        PropertyChangedEventHandler handler = propertyChanged;
        PropertyChangedEventHandler handler2;
        do
        {
          handler2 = handler;
          // If value was never subscribed, Delegate.Remove returns the list unchanged, so the
          // exchange just republishes the same delegate.
          PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) System.Delegate.Remove(handler2, value);
          handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChanged, value2, handler2);
        }
        while (handler != handler2);
      }
    }

    /// <summary>
    /// CallerMemberName fills propertyName with the calling property's name, so a setter that calls
    /// this with no argument reports itself, e.g. "klic".
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
    {
      try
      {
        // Copying the field to a local means a concurrent unsubscribe cannot turn the delegate
        // null between the check and the call.
        var handler = propertyChanged;
        if (handler != null)
          handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        // A throwing subscriber is only traced. The setter that triggered it still completes, and
        // the tree listener below is still called.
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }

      // Runs on every change, whether or not any PropertyChanged subscribers exist and whether
      // they threw.
      obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes attributes only, so the caller must already have an open start element on xw;
    /// SerializeAsElement supplies one.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      obvaRel.Util.XmlUtil.WriteAttribute(xw, klic, "klic", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, e_ccode, "e_ccode", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, e_desc, "e_desc", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, e_csid, "e_csid", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, e_csver, "e_csver", "");
      // Dates and big integers are turned into XML text by XmlConvertAtomic before being written,
      // unlike the string attributes, which are passed as they are.
      obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ne_epscis), "ne_epscis", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ne_dasta), "ne_dasta", "");
    }

    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      // Uses the type name as the element name, with an empty namespace.
      xw.WriteStartElement("eprocVetaType","");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects xr to be positioned on this element's start tag. It returns with the reader moved
    /// past the element, so the caller can continue with the next sibling. Problems found along the
    /// way are added to xr rather than thrown.
    /// </summary>
    public static eprocVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      // First pass: only flags attributes this type does not know. Values are read in the second
      // pass below.
      if (xr.MoveToFirstAttribute())
      {
        // Keys have the form namespace + ":" + local name. Unqualified attributes have an empty
        // namespace, so "klic" becomes ":klic", and the same name in any other namespace counts as
        // unknown.
        var known = new System.Collections.Generic.HashSet<string>{":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta"};
        do
        {
          // Namespace declarations and XML Schema instance attributes are allowed on any element,
          // so they are never reported.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
              !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
          {
            // Recorded on the reader and parsing continues, so one bad attribute does not stop the
            // rest of the record from loading.
            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1054 });
          }
        } while (xr.MoveToNextAttribute());
      }
      // Built with the default constructor, so InitDefaults runs first and any attribute found
      // below overwrites its value.
      var o = new eprocVetaType();
      // A missing attribute leaves the property null. Each read runs inside xr.Try together with
      // its schema location, instead of being allowed to throw out of Deserialize.
      if (xr.MoveToAttribute("klic", "")) 
        xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1055);
      if (xr.MoveToAttribute("nazev", "")) 
        xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1056);
      if (xr.MoveToAttribute("e_ccode", "")) 
        xr.Try(() => o.e_ccode = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1057);
      if (xr.MoveToAttribute("e_desc", "")) 
        xr.Try(() => o.e_desc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1058);
      if (xr.MoveToAttribute("e_csid", "")) 
        xr.Try(() => o.e_csid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1059);
      if (xr.MoveToAttribute("e_csver", "")) 
        xr.Try(() => o.e_csver = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1060);
      // The text is parsed into a Date; the big-integer attributes further down go through
      // TypeParser.ParseBigInteger instead.
      if (xr.MoveToAttribute("plati_od", "")) 
        xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1061);
      if (xr.MoveToAttribute("plati_do", "")) 
        xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1062);
      if (xr.MoveToAttribute("poradi", "")) 
        xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1063);
      if (xr.MoveToAttribute("ne_epscis", "")) 
        xr.Try(() => o.ne_epscis = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1064);
      if (xr.MoveToAttribute("ne_dasta", "")) 
        xr.Try(() => o.ne_dasta = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1065);
      // Returns from the attribute nodes to the element, so that IsEmptyElement and Depth below
      // describe the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // Remembers the element's depth, so the skip loop can find its matching end tag.
        var startElementDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // This type has no child content, so anything other than an immediate end tag, e.g. a
        // nested element, is reported.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
        {
          xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1054 }); 
          // Skips everything inside the element until the reader is back at the start depth, which
          // is the element's own end tag.
          while (xr.Read() && xr.Depth != startElementDepth) {}
        }
      }
      else
        xr.ObjectParsingStart(o);
      // Steps past the end tag, or past the self-closing element, leaving the reader on the
      // following node.
      xr.Read();
      // ObjectParsingStart and ObjectParsingEnd bracket the instance on both the empty and the
      // non-empty path.
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    /// <summary>
    /// True only when the current node is an element start whose local name and namespace both
    /// match. Attributes and end tags with the same name do not qualify.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    /// <summary>
    /// Runs every per-attribute check in a fixed order. The index argument is not read here.
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
    {
      // A derived type calling this base method passes calledFromDerived=true, so the
      // OnBeforeValidate and Validate calls on ctx happen once, in the derived type, and not again
      // here.
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      ValidateKlic(ctx, path);
      ValidateNazev(ctx, path);
      ValidateE_ccode(ctx, path);
      ValidateE_desc(ctx, path);
      ValidateE_csid(ctx, path);
      ValidateE_csver(ctx, path);
      ValidatePlati_od(ctx, path);
      ValidatePlati_do(ctx, path);
      ValidatePoradi(ctx, path);
      ValidateNe_epscis(ctx, path);
      ValidateNe_dasta(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// klic is the only attribute whose absence is a violation. Null gives a Required violation,
    /// and a non-null value must be 1 to 32 characters long.
    /// </summary>
    public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (klic != null)
      {
        // An empty string is present but too short. For example, "" gives MinLength with limit "1"
        // and actual length 0, while a 33-character value gives MaxLength with limit "32".
        if (klic.Length < 1)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1055 });
        if (klic.Length > 32)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "32", klic.Length, klic)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1055 });
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null)
          { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1055 });
    }

    /// <summary>
    /// Optional: null adds nothing, and only a non-null value is held to 1 to 250 characters. The
    /// other string checks follow the same pattern with their own limits.
    /// </summary>
    public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (nazev != null)
      {
        if (nazev.Length < 1)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1056 });
        if (nazev.Length > 250)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MaxLength", "250", nazev.Length, nazev)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1056 });
      }
    }

    public void ValidateE_ccode(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (e_ccode != null)
      {
        if (e_ccode.Length < 1)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_ccode]", "MinLength", "1", e_ccode.Length, e_ccode)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1057 });
        if (e_ccode.Length > 32)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", e_ccode.Length, e_ccode)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1057 });
      }
    }

    public void ValidateE_desc(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (e_desc != null)
      {
        if (e_desc.Length < 1)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_desc]", "MinLength", "1", e_desc.Length, e_desc)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1058 });
        if (e_desc.Length > 250)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_desc]", "MaxLength", "250", e_desc.Length, e_desc)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1058 });
      }
    }

    /// <summary>
    /// Same optional pattern, with an upper limit of 80 characters.
    /// </summary>
    public void ValidateE_csid(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (e_csid != null)
      {
        if (e_csid.Length < 1)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csid]", "MinLength", "1", e_csid.Length, e_csid)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1059 });
        if (e_csid.Length > 80)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csid]", "MaxLength", "80", e_csid.Length, e_csid)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1059 });
      }
    }

    public void ValidateE_csver(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (e_csver != null)
      {
        if (e_csver.Length < 1)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csver]", "MinLength", "1", e_csver.Length, e_csver)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1060 });
        if (e_csver.Length > 32)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csver]", "MaxLength", "32", e_csver.Length, e_csver)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1060 });
      }
    }

    public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (plati_od != null)
      {
      }
    }

    public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (plati_do != null)
      {
      }
    }

    /// <summary>
    /// Same optional pattern, with an upper limit of 6 characters, e.g. "1234567" is reported as
    /// MaxLength 6 with actual length 7.
    /// </summary>
    public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (poradi != null)
      {
        if (poradi.Length < 1)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1063 });
        if (poradi.Length > 6)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi)
            { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1063 });
      }
    }

    public void ValidateNe_epscis(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (ne_epscis != null)
      {
      }
    }

    public void ValidateNe_dasta(obvaRel.Xsd.ValidationContext ctx, string path=null)
    {
      if (ne_dasta != null)
      {
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block 
    {
      get
      {
        return _Block;
      }
      set
      {
        _Block = value;
      }
	  }

    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
	  
    [System.Xml.Serialization.XmlIgnoreAttribute]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    {
      // Created on first read and kept, so this getter never returns null; there is no setter.
      get
      {
        return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }

    obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

    [System.Xml.Serialization.XmlIgnoreAttribute]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
      get
      {
        // A separate lazily created instance, independent of AccessControl.
        return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }

    obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;


    /// <summary>
    /// Sets the single property named by action.Path, testing characters one at a time along shared
    /// prefixes. A path that matches none of the eleven names changes nothing, and no error is
    /// raised.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      // A null path becomes "", which fails every length test and so is ignored.
      var p = action.Path ?? "";
      // klic
      if (p.Length == 4 && p[0] == 'k' && p[1] == 'l' && p[2] == 'i' && p[3] == 'c')
      {
        // The value is taken from action.Value without any null check, so action and its Value
        // must be set.
        this.klic = action.Value._choice_0.StringValue;
      }
      else if (p.Length >= 1 && p[0] == 'n')
      {
        // nazev
        if (p.Length == 5 && p[1] == 'a' && p[2] == 'z' && p[3] == 'e' && p[4] == 'v')
        {
          this.nazev = action.Value._choice_0.StringValue;
        }
        else if (p.Length >= 3 && p[1] == 'e' && p[2] == '_')
        {
          // ne_epscis
          if (p.Length == 9 && p[3] == 'e' && p[4] == 'p' && p[5] == 's' && p[6] == 'c' && p[7] == 'i' && p[8] == 's')
            this.ne_epscis = action.Value._choice_0.IntegerValue;
          // ne_dasta
          else if (p.Length == 8 && p[3] == 'd' && p[4] == 'a' && p[5] == 's' && p[6] == 't' && p[7] == 'a')
            this.ne_dasta = action.Value._choice_0.IntegerValue;
        }
      }
      else if (p.Length >= 2 && p[0] == 'e' && p[1] == '_')
      {
        // Trace for "e_csver": p[0..1] is "e_" and p[2] is 'c'; "code" does not follow, but p[3]
        // is 's', and length 7 with "ver" selects e_csver.
        if (p.Length >= 3 && p[2] == 'c')
        {
          // e_ccode
          if (p.Length == 7 && p[3] == 'c' && p[4] == 'o' && p[5] == 'd' && p[6] == 'e')
          {
            this.e_ccode = action.Value._choice_0.StringValue;
          }
          else if (p.Length >= 4 && p[3] == 's')
          {
            // e_csid
            if (p.Length == 6 && p[4] == 'i' && p[5] == 'd')
              this.e_csid = action.Value._choice_0.StringValue;
            // e_csver
            else if (p.Length == 7 && p[4] == 'v' && p[5] == 'e' && p[6] == 'r')
              this.e_csver = action.Value._choice_0.StringValue;
          }
        }
        // e_desc
        else if (p.Length == 6 && p[2] == 'd' && p[3] == 'e' && p[4] == 's' && p[5] == 'c')
        {
          this.e_desc = action.Value._choice_0.StringValue;
        }
      }
      else if (p.Length >= 1 && p[0] == 'p')
      {
        // Both date paths share the six-character prefix "plati_" and differ only in their last
        // two characters.
        if (p.Length >= 6 && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_')
        {
          // plati_od
          if (p.Length == 8 && p[6] == 'o' && p[7] == 'd')
            this.plati_od = action.Value._choice_0.DateValue;
          // plati_do
          else if (p.Length == 8 && p[6] == 'd' && p[7] == 'o')
            this.plati_do = action.Value._choice_0.DateValue;
        }
        // poradi
        else if (p.Length == 6 && p[1] == 'o' && p[2] == 'r' && p[3] == 'a' && p[4] == 'd' && p[5] == 'i')
        {
          this.poradi = action.Value._choice_0.StringValue;
        }
      }
    }
    
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
    {
      // A null newVersion goes through the cast as null and takes the creation branch. Any other
      // type makes the cast throw.
      return GetActions(ctx, (eprocVetaType)newVersion);
    }

    /// <summary>
    /// Compares this (the old state) with newVersion and lists one update per differing attribute,
    /// in declaration order; equal instances give an empty list.
    /// </summary>
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, eprocVetaType newVersion)
    {
      var da = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var o = this;
      // With no new version, the result is a create action for this instance, followed by the
      // updates from a blank instance to this one. For example, if only klic and poradi are set,
      // the list is create, then klic, then poradi.
      if (newVersion == null)
      {
        o = new eprocVetaType(false);
        newVersion = this;
        obvaRel.Xsd.UtilIVersioned.AddCreateAction(da, this);
        da.AddRange(o.GetActions(ctx, newVersion));
        return da;
      }
      // String != compares contents, so distinct but equal strings give no update. Null to "" does
      // count as a change.
      if (o.klic != newVersion.klic)
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "klic", o.klic, newVersion.klic);
      if (o.nazev != newVersion.nazev)
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "nazev", o.nazev, newVersion.nazev);
      if (o.e_ccode != newVersion.e_ccode)
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "e_ccode", o.e_ccode, newVersion.e_ccode);
      if (o.e_desc != newVersion.e_desc)
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "e_desc", o.e_desc, newVersion.e_desc);
      if (o.e_csid != newVersion.e_csid)
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "e_csid", o.e_csid, newVersion.e_csid);
      if (o.e_csver != newVersion.e_csver)
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "e_csver", o.e_csver, newVersion.e_csver);
      // The first test catches a change from null to a value or back. The .Value comparison is
      // reached only when both sides have a value.
      if ((o.plati_od != null) != (newVersion.plati_od != null) ||
          (o.plati_od != null && o.plati_od.Value != newVersion.plati_od.Value))
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "plati_od", o.plati_od, newVersion.plati_od);
      if ((o.plati_do != null) != (newVersion.plati_do != null) ||
          (o.plati_do != null && o.plati_do.Value != newVersion.plati_do.Value))
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "plati_do", o.plati_do, newVersion.plati_do);
      if (o.poradi != newVersion.poradi)
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "poradi", o.poradi, newVersion.poradi);
      if ((o.ne_epscis != null) != (newVersion.ne_epscis != null) ||
          (o.ne_epscis != null && o.ne_epscis.Value != newVersion.ne_epscis.Value))
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "ne_epscis", o.ne_epscis, newVersion.ne_epscis);
      if ((o.ne_dasta != null) != (newVersion.ne_dasta != null) ||
          (o.ne_dasta != null && o.ne_dasta.Value != newVersion.ne_dasta.Value))
        obvaRel.Xsd.UtilIVersioned.AddUpdate(da, "ne_dasta", o.ne_dasta, newVersion.ne_dasta);
      return da;
    }



    /// <summary>
    /// Klic
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klic")]
    [System.ComponentModel.DataAnnotations.MaxLength(32)]
    [obvaRel.Util.FieldAttribute(Label="klic", MinLength=1, MaxLength=32, Required=true, Optional=false, NodeUri="eprocVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
    public string klic
    {
      get
      {
        return _klic;
      }
      set
      {
        if (_klic != value)
        {
          _klic = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _klic;

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nazev")]
    [System.ComponentModel.DataAnnotations.MaxLength(250)]
    [obvaRel.Util.FieldAttribute(Label="nazev", MinLength=1, MaxLength=250, Required=false, Optional=true, NodeUri="eprocVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="nazev")]
    public string nazev
    {
      get
      {
        return _nazev;
      }
      set
      {
        if (_nazev != value)
        {
          _nazev = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _nazev;

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_ccode")]
    [System.ComponentModel.DataAnnotations.MaxLength(32)]
    [obvaRel.Util.FieldAttribute(Label="e_ccode", MinLength=1, MaxLength=32, Required=false, Optional=true, NodeUri="eprocVetaType:e_ccode", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="e_ccode")]
    public string e_ccode
    {
      get
      {
        return _e_ccode;
      }
      set
      {
        if (_e_ccode != value)
        {
          _e_ccode = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _e_ccode;

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_desc")]
    [System.ComponentModel.DataAnnotations.MaxLength(250)]
    [obvaRel.Util.FieldAttribute(Label="e_desc", MinLength=1, MaxLength=250, Required=false, Optional=true, NodeUri="eprocVetaType:e_desc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="e_desc")]
    public string e_desc
    {
      get
      {
        return _e_desc;
      }
      set
      {
        if (_e_desc != value)
        {
          _e_desc = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _e_desc;

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_csid")]
    [System.ComponentModel.DataAnnotations.MaxLength(80)]
    [obvaRel.Util.FieldAttribute(Label="e_csid", MinLength=1, MaxLength=80, Required=false, Optional=true, NodeUri="eprocVetaType:e_csid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="e_csid")]
    public string e_csid
    {
      get
      {
        return _e_csid;
      }
      set
      {
        if (_e_csid != value)
        {
          _e_csid = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _e_csid;

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_csver")]
    [System.ComponentModel.DataAnnotations.MaxLength(32)]
    [obvaRel.Util.FieldAttribute(Label="e_csver", MinLength=1, MaxLength=32, Required=false, Optional=true, NodeUri="eprocVetaType:e_csver", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="e_csver")]
    public string e_csver
    {
      get
      {
        return _e_csver;
      }
      set
      {
        if (_e_csver != value)
        {
          _e_csver = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _e_csver;

    /// <summary>
    /// Platnost vty od
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
    [obvaRel.Util.FieldAttribute(Label="plati_od", Required=false, Optional=true, NodeUri="eprocVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public obvaRel.Xsd.AtomicTypes.Date? plati_od
    {
      get
      {
        return _plati_od;
      }
      set
      {
        if (_plati_od != value)
        {
          _plati_od = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;

    /// <summary>
    /// Platnost vty do
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
    [obvaRel.Util.FieldAttribute(Label="plati_do", Required=false, Optional=true, NodeUri="eprocVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public obvaRel.Xsd.AtomicTypes.Date? plati_do
    {
      get
      {
        return _plati_do;
      }
      set
      {
        if (_plati_do != value)
        {
          _plati_do = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="poradi")]
    [System.ComponentModel.DataAnnotations.MaxLength(6)]
    [obvaRel.Util.FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Required=false, Optional=true, NodeUri="eprocVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
    public string poradi
    {
      get
      {
        return _poradi;
      }
      set
      {
        if (_poradi != value)
        {
          _poradi = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected string _poradi;

    [System.Runtime.Serialization.DataMemberAttribute(Name="ne_epscis")]
    [obvaRel.Util.FieldAttribute(Label="ne_epscis", Required=false, Optional=true, NodeUri="eprocVetaType:ne_epscis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public System.Numerics.BigInteger? ne_epscis
    {
      get
      {
        return _ne_epscis;
      }
      set
      {
        if (_ne_epscis != value)
        {
          _ne_epscis = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected System.Numerics.BigInteger? _ne_epscis;

    [System.Runtime.Serialization.DataMemberAttribute(Name="ne_dasta")]
    [obvaRel.Util.FieldAttribute(Label="ne_dasta", Required=false, Optional=true, NodeUri="eprocVetaType:ne_dasta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public System.Numerics.BigInteger? ne_dasta
    {
      get
      {
        return _ne_dasta;
      }
      set
      {
        if (_ne_dasta != value)
        {
          _ne_dasta = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    protected System.Numerics.BigInteger? _ne_dasta;
    /// <summary>
    /// ctx.DestInstances tracks destinations already filled in this copy run. If dest is already
    /// there, it is returned untouched, which stops repeated copies into the same object.
    /// </summary>
    public eprocVetaType CopyTo(eprocVetaType dest, MappingContext ctx)
    {
      if (!ctx.DestInstances.Add(dest))
        return dest;
      // Goes through dest's setters, so dest raises PropertyChanged for each value that actually
      // differs.
      CopyToAtomic(dest);
      // Called after the values are in place, so ctx sees a filled destination.
      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// Each clone gets a fresh MappingContext, so no destination tracking carries over between
    /// clones.
    /// </summary>
    public object Clone() { return CopyTo(new eprocVetaType(), new MappingContext()); }

    /// <summary>
    /// Copies values only. It does not touch DestInstances, AfterCopy, __Parent, Block or the
    /// access-control objects.
    /// </summary>
    public eprocVetaType CopyToAtomic(eprocVetaType dest)
    {
      dest.klic = klic;
      dest.nazev = nazev;
      dest.e_ccode = e_ccode;
      dest.e_desc = e_desc;
      dest.e_csid = e_csid;
      dest.e_csver = e_csver;
      dest.plati_od = plati_od;
      dest.plati_do = plati_do;
      dest.poradi = poradi;
      dest.ne_epscis = ne_epscis;
      dest.ne_dasta = ne_dasta;
      return dest;
    }
    
    public override string ToString()
    {
      // Null strings become "", and string.Concat turns a null date or big integer into "". Those
      // entries, and any value that really is "", are dropped before joining. For example, klic
      // "A" and poradi "3" with everything else null give "A, 3".
      var vals = new string[] { klic??"", nazev??"", e_ccode??"", e_desc??"", e_csid??"", e_csver??"", string.Concat(plati_od), string.Concat(plati_do), poradi??"", string.Concat(ne_epscis), string.Concat(ne_dasta) };
      return obvaRel.Util.LinqUtil.Join(vals.Where(o => o != ""), ", ");
    }

    /// <summary>
    /// Creates a context and a root node when none are supplied, so it can be called with no
    /// arguments.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
    {
      if (ctx == null)
        ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null)
        _n = new obvaRel.Xsd.Node { Name = "eprocVetaType" };
      obvaRel.Xsd.Node _ni;
      // If this instance was already mapped in ctx, its existing node's children are copied into
      // _n rather than building the children again.
      if (ctx.TryGetNode(this, out _ni))
      {
        _n.AddChildrenFromTypeNode(_ni);
        return _n;
      }
      // The instance is registered before its children are added, so a later lookup of the same
      // instance finds this node.
      ctx.AddNode(this, _n);
      // klic is always added, with MinOccurs 1 and Value "" when null. The other attributes get a
      // child node only when they are non-null.
      _n.Add(new obvaRel.Xsd.Node { Name = "klic", Label="klic", Value=klic??"", ValueObj=klic, MinOccurs=1, MaxOccurs=1 });
      if (nazev != null) _n.Add(new obvaRel.Xsd.Node { Name = "nazev", Label="nazev", Value=nazev??"", ValueObj=nazev, MinOccurs=0, MaxOccurs=1 });
      if (e_ccode != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_ccode", Label="e_ccode", Value=e_ccode??"", ValueObj=e_ccode, MinOccurs=0, MaxOccurs=1 });
      if (e_desc != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_desc", Label="e_desc", Value=e_desc??"", ValueObj=e_desc, MinOccurs=0, MaxOccurs=1 });
      if (e_csid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_csid", Label="e_csid", Value=e_csid??"", ValueObj=e_csid, MinOccurs=0, MaxOccurs=1 });
      if (e_csver != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_csver", Label="e_csver", Value=e_csver??"", ValueObj=e_csver, MinOccurs=0, MaxOccurs=1 });
      if (plati_od != null) _n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label="plati_od", Value=string.Concat(plati_od), ValueObj=plati_od, MinOccurs=0, MaxOccurs=1 });
      if (plati_do != null) _n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label="plati_do", Value=string.Concat(plati_do), ValueObj=plati_do, MinOccurs=0, MaxOccurs=1 });
      if (poradi != null) _n.Add(new obvaRel.Xsd.Node { Name = "poradi", Label="poradi", Value=poradi??"", ValueObj=poradi, MinOccurs=0, MaxOccurs=1 });
      if (ne_epscis != null) _n.Add(new obvaRel.Xsd.Node { Name = "ne_epscis", Label="ne_epscis", Value=string.Concat(ne_epscis), ValueObj=ne_epscis, MinOccurs=0, MaxOccurs=1 });
      if (ne_dasta != null) _n.Add(new obvaRel.Xsd.Node { Name = "ne_dasta", Label="ne_dasta", Value=string.Concat(ne_dasta), ValueObj=ne_dasta, MinOccurs=0, MaxOccurs=1 });
      // The finished node points back to this instance through ValueObj.
      _n.ValueObj=this;
      return _n;
    }
  }
}
