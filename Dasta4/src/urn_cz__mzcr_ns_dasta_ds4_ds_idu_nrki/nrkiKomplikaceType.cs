/*
 * Holds one coded complication entry with a single string attribute, typ, and carries it between
 * XML, schema validation, change actions, a display tree and copies. Deserialize reads typ from
 * the element's attributes and records unexpected attributes or child content on the reader
 * instead of throwing. Serialize writes typ back as an attribute. Validate requires typ and limits
 * it to two characters, while typ_RefResolver and typ_ValueSet look the code up in the
 * TYPKOMPLIKACEVYKONU code list. GetActions emits an update for a changed typ, and
 * ProcessDocumentAction applies an action whose path is "typ".
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
    using obvaRel;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using Dasta4.Uzis;
    using System.ComponentModel.DataAnnotations;
    
    
    // namespace 'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki'
        [System.Runtime.Serialization.DataContractAttribute(Name="nrkiKomplikaceType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
        [obvaRel.Util.FieldAttribute(Label="*nrki:nrkiKomplikace - komplikace výkonu - platné od 1.1.2024", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiKomplikaceType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public class nrkiKomplikaceType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrkiKomplikaceType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
        {
            
            /// <summary>
            /// Backing delegate for PropertyChanged; null while nobody is subscribed.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_Event = null;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    // Lock-free subscribe: combine onto a snapshot and publish with
                    // CompareExchange. If another thread replaced the field in between, the
                    // returned handler differs from prevHandler and the loop retries on the fresh
                    // value, so no concurrent subscription is lost.
                    System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged_Event;
                    System.ComponentModel.PropertyChangedEventHandler prevHandler;
                    do
                    {
                        prevHandler = handler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_Event, newHandler, prevHandler);
                    }
                    while ((handler != prevHandler));
                }
                remove
                {
                    // Same retry loop as add, but removes the handler; removing one that was never
                    // added leaves the list unchanged.
                    System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged_Event;
                    System.ComponentModel.PropertyChangedEventHandler prevHandler;
                    do
                    {
                        prevHandler = handler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_Event, newHandler, prevHandler);
                    }
                    while ((handler != prevHandler));
                }
            }
            
            /// <summary>
            /// propertyName defaults to the calling member's name through CallerMemberName, so the
            /// typ setter's bare call reports "typ". Exceptions thrown by subscribers are written
            /// to Trace and swallowed.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "")
            {
                try
                {
                    if ((this.PropertyChanged_Event != null))
                    {
                        this.PropertyChanged_Event(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception e_)
                {
                    System.Diagnostics.Trace.WriteLine(e_.ToString());
                }
                // Runs after the event whether or not there were subscribers and whether or not
                // one of them threw.
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            public nrkiKomplikaceType()
            {
                this.InitDefaults();
            }
            
            /// <summary>
            /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to
            /// diff against.
            /// </summary>
            public nrkiKomplikaceType(bool initDefaults)
            {
                if ((initDefaults == true))
                {
                    this.InitDefaults();
                }
            }
            
            /// <summary>
            /// Empty here; both the parameterless constructor and the constructor given true call
            /// it, and derived types can override it to set starting values.
            /// </summary>
            public virtual void InitDefaults()
            {
            }
            
            /// <summary>
            /// Writes only the typ attribute in the empty namespace; the caller must already have
            /// opened the element, as SerializeAsElement does.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                obvaRel.Util.XmlUtil.WriteAttribute(
                    xw, 
                    this.typ, 
                    "typ", 
                    "");
            }
            
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("nrkiKomplikaceType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Expects the reader on this element's start tag and leaves it just past the element's
            /// end. Problems are added to the reader's exception list and parsing goes on, so the
            /// caller must inspect that list.
            /// </summary>
            public static nrkiKomplikaceType Deserialize(XmlReaderEx xr)
            {
                nrkiKomplikaceType o;
                if (xr.MoveToFirstAttribute())
                {
                    // Allowed attributes are keyed as "namespace:localName"; typ has no namespace,
                    // so its key is ":typ".
                    HashSet<string> resolvedContextAttributes = new HashSet<string>() {
                            ":typ"};
                    
                    do
                    {
                        // Namespace declarations and xsi attributes are always accepted. Any other
                        // attribute whose key is not in the set is recorded as unexpected, e.g.
                        // typ in some other namespace gives "thatNamespace:typ", which does not
                        // match ":typ".
                        if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                    && (resolvedContextAttributes.Contains(((xr.NamespaceURI + ":") 
                                            + xr.LocalName)) != true)))
                        {
                            xr.AddException(new UnexpectedAttributeException(xr) {
                                        XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
                                        XsdLineNr=403
                                    });
                        }
                    }
                    while ((xr.MoveToNextAttribute() == true));
                }
                o = new nrkiKomplikaceType();
                
                // The read runs inside xr.Try with the schema line, so a failure while reading is
                // tied to that schema location.
                if (xr.MoveToAttribute("typ", ""))
                {
                    xr.Try((() => 
                                {
                                    o.typ = xr.ReadContentAsString();
                                }), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 404);
                }
                
                // Returns from the attribute list to the element itself so that IsEmptyElement and
                // Depth describe the element.
                xr.MoveToElement();
                if ((xr.IsEmptyElement == false))
                {
                    int depth = xr.Depth;
                    
                    xr.ObjectParsingStart(o);
                    
                    // The type allows no content, so anything other than an immediate end tag is
                    // recorded once. The loop then reads forward until the depth equals the
                    // element's depth again, which is its end tag.
                    xr.Read();
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        xr.AddException(new UnexpectedNodeException(xr) {
                                    XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
                                    XsdLineNr=403
                                });
                        
                        // skipping...
                        while (xr.Read())
                        {
                            if ((xr.Depth == depth))
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // An empty element still gets the ObjectParsingStart/End pair, so listeners
                    // see every parsed object.
                    xr.ObjectParsingStart(o);
                
                }
                
                // Steps past the end tag (or the empty element) so the caller continues at the
                // next sibling.
                xr.Read();
                
                xr.ObjectParsingEnd(o);
                
                return o;
            }
            
            /// <summary>
            /// Only tests the current node and does not move the reader; attributes and other node
            /// types return false.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                return (xr.NamespaceURI == ns) 
                            && ((xr.LocalName == localName) 
                            && (xr.NodeType == XmlNodeType.Element));
            }
            
            /// <summary>
            /// With calledFromDerived true, the OnBeforeValidate and ctx.Validate hooks are
            /// skipped, so a derived Validate that calls this one fires them only once.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if ((calledFromDerived == false))
                {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                this.ValidateTyp(ctx, path);
                if ((calledFromDerived == false))
                {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            public void ValidateTyp(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if ((this.typ != null))
                {
                    if ((this.typ.Length > 2))
                    {
                        ctx.AddViolation(new SchemaViolation((path 
                                            + "[@typ]"), "MaxLength", "2", this.typ.Length, this.typ) {
                                    XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
                                    XsdLineNr=404
                                });
                    }
                }
                else
                {
                    ctx.AddViolation(new SchemaViolation((path 
                                        + "[@typ]"), "Required", null, null, null) {
                                XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr=404
                            });
                }
            }
            /// <summary>
            /// Not written to XML, not mapped, and not copied by CopyToAtomic.
            /// </summary>
            private BlockType _Block;
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [NotMapped()]
            public BlockType Block
            {
                get
                {
                    return this._Block;
                }
                set
                {
                    this._Block = value;
                }
            }
            private AccessControl _AccessControl;
            
            [System.Xml.Serialization.XmlIgnore()]
            [NotMapped()]
            public AccessControl AccessControl
            {
                // Created on first read, so this getter never returns null; there is no setter.
                get
                {
                    if ((this._AccessControl == null))
                    {
                        this._AccessControl = new AccessControl();
                    }
                    return this._AccessControl;
                }
            }
            private AccessControl _AccessControlPrev;
            
            [NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public AccessControl AccessControlPrev
            {
                // Lazily created like AccessControl and likewise excluded from XML and mapping.
                get
                {
                    if ((this._AccessControlPrev == null))
                    {
                        this._AccessControlPrev = new AccessControl();
                    }
                    return this._AccessControlPrev;
                }
            }
            
            /// <summary>
            /// A null path is treated as "". Only a path of exactly "typ" is applied, and any other
            /// path is ignored without error. The new value is read from the first choice's
            /// StringValue.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
            {
                string path_ = ((action.Path != null) ? action.Path : "");
                if (((((path_.Length == 3) 
                            && (path_[0] == 't')) 
                            && (path_[1] == 'y')) 
                            && (path_[2] == 'p')))
                {
                    this.typ = action.Value._choice_0.StringValue;
                }
            }
            
            /// <summary>
            /// Untyped entry point; an object of another type makes the cast throw
            /// InvalidCastException, while null passes through as null.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                return this.GetActions(ctx, ((nrkiKomplikaceType)(newVersion)));
            }
            
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nrkiKomplikaceType newVersion)
            {
                System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                nrkiKomplikaceType oldVersion = this;
                // A null newVersion means this object is new. A create action is added, then a
                // blank instance built without defaults is diffed against this one, e.g. typ "01"
                // yields the create action plus an update from null to "01".
                if ((newVersion == null))
                {
                    oldVersion = new nrkiKomplikaceType(false);
                    newVersion = this;
                    UtilIVersioned.AddCreateAction(actions, this);
                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return actions;
                }
                // String inequality compares content, so equal text in different instances
                // produces no action.
                if ((oldVersion.typ != newVersion.typ))
                {
                    UtilIVersioned.AddUpdate(actions, "typ", oldVersion.typ, newVersion.typ);
                }
                return actions;
            }
            protected string _typ;
            
            [obvaRel.Util.FieldAttribute(Label="Typ komplikace dle číselníku TypKomplikaceVykonu", Description="", MaxLength=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiKomplikaceType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="typ")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="typ")]
            [MaxLength(2)]
            public string typ
            {
                get
                {
                    return this._typ;
                }
                set
                {
                    // Notifies only on a real change. It also notifies typ_RefResolver, because
                    // that value is derived from typ.
                    if ((value != this._typ))
                    {
                        this._typ = value;
                        this.NotifyPropertyChanged();
                        this.NotifyPropertyChanged("typ_RefResolver");
                    }
                }
            }
            
            [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiKomplikaceType:typ_RefResolver")]
            [System.Xml.Serialization.XmlElement(ElementName="typ_RefResolver")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="typ_RefResolver")]
            [NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public Dasta4.Uzis.ciselnikVetaType typ_RefResolver
            {
                get
                {
                    if ((this.typ == null))
                    {
                        return null;
                    }
                    // Returns null for a null typ without touching the code list. Otherwise it
                    // looks up typ among the TYPKOMPLIKACEVYKONU entries, keying each entry by its
                    // kod trimmed with TrimOrNull, so padding in the list's codes does not prevent
                    // a match.
                    return LinqUtil.GetValue<ciselnikVetaType, string>(DataProvider.CiselnikUzis.TYPKOMPLIKACEVYKONU.VETA, this.typ, ((x) => 
                                {
                                    return StringUtil.TrimOrNull(x.kod);
                                }));
                }
            }
            
            [obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiKomplikaceType:typ_ValueSet")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="typ_ValueSet")]
            [System.Xml.Serialization.XmlElement(ElementName="typ_ValueSet")]
            [NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public BindingList<ciselnikVetaType> typ_ValueSet
            {
                get
                {
                    // The same code list that typ_RefResolver searches, offered as the set of
                    // allowed typ values.
                    return DataProvider.CiselnikUzis.TYPKOMPLIKACEVYKONU.VETA;
                }
            }
            /// <summary>
            /// Back-reference to the containing object, untyped and set from outside; not copied by
            /// CopyTo or Clone.
            /// </summary>
            private object __Para;
            
            [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiKomplikaceType:__Parent")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [NotMapped()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public object __Parent
            {
                get
                {
                    return this.__Para;
                }
                set
                {
                    this.__Para = value;
                }
            }
            
            public nrkiKomplikaceType CopyTo(nrkiKomplikaceType dest, MappingContext ctx)
            {
                // When Add reports that dest is already in DestInstances, it has been filled
                // during this mapping, so it is returned as is. This stops repeated or cyclic
                // copies within one context.
                if ((ctx.DestInstances.Add(dest) != true))
                {
                    return dest;
                }
                this.CopyToAtomic(dest);
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            public object Clone()
            {
                // Uses a fresh MappingContext; the new instance runs InitDefaults before typ is
                // copied over it.
                return this.CopyTo(new nrkiKomplikaceType(), new MappingContext());
            }
            
            /// <summary>
            /// Copies typ only, with no visited-instance check; the setter raises change
            /// notifications on dest if the value differs.
            /// </summary>
            public nrkiKomplikaceType CopyToAtomic(nrkiKomplikaceType dest)
            {
                dest.typ = this.typ;
                return dest;
            }
            
            public override string ToString()
            {
                // An empty typ is filtered out by the Where, so the result is the typ value or "",
                // with no stray separator.
                string[] sProp = new string[] {
                        (this.typ != null ? this.typ : "")};
                return LinqUtil.Join(((System.Collections.IEnumerable)(sProp.Where(((o) => (o != ""))))), ", ");
            }
            
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
            {
                obvaRel.Xsd.Node typeNode = null;
                if ((ctx == null))
                {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if ((_n == null))
                {
                    _n = new obvaRel.Xsd.Node() {
                            Name = "nrkiKomplikaceType"};
                }
                // When this object was already mapped in ctx, the existing node's children are
                // reused instead of being rebuilt, which keeps shared or cyclic references from
                // recursing.
                if (ctx.TryGetNode(this, out typeNode))
                {
                    _n.AddChildrenFromTypeNode(typeNode);
                    return _n;
                }
                // Registered before children are added so that nested lookups through ctx find
                // this node.
                ctx.AddNode(this, _n);
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "typ", 
                            Label = "Typ komplikace dle číselníku TypKomplikaceVykonu", 
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYN.htm", 
                            Value = (this.typ != null ? this.typ : ""), 
                            ValueObj = this.typ, 
                            MinOccurs = 1, 
                            MaxOccurs = 1});
                // The resolved code-list entry is added as a child only when the lookup finds one;
                // an unknown or null typ leaves just the plain typ node.
                if ((this.typ_RefResolver != null))
                {
                    _n.Add(((obvaRel.Xsd.ITree)(this.typ_RefResolver)).ToNode(new obvaRel.Xsd.Node() {
                                        Name = "typ_RefResolver", 
                                        Label = "typ_RefResolver", 
                                        ValueObj = this.typ_RefResolver, 
                                        MinOccurs = 1, 
                                        MaxOccurs = 1}, ctx));
                }
                _n.ValueObj = this;
                return _n;
            }
        }
    // end of namespace 'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki'
}
