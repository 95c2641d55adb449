/*
 * Holds one tps_oType record of the ds_ip namespace as an observable object tree. Its values can
 * be read from and written to XML, checked against schema rules, compared with another version to
 * produce document actions, rebuilt from such actions, deep-copied, and turned into a display node
 * tree. Deserialize reads attributes first and then child elements in the same fixed order that
 * Serialize writes them, and that member order recurs in Validate, GetActions, CopyTo and ToNode.
 * Property setters set __Parent on child objects and raise PropertyChanged, and both list
 * properties hook ListChanged so that added items get their parent and listeners hear of the
 * change. Copying and node mapping share a context, so an object met a second time is reused
 * rather than processed again.
 */
#pragma warning disable
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
#region SERIALIZABLE
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
  /// <summary>
  /// The DataContract name and namespace are the same element name and namespace that
  /// SerializeAsElement writes, and FieldAttribute ties the class to its schema node URI so that
  /// tooling can look up member metadata.
  /// </summary>
  [global::System.Runtime.Serialization.DataContract(Name="tps_oType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
  public class tps_oType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<tps_oType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
  {
    #region Constructors
    /// <summary>
    /// Creates empty lists for both repeating children and then fills the two required single
    /// children. A freshly built object therefore already holds dat_poz and z_pracoviste and passes
    /// their Required checks, although the content of those children is still validated separately.
    /// </summary>
    public tps_oType()
    {
      // Assigning through the property rather than the field installs the ListChanged hook, so
      // items added later receive this object as their parent.
      this.dg_poz = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>( );
      this.tp_o = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tp_oType>( );
      // InitDefaults is virtual, so a derived class's override runs here even before the derived
      // constructor body has run.
      InitDefaults();
      
    }
    
    /// <summary>
    /// With this constructor both list fields stay null, and with false every child stays null as
    /// well. GetActions uses the false form to build an empty previous version, against which every
    /// member of the current object shows up as a change.
    /// </summary>
    public tps_oType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }
    #endregion

    /// <summary>
    /// Creates only the two elements whose FieldAttribute marks them Required. Both are assigned
    /// through their setters, so each new child gets __Parent set to this object and a
    /// PropertyChanged event is raised.
    /// </summary>
    public virtual void InitDefaults()
    {
      this.dat_poz = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
      this.z_pracoviste = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType();
    }
		
    #region Fields
    /// <summary>
    /// Backing field for a required element; when it is null, ValidateDat_poz reports a Required
    /// violation.
    /// </summary>
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_poz;

    
    /// <summary>
    /// Backing field for an optional element; null is valid, is not validated, and is skipped in
    /// ToNode.
    /// </summary>
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_prov_od;

    
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_prov_do;

    
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType _z_pracoviste;

    
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType _z_pracovnik;

    
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType _p_pracoviste;

    
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType _pv_tp;

    
    /// <summary>
    /// Backing list for zero or more dg_poz elements; null and empty are treated alike by Validate
    /// and Serialize.
    /// </summary>
    protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType> _dg_poz;

    
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType _text_zadosti;

    
    /// <summary>
    /// Backing list for tp_o, which must hold at least one item; null or empty gives a Required
    /// violation.
    /// </summary>
    protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tp_oType> _tp_o;

    
    /// <summary>
    /// Required attribute limited to a fixed set of three codes; see ValidateFazespec.
    /// </summary>
    protected string _fazespec;

    
    /// <summary>
    /// Optional attribute whose length, when present, must be between 1 and 40 characters.
    /// </summary>
    protected string _idtps;

    
    /// <summary>
    /// Optional attribute limited to a fixed set of three one-letter codes when present.
    /// </summary>
    protected string _urgentni;

    
    /// <summary>
    /// Backing field for Block, which is kept outside the XML and validation paths of this class.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
    
    /// <summary>
    /// Backing field created lazily by the AccessControl getter the first time it is read.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

    
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

    
    /// <summary>
    /// Delegate list for PropertyChanged; the event accessors replace it with compare-exchange
    /// loops instead of a lock.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    
    /// <summary>
    /// Backing field for __Parent, which the owning object's property setter assigns.
    /// </summary>
    private object _parent;
    #endregion
		
    /// <summary>
    /// The add accessor reads the current delegate, combines it with the new handler, and stores
    /// the result only if the field still holds the delegate that was read. If another thread
    /// changed the field in between, CompareExchange returns that other value, the comparison
    /// fails, and the loop retries with the fresh delegate, so no concurrent subscription is lost.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    { add { System.ComponentModel.PropertyChangedEventHandler handler = null; 
            System.ComponentModel.PropertyChangedEventHandler tmp1;
            do {
							tmp1 = this._propertyChanged;
              System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(tmp1, value);
              handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, tmp1);
            } while ((System.Object) handler != (System.Object) tmp1);
    }
    
      // Mirrors the add loop but uses Delegate.Remove, which leaves the list unchanged when the
      // handler was never subscribed.
      remove { System.ComponentModel.PropertyChangedEventHandler handler = null; 
            System.ComponentModel.PropertyChangedEventHandler tmp2;
            do {
							tmp2 = this._propertyChanged;
              System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(tmp2, value);
              handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, tmp2);
            } while ((System.Object) handler != (System.Object) tmp2);
    }
    
    }
    
    /// <summary>
    /// The caller's member name fills propertyName, so the idtps setter raises an event named
    /// "idtps". The delegate is copied to a local first, so a concurrent unsubscribe cannot turn it
    /// null between the check and the call.
    /// </summary>
    protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()]string propertyName = "")
    {
      try { var tmp = this._propertyChanged; if (tmp != null)
        { tmp(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
      catch(System.Exception exc)
      {
        // An exception from a handler is written to the trace and swallowed, so the setter that
        // raised the event still completes; its assignment has already happened.
        System.Diagnostics.Trace.WriteLine(exc.ToString());
      }
      // NotifyListener runs whether or not any PropertyChanged handler is attached and whether or
      // not one of them threw.
      this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    
    #region IVersioned<tps_oType> Members

    #region IVersioned Members

    
    /// <summary>
    /// Writes the contents of an element the caller has already opened. Attributes come first
    /// because an XmlWriter accepts attributes only before any child content of the current
    /// element. Child elements follow in the same sequence that Deserialize reads them.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      // The empty namespace makes the attribute unqualified, which matches Deserialize reading it
      // with MoveToAttribute(name, "").
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.fazespec, "fazespec", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.idtps, "idtps", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.urgentni, "urgentni", "");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_poz, "dat_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_prov_od, "dat_prov_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_prov_do, "dat_prov_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.z_pracoviste, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.z_pracovnik, "z_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.p_pracoviste, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.pv_tp, "pv_tp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      // Each list item is cast to INativeSerializable and written as its own dg_poz element, in
      // list order; three items give three sibling dg_poz elements.
      obvaRel.Util.INativeSerializable item_dg_poz;
  
      // A null list writes nothing, which produces the same XML as an empty list.
      if (this.dg_poz != null)
      {
        foreach (var item_dg_poz_0 in this.dg_poz)
        {
          item_dg_poz = (obvaRel.Util.INativeSerializable) item_dg_poz_0;
          obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item_dg_poz, "dg_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
  
      // text_zadosti sits between the two lists here because Deserialize expects it in exactly
      // that position.
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.text_zadosti, "text_zadosti", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.INativeSerializable item_tp_o;
  
      if (this.tp_o != null)
      {
        foreach (var item_tp_o_0 in this.tp_o)
        {
          item_tp_o = (obvaRel.Util.INativeSerializable) item_tp_o_0;
          obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item_tp_o, "tp_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
  
    }
    #endregion
    
    #region INativeSerializable Members

    /// <summary>
    /// Writes a complete element named tps_oType in the ds_ip namespace, with Serialize filling its
    /// attributes and children.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("tps_oType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    #endregion
    #endregion
    
    #region INativeSerializable Members


    /// <summary>
    /// Expects the reader to be positioned on the element's start tag. It reports unknown
    /// attributes, reads the three known ones, consumes child elements in fixed order, and reports
    /// and skips any leftover content. Problems are collected through AddException rather than
    /// thrown, and the reader ends on the node after the element's end tag.
    /// </summary>
    public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      // The scan runs only when the element has at least one attribute; otherwise
      // MoveToFirstAttribute returns false.
      if (xr.MoveToFirstAttribute())
      {
        // Keys are the namespace, a colon and the local name. Unqualified attributes have an empty
        // namespace, so fazespec is matched as ":fazespec".
        var expectedAttrs = new System.Collections.Generic.HashSet<string>()
        {
  ":fazespec"
          , ":idtps"
          , ":urgentni"
        };
  
        do
        {
          // Namespace declarations and schema-instance attributes such as xsi:type may appear on
          // any element, so they are never reported.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
          {
            // The unknown attribute is recorded and the scan continues, so every unexpected
            // attribute is listed, not just the first.
            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1188 } );
          }
        }
        while (xr.MoveToNextAttribute());
      }
	    
      // The parameterless constructor runs InitDefaults, so if the XML lacks dat_poz or
      // z_pracoviste, the default instance stays in place instead of null.
      var tmp = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType( );
	    
      // An attribute that is missing leaves its property null. That is valid for idtps and
      // urgentni, but a missing fazespec is later reported as Required.
      if (xr.MoveToAttribute("fazespec", ""))
         xr.Try(() => { tmp.fazespec = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1201);
      if (xr.MoveToAttribute("idtps", ""))
         xr.Try(() => { tmp.idtps = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1210);
      if (xr.MoveToAttribute("urgentni", ""))
         xr.Try(() => { tmp.urgentni = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 1211);
      // Returns the reader from the attribute it last visited to the element node, so that
      // IsEmptyElement and Depth describe the element itself.
      xr.MoveToElement();
      
      // A self-closing element has no children and no end tag, so the else branch only registers
      // the object before the final Read.
      if (!xr.IsEmptyElement)
      {
        // The element's depth is kept so that, after an error, reading can skip ahead to this
        // element's own end tag.
        var ourDepth = xr.Depth;
        xr.ObjectParsingStart(tmp);
        // Moves onto the first child node, or onto the end tag when the element has no children.
        xr.Read();
        // Each child is taken only when the current node is an element with the expected name and
        // namespace, and each child Deserialize leaves the reader on the following sibling. A
        // child that appears out of order is not matched here and ends up in the unexpected-node
        // handling below.
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) tmp.dat_poz = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_prov_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) tmp.dat_prov_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_prov_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) tmp.dat_prov_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType.CanDeserialize(xr, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) tmp.z_pracoviste = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType.Deserialize(xr);
				
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.CanDeserialize(xr, "z_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) tmp.z_pracovnik = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.Deserialize(xr);
				
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType.CanDeserialize(xr, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) tmp.p_pracoviste = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType.Deserialize(xr);
				
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType.CanDeserialize(xr, "pv_tp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) tmp.pv_tp = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType.Deserialize(xr);
        // The list is built fresh and replaces the one from the constructor, so an element with no
        // dg_poz children yields an empty list, not null.
        var arr_dg_poz = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>();
	    // Consumes consecutive dg_poz siblings and stops at the first node that is not one.
	    while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType.CanDeserialize(xr, "dg_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          arr_dg_poz.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType.Deserialize(xr));
        }
        // Assigning through the setter sets each item's parent and attaches the ListChanged hook
        // to the new list.
        tmp.dg_poz = arr_dg_poz;
        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.CanDeserialize(xr, "text_zadosti", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) tmp.text_zadosti = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.Deserialize(xr);
        // When no tp_o element is found, the list is still created empty, and ValidateTp_o later
        // reports it as Required.
        var arr_tp_o = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tp_oType>();
	    while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tp_oType.CanDeserialize(xr, "tp_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          arr_tp_o.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tp_oType.Deserialize(xr));
        }
        tmp.tp_o = arr_tp_o;
        // After all known children have been read, the reader should be on this element's end tag;
        // anything else, such as an unknown or misplaced element, is reported once.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
        {
          xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1188 } );
          // Reads forward until the depth returns to the element's own, which is its end tag. For
          // example, with ourDepth 2, nested nodes at depth 3 or deeper are skipped.
          while (xr.Read() && xr.Depth != ourDepth)
          {
          }
        }
      }
      else
        xr.ObjectParsingStart(tmp);
      // Moves past the end tag, or past the self-closing element, so the caller continues at the
      // next sibling.
      xr.Read();
      // ObjectParsingEnd closes the bracket opened by ObjectParsingStart for this object, on both
      // the empty and the non-empty path.
      xr.ObjectParsingEnd(tmp);
	  
      return tmp;
    }


    /// <summary>
    /// Only inspects the current node and never moves the reader. The namespace and local name must
    /// both match exactly, and text, whitespace or end-tag nodes return false.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    #endregion
    
    #region IValidatable Members


    /// <summary>
    /// Checks members in declaration order and then attributes, passing each child a path that
    /// extends this one. When calledFromDerived is true, a derived class's Validate can run these
    /// checks without triggering OnBeforeValidate and ctx.Validate a second time.
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0)
    {
      // The before-hook fires only in the outermost call for this object.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateDat_poz(ctx, path);
      ValidateDat_prov_od(ctx, path);
      ValidateDat_prov_do(ctx, path);
      ValidateZ_pracoviste(ctx, path);
      ValidateZ_pracovnik(ctx, path);
      ValidateP_pracoviste(ctx, path);
      ValidatePv_tp(ctx, path);
      ValidateDg_poz(ctx, path);
      ValidateText_zadosti(ctx, path);
      ValidateTp_o(ctx, path);
      ValidateFazespec(ctx, path);
      ValidateIdtps(ctx, path);
      ValidateUrgentni(ctx, path);
      // The context's own check of the whole object runs after every member check has added its
      // violations.
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }


    
    /// <summary>
    /// For a parent path "a", the child is validated at
    /// "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poz"; when dat_poz is null, a Required violation is
    /// added at that same member path instead.
    /// </summary>
    public void ValidateDat_poz(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.dat_poz != null)
      {
        this.dat_poz.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poz", false, false, 0);
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poz", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1190 } );
    }

    
    /// <summary>
    /// Optional member: null adds no violation, and only a present value is validated.
    /// </summary>
    public void ValidateDat_prov_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.dat_prov_od != null)
      {
        this.dat_prov_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prov_od", false, false, 0);
      }
    }

    
    public void ValidateDat_prov_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.dat_prov_do != null)
      {
        this.dat_prov_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prov_do", false, false, 0);
      }
    }

    
    public void ValidateZ_pracoviste(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.z_pracoviste != null)
      {
        this.z_pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracoviste", false, false, 0);
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracoviste", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1193 } );
    }

    
    public void ValidateZ_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.z_pracovnik != null)
      {
        this.z_pracovnik.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracovnik", false, false, 0);
      }
    }

    
    public void ValidateP_pracoviste(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.p_pracoviste != null)
      {
        this.p_pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", false, false, 0);
      }
    }

    
    public void ValidatePv_tp(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.pv_tp != null)
      {
        this.pv_tp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_tp", false, false, 0);
      }
    }

    
    /// <summary>
    /// Positions in the path are 1-based while the index argument is 0-based; the first item is
    /// validated at "…dg_poz[1]" with index 0. The checked additions throw on overflow instead of
    /// wrapping to a negative position.
    /// </summary>
    public void ValidateDg_poz(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // Both a null list and an empty list are valid here because dg_poz is optional.
      if (this.dg_poz != null && this.dg_poz.Count() > 0)
      {
        var index = 0;
        foreach (var item in this.dg_poz)
        {
          item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dg_poz[" + (checked(index + 1)) + "]", false, false, index);
          index = checked (index + 1);
        }
      }
    }

    
    public void ValidateText_zadosti(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.text_zadosti != null)
      {
        this.text_zadosti.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text_zadosti", false, false, 0);
      }
    }

    
    /// <summary>
    /// tp_o needs at least one item, so a null or empty list adds a single Required violation on
    /// the list path rather than one per missing item.
    /// </summary>
    public void ValidateTp_o(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.tp_o != null && this.tp_o.Count() > 0)
      {
        var index = 0;
        foreach (var item in this.tp_o)
        {
          item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tp_o[" + (checked(index + 1)) + "]", false, false, index);
          index = checked (index + 1);
        }
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tp_o", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1199 } );
    }

    
    /// <summary>
    /// Required attribute with three allowed codes. Contains on a string array compares ordinally,
    /// so "OR" passes and "or" is reported as an Enumeration violation; null is reported as
    /// Required.
    /// </summary>
    public void ValidateFazespec(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.fazespec != null)
      {
        string[] foresVals = { "OR"
          , "OO"
          , "OS" };

        if (!foresVals.Contains(this.fazespec ?? ""))
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@fazespec]", "Enumeration", "new []{\"OR\", \"OO\", \"OS\"}", this.fazespec, this.fazespec) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1201 } );
      }
      else
      ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@fazespec]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1201 } );
    }

    
    /// <summary>
    /// Length counts UTF-16 characters. An empty string fails MinLength, a 41-character string
    /// fails MaxLength, and null passes because the attribute is optional.
    /// </summary>
    public void ValidateIdtps(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.idtps != null)
      {
        if (this.idtps.Length < 1)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idtps]", "MinLength", "1", this.idtps.Length, this.idtps) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1210 } );
        if (this.idtps.Length > 40)
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idtps]", "MaxLength", "40", this.idtps.Length, this.idtps) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1210 } );
      }
    }

    
    /// <summary>
    /// Optional attribute: null is skipped, and any other value must be exactly "V", "S" or "N".
    /// </summary>
    public void ValidateUrgentni(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.urgentni != null)
      {
        string[] foresVals = { "V"
          , "S"
          , "N" };

        if (!foresVals.Contains(this.urgentni ?? ""))
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@urgentni]", "Enumeration", "new []{\"V\", \"S\", \"N\"}", this.urgentni, this.urgentni) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1211 } );
      }
    }
    #endregion
    
    #region https___ezprava_net_xsd.Block Members

    #region Properties
    /// <summary>
    /// XmlIgnore and NotMapped keep Block out of XmlSerializer and entity mapping, and Serialize
    /// does not write it either.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore()]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
    {
      get {  return this._block; }
            set {  this._block = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore()]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    { 
      // Created on first read and cached in the field, so callers never receive null; there is no
      // setter.
      get { return _AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }

    [global::System.Xml.Serialization.XmlIgnore()]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    { 
      // Keeps a separate lazily created instance, so reading AccessControlPrev never touches
      // AccessControl.
      get { return _AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }
    #endregion


    /// <summary>
    /// Dispatches on action.Path by comparing it character by character against member names,
    /// checking the length before each index. For example, "dat_prov_od" passes 'd', then "at_p",
    /// then "rov_", and finally has length 11 ending in "od". Single objects accept delete, set or
    /// update and throw on any other kind. Lists handle insert and delete. Attributes take the
    /// value whatever the kind, and a path that matches nothing is ignored.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      // A null path becomes empty, which matches no branch, so the action has no effect.
      var path = action.Path ?? "";
      if (path.Length >= 1 && path[0] == 'd')
      {
        // dat_poz and the two dat_prov members share the prefix "dat_p"; the character at index 5,
        // 'o' or 'r', tells them apart.
        if (path.Length >= 5 && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'p')
        {
          if (path.Length == 7 && path[5] == 'o' && path[6] == 'z')
          {
            // delete clears the member, set replaces it with the value carried by the action, and
            // update applies the child blocks to the current instance in place.
            if (action.ActionKind == "delete")
              this.dat_poz = null;
            else if (action.ActionKind == "set")
              this.dat_poz = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
            else if (action.ActionKind == "update")
              action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_poz);
            else
              throw new System.Exception("Invalid action kind: " + action.ActionKind);
          }
          else if (path.Length >= 9 && path[5] == 'r' && path[6] == 'o' && path[7] == 'v' && path[8] == '_')
          {
            if (path.Length == 11 && path[9] == 'o' && path[10] == 'd')
            {
              if (action.ActionKind == "delete")
                this.dat_prov_od = null;
              else if (action.ActionKind == "set")
                this.dat_prov_od = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
              else if (action.ActionKind == "update")
                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_prov_od);
              else
                throw new System.Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path.Length == 11 && path[9] == 'd' && path[10] == 'o')
            {
              if (action.ActionKind == "delete")
                this.dat_prov_do = null;
              else if (action.ActionKind == "set")
                this.dat_prov_do = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
              else if (action.ActionKind == "update")
                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_prov_do);
              else
                throw new System.Exception("Invalid action kind: " + action.ActionKind);
            }
          }
        }
        else if (path.Length == 6 && path[1] == 'g' && path[2] == '_' && path[3] == 'p' && path[4] == 'o' && path[5] == 'z')
        {
          // insert appends every value the action carries, after the existing items.
          if (action.ActionKind == "insert")
          {
            this.dg_poz.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>());
          }
          else if (action.ActionKind == "delete")
          {
            // The item to delete is identified by value: the first entry of the previous value is
            // compared with each list item through GetActions, and an item counts as a match when
            // that comparison yields no actions. Single throws when no item matches or when
            // several identical items match. Kinds other than insert and delete are ignored for
            // lists.
            var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType)((System.ComponentModel.BindingList<object>)action.PrevValue._choice_0.AnyValue)[0];
            var toRemove = this.dg_poz.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
            this.dg_poz.Remove(toRemove);
          }
        }
      }
      else if (path.Length >= 8 && path[0] == 'z' && path[1] == '_' && path[2] == 'p' && path[3] == 'r' && path[4] == 'a' && path[5] == 'c' && path[6] == 'o' && path[7] == 'v')
      {
        // z_pracoviste and z_pracovnik share the prefix "z_pracov" and are told apart by total
        // length, 12 or 11, together with their endings.
        if (path.Length == 12 && path[8] == 'i' && path[9] == 's' && path[10] == 't' && path[11] == 'e')
        {
          if (action.ActionKind == "delete")
            this.z_pracoviste = null;
          else if (action.ActionKind == "set")
            this.z_pracoviste = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(this.z_pracoviste);
          else
            throw new System.Exception("Invalid action kind: " + action.ActionKind);
        }
        else if (path.Length == 11 && path[8] == 'n' && path[9] == 'i' && path[10] == 'k')
        {
          if (action.ActionKind == "delete")
            this.z_pracovnik = null;
          else if (action.ActionKind == "set")
            this.z_pracovnik = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(this.z_pracovnik);
          else
            throw new System.Exception("Invalid action kind: " + action.ActionKind);
        }
      }
      else if (path.Length >= 1 && path[0] == 'p')
      {
        // Under 'p', the two members are "p_pracoviste" with length 12 and "pv_tp" with length 5.
        if (path.Length == 12 && path[1] == '_' && path[2] == 'p' && path[3] == 'r' && path[4] == 'a' && path[5] == 'c' && path[6] == 'o' && path[7] == 'v' && path[8] == 'i' && path[9] == 's' && path[10] == 't' && path[11] == 'e')
        {
          if (action.ActionKind == "delete")
            this.p_pracoviste = null;
          else if (action.ActionKind == "set")
            this.p_pracoviste = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(this.p_pracoviste);
          else
            throw new System.Exception("Invalid action kind: " + action.ActionKind);
        }
        else if (path.Length == 5 && path[1] == 'v' && path[2] == '_' && path[3] == 't' && path[4] == 'p')
        {
          if (action.ActionKind == "delete")
            this.pv_tp = null;
          else if (action.ActionKind == "set")
            this.pv_tp = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType>(this.pv_tp);
          else
            throw new System.Exception("Invalid action kind: " + action.ActionKind);
        }
      }
      else if (path.Length >= 1 && path[0] == 't')
      {
        // Under 't', the two members are "text_zadosti" with length 12 and the list "tp_o" with
        // length 4.
        if (path.Length == 12 && path[1] == 'e' && path[2] == 'x' && path[3] == 't' && path[4] == '_' && path[5] == 'z' && path[6] == 'a' && path[7] == 'd' && path[8] == 'o' && path[9] == 's' && path[10] == 't' && path[11] == 'i')
        {
          if (action.ActionKind == "delete")
            this.text_zadosti = null;
          else if (action.ActionKind == "set")
            this.text_zadosti = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(this.text_zadosti);
          else
            throw new System.Exception("Invalid action kind: " + action.ActionKind);
        }
        else if (path.Length == 4 && path[1] == 'p' && path[2] == '_' && path[3] == 'o')
        {
          // The tp_o list follows the same insert and delete rules as dg_poz, including the
          // value-based match for delete.
          if (action.ActionKind == "insert")
          {
            this.tp_o.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tp_oType>());
          }
          else if (action.ActionKind == "delete")
          {
            var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tp_oType)((System.ComponentModel.BindingList<object>)action.PrevValue._choice_0.AnyValue)[0];
            var toRemove = this.tp_o.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
            this.tp_o.Remove(toRemove);
          }
        }
      }
      else if (path.Length == 8 && path[0] == 'f' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 's' && path[5] == 'p' && path[6] == 'e' && path[7] == 'c')
      {
        // The string is stored without checking it, so a value outside OR, OO and OS is accepted
        // here and reported only when ValidateFazespec runs.
        this.fazespec = action.Value._choice_0.StringValue;
      }
      else if (path.Length == 5 && path[0] == 'i' && path[1] == 'd' && path[2] == 't' && path[3] == 'p' && path[4] == 's')
      {
        this.idtps = action.Value._choice_0.StringValue;
      }
      else if (path.Length == 8 && path[0] == 'u' && path[1] == 'r' && path[2] == 'g' && path[3] == 'e' && path[4] == 'n' && path[5] == 't' && path[6] == 'n' && path[7] == 'i')
      {
        this.urgentni = action.Value._choice_0.StringValue;
      }
    }
    
    
    /// <summary>
    /// A newVersion of another type throws InvalidCastException; null passes through the cast and
    /// leads to the create case.
    /// </summary>
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType) newVersion);
    }
    
    /// <summary>
    /// Compares this object, as the previous version, with newVersion and lists the actions that
    /// turn one into the other, in member order. Object members are compared only when at least one
    /// side is non-null, both lists are always passed on, and attributes use string equality, so
    /// "A" against "A" adds nothing.
    /// </summary>
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType newVersion)
    {
      var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var prevVersion = this;
      
      // A null newVersion describes creating this object: a create action followed by the diff
      // from an empty object to this one.
      if (newVersion == null)
      {
        // The false constructor leaves every member and both lists null, so each member this
        // object holds shows up as a change.
        prevVersion = new tps_oType(false) { dat_poz = null
          , z_pracoviste = null };
        newVersion = this;
        actions.AddCreateAction(this);
        actions.AddRange(prevVersion.GetActions(ctx, newVersion));
        return actions;
      }
      
      // When both sides are null, no action is added for this member.
      if (prevVersion.dat_poz != null || newVersion.dat_poz != null)
      {
        actions.AddObjectUpdate(ctx, "dat_poz", prevVersion.dat_poz, newVersion.dat_poz);
      }
      if (prevVersion.dat_prov_od != null || newVersion.dat_prov_od != null)
      {
        actions.AddObjectUpdate(ctx, "dat_prov_od", prevVersion.dat_prov_od, newVersion.dat_prov_od);
      }
      if (prevVersion.dat_prov_do != null || newVersion.dat_prov_do != null)
      {
        actions.AddObjectUpdate(ctx, "dat_prov_do", prevVersion.dat_prov_do, newVersion.dat_prov_do);
      }
      if (prevVersion.z_pracoviste != null || newVersion.z_pracoviste != null)
      {
        actions.AddObjectUpdate(ctx, "z_pracoviste", prevVersion.z_pracoviste, newVersion.z_pracoviste);
      }
      if (prevVersion.z_pracovnik != null || newVersion.z_pracovnik != null)
      {
        actions.AddObjectUpdate(ctx, "z_pracovnik", prevVersion.z_pracovnik, newVersion.z_pracovnik);
      }
      if (prevVersion.p_pracoviste != null || newVersion.p_pracoviste != null)
      {
        actions.AddObjectUpdate(ctx, "p_pracoviste", prevVersion.p_pracoviste, newVersion.p_pracoviste);
      }
      if (prevVersion.pv_tp != null || newVersion.pv_tp != null)
      {
        actions.AddObjectUpdate(ctx, "pv_tp", prevVersion.pv_tp, newVersion.pv_tp);
      }
        // Collections are passed even when one or both sides are null or empty.
        actions.AddObjectCollectionUpdate(ctx, "dg_poz", prevVersion.dg_poz, newVersion.dg_poz);
      if (prevVersion.text_zadosti != null || newVersion.text_zadosti != null)
      {
        actions.AddObjectUpdate(ctx, "text_zadosti", prevVersion.text_zadosti, newVersion.text_zadosti);
      }
        actions.AddObjectCollectionUpdate(ctx, "tp_o", prevVersion.tp_o, newVersion.tp_o);
      // String equality compares by value, but null and "" still differ, so changing one into the
      // other adds an update.
      if (prevVersion.fazespec != newVersion.fazespec)
      {
        actions.AddUpdate("fazespec", prevVersion.fazespec, newVersion.fazespec);
      }
      if (prevVersion.idtps != newVersion.idtps)
      {
        actions.AddUpdate("idtps", prevVersion.idtps, newVersion.idtps);
      }
      if (prevVersion.urgentni != newVersion.urgentni)
      {
        actions.AddUpdate("urgentni", prevVersion.urgentni, newVersion.urgentni);
      }
       
      return actions;
    }
    #endregion

    #region tps_oType Members

    #region Properties

    /// <summary>
    /// The setter does nothing when the new value equals the stored one, so no event fires. A new
    /// non-null value gets __Parent set to this object, while the replaced value keeps whatever
    /// parent it had.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "dat_poz")]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_poz")]
    [obvaRel.Util.FieldAttribute(Label="dat_poz", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:dat_poz", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_poz
    {
      get
      {
        return this._dat_poz;
      }
      set
      {
        if (value != this._dat_poz)
        {
          this._dat_poz = value;
          // The parent is set before the event, so handlers already see the link from child to
          // owner.
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "dat_prov_od")]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_prov_od")]
    [obvaRel.Util.FieldAttribute(Label="dat_prov_od", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:dat_prov_od", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_prov_od
    {
      get
      {
        return this._dat_prov_od;
      }
      set
      {
        if (value != this._dat_prov_od)
        {
          this._dat_prov_od = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "dat_prov_do")]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_prov_do")]
    [obvaRel.Util.FieldAttribute(Label="dat_prov_do", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:dat_prov_do", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_prov_do
    {
      get
      {
        return this._dat_prov_do;
      }
      set
      {
        if (value != this._dat_prov_do)
        {
          this._dat_prov_do = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "z_pracoviste")]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="z_pracoviste")]
    [obvaRel.Util.FieldAttribute(Label="z_pracoviste", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:z_pracoviste", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType z_pracoviste
    {
      get
      {
        return this._z_pracoviste;
      }
      set
      {
        if (value != this._z_pracoviste)
        {
          this._z_pracoviste = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "z_pracovnik")]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="z_pracovnik")]
    [obvaRel.Util.FieldAttribute(Label="z_pracovnik", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:z_pracovnik", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType z_pracovnik
    {
      get
      {
        return this._z_pracovnik;
      }
      set
      {
        if (value != this._z_pracovnik)
        {
          this._z_pracovnik = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "p_pracoviste")]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="p_pracoviste")]
    [obvaRel.Util.FieldAttribute(Label="p_pracoviste", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:p_pracoviste", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType p_pracoviste
    {
      get
      {
        return this._p_pracoviste;
      }
      set
      {
        if (value != this._p_pracoviste)
        {
          this._p_pracoviste = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "pv_tp")]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="pv_tp")]
    [obvaRel.Util.FieldAttribute(Label="pv_tp", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:pv_tp", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType pv_tp
    {
      get
      {
        return this._pv_tp;
      }
      set
      {
        if (value != this._pv_tp)
        {
          this._pv_tp = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "dg_poz")]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dg_poz")]
    [obvaRel.Util.FieldAttribute(Label="dg_poz", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:dg_poz", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType> dg_poz
    {
      get
      {
        return this._dg_poz;
      }
      set
      {
        if (value != this._dg_poz)
        {
          this._dg_poz = value;
          // Items already in the new list get this object as parent. The handler gives each newly
          // added item this object as parent too, and it forwards every list change to
          // NotifyListener under the name "dg_poz" without raising PropertyChanged. The handler
          // captures value, so it keeps referring to the list it was attached to.
          if (value != null) { foreach(var item in value) { item.__Parent = this; } this.dg_poz.ListChanged += (sender, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null ) { value[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("dg_poz")); }; }
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "text_zadosti")]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="text_zadosti")]
    [obvaRel.Util.FieldAttribute(Label="text_zadosti", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:text_zadosti", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType text_zadosti
    {
      get
      {
        return this._text_zadosti;
      }
      set
      {
        if (value != this._text_zadosti)
        {
          this._text_zadosti = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "tp_o")]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="tp_o")]
    [obvaRel.Util.FieldAttribute(Label="tp_o", Optional = false, MinOccurs = 1, MaxOccurs = int.MaxValue, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:tp_o", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tp_oType> tp_o
    {
      get
      {
        return this._tp_o;
      }
      set
      {
        if (value != this._tp_o)
        {
          this._tp_o = value;
          // Same wiring as dg_poz: existing and later-added tp_o items get this object as parent,
          // and every list change reaches NotifyListener as "tp_o".
          if (value != null) { foreach(var item in value) { item.__Parent = this; } this.tp_o.ListChanged += (sender, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null ) { value[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("tp_o")); }; }
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "fazespec")]
    [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="fazespec")]
    [obvaRel.Util.FieldAttribute(Label="fazespec", Enumeration = new string[] { "OR"
          , "OO"
          , "OS" }, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:fazespec", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public string fazespec
    {
      get
      {
        return this._fazespec;
      }
      // String != compares by value, so assigning an equal string raises no PropertyChanged.
      set
      {
        if (value != this._fazespec)
        {
          this._fazespec = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "idtps")]
    [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="idtps")]
    [obvaRel.Util.FieldAttribute(Label="idtps", MinLength = 1, MaxLength = 40, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:idtps", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    [System.ComponentModel.DataAnnotations.MaxLength(40)]
    public string idtps
    {
      get
      {
        return this._idtps;
      }
      // Same rule as the other attributes; the 1 to 40 length limit is not enforced here but only
      // in ValidateIdtps.
      set
      {
        if (value != this._idtps)
        {
          this._idtps = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    [System.Runtime.Serialization.DataMember(Name = "urgentni")]
    [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="urgentni")]
    [obvaRel.Util.FieldAttribute(Label="urgentni", Enumeration = new string[] { "V"
          , "S"
          , "N" }, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:urgentni", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
    public string urgentni
    {
      get
      {
        return this._urgentni;
      }
      set
      {
        if (value != this._urgentni)
        {
          this._urgentni = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    /// <summary>
    /// XmlIgnore and NotMapped keep the back-reference out of XML and entity mapping, which
    /// prevents a loop from child to parent. The property is set by the owner's setters and list
    /// hooks.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "__Parent")]
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_oType:__Parent")]
    public object __Parent
    {
      get {  return this._parent; }
            set {  this._parent = value; }
    }
    #endregion
		
    #region Methods
    /// <summary>
    /// Deep-copies into dest. If dest is already in ctx.DestInstances, it is returned at once,
    /// which ends recursion through shared or cyclic references. Attributes are copied first, then
    /// each child is copied into an instance supplied by ctx.GetInstance.
    /// </summary>
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType dest, MappingContext ctx)
    {
      if(!ctx.DestInstances.Add(dest))
      {
        return dest;
      }
      this.CopyToAtomic(dest);
      // A null source member also clears the destination member, so the default dat_poz in a new
      // destination does not survive.
      if (this.dat_poz != null)
        dest.dat_poz = this.dat_poz.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_poz), ctx);
      else
        dest.dat_poz = null;
        
      if (this.dat_prov_od != null)
        dest.dat_prov_od = this.dat_prov_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_prov_od), ctx);
      else
        dest.dat_prov_od = null;
        
      if (this.dat_prov_do != null)
        dest.dat_prov_do = this.dat_prov_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_prov_do), ctx);
      else
        dest.dat_prov_do = null;
        
      if (this.z_pracoviste != null)
        dest.z_pracoviste = this.z_pracoviste.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(this.z_pracoviste), ctx);
      else
        dest.z_pracoviste = null;
        
      if (this.z_pracovnik != null)
        dest.z_pracovnik = this.z_pracovnik.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(this.z_pracovnik), ctx);
      else
        dest.z_pracovnik = null;
        
      if (this.p_pracoviste != null)
        dest.p_pracoviste = this.p_pracoviste.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(this.p_pracoviste), ctx);
      else
        dest.p_pracoviste = null;
        
      if (this.pv_tp != null)
        dest.pv_tp = this.pv_tp.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType>(this.pv_tp), ctx);
      else
        dest.pv_tp = null;
        
      // Lists are copied only when the source has items; otherwise the destination keeps the list
      // it already had, which for a new object is empty.
      if (this.dg_poz != null && this.dg_poz.Any())
        dest.dg_poz = this.dg_poz.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>(o), ctx)).ToBindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>();
      if (this.text_zadosti != null)
        dest.text_zadosti = this.text_zadosti.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(this.text_zadosti), ctx);
      else
        dest.text_zadosti = null;
        
      if (this.tp_o != null && this.tp_o.Any())
        dest.tp_o = this.tp_o.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tp_oType>(o), ctx)).ToBindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tp_oType>();
      // Runs after every member has been copied, so the hook sees a complete destination.
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Starts from a default object whose initial dat_poz and z_pracoviste are then replaced or
    /// cleared by CopyTo, with a new mapping context for each clone.
    /// </summary>
    public object Clone()
    {
      return this.CopyTo(new tps_oType(), new MappingContext());
    }
    
    
    /// <summary>
    /// Copies only the three string attributes; strings are immutable, so sharing them between the
    /// two objects is harmless. It returns dest so that calls can be chained.
    /// </summary>
    public tps_oType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType dest)
    {
      dest.fazespec = this.fazespec;
      dest.idtps = this.idtps;
      dest.urgentni = this.urgentni;
      return dest;
    }
    
    
    /// <summary>
    /// Joins the text of every member and drops empty parts; a null object becomes "" through
    /// string concatenation. With only fazespec "OR" and idtps "A1" set and all children null, the
    /// result is "OR, A1".
    /// </summary>
    public override string ToString()
    {
      var parts = new System.Collections.Generic.List<string>() { ""+this.dat_poz, ""+this.dat_prov_od, ""+this.dat_prov_do, ""+this.z_pracoviste, ""+this.z_pracovnik, ""+this.p_pracoviste, ""+this.pv_tp, this.dg_poz == null ? "" : string.Join(", ", this.dg_poz.Select(o => "" + o)), ""+this.text_zadosti, this.tp_o == null ? "" : string.Join(", ", this.tp_o.Select(o => "" + o)), this.fazespec ?? "", this.idtps ?? "", this.urgentni ?? "" };
      return string.Join(", ", parts.Where(o => o != ""));
    }
    
    #endregion

    #endregion

    #region ITree Members
    #region Methods

    /// <summary>
    /// Builds a display tree that uses ctx to remember which objects it has already mapped.
    /// Attributes are added first and child elements after them, each with MinOccurs and MaxOccurs
    /// taken from the schema. Children are mapped recursively with the same ctx.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null)
        _n = new obvaRel.Xsd.Node() { Name = "tps_oType" };
      obvaRel.Xsd.Node refNode;
      // An object that was already mapped gets a node that only points to its first node through
      // TypeNode, with no children, so cycles do not recurse forever.
      if (ctx.TryGetNode(this, out refNode))
      {
        _n.TypeNode = refNode;
        return _n;
      }
      
      // This object is registered before its children are mapped, so a child that refers back to
      // it hits the early return above.
      ctx.AddNode(this, _n);
      // fazespec is always added because it is required; when null it shows an empty Value and a
      // null ValueObj.
      _n.Add(new obvaRel.Xsd.Node() { Name = "fazespec"
        , Label = "fazespec"
        , Value = (fazespec ?? "")
        , ValueObj = fazespec
        , MinOccurs = 1
        , MaxOccurs = 1 });

      // The optional attributes appear only when they are set.
      if (this.idtps != null)
        _n.Add(new obvaRel.Xsd.Node() { Name = "idtps"
          , Label = "idtps"
          , Value = (idtps ?? "")
          , ValueObj = idtps
          , MinOccurs = 0
          , MaxOccurs = 1 });

      if (this.urgentni != null)
        _n.Add(new obvaRel.Xsd.Node() { Name = "urgentni"
          , Label = "urgentni"
          , Value = (urgentni ?? "")
          , ValueObj = urgentni
          , MinOccurs = 0
          , MaxOccurs = 1 });
      if(this.dat_poz != null)
        _n.Add(this.dat_poz.ToNode(new obvaRel.Xsd.Node() { Name="dat_poz"
          , Label = "dat_poz"
          , DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm"
          , ValueObj = dat_poz
          , MinOccurs = 1
          , MaxOccurs = 1 }, ctx));
      
      if(this.dat_prov_od != null)
        _n.Add(this.dat_prov_od.ToNode(new obvaRel.Xsd.Node() { Name="dat_prov_od"
          , Label = "dat_prov_od"
          , DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm"
          , ValueObj = dat_prov_od
          , MinOccurs = 0
          , MaxOccurs = 1 }, ctx));
      
      if(this.dat_prov_do != null)
        _n.Add(this.dat_prov_do.ToNode(new obvaRel.Xsd.Node() { Name="dat_prov_do"
          , Label = "dat_prov_do"
          , DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm"
          , ValueObj = dat_prov_do
          , MinOccurs = 0
          , MaxOccurs = 1 }, ctx));
      
      if(this.z_pracoviste != null)
        _n.Add(this.z_pracoviste.ToNode(new obvaRel.Xsd.Node() { Name="z_pracoviste"
          , Label = "z_pracoviste"
          , DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm"
          , ValueObj = z_pracoviste
          , MinOccurs = 1
          , MaxOccurs = 1 }, ctx));
      
      if(this.z_pracovnik != null)
        _n.Add(this.z_pracovnik.ToNode(new obvaRel.Xsd.Node() { Name="z_pracovnik"
          , Label = "z_pracovnik"
          , DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm"
          , ValueObj = z_pracovnik
          , MinOccurs = 0
          , MaxOccurs = 1 }, ctx));
      
      if(this.p_pracoviste != null)
        _n.Add(this.p_pracoviste.ToNode(new obvaRel.Xsd.Node() { Name="p_pracoviste"
          , Label = "p_pracoviste"
          , DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm"
          , ValueObj = p_pracoviste
          , MinOccurs = 0
          , MaxOccurs = 1 }, ctx));
      
      if(this.pv_tp != null)
        _n.Add(this.pv_tp.ToNode(new obvaRel.Xsd.Node() { Name="pv_tp"
          , Label = "pv_tp"
          , DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm"
          , ValueObj = pv_tp
          , MinOccurs = 0
          , MaxOccurs = 1 }, ctx));
      
      if(this.dg_poz != null)
      {
        var dg_poz_index = 0;
        // Only items that implement ITree are mapped, and the 0-based Index counts just those, so
        // skipped items leave no gaps in the numbering.
        foreach (var item in this.dg_poz.OfType<obvaRel.Xsd.ITree>())
        {
			var item_0 = item;
          _n.Add(item_0.ToNode(new obvaRel.Xsd.Node() { Name="dg_poz"
          , Label = "dg_poz"
          , DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm"
          , ValueObj = item_0
          , Index = dg_poz_index
          , MinOccurs = 0
          , MaxOccurs = int.MaxValue }, ctx));
          dg_poz_index = checked ( dg_poz_index + 1 );
        }
      }
      
      if(this.text_zadosti != null)
        _n.Add(this.text_zadosti.ToNode(new obvaRel.Xsd.Node() { Name="text_zadosti"
          , Label = "text_zadosti"
          , DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm"
          , ValueObj = text_zadosti
          , MinOccurs = 0
          , MaxOccurs = 1 }, ctx));
      
      if(this.tp_o != null)
      {
        var tp_o_index = 0;
        // tp_o items are numbered the same way as dg_poz items, starting at 0.
        foreach (var item in this.tp_o.OfType<obvaRel.Xsd.ITree>())
        {
			var item_1 = item;
          _n.Add(item_1.ToNode(new obvaRel.Xsd.Node() { Name="tp_o"
          , Label = "tp_o"
          , ValueObj = item_1
          , Index = tp_o_index
          , MinOccurs = 1
          , MaxOccurs = int.MaxValue }, ctx));
          tp_o_index = checked ( tp_o_index + 1 );
        }
      }
      
      // ValueObj is set last and points to this object, so a caller that passed in its own _n
      // receives it back filled in.
      _n.ValueObj = this;
      return _n;
    }
    #endregion
    #endregion
  }
}
#endregion
#pragma warning restore
