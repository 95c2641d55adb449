/*
 * Models one lvuzn record as a bindable object: a list of VETA rows keyed by klic, plus required
 * generation date, time and version attributes and optional user, key and e_vs attributes.
 * Property setters raise change notifications and keep VETA rows pointed at their owner, so the
 * XML reader, the copy methods and the change-action code all go through them. Deserialize reads
 * the attributes and then consecutive VETA elements, Serialize writes them back in the same shape,
 * and Validate reports missing values and length violations into a ValidationContext. GetActions
 * diffs two versions into document actions, and ProcessDocumentAction replays such actions on an
 * instance, matching VETA rows by klic. Copy and tree-rendering methods record visited instances
 * in a context, so repeated references are handled once.
 */
#pragma warning disable 1591

namespace Dasta4 {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Schema;
    using System;
    using System.IO;
    using System.Text;
    using System.Linq;
    using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    /// <summary>
    /// Serialization attributes name the type with an empty namespace. The class implements
    /// versioning, tree rendering, change notification and cloning through the members below. A
    /// derived class can hook in through the virtual InitDefaults, Serialize, Validate and ToNode.
    /// </summary>
    [DataContractAttribute(Name = "_lvuznType", Namespace = "")]
    [FieldAttribute(NodeUri = "_lvuznType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _lvuznType : INativeSerializable, IValidatable, IVersioned<_lvuznType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing fields for the properties below. Each setter compares against its field and only
        /// notifies when the value changes. VETA is the only collection; the rest are scalar
        /// values.
        /// </summary>
        protected BindingList<lvuznVetaType> _VETA;
        protected Date? _dat_gen;
        protected Time? _cas_gen;
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        protected string _e_vsid;
        protected string _e_vsname;
        protected string _e_vsverid;

        /// <summary>
        /// The parameterless constructor always starts with an empty VETA list, so deserialization,
        /// cloning and callers can add rows without a null check. Assigning through the property
        /// rather than the field also subscribes the list's change handler.
        /// </summary>
        public _lvuznType()
        {
            VETA = new BindingList<lvuznVetaType>();
            // InitDefaults is virtual and runs inside the base constructor, so an override
            // executes before any derived constructor body has run.
            InitDefaults();
        }

        /// <summary>
        /// Leaves VETA null and runs InitDefaults only when asked. GetActions uses this form with
        /// false to build a blank baseline to diff against.
        /// </summary>
        public _lvuznType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the dat_gen setter reports
        /// "dat_gen" without passing it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Subscriber exceptions are caught and traced, so a failing handler cannot abort a
            // setter that has already stored the new value.
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // NotifyListener is called outside the try block, so it still runs when a
            // PropertyChanged subscriber threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
            
        #region Class Members
        /// <summary>
        /// Block, like the access-control members, is excluded from XML and persistence mapping.
        /// Serialization, copying and diffing in this class do not touch it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created lazily on first read by the property below, so that getter never returns null.
        /// </summary>
        private AccessControl _AccessControl;

        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl { 
            get {
                return _AccessControl ?? (_AccessControl = new AccessControl()); 
            }
        }

        /// <summary>
        /// A second lazily created instance, kept separate from AccessControl and likewise never
        /// null when read through its property.
        /// </summary>
        private AccessControl _AccessControlPrev; 

        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }

        /// <summary>
        /// Applies one replayed change to this instance. The action's Path picks the member, and
        /// for VETA its ActionKind picks insert, update or delete. An unrecognized path, a null
        /// path (treated as empty) or an unrecognized kind on VETA leaves the instance unchanged.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string path = action.Path ?? "";
            if (path == "VETA")
            {
                if (action.ActionKind == "insert")
                {
                    // Rows are appended to the existing list rather than replacing it, using the
                    // action's values typed as lvuznVetaType.
                    VETA.AddRange(action.GetValues<lvuznVetaType>());
                    return;
                }
                if (action.ActionKind == "update")
                {
                    // The update is dispatched with the action's child blocks and the row of this
                    // instance's list found by the action's key.
                    UtilIVersioned.ApplyChanges<lvuznVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x => x.klic ?? ""));
                    return;
                }
                if (action.ActionKind == "delete")
                {
                    // The row is located by its klic, with a null klic compared as an empty
                    // string. GetActions uses the same key selector, so a delete produced there
                    // addresses the same row here.
                    var item = VETA.GetValue(action.Key, x => x.klic ?? "");
                    // If the looked-up row is not in the list, Remove makes no change.
                    VETA.Remove(item);
                    return;
                }
                return;
            }
            // Scalar paths take their new value from the action's _choice_0. Dates and times are
            // read from its typed date or time value; every other member is read from its string
            // value.
            if (path == "dat_gen")
            {
                dat_gen = action.Value._choice_0.DateValue.Value;
                return;
            }
            if (path == "cas_gen")
            {
                cas_gen = action.Value._choice_0.TimeValue.Value;
                return;
            }
            if (path == "cis_klic")
            {
                cis_klic = action.Value._choice_0.StringValue;
                return;
            }
            if (path == "ver_nclp")
            {
                ver_nclp = action.Value._choice_0.StringValue;
                return;
            }
            if (path == "ver_ds")
            {
                ver_ds = action.Value._choice_0.StringValue;
                return;
            }
            if (path == "uzivatel")
            {
                uzivatel = action.Value._choice_0.StringValue;
                return;
            }
            if (path == "e_vsid")
            {
                e_vsid = action.Value._choice_0.StringValue;
                return;
            }
            if (path == "e_vsname")
            {
                e_vsname = action.Value._choice_0.StringValue;
                return;
            }
            if (path == "e_vsverid")
            {
                e_vsverid = action.Value._choice_0.StringValue;
                return;
            }
        }
        
        /// <summary>
        /// Untyped entry point for the non-generic interface. It casts the argument, so a null
        /// stays null and takes the creation branch below, while an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_lvuznType)newVersion);
        }
        
        /// <summary>
        /// Builds the list of actions that turn this instance (the old version) into newVersion.
        /// When newVersion is null, the instance is treated as newly created: a create action for
        /// it comes first, followed by a recursive diff from a blank instance to this one.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _lvuznType newVersion)
        {
            List<DocumentAction> prevList = new List<DocumentAction>();
            _lvuznType oldVersion = this;
            
            if(newVersion == null)
            {
                // The blank baseline is built with the bool constructor, so its VETA is null and
                // all its scalars are null. Each scalar already set on this instance therefore
                // yields an update action.
                oldVersion = new _lvuznType(false);
                newVersion = this;
                prevList.AddCreateAction(this);
                // The recursive call takes the non-null branch, because newVersion now refers to
                // this instance.
                prevList.AddRange(oldVersion.GetActions(ctx,newVersion));
            }
            else
            {
                
                // VETA rows are matched between versions by klic, with null keys mapped to an
                // empty string. The collection helper emits the row-level actions, and these
                // precede any scalar updates in the returned list.
                prevList.AddObjectCollectionUpdate<lvuznVetaType,string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
                
                // Each scalar is compared old against new, and only a difference produces an
                // update carrying both values. For example, if only ver_ds changes from "1" to
                // "2", the list after the VETA actions holds a single update for "ver_ds".
                Date? date_gen_old = oldVersion.dat_gen; 
                Date? date_gen_new = newVersion.dat_gen;  
                if (date_gen_old != date_gen_new)
                    prevList.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
                
                Time? cas_gen_old = oldVersion.cas_gen; 
                Time? cas_gen_new = newVersion.cas_gen;  
                if (cas_gen_old != cas_gen_new)
                    prevList.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
                // Strings compare by value with !=, so equal text in two instances produces no
                // action, while null versus an empty string does.
                if (oldVersion.ver_nclp != newVersion.ver_nclp)
                    prevList.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
                if (oldVersion.ver_ds != newVersion.ver_ds)
                    prevList.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
                if (oldVersion.uzivatel != newVersion.uzivatel)
                    prevList.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
                if (oldVersion.cis_klic != newVersion.cis_klic)
                    prevList.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
                if (oldVersion.e_vsid != newVersion.e_vsid)
                    prevList.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
                if (oldVersion.e_vsname != newVersion.e_vsname)
                    prevList.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
                if (oldVersion.e_vsverid != newVersion.e_vsverid)
                    prevList.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            }
            return prevList;
        }

        #endregion
        
        #region Children
        [FieldAttribute(
            Label = "VETA",
            Optional = true,
            NodeUri = "_lvuznType:VETA",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
        )]
        [XmlElementAttribute(
            ElementName = "VETA"
        )]
        [DataMemberAttribute(
            Name="VETA"
        )]
        public System.ComponentModel.BindingList<lvuznVetaType> VETA
        {
            get
            {
                return _VETA;
            }
            set
            {
                // Reassigning the same list instance is ignored, so its ListChanged handler is not
                // subscribed a second time.
                if (value != _VETA)
                {
                    _VETA = value;
                    
                    if (value != null)
                    {
                        // Rows already in the new list are adopted here, because the ListChanged
                        // handler below only sees rows added later.
                        foreach (var collectionItem in value)
                        {
                            collectionItem.__Parent = this;
                        }
                        
                        // The handler reparents each row added afterwards, looked up at e.NewIndex
                        // through the VETA property. It forwards every kind of list change to
                        // NotifyListener as a change of VETA.
                        VETA.ListChanged += (sender, e) =>
                        {
                            // A null row added to the list is skipped rather than dereferenced.
                            if (e.ListChangedType == ListChangedType.ItemAdded)
                                if (VETA[e.NewIndex] != null) VETA[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs(nameof(VETA)));
                        };
                    }
                    // Raised for every actual replacement, including assigning null.
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region Atomic members
        [FieldAttribute(
            Label = "dat_gen",
            Required = true,
            Optional = false,
            NodeUri = "_lvuznType:dat_gen",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
        )]
        [DataMemberAttribute(
            Name="dat_gen"
        )]
        public Date? dat_gen
        { 
            get 
            {
                return _dat_gen;
            } 
            set
            {
                // Setting the current value again raises nothing; this also holds when both the
                // old and the new value are null.
                if (value != _dat_gen)
                {
                    _dat_gen = value;
                    NotifyPropertyChanged();
                }
            } 
        } 
        
        [FieldAttribute(
            Label = "cas_gen",
            Required = true,
            Optional = false,
            NodeUri = "_lvuznType:cas_gen",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
        )]
        [DataMemberAttribute(
            Name="cas_gen"
        )]
        public Time? cas_gen
        { 
            get 
            {
                return _cas_gen;
            } 
            set
            {
                if (value != _cas_gen)
                {
                    _cas_gen = value;
                    NotifyPropertyChanged();
                }
            } 
        } 
        
        [FieldAttribute(
            Label = "cis_klic",
            MinLength = 1,
            MaxLength = 50,
            Optional = true,
            NodeUri = "_lvuznType:cis_klic",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
        )]
        [System.Xml.Serialization.XmlAttributeAttribute("cis_klic")]
        [MaxLength(50)]
        [DataMemberAttribute(
            Name="cis_klic"
        )]
        public string cis_klic 
        {
            get { 
                return _cis_klic;
            }
            set { 
                // Optional attribute. MaxLength(50) mirrors the limit checked by ValidateCis_klic,
                // but the setter itself accepts any length and null.
                if (value != _cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged();
                } 
            } 
        }
        
        [FieldAttribute(
            Label = "ver_nclp",
            MinLength = 1,
            MaxLength = 8,
            Required = true,
            Optional = false,
            NodeUri = "_lvuznType:ver_nclp",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
        )]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [MaxLength(8)]
        [DataMemberAttribute(
            Name="ver_nclp"
        )]
        public string ver_nclp
        { 
            get 
            {
                return _ver_nclp;
            } 
            set
            {
                // ver_nclp is required and limited to 1 to 8 characters, yet the setter accepts
                // anything; violations are only reported by ValidateVer_nclp.
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged();
                }
            } 
        } 
        
        [FieldAttribute(
            Label = "ver_ds",
            MinLength = 1,
            MaxLength = 8,
            Required = true,
            Optional = false,
            NodeUri = "_lvuznType:ver_ds",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
        )]
        [XmlAttribute(AttributeName = "ver_ds")]
        [MaxLength(8)]
        [DataMemberAttribute(
            Name="ver_ds"
        )]
        public string ver_ds
        { 
            get 
            {
                return _ver_ds;
            } 
            set
            {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged();
                }
            } 
        } 
        
        [FieldAttribute(
            Label = "uzivatel",
            MinLength = 1,
            MaxLength = 50,
            Optional = true,
            NodeUri = "_lvuznType:uzivatel",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
        )]
        [System.Xml.Serialization.XmlAttributeAttribute("uzivatel")]
        [MaxLength(50)]
        [DataMemberAttribute(
            Name="uzivatel"
        )]
        public string uzivatel 
        {
            get { 
                return _uzivatel;
            }
            set { 
                if (value != _uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged();
                } 
            } 
        }
        
        [FieldAttribute(
            Label = "e_vsid",
            MinLength = 1,
            MaxLength = 80,
            Optional = true,
            NodeUri = "_lvuznType:e_vsid",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
        )]
        [System.Xml.Serialization.XmlAttributeAttribute("e_vsid")]
        [MaxLength(80)]
        [DataMemberAttribute(
            Name="e_vsid"
        )]
        public string e_vsid 
        {
            get { 
                return _e_vsid;
            }
            set { 
                if (value != _e_vsid)
                {
                    _e_vsid = value;
                    NotifyPropertyChanged();
                } 
            } 
        }
        
        [FieldAttribute(
            Label = "e_vsname",
            MinLength = 1,
            MaxLength = 80,
            Optional = true,
            NodeUri = "_lvuznType:e_vsname",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
        )]
        [System.Xml.Serialization.XmlAttributeAttribute("e_vsname")]
        [MaxLength(80)]
        [DataMemberAttribute(
            Name="e_vsname"
        )]
        public string e_vsname 
        {
            get { 
                return _e_vsname;
            }
            set { 
                if (value != _e_vsname)
                {
                    _e_vsname = value;
                    NotifyPropertyChanged();
                } 
            } 
        }
        
        [FieldAttribute(
            Label = "e_vsverid",
            MinLength = 1,
            MaxLength = 80,
            Optional = true,
            NodeUri = "_lvuznType:e_vsverid",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
        )]
        [System.Xml.Serialization.XmlAttributeAttribute("e_vsverid")]
        [MaxLength(80)]
        [DataMemberAttribute(
            Name="e_vsverid"
        )]
        public string e_vsverid 
        {
            get { 
                return _e_vsverid;
            }
            set { 
                if (value != _e_vsverid)
                {
                    _e_vsverid = value;
                    NotifyPropertyChanged();
                } 
            } 
        }
        #endregion
        #region Parent members
        /// <summary>
        /// This class sets __Parent only on its VETA rows; its own __Parent is left to whatever
        /// assigns it. XmlIgnore keeps it out of XML.
        /// </summary>
        [FieldAttribute(
            Required = true,
            Optional = false,
            NodeUri = "_lvuznType:__Parent"
        )]
        [NotMapped]
        [XmlIgnore]
        [DataMemberAttribute(
            Name="__Parent"
        )]
        [XmlElementAttribute(
            ElementName = "__Parent"
        )]
        public object __Parent { get; set; } 
        #endregion

        #region Serialize/deserialize methods
        /// <summary> Serializes fields of this object into XmlWriter instance </summary> 
        public virtual void Serialize(XmlWriter xw)
        { 
            // All attributes are written before any child element, because XmlWriter rejects
            // attribute writes once element content has started. Dates and times are formatted
            // through XmlConvertAtomic before being handed to the writer.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
            {
                // Rows are written in list order, each as a VETA element in the empty namespace. A
                // null list writes no children.
                if(VETA!=null)
                {
                    foreach (INativeSerializable item in VETA)
                    {
                            XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                    }
                } 
            }
        }
        /// <summary> Serializes this object as an element into XmlWriter instance </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Serialize writes only attributes and children, so this wrapper supplies the
            // enclosing element. It must be called where the writer can start a new element.
            xw.WriteStartElement("_lvuznType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary> Create an object by deserializing XmlReader rooted by given element</summary>
        public static _lvuznType Deserialize(XmlReaderEx xr)
        {
            // Expects the reader on the start tag of this object's element. It reads the
            // attributes, then the VETA children, and returns with the reader moved past that
            // element.
            int objectStartDepth;
            _lvuznType o = new _lvuznType();
            // A missing attribute leaves its property null. Each parse is handed to xr.Try
            // together with its schema location, so a bad value is reported against that location.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns from the last attribute to the element node, the only position where
            // IsEmptyElement and Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is remembered so that, on unexpected content, the skip loop
                // can read forward until it is back at this depth, which is this element's end
                // tag.
                objectStartDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first child node.
                xr.Read();
                BindingList<lvuznVetaType> listVETA = new BindingList<lvuznVetaType>();
                // Only consecutive VETA elements are collected. The loop stops at the first node
                // that is not a VETA start element in the empty namespace.
                while (lvuznVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    listVETA.Add(lvuznVetaType.Deserialize(xr));
                }
                // Assigned through the property, so every parsed row gets this object as __Parent
                // and the ListChanged handler is attached.
                o.VETA = listVETA;
                // After the rows, the reader should sit on this element's end tag. Anything else
                // is recorded as an unexpected node and skipped, so parsing continues instead of
                // stopping.
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 607 });
                    while (xr.Read() && (xr.Depth != objectStartDepth)) ;
                }
            }
            else
            {
                // An empty element has no children, so the VETA list stays the empty one from the
                // constructor.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element itself, leaving the reader on the
            // following node for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary> Create an object by deserializing XML from stream </summary>
        public static _lvuznType Deserialize(Stream sr, string path=null)
        {
            // Errors are gathered on the reader rather than thrown at once: exceptions from
            // parsing and a not-fully-parsed condition are both added. ThrowExceptionsIfAny is
            // called before rv is returned.
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _lvuznType rv = null;
                try {
                rv = Deserialize(xr);
                // If the reader has not reached the end of input after the root object, a
                // not-fully-parsed exception is recorded.
                if (! xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return rv;
            }
        }
        /// <summary> Create an object by deserializing XML from string </summary>
        public static _lvuznType Deserialize(string s){ return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));}
        /// <summary> Create an object by deserializing XML from file </summary>
        public static _lvuznType DeserializeFromFile(string path)
        {
            // The file stream is closed when Deserialize returns or throws.
            using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs, null);
        }
        /// <summary> Create an object by asynchronously deserializing XML from file </summary>
        public static async Task<_lvuznType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous. The whole file is buffered in memory and then
            // parsed synchronously, so memory use grows with file size.
            using (var ms = new MemoryStream()){
                using (var fs = System.IO.File.OpenRead(path)){
                    await fs.CopyToAsync(ms);
                }
                // Rewinds the buffer after copying; otherwise the reader would start at the end
                // and see no content.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        /// <summary> Returns true if XmlReaderEx object is positioned on element, which could be deserialized by this object's Deserialize </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // All three must match: namespace URI, local name and element node type. An end tag
            // with the same name therefore does not qualify.
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element))));
        }
        #endregion
        #region Validation methods
        /// <summary> Validates object tree and adds violations to given context </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // calledFromDerived suppresses both context hooks, leaving them to the derived class
            // that calls this method.
            if (! calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // For an anonymous call, the context numbers lvuzn occurrences itself. With path
                // "root" and a counter of 0, the path becomes "root/lvuzn[1]"; with a null path it
                // is just "lvuzn[1]". A non-anonymous call keeps the path and index it was given.
                index = ctx.GetCountOfElementAndIncrement("lvuzn");
                path = (path == null ? "" : path + "/") + "lvuzn" + (index.HasValue ? ("["+(index+1)+"]") : "");
            }
            // Children are validated before this object's own attributes, so their violations
            // enter the context first.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            ValidateE_vsid(ctx, path);
            ValidateE_vsname(ctx, path);
            ValidateE_vsverid(ctx, path);
            if (! calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateVETA(ValidationContext ctx, string path=null)
        {
            if (VETA != null)
            {
                // Rows get 1-based positions in their paths: under "lvuzn[1]" the second row
                // becomes "lvuzn[1]/VETA[2]". The index argument passed along stays 0-based, and
                // rows are validated with anonymous set to false.
                if (VETA.Count() > 0)
                {
                    int itemIndex = 0;
                    foreach (var item in VETA)
                    {
                        ((IValidatable)item).Validate(ctx, ((path == null ? "" : path + "/") + "VETA[" + (itemIndex + 1) + "]"), false, index:itemIndex); 
                        itemIndex++;
                    }
                }
            }
        }
        public void ValidateDat_gen(ValidationContext ctx, string path=null)
        {
            // Only presence is checked for the required date. A null path yields "[@dat_gen]",
            // because concatenating null gives an empty string.
            if(dat_gen == null)
                ctx.AddViolation(new SchemaViolation(
                    path + "[@dat_gen]",
                    "Required",
                    null,
                    null,
                    null
                ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869});
        }
        public void ValidateCas_gen(ValidationContext ctx, string path=null)
        {
            if(cas_gen == null)
                ctx.AddViolation(new SchemaViolation(
                    path + "[@cas_gen]",
                    "Required",
                    null,
                    null,
                    null
                ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870});
        }
        public void ValidateCis_klic(ValidationContext ctx, string path=null)
        {
            // Optional attribute: null is accepted, but a present value must be 1 to 50
            // characters. An empty string fails MinLength with actual length 0, and a 51-character
            // value fails MaxLength; each violation carries the length and the value.
            if(cis_klic != null)
            {
                if(cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@cis_klic]",
                        "MinLength",
                        "1",
                        cis_klic.Length,
                        cis_klic
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
                if(cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@cis_klic]",
                        "MaxLength",
                        "50",
                        cis_klic.Length,
                        cis_klic
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
            }
        }
        public void ValidateVer_nclp(ValidationContext ctx, string path=null)
        {
            // Required attribute: null reports Required, and a present value must be 1 to 8
            // characters. For example, "" reports MinLength and a 9-character value reports
            // MaxLength.
            if(ver_nclp != null)
            {
                if(ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@ver_nclp]",
                        "MinLength",
                        "1",
                        ver_nclp.Length,
                        ver_nclp
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
                if(ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@ver_nclp]",
                        "MaxLength",
                        "8",
                        ver_nclp.Length,
                        ver_nclp
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
            }
            else
                ctx.AddViolation(new SchemaViolation(
                    path + "[@ver_nclp]",
                    "Required",
                    null,
                    null,
                    null
                ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
        }
        public void ValidateVer_ds(ValidationContext ctx, string path=null)
        {
            // Same rules as ver_nclp: required, and 1 to 8 characters when present.
            if(ver_ds != null)
            {
                if(ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@ver_ds]",
                        "MinLength",
                        "1",
                        ver_ds.Length,
                        ver_ds
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
                if(ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@ver_ds]",
                        "MaxLength",
                        "8",
                        ver_ds.Length,
                        ver_ds
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
            }
            else
                ctx.AddViolation(new SchemaViolation(
                    path + "[@ver_ds]",
                    "Required",
                    null,
                    null,
                    null
                ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
        }
        public void ValidateUzivatel(ValidationContext ctx, string path=null)
        {
            // Optional, and 1 to 50 characters when present.
            if(uzivatel != null)
            {
                if(uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@uzivatel]",
                        "MinLength",
                        "1",
                        uzivatel.Length,
                        uzivatel
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
                if(uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@uzivatel]",
                        "MaxLength",
                        "50",
                        uzivatel.Length,
                        uzivatel
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
            }
        }
        public void ValidateE_vsid(ValidationContext ctx, string path=null)
        {
            // The three e_vs attributes share the same rule: optional, and 1 to 80 characters when
            // present.
            if(e_vsid != null)
            {
                if(e_vsid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@e_vsid]",
                        "MinLength",
                        "1",
                        e_vsid.Length,
                        e_vsid
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
                if(e_vsid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@e_vsid]",
                        "MaxLength",
                        "80",
                        e_vsid.Length,
                        e_vsid
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
            }
        }
        public void ValidateE_vsname(ValidationContext ctx, string path=null)
        {
            if(e_vsname != null)
            {
                if(e_vsname.Length < 1)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@e_vsname]",
                        "MinLength",
                        "1",
                        e_vsname.Length,
                        e_vsname
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
                if(e_vsname.Length > 80)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@e_vsname]",
                        "MaxLength",
                        "80",
                        e_vsname.Length,
                        e_vsname
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
            }
        }
        public void ValidateE_vsverid(ValidationContext ctx, string path=null)
        {
            if(e_vsverid != null)
            {
                if(e_vsverid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@e_vsverid]",
                        "MinLength",
                        "1",
                        e_vsverid.Length,
                        e_vsverid
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
                if(e_vsverid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(
                        path + "[@e_vsverid]",
                        "MaxLength",
                        "80",
                        e_vsverid.Length,
                        e_vsverid
                    ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
            }
        }
        #endregion

        #region Copy methods
        /// <summary> Checks integrity constraints for all enumerations resp. xsdTypes with enumerations of this class type </summary>
        public static void ValidateKeys()
        {
            // Each of these five codes must appear as a klic in the shared LVUZN code list. A
            // missing code is only traced, not thrown. The list is then checked in the other
            // direction below.
            string[] urc_lab_allowed = {"V","S","R","K","P"};
            foreach (var key in urc_lab_allowed)
                if (! DataProvider.CiselnikDs.LVUZN.VETA.ContainsValue(key, o => o.klic))
                    System.Diagnostics.Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:urg_zprac: key '{key}' from enumeration not found in LVUZN.klic");
            // One reusable instance of the other type. Each klic from the code list is assigned to
            // its urg_zprac and validated against a fresh context, so violations from one key are
            // not mixed with another.
            var urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_lab_ku_z_lab = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
            foreach (var etalon in DataProvider.CiselnikDs.LVUZN.VETA) {
                urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_lab_ku_z_lab.urg_zprac = etalon.klic;
                var context = new ValidationContext();
                urn_cz__mzcr_ns_dasta_ds4_ds_ip_ku_z_lab_ku_z_lab.ValidateUrg_zprac(context);
                // Violations are joined into one trace line naming the offending klic. Nothing is
                // returned or thrown, so results appear only in trace output.
                if (context.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:urg_zprac: "+context.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")+" (LVUZN.klic: "+etalon.klic+")");
            }
        }

        /// <summary> Returns string rendering the values of main fields of this class instance. </summary>
        public override string ToString()
        {
            // Empty renderings are dropped before joining, so null members leave no empty slots.
            // For example, no rows, no date or time, ver_nclp "A" and ver_ds "B" give "A, B"; a
            // null date or time interpolates to an empty string and is dropped the same way.
            return new string[] {
                VETA == null ? "" : VETA.Select(o => $"{o}").Join(", "),
                $"{dat_gen}",
                $"{cas_gen}",
                ver_nclp ?? "",
                ver_ds ?? "",
                uzivatel ?? "",
                cis_klic ?? "",
                e_vsid ?? "",
                e_vsname ?? "",
                e_vsverid ?? ""
            }.Where(o => o != "").Join(", ");
        }
        
        /// <summary> Returns deep copy of this instance, attached to given Ctx </summary>
        public _lvuznType CopyTo(_lvuznType dest, MappingContext ctx)
        { 
            // DestInstances acts as a visited set. If dest was already registered, its copy was
            // started earlier, and dest is returned as is, which stops recursion on cyclic
            // references.
            if(! ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Rows are copied only when the source has any; otherwise dest keeps its current list.
            // ctx.GetInstance supplies the destination for each source row, and assigning the new
            // list sets each copy's __Parent to dest.
            if(VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lvuznVetaType>(o), ctx)).ToBindingList();
            // AfterCopy runs once this object's scalars and rows are in place.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary> Returns deep copy of this instance, attached to new MappingContext </summary>
        public object Clone()
        {
            // A fresh context per Clone means the copy shares no instance mapping with earlier
            // copies.
            return CopyTo(new _lvuznType(), new MappingContext());
        }
        /// <summary> Copies fields of this instance into given dest instance </summary>
        public _lvuznType CopyToAtomic(_lvuznType dest)
        { 
            // Copies scalar members only; VETA, __Parent, Block and the access-control objects are
            // not touched. Each assignment goes through a setter and may raise change
            // notifications on dest.
            dest.dat_gen = dat_gen;
            dest.cas_gen = cas_gen;
            dest.ver_nclp = ver_nclp;
            dest.ver_ds = ver_ds;
            dest.uzivatel = uzivatel;
            dest.cis_klic = cis_klic;
            dest.e_vsid = e_vsid;
            dest.e_vsname = e_vsname;
            dest.e_vsverid = e_vsverid;
            return dest;
        }
        #endregion       
        
        #region Node tree rendering methods
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Both arguments are optional: a missing context creates a new one, and a missing node
            // creates a root named after the type.
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node() { Name = "_lvuznType" };
            Node node;
            // If this instance was already rendered in this context, the existing node's children
            // are copied into _n instead of rendering again. This ends recursion on shared or
            // cyclic references.
            if(ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            } else {
                // Registered before the children are rendered, so a row that leads back to this
                // instance finds the node and stops.
                ctx.AddNode(this, _n);
                
                // Required members are always added with MinOccurs 1 and show an empty Value when
                // null. The optional strings below are only added when present.
                _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen == null ? "" : $"{dat_gen}", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 } );
                
                _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen == null ? "" : $"{cas_gen}", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 } );
                
                _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp == null ? "" : $"{ver_nclp}", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 } );
                
                _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds == null ? "" : $"{ver_ds}", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 } );
                
                if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel.ToString(), ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 } );
                
                if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic.ToString(), ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 } );
                
                if (e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid.ToString(), ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 } );
                
                if (e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname.ToString(), ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 } );
                
                if (e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid.ToString(), ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 } );
                
                if(VETA != null)
                {
                    int index = 0;
                    // OfType skips null rows and any row that does not implement ITree. The index
                    // counts only rendered rows, starting at 0, and MaxOccurs int.MaxValue marks
                    // VETA as unbounded.
                    foreach (var itemITree in VETA.OfType<ITree>())
                    {
                        _n.Add(itemITree.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = itemITree, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        index++;
                    }
                }
                // ValueObj ties the finished node back to this instance.
                _n.ValueObj = this;
            }
            return _n;
        }
        #endregion
    }  
}

#pragma warning restore 1591
