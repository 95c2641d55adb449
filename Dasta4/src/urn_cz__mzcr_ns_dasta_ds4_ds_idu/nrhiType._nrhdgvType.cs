/*
 * Defines a nested type that holds a single required string attribute, hdgv, and adds the schema,
 * editing and tree behaviour around it. Validation checks hdgv for presence and for a length of 1
 * to 5 characters. The hdgv setter raises change notifications, and hdgv_RefResolver looks up a
 * matching entry in a shared code list. GetActions turns the difference between two instances into
 * document actions, and ProcessDocumentAction applies such an action back onto an instance. CopyTo
 * and Clone copy hdgv, and ToNode builds a display tree that reuses nodes through a context map.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using System.Linq;

    public partial class nrhiType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrhiType>, obvaRel.Xsd.IVersioned, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IProcessActions, System.ICloneable, obvaRel.Xsd.ITree {
        public partial class _nrhdgvType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrhiType._nrhdgvType>, obvaRel.Xsd.IVersioned, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IProcessActions, System.ICloneable, obvaRel.Xsd.ITree {
            public void ValidateHdgv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.hdgv != null) {
                    if (this.hdgv.Length < 1)
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@hdgv]", "MinLength", "1", this.hdgv.Length, this.hdgv) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 53 });
                    if (this.hdgv.Length > 5)
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@hdgv]", "MaxLength", "5", this.hdgv.Length, this.hdgv) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 53 });
                }
                else
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@hdgv]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 53 });
            }

            /// <summary>
            /// Backing field for Block. Setting Block raises no change notification.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
                get { return _block; }
                set { _block = value; }
            }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                // Created on the first read and kept afterwards, so callers never get null.
                get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
            }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                // Created lazily in the same way as AccessControl.
                get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
            }

            /// <summary>
            /// Handles only the exact path "hdgv". A null path is treated as empty, and every other
            /// path is ignored silently. The value goes through the property setter, so
            /// notifications fire.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                var path = action.Path ?? "";
                if (path.Length == 4 && path[0] == 'h' && path[1] == 'd' && path[2] == 'g' && path[3] == 'v') {
                    this.hdgv = action.Value._choice_0.StringValue;
                    return;
                }
            }

            /// <summary>
            /// Casts to the typed overload. An object of another type throws InvalidCastException,
            /// while null passes through and takes the creation branch.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                return this.GetActions(ctx, (nrhiType._nrhdgvType)newVersion);
            }

            /// <summary>
            /// With no new version, this instance counts as newly created. A create action is
            /// emitted, then this instance is diffed against a blank one built with false, so hdgv
            /// shows up as an update if it differs from the blank's value. The inner call gets a
            /// non-null argument, so the recursion stops after one level.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nrhiType._nrhdgvType newVersion) {
                var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                var oldVersion = this;

                if (newVersion == null) {
                    oldVersion = new nrhiType._nrhdgvType(false);
                    newVersion = this;
                    obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return actions;
                }

                // String inequality compares by value, so null and "" count as different and
                // produce an update.
                if (oldVersion.hdgv != newVersion.hdgv)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "hdgv", oldVersion.hdgv, newVersion.hdgv);
                return actions;
            }

            [obvaRel.Util.FieldAttribute(Label = @"vedlejší diagnóza", MinLength = 1, MaxLength = 5, Description = @"", Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhdgvType:hdgv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName = "hdgv")]
            [System.ComponentModel.DataAnnotations.MaxLength(5)]
            [System.Runtime.Serialization.DataMember(Name = "hdgv")]
            public string hdgv {
                get {
                    return _hdgv;
                }
                // Notifies only on a real change. hdgv_RefResolver is notified too because it is
                // derived from hdgv, so bindings to it refresh.
                set {
                    if (value != _hdgv) {
                        this._hdgv = value;
                        this.NotifyPropertyChanged("hdgv");
                        this.NotifyPropertyChanged("hdgv_RefResolver");
                    }
                }
            }

            [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhdgvType:hdgv_RefResolver")]
            [System.Runtime.Serialization.DataMember(Name = "hdgv_RefResolver")]
            [System.Xml.Serialization.XmlElement(ElementName = "hdgv_RefResolver")]
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public Dasta4.Uzis.ciselnikMkn10_5VetaType hdgv_RefResolver {
                // Returns null for a null hdgv. Otherwise it searches the shared list for an entry
                // whose trimmed kod equals hdgv. hdgv itself is not trimmed, so surrounding spaces
                // in it affect the match.
                get {
                    return this.hdgv == null ? null : obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.MKN10_5.VETA, this.hdgv, (Dasta4.Uzis.ciselnikMkn10_5VetaType x) => obvaRel.Util.StringUtil.TrimOrNull(x.kod));
                }
            }

            [obvaRel.Util.FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhdgvType:hdgv_ValueSet")]
            [System.Runtime.Serialization.DataMember(Name = "hdgv_ValueSet")]
            [System.Xml.Serialization.XmlElement(ElementName = "hdgv_ValueSet")]
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdgv_ValueSet {
                get {
                    // Exposes the shared code list directly, without copying it, for choosing
                    // valid hdgv values.
                    return DataProvider.CiselnikUzis.MKN10_5.VETA;
                }
            }

            /// <summary>
            /// Backing field for __Parent. Its value is assigned from outside and is never changed
            /// by the shown code.
            /// </summary>
            private object _parent;
            [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhdgvType:__Parent")]
            [System.Runtime.Serialization.DataMember(Name = "__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public object __Parent {
                get { return _parent; }
                set { _parent = value; }
            }

            /// <summary>
            /// DestInstances works as a visited set. A destination that was already added is
            /// returned at once, which prevents copying it twice and stops loops in object graphs.
            /// </summary>
            public nrhiType._nrhdgvType CopyTo(nrhiType._nrhdgvType dest, MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest)) return dest;
                this.CopyToAtomic(dest);
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone() {
                // A fresh context means nothing counts as visited yet. Only hdgv carries over, so
                // Block, __Parent and the access-control objects keep the new instance's defaults.
                return CopyTo(new nrhiType._nrhdgvType(), new MappingContext());
            }

            public nrhiType._nrhdgvType CopyToAtomic(nrhiType._nrhdgvType dest) {
                // Assigns through the property, so the destination raises its own change
                // notifications.
                dest.hdgv = this.hdgv;
                return dest;
            }

            public override string ToString() {
                // Gives an empty string when hdgv is null or empty, and otherwise hdgv itself.
                return obvaRel.Util.LinqUtil.Join((new[] { hdgv ?? "" }).Where(o => o != ""), ", ");
            }

            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                // The context maps instances to nodes that were already built, so one instance
                // appears once per tree.
                ctx = ctx ?? new obvaRel.Util.MappingContextBase();
                if (_n == null) _n = new obvaRel.Xsd.Node { Name = @"_nrhdgvType" };

                obvaRel.Xsd.Node n2;
                // For an instance already seen, the children of its cached node are reused instead
                // of being built again.
                if (ctx.TryGetNode(this, out n2)) {
                    _n.AddChildrenFromTypeNode(n2);
                    return _n;
                }
                // The node is registered before its children are added, so a cycle back to this
                // instance hits the cache.
                ctx.AddNode(this, _n);

                // Value shows "" for a null hdgv, while ValueObj keeps the raw null.
                _n.Add(new obvaRel.Xsd.Node { Name = @"hdgv", Label = @"vedlejší diagnóza", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBVV.htm", Value = hdgv ?? "", ValueObj = hdgv, MinOccurs = 1, MaxOccurs = 1 });
                // The child is added only when the lookup finds an entry. The getter runs the
                // lookup again on each access.
                if (hdgv_RefResolver != null) _n.Add(((obvaRel.Xsd.ITree)hdgv_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = @"hdgv_RefResolver", Label = @"hdgv_RefResolver", ValueObj = hdgv_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));

                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
