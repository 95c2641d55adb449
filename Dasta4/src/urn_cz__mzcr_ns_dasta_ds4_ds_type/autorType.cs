/*
 * Holds a document author's data as six optional string attributes and a required text Value, and
 * moves it between XML, validation, change tracking and a display tree. Deserialize reads from an
 * XmlReaderEx and records unknown attributes or stray nodes as exceptions on the reader instead of
 * throwing. Serialize and SerializeAsElement write the same shape back out. Validate checks each
 * attribute's length or pattern and whether Value is present, reporting into a ValidationContext.
 * The seven data-property setters raise PropertyChanged only on a real change, while GetActions
 * and ProcessDocumentAction turn differences between two instances into per-field update actions
 * and apply them again by path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type {
    using System;
    using System.ComponentModel;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Schema;
    using global::System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using Dasta4.http___tempuri_org_ds032002;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

    /// <summary>
    ///Typ pro sdělení údajů o autoru dokumentu.
    /// </summary>
    [DataContract(Name = "autorType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    [Field(Label = @"*autor - autor zprávy nebo výsledku", Description = @"Pracovník, který autorizoval výsledek nebo autor sdělení (dle kontextu).", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
    public class autorType : INativeSerializable, IValidatable, IVersioned<autorType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>Implementace INotifyPropertyChanged</summary>
        private PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Subscribing uses a lock-free compare-and-swap loop. It reads the current delegate,
        /// combines the new handler into it, and stores the result only if the field still holds
        /// what was read. If another thread changed the field in between, CompareExchange returns
        /// the newer value and the loop retries with it, so no concurrent subscription is lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add { PropertyChangedEventHandler current; PropertyChangedEventHandler previous; current = this._propertyChanged; do { previous = current; PropertyChangedEventHandler combined = (PropertyChangedEventHandler)(global::System.Delegate.Combine(previous, value)); current = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous); } while (current != (object)previous); }
            // This mirrors the add accessor, using Delegate.Remove in the same retry loop.
            // Removing a handler that was never added leaves the field unchanged, and the loop
            // ends after one pass.
            remove { PropertyChangedEventHandler current; PropertyChangedEventHandler previous; current = this._propertyChanged; do { previous = current; PropertyChangedEventHandler reduced = (PropertyChangedEventHandler)(global::System.Delegate.Remove(previous, value)); current = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, reduced, previous); } while (current != (object)previous); }
        }
        /// <summary>
        /// Called by the property setters after they store a new value. The CallerMemberName
        /// default lets a setter omit the name, but every setter here passes it explicitly.
        /// role_klic also uses this to announce the derived role_klic_RefResolver property.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // Any exception thrown by a subscriber is caught and only written to Trace. This means
            // a failing handler can neither undo the assignment that has already happened nor stop
            // the tree listener below from being told.
            try { if (this._propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
            // This runs after the local subscribers, whether or not any exist, so tree-level
            // listeners see every change even on instances that nobody subscribed to directly.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        //---- initialization methods ------------------------------------------------------------

        /// <summary>Default constructor initializes all fields to the default values.</summary>
        public autorType() {
            // InitDefaults is virtual and empty here. A derived type can therefore put its
            // defaults there, and this constructor applies them.
            InitDefaults();
        }

        /// <summary>Constructor which overrides initialization of the fields to the default values.</summary>
        /// <param name="initDefaults"><b>true</b> if the fields should be initialized to the default values</param>
        public autorType(bool initDefaults) {
            // Passing false skips InitDefaults entirely. GetActions relies on this to build a bare
            // baseline instance whose properties are all null.
            if (initDefaults) {
                InitDefaults();
            }
        }

        /// <summary>Initializes fields to the default values.</summary>
        public virtual void InitDefaults() {
        }


        //---- Serialization methods -------------------------------------------------------------

        public virtual string SerializeToString() {
            // Only Value is returned. The six attributes are not part of the string form, so a
            // round trip through DeserializeFromString restores Value alone.
            return Value;
        }

        /// <summary>
        /// Serializes this instance of <see cref="autorType"/> using the
        /// provided writer. See also <seealso cref="SerializeAsElement(XmlWriter)"/>.
        /// To serialize a new instance of <see cref="autorType"/> call
        /// <seealso cref="SerializeAsElement(XmlWriter)"/> instead.
        /// </summary>
        /// <param name="xw">The writer to serialize into.</param>
        public virtual void Serialize(XmlWriter xw) {
            // attributes
            xw.WriteAttribute(id_zp, "id_zp", ""); // @id_zp
            // Every attribute is written before Value because XmlWriter accepts attributes only
            // while the start tag is still open. Writing content first would make later
            // WriteAttribute calls fail. Serialize itself opens no element, so a caller must
            // already have started one, as SerializeAsElement does.
            xw.WriteAttribute(id_autor, "id_autor", ""); // @id_autor
            xw.WriteAttribute(odbornost, "odbornost", ""); // @odbornost
            xw.WriteAttribute(id_clk, "id_clk", ""); // @id_clk
            xw.WriteAttribute(role_klic, "role_klic", ""); // @role_klic
            xw.WriteAttribute(role_text, "role_text", ""); // @role_text
            // elements
            XmlUtil.WriteValue(xw, Value); // Value
        }

        /// <summary>
        /// Serializes the content of <see cref="autorType"/> and all its
        /// sub-elements using the provided writer.
        /// </summary>
        /// <param name="xw">The writer to serialize into.</param>
        public virtual void SerializeAsElement(XmlWriter xw) {
            // This wraps Serialize in an autorType start and end element in the type's namespace.
            // Serialize is used directly when an enclosing element with a different name has
            // already been opened by the caller.
            xw.WriteStartElement("autorType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// When o is given, that instance is reused and only its Value is replaced. All of its
        /// other properties keep their current contents. When o is null, a fresh instance with
        /// defaults is created first.
        /// </summary>
        public static autorType DeserializeFromString(string val, autorType o = null, IExceptionTracker xr = null, object src = null) {
            if (o == null) o = new autorType();
            o.Value = val;
            return o;
        }

        /// <summary>
        /// The reader is expected to sit on the element's start tag. Problems are collected on the
        /// reader rather than thrown, so a result is always returned. On return, the reader has
        /// been moved past the element's end, or past the element itself if it was empty.
        /// </summary>
        public static autorType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are built as namespace plus colon plus local name. Because these attributes
                // are unqualified, their namespace is empty and each key starts with a bare colon.
                var knownAttrs = new HashSet<string> { ":id_zp", ":id_autor", ":odbornost", ":id_clk", ":role_klic", ":role_text" };
                do {
                    // Namespace declarations and xsi attributes are allowed through. For example,
                    // an unqualified attribute named foo produces the key ":foo", which is not in
                    // the set, so one UnexpectedAttributeException is recorded and scanning simply
                    // continues.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=77});
                } while (xr.MoveToNextAttribute());
            }

            // create a new instance
            autorType o = new autorType();

            // Each known attribute is read through xr.Try, which is handed the schema location.
            // Because of this, a failed read is reported against this attribute and the remaining
            // attributes are still processed.
            if (xr.MoveToAttribute("id_zp", "")) xr.Try(()=>o.id_zp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 80); // @id_zp
            if (xr.MoveToAttribute("id_autor", "")) xr.Try(()=>o.id_autor = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 81); // @id_autor
            if (xr.MoveToAttribute("odbornost", "")) xr.Try(()=>o.odbornost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 82); // @odbornost
            if (xr.MoveToAttribute("id_clk", "")) xr.Try(()=>o.id_clk = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 89); // @id_clk
            if (xr.MoveToAttribute("role_klic", "")) xr.Try(()=>o.role_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 90); // @role_klic
            if (xr.MoveToAttribute("role_text", "")) xr.Try(()=>o.role_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 91); // @role_text
            // This returns the reader from the last attribute to the element node itself. Without
            // it, IsEmptyElement and Depth below would describe an attribute instead of the
            // element.
            xr.MoveToElement();

            // elements
            if (!xr.IsEmptyElement) {
                // The element's own depth is remembered so that, when unexpected content appears,
                // skipping can stop exactly at the matching end tag.
                var outerDepth = xr.Depth;
                // The parse-start notification is issued before any child content is read. The
                // else branch below issues the same call for an empty element, so both paths
                // notify exactly once.
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReadContentAsString collects text up to the next non-text node. For input such
                // as <autorType></autorType>, Value becomes an empty string. For the self-closing
                // form, this code is skipped and Value stays null, which Validate_Value later
                // reports as Required.
                o.Value = xr.ReadContentAsString(); // Value
                // Anything other than the end tag after the text, such as a child element, is
                // recorded as unexpected. The reader then advances until it returns to outerDepth,
                // which lands on this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=77});
                    while (xr.Read() && xr.Depth != outerDepth);
                }
            }
            else xr.ObjectParsingStart(o);
            // This moves past the end tag, or past the self-closing element, so the caller's
            // reader is positioned on the following sibling.
            xr.Read();
            // The end notification comes after the reader has left the element. Both notifications
            // receive the same instance o that is returned.
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// This only inspects the current node and never moves the reader. It is true just for an
        /// element start whose namespace and local name both match exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        // ------ Validation methods ---------

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // When a derived type's Validate calls this one, it passes calledFromDerived so that
            // the before-hook here and the final ctx.Validate are skipped. The derived type issues
            // those itself, and they therefore fire once per object.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateId_zp(ctx, path); // @id_zp
            ValidateId_autor(ctx, path); // @id_autor
            ValidateOdbornost(ctx, path); // @odbornost
            ValidateId_clk(ctx, path); // @id_clk
            ValidateRole_klic(ctx, path); // @role_klic
            ValidateRole_text(ctx, path); // @role_text
            // Value is checked last, after all six attributes, so any violations are added to ctx
            // in the same order as the serialized attributes followed by the content.
            Validate_Value(ctx, path); // Value
            // The object-level ctx.Validate runs only after every field-level check has added its
            // violations.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        ///Unikátní číslo zdravotnického pracovníka. Formát odpovídá slučovanci <documentation><tag name="pokyny">1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný 3. s ohledem na PS bude zobecněno a bude připojena informace o kódovém systému</tag></documentation>
        /// </summary>
        public void ValidateId_zp(ValidationContext ctx, string path = null) {
            // A null id_zp is allowed and produces no check. A set value must be exactly nine
            // digits with no leading zero. For example, "123456789" passes, while "012345678" and
            // "12345678" each add one Pattern violation.
            if (id_zp != null) {
                if (!Regex.IsMatch(id_zp, @"^([1-9][0-9]{8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@id_zp]", "Pattern", @"@""^([1-9][0-9]{8})$""", id_zp, id_zp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=80});
            }
        }

        /// <summary>
        ///dodatkově upřesňující jméno aj. - doplněk id_zp, nebo kód, který takový datový prvek obsahuje (např. osobní kód OPL apod.) <documentation><tag name="pokyny">viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#id_autor_pok">Sdílené obecné údaje - id_autor</a></tag></documentation>
        /// </summary>
        public void ValidateId_autor(ValidationContext ctx, string path = null) {
            if (id_autor != null) {
                // Both bounds are tested separately, and null skips both. An empty string breaks
                // MinLength, and a 65-character string breaks MaxLength 64. Each case adds exactly
                // one violation.
                if (id_autor.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@id_autor]", "MinLength", "1", id_autor.Length, id_autor){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=81});
                if (id_autor.Length > 64) ctx.AddViolation(new SchemaViolation(path+"[@id_autor]", "MaxLength", "64", id_autor.Length, id_autor){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=81});
            }
        }

        /// <summary>
        ///společná značka identifikující pracovníka a obor (dle PŘÍL1vyhl.424/2004 + dip.atestace) argpovídající intenci sdělení <documentation><tag name="poznámky">viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#odbornost_pozn">Sdílené obecné údaje - odbornost</a></tag></documentation>
        /// </summary>
        public void ValidateOdbornost(ValidationContext ctx, string path = null) {
            if (odbornost != null) {
                // The length must be exactly 3. For example, "12" or "1234" each produce a single
                // Length violation carrying the actual length. The MaxLength(3) attribute on the
                // property cannot flag short values, so this check is the one that catches them.
                if (odbornost.Length != 3) ctx.AddViolation(new SchemaViolation(path+"[@odbornost]", "Length", "3", odbornost.Length, odbornost){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=82});
            }
        }

        /// <summary>
        ///ev.číslo ČLK <documentation><tag name="pokyny">1. tzv. evidenční číslo 2. fakultativní údaj</tag></documentation>
        /// </summary>
        public void ValidateId_clk(ValidationContext ctx, string path = null) {
            if (id_clk != null) {
                // The allowed length is 1 to 10 characters. An empty string gives MinLength, and
                // an 11-character value gives MaxLength.
                if (id_clk.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@id_clk]", "MinLength", "1", id_clk.Length, id_clk){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=89});
                if (id_clk.Length > 10) ctx.AddViolation(new SchemaViolation(path+"[@id_clk]", "MaxLength", "10", id_clk.Length, id_clk){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=89});
            }
        }

        /// <summary>
        ///Pro identifikaci role autora byl vytvořen číselník EZDRROLE <documentation><tag name="poznámky">viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn">Sdílené obecné údaje - role_klic</a></tag></documentation>
        /// </summary>
        public void ValidateRole_klic(ValidationContext ctx, string path = null) {
            if (role_klic != null) {
                // The same 1 to 10 length range applies as for id_clk. Only the length is checked;
                // whether the key actually exists in the shared list is not tested here.
                if (role_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@role_klic]", "MinLength", "1", role_klic.Length, role_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=90});
                if (role_klic.Length > 10) ctx.AddViolation(new SchemaViolation(path+"[@role_klic]", "MaxLength", "10", role_klic.Length, role_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=90});
            }
        }

        /// <summary>
        ///Povinné u klíče z číselníku EZDRROLE <documentation><tag name="pokyny">název z číselníku odpovídající sdělovanému "role_klic" poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn">Sdílené obecné údaje - role_klic</a></tag></documentation>
        /// </summary>
        public void ValidateRole_text(ValidationContext ctx, string path = null) {
            if (role_text != null) {
                // The allowed length is 1 to 80 characters, and null skips both checks.
                if (role_text.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@role_text]", "MinLength", "1", role_text.Length, role_text){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=91});
                if (role_text.Length > 80) ctx.AddViolation(new SchemaViolation(path+"[@role_text]", "MaxLength", "80", role_text.Length, role_text){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=91});
            }
        }

        /// <summary>
        ///(nepovinný) příjmení s titulem, příp.obdoba z OPL <documentation><tag name="typ_rozšíření">xs:string</tag></documentation>
        /// </summary>
        public void Validate_Value(ValidationContext ctx, string path = null) {
            // Only null counts as missing and adds a Required violation. An empty string passes,
            // as does any other text, since no length or pattern applies to Value.
            if (Value != null) {
            }
            else ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=77});
        }

        /// <summary>See <see cref="obvaRel.Xsd.https___ezprava_net_xsd.BlockType"/>.</summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// See <see cref="AccessControl"/>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// See <see cref="AccessControlPrev"/>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>See <see cref="obvaRel.Xsd.https___ezprava_net_xsd.AccessControl"/>.</summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl => _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());

        /// <summary>See <see cref="obvaRel.Xsd.https___ezprava_net_xsd.AccessControl"/>.</summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev => _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());

        public void ProcessDocumentAction(DocumentActionType action) {
            // A null path is mapped to an empty string so the switch can run. A path that matches
            // none of the seven names is ignored without any error.
            switch (action.Path ?? "") {
            case "id_zp":
                // Each case assigns the action's string through the normal property setter.
                // Applying an action therefore raises the same PropertyChanged notifications as a
                // direct edit would.
                this.id_zp = action.Value._choice_0.StringValue;
                break;
            case "id_autor":
                this.id_autor = action.Value._choice_0.StringValue;
                break;
            case "odbornost":
                this.odbornost = action.Value._choice_0.StringValue;
                break;
            case "id_clk":
                this.id_clk = action.Value._choice_0.StringValue;
                break;
            case "role_klic":
                this.role_klic = action.Value._choice_0.StringValue;
                break;
            case "role_text":
                this.role_text = action.Value._choice_0.StringValue;
                break;
            case "Value":
                this.Value = action.Value._choice_0.StringValue;
                break;
            }
        }

        /// <summary>
        /// A null newVersion stays null after the cast and takes the removal branch of the typed
        /// overload. Any object that is not an autorType makes the cast throw InvalidCastException.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // delegate to the typed variant of the method
            return GetActions(ctx, (autorType) newVersion);
        }

        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, autorType newVersion) {
            var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // With no new version, this instance is compared against an empty instance built with
            // the bool constructor set to false. The result is a create action followed by one
            // update for each non-null property, all expressed as changes away from nulls.
            if (newVersion == null) { // the whole element was removed
                oldVersion = new autorType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                // The recursive call receives a non-null newVersion, namely this instance, so it
                // goes down the else branch and recursion stops after one level.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            } else {
                // String inequality compares contents, not references. For example, id_zp changing
                // from null to "123456789" adds one update carrying both values. Equal contents
                // add nothing.
                if (oldVersion.id_zp != newVersion.id_zp) UtilIVersioned.AddUpdate(actions, "id_zp", oldVersion.id_zp, newVersion.id_zp);
                if (oldVersion.id_autor != newVersion.id_autor) UtilIVersioned.AddUpdate(actions, "id_autor", oldVersion.id_autor, newVersion.id_autor);
                if (oldVersion.odbornost != newVersion.odbornost) UtilIVersioned.AddUpdate(actions, "odbornost", oldVersion.odbornost, newVersion.odbornost);
                if (oldVersion.id_clk != newVersion.id_clk) UtilIVersioned.AddUpdate(actions, "id_clk", oldVersion.id_clk, newVersion.id_clk);
                if (oldVersion.role_klic != newVersion.role_klic) UtilIVersioned.AddUpdate(actions, "role_klic", oldVersion.role_klic, newVersion.role_klic);
                if (oldVersion.role_text != newVersion.role_text) UtilIVersioned.AddUpdate(actions, "role_text", oldVersion.role_text, newVersion.role_text);
                if (oldVersion.Value != newVersion.Value) UtilIVersioned.AddUpdate(actions, "Value", oldVersion.Value, newVersion.Value);
            }
            // Two instances with identical property values produce an empty list.
            return actions;
        }


        //---- Properties ------------------------------------------------------------------------

        #region Properties

        /// <summary>attribute id_zp
        ///Unikátní číslo zdravotnického pracovníka. Formát odpovídá slučovanci <documentation><tag name="pokyny">1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný 3. s ohledem na PS bude zobecněno a bude připojena informace o kódovém systému</tag></documentation>
        /// </summary>
        protected string _id_zp;
        [XmlAttribute(AttributeName = "id_zp")]
        [DataMember(Name = "id_zp")]
        [Field(Label = @"identifikace ZP", Description = @"pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný 3. s ohledem na PS bude zobecněno a bude připojena informace o kódovém systému", Pattern = @"^([1-9][0-9]{8})$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:id_zp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
        public string id_zp {
            get {
                return _id_zp;
            }
            set {
                // The guard makes assigning an equal value a no-op. This stops notification loops
                // when listeners write the same value back. The other five string setters below
                // follow the same pattern.
                if (value != _id_zp) {
                    _id_zp = value;
                    NotifyPropertyChanged("id_zp");
                }
            }
        }

        /// <summary>attribute id_autor
        ///dodatkově upřesňující jméno aj. - doplněk id_zp, nebo kód, který takový datový prvek obsahuje (např. osobní kód OPL apod.) <documentation><tag name="pokyny">viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#id_autor_pok">Sdílené obecné údaje - id_autor</a></tag></documentation>
        /// </summary>
        protected string _id_autor;
        [XmlAttribute(AttributeName = "id_autor")]
        [DataMember(Name = "id_autor")]
        [MaxLength(64)]
        [Field(Label = @"identifikace autora", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#id_autor_pok"">id_autor - pokyny</a>", MinLength = 1, MaxLength = 64, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:id_autor", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
        public string id_autor {
            get {
                return _id_autor;
            }
            set {
                if (value != _id_autor) {
                    _id_autor = value;
                    NotifyPropertyChanged("id_autor");
                }
            }
        }

        /// <summary>attribute odbornost
        ///společná značka identifikující pracovníka a obor (dle PŘÍL1vyhl.424/2004 + dip.atestace) argpovídající intenci sdělení <documentation><tag name="poznámky">viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#odbornost_pozn">Sdílené obecné údaje - odbornost</a></tag></documentation>
        /// </summary>
        protected string _odbornost;
        [XmlAttribute(AttributeName = "odbornost")]
        [DataMember(Name = "odbornost")]
        [MaxLength(3)]
        [Field(Label = @"odbornost autora", Description = @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#odbornost_pozn"">odbornost - poznámky</a>", Length = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:odbornost", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
        public string odbornost {
            get {
                return _odbornost;
            }
            set {
                if (value != _odbornost) {
                    _odbornost = value;
                    NotifyPropertyChanged("odbornost");
                }
            }
        }

        /// <summary>attribute id_clk
        ///ev.číslo ČLK <documentation><tag name="pokyny">1. tzv. evidenční číslo 2. fakultativní údaj</tag></documentation>
        /// </summary>
        protected string _id_clk;
        [XmlAttribute(AttributeName = "id_clk")]
        [DataMember(Name = "id_clk")]
        [MaxLength(10)]
        [Field(Label = @"ID přidělované ČLK", Description = @"pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:id_clk", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
        public string id_clk {
            get {
                return _id_clk;
            }
            set {
                if (value != _id_clk) {
                    _id_clk = value;
                    NotifyPropertyChanged("id_clk");
                }
            }
        }

        /// <summary>attribute role_klic
        ///Pro identifikaci role autora byl vytvořen číselník EZDRROLE <documentation><tag name="poznámky">viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn">Sdílené obecné údaje - role_klic</a></tag></documentation>
        /// </summary>
        protected string _role_klic;
        [XmlAttribute(AttributeName = "role_klic")]
        [DataMember(Name = "role_klic")]
        [MaxLength(10)]
        [Field(Label = @"profesionální role autora - klíč", Description = @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn"">role_klic - poznámky</a>", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:role_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
        public string role_klic {
            get {
                return _role_klic;
            }
            set {
                if (value != _role_klic) {
                    _role_klic = value;
                    NotifyPropertyChanged("role_klic");
                    // role_klic_RefResolver is computed from role_klic and has no setter or stored
                    // field. Its change is therefore announced here, whenever the key changes.
                    NotifyPropertyChanged("role_klic_RefResolver");
                }
            }
        }

        /// <summary>attribute role_text
        ///Povinné u klíče z číselníku EZDRROLE <documentation><tag name="pokyny">název z číselníku odpovídající sdělovanému "role_klic" poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn">Sdílené obecné údaje - role_klic</a></tag></documentation>
        /// </summary>
        protected string _role_text;
        [XmlAttribute(AttributeName = "role_text")]
        [DataMember(Name = "role_text")]
        [MaxLength(80)]
        [Field(Label = @"profesionální role autora - text", Description = @"pokyny: název z číselníku odpovídající sdělovanému ""role_klic"" poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn"">role_klic - poznámky</a>", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:role_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
        public string role_text {
            get {
                return _role_text;
            }
            set {
                if (value != _role_text) {
                    _role_text = value;
                    NotifyPropertyChanged("role_text");
                }
            }
        }

        /// <summary>value
        ///(nepovinný) příjmení s titulem, příp.obdoba z OPL <documentation><tag name="typ_rozšíření">xs:string</tag></documentation>
        /// </summary>
        protected string _Value;
        /// <summary>
        /// Value carries the element's text content. Unlike the attributes, its Field entry marks
        /// it as Required, which matches the Required check in Validate_Value.
        /// </summary>
        [XmlElement(ElementName = "Value")]
        [DataMember(Name = "Value")]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:Value")]
        public string Value {
            get {
                return _Value;
            }
            set {
                if (value != _Value) {
                    _Value = value;
                    NotifyPropertyChanged("Value");
                }
            }
        }

        /// <summary>element role_klic_RefResolver
        ///<xs:documentation xmlns:xs="http://www.w3.org/2001/XMLSchema" xml:lang="cs"></xs:documentation>
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name = "role_klic_RefResolver")]
        [XmlElement(ElementName = "role_klic_RefResolver")]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:role_klic_RefResolver")]
        public ezdrroleVetaType role_klic_RefResolver {
            get {
                // The lookup runs again on every read and nothing is cached. It passes role_klic,
                // along with a selector that trims each entry's klic, to LinqUtil.GetValue over
                // the shared EZDRROLE VETA list. A null key short-circuits to null without
                // touching the list.
                if (role_klic == null) return null; else return LinqUtil.GetValue(DataProvider.CiselnikDs.EZDRROLE.VETA, role_klic, x=>x.klic.TrimOrNull());
            }
        }

        /// <summary>element role_klic_ValueSet
        ///<xs:documentation xmlns:xs="http://www.w3.org/2001/XMLSchema" xml:lang="cs"></xs:documentation>
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name = "role_klic_ValueSet")]
        [XmlElement(ElementName = "role_klic_ValueSet")]
        [Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:role_klic_ValueSet")]
        public BindingList<ezdrroleVetaType> role_klic_ValueSet {
            get {
                // This returns the shared list from DataProvider itself, not a per-instance copy.
                // Changes made through it are seen by every instance.
                return DataProvider.CiselnikDs.EZDRROLE.VETA;
            }
        }

        /// <summary>element role_text_ValueSet
        ///<xs:documentation xmlns:xs="http://www.w3.org/2001/XMLSchema" xml:lang="cs"></xs:documentation>
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name = "role_text_ValueSet")]
        [XmlElement(ElementName = "role_text_ValueSet")]
        [Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:role_text_ValueSet")]
        public BindingList<ezdrroleVetaType> role_text_ValueSet {
            get {
                // This is the same shared list as role_klic_ValueSet, because both the key and the
                // text come from one set of entries.
                return DataProvider.CiselnikDs.EZDRROLE.VETA;
            }
        }

        /// <summary>element __Parent
        ///reference na instanci objektu, ve kterém je tato komplexní proměnná deklarována <documentation><tag name="typ_rozšíření">xs:anyType</tag></documentation>
        /// </summary>
        private object _parent;
        /// <summary>
        /// __Parent is a plain back-reference that is not part of the XML or of change tracking. It
        /// is not copied by CopyToAtomic or cloned, and its setter raises no notification.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:__Parent")]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }
        #endregion Properties


        //---- Conversion methods ----------------------------------------------------------------

        public object Clone() { return CopyTo(new autorType(), new MappingContext()); }

        /// <summary>Copies all properties of this object into another piece of type <see cref="Dasta4.http___tempuri_org_ds032002.autor"/>.  Nested objects are copied recursively.</summary>
        /// <returns>The provided destination object itself.</returns>
        public Dasta4.http___tempuri_org_ds032002.autor CopyTo(Dasta4.http___tempuri_org_ds032002.autor dest, MappingContext ctx) {
            // The work is delegated to the _autorType overload, and the same destination object is
            // returned so calls can be chained.
            CopyTo((Dasta4.http___tempuri_org_ds032002._autorType)dest, ctx);
            return dest;
        }

        /// <summary>Copies all properties of this object into another piece of type <see cref="Dasta4.http___tempuri_org_ds032002._autorType"/>.  Nested objects are copied recursively.</summary>
        /// <returns>The provided destination object itself.</returns>
        public Dasta4.http___tempuri_org_ds032002._autorType CopyTo(Dasta4.http___tempuri_org_ds032002._autorType dest, MappingContext ctx) {
            // Only id_autor, odbornost, id_clk and Value are assigned here. If one assignment
            // throws, the assignments after it are skipped, and the exception is recorded on ctx
            // instead of being thrown.
            try {
                dest.id_autor = this.id_autor;
                dest.odbornost = this.odbornost;
                dest.id_clk = this.id_clk;
                dest.Value = this.Value;
            } catch (Exception e) { ctx.AddException(e); }
            // The destination is returned whether or not an exception was recorded on ctx.
            return dest;
        }

        /// <summary>Copies all properties of this object into another piece of type <see cref="autorType"/>.  Nested objects are copied recursively.</summary>
        /// <returns>The provided destination object itself.</returns>
        public autorType CopyTo(autorType dest, MappingContext ctx) {
            // If this destination has already been filled during the same mapping, it is returned
            // untouched. This stops the same target from being copied into twice when it is
            // reached along more than one path.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // The copy goes through the destination's setters, so dest raises PropertyChanged only
            // for properties whose values actually differ.
            CopyToAtomic(dest);
            // AfterCopy is given both the source and the destination once the simple properties
            // have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>Copies all simple properties of this object into another instance.</summary>
        /// <returns>The provided destination object itself.</returns>
        public autorType CopyToAtomic(autorType dest) {
            // Strings are immutable, so assigning the same references is enough to make the two
            // instances independent. Block, the AccessControl properties and __Parent are not
            // copied.
            dest.id_zp = this.id_zp;
            dest.id_autor = this.id_autor;
            dest.odbornost = this.odbornost;
            dest.id_clk = this.id_clk;
            dest.role_klic = this.role_klic;
            dest.role_text = this.role_text;
            dest.Value = this.Value;
            return dest;
        }

        /// <summary>Overrides the <see cref="object.ToString"/> method.</summary>
        public override string ToString() {
            // Null values are turned into empty strings here so that the filter below can drop
            // them together with values that were already empty.
            var vals = new String[] {
                id_zp == null ? "" : id_zp,
                id_autor == null ? "" : id_autor,
                odbornost == null ? "" : odbornost,
                id_clk == null ? "" : id_clk,
                role_klic == null ? "" : role_klic,
                role_text == null ? "" : role_text,
                Value==null?"":Value,
            };
            // Empty entries are left out, and the rest are joined in property order. For example,
            // with odbornost "abc", Value "text" and all else null, the result is "abc, text". An
            // instance with no values at all yields an empty string.
            return vals.Where(o => o != "").Join(", ");
        }

        /// <summary>Implements the <see cref="ITree"/> interface.  </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // When no mapping context is passed in, a fresh one is created. Shared objects are
            // then only recognized within this single call.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node{ Name="autorType" };
            Node _t;
            // If this instance is already mapped, the children of the earlier node are copied onto
            // the new node instead of building them again. This keeps shared or cyclic references
            // from recursing without end.
            if (ctx.TryGetNode(this, out _t)) {
                _n.AddChildrenFromTypeNode(_t);
                return _n;
            }

            // This instance is registered before its children are added, so a cycle back to it
            // takes the early-return branch above.
            ctx.AddNode(this, _n);
                // Each optional attribute becomes a child node only when it is non-null. An unset
                // attribute is therefore missing from the tree rather than shown as empty.
                if (this.id_zp != null)
                    _n.Add(new Node{ Name="id_zp", Label="identifikace ZP", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description=@"pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný 3. s ohledem na PS bude zobecněno a bude připojena informace o kódovém systému", Value = this.id_zp==null?"":this.id_zp, ValueObj = this.id_zp, MinOccurs=0, MaxOccurs=1}); // @id_zp
                if (this.id_autor != null)
                    _n.Add(new Node{ Name="id_autor", Label="identifikace autora", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#id_autor_pok"">id_autor - pokyny</a>", Value = this.id_autor==null?"":this.id_autor, ValueObj = this.id_autor, MinOccurs=0, MaxOccurs=1}); // @id_autor
                if (this.odbornost != null)
                    _n.Add(new Node{ Name="odbornost", Label="odbornost autora", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description=@"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#odbornost_pozn"">odbornost - poznámky</a>", Value = this.odbornost==null?"":this.odbornost, ValueObj = this.odbornost, MinOccurs=0, MaxOccurs=1}); // @odbornost
                if (this.id_clk != null)
                    _n.Add(new Node{ Name="id_clk", Label="ID přidělované ČLK", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description=@"pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", Value = this.id_clk==null?"":this.id_clk, ValueObj = this.id_clk, MinOccurs=0, MaxOccurs=1}); // @id_clk
                if (this.role_klic != null)
                    _n.Add(new Node{ Name="role_klic", Label="profesionální role autora - klíč", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description=@"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn"">role_klic - poznámky</a>", Value = this.role_klic==null?"":this.role_klic, ValueObj = this.role_klic, MinOccurs=0, MaxOccurs=1}); // @role_klic
                if (this.role_text != null)
                    _n.Add(new Node{ Name="role_text", Label="profesionální role autora - text", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description=@"pokyny: název z číselníku odpovídající sdělovanému ""role_klic"" poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn"">role_klic - poznámky</a>", Value = this.role_text==null?"":this.role_text, ValueObj = this.role_text, MinOccurs=0, MaxOccurs=1}); // @role_text
                        // Value is always added, with MinOccurs 1, and appears as an empty string
                        // when it is null.
                        _n.Add(new Node{ Name="Value", Label="Value", Value = this.Value==null?"":this.Value, ValueObj = this.Value, MinOccurs=1, MaxOccurs=1}); // Value
            // The resolved role entry is added as its own subtree, built with the same ctx.
            // Whenever role_klic has no match or is null, the resolver returns null and no child
            // is added here.
            if (this.role_klic_RefResolver != null)
                _n.Add(((ITree)role_klic_RefResolver).ToNode(new Node{ Name="role_klic_RefResolver", Label="role_klic_RefResolver", ValueObj = this.role_klic_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
            // The finished node points back to this instance, so consumers of the tree can reach
            // the source object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
