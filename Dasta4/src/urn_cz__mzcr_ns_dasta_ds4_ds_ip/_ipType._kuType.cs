/*
 * Models one choice inside a clinical-event block: either a list of ku_p entries or one optional
 * nested sequence that holds ku_z, ku_o and ku_a lists plus an optional kuAny element.
 * ProcessDocumentAction applies incoming insert, update, delete and set actions to the right
 * member, chosen by action path. GetActions compares two versions and emits the actions that turn
 * one into the other. Property setters link children back to their owner through __Parent and
 * raise change notifications. The nested sequence writes, reads and validates its children in the
 * fixed order ku_z, ku_o, ku_a, kuAny.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    // RECORD
    public partial class _ipType : INativeSerializable, IValidatable, IVersioned<_ipType>, IProcessActions, ITree
    {
        // RECORD
        /// <summary>
        /// Obálka pro klinické události různých typů fází - blok je zařazen do bloku "ip".
        /// </summary>
        public partial class _kuType : INativeSerializable, IValidatable, IVersioned<_ipType._kuType>, IProcessActions, ITree
        {
            public partial class __choiceType_0_d1 : INativeSerializable, IValidatable, IVersioned<_ipType._kuType.__choiceType_0_d1>, IProcessActions, ITree, IChoice
            {
                /// <summary>
                /// Routes an action by its Path. A null path becomes "", which matches no branch,
                /// so the action is ignored. For ku_p, an action kind other than insert, update or
                /// delete is ignored silently. For _sequence_0, an unknown kind throws.
                /// </summary>
                public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
                {
                    var path = action.Path ?? "";
                    if (path == "ku_p")
                    {
                        if (action.ActionKind == "insert") 
                        {
                            // An insert may be the first change to a choice whose ku_p was never
                            // set, so the list is created here. Going through the property setter
                            // also subscribes the list's ListChanged handler.
                            if (this.ku_p == null) this.ku_p = new BindingList<ku_pType>();
                            this.ku_p.AddRange(action.GetValues<ku_pType>());
                        }
                        else if(action.ActionKind == "update") 
                        {
                            // Finds the target entry by matching action.Key against idku, with a
                            // null idku compared as "". The action's child blocks are then applied
                            // to that entry in place. Update and delete read ku_p without a null
                            // check, so they expect the list to exist already.
                            action.ChildBlocks.ApplyChanges<ku_pType>(this.ku_p.GetValue<ku_pType, String>(action.Key, (x) => x.idku ?? ""));
                        }
                        else if(action.ActionKind == "delete") 
                        {
                            // Uses the same idku key lookup as update. The entry found is then
                            // removed from the list by reference.
                            var itemToDelete = this.ku_p.GetValue<ku_pType, String>(action.Key, (x) => x.idku ?? "");
                            this.ku_p.Remove(itemToDelete);
                        }
                    }
                    else if (path == "_sequence_0")
                    {
                        // Delete clears the sequence and set replaces it through the setter, which
                        // links the new value's __Parent. Update edits the existing instance in
                        // place.
                        if(action.ActionKind == "delete") this._sequence_0 = null;
                        else if (action.ActionKind == "set") this._sequence_0 = action.GetValue<_ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2>();
                        else if(action.ActionKind == "update") action.ChildBlocks.ApplyChanges<_ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2>(this._sequence_0);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                }

                /// <summary>
                /// Untyped entry point that casts and forwards to the typed overload. A null
                /// argument passes the cast and takes the creation path there.
                /// </summary>
                public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
                {
                    return GetActions(ctx, (_ipType._kuType.__choiceType_0_d1)newVersion);
                }

                /// <summary>
                /// Builds the list of actions that turns this version into newVersion. When
                /// newVersion is null, this instance is treated as newly created: a create action
                /// is added first. The method then diffs an empty instance against this one, so all
                /// current content comes out as further actions. For example, with two ku_p entries
                /// and no sequence, the result is the create action followed by whatever the
                /// collection diff emits for an empty list against two entries.
                /// </summary>
                public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _ipType._kuType.__choiceType_0_d1 newVersion)
                {
                    var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                    var oldVersion = this;
                    if (newVersion == null)
                    {
                        oldVersion = new _ipType._kuType.__choiceType_0_d1();
                        newVersion = this;
                        UtilIVersioned.AddCreateAction(actions, this);
                        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                        return actions;
                    }
                    // ku_p entries are matched between versions by idku, with null treated as "".
                    // Entries are therefore paired by key, not by position.
                    UtilIVersioned.AddObjectCollectionUpdate<ku_pType, String>(actions, ctx, "ku_p", oldVersion.ku_p, newVersion.ku_p, (x) => x.idku ?? "");
                    // Skipped when neither version has a sequence, so an absent sequence on both
                    // sides adds no action.
                    if (oldVersion._sequence_0 != null || newVersion._sequence_0 != null) UtilIVersioned.AddObjectUpdate<_ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2>(actions, ctx, "_sequence_0", oldVersion._sequence_0, newVersion._sequence_0);
                    return actions;
                }

                // RECORD
                /// <summary>
                /// Pokyny a poznámky: 1. Je-li zasíláno ku_p, nelze již zasílat žádný jiný typ fáze KU (tj. ku_z, ku_o ani ku_a)! 2. Slouží k zaslání výčtu idku zasílaných v minulém období pod id_pac s typ_id_pac = 1 za účelem jejich korektního přiřazení k právě zjištěnému pacientovi s korektními identifikačními údaji. (Neslouží k opravě chybných přiřazení!)
                /// </summary>
                [FieldAttribute(Label = "KU pro fáze typu P (přiřazení)", MinOccurs = 1, MaxOccurs = Int32.MaxValue, Description = "Pokyny a poznámky: 1. Je-li zasíláno ku_p, nelze již zasílat žádný jiný typ fáze KU (tj. ku_z, ku_o ani ku_a)! 2. Slouží k zaslání výčtu idku zasílaných v minulém období pod id_pac s typ_id_pac = 1 za účelem jejich korektního přiřazení k právě zjištěnému pacientovi s korektními identifikačními údaji. (Neslouží k opravě chybných přiřazení!)", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0:ku_p", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                [DataMemberAttribute(Name = "ku_p")]
                [XmlElement(ElementName = "ku_p")]
                public BindingList<ku_pType> ku_p
                {
                    // Returns the stored list as is, which may be null for an instance built with
                    // the parameterless constructor.
                    get { return _ku_p; }
                    set
                    {
                        // Assigning the same list again does nothing: no re-parenting and no
                        // notification.
                        if (value != _ku_p)
                        {
                            _ku_p = value;
                            if (value != null)
                            {
                                // Every entry already in the new list gets this choice as its
                                // __Parent before the list is watched for later changes.
                                foreach(var child in value)
                                {
                            child.__Parent = this;
                                } 

                                // At this point this.ku_p is the new value, so the handler is
                                // attached to the list just stored. The lambda captures that list
                                // and indexes it directly.
                                this.ku_p.ListChanged += new ListChangedEventHandler((sender, e) =>
                                {
                                    // Only added items are re-parented. Removals, resets and item
                                    // edits only forward a "ku_p" notification to the listener.
                                    if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) 
                                    {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                    this.NotifyListener(new PropertyChangedEventArgs("ku_p"));
                                });
                            }
                            // Raised after the parent links are set, so subscribers see a fully
                            // linked list. Not raised when the value is unchanged.
                            NotifyPropertyChanged();
                        }
                    }
                }

                // TYPE
                [DataContract(Name = "_sequence_0", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
                [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0:_sequence_0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                public partial class __sequenceType_0_d2 : INativeSerializable, IValidatable, IVersioned<_ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
                {
                    /// <summary>
                    /// Raised by NotifyPropertyChanged with the name of the calling property.
                    /// </summary>
                    public event PropertyChangedEventHandler PropertyChanged;

                    /// <summary>
                    /// Created lazily by the AccessControl getter; stays null until that getter is
                    /// first read.
                    /// </summary>
                    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
                    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
                    /// <summary>
                    /// The three phase lists are not null after the parameterless constructor or
                    /// Deserialize. The overload that takes a flag leaves them null.
                    /// </summary>
                    protected BindingList<ku_zType> _ku_z;
                    protected BindingList<ku_oType> _ku_o;
                    protected BindingList<ku_aType> _ku_a;
                    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _kuAny;
                    private object key;




                    /// <summary>
                    /// Creates empty lists so that insert actions in ProcessDocumentAction can
                    /// append without a null check. InitDefaults runs last.
                    /// </summary>
                    public __sequenceType_0_d2()
                    {
                        this.ku_z = new BindingList<ku_zType>();
                        this.ku_o = new BindingList<ku_oType>();
                        this.ku_a = new BindingList<ku_aType>();
                        InitDefaults();
                    }
                    /// <summary>
                    /// Unlike the parameterless constructor, this one leaves ku_z, ku_o and ku_a
                    /// null. Serialization and validation skip null lists, but insert actions
                    /// append to them directly.
                    /// </summary>
                    public __sequenceType_0_d2(bool initDefaults)
                    {
                        if (initDefaults) InitDefaults();

                    }

                    /// <summary>
                    /// Inicializace používaná ve vzorových generatorech. Nic nedělá. 
                    /// Pokud chcete mít ve svém programu implicitní inicializaci všech proměnných vzorovými hodnotami, 
                    /// zakomentujte v dtd2code šablonách (*.xslt) následující řádek v jednom místě: 
                    ///      <!--xsl:document select="." with-text="false"/-->
                    /// </summary>
                    public virtual void InitDefaults() { }

#pragma warning disable 67
                    /// <summary>
                    /// CallerMemberName fills in the calling property's name. An exception thrown
                    /// by a PropertyChanged subscriber is caught and written to Trace. That way the
                    /// NotifyListener call below still runs.
                    /// </summary>
                    protected void NotifyPropertyChanged([CallerMemberName] String propertyName ="") {
                        try
                        {
                            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                        }
                        catch (Exception ex)
                        {
                             Trace.WriteLine(ex.ToString());
                        }
                        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
                    }
#pragma warning restore 67
                    /// <summary>
                    /// Writes only the child elements, with no wrapper element. The order ku_z,
                    /// ku_o, ku_a, kuAny matches the order Deserialize expects. Null lists are
                    /// skipped and empty lists write nothing.
                    /// </summary>
                    public virtual void Serialize(XmlWriter xw)
                    {
                        INativeSerializable obj;

                        if (ku_z != null)
                        {
                            foreach(var obj_ in ku_z)
                            {
                                obj = obj_; XmlUtil.WriteSerializableElement(xw, obj, "ku_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                            }
                        }
                        if (ku_o != null)
                        {
                            foreach(var obj_ in ku_o)
                            {
                                obj = obj_; XmlUtil.WriteSerializableElement(xw, obj, "ku_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                            }
                        }
                        if (ku_a != null)
                        {
                            foreach(var obj_ in ku_a)
                            {
                                obj = obj_; XmlUtil.WriteSerializableElement(xw, obj, "ku_a", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                            }
                        }
                        // kuAny is always passed to the writer, even when it is null; this step
                        // has no null check of its own.
                        XmlUtil.WriteSerializableElement(xw, kuAny, "kuAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                    /// <summary>
                    /// Serializuje element daného jména.
                    /// </summary>
                    public virtual void SerializeAsElement(XmlWriter xw)
                    {
                        // Wraps the content in a _sequence_0 element in the ds_ip namespace. That
                        // wrapper is the element name this type is declared under.
                        xw.WriteStartElement("_sequence_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                        this.Serialize(xw);
                        xw.WriteEndElement();
                    }

                    /// <summary>
                    /// Reads the children in fixed stages. At each stage, elements are taken only
                    /// while the next one matches that stage's name, so content is read in the
                    /// order ku_z, ku_o, ku_a, then at most one kuAny. For example, input ku_z,
                    /// ku_z, ku_a gives two ku_z, an empty ku_o and one ku_a. All three lists are
                    /// assigned even when empty, so the result never holds a null list.
                    /// </summary>
                    public static _ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 Deserialize(XmlReaderEx xr)
                    {
                        var inst = new _ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2();
                        // Puts the reader back on the element node in case it was left on an
                        // attribute, before parsing of the object is marked as started.
                        xr.MoveToElement();
                        xr.ObjectParsingStart(inst);

                        var ku_z = new BindingList<ku_zType>();
                        while (ku_zType.CanDeserialize(xr, "ku_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        {
                            ku_z.Add(ku_zType.Deserialize(xr));
                        }
                        inst.ku_z = ku_z;

                        var ku_o = new BindingList<ku_oType>();
                        while (ku_oType.CanDeserialize(xr, "ku_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        {
                            ku_o.Add(ku_oType.Deserialize(xr));
                        }
                        inst.ku_o = ku_o;

                        var ku_a = new BindingList<ku_aType>();
                        while (ku_aType.CanDeserialize(xr, "ku_a", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        {
                            ku_a.Add(ku_aType.Deserialize(xr));
                        }
                        inst.ku_a = ku_a;
                        if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "kuAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) inst.kuAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                        xr.ObjectParsingEnd(inst);
                        return inst;
                    }

                    /// <summary>
                    /// The localName and ns arguments are not used. The answer depends only on
                    /// whether the next element is one of this sequence's four children, because
                    /// the sequence is recognised by its first child rather than by a name of its
                    /// own.
                    /// </summary>
                    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
                    {
                        return ku_zType.CanDeserialize(xr, "ku_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || ku_oType.CanDeserialize(xr, "ku_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || ku_aType.CanDeserialize(xr, "ku_a", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "kuAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }


                    /// <summary>
                    /// When calledFromDerived is true, the before and after context hooks are
                    /// skipped so a derived class can run them once around its own checks. Children
                    /// are validated in the same order they are serialized.
                    /// </summary>
                    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
                    {
                        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                        ValidateKu_z(ctx, path);
                        ValidateKu_o(ctx, path);
                        ValidateKu_a(ctx, path);
                        ValidateKuAny(ctx, path);
                        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
                    }
                    
                    /// <summary>
                    /// Builds each item's path by appending a qualified name with a 1-based index,
                    /// while the 0-based index is passed as the last argument. For example, path
                    /// "/a" and the first item give "/a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z[1]"
                    /// with index 0. A null path gives no leading slash. A null or empty list adds
                    /// nothing.
                    /// </summary>
                    public void ValidateKu_z(ValidationContext ctx, string path = null)
                    {
                        if (ku_z != null && ku_z.Count() > 0)
                        {
                              var i = 0;
                              foreach(var item in ku_z) {
                                item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z[" + (i + 1) + "]", false, false, i);
                                i++;
                              }
                        }
                    }
                    public void ValidateKu_o(ValidationContext ctx, string path = null)
                    {
                        if (ku_o != null && ku_o.Count() > 0)
                        {
                              var i = 0;
                              foreach(var item in ku_o) {
                                item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_o[" + (i + 1) + "]", false, false, i);
                                i++;
                              }
                        }
                    }
                    public void ValidateKu_a(ValidationContext ctx, string path = null)
                    {
                        if (ku_a != null && ku_a.Count() > 0)
                        {
                              var i = 0;
                              foreach(var item in ku_a) {
                                item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_a[" + (i + 1) + "]", false, false, i);
                                i++;
                              }
                        }
                    }
                    /// <summary>
                    /// kuAny is optional, so it is validated only when present, with a path that
                    /// has no index.
                    /// </summary>
                    public void ValidateKuAny(ValidationContext ctx, string path = null)
                    {
                        if (kuAny != null)
                        {
                            kuAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuAny", false, false, 0);
                        }
                    }
                    /// <summary>
                    /// Excluded from XML and from database mapping, so it is neither serialized nor
                    /// persisted.
                    /// </summary>
                    [XmlIgnore]
                    [NotMapped]
                    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
#pragma warning disable 108
                    /// <summary>
                    /// Nastavení příslušnosti k oddílu (viz. řízení přístupu - konfidencialita)
                    /// </summary>
                    #pragma warning disable 108
                    [XmlIgnore]
                    [NotMapped]
                    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
                    {
                        // Creates the object on first read and keeps it. The getter therefore
                        // never returns null, and the property has no setter.
                        get
                        {
                            return _AccessControl ?? (_AccessControl  = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                        }
                    }
                    [XmlIgnore]
                    [NotMapped]
                    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
                    {
                        get
                        {
                            // Same lazy creation as AccessControl, but kept in a separate field,
                            // so the two never share an instance.
                            return _AccessControlPrev ?? (_AccessControlPrev  = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                        }
                    }
#pragma warning restore 108
                    /// <summary>
                    /// Matches the path one character at a time against ku_z, ku_o, ku_a and kuAny.
                    /// For example, "ku_o" has length 4, '_' at index 2 and 'o' at index 3. "kuAny"
                    /// has length 5 with "Any" from index 2. Any other path, such as "ku_x" or
                    /// "kuA", falls through and is ignored.
                    /// </summary>
                    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
                    {
                        var path = action.Path ?? "";
                        if (path.Length >= 2 && path[0] == 'k' && path[1] == 'u')
                        {
                            if (path.Length >= 3 && path[2] == '_')
                            {
                                if (path.Length == 4 && path[3] == 'z')
                                {
                                    if (action.ActionKind == "insert") 
                                    {
                                        // Appends directly with no null check, relying on the
                                        // lists the parameterless constructor creates.
                                        this.ku_z.AddRange(action.GetValues<ku_zType>());
                                    }
                                    else if(action.ActionKind == "update") 
                                    {
                                        // Entries are found by idku, with null treated as "", in
                                        // the same way as ku_p in the enclosing choice.
                                        action.ChildBlocks.ApplyChanges<ku_zType>(this.ku_z.GetValue<ku_zType, String>(action.Key, (x) => x.idku ?? ""));
                                    }
                                    else if(action.ActionKind == "delete") 
                                    {
                                        var itemToDelete = this.ku_z.GetValue<ku_zType, String>(action.Key, (x) => x.idku ?? "");
                                        this.ku_z.Remove(itemToDelete);
                                    }
                                }
                                else if (path.Length == 4 && path[3] == 'o')
                                {
                                    if (action.ActionKind == "insert") 
                                    {
                                        this.ku_o.AddRange(action.GetValues<ku_oType>());
                                    }
                                    else if(action.ActionKind == "update") 
                                    {
                                        action.ChildBlocks.ApplyChanges<ku_oType>(this.ku_o.GetValue<ku_oType, String>(action.Key, (x) => x.idku ?? ""));
                                    }
                                    else if(action.ActionKind == "delete") 
                                    {
                                        var itemToDelete = this.ku_o.GetValue<ku_oType, String>(action.Key, (x) => x.idku ?? "");
                                        this.ku_o.Remove(itemToDelete);
                                    }
                                }
                                else if (path.Length == 4 && path[3] == 'a')
                                {
                                    if (action.ActionKind == "insert") 
                                    {
                                        this.ku_a.AddRange(action.GetValues<ku_aType>());
                                    }
                                    else if(action.ActionKind == "update") 
                                    {
                                        action.ChildBlocks.ApplyChanges<ku_aType>(this.ku_a.GetValue<ku_aType, String>(action.Key, (x) => x.idku ?? ""));
                                    }
                                    else if(action.ActionKind == "delete") 
                                    {
                                        var itemToDelete = this.ku_a.GetValue<ku_aType, String>(action.Key, (x) => x.idku ?? "");
                                        this.ku_a.Remove(itemToDelete);
                                    }
                                }
                            }
                            else if (path.Length == 5 && path[2] == 'A' && path[3] == 'n' && path[4] == 'y')
                            {
                                // Unlike the three lists, kuAny accepts set as well as delete and
                                // update. Any other kind throws.
                                if(action.ActionKind == "delete") this.kuAny = null;
                                else if (action.ActionKind == "set") this.kuAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                                else if(action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.kuAny);
                                else throw new Exception("Invalid action kind: " + action.ActionKind);
                            }
                        }
                    }
                }


                // TYPE
                [FieldAttribute(Label = "_sequence_0", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0:_sequence_0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                [DataMemberAttribute(Name = "_sequence_0")]
                [XmlElement(ElementName = "_sequence_0")]
                public _ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 _sequence_0
                {
                    // Returns the nested sequence, or null when the choice holds ku_p or nothing.
                    get { return __sequence_0; }
                    set
                    {
                        if (value != __sequence_0)
                        {
                            __sequence_0 = value;
                            // Links the new sequence back to this choice. A previously assigned
                            // sequence keeps its old __Parent value.
                            if (value != null) value.__Parent = this;
                            NotifyPropertyChanged();
                        }
                    }
                }
                /// <summary>
                /// Backing field for __Parent; it holds the owning object assigned by a parent's
                /// setter.
                /// </summary>
                private object key;
                [DataMemberAttribute(Name = "__Parent")]
                [XmlIgnore]
                [FieldAttribute(Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0:__Parent")]
                [NotMapped] [XmlElement(ElementName = "__Parent")]
                public object __Parent
                {
                    get { return this.key; }
                    set { this.key = value; }
                }
                /// <summary>
                /// DestInstances records each destination already filled. A destination met again
                /// is returned at once, which stops repeated copying and endless recursion on
                /// shared references. ku_p is copied only when it has entries, so a null or empty
                /// source leaves dest.ku_p as it was. A null _sequence_0, by contrast, clears
                /// dest._sequence_0.
                /// </summary>
                public _ipType._kuType.__choiceType_0_d1 CopyTo(_ipType._kuType.__choiceType_0_d1 dest, MappingContext ctx)
                {
                    if (!ctx.DestInstances.Add(dest)) return dest;
                    // Each entry is copied into the instance the context maps it to, so an entry
                    // reached twice ends up as one shared copy. Assigning through the setter links
                    // each copy's __Parent to dest.
                    if (ku_p != null && ku_p.Any()) dest.ku_p = ku_p.Select((x) => x.CopyTo(ctx.GetInstance<ku_pType>(x), ctx)).ToBindingList(); 
                    if (_sequence_0 != null) dest._sequence_0 = _sequence_0.CopyTo(ctx.GetInstance<_ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2>(_sequence_0), ctx); else dest._sequence_0 = null;
                    ctx.AfterCopy(this, dest);
                    return dest;
                }
                /// <summary>
                /// Deep copy into a fresh instance with a new mapping context, so no earlier
                /// mappings are reused.
                /// </summary>
                public object Clone() { return CopyTo(new _ipType._kuType.__choiceType_0_d1(), new MappingContext()); }
                /// <summary>
                /// Copies no members and returns dest unchanged.
                /// </summary>
                public _ipType._kuType.__choiceType_0_d1 CopyToAtomic(_ipType._kuType.__choiceType_0_d1 dest) { return dest; }
                public object GetValue()
                {
                    // ku_p takes precedence: a non-null ku_p list is returned even when empty,
                    // hiding any _sequence_0. Returns null when neither is set.
                    if (ku_p != null) return ku_p; else if (_sequence_0 != null) return _sequence_0; else return null;
                }
                public override string ToString()
                {
                    // Uses the same precedence as GetValue. When neither member is set, the result
                    // is null rather than an empty string.
                    if (ku_p != null) return ku_p.ToString(); else if (_sequence_0 != null) return _sequence_0.ToString(); else return null;
                }
                /// <summary>
                /// Maps the choice into a display tree under a node named "_choice_0". The instance
                /// is registered before its children are visited. If the instance was already
                /// mapped, the existing node's children are copied instead, which avoids endless
                /// recursion on cycles.
                /// </summary>
                public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
                {
                    if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                    if (_n == null) _n = new Node() { Name = "_choice_0" };
                    Node targetNode;
                    if (ctx.TryGetNode(this, out targetNode)) {
                        _n.AddChildrenFromTypeNode(targetNode);
                        return _n;
                    }
                    ctx.AddNode(this, _n);
                    _n.ValueObj = this;
                    // A non-null ku_p, even an empty one, ends the method here, so the sequence is
                    // never added alongside it. Each entry becomes a child node carrying its
                    // 0-based position as Index.
                    if (ku_p != null)
                    {
                        var i = 0;
                        foreach(var item in ku_p)
                        {
                            _n.Add(item.ToNode(new Node() { Name = "ku_p", Label = "KU pro fáze typu P (přiřazení)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAYF.htm", Description = "Pokyny a poznámky: 1. Je-li zasíláno ku_p, nelze již zasílat žádný jiný typ fáze KU (tj. ku_z, ku_o ani ku_a)! 2. Slouží k zaslání výčtu idku zasílaných v minulém období pod id_pac s typ_id_pac = 1 za účelem jejich korektního přiřazení k právě zjištěnému pacientovi s korektními identifikačními údaji. (Neslouží k opravě chybných přiřazení!)", ValueObj = item, Index = i, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
                            i++;
                        }
                        return _n;
                    } 
                    if (_sequence_0 != null)
                    {
                        // Passes the same node to the sequence, so the sequence's children appear
                        // directly under "_choice_0" without an extra level.
                        return ((ITree)_sequence_0).ToNode(_n, ctx);
                    }
                    return _n;
                } //  END CHOICE_CONTENT

                /// <summary>
                /// Leaves both ku_p and _sequence_0 null; an insert action or the setters fill them
                /// later.
                /// </summary>
                public __choiceType_0_d1()
                {
                }
            } //--------- CHOICE CLASS END ------------
        } // END OF AN RECORD CLASS 
    } // END OF A RECORD CLASS 
} // END OF A MODULE 
