/*
 * Holds three ordered child collections (ku_z, ku_o, ku_a) and one optional kuAny block for this
 * nested sequence, and provides change tracking, diffing, deep copy, a text form and node-tree
 * conversion. Each property setter points the new children's __Parent back at this instance and
 * forwards list changes to listeners. GetActions compares this instance with a newer one and emits
 * actions, matching collection items by idku. CopyTo and ToNode both register instances in a
 * context before recursing, so shared or cyclic object graphs are visited only once.
 */
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Linq;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Xml.Serialization;
    using obvaRel.Util;
    
    
    public  partial class _ipType {
        
        public partial class _kuType {
            
            public partial class __choiceType_0_d1 {
                
                public partial class __sequenceType_0_d2 {
                    /// <summary>
                    /// Untyped entry point: the cast throws InvalidCastException for any other
                    /// type, while null passes through and reaches the creation branch of the typed
                    /// overload.
                    /// </summary>
                    public   System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
						return this.GetActions(ctx, (_ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2)newVersion);
					}
        
					public   System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, _ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 newVersion) {
						System.Collections.Generic.List<DocumentAction> ret = new System.Collections.Generic.List<DocumentAction>();
						_ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 thiz = this;
						// With no newer version, this instance is treated as the new state. A
						// create action for it is recorded first, then the field actions that diff
						// a fresh instance, whose fields are all null, against this one.
						if (newVersion == null) {
							thiz = new _ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2();
							newVersion = this;
							ret.AddCreateAction(this);
							ret.AddRange(thiz.GetActions(ctx, newVersion));
							return ret;
						}
						// Items are matched by idku, and an item with a null idku gets the key "".
						// So every such item in one collection shares the same key.
						ret.AddObjectCollectionUpdate(ctx, "ku_z", thiz.ku_z, newVersion.ku_z, (x => x.idku ?? ""));
						ret.AddObjectCollectionUpdate(ctx, "ku_o", thiz.ku_o, newVersion.ku_o, (x => x.idku ?? ""));
						ret.AddObjectCollectionUpdate(ctx, "ku_a", thiz.ku_a, newVersion.ku_a, (x => x.idku ?? ""));
						// kuAny is compared only when at least one side is non-null, so two null
						// blocks add no action.
						if (thiz.kuAny != null || newVersion.kuAny != null)
							ret.AddObjectUpdate(ctx, "kuAny", thiz.kuAny, newVersion.kuAny);
						return ret;
					}
                    
                    /// <remarks/>
                    [obvaRel.Util.FieldAttribute(Label="KU pro fáze typu Z (zpracování)", Description="Pokyny a poznámky: Obsahuje různé typy klinických událostí vázané k různým časům. Mohou zde být i podklady významné pro objednávky (viz ku_o, položka ku_prilohy). Touto cestou se řeší i sdělení třetí straně na základě smluvního vztahu (např. systémům typu IZIP), zaslán"+
                                "í dat do převodníku DASTA/Patient Summary aj.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0:_sequence_0:ku_z", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                    [System.Xml.Serialization.XmlElementAttribute("ku_z")]
                    [System.Runtime.Serialization.DataMemberAttribute(Name="ku_z")]
                    public System.ComponentModel.BindingList<ku_zType> ku_z {
                        get {
                            return this._ku_z;
                        }
                        set {
                            // Assigning the list that is already held does nothing. This avoids a
                            // second ListChanged subscription and a redundant notification.
                            if ((object.ReferenceEquals(value, this._ku_z) != true)) {
                                this._ku_z = value;
                                if ((value != null)) {
									// Items already in the assigned list are parented here,
									// because the handler below only sees items added later.
									foreach (ku_zType t in value)
										t.__Parent = this;
                                    // The handler captures this list as value. It re-parents each
                                    // non-null added item and reports every kind of list change
                                    // (add, remove, reset, item change) to the listener as a ku_z
                                    // change.
                                    this.ku_z.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
															  // A null added item is not parented, but the change
															  // is still reported.
															  if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
																  value[e.NewIndex].__Parent = this;
															  }
															  this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ku_z"));
													  };
                                }
                                // This also fires when the collection is set to null, which leaves
                                // no list subscription behind.
                                this.NotifyPropertyChanged("ku_z");
                            }
                        }
                    }
                    
                    /// <remarks/>
                    [obvaRel.Util.FieldAttribute(Label="KU pro fáze typu O (objednávky)", Description="Pokyny a poznámky: Obsahuje pouze typy klinických událostí odpovídající zaměření příjemce.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0:_sequence_0:ku_o", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                    [System.Xml.Serialization.XmlElementAttribute("ku_o")]
                    [System.Runtime.Serialization.DataMemberAttribute(Name="ku_o")]
                    public System.ComponentModel.BindingList<ku_oType> ku_o {
                        get {
                            return this._ku_o;
                        }
                        set {
                            // Same pattern as ku_z: skip the same reference, parent the existing
                            // items, then hook ListChanged for later additions.
                            if ((object.ReferenceEquals(value, this._ku_o) != true)) {
                                this._ku_o = value;
                                if ((value != null)) {
									foreach (ku_oType t in value)
										t.__Parent = this;
                                    this.ku_o.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
															  if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
																  value[e.NewIndex].__Parent = this;
															  }
															  this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ku_o"));
													  };
                                }
                                this.NotifyPropertyChanged("ku_o");
                            }
                        }
                    }
                    
                    /// <remarks/>
                    [obvaRel.Util.FieldAttribute(Label="KU pro fáze typu A (akceptace)", Description="Pokyny a poznámky: Slouží k akceptaci příjemci doručené objednávky či zprávy. Poznámka: Některé IS s akceptací dosud neumějí pracovat - ověřte.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0:_sequence_0:ku_a", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                    [System.Xml.Serialization.XmlElementAttribute("ku_a")]
                    [System.Runtime.Serialization.DataMemberAttribute(Name="ku_a")]
                    public System.ComponentModel.BindingList<ku_aType> ku_a {
                        get {
                            return this._ku_a;
                        }
                        set {
                            // Same pattern as ku_z, applied to the ku_a list.
                            if ((object.ReferenceEquals(value, this._ku_a) != true)) {
                                this._ku_a = value;
                                if ((value != null)) {
									foreach (ku_aType t in value)
										t.__Parent = this;
                                    this.ku_a.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
															  if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
																  value[e.NewIndex].__Parent = this;
															  }
															  this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ku_a"));
													  };
                                }
                                this.NotifyPropertyChanged("ku_a");
                            }
                        }
                    }
                    
                    /// <remarks/>
                    [obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0:_sequence_0:kuAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                    [System.Xml.Serialization.XmlElementAttribute("kuAny")]
                    [System.Runtime.Serialization.DataMemberAttribute(Name="kuAny")]
                    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType kuAny {
                        get {
                            return this._kuAny;
                        }
                        set {
                            // kuAny is a single object, so parenting happens once here and no list
                            // events are involved.
                            if ((object.ReferenceEquals(value, this._kuAny) != true)) {
                                this._kuAny = value;
                                if ((value != null)) {
                                    value.__Parent = this;
                                }
                                this.NotifyPropertyChanged("kuAny");
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Back-reference set by the owning setters. XmlIgnore keeps it out of
                    /// XmlSerializer output despite the element attribute, and NotMapped excludes
                    /// it from Entity Framework mapping.
                    /// </summary>
                    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
                    [System.Xml.Serialization.XmlIgnoreAttribute()]
                    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType:_kuType:_choice_0:_sequence_0:__Parent")]
                    [System.Xml.Serialization.XmlElementAttribute("__Parent")]
                    [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
                    public object __Parent {
                        get;
                        set;
                    }
                    
                    public _ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 CopyTo(_ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 dest, MappingContext ctx) {
						// If dest is already registered in this context, its copy is in progress
						// or done. Returning at once stops endless recursion on cyclic graphs.
						if (!ctx.DestInstances.Add(dest))
							return dest;
						// A null or empty source collection leaves dest's collection as it was.
						// For example, an empty ku_z here with 3 items in dest.ku_z keeps those 3
						// items, unlike kuAny, which is reset to null.
						if (ku_z != null && ku_z.Any())
							dest.ku_z = ku_z.Select(o=>o.CopyTo(ctx.GetInstance<ku_zType>(o), ctx)).ToBindingList();
						if (ku_o != null && ku_o.Any())
							dest.ku_o = ku_o.Select(o=>o.CopyTo(ctx.GetInstance<ku_oType>(o), ctx)).ToBindingList();
						if (ku_a != null && ku_a.Any())
							dest.ku_a = ku_a.Select(o=>o.CopyTo(ctx.GetInstance<ku_aType>(o), ctx)).ToBindingList();
						if (kuAny != null)
							dest.kuAny = kuAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(kuAny), ctx);
						else dest.kuAny = null;
						// Runs only after every field of dest has been assigned.
						ctx.AfterCopy(this, dest);
						return dest;
					}
					
					/// <summary>
					/// A fresh MappingContext per call means no instances are shared with any
					/// earlier copy.
					/// </summary>
					public object Clone() { return CopyTo(new _ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2(), new MappingContext()); }
					
					/// <summary>
					/// Copies nothing and returns dest unchanged, since this type holds only
					/// collections and an object reference, no simple values.
					/// </summary>
					public _ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 CopyToAtomic(_ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 dest) {
						return dest;
					}
					
					public override string ToString() {
						// For example, ku_z items printing "A" and "B", a null ku_o, an empty ku_a
						// and a null kuAny give the parts "A, B", "", "", "". Empty parts are
						// dropped, so the result is "A, B".
						string[] sa = {ku_z==null?"":ku_z.Select(o=>"" + o).Join(", "), ku_o==null?"":ku_o.Select(o=>"" + o).Join(", "), ku_a==null?"":ku_a.Select(o=>"" + o).Join(", "), "" + kuAny};
						return sa.Where(o=>o != "").Join(", ");
					}
					
					/// <summary>
					/// Without arguments, it starts a new mapping context and a root node named
					/// "_sequence_0".
					/// </summary>
					public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
						if (ctx == null)
							ctx = new obvaRel.Util.MappingContextBase();
						if (_n == null)
							_n = new obvaRel.Xsd.Node { Name = "_sequence_0" };
						obvaRel.Xsd.Node typeNode;
						// An instance already mapped in this context is not walked again. Its
						// existing node's children are attached to _n, which keeps cycles and
						// repeated subtrees finite.
						if (ctx.TryGetNode(this, out typeNode)) {
							_n.AddChildrenFromTypeNode(typeNode);
							return _n;
						}
						// Registered before the children are visited, so a child that leads back
						// to this instance hits the branch above.
						ctx.AddNode(this, _n);
						if (this.ku_z != null) {
							int i = 0;
							// OfType skips null items and items that do not implement ITree. Index
							// i counts only the yielded items, so with items [a, null, b], b gets
							// Index 1.
							foreach (var u in this.ku_z.OfType<obvaRel.Xsd.ITree>()) {
								var x = u;
								_n.Add(x.ToNode(new obvaRel.Xsd.Node {Name = "ku_z", Label = "KU pro fáze typu Z (zpracování)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm", Description = "Pokyny a poznámky: Obsahuje různé typy klinických událostí vázané k různým časům. Mohou zde být i podklady významné pro objednávky (viz ku_o, položka ku_prilohy). Touto cestou se řeší i sdělení třetí straně na základě smluvního vztahu (např. systémům typu IZIP), zaslání dat do převodníku DASTA/Patient Summary aj.", ValueObj = x, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
								++i;
							} 
						}
						if (this.ku_o != null) {
							int i = 0;
							// Same as ku_z. Index restarts at 0 for each collection.
							foreach (var u in this.ku_o.OfType<obvaRel.Xsd.ITree>()) {
								var x = u;
								_n.Add(x.ToNode(new obvaRel.Xsd.Node {Name = "ku_o", Label = "KU pro fáze typu O (objednávky)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Description = "Pokyny a poznámky: Obsahuje pouze typy klinických událostí odpovídající zaměření příjemce.", ValueObj = x, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
								++i;
							} 
						}
						if (this.ku_a != null) {
							int i = 0;
							foreach (var u in this.ku_a.OfType<obvaRel.Xsd.ITree>()) {
								var x = u;
								_n.Add(x.ToNode(new obvaRel.Xsd.Node {Name = "ku_a", Label = "KU pro fáze typu A (akceptace)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUN.htm", Description = "Pokyny a poznámky: Slouží k akceptaci příjemci doručené objednávky či zprávy. Poznámka: Některé IS s akceptací dosud neumějí pracovat - ověřte.", ValueObj = x, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
								++i;
							} 
						}
						// kuAny is a single element, so it carries no Index and has MaxOccurs 1.
						if (this.kuAny != null)
							_n.Add(this.kuAny.ToNode(new obvaRel.Xsd.Node {Name = "kuAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.kuAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
						// Set after the children are added, so the returned node refers back to
						// this instance.
						_n.ValueObj = this;
						return _n;
					}
                }
            }
        }
    }
}

#pragma warning restore 1591
