/*
 * Models one ds_ip element with a required workplace (pracoviste), a list of workers (pracovnik),
 * an optional note, a status string and a sending date, and converts it between XML, a generic
 * node tree, deep copies and change actions. Deserialize reads the child elements in fixed schema
 * order and records problems on the reader. Serialize writes them back in that same order.
 * Validate walks every property and adds schema violations to a context, descending into child
 * objects with an extended path. GetActions turns the difference between two versions into
 * document actions, and ProcessDocumentAction applies one such action by property path. The
 * property setters keep each child's __Parent pointing at this object and raise change
 * notifications.
 */
#pragma warning disable

using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Util;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>Předávací věty, stav záznamu z pohledu sdílejícího pracoviště, další dodatečné informace.</summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="sdilejiciType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:sdilejiciType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class sdilejiciType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<sdilejiciType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>Konstruktor třídy objektu</summary>
        public sdilejiciType()
        {
            // The parameterless constructor starts with an empty worker list. Deserialize and
            // Clone both build through it, so they begin from a non-null list, and the list setter
            // attaches its ListChanged handler here.
            this.pracovnik = new BindingList<pracovnikType>();
            this.InitDefaults();
        }
        
        /// <summary>Konstruktor třídy objektu</summary>
        public sdilejiciType(bool initDefaults)
        {
            // With initDefaults false no field is assigned, so pracoviste and pracovnik stay null.
            // GetActions relies on this to build a blank baseline for a create diff.
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>Inicializace defaultních hodnot objektu</summary>
        public virtual void InitDefaults()
        {
            // Assigning through the property sets the new workplace's __Parent and raises a
            // notification. Being virtual, it lets a derived type change defaults, though it still
            // runs from this constructor.
            pracoviste = new pracovisteType();
        }
        
        /// <summary>Událost pro notifikaci o změnách (implicitní metoda implementace INotifyPropertyChanged)</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Implicitní metoda pro notifikaci o změnách (INotifyPropertyChanged)</summary>
        /// <param name="propertyName"></param>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // An exception from a subscriber is caught and traced so that the setter that raised
            // the event still completes.
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // NotifyListener runs whether or not any PropertyChanged handler is attached, and also
            // after a handler has thrown.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Metoda pro serializaci objektu do XML</summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // The element order here must match the order Deserialize expects: pracoviste, every
            // pracovnik, poznamka, stav, dat_zaslani.
            xw.WriteSerializableElement(_pracoviste, "pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // A null list and an empty list both produce no pracovnik elements.
            if (pracovnik != null)
                foreach (INativeSerializable i in pracovnik)
                    xw.WriteSerializableElement(i, "pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(_poznamka, "poznamka", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(_stav, "stav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(_dat_zaslani, "dat_zaslani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>Metoda pro serializaci objektu do XML</summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // The wrapper element is named after the type, not after the property that holds this
            // object.
            xw.WriteStartElement("sdilejiciType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Metoda pro deserializaci objektu z XMLReader</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Auto-generated code requires additional complexity to " +
            "accommodate different serialization formats")]
        public static sdilejiciType Deserialize(XmlReaderEx xr)
        {
            // Because this constructor runs InitDefaults, an empty element such as <x/> yields an
            // object with a fresh default workplace and an empty list rather than nulls.
            sdilejiciType o = new sdilejiciType();
            
            // Only the first attribute is examined. Namespace declarations and XML Schema instance
            // attributes pass; any other attribute is recorded as an exception on the reader and
            // parsing goes on.
            if (xr.MoveToFirstAttribute())
            {
                if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 3074 });
            }
            // Returns from the attribute to the element, so that IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag. The skip loop below uses it to find the matching end tag
                // when unexpected content remains.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child. Each later branch consumes an element only when its
                // name and namespace match, so a misplaced element falls through to the
                // unexpected-node check.
                xr.Read();
                if (pracovisteType.CanDeserialize(xr, "pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.pracoviste = pracovisteType.Deserialize(xr);
                    // These statements are not governed by the preceding if and always run. Zero
                    // or more consecutive pracovnik elements are collected, and the new list
                    // replaces the constructor's list even when it is empty.
                    BindingList<pracovnikType> tmpList2 = new BindingList<pracovnikType>();
                    while (pracovnikType.CanDeserialize(xr, "pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    {
                        tmpList2.Add(pracovnikType.Deserialize(xr));
                    }
                    // The setter gives every collected worker __Parent = this and attaches the
                    // ListChanged handler to this new list.
                    o.pracovnik = tmpList2;
                // When SkipNill returns true, the note keeps its null value. Try runs the read
                // together with the schema reference, so any reported problem carries that
                // location.
                if (xr.IsElement("poznamka", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.poznamka = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 3078);
                // The status is read as plain text. Its allowed values are checked only by
                // ValidateStav, so an unknown value still deserializes.
                if (xr.IsElement("stav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.stav = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 3079);
                if (dat_xxType.CanDeserialize(xr, "dat_zaslani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_zaslani = dat_xxType.Deserialize(xr);
                // Any node other than the end tag at this point is an unknown or out-of-order
                // child. It is recorded, and the reader advances until it is back at the start
                // depth, on the closing tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 3074 });
                    while (xr.Read() && xr.Depth != depth) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the closing tag, or the empty element itself, so the reader stops on the
            // following sibling. Callers looping with CanDeserialize depend on this.
            xr.Read();
            // ObjectParsingStart and ObjectParsingEnd bracket both the empty and the non-empty
            // path.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Returns true only when the reader is on a start element with exactly this local name and
        /// namespace; Deserialize is meant to be called only after this test succeeds.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>Metoda pro validaci podle xsd omezení z Metainformačního systému</summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // calledFromDerived suppresses both context callbacks, so that a derived type wrapping
            // this method can raise them itself without running them twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // None of these property checks returns early, so one call collects the violations of
            // the whole subtree into ctx.
            ValidatePracoviste(ctx, path);
            ValidatePracovnik(ctx, path);
            ValidatePoznamka(ctx, path);
            ValidateStav(ctx, path);
            ValidateDat_zaslani(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidatePracoviste(ValidationContext ctx, string path = null)
        {
            // Validation for property pracoviste, type=pracovisteType
            if (pracoviste != null)
            {
                // With path "a" the child path becomes "a/Q{ns}pracoviste". With a null path, no
                // leading slash is added.
                pracoviste.Validate(ctx, ((path == null ? "" : path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pracoviste", false, false, 0);
            }
            else ctx.AddViolation(new SchemaViolation(((path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pracoviste"), "Required")
            { 
                // The Required violation is reported only when pracoviste is null. Its path joins
                // path and "/" without the null test used for child paths, so a null path gives
                // "/Q{ns}pracoviste".
                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                XsdLineNr = 3076
            });
        }
        
        public void ValidatePracovnik(ValidationContext ctx, string path = null)
        {
            // Validation for property pracovnik, type=pracovnikType
            if (pracovnik != null && pracovnik.Count() > 0)
            {
                // The bracket index in the path is one-based, while the index argument is
                // zero-based. The second worker gets "pracovnik[2]" and index 1.
                int i = 0;
                foreach (var o in pracovnik)
                {
                    o.Validate(ctx, ((path == null ? "" : path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pracovnik[" + (i+1) + "]", false, false, i);
                    i++;
                }
            }
        }
        
        public void ValidatePoznamka(ValidationContext ctx, string path = null)
        {
            // Validation for property poznamka, type=string
            if (poznamka != null)
            {
                // Null is allowed because the note is optional. An empty string fails MinLength;
                // 255 characters pass and 256 fail MaxLength.
                if (poznamka.Length<1) ctx.AddViolation(new SchemaViolation(((path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}poznamka"), "MinLength", "1", poznamka.Length, poznamka)
                { 
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                    XsdLineNr = 3078
                });
                if (poznamka.Length>255) ctx.AddViolation(new SchemaViolation(((path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}poznamka"), "MaxLength", "255", poznamka.Length, poznamka)
                { 
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                    XsdLineNr = 3078
                });
            }
        }
        
        public void ValidateStav(ValidationContext ctx, string path = null)
        {
            // Validation for property stav, type=string
            if (stav != null)
            {
                // Contains compares ordinally, so the check is case-sensitive and "Odeslano" is
                // reported as an Enumeration violation.
                global::System.String[] StavEnumeration = new []{"nelze_td", "nelze_as", "odeslano", "nyni_ne"};
                if (!StavEnumeration.Contains(stav ?? "")) ctx.AddViolation(new SchemaViolation(((path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stav"), "Enumeration", @"new []{""nelze_td"", ""nelze_as"", ""odeslano"", ""nyni_ne""}", stav, stav)
                { 
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                    XsdLineNr = 3079
                });
            }
        }
        
        public void ValidateDat_zaslani(ValidationContext ctx, string path = null)
        {
            // Validation for property dat_zaslani, type=dat_xxType
            if (dat_zaslani != null)
            {
                // The date is optional, so nothing is reported when it is null, and only a present
                // value is validated recursively.
                dat_zaslani.Validate(ctx, ((path == null ? "" : path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_zaslani", false, false, 0);
            }
        }

        /// <summary>Status záznamu</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        private AccessControl _AccessControl;

        /// <summary>Metainformace nad dokumentem pro práva.</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created lazily on first read, so the getter never returns null and the object
                // persists for the life of this instance.
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        private AccessControl _AccessControlPrev;

        /// <summary>Metainformace nad dokumentem pro práva před validací.</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                // Kept separately from AccessControl and created lazily the same way, so each
                // getter hands out its own instance.
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        public void ProcessDocumentAction(DocumentActionType action)
        {
            // The path is matched character by character against the property names pracoviste (10
            // characters), pracovnik (9), poznamka (8), stav (4) and dat_zaslani (11). A null path
            // becomes "", and a path that matches none of them changes nothing.
            var path = action.Path ?? "";
            if (path.Length >= 1 && path[0] == 'p')
            {
                // pracoviste and pracovnik share the prefix "pracov" and are told apart by their
                // length and their remaining characters.
                if (path.Length >= 6 && path[1] == 'r' && path[2] == 'a' && path[3] == 'c' && path[4] == 'o' && path[5] == 'v')
                {
                    if (path.Length == 10 && path[6] == 'i' && path[7] == 's' && path[8] == 't' && path[9] == 'e')
                    {
                        // Object properties accept delete, set and update. Update applies the
                        // child blocks to the existing object in place, and any other kind throws.
                        if (action.ActionKind == "delete") pracoviste = null;
                        else if (action.ActionKind == "set") pracoviste = action.GetValue<pracovisteType>();
                        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<pracovisteType>(pracoviste);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    else if (path.Length == 9 && path[6] == 'n' && path[7] == 'i' && path[8] == 'k')
                    {
                        // The worker list reacts only to insert and delete. Other action kinds on
                        // this path are ignored without an error.
                        if (action.ActionKind == "insert")
                        {
                            // Inserted values are added to the existing list instead of replacing
                            // it.
                            pracovnik.AddRange(action.GetValues<pracovnikType>());
                        }
                        else if (action.ActionKind == "delete")
                        {
                            // The worker to delete is found by comparison: the entry whose
                            // GetActions against the previous value returns no actions. Single
                            // throws when no entry matches or when two or more entries match, for
                            // example two identical workers.
                            var val = (pracovnikType)action.PrevValue._choice_0.AnyValue[0];
                            var value = pracovnik.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                            pracovnik.Remove(value);
                        }
                    }
                }
                else if (path.Length == 8 && path[1] == 'o' && path[2] == 'z' && path[3] == 'n' && path[4] == 'a' && path[5] == 'm' && path[6] == 'k' && path[7] == 'a')
                {
                    // The action kind is not checked for poznamka and stav; the new value is
                    // always taken from action.Value.
                    poznamka = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length == 4 && path[0] == 's' && path[1] == 't' && path[2] == 'a' && path[3] == 'v')
            {
                stav = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 11 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'z' && path[5] == 'a' && path[6] == 's' && path[7] == 'l' && path[8] == 'a' && path[9] == 'n' && path[10] == 'i')
            {
                if (action.ActionKind == "delete") dat_zaslani = null;
                else if (action.ActionKind == "set") dat_zaslani = action.GetValue<dat_xxType>();
                else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dat_xxType>(dat_zaslani);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Non-generic entry point. The cast throws for an object of another type, and a null
            // argument passes through to the create branch below.
            return GetActions(ctx, (sdilejiciType)newVersion);
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, sdilejiciType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is new. A create action is emitted first, then
            // the diff from a blank instance to this one, so every present field appears as a
            // change.
            if (newVersion == null)
            {
                // Built without defaults, so the baseline has no workplace and no worker list to
                // compare against.
                var empty = new sdilejiciType(false);
                empty.pracoviste = null;
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(empty.GetActions(ctx, newVersion));
                return actions;
            }
            // Skipped only when both sides are null. Otherwise AddObjectUpdate receives both
            // values, either of which may be null.
            if (oldVersion.pracoviste != null || newVersion.pracoviste != null)
            {
                actions.AddObjectUpdate<pracovisteType>(ctx, "pracoviste", oldVersion.pracoviste, newVersion.pracoviste);
            }
            // The list diff always runs, even when one or both lists are null or empty.
            actions.AddObjectCollectionUpdate<pracovnikType>(ctx, "pracovnik", oldVersion.pracovnik, newVersion.pracovnik);
            // C# string == compares text, so equal notes held in different string instances
            // produce no action.
            if (oldVersion.poznamka != newVersion.poznamka)
            {
                actions.AddUpdate("poznamka", oldVersion.poznamka, newVersion.poznamka);
            }
            if (oldVersion.stav != newVersion.stav)
            {
                actions.AddUpdate("stav", oldVersion.stav, newVersion.stav);
            }
            if (oldVersion.dat_zaslani != null || newVersion.dat_zaslani != null)
            {
                actions.AddObjectUpdate<dat_xxType>(ctx, "dat_zaslani", oldVersion.dat_zaslani, newVersion.dat_zaslani);
            }
            return actions;
        }

        /// <summary>
        /// Backing fields for the properties below. Writing them directly skips the __Parent
        /// assignment and the change notification.
        /// </summary>
        protected pracovisteType _pracoviste;

        protected BindingList<pracovnikType> _pracovnik;

        protected string _poznamka;

        protected string _stav;

        protected dat_xxType _dat_zaslani;

        /// <summary>Pracoviště vestavěných služeb</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pracoviste")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="pracoviste")]
        [obvaRel.Util.FieldAttribute(Label="pracoviste", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:sdilejiciType:pracoviste", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public pracovisteType pracoviste
        {
            get
            {
                return this._pracoviste;
            }
            set
            {
                // This is a reference comparison. Assigning the same instance does nothing; a
                // different instance is stored, receives __Parent = this, and raises a
                // notification.
                if (value != this._pracoviste)
                {
                    this._pracoviste = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("pracoviste");
                }
            }
        }
        
        /// <summary>Pracovník sdílejícího pracoviště.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pracovnik")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="pracovnik")]
        [obvaRel.Util.FieldAttribute(Label="pracovnik", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:sdilejiciType:pracovnik", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BindingList<pracovnikType> pracovnik
        {
            get
            {
                return this._pracovnik;
            }
            set
            {
                // Assigning a different list object reparents all of its items, attaches a
                // ListChanged handler and raises a notification.
                if (value != this._pracovnik)
                {
                    this._pracovnik = value;
                    if (value != null)
                        foreach (var o in value) o.__Parent = this;
                    // The handler reparents newly added items and notifies listeners on every list
                    // change, but raises no PropertyChanged event.
                    if (value != null) this.pracovnik.ListChanged += ((sender, e) =>
                    {
                        if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                        {
                            value[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("pracovnik"));
                    });

                    this.NotifyPropertyChanged("pracovnik");
                }
            }
        }
        
        /// <summary>Doplňující informace k dané akci.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="poznamka")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="poznamka")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(255)]
        [obvaRel.Util.FieldAttribute(Label="poznamka", MinLength=1, MaxLength=255, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:sdilejiciType:poznamka", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string poznamka
        {
            get
            {
                return this._poznamka;
            }
            set
            {
                // Value equality on strings, so assigning the same text again raises no
                // notification.
                if (value != this._poznamka)
                {
                    this._poznamka = value;
                    this.NotifyPropertyChanged("poznamka");
                }
            }
        }
        
        /// <summary>Výsledek akce. nelze_td - předání není možné - v tomto režimu nelze používat TD. nelze_as - předání není možné - v tomto režimu nelze používat pW. odeslano - záznam byl předán. nyni_ne - předání není možné nyní.</summary>
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="stav")]
        [obvaRel.Util.FieldAttribute(Label="stav", Enumeration=new []{"nelze_td","nelze_as","odeslano","nyni_ne"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:sdilejiciType:stav", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="stav")]
        public string stav
        {
            get
            {
                return this._stav;
            }
            set
            {
                if (value != this._stav)
                {
                    this._stav = value;
                    this.NotifyPropertyChanged("stav");
                }
            }
        }
        
        /// <summary>Datum odeslání.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_zaslani")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_zaslani")]
        [obvaRel.Util.FieldAttribute(Label="dat_zaslani", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:sdilejiciType:dat_zaslani", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public dat_xxType dat_zaslani
        {
            get
            {
                return this._dat_zaslani;
            }
            set
            {
                // Reference comparison as for pracoviste. A new date object receives __Parent =
                // this.
                if (value != this._dat_zaslani)
                {
                    this._dat_zaslani = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("dat_zaslani");
                }
            }
        }
        
        /// <summary>Tato položka obsahuje odkaz na rodiče ve stromu. Slouží pro pohyb  ve stromu směrem nahoru.</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:sdilejiciType:__Parent")]
        public object __Parent { get; set; }
        
        /// <summary>Metoda pro kopírování hodnot instance do jiné instance</summary>
        public sdilejiciType CopyTo(sdilejiciType dest, MappingContext ctx)
        {
            // DestInstances records destinations that are already filled. Meeting one again
            // returns it unchanged, which stops cycles and avoids copying shared objects twice.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The destination for each child comes from ctx.GetInstance for that source child,
            // then it is filled recursively with the same context.
            if (pracoviste != null) dest.pracoviste = pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(pracoviste), ctx);
            else dest.pracoviste = null;
            // A null or empty source list leaves dest.pracovnik as it was. The object fields, in
            // contrast, are explicitly set to null when the source is null.
            if (pracovnik != null && pracovnik.Any()) dest.pracovnik = new global::System.ComponentModel.BindingList<pracovnikType>(pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)).ToList());
            if (dat_zaslani != null) dest.dat_zaslani = dat_zaslani.CopyTo(ctx.GetInstance<dat_xxType>(dat_zaslani), ctx);
            else dest.dat_zaslani = null;
            // AfterCopy runs once the strings and child objects have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // The new instance starts with a default workplace and an empty list. CopyTo then
            // overwrites the workplace, nulling it if the source has none, and replaces the list
            // only when the source list has items.
            return CopyTo(new sdilejiciType(), new MappingContext());
        }
        /// <summary>Metoda pro kopírování hodnot primitivních polí instance do jiné instance</summary>
        public sdilejiciType CopyToAtomic(sdilejiciType dest)
        {
            // Only the two string fields are copied here. Child objects and the list are handled
            // by CopyTo.
            dest.poznamka = poznamka;
            dest.stav = stav;
            return dest;
        }

        /// <summary>Metoda pro textový popis dat používaný pro zobrazení ve výběru</summary>
        public override string ToString()
        {
            // Missing parts become "". Workers are joined with ", " inside their own part. Then
            // the empty parts are dropped: a workplace rendered as "A", no workers and status
            // "odeslano" give "A, odeslano".
            var texts = new[] {
                pracoviste?.ToString() ?? "",
                pracovnik != null ? pracovnik?.Select(o => o?.ToString() ?? "").Join(", ") : "",
                poznamka ?? "",
                stav ?? "",
                dat_zaslani?.ToString() ?? ""
            };
            return texts.Where(o => o != "").Join(", ");
        }
        /// <summary>Metoda pro převod na obecné uzly stromu</summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a supplied context, a new map is created, so cycle detection covers only
            // this call tree.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "sdilejiciType" };
            Node existingNode;
            // If this object was already converted, its existing children are copied into _n
            // instead of recursing again. This ends recursion on cycles and shared references.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            // Registered before the children are built, so a child that refers back to this object
            // finds the node here.
            ctx.AddNode(this, _n);
            if (pracoviste != null) _n.Add(((ITree)pracoviste).ToNode(new Node() { Name = "pracoviste", Label = "pracoviste", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", ValueObj = pracoviste, MinOccurs = 1, MaxOccurs = 1  }, ctx));
            if (pracovnik != null)
            {
                int index2 = 0;
                // Node.Index is zero-based here, unlike the one-based validation paths. MaxOccurs
                // int.MaxValue stands for an unbounded list.
                foreach (var o in pracovnik.OfType<ITree>()) { _n.Add(o.ToNode(new Node() { Name = "pracovnik", Label = "pracovnik", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", ValueObj = o, Index = index2, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); index2++; }
            }
            // A null note or status adds no node, so only values that are present appear in the
            // tree.
            if (poznamka != null) _n.Add(new Node() { Name = "poznamka", Label = "poznamka", Value = poznamka ?? "", ValueObj = poznamka, MinOccurs = 0, MaxOccurs = 1 });
            if (stav != null) _n.Add(new Node() { Name = "stav", Label = "stav", Value = stav ?? "", ValueObj = stav, MinOccurs = 0, MaxOccurs = 1 });
            if (dat_zaslani != null) _n.Add(((ITree)dat_zaslani).ToNode(new Node() { Name = "dat_zaslani", Label = "dat_zaslani", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj = dat_zaslani, MinOccurs = 0, MaxOccurs = 1  }, ctx));
            // The node keeps a reference to this object so the tree can be traced back to the
            // data.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore
