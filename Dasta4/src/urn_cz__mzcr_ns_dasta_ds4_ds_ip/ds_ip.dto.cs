/*
 * Models one care-plan activity: a type text, a description text and any number of
 * specific-attribute texts, each held as a textType child. It reads and writes that content as XML
 * elements in a fixed order and validates each child under an XPath-like path. It also computes
 * and applies change actions between two versions, deep-copies instances, and builds a labelled
 * Node tree. Every child assigned through a property gets its __Parent set to this instance, and
 * each change raises PropertyChanged and also reaches NotifyListener.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    /// <summary>
    /// Children are kept in protected backing fields and must go through the properties, so that
    /// __Parent links and change notifications stay in step with the data.
    /// </summary>
    [DataContract(Name = "pp_aktivitaType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label = "*pp_aktivita - plán péče - aktivity", Description = "Plán péče - aktivity - A.2.9.1.6 (blok pro propouštěcí zprávu - doporučení)", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pp_aktivitaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class pp_aktivitaType: INativeSerializable, IValidatable, IVersioned<pp_aktivitaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; it is changed only through the compare-and-swap
        /// loops below and read directly when the event is raised.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: build the combined delegate from a snapshot, then publish it
            // only if the field still holds that snapshot; otherwise retry with the value another
            // thread stored meanwhile.
            add {
                var prev = _PropertyChanged; 
                PropertyChangedEventHandler assumed;
                do {
                    assumed = prev;
                    PropertyChangedEventHandler desired = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    // CompareExchange returns the value the field held, so the loop ends only when
                    // that equals the snapshot the new delegate was built from.
                    prev = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, desired, assumed);
                } while(prev != assumed);
            }
            remove {
                var prev = _PropertyChanged; 
                PropertyChangedEventHandler assumed;
                do {
                    assumed = prev;
                    PropertyChangedEventHandler desired = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    prev = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, desired, assumed);
                } while(prev != assumed);
            }
        }
        /// <summary>
        /// CallerMemberName fills propertyName when a property calls this without arguments; the
        /// setters below pass the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // An exception from a subscriber is written to the trace and swallowed, so
            // NotifyListener further down still runs.
            try	
            {
                if (_PropertyChanged != null)
                {
                    _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch(Exception e)	
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs whether or not anyone subscribed to PropertyChanged.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// The default constructor starts with an empty specif_atrib list, so insert actions and
        /// Clone have a list to work with.
        /// </summary>
        public pp_aktivitaType()
        {
            this.specif_atrib = new BindingList<textType>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves every member null, including specif_atrib; GetActions uses this as an empty
        /// baseline when diffing a new object.
        /// </summary>
        public pp_aktivitaType(bool initDefaults)
        {
            if(initDefaults) InitDefaults();
        }
        public virtual void InitDefaults()
        { }

        /// <summary>
        /// Writes only the child elements, in schema order: aktivita_typ, aktivita_popis, then one
        /// specif_atrib element per list item; the caller owns the enclosing element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteSerializableElement(this.aktivita_typ, "aktivita_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(this.aktivita_popis, "aktivita_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if (this.specif_atrib != null)
            {
                foreach (var obj in this.specif_atrib)
                {
                    xw.WriteSerializableElement(obj, "specif_atrib", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in an element named after the type, for use when no parent supplies the
        /// element name.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("pp_aktivitaType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this type's start element and leaves it on the node
        /// after the matching end element.
        /// </summary>
        public static pp_aktivitaType Deserialize(XmlReaderEx xr)
        {
            // Only the first attribute is checked; a namespace other than xmlns or XML Schema
            // instance is logged as an exception on the reader and parsing continues.
            if (xr.MoveToFirstAttribute())
            {
                // ns family
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2611 });
            }

            // Uses the default constructor, so specif_atrib starts as an empty list before parsing
            // replaces it.
            var res = new pp_aktivitaType();
            xr.MoveToElement();
            // For an empty element such as <x/> the child parsing is skipped and all members stay
            // at their defaults.
            if (!xr.IsEmptyElement)
            {
                var elementDepth = xr.Depth;
                xr.ObjectParsingStart(res);
                // Moves onto the first child; each CanDeserialize check then tests the current
                // node, so elements are accepted only in the order type, description, attributes.
                xr.Read();
                {
                    if (textType.CanDeserialize(xr, "aktivita_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.aktivita_typ = textType.Deserialize(xr);
                }

                {
                    if (textType.CanDeserialize(xr, "aktivita_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.aktivita_popis = textType.Deserialize(xr);
                }

                // Zero or more consecutive specif_atrib elements are collected; an empty list is
                // stored even when none are present.
                var lst1 = new BindingList<textType>();
                while (textType.CanDeserialize(xr, "specif_atrib", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    
                    lst1.Add(textType.Deserialize(xr));
                    
                }

                res.specif_atrib = lst1;
                // Any node left that is not the closing tag is an element out of order or unknown
                // to the schema.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    {
                        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2611 });
                        // Skips forward until the reader is back at this element's depth, which
                        // lands on its end tag.
                        while(xr.Read() && xr.Depth != elementDepth) {}
                    }
                }
            }
            else
                xr.ObjectParsingStart(res);
            // Steps past the end tag (or the empty element) so the caller sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }
        /// <summary>
        /// Matches on namespace, local name and node kind; a text node or end tag with the same
        /// name does not match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// calledFromDerived suppresses the before/after context hooks so a derived type can run
        /// them once around its own checks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The context is told about the object before its children are validated and again
            // afterwards.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateAktivita_typ(ctx, path);
            this.ValidateAktivita_popis(ctx, path);
            this.ValidateSpecif_atrib(ctx, path);
            // anonymous and the path are passed through unchanged to both context hooks.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Null children are skipped here, so their absence is not reported by this method.
        /// </summary>
        public void ValidateAktivita_typ(ValidationContext ctx, string path = null)
        {
            if (this.aktivita_typ != null)
            {
                this.aktivita_typ.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}aktivita_typ", false);
            }
        }
        public void ValidateAktivita_popis(ValidationContext ctx, string path = null)
        {
            if (this.aktivita_popis != null)
            {
                this.aktivita_popis.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}aktivita_popis", false);
            }
        }
        /// <summary>
        /// Items are validated in list order with a one-based position in the path but the
        /// zero-based index as argument; with path "p" the first item is validated at
        /// "p/Q{ns}specif_atrib[1]" with index 0.
        /// </summary>
        public void ValidateSpecif_atrib(ValidationContext ctx, string path = null)
        {
            if (this.specif_atrib != null && this.specif_atrib.Count() > 0)
            {
                int index = 0;
                foreach (var item in specif_atrib)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}specif_atrib[" + (index+1) + "]", false, false, index);
                    index++;
                }
            }
        }

        #region Private fields

        /// <summary>
        /// Both access-control objects are created lazily by their properties on first read.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        protected textType _aktivita_typ;
        protected textType _aktivita_popis;
        protected BindingList<textType> _specif_atrib;
        #endregion
        /// <summary>
        /// Block, AccessControl and AccessControlPrev are excluded from XML and from database
        /// mapping.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        /// <summary>
        /// Never returns null; the first read stores a new AccessControl and later reads return
        /// that same object.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }



        /// <summary>
        /// Dispatches on action.Path by comparing characters; a null path becomes "", which matches
        /// no branch and changes nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            var idx = action.Path ?? "";
            // The shared "aktivita_" prefix is nine characters, so "aktivita_typ" has length 12
            // and "aktivita_popis" length 14.
            if(idx.Length >= 9 && idx[0] == 'a' && idx[1] == 'k' && idx[2] == 't' && idx[3] == 'i' && idx[4] == 'v' && idx[5] == 'i' && idx[6] == 't' && idx[7] == 'a' && idx[8] == '_') {
            // For single-valued members, delete clears, set replaces with the action's value,
            // update applies child changes to the current object, and any other kind throws.
            if(idx.Length == 12 && idx[9] == 't' && idx[10] == 'y' && idx[11] == 'p') {
            if(action.ActionKind == "delete")
                this.aktivita_typ = null;
            else if( action.ActionKind == "set")
                this.aktivita_typ = action.GetValue<textType>();
            else if(action.ActionKind == "update")
                action.ChildBlocks.ApplyChanges<textType>(this.aktivita_typ);
            else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if(idx.Length == 14 && idx[9] == 'p' && idx[10] == 'o' && idx[11] == 'p' && idx[12] == 'i' && idx[13] == 's') {
            if(action.ActionKind == "delete")
                this.aktivita_popis = null;
            else if( action.ActionKind == "set")
                this.aktivita_popis = action.GetValue<textType>();
            else if(action.ActionKind == "update")
                action.ChildBlocks.ApplyChanges<textType>(this.aktivita_popis);
            else throw new Exception("Invalid action kind: " + action.ActionKind);
            }}
            else if(idx.Length == 12 && idx[0] == 's' && idx[1] == 'p' && idx[2] == 'e' && idx[3] == 'c' && idx[4] == 'i' && idx[5] == 'f' && idx[6] == '_' && idx[7] == 'a' && idx[8] == 't' && idx[9] == 'r' && idx[10] == 'i' && idx[11] == 'b') {
            // Insert appends all values carried by the action; for specif_atrib, kinds other than
            // insert and delete are ignored.
            if(action.ActionKind == "insert")
                this.specif_atrib.AddRange(action.GetValues<textType>());
            else if(action.ActionKind == "delete") {
                // The item to remove is identified by the previous value stored in the action, not
                // by position.
                var val = (textType)action.PrevValue._choice_0.AnyValue[0];
                // An item matches when diffing it against that value yields no actions; Single
                // throws unless exactly one item matches.
                var child = this.specif_atrib.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                this.specif_atrib.Remove(child);
            }
            }
        }
        /// <summary>
        /// Untyped entry point; the cast throws InvalidCastException when newVersion is another
        /// type.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (pp_aktivitaType) newVersion);
        
        }


        /// <summary>
        /// Returns the actions that turn this instance into newVersion; a null newVersion means
        /// this object is being created.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, pp_aktivitaType newVersion) {
            var res = new List<DocumentAction>();
            var prev = this;
            // For a new object, diffing an uninitialized instance against this yields a create
            // action followed by an update for every member that is set.
            if(newVersion == null) // creating new
            {
                prev = new pp_aktivitaType(false); // default dont init
                newVersion = this;
                res.AddCreateAction(this);
                // Here prev is the empty baseline, so every non-null child of this appears in the
                // list.
                res.AddRange(prev.GetActions(ctx, newVersion));
                return res;
            }
            // A member that is null in both versions produces no action.
            if(prev.aktivita_typ != null || newVersion.aktivita_typ != null)
                res.AddObjectUpdate<textType>(ctx, "aktivita_typ", prev.aktivita_typ, newVersion.aktivita_typ);            
            if(prev.aktivita_popis != null || newVersion.aktivita_popis != null)
                res.AddObjectUpdate<textType>(ctx, "aktivita_popis", prev.aktivita_popis, newVersion.aktivita_popis);            
            // The collection diff is always requested, even when both lists are null or empty.
            res.AddObjectCollectionUpdate<textType>(ctx, "specif_atrib", prev.specif_atrib, newVersion.specif_atrib);            
            return res;
        }

        /// <summary>
        /// Datový blok text. hl7:resource-types Appointment CommunicationRequest DeviceRequest MedicationRequest NutritionOrder Task ServiceRequest VisionPrescription (požadované)
        /// </summary>
        [DataMember(Name = "aktivita_typ")]
        [XmlElement(ElementName = "aktivita_typ")]
        [Field(Label = "typ aktivity A.2.9.1.6.1", Description = "Datový blok text. hl7:resource-types Appointment CommunicationRequest DeviceRequest MedicationRequest NutritionOrder Task ServiceRequest VisionPrescription (požadované)",Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pp_aktivitaType:aktivita_typ", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public textType aktivita_typ
        {
            get
            {
                return this._aktivita_typ;
            }
            set
            {
                // Assigning the value already held does nothing, so no notification is raised.
                if (value != this._aktivita_typ)
                {
                    this._aktivita_typ = value;
                    // Assigning null clears the field without touching the old child's __Parent.
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("aktivita_typ");
                }
            }
        }

        /// <summary>
        /// Datový blok text. Zadává lékař volným textem. (požadované)
        /// </summary>
        [DataMember(Name = "aktivita_popis")]
        [XmlElement(ElementName = "aktivita_popis")]
        [Field(Label = "popis aktivity A.2.9.1.6.2", Description = "Datový blok text. Zadává lékař volným textem. (požadované)",Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pp_aktivitaType:aktivita_popis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public textType aktivita_popis
        {
            get
            {
                return this._aktivita_popis;
            }
            set
            {
                if (value != this._aktivita_popis)
                {
                    this._aktivita_popis = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("aktivita_popis");
                }
            }
        }

        /// <summary>
        /// Datový blok text. (požadované)
        /// </summary>
        [DataMember(Name = "specif_atrib")]
        [XmlElement(ElementName = "specif_atrib")]
        [Field(Label = "specifické atributy aktivity A.2.9.1.6.3", Description = "Datový blok text. (požadované)",Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pp_aktivitaType:specif_atrib", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public BindingList<textType> specif_atrib
        {
            get
            {
                return this._specif_atrib;
            }
            set
            {
                // Replacing the list re-parents its current items and subscribes to its
                // ListChanged so later additions are re-parented too.
                if (value != this._specif_atrib)
                {
                    this._specif_atrib = value;
                    if (value != null) 
                    {
                        foreach(var item in value) 
                        {
                        item.__Parent = this;
                        }           
                        // The handler closes over the assigned list and stays attached to it even
                        // after this property is given another list.
                        this.specif_atrib.ListChanged +=(object sender,
                            ListChangedEventArgs e)=> 
                            {
                                // Only ItemAdded re-parents; every list change, including
                                // removals, is forwarded to NotifyListener.
                                if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) 
                                {
                                    value[e.NewIndex].__Parent = this;
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("specif_atrib"));
                            }; 
                    }
                    this.NotifyPropertyChanged("specif_atrib");
                }
            }
        }
        /// <summary>
        /// Back-reference to the owning object; set by the parent's property setters rather than by
        /// this class.
        /// </summary>
        private object _parent;
        
        
        [XmlElement(ElementName = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pp_aktivitaType:__Parent")]
        [NotMapped]
        [DataMember(Name = "__Parent")]
        [XmlIgnore]
        public object __Parent { get => _parent; set => _parent = value; }

        /// <summary>
        /// Copies into dest through ctx so that shared or cyclic references map to one destination
        /// instance each.
        /// </summary>
        public pp_aktivitaType CopyTo(pp_aktivitaType dest, MappingContext ctx)
        {
            // A dest already in DestInstances has been filled, so returning early stops infinite
            // recursion on cycles.
            if(!ctx.DestInstances.Add(dest))
                return dest; // already processed instance
            
            if(this.aktivita_typ != null)
                dest.aktivita_typ = this.aktivita_typ.CopyTo(ctx.GetInstance<textType>(this.aktivita_typ), ctx);
            else
                dest.aktivita_typ = null;
            
            if(this.aktivita_popis != null)
                dest.aktivita_popis = this.aktivita_popis.CopyTo(ctx.GetInstance<textType>(this.aktivita_popis), ctx);
            else
                dest.aktivita_popis = null;
            
            // A null or empty source list leaves dest.specif_atrib untouched, so dest keeps
            // whatever list it had.
            if(this.specif_atrib != null && this.specif_atrib.Any())
            dest.specif_atrib = this.specif_atrib.Select(o=>o.CopyTo(ctx.GetInstance<textType>(o), ctx)).ToBindingList();
            
            // Lets the mapping context run its post-copy hook once all members have been assigned.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Deep copy with a fresh mapping context, so no instances are shared with other copies.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new pp_aktivitaType(), new MappingContext());
        }

        /// <summary>
        /// Has no scalar members to copy, so dest is returned as given.
        /// </summary>
        public pp_aktivitaType CopyToAtomic(pp_aktivitaType dest)
        {
            return dest;
        }

        /// <summary>
        /// Empty renderings are dropped before joining; if aktivita_typ prints "A", aktivita_popis
        /// is null and the list prints "x" and "y", the result is "A, x, y".
        /// </summary>
        public override string ToString()
        {
            var toStr = new String[] {
                aktivita_typ + "",
                aktivita_popis + "",
                specif_atrib == null ? "" : specif_atrib.Select(o => o + "").Join(", ")}.Where(o => o != "").Join(", ");
            return toStr;
        }
        /// <summary>
        /// Builds a labelled tree for this object, reusing ctx to map each object to one node.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) 
             _n = new Node {Name = "pp_aktivitaType"};
            Node typeNode;
            // An object seen before is not expanded again; its existing node's children are
            // copied, which also stops cycles.
            if(ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            if(this.aktivita_typ != null)
                _n.Add(((ITree)aktivita_typ).ToNode(new Node {
                    Name="aktivita_typ",
                    Label="typ aktivity A.2.9.1.6.1",
                    DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm",
                    Description="Datový blok text. hl7:resource-types Appointment CommunicationRequest DeviceRequest MedicationRequest NutritionOrder Task ServiceRequest VisionPrescription (požadované)",
                    ValueObj=aktivita_typ, 
                    MinOccurs = 0, 
                    MaxOccurs = 1 }, ctx));
            if(this.aktivita_popis != null)
                _n.Add(((ITree)aktivita_popis).ToNode(new Node {
                    Name="aktivita_popis",
                    Label="popis aktivity A.2.9.1.6.2",
                    DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm",
                    Description="Datový blok text. Zadává lékař volným textem. (požadované)",
                    ValueObj=aktivita_popis, 
                    MinOccurs = 0, 
                    MaxOccurs = 1 }, ctx));
            if(this.specif_atrib != null)
            {
                var _currIndex = 0;
                // Index counts only the items that implement ITree, starting at 0.
                foreach(var item4 in this.specif_atrib.OfType<ITree>())
                {
                    _n.Add(item4.ToNode(new Node {
                        Name="specif_atrib",
                        Label="specifické atributy aktivity A.2.9.1.6.3",
                        DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm",
                        Description="Datový blok text. (požadované)",
                        ValueObj=item4, 
                        Index = _currIndex,
                        MinOccurs = 0, 
                        MaxOccurs = int.MaxValue }, ctx));
                    _currIndex++;
                }
            }
            // The node's value is set last, after all children have been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
