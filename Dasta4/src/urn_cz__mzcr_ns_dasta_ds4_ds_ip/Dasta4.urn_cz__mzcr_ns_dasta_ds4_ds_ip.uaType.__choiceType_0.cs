/*
 * Holds the either-or part of an allergy entry: a free-text string u_al or a structured uafType
 * object uaf. Deserialize reads whichever of the two elements sits at the reader's position, and
 * Serialize hands both members to XmlUtil in the same order. Validate checks the length of u_al,
 * otherwise recurses into uaf, and reports NonEmptyChoiceRequired when neither is set. The setters
 * raise change notifications and link uaf back through __Parent. GetActions,
 * ProcessDocumentAction, CopyTo and ToNode rely on that state to diff, patch, clone and display
 * the choice inside its owning uaType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    public partial class uaType
    {
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataContract(Name = "_choice_0", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        public partial class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice
        {
            
            /// <summary>
            /// Raised by NotifyPropertyChanged from every property setter that sees a changed
            /// value.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Created on first read by the AccessControl getter; marked NonSerialized so binary
            /// formatters do not persist it.
            /// </summary>
            [field: NonSerialized]
            private AccessControl _AccessControl;
            
            /// <summary>
            /// Companion to _AccessControl, also created lazily by its getter and excluded from
            /// binary serialization.
            /// </summary>
            [field: NonSerialized]
            private AccessControl _AccessControlPrev;
            
            /// <summary>Vyvola událost PropertyChanged.</summary>
            /// <param name="propertyName">Název změněné vlastnosti.</param>
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            {
                // A handler that throws is caught and only written to Trace, so the setter that
                // called this still finishes and the tree listener below is still notified.
                try
                {
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                }
                // Runs after the event whether or not a handler failed, passing the same property
                // name to the tree-wide listener.
                TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Writes only the inner u_al or uaf element with no wrapper, so the owning uaType can
            /// place them directly among its own children; SerializeAsElement adds the _choice_0
            /// wrapper when one is wanted.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
                XmlUtil.WriteElement(xw, u_al, "u_al", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, uaf, "uaf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Starts at the reader's current node and does not consume a wrapper element: u_al is
            /// tried first and uaf second, so at most one branch is filled. If neither element
            /// matches, an empty instance is returned and Validate later reports
            /// NonEmptyChoiceRequired.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {
                var retval = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType.__choiceType_0();
                // Moves the reader off any attribute back to its element node before the name
                // checks below.
                xr.MoveToElement();
                xr.ObjectParsingStart(retval);
                if (xr.IsElement("u_al", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")&&!xr.SkipNill())
                    xr.Try(delegate { retval.u_al = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 518);
                else if (uafType.CanDeserialize(xr, "uaf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    retval.uaf = uafType.Deserialize(xr);
                
                if (retval.uaf != null)
                {
                }
                // Closes the parsing bracket opened by ObjectParsingStart, with the same instance.
                xr.ObjectParsingEnd(retval);
                return retval;
            }
            
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                // The localName and ns parameters are ignored and fixed names are tested instead,
                // which is why uaType can pass nulls; the result is true when the reader is on a
                // non-nil u_al or on something uafType accepts as uaf.
                return (xr.IsElement("u_al", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")&&!xr.SkipNill()) || uafType.CanDeserialize(xr, "uaf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            
            /// <summary>
            /// u_al wins: when it is non-null, only its length is checked and uaf is not validated
            /// even if it is also set. For example, an empty u_al gives a MinLength violation, 300
            /// characters give MaxLength, and with both members null a NonEmptyChoiceRequired
            /// violation is added at the parent path. The uaf path gets an index suffix, so the
            /// default index 0 produces "uaf[1]".
            /// </summary>
            public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
            {
                // The before and after context calls are skipped when a derived type calls in with
                // calledFromDerived, so the bracket runs once per object.
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (u_al!=null)
                {
                if (u_al.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}"+"u_al", "MinLength", "1", u_al.Length, u_al) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 518 });
                if (u_al.Length > 255)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}"+"u_al", "MaxLength", "255", u_al.Length, u_al) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 518 });
                }
                else if(uaf != null)
                     uaf.Validate(ctx, (path==null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uaf"+(index.HasValue ? "["+(index+1)+"]" : "")
                     , false, false, 0);
                else
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 519 });
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// Same 1 to 255 length bounds as in Validate, but applied on their own, regardless of
            /// whether uaf is set.
            /// </summary>
            public void ValidateU_al(ValidationContext ctx, string path=null)
            {
                if (u_al!=null)
                {
                if (u_al.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}"+"u_al", "MinLength", "1", u_al.Length, u_al) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 518 });
                if (u_al.Length > 255)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}"+"u_al", "MaxLength", "255", u_al.Length, u_al) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 518 });
                }
            }
            
            /// <summary>
            /// Unlike Validate, this builds the uaf path without an index suffix, and it adds
            /// nothing when uaf is null.
            /// </summary>
            public void ValidateUaf(ValidationContext ctx, string path=null)
            {
                // Validace instanční proměnné uaf
                if (uaf!=null)
                {
                     uaf.Validate(ctx, (path==null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uaf"
                     , false, false, 0);
                }
            }

            [XmlIgnore]
            [NotMapped]
            public BlockType Block
            {
                get;
                set;
            }

            [XmlIgnore]
            [NotMapped]
            public AccessControl AccessControl
            {
                get
                {
                    // Created on first access and kept, so this getter never returns null.
                    return _AccessControl ?? (_AccessControl = new AccessControl());
                }
            }

            [NotMapped]
            [XmlIgnore]
            public AccessControl AccessControlPrev
            {
                get
                {
                    // Lazily created the same way as AccessControl, so it is never null when read.
                    return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
                }
            }

            public void ProcessDocumentAction(DocumentActionType action)
            {
                // A null path becomes an empty string, which matches no case and is ignored, as
                // any unknown path is.
                string input=action.Path??"";
                switch (input)
                {
                case "u_al":
                    // The text branch takes StringValue whatever the ActionKind is, so delete, set
                    // and update all assign the carried value.
                    this.u_al = action.Value._choice_0.StringValue;
                    break;
                case "uaf":
                    // The object branch honours delete, set and update; any other kind throws. An
                    // update is applied in place to the current uaf through the child blocks.
                    if (action.ActionKind=="delete") uaf = null;
                    else if (action.ActionKind=="set") uaf = UtilIVersioned.GetValue<uafType>(action);
                    else if (action.ActionKind=="update") action.ChildBlocks.ApplyChanges<uafType>(uaf);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                default:
                    break;
                }
            }

            public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                // Casts without a type check: a null argument passes through as null, and an
                // object of another type throws InvalidCastException.
                return GetActions(ctx, (__choiceType_0) newVersion);
            }

            public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, __choiceType_0 newVersion)
            {
                var actions = new List<DocumentAction>();
                var oldVersion = this;

                // A null newVersion means this instance is new: a create action is recorded, and
                // then a blank instance is diffed against this one. As a result, each member that
                // is set produces an update; for example, u_al "x" gives create plus update u_al
                // from null to "x".
                if (newVersion == null)
                {
                    oldVersion = new __choiceType_0();
                    newVersion = this;

                    UtilIVersioned.AddCreateAction(actions, this);
                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                }
                else
                {
                    // Strings are compared by value, so an equal string in a different instance
                    // yields no action.
                    if (oldVersion.u_al != newVersion.u_al) actions.AddUpdate("u_al", oldVersion.u_al, newVersion.u_al);
                    // Called whenever either side has a uaf; AddObjectUpdate decides from the two
                    // objects what to record, including addition or removal.
                    if (oldVersion.uaf != null || newVersion.uaf != null) actions.AddObjectUpdate(ctx, "uaf", oldVersion.uaf, newVersion.uaf);
                }

                return actions;
            }

            protected string _u_al;

            [DataMember(Name = "u_al")]
            [System.ComponentModel.DataAnnotations.MaxLength(255)]
            [XmlElement(ElementName = "u_al")]
            [Field(Label = "alergie - volným textem", MinLength = 1, MaxLength = 255, Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#u_al_pok\">u_al - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#typ_pok\">typ - pokyny</a> Bude vyplněno u_al, nebo uaf!", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:_choice_0:u_al", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public string u_al
            {
                get
                {
                    return _u_al;
                }
                set
                {
                    // Compares by string value and notifies only on a real change, so assigning
                    // the same text twice raises one event.
                    if (value != _u_al)
                    {
                        _u_al = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            protected uafType _uaf;

            [Field(Label = "alergie - formalizovaně", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#uaf_pok\">uaf - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#typ_pok\">typ - pokyny</a> Bud vyplněno u_al, nebo uaf!", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:_choice_0:uaf", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "uaf")]
            [XmlElement(ElementName = "uaf")]
            public uafType uaf
            {
                get
                {
                    return _uaf;
                }
                set
                {
                    // Uses reference equality, so assigning an equal but distinct object still
                    // counts as a change. The new child's __Parent is pointed here, and a replaced
                    // child's __Parent is left as it was.
                    if (!System.Object.ReferenceEquals(value, _uaf))
                    {
                        _uaf = value;
                        if (value != null)
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>Odkaz na nadřazený uzel.</summary>
            [Field(Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:_choice_0:__Parent")]
            [DataMember(Name = "__Parent")]
            [XmlElement(ElementName = "__Parent")]
            [NotMapped]
            [XmlIgnore]
            public object __Parent
            {
                // Set by the owner's property setter when this choice is assigned; XmlIgnore keeps
                // it out of XML serialization.
                get;
                set;
            }
#region Copy to

        /// <summary>Zkopíruje hodnoty členských proměnných do objektu v parametru <paramref name="dest"/>.
        /// Původní hodnoty cílových členských proměnných jsou přepsány.</summary>
        /// <param name="dest">Cílový objekt</param>
        /// <param name="ctx">Kontext</param>
        public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
        {
            // If dest was already filled in this mapping context, it is returned as is, which
            // stops endless recursion on shared or cyclic object graphs.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            // Kopírování atomických hodnot 
            CopyToAtomic(dest);
            
            // Kopírování polí 
            if (this.uaf!=null) dest.uaf = this.uaf.CopyTo(ctx.GetInstance<uafType>(this.uaf), ctx); else dest.uaf = null;
            // Lets the context run its post-copy step once the whole subtree is copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>Creates a new object that is a copy of the current instance.</summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
        {
            // A fresh MappingContext makes this a deep copy, including a new uaf tree.
            return CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType.__choiceType_0(), new MappingContext());
        }
        
        /// <summary>
        /// Zkopíruje atomické hodnoty do příslušných položek instance objektu
        /// <paramref name="dest"/>.
        /// </summary>
        /// <param name="dest">Cílová instance</param>
        public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
        {
            // Only the string branch counts as atomic here; uaf is copied by CopyTo, which sets it
            // to null on dest when the source has none.
            dest.u_al = this.u_al;


            return dest;
        }
        #endregion

        public object GetValue()
        {
            // Same precedence as Validate: u_al is returned when set, even if uaf is also set.
            if (this.u_al != null) return this.u_al;
            else if (this.uaf != null) return this.uaf;
            else return null;
        }

        public override string ToString()
        {
            // Returns null, not an empty string, when neither branch is set.
            if (this.u_al != null) return this.u_al.ToString();
            else if (this.uaf != null) return this.uaf.ToString();
            else return null;
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Both arguments are optional; a new map and a node named _choice_0 are created when
            // they are missing.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_choice_0" };
            Node typeNode;
            // An instance that is already mapped reuses the earlier node's children instead of
            // walking again, which stops loops in shared graphs.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            // When a branch is set, the value returned is that branch's node, with u_al taking
            // precedence, rather than _n; _n itself is returned only when the choice is empty.
            if (u_al != null)
                return ctx.AddNode(this, new Node() { Name = "u_al", Label = "alergie - volným textem", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAR.htm", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#u_al_pok\">u_al - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#typ_pok\">typ - pokyny</a> Bude vyplněno u_al, nebo uaf!", Value = u_al ?? "", ValueObj = u_al, MinOccurs = 0, MaxOccurs = 1 });
            else if (uaf != null)
                return ((ITree)uaf).ToNode(new Node() { Name = "uaf", Label = "alergie - formalizovaně", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#uaf_pok\">uaf - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#typ_pok\">typ - pokyny</a> Bud vyplněno u_al, nebo uaf!", ValueObj = uaf, MinOccurs = 0, MaxOccurs = 1 }, ctx);
            else
                return _n;
        }
    }
}
}

#pragma warning restore 1591
