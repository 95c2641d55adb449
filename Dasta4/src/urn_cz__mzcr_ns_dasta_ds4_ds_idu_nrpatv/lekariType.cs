/*
 * Holds a required, repeating list of "lekar" items and moves it between XML, validation results,
 * version diffs, copies and a node tree. Serialize writes each item as a "lekar" element.
 * Deserialize reads those elements back and records unexpected attributes or nodes on the reader
 * instead of throwing. The lekar setter sets each item's __Parent to this object and forwards list
 * changes to listeners, so code that assigns a new list, as Deserialize and CopyTo do, keeps
 * parent links current. GetActions and ProcessDocumentAction build and apply insert/delete diffs
 * between versions, and CopyTo and ToNode track objects they have already visited in a shared
 * context.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv
{
  using System;
  using System.Linq;
  using obvaRel.Xsd;
  using obvaRel.Util;
  using dnt=System.DateTime;


  [System.Runtime.Serialization.DataContract(Name="lekariType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv" )]

  [obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:lekariType", XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd")]
  public class lekariType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lekariType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
  {

    /// <summary>
    /// Backing delegate for PropertyChanged; the event accessors change it with compare-exchange
    /// loops instead of a lock.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler PropertyChangedImpl;
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    /// <summary>
    /// Backing list for lekar; assign through the property so that items get their parent and
    /// change forwarding is hooked up.
    /// </summary>
    protected System.ComponentModel.BindingList<pitvaToxikologieLekarType> _lekar;



    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType BlockImpl;

    /// <summary>
    /// Owner of this object; the setter of an owner's list sets it, the same way this class's lekar
    /// setter sets it on each of its items.
    /// </summary>
    private object __ParentImpl;




    /// <summary>
    /// Starts with an empty list, so the "insert" action in ProcessDocumentAction and Deserialize
    /// of an empty element never meet a null list.
    /// </summary>
    public lekariType()
    {
            this.lekar=new System.ComponentModel.BindingList<pitvaToxikologieLekarType>();

      InitDefaults();
    }

    /// <summary>
    /// Leaves lekar null; GetActions uses new lekariType(false) as an empty previous version.
    /// </summary>
    public lekariType(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }

    public virtual void InitDefaults()
    {
      
      
    }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        System.ComponentModel.PropertyChangedEventHandler initialVal;
        System.ComponentModel.PropertyChangedEventHandler newVal;
        System.ComponentModel.PropertyChangedEventHandler valAfterExchange =  this.PropertyChangedImpl;
        // Combines onto a snapshot and publishes the result only if the field still holds that
        // snapshot; otherwise another thread changed it, and the loop retries with the value it
        // found.
        do 
        {
          initialVal = valAfterExchange;
          newVal = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(initialVal, value);
          valAfterExchange = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedImpl, newVal, initialVal);
        }
        while (valAfterExchange != initialVal);
      }
      remove
      {
        System.ComponentModel.PropertyChangedEventHandler initialVal;
        System.ComponentModel.PropertyChangedEventHandler newVal;
        System.ComponentModel.PropertyChangedEventHandler valAfterExchange =  this.PropertyChangedImpl;
        do 
        {
          initialVal = valAfterExchange;
          newVal = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(initialVal, value);
          valAfterExchange = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedImpl, newVal, initialVal);
        }
        while (valAfterExchange != initialVal);
      }
    }

    /// <summary>
    /// Exceptions from handlers are only traced, so a failing subscriber does not stop
    /// NotifyListener from running.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      try
      {
        if(this.PropertyChangedImpl != null)
          this.PropertyChangedImpl(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      catch (System.Exception x)
      {
        System.Diagnostics.Trace.WriteLine(x.ToString());
      }
      
      this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes only the child elements, without a wrapper; a null or empty list writes nothing,
    /// although Validate requires at least one item.
    /// </summary>
    public virtual void Serialize(global::System.Xml.XmlWriter xw)
    {
      if(this.lekar != null)
      {
        foreach(obvaRel.Util.INativeSerializable item in this.lekar)
        {
          obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "lekar", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
        }
      }
    }

    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("lekariType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element itself. The first attribute is checked: namespace
    /// declarations and xsi attributes pass, and any other attribute records an
    /// UnexpectedAttributeException while parsing continues.
    /// </summary>
    public static lekariType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      if(xr.MoveToFirstAttribute())
      {
        switch(xr.NamespaceURI)
        {
          case @"http://www.w3.org/2000/xmlns/" :
          case @"http://www.w3.org/2001/XMLSchema-instance" :
            break;
          default :
            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){ XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 399 } );
            break;
        }
      }
      int parentDepth;
      lekariType r = new lekariType();
      xr.MoveToElement();
      if(!xr.IsEmptyElement)
      {
        // Records the element's depth so that skipping unexpected content can stop at its closing
        // tag.
        parentDepth = xr.Depth;
        xr.ObjectParsingStart(r);
        xr.Read();

        System.ComponentModel.BindingList<pitvaToxikologieLekarType> b_0 = new System.ComponentModel.BindingList<pitvaToxikologieLekarType>();
        // Reads consecutive lekar elements and stops at the first node that is not a lekar element
        // in this namespace; each item's Deserialize must advance the reader past that item.
        while(pitvaToxikologieLekarType.CanDeserialize(xr, "lekar", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv"))
        {
          b_0.Add(pitvaToxikologieLekarType.Deserialize(xr));
        }
        // Assigned through the property so that every parsed item gets this object as __Parent.
        r.lekar = b_0;

        // Any other content before the end tag is recorded as an UnexpectedNodeException, and the
        // reader then skips forward until it is back at the element's depth, which is its closing
        // tag.
        if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
        {
          xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){ XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 399 } );
          while(xr.Read() && xr.Depth != parentDepth)
          {
          }
        }
      }
      else
      {
        // An empty element keeps the empty list created by the constructor.
        xr.ObjectParsingStart(r);
      }
      // Moves past the end tag or the empty element, so the caller's reader sits on the next node.
      xr.Read();
      
      
      
      
      
      xr.ObjectParsingEnd(r);
      return r;
    }

    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    /// <summary>
    /// When calledFromDerived is true, the OnBeforeValidate and Validate context hooks are skipped
    /// and only the lekar check runs.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateLekar(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

        public void ValidateLekar(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // Count(o => true) counts every element, so this branch runs only for a non-null list with
      // at least one item.
      if (!(this.lekar == null || this.lekar.Count(o => true) == 0))
      {
        int i_0 = 0;
        foreach(obvaRel.Xsd.IValidatable item in this.lekar)
        {
          // Builds a 1-based XPath-like step. For example, with path "/a", the second item is
          // validated at "/a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}lekar[2]" with index 1, and
          // a null path drops the leading "/a/".
          item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}lekar[" + (i_0 + 1) + "]", anonymous : false, calledFromDerived : false, index : i_0);
          i_0++;
        }
      }
      else
      {
        // A null path concatenates as empty, giving "/Q{...}lekar".
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}lekar", "Required", null, null, null ){ XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 401 } );
      }
    }



    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore()]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
    { 
      get
      {
        return this.BlockImpl;
      }
      set
      {
        this.BlockImpl = value;
      }
    }

    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    { 
      get
      {
        // Created on first read, so this never returns null; the property has no setter.
        return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }

    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    { 
      get
      {
        return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }

    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      // A null path becomes empty and matches no field.
      var path = action.Path ?? "";

      // This character-by-character test is equivalent to path == "lekar".
      if(path.Length == 5 && path[0] == 'l' && path[1] == 'e' && path[2] == 'k' && path[3] == 'a' && path[4] == 'r')
      {
        if(action.ActionKind == "insert")
        {
          this.lekar.AddRange(action.GetValues<pitvaToxikologieLekarType>());
        }
        else if(action.ActionKind == "delete")
        {
          // Takes the first value stored in the previous value as the removed item, then finds the
          // list element whose GetActions against it yields no actions, meaning its content is
          // equal. Single throws if there is no such element or more than one.
          var val_0 = (pitvaToxikologieLekarType)action.PrevValue._choice_0.AnyValue[0];
          var delobj = this.lekar.Single(o => o.GetActions(new ActionsContext(), val_0).Count == 0);
          this.lekar.Remove(delobj);
        }
      }
    }

    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      // Casts the argument; null passes through and takes the creation branch, while an object of
      // another type throws InvalidCastException.
      return this.GetActions(ctx, (lekariType)newVersion);
    }

    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lekariType newVersion)
    {
      var result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var prev = this;
      // A null newVersion describes this object as newly created: a create action, followed by the
      // diff from an empty instance (lekar null) to this one.
      if(newVersion == null)
      {
        prev = new lekariType(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(result, this);
        result.AddRange(prev.GetActions(ctx, newVersion));
        return result;
      }
      
                    
      // All differences between versions come from the lekar collection diff, because this type
      // has no other data fields.
      UtilIVersioned.AddObjectCollectionUpdate(result, ctx, "lekar", prev.lekar, newVersion.lekar);

      return result;
      

    }




        
    [System.Runtime.Serialization.DataMember(Name="lekar")]
    [obvaRel.Util.Field(Label="lekar", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:lekariType:lekar", XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd")]
    [System.Xml.Serialization.XmlElement(ElementName = "lekar")]
    public System.ComponentModel.BindingList<pitvaToxikologieLekarType> lekar
    {
      get
      {
        return this._lekar;
      }
      set
      {
        // Assigning the same list instance again does nothing: no parent rewiring and no
        // notification.
        if(value != this._lekar)
        {

          this._lekar = value;
                                   
          if(value != null)
          {
            foreach (pitvaToxikologieLekarType item in value)
            {
              item.__Parent = this;
            }
            // Each item added later gets this object as its parent, and every list change,
            // including removals and edits, is forwarded to NotifyListener under the name "lekar".
            this.lekar.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e)
            {
              // The null check lets a null item be added without throwing.
              if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
              {
                value[e.NewIndex].__Parent = this;
              }
              
              this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("lekar"));
            };
          }

          NotifyPropertyChanged("lekar");
        }
      }
    }


        
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]

    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore()]
    [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:lekariType:__Parent")]
    [System.Runtime.Serialization.DataMember(Name="__Parent")]
    public object __Parent
    { 
      get{ return this.__ParentImpl;}
      set{ this.__ParentImpl = value;}
    }


    

    public lekariType CopyTo(lekariType dest, MappingContext ctx)
    {
      // DestInstances acts as a set; if dest was already visited, it is returned without copying
      // again, which ends cycles and repeated copies.
      if(!ctx.DestInstances.Add(dest))
        return dest;
            
      // A null or empty source list leaves dest.lekar as it was; Clone therefore keeps the
      // constructor's empty list.
      if(this.lekar != null && this.lekar.Any(o => true))
      dest.lekar = this.lekar.Select(o => o.CopyTo(ctx.GetInstance<pitvaToxikologieLekarType>(o), ctx)).ToBindingList();

      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      return this.CopyTo(new lekariType(), new MappingContext());
    }

        /// <summary>
        /// Returns dest unchanged.
        /// </summary>
        public lekariType CopyToAtomic(lekariType dest)
    {
      return dest;
    }

    public override string ToString()
    {
      // Joins the items' strings. For example, items printing "A" and "B" give "A, B", and a null
      // or empty list gives "".
      var lst = new string[]{(this.lekar == null ? "" : this.lekar.Select(o => "" + o).Join(", "))};
      return lst.Where(o => o != "").Join(", ");
    }

      public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null)
      {
        if(ctx == null) ctx = new MappingContextBase();

        if(_n == null) _n = new Node(){ Name = "lekariType" };

        Node node;
        // An object that is already mapped yields a node whose TypeNode points to the earlier node
        // and that is not expanded again, so shared or cyclic references do not recurse forever.
        if(ctx.TryGetNode(this, out node))
        {
          _n.TypeNode = node;
          return _n;
        }
        ctx.AddNode(this, _n);
        
        if(this.lekar != null)
        {
          int i_0 = 0;
          // OfType skips null items and items that are not ITree, and i_0 counts only the included
          // items, so Index is the position among them.
          foreach(obvaRel.Xsd.ITree item in this.lekar.OfType<obvaRel.Xsd.ITree>())
          {
            _n.Add(item.ToNode(new Node(){ Name = "lekar", Label = "lekar", ValueObj = item, Index = i_0, MinOccurs=1, MaxOccurs=int.MaxValue }, ctx));
            i_0++;
          }
        }
          
          

        _n.ValueObj = this;
        return _n;
      }
  }
}
