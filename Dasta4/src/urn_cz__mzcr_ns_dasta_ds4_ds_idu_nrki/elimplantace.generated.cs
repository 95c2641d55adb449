/*
 * Models an XML complex type whose only content is a repeated im_elektroda child of type imelType,
 * and carries that list through XML reading and writing, validation, version diffs, copying and
 * tree mapping. Deserialize builds an instance and hands each child element to
 * imelType.Deserialize, while Serialize does the reverse. The im_elektroda setter is the one place
 * that links items back to their owner through __Parent and hooks list changes into change
 * notification. GetActions and ProcessDocumentAction work as a pair: the first turns the
 * difference between two versions into actions, and the second replays insert or delete actions on
 * the list.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel;
    using System.Xml;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;


    /// <summary>
    /// Library generated code
    /// </summary>
    [DataContract(Name = "elimplantaceType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:elimplantaceType")]
    public class elimplantaceType : INativeSerializable, IValidatable, IVersioned<elimplantaceType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Custom accessors store handlers in a private field, so NotifyPropertyChanged can invoke
        /// them directly.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        PropertyChangedEventHandler _propertyChanged;

        // NotifyPropertyChanged will raise the PropertyChanged event passing the
        // source property that is being updated.
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A subscriber that throws is caught and traced, so NotifyListener below still runs
            // and the setter that triggered it completes.
            try { if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception e) { Trace.WriteLine(e); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Konstruktor objektu</summary>
        public elimplantaceType()
        {
            // The default constructor starts with an empty list, so an instance read from an empty
            // element has an empty list, not null.
            im_elektroda = new BindingList<imelType>();
            InitDefaults();
        }

        /// <summary>
        /// This overload leaves im_elektroda null; GetActions relies on that to build an empty
        /// baseline version.
        /// </summary>
        public elimplantaceType(bool initDefaults)
        {
            if (initDefaults)
            {
                InitDefaults();
            }
        }

        /// <summary>
        /// Writes only the child elements, with no wrapper; callers write the enclosing element, or
        /// use SerializeAsElement. A null list writes nothing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            if (im_elektroda != null)
            {
                foreach (INativeSerializable o in im_elektroda)
                {
                    XmlUtil.WriteSerializableElement(xw, o, "im_elektroda", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("elimplantaceType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this type's start element and leaves it just past the matching end
        /// element. Problems such as stray attributes or elements are recorded on the reader with
        /// AddException and do not throw.
        /// </summary>
        public static elimplantaceType Deserialize(XmlReaderEx xr)
        {
            // Kontrola neočekávaných atributů
            if (xr.MoveToFirstAttribute())
            {
                // Only the first attribute is inspected; namespace declarations and XML Schema
                // instance attributes are allowed.
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                    xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2307 });
                }
            }

            elimplantaceType _o = new elimplantaceType();
            xr.MoveToElement();
            // For a non-empty element, the depth is stored so recovery can skip to the end of this
            // element.
            if (!xr.IsEmptyElement)
            {
                int startDepth = xr.Depth;
                xr.ObjectParsingStart(_o);
                xr.Read();

                // Reads consecutive matching children and stops at the first node that
                // CanDeserialize rejects. The loop itself sets no upper limit on the count.
                BindingList<imelType> im_elektroda_1 = new BindingList<imelType>();
                while (imelType.CanDeserialize(xr, "im_elektroda", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                {
                    im_elektroda_1.Add(imelType.Deserialize(xr));
                }
                _o.im_elektroda = im_elektroda_1;

                // neočekávaný prvek
                if (xr.NodeType!=XmlNodeType.EndElement)
                {
                    // Any leftover node before the end tag is recorded, then the reader skips
                    // forward until it is back at the starting depth, which is the end tag of this
                    // element.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2307 });
                    while (xr.Read() && xr.Depth != startDepth) { };
                }
            }
            else
            {
                // An empty element still reports parsing start and end, so listeners see every
                // object.
                xr.ObjectParsingStart(_o);
            }
            // Moves past the end tag, or past the self-closing element, before parsing end is
            // reported.
            xr.Read();
            xr.ObjectParsingEnd(_o);
            return _o;
        }

        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match, so end tags and other elements end the read loop.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// When a derived type's Validate calls this with calledFromDerived set, the before and
        /// after hooks are skipped here so they run once, in the derived call.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            ValidateIm_elektroda(ctx, path);
            if (!calledFromDerived)
            {
                ctx.Validate(this, path, anonymous);
            }
        }

        public void ValidateIm_elektroda(ValidationContext ctx, string path = null)
        {
            if (im_elektroda != null && im_elektroda.Count() > 0)
            {
                int i = 0;
                foreach (IValidatable o in im_elektroda)
                {
                    // The path uses 1-based positions and the index argument is 0-based, because
                    // i++ passes the old value. Example: with path "a", the second item gets
                    // "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}im_elektroda[2]" and index 1.
                    o.Validate(ctx,(path != null ? path + "/" : "") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}im_elektroda[" + (i + 1) + "]", false, false, i++);
                }
            }
        }

        BlockType block;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block
        {
            get { return block; }
            set { block = value; }
        }
        AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControl {
            get {
                // Both access-control objects are created on first read, so their getters never
                // return null.
                if (_AccessControl == null)
                {
                    _AccessControl = new AccessControl();
                }
                return _AccessControl;
            }
        }
        AccessControl _AccessControlPrev;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControlPrev {
            get {
                if (_AccessControlPrev == null)
                {
                    _AccessControlPrev = new AccessControl();
                }
                return _AccessControlPrev;
            }
        }

        public void ProcessDocumentAction(DocumentActionType action)
        {
            // Only the im_elektroda path is handled, and a null path counts as empty. Other paths
            // and action kinds are ignored.
            if ((action.Path ?? "") == "im_elektroda" && action.ActionKind == "insert")
            {
                im_elektroda.AddRange(action.GetValues<imelType>());
                return;
            }
            if ((action.Path ?? "") == "im_elektroda" && action.ActionKind == "delete")
            {
                // The removed item is located by value: the first previous value is taken, and the
                // item that differs from it by no actions is removed. Single throws if no item, or
                // more than one item, matches.
                var val = (imelType)action.PrevValue._choice_0.AnyValue[0];
                var deleteIm_elektroda = im_elektroda.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                im_elektroda.Remove(deleteIm_elektroda);
                return;
            }
        }

        /// <summary>Provede inicializaci instance atributy s definovaným default</summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Non-generic entry point; it casts, so an argument of another type throws
        /// InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (elimplantaceType)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, elimplantaceType newVersion)
        {
            var actions = new List<DocumentAction>();
            var _oldVersion = this;
            // A null new version means this object is being created. A create action is emitted,
            // then a diff from a blank instance (null list) to this one lists its whole contents.
            if (newVersion == null)
            {
                _oldVersion = new elimplantaceType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(_oldVersion.GetActions(ctx, newVersion));
                return actions;
            }

            // The old and new lists are compared item by item under the im_elektroda path.
            actions.AddObjectCollectionUpdate(ctx, "im_elektroda", _oldVersion.im_elektroda, newVersion.im_elektroda);
            return actions;
        }

        /// <summary><para xml:lang="cs">Přehled implantovaných eletrod (max 3 elektrody)</para>
		///</summary>
        protected BindingList<imelType> _im_elektroda;
        [System.Xml.Serialization.XmlElement(ElementName = "im_elektroda")]
        [Field(Label = "im_elektroda", MinOccurs = 0, MaxOccurs = 3, Description = "Přehled implantovaných eletrod (max 3 elektrody)", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:elimplantaceType:im_elektroda")]
        [DataMember(Name = "im_elektroda")]
		public BindingList<imelType> im_elektroda
        {
            get { return _im_elektroda;  }
            set
            {
                // Assigning the same list again returns early, so its ListChanged handler is not
                // attached twice.
                if (ReferenceEquals(value, _im_elektroda))
                    return;

                _im_elektroda = value;
                if (value != null)
                {
                    foreach (var o in value)
                    {
                        o.__Parent = this;
                    }
                    // Items added later also get __Parent set. Every list change, not only
                    // additions, notifies the listener.
                    im_elektroda.ListChanged += (object sender, ListChangedEventArgs e) =>
                    {
                        if (e.ListChangedType == ListChangedType.ItemAdded && im_elektroda[e.NewIndex] != null)
                        {
                            im_elektroda[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("im_elektroda"));
                    };
                }
                // Raised even when the value is null, so observers see a list being cleared.
                NotifyPropertyChanged("im_elektroda");
            }
        }

        object _parent;
        [DataMember(Name = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:elimplantaceType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        /// <summary>
        /// The context remembers every destination it has seen. If dest was already added, it is
        /// returned unchanged, which prevents copying shared or cyclic objects twice.
        /// </summary>
        public elimplantaceType CopyTo(elimplantaceType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // An empty or null source list is not copied, so dest keeps its own list. Each item is
            // copied into the instance the context supplies for that source item.
            if (im_elektroda != null && im_elektroda.Any()) dest.im_elektroda = ((IEnumerable<imelType>)im_elektroda.Select(o=> o.CopyTo(ctx.GetInstance<imelType>(o), ctx))).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh context means the clone shares no instance tracking with earlier copies.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new elimplantaceType(), new MappingContext());
        }

        /// <summary>
        /// This type has no scalar members, so there is nothing to copy and dest is returned as is.
        /// </summary>
        public elimplantaceType CopyToAtomic(elimplantaceType dest)
        {
            return dest;
        }

        public override string ToString()
        {
            // Items are joined with ", ", and a null list gives "". Example: two items printing
            // "A" and "B" give "A, B".
            var _l1 = (im_elektroda==null? "" : ((IEnumerable)im_elektroda.Select(o => "" + o)).Join(", "));
            string[] _l2 = {_l1};
            // Empty parts are dropped, so an empty list prints as "".
            return ((IEnumerable<string>)_l2.Where(o => o!="")).Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node{ Name = "elimplantaceType" };
            Node _tn;
            // If this object was already mapped, its existing children are reused, which avoids
            // mapping it again.
            if(ctx.TryGetNode(this, out _tn))
            {
                _n.AddChildrenFromTypeNode(_tn);
                return _n;
            }
            else
            {
                // Registering before descending lets any later visit to this object take the reuse
                // branch above.
                ctx.AddNode(this, _n);
                if (im_elektroda != null)
                {
                    var _i = 0;
                    // Items that are not ITree are skipped, and Index counts only the items that
                    // were mapped.
                    foreach (ITree o in im_elektroda.OfType<ITree>())
                    {
                        _n.Add(o.ToNode(new Node { Name = "im_elektroda"
						, Label = "im_elektroda"
						, Description = "Přehled implantovaných eletrod (max 3 elektrody)"
						, ValueObj = o
						, Index = _i++
						, MinOccurs = 0
						, MaxOccurs = 3}, ctx));
                    }
                }
                
                _n.ValueObj = this;
                return _n;
            }
        }

    }

}
