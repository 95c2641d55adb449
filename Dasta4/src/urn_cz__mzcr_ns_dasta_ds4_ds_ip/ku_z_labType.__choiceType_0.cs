/*
 * Defines the nested choice of ku_z_labType, which holds twelve alternatives, vrn through vrc, in
 * separate properties; each setter links a new child back to the choice and raises
 * PropertyChanged. GetValue and ToString pick the first set alternative in declaration order, so
 * that order is the priority when more than one is set. One CopyTo copies into a choice type in
 * another namespace using fresh objects. The other copies within this schema through a
 * MappingContext, which reuses destinations and keeps one destination from being filled twice.
 * ProcessDocumentAction applies delete, set and update actions addressed by a path of "vr" plus
 * one letter, and GetActions builds such actions by comparing this instance with a newer one, so
 * the member names used in both must stay in step.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    
    
    public partial class ku_z_labType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_labType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        public partial class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_labType.__choiceType_0>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
            
            /// <summary>
            /// Each member below follows the same setter pattern: store on reference change, link
            /// the parent, then notify.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrn")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrn")]
            [obvaRel.Util.FieldAttribute(Label="vrn", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrnType vrn {
                // The getters read the backing fields directly and create nothing on read, so an
                // alternative that was never assigned reads as null. GetValue, CopyTo and
                // GetActions all rely on that null to tell set members from unset ones.
                get {
                    return this._vrn;
                }
                set {
                    // Only reference equality is tested, so assigning the same instance raises no
                    // event, while a distinct but equal object is stored and raises one.
                    if ((object.ReferenceEquals(this._vrn, value) != true)) {
                        this._vrn = value;
                        // The new child is linked back before the change event, so handlers
                        // already see the parent link. The replaced child keeps its old parent
                        // reference.
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        // The name passed matches the property name, as INotifyPropertyChanged
                        // listeners expect.
                        this.NotifyPropertyChanged("vrn");
                    }
                }
            }
            
            /// <summary>
            /// vrf is second in priority, so GetValue and ToString report it only while vrn is
            /// null. ProcessDocumentAction addresses it by the path "vrf", and GetActions emits it
            /// under the same field name.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrf")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrf")]
            [obvaRel.Util.FieldAttribute(Label="vrf", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrf", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrfType vrf {
                get {
                    return this._vrf;
                }
                set {
                    if ((object.ReferenceEquals(this._vrf, value) != true)) {
                        this._vrf = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vrf");
                    }
                }
            }
            
            /// <summary>
            /// vrs is third in priority, after vrn and vrf. For example, with vrs and vrk both set
            /// and the two earlier members null, GetValue returns vrs and vrk stays hidden. Its
            /// action path is "vrs".
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrs")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrs")]
            [obvaRel.Util.FieldAttribute(Label="vrs", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrsType vrs {
                get {
                    return this._vrs;
                }
                set {
                    if ((object.ReferenceEquals(this._vrs, value) != true)) {
                        this._vrs = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vrs");
                    }
                }
            }
            
            /// <summary>
            /// vrx is fourth in priority. All alternatives share the "vr" prefix, so the letter x
            /// in the path "vrx" is the only thing that separates its action handling from the
            /// others.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrx")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrx")]
            [obvaRel.Util.FieldAttribute(Label="vrx", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrx", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrxType vrx {
                get {
                    return this._vrx;
                }
                set {
                    if ((object.ReferenceEquals(this._vrx, value) != true)) {
                        this._vrx = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vrx");
                    }
                }
            }
            
            /// <summary>
            /// vrk is fifth in priority, with path "vrk". The XmlElement name, the DataMember name
            /// and the property name are all vrk, so XML output, data-contract output and change
            /// notifications use one name.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrk")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrk")]
            [obvaRel.Util.FieldAttribute(Label="vrk", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrkType vrk {
                get {
                    return this._vrk;
                }
                set {
                    if ((object.ReferenceEquals(this._vrk, value) != true)) {
                        this._vrk = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vrk");
                    }
                }
            }
            
            /// <summary>
            /// vrb is sixth in priority, with path "vrb". Like its siblings, its setter gives a
            /// non-null value this choice as parent, so a vrb instance taken from another choice is
            /// relinked to this one when assigned here.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrb")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrb")]
            [obvaRel.Util.FieldAttribute(Label="vrb", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrb", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrbType vrb {
                get {
                    return this._vrb;
                }
                set {
                    if ((object.ReferenceEquals(this._vrb, value) != true)) {
                        this._vrb = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vrb");
                    }
                }
            }
            
            /// <summary>
            /// vrr is seventh in priority, with path "vrr". Its third letter repeats the second,
            /// but ProcessDocumentAction tests only the character at index 2 for the member, so
            /// "vrr" is matched by length 3 and its final r.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrr")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrr")]
            [obvaRel.Util.FieldAttribute(Label="vrr", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrrType vrr {
                get {
                    return this._vrr;
                }
                set {
                    if ((object.ReferenceEquals(this._vrr, value) != true)) {
                        this._vrr = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vrr");
                    }
                }
            }
            
            /// <summary>
            /// vrd is eighth in priority, with path "vrd". GetValue returns it only when the seven
            /// members above it are all null.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrd")]
            [obvaRel.Util.FieldAttribute(Label="vrd", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrdType vrd {
                get {
                    return this._vrd;
                }
                set {
                    if ((object.ReferenceEquals(this._vrd, value) != true)) {
                        this._vrd = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vrd");
                    }
                }
            }
            
            /// <summary>
            /// vrp is ninth in priority, with path "vrp". In the same-schema CopyTo, its
            /// destination comes from ctx.GetInstance, keyed by the source vrp, rather than from a
            /// new object.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrp")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrp")]
            [obvaRel.Util.FieldAttribute(Label="vrp", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrpType vrp {
                get {
                    return this._vrp;
                }
                set {
                    if ((object.ReferenceEquals(this._vrp, value) != true)) {
                        this._vrp = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vrp");
                    }
                }
            }
            
            /// <summary>
            /// vro is tenth in priority, with path "vro". GetValue reports it only when the nine
            /// earlier members are null.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vro")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vro")]
            [obvaRel.Util.FieldAttribute(Label="vro", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vro", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vroType vro {
                get {
                    return this._vro;
                }
                set {
                    if ((object.ReferenceEquals(this._vro, value) != true)) {
                        this._vro = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vro");
                    }
                }
            }
            
            /// <summary>
            /// vrz is eleventh in priority, with path "vrz". It is checked just before vrc in
            /// GetValue, ToString, ProcessDocumentAction and GetActions alike.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrz")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrz")]
            [obvaRel.Util.FieldAttribute(Label="vrz", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrzType vrz {
                get {
                    return this._vrz;
                }
                set {
                    if ((object.ReferenceEquals(this._vrz, value) != true)) {
                        this._vrz = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vrz");
                    }
                }
            }
            
            /// <summary>
            /// vrc is twelfth and last in priority, with path "vrc". GetValue returns it only when
            /// all eleven other members are null, so it is the alternative most easily hidden when
            /// several are set.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="vrc")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vrc")]
            [obvaRel.Util.FieldAttribute(Label="vrc", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:vrc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public vrcType vrc {
                get {
                    return this._vrc;
                }
                set {
                    if ((object.ReferenceEquals(this._vrc, value) != true)) {
                        this._vrc = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("vrc");
                    }
                }
            }
            
            /// <summary>
            /// Within this class only the __Parent setter writes this field. The member setters
            /// write each child's own __Parent, not this field, and nothing here checks what kind
            /// of object is stored.
            /// </summary>
            private object _parent;
            /// <summary>
            /// Odkaz na zprůchodněný objekt.
            /// &lt;p&gt;Není atribut, ale je to vlastně hodnota atributu uvedeného v XSD schématu.
            /// &lt;p&gt;XML serializace není potřeba. Pomáhá např. k detekci chybějících povinných objektů.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.FieldAttribute(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0:__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.DataMember(Name="__Parent")]
            public object __Parent {
                // __Parent is excluded from XML by XmlIgnore, even though it also carries
                // XmlElement, so it never appears in the document. It is still marked DataMember
                // and NotMapped.
                get {
                    // Returns whatever was last assigned, with no lookup and no lazy creation.
                    return this._parent;
                }
                set {
                    // This is a plain assignment. Unlike the member setters, it makes no reference
                    // check and raises no PropertyChanged event, so a change of parent is
                    // invisible to listeners.
                    this._parent = value;
                }
            }
            
            /// <summary>
            /// Copies into the other schema's choice type. Each destination member is a fresh
            /// object, and no instance tracking is done here. A null source member leaves the
            /// destination member untouched rather than clearing it. Any exception is logged in ctx
            /// instead of being thrown. The destination is still returned, and it may then hold
            /// only the members copied before the failure.
            /// </summary>
            public Dasta4.http___tempuri_org_ds032002._vrType.__choiceType_0 CopyTo (Dasta4.http___tempuri_org_ds032002._vrType.__choiceType_0 dest, MappingContext ctx) {
                // Members are copied in declaration order inside one try block. For example, an
                // exception from the vrs copy leaves vrn and vrf already set on dest and skips vrx
                // and the members after it.
                try {
                    if ((this.vrn != null)) {
                        // The nested CopyTo gets the same ctx, so anything the deeper copy records
                        // lands in this context. dest.vrn receives that call's return value, not
                        // the new object expression itself.
                        dest.vrn = this.vrn.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrn(), ctx);
                    }
                    
                    if ((this.vrf != null)) {
                        dest.vrf = this.vrf.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrf(), ctx);
                    }
                    
                    if ((this.vrs != null)) {
                        dest.vrs = this.vrs.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrs(), ctx);
                    }
                    
                    if ((this.vrx != null)) {
                        dest.vrx = this.vrx.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrx(), ctx);
                    }
                    
                    if ((this.vrk != null)) {
                        dest.vrk = this.vrk.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrk(), ctx);
                    }
                    
                    if ((this.vrb != null)) {
                        dest.vrb = this.vrb.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrb(), ctx);
                    }
                    
                    if ((this.vrr != null)) {
                        dest.vrr = this.vrr.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrr(), ctx);
                    }
                    
                    if ((this.vrd != null)) {
                        dest.vrd = this.vrd.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrd(), ctx);
                    }
                    
                    if ((this.vrp != null)) {
                        dest.vrp = this.vrp.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrp(), ctx);
                    }
                    
                    if ((this.vro != null)) {
                        dest.vro = this.vro.CopyTo(new Dasta4.http___tempuri_org_ds032002.vro(), ctx);
                    }
                    
                    if ((this.vrz != null)) {
                        dest.vrz = this.vrz.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrz(), ctx);
                    }
                    
                }
                catch (System.Exception ex) {
                    // The exception is swallowed after being logged, so callers must check ctx for
                    // errors.
                    ctx.AddException(ex);
                }
                // Returns the dest reference that was passed in. With a null dest, the first
                // non-null member makes the assignment throw NullReferenceException, which the
                // catch logs, and null is returned. With no member to copy, null comes back and
                // nothing is logged.
                return dest;
            }
            
            /// <summary>
            /// Unlike the cross-schema overload, this one has no try block, so an exception from a
            /// nested copy propagates to the caller. It also clears destination members that are
            /// null in the source.
            /// </summary>
            public ku_z_labType.__choiceType_0 CopyTo (ku_z_labType.__choiceType_0 dest, MappingContext ctx) {
                // DestInstances records every destination already being filled. When Add returns
                // false this destination is already in progress or done, so the method returns it
                // at once. This stops endless recursion when the graph links back to itself, and
                // it keeps a shared destination from being filled twice. A caller that hits this
                // branch gets the destination in whatever state the first visit left it.
                if ((ctx.DestInstances.Add(dest) != true)) {
                    return dest;
                }
                if ((this.vrn != null)) {
                    // GetInstance supplies the destination for this source member, so one source
                    // object shared in several places maps to one destination object. The
                    // recursive CopyTo then fills it, and the property setter makes this choice
                    // its parent.
                    dest.vrn = this.vrn.CopyTo(ctx.GetInstance<vrnType>(this.vrn), ctx);
                }
                else {
                    // The destination may be reused from the context rather than new, so a null
                    // source member clears the matching destination member instead of leaving a
                    // stale value.
                    dest.vrn = null;
                }
                // The same reuse-or-clear step repeats for each member in declaration order. Each
                // nested CopyTo finishes its whole subtree before the next member starts.
                if ((this.vrf != null)) {
                    dest.vrf = this.vrf.CopyTo(ctx.GetInstance<vrfType>(this.vrf), ctx);
                }
                else {
                    dest.vrf = null;
                }
                if ((this.vrs != null)) {
                    dest.vrs = this.vrs.CopyTo(ctx.GetInstance<vrsType>(this.vrs), ctx);
                }
                else {
                    dest.vrs = null;
                }
                if ((this.vrx != null)) {
                    dest.vrx = this.vrx.CopyTo(ctx.GetInstance<vrxType>(this.vrx), ctx);
                }
                else {
                    dest.vrx = null;
                }
                if ((this.vrk != null)) {
                    dest.vrk = this.vrk.CopyTo(ctx.GetInstance<vrkType>(this.vrk), ctx);
                }
                else {
                    dest.vrk = null;
                }
                if ((this.vrb != null)) {
                    dest.vrb = this.vrb.CopyTo(ctx.GetInstance<vrbType>(this.vrb), ctx);
                }
                else {
                    dest.vrb = null;
                }
                if ((this.vrr != null)) {
                    dest.vrr = this.vrr.CopyTo(ctx.GetInstance<vrrType>(this.vrr), ctx);
                }
                else {
                    dest.vrr = null;
                }
                if ((this.vrd != null)) {
                    dest.vrd = this.vrd.CopyTo(ctx.GetInstance<vrdType>(this.vrd), ctx);
                }
                else {
                    dest.vrd = null;
                }
                if ((this.vrp != null)) {
                    dest.vrp = this.vrp.CopyTo(ctx.GetInstance<vrpType>(this.vrp), ctx);
                }
                else {
                    dest.vrp = null;
                }
                if ((this.vro != null)) {
                    dest.vro = this.vro.CopyTo(ctx.GetInstance<vroType>(this.vro), ctx);
                }
                else {
                    dest.vro = null;
                }
                if ((this.vrz != null)) {
                    dest.vrz = this.vrz.CopyTo(ctx.GetInstance<vrzType>(this.vrz), ctx);
                }
                else {
                    dest.vrz = null;
                }
                if ((this.vrc != null)) {
                    dest.vrc = this.vrc.CopyTo(ctx.GetInstance<vrcType>(this.vrc), ctx);
                }
                else {
                    dest.vrc = null;
                }
                // Runs only after every member has been assigned, so the hook sees the finished
                // destination. It is skipped on the early return above.
                ctx.AfterCopy(this, dest);
                // The returned object is the same dest that was passed in, now fully assigned; for
                // Clone, that is the new choice.
                return dest;
            }
            
            /// <summary>
            /// Deep copy through the same-schema CopyTo, with a new MappingContext so nothing is
            /// shared with another copy run.
            /// </summary>
            public object Clone() {
                // The result is typed object, so callers cast it back. CopyTo assigns only the
                // twelve members, so the clone's __Parent is not taken from this choice.
                return this.CopyTo(new ku_z_labType.__choiceType_0(), new MappingContext());
            }
            
            /// <summary>
            /// Copies nothing and returns the destination unchanged.
            /// </summary>
            public ku_z_labType.__choiceType_0 CopyToAtomic (ku_z_labType.__choiceType_0 dest) {
                // Neither this object nor dest is read, so a null dest comes back as null without
                // error.
                return dest;
            }
            
            /// <summary>
            /// Implementace interfaceu IChoice.
            /// </summary>
            public object GetValue() {
                // Members are checked in declaration order and the first non-null one wins. If
                // several are set, the later ones are hidden. Returns null when none is set.
                if ((this.vrn != null)) {
                    // For example, with vrf and vrc set and vrn null, the first test fails, the
                    // second returns vrf, and vrc is never reached.
                    return this.vrn;
                }
                if ((this.vrf != null)) {
                    return this.vrf;
                }
                if ((this.vrs != null)) {
                    return this.vrs;
                }
                if ((this.vrx != null)) {
                    return this.vrx;
                }
                if ((this.vrk != null)) {
                    return this.vrk;
                }
                if ((this.vrb != null)) {
                    return this.vrb;
                }
                if ((this.vrr != null)) {
                    return this.vrr;
                }
                if ((this.vrd != null)) {
                    return this.vrd;
                }
                if ((this.vrp != null)) {
                    return this.vrp;
                }
                if ((this.vro != null)) {
                    return this.vro;
                }
                if ((this.vrz != null)) {
                    return this.vrz;
                }
                if ((this.vrc != null)) {
                    return this.vrc;
                }
                // Reached only when all twelve members are null.
                return null;
            }
            
            /// <summary>
            /// Uses the same priority order as GetValue, so the text always describes the member
            /// that GetValue returns. Returns null, not an empty string, when no member is set.
            /// </summary>
            public override string ToString() {
                if ((this.vrn != null)) {
                    // The text comes from the chosen member's own ToString, so its format depends
                    // on that member's type.
                    return this.vrn.ToString();
                }
                if ((this.vrf != null)) {
                    return this.vrf.ToString();
                }
                if ((this.vrs != null)) {
                    return this.vrs.ToString();
                }
                if ((this.vrx != null)) {
                    return this.vrx.ToString();
                }
                if ((this.vrk != null)) {
                    return this.vrk.ToString();
                }
                if ((this.vrb != null)) {
                    return this.vrb.ToString();
                }
                if ((this.vrr != null)) {
                    return this.vrr.ToString();
                }
                if ((this.vrd != null)) {
                    return this.vrd.ToString();
                }
                if ((this.vrp != null)) {
                    return this.vrp.ToString();
                }
                if ((this.vro != null)) {
                    return this.vro.ToString();
                }
                if ((this.vrz != null)) {
                    return this.vrz.ToString();
                }
                if ((this.vrc != null)) {
                    return this.vrc.ToString();
                }
                return null;
            }
            
            /// <summary>
            /// Zpracování akce na dokumentu.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                // A null path is treated as empty, so it falls through the prefix test and the
                // action is ignored without error.
                string local = ((action.Path != null) 
                            ? action.Path
                            : "");
                // Only paths of the form "vr" plus one letter are handled. A shorter path, another
                // prefix, a longer path such as "vrnx", or an unknown third letter all leave the
                // object unchanged and raise no error. Path and kind comparisons are exact and
                // case-sensitive.
                if ((((local.Length >= 2) 
                        && (local[0] == 'v'))
                        && (local[1] == 'r'))) {
                    // Within each member the order is delete, set, update, then throw. So a known
                    // member with any other kind, including null, raises "Invalid action kind".
                    if ((((local.Length == 3) 
                                && (local[2] == 'n'))
                                && (action.ActionKind == "delete"))) {
                        // Assigning null goes through the setter, which raises PropertyChanged but
                        // sets no parent.
                        this.vrn = null;
                        // Each matched branch returns at once, so no later letter test runs for
                        // the same action.
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'n'))
                                && (action.ActionKind == "set"))) {
                        // The value is taken from the action and replaces the member. The setter
                        // then makes this choice its parent.
                        vrnType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrnType>(action);
                        // If val is null, the setter stores null and links no parent. If val is
                        // the instance already held, nothing is stored and no event fires.
                        this.vrn = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'n'))
                                && (action.ActionKind == "update"))) {
                        // The changes go to UtilIVersioned with the child blocks and the member instance held
                        // here.
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrnType>(action.ChildBlocks, this.vrn);
                        // The member is not created first, so an update on an absent vrn passes
                        // ApplyChanges a null target. This branch never replaces the reference
                        // held here.
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'n'))) {
                        // Reached only when the path names vrn but the kind is none of delete, set
                        // or update.
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    // The vrf block repeats the same four tests with the letter f. For example,
                    // path "vrf" with kind "set" fails this delete test, matches the next one and
                    // returns.
                    if ((((local.Length == 3) 
                                && (local[2] == 'f'))
                                && (action.ActionKind == "delete"))) {
                        this.vrf = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'f'))
                                && (action.ActionKind == "set"))) {
                        vrfType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrfType>(action);
                        this.vrf = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'f'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrfType>(action.ChildBlocks, this.vrf);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'f'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    // For example, path "vrs" with kind "delete" passes the prefix test, fails the
                    // eight tests for n and f, and clears vrs through its setter. That raises
                    // PropertyChanged for "vrs" only if vrs held something, because null replacing
                    // null is the same reference.
                    if ((((local.Length == 3) 
                                && (local[2] == 's'))
                                && (action.ActionKind == "delete"))) {
                        this.vrs = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 's'))
                                && (action.ActionKind == "set"))) {
                        vrsType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrsType>(action);
                        this.vrs = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 's'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrsType>(action.ChildBlocks, this.vrs);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 's'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    // For example, with path "vrx" and kind "insert", the delete, set and update
                    // tests for x all fail, so the fourth test throws "Invalid action kind:
                    // insert".
                    if ((((local.Length == 3) 
                                && (local[2] == 'x'))
                                && (action.ActionKind == "delete"))) {
                        this.vrx = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'x'))
                                && (action.ActionKind == "set"))) {
                        vrxType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrxType>(action);
                        this.vrx = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'x'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrxType>(action.ChildBlocks, this.vrx);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'x'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'k'))
                                && (action.ActionKind == "delete"))) {
                        this.vrk = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'k'))
                                && (action.ActionKind == "set"))) {
                        vrkType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrkType>(action);
                        this.vrk = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'k'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrkType>(action.ChildBlocks, this.vrk);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'k'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    // Each third letter belongs to exactly one group, so the order of the groups
                    // does not change which branch handles a path. The order only decides how many
                    // tests run first: twenty tests for the five earlier groups come before the
                    // vrb delete test.
                    if ((((local.Length == 3) 
                                && (local[2] == 'b'))
                                && (action.ActionKind == "delete"))) {
                        this.vrb = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'b'))
                                && (action.ActionKind == "set"))) {
                        vrbType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrbType>(action);
                        this.vrb = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'b'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrbType>(action.ChildBlocks, this.vrb);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'b'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    // Only the character at index 2 is checked for the member letter, so "vrr" is
                    // recognised by its length of 3 and its final r. The r at index 1 was already
                    // matched by the prefix test.
                    if ((((local.Length == 3) 
                                && (local[2] == 'r'))
                                && (action.ActionKind == "delete"))) {
                        this.vrr = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'r'))
                                && (action.ActionKind == "set"))) {
                        vrrType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrrType>(action);
                        this.vrr = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'r'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrrType>(action.ChildBlocks, this.vrr);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'r'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'd'))
                                && (action.ActionKind == "delete"))) {
                        this.vrd = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'd'))
                                && (action.ActionKind == "set"))) {
                        // Setting one alternative leaves the others as they are. For example, with
                        // vrn set, a "vrd" set stores vrd as well, but GetValue still returns vrn,
                        // which ranks higher.
                        vrdType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrdType>(action);
                        this.vrd = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'd'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrdType>(action.ChildBlocks, this.vrd);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'd'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    // A null kind reaches the fourth vrp test and throws. The message ends right
                    // after "Invalid action kind: ", because concatenating null adds nothing.
                    if ((((local.Length == 3) 
                                && (local[2] == 'p'))
                                && (action.ActionKind == "delete"))) {
                        this.vrp = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'p'))
                                && (action.ActionKind == "set"))) {
                        vrpType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrpType>(action);
                        this.vrp = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'p'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrpType>(action.ChildBlocks, this.vrp);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'p'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    // For example, path "vro" with kind "update" while vro is set passes that
                    // instance and the child blocks to ApplyChanges. vro keeps its identity, so
                    // this method itself raises no PropertyChanged for it.
                    if ((((local.Length == 3) 
                                && (local[2] == 'o'))
                                && (action.ActionKind == "delete"))) {
                        this.vro = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'o'))
                                && (action.ActionKind == "set"))) {
                        vroType val = obvaRel.Xsd.UtilIVersioned.GetValue<vroType>(action);
                        this.vro = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'o'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vroType>(action.ChildBlocks, this.vro);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'o'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    // For example, path "vrz" with kind "update" passes through 40 tests for the
                    // ten preceding groups, fails the z delete and set tests, and then calls
                    // ApplyChanges on vrz.
                    if ((((local.Length == 3) 
                                && (local[2] == 'z'))
                                && (action.ActionKind == "delete"))) {
                        this.vrz = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'z'))
                                && (action.ActionKind == "set"))) {
                        vrzType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrzType>(action);
                        this.vrz = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'z'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrzType>(action.ChildBlocks, this.vrz);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'z'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'c'))
                                && (action.ActionKind == "delete"))) {
                        this.vrc = null;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'c'))
                                && (action.ActionKind == "set"))) {
                        vrcType val = obvaRel.Xsd.UtilIVersioned.GetValue<vrcType>(action);
                        this.vrc = val;
                        return;
                    }
                    if ((((local.Length == 3) 
                                && (local[2] == 'c'))
                                && (action.ActionKind == "update"))) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<vrcType>(action.ChildBlocks, this.vrc);
                        return;
                    }
                    if (((local.Length == 3) 
                                && (local[2] == 'c'))) {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                }
            }
            
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                // Non-generic entry point. A newVersion of another type throws
                // InvalidCastException. A null newVersion passes through as null and takes the
                // creation path.
                return this.GetActions(ctx, ((ku_z_labType.__choiceType_0)(newVersion)));
            }
            
            /// <summary>
            /// Vrací akce pro převod objektu na nový stav.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_z_labType.__choiceType_0 newVersion) {
                // A new list is made for each call. On the creation path, AddRange copies the
                // inner call's list into this one, so the caller receives a single flat list.
                System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                // orig is the old side of every comparison below and newVersion the new side. Only
                // the creation path replaces orig with an empty choice.
                ku_z_labType.__choiceType_0 orig = this;
                // A null newVersion means this object is new in the document. The diff is then
                // built from an empty choice to this instance: first a create action, then one
                // action per set member. The recursive call gets a non-null newVersion, so it
                // recurses only one level.
                if ((newVersion == null)) {
                    // A fresh empty choice stands in for the state before creation, so every
                    // member this instance holds is compared against null.
                    orig = new ku_z_labType.__choiceType_0();
                    // These assignments keep the null values a new instance already has and raise
                    // change events on the temporary object only.
                    orig.vrn = null;
                    orig.vrf = null;
                    orig.vrs = null;
                    orig.vrx = null;
                    orig.vrk = null;
                    orig.vrb = null;
                    orig.vrr = null;
                    orig.vrd = null;
                    orig.vrp = null;
                    orig.vro = null;
                    orig.vrz = null;
                    orig.vrc = null;
                    // This instance now plays the new side, so the inner call sees only
                    // differences from null to a value.
                    newVersion = this;
                    // The create action is added before the member actions, so a consumer
                    // replaying the list in order creates the object before filling it.
                    obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                    // For example, if only vrd is set on this instance, the inner call skips the
                    // eleven members that are null on both sides and passes only vrd to
                    // AddObjectUpdate. The list is then the create action followed by whatever
                    // that call adds.
                    actions.AddRange(orig.GetActions(ctx, newVersion));
                    return actions;
                }
                // A member is compared only when at least one side holds a value, so two nulls
                // yield no action. Actions follow member declaration order.
                if ((orig.vrn != null) 
                            || (newVersion.vrn != null)) {
                    // The field name string must match the path letters that ProcessDocumentAction
                    // tests, or the produced actions will not be applied back.
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrn", orig.vrn, newVersion.vrn);
                }
                // For example, orig.vrf set and newVersion.vrf null passes this test, so
                // AddObjectUpdate receives the old value and null and decides what that difference
                // becomes.
                if ((orig.vrf != null) 
                            || (newVersion.vrf != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrf", orig.vrf, newVersion.vrf);
                }
                // For example, when both vrs values are null the call is skipped entirely, so an
                // unused alternative never appears in the list, not even as an empty action.
                if ((orig.vrs != null) 
                            || (newVersion.vrs != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrs", orig.vrs, newVersion.vrs);
                }
                if ((orig.vrx != null) 
                            || (newVersion.vrx != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrx", orig.vrx, newVersion.vrx);
                }
                if ((orig.vrk != null) 
                            || (newVersion.vrk != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrk", orig.vrk, newVersion.vrk);
                }
                if ((orig.vrb != null) 
                            || (newVersion.vrb != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrb", orig.vrb, newVersion.vrb);
                }
                if ((orig.vrr != null) 
                            || (newVersion.vrr != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrr", orig.vrr, newVersion.vrr);
                }
                // The test only checks for nulls, so two references to the same vrd instance still
                // reach AddObjectUpdate, and that method does the actual comparison of the values.
                if ((orig.vrd != null) 
                            || (newVersion.vrd != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrd", orig.vrd, newVersion.vrd);
                }
                if ((orig.vrp != null) 
                            || (newVersion.vrp != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrp", orig.vrp, newVersion.vrp);
                }
                if ((orig.vro != null) 
                            || (newVersion.vro != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vro", orig.vro, newVersion.vro);
                }
                if ((orig.vrz != null) 
                            || (newVersion.vrz != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrz", orig.vrz, newVersion.vrz);
                }
                // vrc is compared last, so any action it produces closes the list. The same ctx is
                // passed to every AddObjectUpdate call in this method.
                if ((orig.vrc != null) 
                            || (newVersion.vrc != null)) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrc", orig.vrc, newVersion.vrc);
                }
                // An empty list means no differences were found among the members.
                return actions;
            }
        }
    }
}
