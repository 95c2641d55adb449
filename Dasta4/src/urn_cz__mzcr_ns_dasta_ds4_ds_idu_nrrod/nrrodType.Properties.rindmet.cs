/*
 * Holds the list and scalar properties of the partial nrrodType and keeps its child items linked
 * back to it. Assigning a list property does four things in order: it stores the list, sets
 * __Parent on each item already in it, subscribes to the list's ListChanged event so that items
 * added later are parented as well, and raises NotifyPropertyChanged. After that, every edit to
 * the list is passed on through TreeExtensions.NotifyListener under the property's name. Scalar
 * properties only store the value and raise NotifyPropertyChanged. Every setter does nothing when
 * the new value equals the stored one, so a list is never subscribed twice. Schema limits such as
 * patterns, digit counts, lengths and occurrence counts live only in the Field attributes, and
 * none of these setters check them.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod {
  /// <summary>
  /// XML Schema type urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType
  /// </summary>

  public partial class nrrodType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrrodType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

    /// <summary>
    /// Vlastnost rindmet
    /// Metoda preindukce/indukce vaginálního porodu dle číselníku MetodaIndukce
    /// </summary>
    [obvaRel.Util.Field(Label="rindmet", Description=@" * Metoda preindukce/indukce vaginálního porodu dle číselníku MetodaIndukce ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rindmet", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rindmet")]
    [System.Xml.Serialization.XmlElement(ElementName="rindmet")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rindmet {
      // Returns the stored list reference, which is null until a list is assigned or when null was
      // assigned.
      get {
        return this._rindmet;
      }
      set {
        // BindingList uses reference comparison. Assigning the same instance again skips
        // everything below, so no item is re-parented and no second ListChanged handler is added.
        // A different list with equal contents still counts as a change.
        if (value != this._rindmet) {
          this._rindmet = value;

          if (value != null) {
            // Items already in the list are parented here because ListChanged reports only
            // additions made after the handler is attached.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            System.ComponentModel.ListChangedEventHandler rindmetHandler = null;
            rindmetHandler = (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // Once this list has been replaced on the property, the handler detaches itself
              // and does nothing more.
              if (value != this._rindmet) {
                // Example: list A is assigned, then list B. The next edit to A finds A != _rindmet
                // (B), so the handler detaches from A and returns without parenting or notifying.
                // Later edits to A raise nothing through this object.
                value.ListChanged -= rindmetHandler;
                return;
              }
              // Only additions set __Parent. NewIndex is the position of the added item; for
              // example, Add on a list of three items gives NewIndex 3. A null item that was added
              // is skipped.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Every change kind, including deletions, item changes and resets, is forwarded
              // under the name "rindmet". Parenting happens first, so a listener already sees the
              // new item linked to this instance.
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rindmet"));
            };
            // The getter now returns value, so the handler is attached to the same list it
            // captured.
            this.rindmet.ListChanged += rindmetHandler;
          }


          // Raised once for each real assignment, after parenting and subscription. Edits made to
          // the list later go only through NotifyListener in the handler.
          this.NotifyPropertyChanged("rindmet");
        }
      }
    }



    /// <summary>
    /// Vlastnost rscindikace
    /// Indikace k císařskému řezu dle číselníku IndikaceKSC
    /// </summary>
    [obvaRel.Util.Field(Label="rscindikace", Description=@" * Indikace k císařskému řezu dle číselníku IndikaceKSC ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rscindikace", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rscindikace")]
    [System.Xml.Serialization.XmlElement(ElementName="rscindikace")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rscindikace {
      // Returns the stored list as is; null means no list has been assigned.
      get {
        return this._rscindikace;
      }
      set {
        // Reference check, so reassigning the current list neither re-parents its items nor
        // attaches another handler.
        if (value != this._rscindikace) {
          this._rscindikace = value;

          if (value != null) {
            // Parents the items present at assignment time; items added later are handled by the
            // ListChanged handler.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            // The lambda closes over value, the list given to this setter, and indexes into that
            // list. It has no guard against the field, so it keeps running for this list for as
            // long as the list raises events.
            this.rscindikace.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // Only ItemAdded sets __Parent. An item placed with the indexer raises ItemChanged,
              // which is only forwarded.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Sends the change under the name "rscindikace" after any parenting.
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rscindikace"));
            };
          }


          // Raised for null assignments too, since this call sits outside the null check.
          this.NotifyPropertyChanged("rscindikace");
        }
      }
    }



    /// <summary>
    /// Vlastnost ranalgezie
    /// Analgezie při vaginálním porodu dle číselníku AnalgeziePriPorodu
    /// </summary>
    [obvaRel.Util.Field(Label="ranalgezie", Description=@" * Analgezie při vaginálním porodu dle číselníku AnalgeziePriPorodu ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:ranalgezie", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="ranalgezie")]
    [System.Xml.Serialization.XmlElement(ElementName="ranalgezie")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> ranalgezie {
      // Returns the list reference without copying it.
      get {
        return this._ranalgezie;
      }
      set {
        // Same reference check as the other lists, which keeps the handler count at one per
        // assigned list.
        if (value != this._ranalgezie) {
          this._ranalgezie = value;

          if (value != null) {
            // Sets __Parent on existing items so that the whole list points back to this instance
            // before any listener is told.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            this.ranalgezie.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // The null test lets a null entry be added without an exception; such an entry
              // simply gets no parent.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Forwarded for every change kind, so a removal is reported too, although it does
              // not clear the removed item's __Parent.
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ranalgezie"));
            };
          }


          // Fires after the subscription, so a listener reacting here can edit the list and be
          // notified through the handler.
          this.NotifyPropertyChanged("ranalgezie");
        }
      }
    }



    /// <summary>
    /// Vlastnost rporod
    /// Komplikace za porodu dle číselníka KomplikaceZaPorodu
    /// </summary>
    [obvaRel.Util.Field(Label="rporod", Description="Komplikace za porodu dle číselníka KomplikaceZaPorodu ", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rporod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rporod")]
    [System.Xml.Serialization.XmlElement(ElementName="rporod")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rporod {
      // May return null even though the attribute gives MinOccurs=1.
      get {
        return this._rporod;
      }
      set {
        // MinOccurs=1 and MaxOccurs=2147483647 (Int32.MaxValue) appear only in the attribute. This
        // setter accepts null or an empty list just the same.
        if (value != this._rporod) {
          this._rporod = value;

          if (value != null) {
            // The new list's items are parented here.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            // Subscribes to the assigned list; edits to it are reported as "rporod".
            this.rporod.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // e.NewIndex indexes into value, which is the same list that raised the event.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Forwards every change under "rporod".
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rporod"));
            };
          }


          // Notifies after storing, parenting and subscribing, in that order.
          this.NotifyPropertyChanged("rporod");
        }
      }
    }



    /// <summary>
    /// Vlastnost rlekyteh
    /// Léky v průběhu těhotenství dle číselníku LekyVTehotenstvi
    /// </summary>
    [obvaRel.Util.Field(Label="rlekyteh", Description=@" * Léky v průběhu těhotenství dle číselníku LekyVTehotenstvi ", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rlekyteh", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rlekyteh")]
    [System.Xml.Serialization.XmlElement(ElementName="rlekyteh")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rlekyteh {
      // Returns the stored reference; callers that edit it trigger the handler attached in the
      // setter.
      get {
        return this._rlekyteh;
      }
      set {
        // Reassigning the current instance is a no-op, so no duplicate handler is attached.
        if (value != this._rlekyteh) {
          this._rlekyteh = value;

          if (value != null) {
            // Existing entries get this instance as parent before the subscription.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            // Attached once for each distinct list assigned to this property.
            this.rlekyteh.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // Parents entries added later; other change kinds skip this step.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Forwards every change under "rlekyteh".
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rlekyteh"));
            };
          }


          // A single notification for the assignment itself.
          this.NotifyPropertyChanged("rlekyteh");
        }
      }
    }



    /// <summary>
    /// Vlastnost rleky
    /// Léky za porodu dle číselníka LekyZaPorodu
    /// </summary>
    [obvaRel.Util.Field(Label="rleky", Description="Léky za porodu dle číselníka LekyZaPorodu ", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rleky", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rleky")]
    [System.Xml.Serialization.XmlElement(ElementName="rleky")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rleky {
      // Returns the stored list or null.
      get {
        return this._rleky;
      }
      set {
        // The attribute requires at least one entry, but the setter checks only for reference
        // change.
        if (value != this._rleky) {
          this._rleky = value;

          if (value != null) {
            // Links the entries present at assignment time.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            // Subscribes through the getter, which now returns value.
            this.rleky.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // Sets the parent of an added, non-null entry at its NewIndex.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Forwards every change under "rleky".
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rleky"));
            };
          }


          // Raised even when the new value is null.
          this.NotifyPropertyChanged("rleky");
        }
      }
    }



    /// <summary>
    /// Vlastnost rasist
    /// Asistence u porodu dle číselníku AsistenceUPorodu
    /// </summary>
    [obvaRel.Util.Field(Label="rasist", Description=@"* Asistence u porodu dle číselníku AsistenceUPorodu ", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rasist", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rasist")]
    [System.Xml.Serialization.XmlElement(ElementName="rasist")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rasist {
      // Returns the stored list reference.
      get {
        return this._rasist;
      }
      set {
        // Reference check on BindingList; the same pattern as the other list properties.
        if (value != this._rasist) {
          this._rasist = value;

          if (value != null) {
            // Existing items are parented before the handler starts seeing additions.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            // The handler reports edits to this list under "rasist".
            this.rasist.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // Only additions change __Parent.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Forwarded for all change kinds.
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rasist"));
            };
          }


          // Raised after parenting and subscribing.
          this.NotifyPropertyChanged("rasist");
        }
      }
    }



    /// <summary>
    /// Vlastnost nrrodn
    /// Dítě (údaje o plodu/novorozenci)
    /// </summary>
    [obvaRel.Util.Field(Label="nrrodn", Description="Dítě (údaje o plodu/novorozenci)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:nrrodn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="nrrodn")]
    [System.Xml.Serialization.XmlElement(ElementName="nrrodn")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType> nrrodn {
      // Holds nrrodnType items, the only list here whose element type is not polozkaCiselnikaType;
      // it is parented the same way.
      get {
        return this._nrrodn;
      }
      set {
        // Reference comparison, so the same list assigned twice is processed once.
        if (value != this._nrrodn) {
          this._nrrodn = value;

          if (value != null) {
            // Each nrrodnType already in the list gets this instance as __Parent.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType itm in value) {
              itm.__Parent=this;
            }
            // Subscribes so that nrrodnType entries added later are linked as well.
            this.nrrodn.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // A null entry added to the list is skipped instead of dereferenced.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Forwards every change under "nrrodn".
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("nrrodn"));
            };
          }


          // One notification for the assignment.
          this.NotifyPropertyChanged("nrrodn");
        }
      }
    }



    /// <summary>
    /// Vlastnost rporaneni
    /// Poranění za porodu dle číselníku PoraneniZaPorodu
    /// </summary>
    [obvaRel.Util.Field(Label="rporaneni", Description=@"* Poranění za porodu dle číselníku PoraneniZaPorodu ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rporaneni", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rporaneni")]
    [System.Xml.Serialization.XmlElement(ElementName="rporaneni")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rporaneni {
      // Returns the stored list or null.
      get {
        return this._rporaneni;
      }
      set {
        // A new list instance triggers parenting and subscription; the current one does nothing.
        if (value != this._rporaneni) {
          this._rporaneni = value;

          if (value != null) {
            // Parents the items already present.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            // Subscribes to the list just stored.
            this.rporaneni.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // Sets the parent of an added, non-null item.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Forwards every change under "rporaneni".
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rporaneni"));
            };
          }


          // Raised once for each real assignment.
          this.NotifyPropertyChanged("rporaneni");
        }
      }
    }



    /// <summary>
    /// Vlastnost rdoprovod
    /// Doprovod u porodu dle číselníku DoprovodUPorodu
    /// </summary>
    [obvaRel.Util.Field(Label="rdoprovod", Description=@"* Doprovod u porodu dle číselníku DoprovodUPorodu ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdoprovod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rdoprovod")]
    [System.Xml.Serialization.XmlElement(ElementName="rdoprovod")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rdoprovod {
      // Returns the stored list reference.
      get {
        return this._rdoprovod;
      }
      set {
        // Same reference check as the other lists.
        if (value != this._rdoprovod) {
          this._rdoprovod = value;

          if (value != null) {
            // Parents existing items before subscribing.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            // The handler captures value, which is the list this setter received.
            this.rdoprovod.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // Only ItemAdded sets __Parent.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Forwards every change under "rdoprovod".
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rdoprovod"));
            };
          }


          // Raised even for a null value.
          this.NotifyPropertyChanged("rdoprovod");
        }
      }
    }



    /// <summary>
    /// Vlastnost rsest
    /// Komplikace v časném šestinedělí dle číselníka KomplikaceVSestinedeli
    /// </summary>
    [obvaRel.Util.Field(Label="rsest", Description="Komplikace v časném šestinedělí dle číselníka KomplikaceVSestinedeli ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rsest", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rsest")]
    [System.Xml.Serialization.XmlElement(ElementName="rsest")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rsest {
      // Returns the stored list or null.
      get {
        return this._rsest;
      }
      set {
        // Reference check; reassigning the current list is a no-op.
        if (value != this._rsest) {
          this._rsest = value;

          if (value != null) {
            // Existing items get this instance as parent.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            // Subscribes to later edits of the assigned list.
            this.rsest.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // Parents added, non-null items only.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Forwards every change under "rsest".
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rsest"));
            };
          }


          // One notification for the assignment.
          this.NotifyPropertyChanged("rsest");
        }
      }
    }



    /// <summary>
    /// Vlastnost rlecsest
    /// Léčba v časném šestinedělí dle číselníka TypLecbaVSestonedeli
    /// </summary>
    [obvaRel.Util.Field(Label="rlecsest", Description="Léčba v časném šestinedělí dle číselníka TypLecbaVSestonedeli ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rlecsest", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rlecsest")]
    [System.Xml.Serialization.XmlElement(ElementName="rlecsest")]
    public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> rlecsest {
      // Returns the stored list reference.
      get {
        return this._rlecsest;
      }
      set {
        // A different list instance is required for any work to happen.
        if (value != this._rlecsest) {
          this._rlecsest = value;

          if (value != null) {
            // Parents the items already in the list.
            foreach(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType itm in value) {
              itm.__Parent=this;
            }
            // Subscribes to the list just stored.
            this.rlecsest.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
              // Sets the parent of an added, non-null item.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                value[e.NewIndex].__Parent = this;
              }
              // Forwards every change under "rlecsest".
              obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("rlecsest"));
            };
          }


          // Raised after parenting and subscribing.
          this.NotifyPropertyChanged("rlecsest");
        }
      }
    }



    /// <summary>
    /// Vlastnost rcispor
    /// * změnit na nepovinný Číslo porodopisu
    /// </summary>
    [obvaRel.Util.Field(Label="rcispor", Description="* změnit na nepovinný Číslo porodopisu", MinInclusive=0, MaxInclusive=9999, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rcispor", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rcispor")]
    public System.Nullable<System.Numerics.BigInteger> rcispor {
      // Returns the nullable value; null means no number is set.
      get {
        return this._rcispor;
      }
      set {
        // != on Nullable<BigInteger> is lifted: null vs null is equal, null vs 0 differs, and 5 vs
        // 5 is equal. Only a real change notifies.
        if (value != this._rcispor) {
          // The 0 to 9999 range in the attribute is not enforced here, so 10000 or -1 is stored as
          // given.
          this._rcispor = value;
          // Scalar setters raise only NotifyPropertyChanged; there are no child items to parent.
          this.NotifyPropertyChanged("rcispor");
        }
      }
    }



    /// <summary>
    /// Vlastnost rrcm
    /// Číslo pojištěnce matky
    /// </summary>
    [obvaRel.Util.Field(Label="rrcm", Description="Číslo pojištěnce matky", Pattern=@"^([0-9]{9,10})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rrcm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rrcm")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="rrcm")]
    public string rrcm {
      // Returns the stored string, which may be null.
      get {
        return this._rrcm;
      }
      set {
        // String != compares content, so a different string instance with the same characters
        // raises nothing. Null and "" count as different.
        if (value != this._rrcm) {
          // The Pattern accepts exactly 9 or 10 digits: "123456789" and "1234567890" fit, while
          // "12345678" or a value containing a slash does not. This setter stores whatever it is
          // given.
          this._rrcm = value;
          // Notifies under "rrcm" after storing.
          this.NotifyPropertyChanged("rrcm");
        }
      }
    }



    /// <summary>
    /// Vlastnost rdatnarm
    /// Datum narození matky
    /// </summary>
    [obvaRel.Util.Field(Label="rdatnarm", Description="Datum narození matky", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rdatnarm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rdatnarm")]
    public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> rdatnarm {
      // Returns the stored nullable Date.
      get {
        return this._rdatnarm;
      }
      set {
        // Lifted comparison on Nullable<Date>, so assigning an equal value raises nothing.
        if (value != this._rdatnarm) {
          // Marked Required in the attribute, yet the nullable type lets null be stored here.
          this._rdatnarm = value;
          // Notifies under "rdatnarm".
          this.NotifyPropertyChanged("rdatnarm");
        }
      }
    }



    /// <summary>
    /// Vlastnost rprij
    /// Datum a čas přijetí
    /// </summary>
    [obvaRel.Util.Field(Label="rprij", Description="Datum a čas přijetí", Pattern=@"^(\d{4}-\d{2}-\d{2}T\d{2}:?\d{0,2})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rprij", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rprij")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="rprij")]
    public string rprij {
      // Returns the stored string as is.
      get {
        return this._rprij;
      }
      set {
        // Content comparison; an identical text is ignored.
        if (value != this._rprij) {
          // Pattern: four digits, dash, two digits, dash, two digits, T, two hour digits, an
          // optional colon, then up to two more digits. So both a value ending in "T08" and one
          // ending in "T08:30" match. Nothing is checked here.
          this._rprij = value;
          // Notifies under "rprij".
          this.NotifyPropertyChanged("rprij");
        }
      }
    }



    /// <summary>
    /// Vlastnost rvzdel
    /// *Vzdělání dle číselníku VzdelaniRodicka
    /// </summary>
    [obvaRel.Util.Field(Label="rvzdel", Description="*Vzdělání dle číselníku VzdelaniRodicka ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rvzdel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rvzdel")]
    public System.Nullable<System.Numerics.BigInteger> rvzdel {
      // Returns the stored nullable number.
      get {
        return this._rvzdel;
      }
      set {
        // Lifted comparison; null to null is not a change.
        if (value != this._rvzdel) {
          // TotalDigits=2 allows at most two digits, so 42 fits and 100 does not, but this setter
          // stores either.
          this._rvzdel = value;
          // Notifies under "rvzdel".
          this.NotifyPropertyChanged("rvzdel");
        }
      }
    }



    /// <summary>
    /// Vlastnost rstav
    /// *Rodinný stav dle číselníku Stav
    /// </summary>
    [obvaRel.Util.Field(Label="rstav", Description="*Rodinný stav dle číselníku Stav ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rstav", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rstav")]
    public System.Nullable<System.Numerics.BigInteger> rstav {
      // Returns the stored nullable number.
      get {
        return this._rstav;
      }
      set {
        // Only a differing value proceeds.
        if (value != this._rstav) {
          // Like rvzdel, the two-digit limit comes from the attribute only.
          this._rstav = value;
          // Notifies under "rstav".
          this.NotifyPropertyChanged("rstav");
        }
      }
    }



    /// <summary>
    /// Vlastnost robecm
    /// Obec bydliště dle číselníku Obec
    /// </summary>
    [obvaRel.Util.Field(Label="robecm", Description="Obec bydliště dle číselníku Obec ", TotalDigits=6, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:robecm", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="robecm")]
    public System.Nullable<System.Numerics.BigInteger> robecm {
      // Returns the stored number, which can be null despite Required=true.
      get {
        return this._robecm;
      }
      set {
        // Lifted comparison on the nullable BigInteger.
        if (value != this._robecm) {
          // TotalDigits=6 allows up to six digits, for example 999999; 1000000 would exceed it and
          // is still stored here.
          this._robecm = value;
          // Notifies under "robecm".
          this.NotifyPropertyChanged("robecm");
        }
      }
    }



    /// <summary>
    /// Vlastnost rstaobc
    /// Státní občanství dle číselníku Zeme, dvojmístný znakový kód a2
    /// </summary>
    [obvaRel.Util.Field(Label="rstaobc", Description="Státní občanství dle číselníku Zeme, dvojmístný znakový kód a2 ", MinLength=1, MaxLength=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rstaobc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rstaobc")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="rstaobc")]
    [System.ComponentModel.DataAnnotations.MaxLength(2)]
    public string rstaobc {
      // Returns the stored code or null.
      get {
        return this._rstaobc;
      }
      set {
        // Content comparison of strings.
        if (value != this._rstaobc) {
          // MinLength 1 and MaxLength 2 mean "AB" fits, while "ABC" and "" do not. Neither limit
          // is checked in this setter.
          this._rstaobc = value;
          // Notifies under "rstaobc".
          this.NotifyPropertyChanged("rstaobc");
        }
      }
    }



    /// <summary>
    /// Vlastnost rpobytcr
    /// * Trvalý pobyt v ČR (dle ROB) ano/ne - pouze u státního občanství jiného než CZ
    /// </summary>
    [obvaRel.Util.Field(Label="rpobytcr", Description=@"* Trvalý pobyt v ČR (dle ROB) ano/ne - pouze u státního občanství jiného než CZ", Enumeration=new string[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rpobytcr", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rpobytcr")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="rpobytcr")]
    public string rpobytcr {
      // Returns the stored text, which is expected to be "0" or "1".
      get {
        return this._rpobytcr;
      }
      set {
        // Ordinal content comparison, so "1" and " 1" count as different values.
        if (value != this._rpobytcr) {
          // The Enumeration of "0" and "1" is not enforced here; any string is stored.
          this._rpobytcr = value;
          // Notifies under "rpobytcr".
          this.NotifyPropertyChanged("rpobytcr");
        }
      }
    }



    /// <summary>
    /// Vlastnost rzemepobyt
    /// Země obvyklého pobytu dle číselníku Zeme, dvojmístný znakový kód a2
    /// </summary>
    [obvaRel.Util.Field(Label="rzemepobyt", Description="Země obvyklého pobytu dle číselníku Zeme, dvojmístný znakový kód a2", MinLength=1, MaxLength=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodType:rzemepobyt", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataMember(Name="rzemepobyt")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="rzemepobyt")]
    [System.ComponentModel.DataAnnotations.MaxLength(2)]
    public string rzemepobyt {
      // Returns the stored code or null.
      get {
        return this._rzemepobyt;
      }
      set {
        // Only a differing string proceeds.
        if (value != this._rzemepobyt) {
          // Same one-to-two character limits as rstaobc, but optional, so null is also acceptable
          // by the attribute.
          this._rzemepobyt = value;
          // Notifies under "rzemepobyt".
          this.NotifyPropertyChanged("rzemepobyt");
        }
      }
    }
  }
  // end of datatype nrrodType
}
