/*
 * Holds one XML element's content as twelve members, ten ordered lists and two single optional
 * children, and converts it to and from XML, a validation pass, a Node tree, deep copies and lists
 * of change actions. Serialize and Deserialize walk the members in the same fixed order, so a new
 * member must go at the same position in both, and in Validate, GetActions, CopyTo, ToString and
 * ToNode. Each member setter sets __Parent on the children it receives and raises change
 * notification. List setters keep doing this for later additions through a ListChanged handler.
 * GetActions compares two instances into DocumentAction items, and ProcessDocumentAction applies
 * such items back, member by member.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading;
    using global::System.Xml;
    using global::obvaRel.Util;
    using global::obvaRel.Xsd;
    using global::obvaRel.Xsd.https___ezprava_net_xsd;


  /// <summary>
  /// The DataContract attribute fixes the XML name and namespace used by data-contract
  /// serialization. The FieldAttribute carries label, description and schema metadata. The
  /// implemented interfaces are all served by members of this class: native XML writing and
  /// reading, validation, version comparison through GetActions, change notification, cloning
  /// through CopyTo, action processing and conversion to a Node tree.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute(Name="ku_z_propz_anamType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  [obvaRel.Util.FieldAttribute(Label="*ku_z_propz_anam - propouštěcí zpráva - anamnéza", Description="Propouštěcí zpráva pacienta - A.2.6 - anamnéza (volitelné)", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  public class ku_z_propz_anamType : obvaRel.Util.INativeSerializable, IValidatable, IVersioned<ku_z_propz_anamType>, IVersioned, INotifyPropertyChanged, System.ICloneable, IProcessActions, ITree
  {
    /// <summary>
    /// Backing delegate for the PropertyChanged event. The custom add and remove accessors below
    /// update it without a lock, and NotifyPropertyChanged reads it to raise the event. It starts
    /// as null, meaning no subscribers.
    /// </summary>
    private PropertyChangedEventHandler propertyChanged;
    public event PropertyChangedEventHandler PropertyChanged
    {
      // Lock-free subscribe. The loop takes a snapshot of the field, builds the combined delegate
      // from that snapshot, and stores it only if the field still holds the snapshot. If another
      // thread changed the field in between, the loop repeats with the newer value. Two threads
      // subscribing at once therefore both end up in the invocation list, and neither overwrites
      // the other.
      add
      {
        PropertyChangedEventHandler propertyChanged;
        PropertyChangedEventHandler propertyChanged2 = this.propertyChanged;
        do
        {
          // On a retry, the snapshot becomes the value that CompareExchange returned, which is the
          // field's current content, so the next Combine starts from what is really stored.
          propertyChanged = propertyChanged2;
          PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) System.Delegate.Combine(propertyChanged, value);
          // CompareExchange writes value2 only when the field still equals propertyChanged, and it
          // returns the field's value from before the call. Example: the snapshot is null, but
          // meanwhile another thread stores h1. The call then returns h1, which differs from null,
          // so nothing is written and the loop recombines h1 with value.
          propertyChanged2 = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, propertyChanged);
        }
        while (propertyChanged2 != (object) propertyChanged);
      }
      // Lock-free unsubscribe with the same compare-and-retry loop as add. Delegate.Remove drops
      // the last occurrence of value from the invocation list. Removing a handler that was never
      // added yields the same list, and the loop then ends after one successful exchange.
      remove
      {
        PropertyChangedEventHandler propertyChanged;
        PropertyChangedEventHandler propertyChanged2 = this.propertyChanged;
        do
        {
          propertyChanged = propertyChanged2;
          // When the last subscriber is removed, Delegate.Remove returns null, so the field
          // returns to its no-subscriber state and NotifyPropertyChanged's null check skips the
          // invocation.
          PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) System.Delegate.Remove(propertyChanged, value);
          propertyChanged2 = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, propertyChanged);
        }
        while (propertyChanged2 != (object) propertyChanged);
      }
    }
    
    /// <summary>
    /// Raises PropertyChanged for propertyName and then forwards the same property name to
    /// NotifyListener. CallerMemberName fills in the calling member's name when no argument is
    /// passed. Every call in this class passes the name explicitly, so the reported name is always
    /// the member that changed.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      // An exception thrown by a subscriber is written to the trace output instead of propagating.
      // A setter therefore completes its assignment even when a handler fails. Handlers that come
      // after the throwing one in the invocation list are not reached for that change.
      try
      {
        if (propertyChanged != null)
          propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (System.Exception exc)
      {
        System.Diagnostics.Trace.WriteLine(exc.ToString());
      }
      // NotifyListener sits outside the try block, so it runs after every notification, whether or
      // not a subscriber threw. It receives its own new event-args object carrying the same
      // property name.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>
    /// Default constructor used by Deserialize and Clone. Every list member starts as an empty,
    /// non-null BindingList. Both single members, anam_sa and anam_abj, start as null.
    /// </summary>
    public ku_z_propz_anamType()
    {
      // Each list is assigned through its property setter rather than the backing field. This
      // attaches the ListChanged handler that sets __Parent on items added later. It also raises
      // NotifyPropertyChanged, which reaches no subscribers yet at this point.
      anam_prob = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType>();
      anam_zpi = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_zpiType>();
      anam_vyk = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_vykType>();
      anam_oc = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_ocType>();
      anam_inf = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType>();
      anam_infc = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infcType>();
      anam_rao = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_raoType>();
      anam_aba = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abaType>();
      anam_abk = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abkType>();
      anam_abd = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType>();
      // InitDefaults is virtual and runs at the end of this constructor. An override in a derived
      // class runs before that derived class's own constructor body, so it must not depend on
      // fields that body initialises.
      InitDefaults();
    }
    
    /// <summary>
    /// Constructor that leaves every member null, including all ten lists, and runs InitDefaults
    /// only when asked to. GetActions uses it with false to build an entirely empty baseline for
    /// comparison. Callers of this overload must be ready for null collections.
    /// </summary>
    public ku_z_propz_anamType(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }
    
    /// <summary>
    /// Extension point for derived types. In this class it does nothing, so the default
    /// constructor's empty lists are the only defaults.
    /// </summary>
    public virtual void InitDefaults()
    {
    }
    
    /// <summary>
    /// Writes the members as child elements in a fixed order without writing an enclosing element.
    /// The caller, or SerializeAsElement, provides the start and end tags. This order matches the
    /// order in which Deserialize expects the children. A list that is null is skipped entirely. A
    /// list that is empty writes nothing.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      // Every member is passed through this INativeSerializable variable, so
      // WriteSerializableElement works on the interface and not on the concrete child type.
      INativeSerializable element_0;
      if (anam_prob != null)
      {
        foreach (anam_probType item in anam_prob)
        {
          element_0 = item;
          xw.WriteSerializableElement(element_0, "anam_prob", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      if (anam_zpi != null)
      {
        foreach (anam_zpiType item in anam_zpi)
        {
          element_0 = item;
          xw.WriteSerializableElement(element_0, "anam_zpi", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      if (anam_vyk != null)
      {
        foreach (anam_vykType item in anam_vyk)
        {
          element_0 = item;
          xw.WriteSerializableElement(element_0, "anam_vyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      if (anam_oc != null)
      {
        foreach (anam_ocType item in anam_oc)
        {
          element_0 = item;
          xw.WriteSerializableElement(element_0, "anam_oc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      if (anam_inf != null)
      {
        foreach (anam_infType item in anam_inf)
        {
          element_0 = item;
          xw.WriteSerializableElement(element_0, "anam_inf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      if (anam_infc != null)
      {
        foreach (anam_infcType item in anam_infc)
        {
          element_0 = item;
          xw.WriteSerializableElement(element_0, "anam_infc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      if (anam_rao != null)
      {
        foreach (anam_raoType item in anam_rao)
        {
          element_0 = item;
          xw.WriteSerializableElement(element_0, "anam_rao", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      // Unlike the lists, anam_sa is passed to the writer without a null check. What happens when
      // it is null is decided inside WriteSerializableElement.
      element_0 = anam_sa;
      xw.WriteSerializableElement(element_0, "anam_sa", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      if (anam_aba != null)
      {
        foreach (anam_abaType item in anam_aba)
        {
          element_0 = item;
          xw.WriteSerializableElement(element_0, "anam_aba", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      if (anam_abk != null)
      {
        foreach (anam_abkType item in anam_abk)
        {
          element_0 = item;
          xw.WriteSerializableElement(element_0, "anam_abk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      if (anam_abd != null)
      {
        foreach (anam_abdType item in anam_abd)
        {
          element_0 = item;
          xw.WriteSerializableElement(element_0, "anam_abd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
      }
      // anam_abj is written last and, like anam_sa, is passed without a null check. This is the
      // final position Deserialize accepts before it looks for the end tag.
      element_0 = anam_abj;
      xw.WriteSerializableElement(element_0, "anam_abj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }
    
    /// <summary>
    /// Wraps Serialize in an element named after the type, in the same namespace as the children.
    /// It is used when this object is written as a standalone element instead of inside a parent
    /// element.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("ku_z_propz_anamType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Reads one element whose start tag is the reader's current node, and returns a new instance.
    /// Children must appear in the same order that Serialize writes them. Each list takes a run of
    /// consecutive same-named elements, and each single member takes at most one. Problems with
    /// attributes or ordering are handed to xr.AddException, and reading continues. On return the
    /// reader has moved past this element's end tag.
    /// </summary>
    public static ku_z_propz_anamType Deserialize(XmlReaderEx xr)
    {
      // Only the first attribute is examined. A namespace-declaration attribute or an XML Schema
      // instance attribute, such as a type hint, is accepted. Any other attribute produces an
      // UnexpectedAttributeException with schema location data, and parsing continues.
      if (xr.MoveToFirstAttribute())
      {
        if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
          && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))
          xr.AddException(new UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2814});
      }
      // The default constructor supplies empty lists. An element written as an empty tag therefore
      // still yields non-null, empty collections.
      ku_z_propz_anamType obj = new ku_z_propz_anamType();
      // MoveToElement returns the reader from the attribute visited above to the element itself,
      // so that IsEmptyElement and Depth describe the element.
      xr.MoveToElement();
      // An empty tag has no end tag and no children. It goes to the else branch, which makes the
      // single Read consume the tag itself.
      if (!xr.IsEmptyElement)
      {
        // Depth is the element's own level, taken before reading. The recovery loop below uses it
        // to find this element's end tag.
        int depth = xr.Depth;
        // ObjectParsingStart is announced before the first child is read, and ObjectParsingEnd
        // comes only after the end tag. Nested objects are therefore announced inside this
        // object's start and end pair.
        xr.ObjectParsingStart(obj);
        // Read moves the reader from the start tag to the first child node. Each child's
        // Deserialize is expected to leave the reader on the node that follows that child.
        xr.Read();
        // Collects all consecutive anam_prob elements. The loop stops at the first node that is
        // not an anam_prob element in this namespace, which can be zero nodes in. An anam_prob
        // element that appears later, after another member, is not picked up here.
        BindingList<anam_probType> anam_prob_ = new BindingList<anam_probType>();
        while (anam_probType.CanDeserialize(xr, "anam_prob", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          anam_probType new_item = anam_probType.Deserialize(xr);
          anam_prob_.Add(new_item);
        }
        // The list is assigned even when no element matched. A parsed object therefore always has
        // non-null, possibly empty, collections, and assigning through the setter sets __Parent on
        // each item.
        obj.anam_prob = anam_prob_;
        BindingList<anam_zpiType> anam_zpi_ = new BindingList<anam_zpiType>();
        while (anam_zpiType.CanDeserialize(xr, "anam_zpi", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          anam_zpiType new_item = anam_zpiType.Deserialize(xr);
          anam_zpi_.Add(new_item);
        }
        obj.anam_zpi = anam_zpi_;
        BindingList<anam_vykType> anam_vyk_ = new BindingList<anam_vykType>();
        while (anam_vykType.CanDeserialize(xr, "anam_vyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          anam_vykType new_item = anam_vykType.Deserialize(xr);
          anam_vyk_.Add(new_item);
        }
        obj.anam_vyk = anam_vyk_;
        BindingList<anam_ocType> anam_oc_ = new BindingList<anam_ocType>();
        while (anam_ocType.CanDeserialize(xr, "anam_oc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          anam_ocType new_item = anam_ocType.Deserialize(xr);
          anam_oc_.Add(new_item);
        }
        obj.anam_oc = anam_oc_;
        BindingList<anam_infType> anam_inf_ = new BindingList<anam_infType>();
        while (anam_infType.CanDeserialize(xr, "anam_inf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          anam_infType new_item = anam_infType.Deserialize(xr);
          anam_inf_.Add(new_item);
        }
        obj.anam_inf = anam_inf_;
        BindingList<anam_infcType> anam_infc_ = new BindingList<anam_infcType>();
        while (anam_infcType.CanDeserialize(xr, "anam_infc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          anam_infcType new_item = anam_infcType.Deserialize(xr);
          anam_infc_.Add(new_item);
        }
        obj.anam_infc = anam_infc_;
        BindingList<anam_raoType> anam_rao_ = new BindingList<anam_raoType>();
        while (anam_raoType.CanDeserialize(xr, "anam_rao", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          anam_raoType new_item = anam_raoType.Deserialize(xr);
          anam_rao_.Add(new_item);
        }
        obj.anam_rao = anam_rao_;
        // anam_sa is single: at most one element is consumed at this position. If it is absent,
        // the member stays at null from the default constructor.
        if (anam_saType.CanDeserialize(xr, "anam_sa", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
          obj.anam_sa = anam_saType.Deserialize(xr);
        BindingList<anam_abaType> anam_aba_ = new BindingList<anam_abaType>();
        while (anam_abaType.CanDeserialize(xr, "anam_aba", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          anam_abaType new_item = anam_abaType.Deserialize(xr);
          anam_aba_.Add(new_item);
        }
        obj.anam_aba = anam_aba_;
        BindingList<anam_abkType> anam_abk_ = new BindingList<anam_abkType>();
        while (anam_abkType.CanDeserialize(xr, "anam_abk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          anam_abkType new_item = anam_abkType.Deserialize(xr);
          anam_abk_.Add(new_item);
        }
        obj.anam_abk = anam_abk_;
        BindingList<anam_abdType> anam_abd_ = new BindingList<anam_abdType>();
        while (anam_abdType.CanDeserialize(xr, "anam_abd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        {
          anam_abdType new_item = anam_abdType.Deserialize(xr);
          anam_abd_.Add(new_item);
        }
        obj.anam_abd = anam_abd_;
        // anam_abj is the last member accepted. After this step, a well-formed element leaves the
        // reader on its own end tag.
        if (anam_abjType.CanDeserialize(xr, "anam_abj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
          obj.anam_abj = anam_abjType.Deserialize(xr);
        // Any node other than the end tag at this point did not fit the order. Example: the
        // children are anam_zpi and then anam_prob. The anam_prob loop matches nothing, anam_zpi
        // is read, and then every later check fails on anam_prob. The reader therefore sits on an
        // element instead of an end tag, and an UnexpectedNodeException is recorded.
        if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
        {
          xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2814});
          // Skips the remaining nodes by reading until the reader is back at the element's own
          // depth, which is its end tag. The loop also stops if Read reports the end of input. The
          // skipped content is not added to obj.
          while (xr.Read() && xr.Depth != depth)
          {
          }
        }
      }
      else
        xr.ObjectParsingStart(obj);
      // In both branches this Read moves past the element's end tag or past the empty tag. The
      // caller's reader then points at the next sibling or at the parent's end tag.
      xr.Read();
      xr.ObjectParsingEnd(obj);
      return obj;
    }

    /// <summary>
    /// True only when the reader is positioned on a start element with exactly this local name and
    /// namespace. Text, whitespace and end nodes, as well as elements with another name, return
    /// false. This is what ends each collecting loop in Deserialize.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    /// <summary>
    /// Validates all twelve members in declaration order and then this object itself. path is the
    /// location of this object. Child paths are built from it by appending a namespace-qualified
    /// element name. The index parameter is not read in this method.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // A derived class's Validate that calls this one with calledFromDerived set to true gets
      // only the child checks. The derived class then brackets them with its own OnBeforeValidate
      // and ctx.Validate calls, so this object is not reported twice.
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      // The member checks run in schema order, so any results collected in ctx appear in document
      // order.
      ValidateAnam_prob(ctx, path);
      ValidateAnam_zpi(ctx, path);
      ValidateAnam_vyk(ctx, path);
      ValidateAnam_oc(ctx, path);
      ValidateAnam_inf(ctx, path);
      ValidateAnam_infc(ctx, path);
      ValidateAnam_rao(ctx, path);
      ValidateAnam_sa(ctx, path);
      ValidateAnam_aba(ctx, path);
      ValidateAnam_abk(ctx, path);
      ValidateAnam_abd(ctx, path);
      ValidateAnam_abj(ctx, path);
      // The object itself is validated after its children, with the same path and anonymous flag
      // that were passed to OnBeforeValidate.
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// Validates each anam_prob item under an indexed path. Example: with path "p", the second item
    /// gets "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_prob[2]". With path null, there is no prefix
    /// or slash. The position in the path is 1-based, while the index argument passed to the child
    /// is 0-based.
    /// </summary>
    public void ValidateAnam_prob(ValidationContext ctx, string path = null)
    {
      // A null list and an empty list are both skipped, so neither produces a call into ctx.
      if (anam_prob != null && anam_prob.Count() > 0)
      {
        int index = 0;
        foreach (IValidatable child in anam_prob)
        {
          // anonymous is passed as false because list items are named elements of this object,
          // unlike the call that validates this object itself.
          child.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_prob[" + (index+1) + "]", false, index: index);
          index++;
        }
      }
    }

    /// <summary>
    /// Same indexed-path validation as ValidateAnam_prob, applied to anam_zpi. Null and empty lists
    /// are skipped.
    /// </summary>
    public void ValidateAnam_zpi(ValidationContext ctx, string path = null)
    {
      if (anam_zpi != null && anam_zpi.Count() > 0)
      {
        int index = 0;
        foreach (IValidatable child in anam_zpi)
        {
          child.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_zpi[" + (index+1) + "]", false, index: index);
          index++;
        }
      }
    }

    /// <summary>
    /// Same indexed-path validation, applied to anam_vyk items.
    /// </summary>
    public void ValidateAnam_vyk(ValidationContext ctx, string path = null)
    {
      if (anam_vyk != null && anam_vyk.Count() > 0)
      {
        int index = 0;
        foreach (IValidatable child in anam_vyk)
        {
          child.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_vyk[" + (index+1) + "]", false, index: index);
          index++;
        }
      }
    }

    /// <summary>
    /// Same indexed-path validation, applied to anam_oc items.
    /// </summary>
    public void ValidateAnam_oc(ValidationContext ctx, string path = null)
    {
      if (anam_oc != null && anam_oc.Count() > 0)
      {
        int index = 0;
        foreach (IValidatable child in anam_oc)
        {
          child.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_oc[" + (index+1) + "]", false, index: index);
          index++;
        }
      }
    }

    /// <summary>
    /// Same indexed-path validation, applied to anam_inf items.
    /// </summary>
    public void ValidateAnam_inf(ValidationContext ctx, string path = null)
    {
      if (anam_inf != null && anam_inf.Count() > 0)
      {
        int index = 0;
        foreach (IValidatable child in anam_inf)
        {
          child.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_inf[" + (index+1) + "]", false, index: index);
          index++;
        }
      }
    }

    /// <summary>
    /// Same indexed-path validation, applied to anam_infc items.
    /// </summary>
    public void ValidateAnam_infc(ValidationContext ctx, string path = null)
    {
      if (anam_infc != null && anam_infc.Count() > 0)
      {
        int index = 0;
        foreach (IValidatable child in anam_infc)
        {
          child.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_infc[" + (index+1) + "]", false, index: index);
          index++;
        }
      }
    }

    /// <summary>
    /// Same indexed-path validation, applied to anam_rao items.
    /// </summary>
    public void ValidateAnam_rao(ValidationContext ctx, string path = null)
    {
      if (anam_rao != null && anam_rao.Count() > 0)
      {
        int index = 0;
        foreach (IValidatable child in anam_rao)
        {
          child.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_rao[" + (index+1) + "]", false, index: index);
          index++;
        }
      }
    }

    /// <summary>
    /// Single member: the path has no [n] suffix and no index is passed. Example: with path "p",
    /// the path is "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_sa". A null anam_sa is not validated at
    /// all.
    /// </summary>
    public void ValidateAnam_sa(ValidationContext ctx, string path = null)
    {
      if (anam_sa != null)
      {
        anam_sa.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_sa", false);
      }
    }

    /// <summary>
    /// Same indexed-path validation, applied to anam_aba items.
    /// </summary>
    public void ValidateAnam_aba(ValidationContext ctx, string path = null)
    {
      if (anam_aba != null && anam_aba.Count() > 0)
      {
        int index = 0;
        foreach (IValidatable child in anam_aba)
        {
          child.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_aba[" + (index+1) + "]", false, index: index);
          index++;
        }
      }
    }

    /// <summary>
    /// Same indexed-path validation, applied to anam_abk items.
    /// </summary>
    public void ValidateAnam_abk(ValidationContext ctx, string path = null)
    {
      if (anam_abk != null && anam_abk.Count() > 0)
      {
        int index = 0;
        foreach (IValidatable child in anam_abk)
        {
          child.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_abk[" + (index+1) + "]", false, index: index);
          index++;
        }
      }
    }

    /// <summary>
    /// Same indexed-path validation, applied to anam_abd items.
    /// </summary>
    public void ValidateAnam_abd(ValidationContext ctx, string path = null)
    {
      if (anam_abd != null && anam_abd.Count() > 0)
      {
        int index = 0;
        foreach (IValidatable child in anam_abd)
        {
          child.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_abd[" + (index+1) + "]", false, index: index);
          index++;
        }
      }
    }

    /// <summary>
    /// Single-member validation for anam_abj, using an unindexed path. It is skipped when anam_abj
    /// is null.
    /// </summary>
    public void ValidateAnam_abj(ValidationContext ctx, string path = null)
    {
      if (anam_abj != null)
      {
        anam_abj.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_abj", false);
      }
    }

    /// <summary>
    /// A plain settable value. It is excluded from Entity Framework mapping and from XmlSerializer
    /// output, and it is not written by Serialize.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    public BlockType Block {get; set;}
    /// <summary>
    /// Backing field for AccessControl. It stays null until the getter first runs.
    /// </summary>
    private AccessControl _AccessControl;
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    public AccessControl AccessControl
    {
      // Created lazily on first read, so callers never see null and instances that are never asked
      // for access data never allocate one. No setter exists, so the instance stays the same for
      // this object's lifetime.
      get { return _AccessControl ?? (_AccessControl = new AccessControl());}
    }
    /// <summary>
    /// Backing field for AccessControlPrev, created lazily in the same way as _AccessControl.
    /// </summary>
    private AccessControl _AccessControlPrev;
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    public AccessControl AccessControlPrev
    {
      // Lazily created on first read, like AccessControl. It is a separate instance, so changes to
      // one do not affect the other.
      get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());}
    }

    /// <summary>
    /// Applies one change action to the member named by action.Path. List members accept "insert"
    /// and "delete". Other kinds on a list are ignored. Single members accept "delete", "set" and
    /// "update", and any other kind throws. A path that names no member, including a null path,
    /// falls through the switch and does nothing.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
      // A null Path is mapped to the empty string, so the switch never receives null and simply
      // matches no case.
      switch (action.Path??"")
      {
        case "anam_prob":
        {
          // "insert" appends every value carried by the action to the end of the list, so the
          // items are not placed at a position. Going through the BindingList raises ListChanged,
          // which sets __Parent on each new item.
          if (action.ActionKind == "insert")
          {
            anam_prob.AddRange(action.GetValues<anam_probType>());
          }
          // "delete" removes one item: the item in the list that compares as identical to the
          // action's previous value.
          if (action.ActionKind == "delete")
          {
            // Only the first previous value is used, so each delete action removes one item. The
            // cast throws if that value is not an anam_probType.
            var val = (anam_probType) (action.PrevValue._choice_0.AnyValue[0]);
            // An item matches when diffing it against the previous value yields no actions at all.
            // Single throws InvalidOperationException when no item matches or when two or more
            // identical items match.
            var found_del = anam_prob.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);  // Quadratic for list with many deletions!!!
            anam_prob.Remove(found_del);
          }
        }
        break;
        // Same insert and delete handling as anam_prob, applied to anam_zpi.
        case "anam_zpi":
        {
          if (action.ActionKind == "insert")
          {
            anam_zpi.AddRange(action.GetValues<anam_zpiType>());
          }
          if (action.ActionKind == "delete")
          {
            var val = (anam_zpiType) (action.PrevValue._choice_0.AnyValue[0]);
            var found_del = anam_zpi.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);  // Quadratic for list with many deletions!!!
            anam_zpi.Remove(found_del);
          }
        }
        break;
        // Same insert and delete handling, applied to anam_vyk.
        case "anam_vyk":
        {
          if (action.ActionKind == "insert")
          {
            anam_vyk.AddRange(action.GetValues<anam_vykType>());
          }
          if (action.ActionKind == "delete")
          {
            var val = (anam_vykType) (action.PrevValue._choice_0.AnyValue[0]);
            var found_del = anam_vyk.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);  // Quadratic for list with many deletions!!!
            anam_vyk.Remove(found_del);
          }
        }
        break;
        // Same insert and delete handling, applied to anam_oc.
        case "anam_oc":
        {
          if (action.ActionKind == "insert")
          {
            anam_oc.AddRange(action.GetValues<anam_ocType>());
          }
          if (action.ActionKind == "delete")
          {
            var val = (anam_ocType) (action.PrevValue._choice_0.AnyValue[0]);
            var found_del = anam_oc.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);  // Quadratic for list with many deletions!!!
            anam_oc.Remove(found_del);
          }
        }
        break;
        // Same insert and delete handling, applied to anam_inf.
        case "anam_inf":
        {
          if (action.ActionKind == "insert")
          {
            anam_inf.AddRange(action.GetValues<anam_infType>());
          }
          if (action.ActionKind == "delete")
          {
            var val = (anam_infType) (action.PrevValue._choice_0.AnyValue[0]);
            var found_del = anam_inf.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);  // Quadratic for list with many deletions!!!
            anam_inf.Remove(found_del);
          }
        }
        break;
        // Same insert and delete handling, applied to anam_infc.
        case "anam_infc":
        {
          if (action.ActionKind == "insert")
          {
            anam_infc.AddRange(action.GetValues<anam_infcType>());
          }
          if (action.ActionKind == "delete")
          {
            var val = (anam_infcType) (action.PrevValue._choice_0.AnyValue[0]);
            var found_del = anam_infc.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);  // Quadratic for list with many deletions!!!
            anam_infc.Remove(found_del);
          }
        }
        break;
        // Same insert and delete handling, applied to anam_rao.
        case "anam_rao":
        {
          if (action.ActionKind == "insert")
          {
            anam_rao.AddRange(action.GetValues<anam_raoType>());
          }
          if (action.ActionKind == "delete")
          {
            var val = (anam_raoType) (action.PrevValue._choice_0.AnyValue[0]);
            var found_del = anam_rao.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);  // Quadratic for list with many deletions!!!
            anam_rao.Remove(found_del);
          }
        }
        break;
        // anam_sa is single-valued. "delete" clears it. "set" replaces it through the setter,
        // which also sets __Parent. "update" changes the existing object in place from the
        // action's child blocks. "insert" or any other kind throws.
        case "anam_sa":
        {
          // These are else-if branches, so exactly one outcome happens for each action. An unknown
          // kind therefore reaches the throw instead of being skipped, unlike the list cases.
          if (action.ActionKind == "delete")
            anam_sa = null;
          else if (action.ActionKind == "set")
            anam_sa = action.GetValue<anam_saType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<anam_saType>(anam_sa);
          else
            throw new System.Exception("Invalid action kind: " + action.ActionKind);
        }
        break;
        // Same insert and delete handling, applied to anam_aba.
        case "anam_aba":
        {
          if (action.ActionKind == "insert")
          {
            anam_aba.AddRange(action.GetValues<anam_abaType>());
          }
          if (action.ActionKind == "delete")
          {
            var val = (anam_abaType) (action.PrevValue._choice_0.AnyValue[0]);
            var found_del = anam_aba.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);  // Quadratic for list with many deletions!!!
            anam_aba.Remove(found_del);
          }
        }
        break;
        // Same insert and delete handling, applied to anam_abk.
        case "anam_abk":
        {
          if (action.ActionKind == "insert")
          {
            anam_abk.AddRange(action.GetValues<anam_abkType>());
          }
          if (action.ActionKind == "delete")
          {
            var val = (anam_abkType) (action.PrevValue._choice_0.AnyValue[0]);
            var found_del = anam_abk.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);  // Quadratic for list with many deletions!!!
            anam_abk.Remove(found_del);
          }
        }
        break;
        // Same insert and delete handling, applied to anam_abd.
        case "anam_abd":
        {
          if (action.ActionKind == "insert")
          {
            anam_abd.AddRange(action.GetValues<anam_abdType>());
          }
          if (action.ActionKind == "delete")
          {
            var val = (anam_abdType) (action.PrevValue._choice_0.AnyValue[0]);
            var found_del = anam_abd.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);  // Quadratic for list with many deletions!!!
            anam_abd.Remove(found_del);
          }
        }
        break;
        // Same delete, set and update handling as anam_sa, applied to anam_abj. Any other kind
        // throws.
        case "anam_abj":
        {
          if (action.ActionKind == "delete")
            anam_abj = null;
          else if (action.ActionKind == "set")
            anam_abj = action.GetValue<anam_abjType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<anam_abjType>(anam_abj);
          else
            throw new System.Exception("Invalid action kind: " + action.ActionKind);
        }
        break;
      }
    }

    /// <summary>
    /// Untyped entry point. It casts and forwards to the typed overload. A null argument passes
    /// through the cast as null and takes the creation branch. An object of another type throws
    /// InvalidCastException.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (ku_z_propz_anamType) newVersion);
    }

    /// <summary>
    /// Lists the actions that turn this object into newVersion, comparing member by member in
    /// schema order. Single members are compared only when at least one side is non-null, so two
    /// nulls add nothing. The list members are always handed to AddObjectCollectionUpdate, even
    /// when they are null.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, ku_z_propz_anamType newVersion)
    {
      List<DocumentAction> actions = new List<DocumentAction>();
      var o1 = this;
      // A null newVersion means "describe this object as newly created". The method emits a create
      // action and then diffs an all-null instance against this one. Every populated member then
      // shows up as a change from nothing.
      if (newVersion == null)
      {
        o1 = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_anamType(false); // object used as empty objects of the same type for comparison to create actions if not inside collection_with_action
        newVersion = this;
        actions.AddCreateAction(newVersion);
        // The recursive call passes a non-null newVersion, so it goes straight to the member
        // comparisons. The creation branch therefore runs at most once for each call.
        actions.AddRange(o1.GetActions(ctx, newVersion));
        return actions;
      }
      
      // The list comparisons use the collection form, which receives both lists and the member
      // name. This is the same name that ProcessDocumentAction switches on when the actions are
      // applied.
      actions.AddObjectCollectionUpdate(ctx, "anam_prob", o1.anam_prob, newVersion.anam_prob);
      actions.AddObjectCollectionUpdate(ctx, "anam_zpi", o1.anam_zpi, newVersion.anam_zpi);
      actions.AddObjectCollectionUpdate(ctx, "anam_vyk", o1.anam_vyk, newVersion.anam_vyk);
      actions.AddObjectCollectionUpdate(ctx, "anam_oc", o1.anam_oc, newVersion.anam_oc);
      actions.AddObjectCollectionUpdate(ctx, "anam_inf", o1.anam_inf, newVersion.anam_inf);
      actions.AddObjectCollectionUpdate(ctx, "anam_infc", o1.anam_infc, newVersion.anam_infc);
      actions.AddObjectCollectionUpdate(ctx, "anam_rao", o1.anam_rao, newVersion.anam_rao);
      // Example: old anam_sa is null and new anam_sa is set, so the update is recorded. When both
      // are null, this step adds nothing.
      if (o1.anam_sa != null || newVersion.anam_sa != null)
        actions.AddObjectUpdate(ctx, "anam_sa", o1.anam_sa, newVersion.anam_sa);
      actions.AddObjectCollectionUpdate(ctx, "anam_aba", o1.anam_aba, newVersion.anam_aba);
      actions.AddObjectCollectionUpdate(ctx, "anam_abk", o1.anam_abk, newVersion.anam_abk);
      actions.AddObjectCollectionUpdate(ctx, "anam_abd", o1.anam_abd, newVersion.anam_abd);
      if (o1.anam_abj != null || newVersion.anam_abj != null)
        actions.AddObjectUpdate(ctx, "anam_abj", o1.anam_abj, newVersion.anam_abj);
      return actions;
    }

    /// <summary>
    /// Backing field for anam_prob. It is written only through the property setter, except when the
    /// bool constructor leaves it null.
    /// </summary>
    protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType> _anam_prob;
    
    /// <summary>
    /// Repeating, optional element. Serialize and Deserialize handle it directly, and the
    /// attributes give its name to XmlSerializer, to data-contract serialization and to metadata
    /// readers.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName="anam_prob")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_prob")]
    [obvaRel.Util.FieldAttribute(Label="zdravotní problémy A.2.6.1.1", Description="každý problém samostatně, volá se opakovaně (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_prob", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType> anam_prob
    {
      get
      {
        return _anam_prob;
      }
      // Assigning a different list makes this object the parent of every item in it and keeps
      // doing so for items added later. Assigning null clears the member and still raises the
      // notification.
      set 
      {
        // This is a reference comparison. Reassigning the same list instance does nothing, so it
        // neither subscribes the handler a second time nor raises a notification.
        if (value != _anam_prob)
        {
          _anam_prob = value;
          if (value != null)
          {
            foreach (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType elem in value)
            {
              // Items already in the list when it is assigned are attached here, because the
              // ListChanged handler only sees later additions.
              elem.__Parent = this;
            }
            // This handler is subscribed on the new list. ItemAdded events attach the new item to
            // this parent. Every kind of list change, including removals and resets, is forwarded
            // to NotifyListener under the member name.
            anam_prob.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded)
              {
                // A BindingList may hold null entries, so a null item added to the list is skipped
                // instead of having its parent set.
                if (anam_prob[e.NewIndex] != null)
                  anam_prob[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("anam_prob"));
            });
          }
          // Raised after the new list is stored and its items are attached, so subscribers that
          // read the property see the fully prepared list.
          this.NotifyPropertyChanged("anam_prob");
        }
      }
    }
    
    /// <summary>
    /// Backing field for anam_zpi. Its setter follows the same pattern as the one for anam_prob.
    /// </summary>
    protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_zpiType> _anam_zpi;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_zpi")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_zpi")]
    [obvaRel.Util.FieldAttribute(Label="zdravotní pomůcky a implantáty A.2.6.1.2", Description="každý prostředek samostatně, volá se opakovaně (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_zpi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_zpiType> anam_zpi
    {
      get
      {
        return _anam_zpi;
      }
      // Same setter pattern as anam_prob: reference check, parent assignment for existing and
      // later items, ListChanged forwarding, and then notification.
      set 
      {
        if (value != _anam_zpi)
        {
          _anam_zpi = value;
          if (value != null)
          {
            foreach (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_zpiType elem in value)
            {
              elem.__Parent = this;
            }
            anam_zpi.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded)
              {
                if (anam_zpi[e.NewIndex] != null)
                  anam_zpi[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("anam_zpi"));
            });
          }
          this.NotifyPropertyChanged("anam_zpi");
        }
      }
    }
    
    /// <summary>
    /// Backing field for anam_vyk.
    /// </summary>
    protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_vykType> _anam_vyk;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_vyk")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_vyk")]
    [obvaRel.Util.FieldAttribute(Label="významné výkony A.2.6.1.3", Description="každý výkon samostatně, volá se opakovaně (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_vyk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_vykType> anam_vyk
    {
      get
      {
        return _anam_vyk;
      }
      // Same setter pattern as anam_prob, applied to anam_vyk.
      set 
      {
        if (value != _anam_vyk)
        {
          _anam_vyk = value;
          if (value != null)
          {
            foreach (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_vykType elem in value)
            {
              elem.__Parent = this;
            }
            anam_vyk.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded)
              {
                if (anam_vyk[e.NewIndex] != null)
                  anam_vyk[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("anam_vyk"));
            });
          }
          this.NotifyPropertyChanged("anam_vyk");
        }
      }
    }
    
    /// <summary>
    /// Backing field for anam_oc.
    /// </summary>
    protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_ocType> _anam_oc;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_oc")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_oc")]
    [obvaRel.Util.FieldAttribute(Label="očkování A.2.6.1.4", Description="každé očkování samostatně, volá se opakovaně (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_oc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_ocType> anam_oc
    {
      get
      {
        return _anam_oc;
      }
      // Same setter pattern as anam_prob, applied to anam_oc.
      set 
      {
        if (value != _anam_oc)
        {
          _anam_oc = value;
          if (value != null)
          {
            foreach (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_ocType elem in value)
            {
              elem.__Parent = this;
            }
            anam_oc.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded)
              {
                if (anam_oc[e.NewIndex] != null)
                  anam_oc[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("anam_oc"));
            });
          }
          this.NotifyPropertyChanged("anam_oc");
        }
      }
    }
    
    /// <summary>
    /// Backing field for anam_inf.
    /// </summary>
    protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType> _anam_inf;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_inf")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_inf")]
    [obvaRel.Util.FieldAttribute(Label="infekční kontakty A.2.6.1.5.1", Description="každý kontakt samostatně, volá se opakovaně (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_inf", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType> anam_inf
    {
      get
      {
        return _anam_inf;
      }
      // Same setter pattern as anam_prob, applied to anam_inf.
      set 
      {
        if (value != _anam_inf)
        {
          _anam_inf = value;
          if (value != null)
          {
            foreach (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType elem in value)
            {
              elem.__Parent = this;
            }
            anam_inf.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded)
              {
                if (anam_inf[e.NewIndex] != null)
                  anam_inf[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("anam_inf"));
            });
          }
          this.NotifyPropertyChanged("anam_inf");
        }
      }
    }
    
    /// <summary>
    /// Backing field for anam_infc.
    /// </summary>
    protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infcType> _anam_infc;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_infc")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_infc")]
    [obvaRel.Util.FieldAttribute(Label="cestovatelská anamnéza A.2.6.1.5.2", Description="každá cesta samostatně, volá se opakovaně (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_infc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infcType> anam_infc
    {
      get
      {
        return _anam_infc;
      }
      // Same setter pattern as anam_prob, applied to anam_infc.
      set 
      {
        if (value != _anam_infc)
        {
          _anam_infc = value;
          if (value != null)
          {
            foreach (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infcType elem in value)
            {
              elem.__Parent = this;
            }
            anam_infc.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded)
              {
                if (anam_infc[e.NewIndex] != null)
                  anam_infc[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("anam_infc"));
            });
          }
          this.NotifyPropertyChanged("anam_infc");
        }
      }
    }
    
    /// <summary>
    /// Backing field for anam_rao.
    /// </summary>
    protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_raoType> _anam_rao;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_rao")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_rao")]
    [obvaRel.Util.FieldAttribute(Label="příbuzné osoby A.2.6.2", Description="každá osoba samostatně, volá se opakovaně (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_rao", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_raoType> anam_rao
    {
      get
      {
        return _anam_rao;
      }
      // Same setter pattern as anam_prob, applied to anam_rao.
      set 
      {
        if (value != _anam_rao)
        {
          _anam_rao = value;
          if (value != null)
          {
            foreach (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_raoType elem in value)
            {
              elem.__Parent = this;
            }
            anam_rao.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded)
              {
                if (anam_rao[e.NewIndex] != null)
                  anam_rao[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("anam_rao"));
            });
          }
          this.NotifyPropertyChanged("anam_rao");
        }
      }
    }
    
    /// <summary>
    /// Backing field for the single optional anam_sa child. It is null when the element is absent.
    /// </summary>
    protected urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_saType _anam_sa;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_sa")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_sa")]
    [obvaRel.Util.FieldAttribute(Label="sociální anamnéza A.2.6.3", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_sa", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_saType anam_sa
    {
      get
      {
        return _anam_sa;
      }
      // For a single child there is no list to watch. The new value gets this object as its
      // parent, and a notification is raised. Assigning the same instance again is a no-op because
      // of the reference check.
      set 
      {
        if (value != _anam_sa)
        {
          _anam_sa = value;
          if (value != null)
            value.__Parent = this;
          this.NotifyPropertyChanged("anam_sa");
        }
      }
    }
    
    /// <summary>
    /// Backing field for anam_aba.
    /// </summary>
    protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abaType> _anam_aba;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_aba")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_aba")]
    [obvaRel.Util.FieldAttribute(Label="alkohol A.2.6.4.1", Description="může být více záznamů pro více období (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_aba", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abaType> anam_aba
    {
      get
      {
        return _anam_aba;
      }
      // Same setter pattern as anam_prob, applied to anam_aba.
      set 
      {
        if (value != _anam_aba)
        {
          _anam_aba = value;
          if (value != null)
          {
            foreach (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abaType elem in value)
            {
              elem.__Parent = this;
            }
            anam_aba.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded)
              {
                if (anam_aba[e.NewIndex] != null)
                  anam_aba[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("anam_aba"));
            });
          }
          this.NotifyPropertyChanged("anam_aba");
        }
      }
    }
    
    /// <summary>
    /// Backing field for anam_abk.
    /// </summary>
    protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abkType> _anam_abk;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_abk")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_abk")]
    [obvaRel.Util.FieldAttribute(Label="kouření A.2.6.4.2", Description="může být více záznamů pro více období (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_abk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abkType> anam_abk
    {
      get
      {
        return _anam_abk;
      }
      // Same setter pattern as anam_prob, applied to anam_abk.
      set 
      {
        if (value != _anam_abk)
        {
          _anam_abk = value;
          if (value != null)
          {
            foreach (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abkType elem in value)
            {
              elem.__Parent = this;
            }
            anam_abk.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded)
              {
                if (anam_abk[e.NewIndex] != null)
                  anam_abk[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("anam_abk"));
            });
          }
          this.NotifyPropertyChanged("anam_abk");
        }
      }
    }
    
    /// <summary>
    /// Backing field for anam_abd.
    /// </summary>
    protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType> _anam_abd;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_abd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_abd")]
    [obvaRel.Util.FieldAttribute(Label="drogy A.2.6.4.3", Description="může být více záznamů pro více období (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_abd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType> anam_abd
    {
      get
      {
        return _anam_abd;
      }
      // Same setter pattern as anam_prob, applied to anam_abd.
      set 
      {
        if (value != _anam_abd)
        {
          _anam_abd = value;
          if (value != null)
          {
            foreach (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType elem in value)
            {
              elem.__Parent = this;
            }
            anam_abd.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded)
              {
                if (anam_abd[e.NewIndex] != null)
                  anam_abd[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("anam_abd"));
            });
          }
          this.NotifyPropertyChanged("anam_abd");
        }
      }
    }
    
    /// <summary>
    /// Backing field for the single optional anam_abj child.
    /// </summary>
    protected urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abjType _anam_abj;
    
    [System.Xml.Serialization.XmlElement(ElementName="anam_abj")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="anam_abj")]
    [obvaRel.Util.FieldAttribute(Label="jiné závislosti A.2.6.4.4", Description="jednorázově (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:anam_abj", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abjType anam_abj
    {
      get
      {
        return _anam_abj;
      }
      // Same single-child setter as anam_sa: parent assignment on a non-null value, and
      // notification only when the reference changes.
      set 
      {
        if (value != _anam_abj)
        {
          _anam_abj = value;
          if (value != null)
            value.__Parent = this;
          this.NotifyPropertyChanged("anam_abj");
        }
      }
    }
    
    /// <summary>
    /// Reference to the containing object. It is set by an owner's setter or by an owning list's
    /// ListChanged handler. It is typed as object, so any kind of owner fits.
    /// </summary>
    private object _Parent;
    /// <summary>
    /// A plain get and set with no notification. Setting it does not add this object to the owner's
    /// members. It only records the back-reference.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_anamType:__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
    public object __Parent {
      get { return _Parent; }
      set { _Parent = value; }
    }

    /// <summary>
    /// Deep-copies every member into dest and returns dest. ctx.GetInstance supplies the target
    /// object for each source child, and that child's own CopyTo fills it. dest.__Parent is not
    /// touched. New lists are assigned through dest's setters, so copied items get dest as their
    /// parent.
    /// </summary>
    public ku_z_propz_anamType CopyTo(ku_z_propz_anamType dest, MappingContext ctx)
    {
      // If ctx.DestInstances.Add reports that dest is already present, dest is returned without
      // any member being copied. A target reached a second time within one copy operation is
      // therefore filled only once.
      if (!ctx.DestInstances.Add(dest))
        return dest;
      // A source list that is null or empty leaves dest's list as it was, instead of replacing it
      // with an empty list. Example: when dest already holds two items and this.anam_prob is
      // empty, dest keeps both items.
      if (this.anam_prob != null && this.anam_prob.Any())
        dest.anam_prob = this.anam_prob.Select(o => o.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType>(o)), ctx)).ToBindingList();
      if (this.anam_zpi != null && this.anam_zpi.Any())
        dest.anam_zpi = this.anam_zpi.Select(o => o.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_zpiType>(o)), ctx)).ToBindingList();
      if (this.anam_vyk != null && this.anam_vyk.Any())
        dest.anam_vyk = this.anam_vyk.Select(o => o.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_vykType>(o)), ctx)).ToBindingList();
      if (this.anam_oc != null && this.anam_oc.Any())
        dest.anam_oc = this.anam_oc.Select(o => o.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_ocType>(o)), ctx)).ToBindingList();
      if (this.anam_inf != null && this.anam_inf.Any())
        dest.anam_inf = this.anam_inf.Select(o => o.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType>(o)), ctx)).ToBindingList();
      if (this.anam_infc != null && this.anam_infc.Any())
        dest.anam_infc = this.anam_infc.Select(o => o.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infcType>(o)), ctx)).ToBindingList();
      if (this.anam_rao != null && this.anam_rao.Any())
        dest.anam_rao = this.anam_rao.Select(o => o.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_raoType>(o)), ctx)).ToBindingList();
      // Single members behave differently from lists: a null source explicitly sets dest's member
      // to null, so dest never keeps an old anam_sa.
      if (this.anam_sa != null)
        dest.anam_sa = this.anam_sa.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_saType>(this.anam_sa)), ctx);
      else
        dest.anam_sa = null;
      if (this.anam_aba != null && this.anam_aba.Any())
        dest.anam_aba = this.anam_aba.Select(o => o.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abaType>(o)), ctx)).ToBindingList();
      if (this.anam_abk != null && this.anam_abk.Any())
        dest.anam_abk = this.anam_abk.Select(o => o.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abkType>(o)), ctx)).ToBindingList();
      if (this.anam_abd != null && this.anam_abd.Any())
        dest.anam_abd = this.anam_abd.Select(o => o.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abdType>(o)), ctx)).ToBindingList();
      // anam_abj follows the same rule as anam_sa: it is copied when present and cleared on dest
      // when absent.
      if (this.anam_abj != null)
        dest.anam_abj = this.anam_abj.CopyTo((ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abjType>(this.anam_abj)), ctx);
      else
        dest.anam_abj = null;
      // AfterCopy is called only after all members have been copied, so it sees dest fully
      // populated.
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Copies into a freshly constructed instance with a new mapping context. The clone has empty,
    /// non-null lists wherever the source lists are empty or null, because the default constructor
    /// created them. Its __Parent is null.
    /// </summary>
    public object Clone()
    {
      return this.CopyTo(new ku_z_propz_anamType(), new MappingContext()); // copying without the parents
    }

    /// <summary>
    /// Returns dest exactly as given, without writing any member to it.
    /// </summary>
    public ku_z_propz_anamType CopyToAtomic(ku_z_propz_anamType dest)
    {
      return dest;
    }

    /// <summary>
    /// Builds a comma-separated summary of all members in schema order. Each list contributes its
    /// items' strings joined with ", ". Each single member contributes its own string, and a null
    /// member becomes the empty string through the "" + concatenation.
    /// </summary>
    public override string ToString()
    {
      string[] arr = {
          this.anam_prob == null ? "" : anam_prob.Select(o => "" + o).Join(", "),
          this.anam_zpi == null ? "" : anam_zpi.Select(o => "" + o).Join(", "),
          this.anam_vyk == null ? "" : anam_vyk.Select(o => "" + o).Join(", "),
          this.anam_oc == null ? "" : anam_oc.Select(o => "" + o).Join(", "),
          this.anam_inf == null ? "" : anam_inf.Select(o => "" + o).Join(", "),
          this.anam_infc == null ? "" : anam_infc.Select(o => "" + o).Join(", "),
          this.anam_rao == null ? "" : anam_rao.Select(o => "" + o).Join(", "),
          "" + anam_sa,
          this.anam_aba == null ? "" : anam_aba.Select(o => "" + o).Join(", "),
          this.anam_abk == null ? "" : anam_abk.Select(o => "" + o).Join(", "),
          this.anam_abd == null ? "" : anam_abd.Select(o => "" + o).Join(", "),
          "" + this.anam_abj
      };
      // Segments that are exactly empty are dropped before the final join. Example: anam_prob has
      // one item whose string is "X" and every other member is null or empty. Eleven segments are
      // then "", and the result is just "X".
      return arr.Where(o => o != "").Join(", ");
    }

    /// <summary>
    /// Builds a Node tree for display or mapping. _n, if supplied, is the node that receives this
    /// object's children. ctx records which objects already have nodes. Both default to new objects
    /// when null, so a top-level call can pass neither.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
    if (ctx == null)
      ctx = new obvaRel.Util.MappingContextBase();
    // A caller-supplied node keeps its own Name and fields. Only a missing node is created with
    // the type name.
    if (_n == null)
      _n = new Node() { Name = "ku_z_propz_anamType" };
      Node tn2;
      // An object that already has a node in ctx is not expanded again: its existing children are
      // copied into _n, and _n is returned. Otherwise _n is registered before any child is
      // visited, so a later path back to this object takes the reuse branch instead of recursing.
      if (ctx.TryGetNode(this, out tn2)) {
        _n.AddChildrenFromTypeNode(tn2);
        return _n;
      }
      else
        ctx.AddNode(this, _n);
      // For each list, every ITree item becomes a child node carrying its member name, label,
      // description, documentation link and occurrence bounds. The bounds are 0 to int.MaxValue
      // for lists and 0 to 1 for single members.
      if (this.anam_prob != null)
      {
        int idx = 0;
        // OfType skips null entries and items that do not implement ITree. idx counts only the
        // items that are emitted, so node indexes stay consecutive even when entries are skipped.
        foreach (ITree tree in this.anam_prob.OfType<ITree>())
        {
          // The child builds its own subtree into the prepared node, sharing ctx, and that node is
          // then attached under _n in list order.
          _n.Add(tree.ToNode(
            new Node() { Name = "anam_prob", Label = "zdravotní problémy A.2.6.1.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFH.htm", Description = "každý problém samostatně, volá se opakovaně (požadované)", ValueObj = tree, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue },
            ctx));
          idx++;
        }
      }
      if (this.anam_zpi != null)
      {
        int idx = 0;
        foreach (ITree tree in this.anam_zpi.OfType<ITree>())
        {
          _n.Add(tree.ToNode(
            new Node() { Name = "anam_zpi", Label = "zdravotní pomůcky a implantáty A.2.6.1.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFI.htm", Description = "každý prostředek samostatně, volá se opakovaně (požadované)", ValueObj = tree, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue },
            ctx));
          idx++;
        }
      }
      if (this.anam_vyk != null)
      {
        int idx = 0;
        foreach (ITree tree in this.anam_vyk.OfType<ITree>())
        {
          _n.Add(tree.ToNode(
            new Node() { Name = "anam_vyk", Label = "významné výkony A.2.6.1.3", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFJ.htm", Description = "každý výkon samostatně, volá se opakovaně (požadované)", ValueObj = tree, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue },
            ctx));
          idx++;
        }
      }
      if (this.anam_oc != null)
      {
        int idx = 0;
        foreach (ITree tree in this.anam_oc.OfType<ITree>())
        {
          _n.Add(tree.ToNode(
            new Node() { Name = "anam_oc", Label = "očkování A.2.6.1.4", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFK.htm", Description = "každé očkování samostatně, volá se opakovaně (požadované)", ValueObj = tree, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue },
            ctx));
          idx++;
        }
      }
      if (this.anam_inf != null)
      {
        int idx = 0;
        foreach (ITree tree in this.anam_inf.OfType<ITree>())
        {
          _n.Add(tree.ToNode(
            new Node() { Name = "anam_inf", Label = "infekční kontakty A.2.6.1.5.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFL.htm", Description = "každý kontakt samostatně, volá se opakovaně (požadované)", ValueObj = tree, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue },
            ctx));
          idx++;
        }
      }
      if (this.anam_infc != null)
      {
        int idx = 0;
        foreach (ITree tree in this.anam_infc.OfType<ITree>())
        {
          _n.Add(tree.ToNode(
            new Node() { Name = "anam_infc", Label = "cestovatelská anamnéza A.2.6.1.5.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFM.htm", Description = "každá cesta samostatně, volá se opakovaně (volitelné)", ValueObj = tree, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue },
            ctx));
          idx++;
        }
      }
      if (this.anam_rao != null)
      {
        int idx = 0;
        foreach (ITree tree in this.anam_rao.OfType<ITree>())
        {
          _n.Add(tree.ToNode(
            new Node() { Name = "anam_rao", Label = "příbuzné osoby A.2.6.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFN.htm", Description = "každá osoba samostatně, volá se opakovaně (volitelné)", ValueObj = tree, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue },
            ctx));
          idx++;
        }
      }
      // A single member gets a node with MaxOccurs 1 and no Index, and only when it is non-null.
      // Unlike the list members, no Description is set for it here.
      if (this.anam_sa != null)
        _n.Add(anam_sa.ToNode(
          new Node() { Name = "anam_sa", Label = "sociální anamnéza A.2.6.3", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", ValueObj = anam_sa, MinOccurs = 0, MaxOccurs = 1 },
          ctx));
      if (this.anam_aba != null)
      {
        int idx = 0;
        foreach (ITree tree in this.anam_aba.OfType<ITree>())
        {
          _n.Add(tree.ToNode(
            new Node() { Name = "anam_aba", Label = "alkohol A.2.6.4.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFP.htm", Description = "může být více záznamů pro více období (volitelné)", ValueObj = tree, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue },
            ctx));
          idx++;
        }
      }
      if (this.anam_abk != null)
      {
        int idx = 0;
        foreach (ITree tree in this.anam_abk.OfType<ITree>())
        {
          _n.Add(tree.ToNode(
            new Node() { Name = "anam_abk", Label = "kouření A.2.6.4.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFQ.htm", Description = "může být více záznamů pro více období (volitelné)", ValueObj = tree, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue },
            ctx));
          idx++;
        }
      }
      if (this.anam_abd != null)
      {
        int idx = 0;
        foreach (ITree tree in this.anam_abd.OfType<ITree>())
        {
          _n.Add(tree.ToNode(
            new Node() { Name = "anam_abd", Label = "drogy A.2.6.4.3", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFR.htm", Description = "může být více záznamů pro více období (volitelné)", ValueObj = tree, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue },
            ctx));
          idx++;
        }
      }
      // anam_abj is the last member added, which keeps the child nodes in the same order as
      // Serialize writes them.
      if (this.anam_abj != null)
        _n.Add(anam_abj.ToNode(
          new Node() { Name = "anam_abj", Label = "jiné závislosti A.2.6.4.4", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFS.htm", Description = "jednorázově (volitelné)", ValueObj = anam_abj, MinOccurs = 0, MaxOccurs = 1 },
          ctx));
      // ValueObj is set last, including when the caller supplied _n, so the returned node always
      // points back to this object.
      _n.ValueObj = this;
      return _n;
    }

  }

}
