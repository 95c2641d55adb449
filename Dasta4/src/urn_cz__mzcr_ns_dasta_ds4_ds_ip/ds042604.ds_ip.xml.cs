/*
 * Holds one medicine package entry with two optional string attributes: a key into the EPACK code
 * list and its matching text. It checks their lengths, applies path-addressed document actions,
 * and emits update actions by diffing two versions. It also copies and clones entries, and builds
 * a display tree that includes the code-list record resolved from the key. Setters raise change
 * notifications, so anything that writes through them (actions, copies) notifies listeners. The
 * validation, versioning and tree methods share the same two attributes and the EPACK list from
 * DataProvider.
 */
#pragma warning disable 1591, 612, 618, 649

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using obvaRel.Util;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Informace o trvale nebo přechodně podávaných lécích včetně dávkování.
    /// </summary>
    public partial class leType : INativeSerializable, IValidatable, IVersioned<leType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Informace o jednom trvale nebo přechodně podávaném léku včetně dávkování.
        /// </summary>
        public partial class _lezType : INativeSerializable, IValidatable, IVersioned<_lezType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
            
            /// <summary>
            /// Informace o obalu léku, který může v budoucnosti obsahovat další obaly.
            /// </summary>
            public partial class _lez_obal_lekuType : INativeSerializable, IValidatable, IVersioned<_lez_obal_lekuType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
                
                public void ValidateObal_klic(ValidationContext ctx, string path=null) {
                    if ((obal_klic != null)) {
                        if ((obal_klic.Length < 1)) {
                            ctx.AddViolation(new SchemaViolation((path + "[@obal_klic]"), "MinLength", "1", obal_klic.Length, obal_klic) {
                                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                        XsdLineNr = 898
                                    });
                        }
                        // Both checks run independently, but no length can fail both, so at most
                        // one violation is added per call.
                        if ((obal_klic.Length > 8)) {
                            ctx.AddViolation(new SchemaViolation((path + "[@obal_klic]"), "MaxLength", "8", obal_klic.Length, obal_klic) {
                                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                        XsdLineNr = 898
                                    });
                        }
                    }
                }
                
                /// <summary>
                /// Same pattern as the key check, but the allowed range is 1..55. For example, a
                /// 56-character text adds one MaxLength violation and null adds nothing.
                /// </summary>
                public void ValidateObal_text(ValidationContext ctx, string path=null) {
                    if ((obal_text != null)) {
                        if ((obal_text.Length < 1)) {
                            ctx.AddViolation(new SchemaViolation((path + "[@obal_text]"), "MinLength", "1", obal_text.Length, obal_text) {
                                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                        XsdLineNr = 899
                                    });
                        }
                        if ((obal_text.Length > 55)) {
                            ctx.AddViolation(new SchemaViolation((path + "[@obal_text]"), "MaxLength", "55", obal_text.Length, obal_text) {
                                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                        XsdLineNr = 899
                                    });
                        }
                    }
                }

                /// <summary>
                /// Plain backing store with no change notification, unlike the XML attributes
                /// below.
                /// </summary>
                private BlockType _block;
                [XmlIgnore()]
                [NotMapped()]
                public BlockType Block { // *lez_obal_leku - obal léku
                    get {
                        return this._block;
                    }
                    set {
                        this._block = value;
                    }
                }

                /// <summary>
                /// Created lazily on first read, so the getter returns a non-null instance and the
                /// same object on every later read.
                /// </summary>
                [XmlIgnore()]
                [NotMapped()]
                public AccessControl AccessControl {
                    get {
                        if ((_AccessControl == null)) {
                            _AccessControl = new AccessControl();
                        }
                        return _AccessControl;
                    }
                }

                /// <summary>
                /// Separate lazily created instance, independent of AccessControl.
                /// </summary>
                [XmlIgnore()]
                [NotMapped()]
                public AccessControl AccessControlPrev {
                    get {
                        if ((_AccessControlPrev == null)) {
                            _AccessControlPrev = new AccessControl();
                        }
                        return _AccessControlPrev;
                    }
                }

                /// <summary>
                /// Dispatches on action.Path by comparing characters one at a time. A null path
                /// becomes "" and matches nothing. Only the exact paths "obal_klic" and "obal_text"
                /// assign a value; any other path, including a longer one with the same prefix, is
                /// ignored without error.
                /// </summary>
                public void ProcessDocumentAction(DocumentActionType action) {
                    var path = (action.Path ?? "");
                    // Shared "obal_" prefix check; both accepted paths are exactly 9 characters
                    // long.
                    if (((((((path.Length >= 5) 
                                && (path[0] == 'o')) 
                                && (path[1] == 'b')) 
                                && (path[2] == 'a')) 
                                && (path[3] == 'l')) 
                                && (path[4] == '_'))) {
                        if ((((((path.Length == 9) 
                                    && (path[5] == 'k')) 
                                    && (path[6] == 'l')) 
                                    && (path[7] == 'i')) 
                                    && (path[8] == 'c'))) {
                            // Assigning through the property raises change notifications,
                            // including one for the resolved code-list record.
                            obal_klic = action.Value._choice_0.StringValue;
                            return;
                        }
                        if ((((((path.Length == 9) 
                                    && (path[5] == 't')) 
                                    && (path[6] == 'e')) 
                                    && (path[7] == 'x')) 
                                    && (path[8] == 't'))) {
                            obal_text = action.Value._choice_0.StringValue;
                            return;
                        }
                    }
                }
                
                /// <summary>
                /// Untyped entry point for the versioning interface. A null argument stays null and
                /// reaches the create branch, while an object of another type throws
                /// InvalidCastException.
                /// </summary>
                public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
                    return this.GetActions(ctx, ((_lez_obal_lekuType)(newVersion)));
                }
                
                /// <summary>
                /// Treats this instance as the old version and newVersion as the new one. It emits
                /// one update per attribute whose value differs; string != compares contents
                /// ordinally, so "a" and "A" count as a change.
                /// </summary>
                public List<DocumentAction> GetActions(ActionsContext ctx, _lez_obal_lekuType newVersion) {
                    var actions = new List<DocumentAction>();
                    var oldVersion = this;
                    // With no new version, this object is described as newly created. A create
                    // action is added, then a fresh instance built with the false constructor is
                    // diffed against this one. Each attribute that differs from that fresh
                    // instance then yields an update, for example obal_klic going from the fresh
                    // value to "A".
                    if ((newVersion == null)) {
                        oldVersion = new _lez_obal_lekuType(false);
                        newVersion = this;
                        UtilIVersioned.AddCreateAction(actions, this);
                        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                        return actions;
                    }
                    if ((oldVersion.obal_klic != newVersion.obal_klic)) {
                        UtilIVersioned.AddUpdate(actions, "obal_klic", oldVersion.obal_klic, newVersion.obal_klic);
                    }
                    if ((oldVersion.obal_text != newVersion.obal_text)) {
                        UtilIVersioned.AddUpdate(actions, "obal_text", oldVersion.obal_text, newVersion.obal_text);
                    }
                    return actions;
                }
                
                /// <summary>
                /// The metadata limits match the checks in ValidateObal_klic; the DataAnnotations
                /// attribute carries only the maximum.
                /// </summary>
                [FieldAttribute(Label="balení léku - klíč", MinLength=(int)(1), MaxLength=(int)(8), Description="pokyny: 1. zadává se údaj z číselníku 2. povinné pro PatSum", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:_lez_obal_lekuType:obal_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                [XmlAttribute(AttributeName="obal_klic")]
                [MaxLength(8)]
                [DataMember(Name="obal_klic")]
                public string obal_klic { // balení léku - klíč
                    get {
                        return this._obal_klic;
                    }
                    set {
                        // Skips notification when the value is unchanged. It also notifies
                        // obal_klic_RefResolver, because that property is computed from this key.
                        if ((value != this._obal_klic)) {
                            this._obal_klic = value;
                            this.NotifyPropertyChanged("obal_klic");
                            this.NotifyPropertyChanged("obal_klic_RefResolver");
                        }
                    }
                }
                
                [FieldAttribute(Label="balení léku - text", MinLength=(int)(1), MaxLength=(int)(55), Description="pokyny: zadává se odpovídající text k položce obal_klic", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:_lez_obal_lekuType:obal_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                [MaxLength(55)]
                [XmlAttribute(AttributeName="obal_text")]
                [DataMember(Name="obal_text")]
                public string obal_text { // balení léku - text
                    get {
                        return this._obal_text;
                    }
                    set {
                        // Notifies only itself, since no computed property depends on the text.
                        if ((value != this._obal_text)) {
                            this._obal_text = value;
                            this.NotifyPropertyChanged("obal_text");
                        }
                    }
                }
                
                [NotMapped()]
                [XmlIgnore()]
                [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:_lez_obal_lekuType:obal_klic_RefResolver")]
                [XmlElement(ElementName="obal_klic_RefResolver")]
                [DataMember(Name="obal_klic_RefResolver")]
                public epackVetaType obal_klic_RefResolver {
                    get {
                        // A null key resolves to null without touching the code list.
                        if ((this.obal_klic == null)) {
                            return null;
                        }
                        // Looks the key up in the EPACK VETA list, comparing it with each record's
                        // klic after StringUtil.TrimOrNull. Only the record side is trimmed, not
                        // this.obal_klic.
                        return LinqUtil.GetValue(DataProvider.CiselnikDs.EPACK.VETA, this.obal_klic, x => StringUtil.TrimOrNull(x.klic));
                    }
                }
                
                [XmlIgnore()]
                [XmlElement(ElementName="obal_klic_ValueSet")]
                [NotMapped()]
                [DataMember(Name="obal_klic_ValueSet")]
                [FieldAttribute(MaxOccurs=(int)(2147483647), Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:_lez_obal_lekuType:obal_klic_ValueSet")]
                public BindingList<epackVetaType> obal_klic_ValueSet {
                    get {
                        // Returns the shared code-list collection itself on each read rather than
                        // a copy held by this object.
                        return DataProvider.CiselnikDs.EPACK.VETA;
                    }
                }
                
                [NotMapped()]
                [XmlIgnore()]
                [XmlElement(ElementName="obal_text_ValueSet")]
                [FieldAttribute(MaxOccurs=(int)(2147483647), Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:_lez_obal_lekuType:obal_text_ValueSet")]
                [DataMember(Name="obal_text_ValueSet")]
                public BindingList<epackVetaType> obal_text_ValueSet {
                    get {
                        // The text value set points at the same EPACK list as the key value set,
                        // so both attributes offer choices from one list.
                        return DataProvider.CiselnikDs.EPACK.VETA;
                    }
                }
                
                /// <summary>
                /// Back-reference to the owning object. CopyToAtomic does not copy it, so clones
                /// start without a parent.
                /// </summary>
                private object _parent;
                [NotMapped()]
                [XmlElement(ElementName="__Parent")]
                [XmlIgnore()]
                [DataMember(Name="__Parent")]
                [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:_lez_obal_lekuType:__Parent")]
                public object __Parent { // *lez_obal_leku - obal léku
                    get {
                        return this._parent;
                    }
                    set {
                        this._parent = value;
                    }
                }
                
                public _lez_obal_lekuType CopyTo(_lez_obal_lekuType dest, MappingContext ctx) {
                    // DestInstances works as a visited set: if dest is already registered, it is
                    // returned without copying again. This stops repeated or cyclic copies within
                    // one mapping pass.
                    if (!ctx.DestInstances.Add(dest)) return dest;
                    CopyToAtomic(dest);
                    // Runs after the fields are copied, so the hook sees the filled destination.
                    ctx.AfterCopy(this, dest);
                    return dest;
                }

                public object Clone() {
                    // Uses a new context, so only the two attributes carry over. Block, the parent
                    // and the access-control objects are left at their fresh-instance state.
                    return CopyTo(new _lez_obal_lekuType(), new MappingContext());
                }
                
                public _lez_obal_lekuType CopyToAtomic(_lez_obal_lekuType dest) {
                    // Writes through the properties, so dest raises notifications for each value
                    // that actually changes.
                    dest.obal_klic = this.obal_klic;
                    dest.obal_text = this.obal_text;
                    return dest;
                }
                
                public override string ToString() {
                    // Nulls become "" and are then filtered out. For example, key "A1" with null
                    // text gives "A1", while both set give "A1, <text>".
                    String[] all = {this.obal_klic ?? "", this.obal_text ?? ""};
                    return LinqUtil.Join(all.Where(o => o != ""), ", ");
                }

                public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                    // Without a caller context, a new one is created, so node sharing then applies
                    // only within this call.
                    if (ctx == null) ctx = new MappingContextBase();
                    if (_n == null) _n = new Node{Name = "_lez_obal_lekuType"};
                    Node n;

                    // If this object was already mapped in ctx, its existing children are copied
                    // into _n instead of being rebuilt. This keeps shared or cyclic references
                    // from recursing endlessly.
                    if (ctx.TryGetNode(this, out n)) {
                        _n.AddChildrenFromTypeNode(n);
                        return _n;
                    }

                    // Registered before children are added, so any path leading back to this
                    // object hits TryGetNode above.
                    ctx.AddNode(this, _n);

                    // Only non-null attributes produce child nodes, with MinOccurs 0 to mark them
                    // optional.
                    if (this.obal_klic != null) {
                        _n.Add(new Node{Name = "obal_klic", Label = "balen\u00ed l\u00e9ku - kl\u00ed\u010d", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBDT.htm", Description = "pokyny: 1. zad\u00e1v\u00e1 se \u00fadaj z \u010d\u00edseln\u00edku 2. povinn\u00e9 pro PatSum", Value = (this.obal_klic ?? ""), ValueObj = this.obal_klic, MinOccurs = 0, MaxOccurs = 1});
                    }

                    if (this.obal_text != null) {
                        _n.Add(new Node{Name = "obal_text", Label = "balen\u00ed l\u00e9ku - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBDT.htm", Description = "pokyny: zad\u00e1v\u00e1 se odpov\u00eddaj\u00edc\u00ed text k polo\u017ece obal_klic", Value = (this.obal_text ?? ""), ValueObj = this.obal_text, MinOccurs = 0, MaxOccurs = 1});
                    }

                    // Each read of obal_klic_RefResolver repeats the code-list lookup. The
                    // resolved record is mapped with the same ctx, so a record reached more than
                    // once gets reused children.
                    if (this.obal_klic_RefResolver != null) {
                        _n.Add(((ITree)this.obal_klic_RefResolver).ToNode(new Node{Name = "obal_klic_RefResolver", Label = "obal_klic_RefResolver", ValueObj = this.obal_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    }

                    // Links the finished node back to this instance for consumers of the tree.
                    _n.ValueObj = this;

                    return _n;
                }
            }
        }
    }
}
