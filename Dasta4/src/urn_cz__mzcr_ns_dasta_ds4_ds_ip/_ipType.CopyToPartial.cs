/*
 * Copies the `ku` block of this `_ipType` into a `ds032002` `_ipType`, and defines the nested
 * `_kuType` and `__choiceType_0_d1` types. CopyToPartial walks `ku._choice_0._sequence_0` and
 * appends to the destination: one `lo` per `ku_o_lab` of each `ku_o`, and either the destination's
 * `v` or a new `z` per `ku_z`. AddKuZ and AddKuO call EnsureKu first, so the three nested
 * containers exist before they append. The nested types share one pattern: setters link the child
 * through `__Parent` and raise change notifications, Deserialize reads from an XmlReaderEx and
 * records problems on the reader, and CopyTo, GetActions and ToNode recurse into `_choice_0`.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    public partial class _ipType : INativeSerializable, IValidatable, IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Only appends to `dest.lo` and `dest.z` and may overwrite `dest.v`, so content already in
        /// `dest` stays. If `ku` or either nested level is null, each pass copies nothing.
        /// </summary>
        private void CopyToPartial(Dasta4.http___tempuri_org_ds032002._ipType dest, MappingContext ctx) {
            // Create `lo` element for each `ku_o` element with a `ku_o_lab` child
            if ((ku != null) && (ku._choice_0 != null) && (ku._choice_0._sequence_0 != null)) foreach (ku_oType kuo in ku._choice_0._sequence_0.ku_o) {
                // A `ku_o` with two `ku_o_lab` entries yields two `lo` entries. Each one gets the
                // parent `ku_o`'s diagnoses and requester.
                if ((kuo._choice_0 != null) && (kuo._choice_0.ku_o_lab != null)) foreach (ku_o_labType kuolab in kuo._choice_0.ku_o_lab) {
                    var lo = kuolab.CopyTo(new Dasta4.http___tempuri_org_ds032002.lo(), ctx);
                    // Assigned after `kuolab.CopyTo`, so this replaces whatever `dgz` that copy
                    // produced. Each `dg_poz` element is copied through the shared `ctx`.
                    lo.dgz = kuo.dg_poz.Select((i) => i.CopyTo(new Dasta4.http___tempuri_org_ds032002.dgz(), ctx)).ToBindingList();
                    if (kuo.z_pracoviste != null) {
                        // `lo._choice_0` is set only when a `z_pracoviste` exists. Otherwise it
                        // keeps whatever the `ku_o_lab` copy left there.
                        lo._choice_0 = new Dasta4.http___tempuri_org_ds032002._loType.__choiceType_0 { zadatel = kuo.z_pracoviste.CopyTo(new Dasta4.http___tempuri_org_ds032002.zadatel(), ctx) };
                    }
                    dest.lo.Add(lo);
                }
            }
            // Second pass over the same sequence. A `ku_z` either fills `dest.v` or becomes a `z`
            // entry, depending on whether it has `_choice_0`.
            if ((ku != null) && (ku._choice_0 != null) && (ku._choice_0._sequence_0 != null)) foreach (ku_zType kuz in ku._choice_0._sequence_0.ku_z) {
                // A `ku_z` whose `_choice_0` is set but has no `ku_z_lab` contributes nothing.
                if (kuz._choice_0 != null) {
                    if (kuz._choice_0.ku_z_lab != null) {
                        // `dest.v` is replaced rather than merged, so when several `ku_z` have
                        // `ku_z_lab`, only the last one's date and `vr` list remain.
                        dest.v = new Dasta4.http___tempuri_org_ds032002.v {
                            dat_vb = kuz.dat_vydani.SerializeToString(),
                            vr = kuz._choice_0.ku_z_lab.Select(i => i.CopyTo(new Dasta4.http___tempuri_org_ds032002.vr(), ctx)).ToBindingList(),
                        };
                    }
                } else {
                    // Only a `ku_z` without `_choice_0` reaches here. `dgz` comes from LINQ
                    // `Union`, which keeps `dg_vys` items first and drops items equal to one
                    // already taken, by the elements' default equality.
                    var z = new Dasta4.http___tempuri_org_ds032002.z() {
                        dat_du = new Dasta4.http___tempuri_org_ds032002.dat_du { Value = kuz.dat_prov.SerializeToString(), format=kuz.dat_prov.format },
                        dat_ab = kuz.dat_vydani.SerializeToString(),
                        pracoviste = kuz.p_pracoviste.nazev,
                        dgz = kuz.dg_vys.Union(kuz.dg_poz).Select(i => i.CopyTo(new Dasta4.http___tempuri_org_ds032002.dgz(), ctx)).ToBindingList(),
                        nazev = kuz.nazev,
                    };

                    // `icp` and `icz` on the `@is` returned by FindParent are filled only while
                    // empty. The first `ku_z` reaching this point sets them, and later ones leave
                    // them as they are.
                    var mis = dest.FindParent<Dasta4.http___tempuri_org_ds032002.@is>();
                    if (String.IsNullOrEmpty(mis.icp)) mis.icp = kuz.p_pracoviste.icp;
                    if (String.IsNullOrEmpty(mis.icz)) mis.icz = kuz.p_pracoviste.icz;

                    // Only the surname of `p_pracovnik` is carried into `autor`.
                    if (kuz.p_pracovnik != null) z.autor = new Dasta4.http___tempuri_org_ds032002.autor { Value = kuz.p_pracovnik.prijmeni };
                    // The first author is copied before the count check. When there are more, the
                    // exception is raised after `z.text.autor` is set but before `z` is added to
                    // `dest`. `lo` entries and earlier `z` entries already added stay in `dest`.
                    if ( kuz.text.autor.Any()) {
                        z.text.autor = kuz.text.autor.First().CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx);
                        if (kuz.text.autor.Count > 1) throw new Exception("ku_z.text.autor.Count>1");
                    }
                    // `ptext` is copied field by field, not through a CopyTo call.
                    z.text.ptext.space = kuz.text.ptext.space;
                    z.text.ptext.Value = kuz.text.ptext.Value;
                    if ((kuz.text._choice_0 != null)) {
                        // `i` restarts for every `ku_z`, so attachment names are
                        // `priloha_0.<ext>`, `priloha_1.<ext>` and so on. `<ext>` is whatever the
                        // MIME lookup returns for that `ktext`'s `typ`, and every attachment takes
                        // the `ku_z`'s `nazev`.
                        int i = 0;
                        foreach (ktextType kt in kuz.text._choice_0.ktext) {
                            var ext = MimeTypes.GetExtensionFromMimeType(kt.typ);
                            var ip = new Dasta4.http___tempuri_org_ds032002.int_pril { nazev = kuz.nazev, jm_sb = "priloha_" + i + "." + ext, encode = kt.encode, typ = kt.typ, Value = kt.Value };
                            z.int_pril.Add(ip);
                            i++;
                        }
                    }
                    dest.z.Add(z);
                }
            }
        }
        /// <summary>
        /// Zajistí, že `ku` i jeho vnořené bloky existují
        /// </summary>
        private void EnsureKu() {
                 // Builds top-down, because each test dereferences the level above it. Levels that
                 // already exist are kept with their content.
                 if (ku == null) ku = new _kuType();
                 if (ku._choice_0 == null) ku._choice_0 = new _kuType.__choiceType_0_d1();
                 if (ku._choice_0._sequence_0 == null) ku._choice_0._sequence_0 = new _kuType.__choiceType_0_d1.__sequenceType_0_d2();
        }
        /// <summary>
        /// Přidá `ku_z` do `ku`
        /// </summary>
        public void AddKuZ(ku_zType kuz) {
            EnsureKu();
            // The new item is appended after any existing `ku_z`, in the sequence that EnsureKu
            // guarantees.
            ku._choice_0._sequence_0.ku_z.Add(kuz);
        }
        /// <summary>
        /// Přidá `ku_o` do `ku`
        /// </summary>
        public void AddKuO(ku_oType kuo) {
            // Shares the sequence with AddKuZ; `ku_o` and `ku_z` live side by side in the same
            // `_sequence_0`.
            EnsureKu();
            ku._choice_0._sequence_0.ku_o.Add(kuo);
        }

        [Field(Label="*ku - klinické události - obálka pro klinické události",Description="Obálka pro klinické události různých typů fází - blok je zařazen do bloku \"ip\".", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataContract(Name="_kuType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        public partial class _kuType : INativeSerializable, IValidatable, IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
            /// <summary>
            /// Created on first read by the `AccessControl` property. The same applies to the
            /// previous-state field below.
            /// </summary>
            private AccessControl _AccessControl;
            private AccessControl _AccessControlPrev;
            /// <summary>
            /// Backing field; write it through `_choice_0` so that the child's `__Parent` and the
            /// notification are set.
            /// </summary>
            protected __choiceType_0_d1 __choice_0;
            private BlockType _block;
            private object _parent;

            /// <summary>
            /// InitDefaults is virtual and empty here, so a derived class can add defaults that run
            /// at construction.
            /// </summary>
            public _kuType() {
                InitDefaults();
            }
            /// <summary>
            /// Passing false skips InitDefaults. GetActions uses this to get a blank baseline to
            /// diff against.
            /// </summary>
            public _kuType(bool initDefaults) {
                if (initDefaults) InitDefaults();
            }
            public virtual void InitDefaults() {
            }

            public event PropertyChangedEventHandler PropertyChanged; 
            /// <summary>
            /// `CallerMemberName` supplies the name, e.g. `_choice_0` from that setter. A
            /// subscriber's exception is traced and swallowed, so NotifyListener still runs and the
            /// setter completes.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
                try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); };
            
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Writes only the choice content. SerializeAsElement adds the `_kuType` wrapper
            /// element around it.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                xw.WriteOpaqueSerializableElement(_choice_0);
            }
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_kuType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            /// <summary>
            /// Only the first attribute is inspected. Namespace declarations and `xsi` attributes
            /// pass, and anything else is recorded on the reader, not thrown, so parsing continues.
            /// </summary>
            public static _kuType Deserialize(XmlReaderEx xr) {
                if (xr.MoveToFirstAttribute()) {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 75 });
                }
                var inst = new _kuType();
                xr.MoveToElement();
                if (!xr.IsEmptyElement) {
                    // `depth` is the element's own depth. Unexpected trailing content is reported
                    // once, then skipped until the reader returns to that depth.
                    var depth = xr.Depth;
                    xr.ObjectParsingStart(inst);
                    xr.Read();
                    if (__choiceType_0_d1.CanDeserialize(xr, null, null)) inst._choice_0 = __choiceType_0_d1.Deserialize(xr);
                    if (xr.NodeType != XmlNodeType.EndElement) {
                        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 75 });
                        while (xr.Read() && xr.Depth != depth) { };
                    }
                } else {
                    // An empty element still gets ObjectParsingStart, so every parse pairs a start
                    // with the ObjectParsingEnd below.
                    xr.ObjectParsingStart(inst);
                }
                // Moves past the end tag, or past the empty element, so the caller resumes at the
                // next sibling.
                xr.Read();
                xr.ObjectParsingEnd(inst);
                return inst;
            }
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                // All three must match: namespace, local name, and an element node.
                return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
            }
            /// <summary>
            /// `calledFromDerived` suppresses the before/after hooks, so a derived class that calls
            /// this runs them only once.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                Validate_choice_0(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
        
            public void Validate_choice_0(ValidationContext ctx, string path=null) {
                if (_choice_0 != null) { _choice_0.Validate(ctx,path); }
            }
            [XmlIgnore]
            [NotMapped]
            public BlockType Block { get { return this._block; } set { this._block = value; } }

            [NotMapped]
            [XmlIgnore]
            public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

            [NotMapped]
            [XmlIgnore]
            public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
            /// <summary>
            /// Only the exact path `_choice_0` is handled; any other path, or a null one (treated
            /// as empty), is ignored. `set` goes through the setter, so parent linking and
            /// notification happen. `update` changes the existing child in place. An unknown kind
            /// throws.
            /// </summary>
            public void ProcessDocumentAction(DocumentActionType action) {
                var path = (action.Path ?? "");

                if ((path.Length == 9) && path[0] == '_' && path[1] == 'c' && path[2] == 'h' && path[3] == 'o' && path[4] == 'i' && path[5] == 'c' && path[6] == 'e' && path[7] == '_' && path[8] == '0') {
                    if (action.ActionKind == "delete") {
                        this._choice_0 = null;
                    } else if (action.ActionKind == "set") {
                        this._choice_0 = action.GetValue<__choiceType_0_d1>();
                    } else if (action.ActionKind == "update") {
                        action.ChildBlocks.ApplyChanges<__choiceType_0_d1>(this._choice_0);
                    } else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
                // The cast throws for a non-`_kuType` argument; null passes through and takes the
                // creation branch.
                return this.GetActions(ctx, (_kuType)newVersion);
            }
            /// <summary>
            /// Gets the actions required to convert the current object to the new version
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, _kuType newVersion) {
                var result = new List<DocumentAction>();
                var oldVersion = this;
                
                // A null new version means `this` is new. The result is a create action, followed
                // by the diff from a blank `_kuType(false)` to `this`, so `_choice_0` appears as
                // an update from null.
                if (newVersion == null) {
                    oldVersion = new _kuType(false);
                    newVersion = this;
                    result.AddCreateAction(this); 
                    result.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return result;
                }
                    
                // At most one action is added, and only when at least one side has a choice.
                if (oldVersion._choice_0 != null || newVersion._choice_0 != null) result.AddObjectUpdate(ctx, "_choice_0", oldVersion._choice_0, newVersion._choice_0);
                return result;
            }
            [DataMemberAttribute(Name="_choice_0")]
            [XmlElementAttribute(ElementName="_choice_0")]
            [Field(Label="_choice_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            public __choiceType_0_d1 _choice_0 {
                get {
                    return this.__choice_0;
                }
                set {
                    // Reference comparison: assigning the current instance changes nothing and
                    // raises no event. The previous child's `__Parent` is not cleared.
                    if ((value != this._choice_0)) {
                        this.__choice_0 = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            [NotMapped]
            [XmlIgnore]
            [DataMemberAttribute(Name="__Parent")]
            [XmlElementAttribute(ElementName="__Parent")]
            [Field(Required = true, Optional = false,  NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:__Parent")]
            public object __Parent {
                // Untyped back-reference, set by the parent's `_choice_0` setter.
                get { return this._parent; } set { this._parent = value; }
            }
            public _kuType CopyTo(_kuType dest, MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest)) //already created instance for source `this`
                    return dest; //returns the previously copied instance

                // The destination choice comes from `ctx.GetInstance`, given the source choice. A
                // null source choice clears `dest._choice_0`.
                if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<_ipType._kuType.__choiceType_0_d1>(_choice_0), ctx); else dest._choice_0 = null;
                ctx.AfterCopy(this, dest);

                return dest;
            }
            public object Clone() {
                // A fresh MappingContext, so the clone shares no instance mapping with other copy
                // operations.
                return CopyTo(new _kuType(), new MappingContext());
            }
            public _kuType CopyToAtomic(_kuType dest) {
                // No fields are copied here; `_kuType`'s only data member is the choice, which
                // CopyTo handles.
                return dest;
            }
            public override string ToString() {
                // Empty strings are filtered out before joining, so a null choice gives "".
                var value = new [] {_choice_0 == null ? "" : _choice_0.ToString()}.Where((o) => (o != "")).Join(", ");

                return value;
            }
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if ((ctx == null)) ctx = new MappingContextBase();

                if ((_n == null)) _n = new Node { Name = "_kuType" };
                Node typeNode = null;
                // An object already mapped in `ctx` contributes its existing node's children
                // instead of being rebuilt. This stops repeated or cyclic references from
                // recursing.
                if ( ctx.TryGetNode(this, out typeNode) ) {
                    _n.AddChildrenFromTypeNode(typeNode);
                    return _n;
                }
        
                // Registered before recursing into the choice, so a reference back to this object
                // hits the cache above.
                ctx.AddNode(this, _n);
        
                if (_choice_0 != null) _n.Add(_choice_0.ToNode(new Node { Name="_choice_0", Label="_choice_0", ValueObj= _choice_0, MinOccurs=0, MaxOccurs=1 }, ctx));

                _n.ValueObj = this;
                return _n;
            }
            [DataContract(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
            [Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0")]
            public partial class __choiceType_0_d1 : INativeSerializable, IValidatable, IVersioned<__choiceType_0_d1>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {
                private AccessControl _AccessControl;
                private AccessControl _AccessControlPrev;
                /// <summary>
                /// First alternative of the choice; `__sequence_0` below is the second.
                /// </summary>
                protected BindingList<ku_pType> _ku_p;
                protected __sequenceType_0_d2 __sequence_0;
                private BlockType _block;
                private object _parent;

                public event PropertyChangedEventHandler PropertyChanged; 
                protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
                    try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); };
                    
                    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
                }
                public virtual void Serialize(XmlWriter xw) {
                    // Writes every `ku_p` as its own element, then the sequence. If both are set,
                    // both are written.
                    if (ku_p != null) foreach (INativeSerializable obj in ku_p) xw.WriteSerializableElement(obj, "ku_p", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    xw.WriteOpaqueSerializableElement(_sequence_0);
                }
                public virtual void SerializeAsElement(XmlWriter xw) {
                    xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    this.Serialize(xw);
                    xw.WriteEndElement();
                }
                /// <summary>
                /// There is no wrapper element: the reader is already on the choice's first child.
                /// Consecutive `ku_p` elements are read greedily. If at least one is found, the
                /// sequence is never tried; two `ku_p` elements give a list of two and a null
                /// `_sequence_0`.
                /// </summary>
                public static __choiceType_0_d1 Deserialize(XmlReaderEx xr) {
                    var inst = new __choiceType_0_d1();
                    xr.MoveToElement();
                    xr.ObjectParsingStart(inst);
                    BindingList<ku_pType> tmpList = new BindingList<ku_pType>();
                    while (ku_pType.CanDeserialize(xr, "ku_p", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        tmpList.Add(ku_pType.Deserialize(xr));
                    }
                    if (tmpList.Count > 0) {
                        inst.ku_p = tmpList.ToBindingList();
                    } else {
                        // other choices with alternative data types and a non-empty choice condition
                        if (__choiceType_0_d1.__sequenceType_0_d2.CanDeserialize(xr, null, null)) inst._sequence_0 = __choiceType_0_d1.__sequenceType_0_d2.Deserialize(xr);
                    } 
                    xr.ObjectParsingEnd(inst);
                    return inst;
                }
                public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
                {return ((ku_pType.CanDeserialize(xr, "ku_p", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) || (__choiceType_0_d1.__sequenceType_0_d2.CanDeserialize(xr, null, null)));}
                public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                    // A non-empty `ku_p` takes precedence and the sequence is not checked. Items
                    // get 1-based paths with a 0-based index: the second item under path `a` is
                    // `a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_p[2]` with index 1.
                    if (ku_p != null && ku_p.Count() > 0) {
                        int i = 0;
                        foreach (IValidatable obj in ku_p) {
                            obj.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_p[" + (i + 1) + "]", false, false, i);
                            i++;
                        }
                    } else if (_sequence_0 != null) {
                        // The sequence is validated at the same path, because it adds no element
                        // of its own.
                        _sequence_0.Validate(ctx, path, false);
                    } else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 79 });
        
                    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
                }
                
                public void ValidateKu_p(ValidationContext ctx, string path=null) {
                    // Same per-item check as in Validate, without the before/after hooks and
                    // without the empty-choice violation.
                    if (ku_p != null && ku_p.Count() > 0) {
                        int i = 0;
                        foreach (IValidatable obj in ku_p) {
                            obj.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_p[" + (i + 1) + "]", false, false, i);
                            i++;
                        }
                    }
                }
                
                public void Validate_sequence_0(ValidationContext ctx, string path=null) {
                    // Passes `anonymous` as false, matching the call in Validate.
                    if (_sequence_0 != null) { _sequence_0.Validate(ctx, path, false); }
                }
                [XmlIgnore]
                [NotMapped]
                public BlockType Block { get { return this._block; } set { this._block = value; } }

                [XmlIgnore]
                [NotMapped]
                public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

                [XmlIgnore]
                [NotMapped]
                public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
            }
        }
    }
}
