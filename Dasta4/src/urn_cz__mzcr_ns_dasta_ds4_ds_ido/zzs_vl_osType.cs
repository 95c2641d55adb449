/*
 * Holds one request specification from the ds_ido schema namespace: an optional integer `pocet`,
 * limited to three digits, and a required three-character attribute `typ_prac`. It writes itself
 * to XML and reads itself back through the obvaRel reader and writer helpers. Deserialization
 * records problems on the reader instead of throwing, and validation records facet breaches in a
 * ValidationContext. Two instances can be compared into update actions, and such actions can be
 * applied back by path. The setters raise PropertyChanged only when a value really changes, so
 * deserializing, copying and applying actions all notify through that one path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido {
    /// <summary>
    ///  Specifikace žádosti o sdělení počtu volných lůžek pro zdravotnickou záchrannou službu.
    /// </summary>
    [obvaRel.Util.Field(Label = "*zzs_vl_os - specifikace žádosti o sdělení počtu volných lůžek pro ZZS", Description = "Specifikace žádosti o sdělení počtu volných lůžek pro zdravotnickou záchrannou službu.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_osType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = @"zzs_vl_osType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido")]
    public class zzs_vl_osType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<zzs_vl_osType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        #region Constructors and sync

        /// <summary>
        /// Constructor
        /// </summary>
        public zzs_vl_osType() {
            // InitDefaults is virtual and empty here, so any override in a derived class runs
            // during construction, before that derived class's own constructor body.
            InitDefaults();
        }

        /// <summary>
        /// Contructor with possibly skipped initialization of defaults.
        /// </summary>
        /// <param name="initDefaults"></param>
        public zzs_vl_osType(bool initDefaults) {
            // Passing false leaves every property null; GetActions relies on this to build an
            // empty baseline.
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Default initializer
        /// </summary>
        public virtual void InitDefaults() {
        }

        #endregion
        #region Property changing tree notifier

        /// <summary>
        /// Backing delegate for the custom event accessors below, which replace it atomically
        /// instead of taking a lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Forward of INotifyPropertyChanged.PropertyChanged
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Lock-free subscribe: combine the snapshot with the new handler, then store the
                // result only if the field still holds that snapshot; if another thread changed it
                // meanwhile, CompareExchange returns the newer value and the loop retries with it.
                global::System.ComponentModel.PropertyChangedEventHandler c = this._PropertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler m;
                do {
                    m = c;
                    var n = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(m, value);
                    c = global::System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, n, m);
                } while (c != m);
            }
            // Unsubscribe uses the same retry loop; Delegate.Remove returns the list unchanged
            // when the handler was never added.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler c = this._PropertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler m;
                do {
                    m = c;
                    var n = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(m, value);
                    c = global::System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, n, m);
                } while (c != m);
            }
        }

        /// <summary>
        /// Fires PropertyChanged events and propagates this event to the root of tree.
        /// </summary>
        /// <param name="propertyName"></param>
        [global::System.Diagnostics.DebuggerStepThrough]
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            #region Zachování zpětné kompatibility s INotifyPropertyChanged
            // An exception from any subscriber is traced and swallowed, so a failing handler
            // cannot abort the setter that called this or skip the listener notification below.
            try {
                if (_PropertyChanged != null) _PropertyChanged.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch(global::System.Exception e) {
               global::System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            #endregion
            // This runs even when there are no direct subscribers or a handler threw, using its
            // own event args instance.
            var ep = new global::System.ComponentModel.PropertyChangedEventArgs(propertyName);
            this.NotifyListener(ep);
        }
        #endregion
        #region Serializace

        /// <summary>
        /// Serializace objektu včetně počátečního a koncového tagu
        /// </summary>
        /// <param name="xw"> Odkaz na output stream </param>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // Writes only the content, not the enclosing element, so the caller must already have
            // opened the start tag; the attribute has to come first because XmlWriter accepts
            // attributes only before any child content.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, typ_prac, "typ_prac", "");
            obvaRel.Util.XmlUtil.WriteElement(xw, pocet == null ? null : global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(pocet), "pocet", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
        }

        /// <summary>
        /// Serializace objektu včetně počátečního a koncového tagu
        /// </summary>
        /// <param name="xw"> Odkaz na output stream </param>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // The element is named after the type itself, and Serialize fills in the attribute and
            // the child between the start and end tags.
            xw.WriteStartElement("zzs_vl_osType", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Vytvoření objektu ze streamu
        /// </summary>
        /// <param name="xr"> Odkaz na input stream </param>
        /// <returns></returns>
        public static zzs_vl_osType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // <editor-fold defaultstate="collapsed" desc="Kontrola neočekávaných atributů">
            if (xr.MoveToFirstAttribute()) {
                // Keys are "namespace:localName"; typ_prac has no namespace, so its key starts
                // with a bare colon.
                var A = new global::System.Collections.Generic.HashSet<string> {
                    ":typ_prac"
                };
                do {
                    // Namespace declarations and xsi attributes are skipped; any other unknown
                    // attribute, such as an unqualified "foo" giving ":foo", is added to the
                    // reader's exceptions and parsing carries on.
                    if (!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") & !(xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") & !A.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 26 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // </editor-fold>
            var o = new zzs_vl_osType();
            // <editor-fold defaultstate="collapsed" desc="Načtení atributů">
            if (xr.MoveToAttribute("typ_prac", "")) xr.Try(delegate () {
                // The attribute value is read as-is; its length is checked only later by
                // ValidateTyp_prac.
                o.typ_prac = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", 30);
            // </editor-fold>
            xr.MoveToElement();
            // <editor-fold defaultstate="collapsed" desc="Načtení elementů">
            if (!xr.IsEmptyElement) {
                // The depth of this element lets the skip loop below stop once the reader is back
                // at this element's own end tag.
                int d = xr.Depth;
                // Both branches call ObjectParsingStart before the shared Read and
                // ObjectParsingEnd, so every object gets a matching start and end notification.
                xr.ObjectParsingStart(o);
                // Moves from the start tag onto the first child node.
                xr.Read();
                // pocet is optional and must be the first child; if it is absent, pocet stays
                // null, and when SkipNill returns true it also stays null.
                if (xr.IsElement("pocet", "urn:cz-mzcr:ns:dasta:ds4:ds_ido") && !xr.SkipNill()) {
                    xr.Try(delegate () {
                        // The text is parsed as BigInteger with no size limit, so "1234" is
                        // accepted here and only flagged by ValidatePocet.
                        o.pocet = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadElementContentAsString());
                    }, @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", 28);
                }
                // </editor-fold>
                #region  Kontrola neočekávaných elementů
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    // Anything left before the end tag is reported once, and then all remaining
                    // content is read past until the reader returns to depth d.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 26 });
                    while (xr.Read() && xr.Depth != d) {  };
                }
                #endregion
            } else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the caller's reader is
            // positioned on the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Test, zda objekt je definován v aktuální pozici v reader-u - na aktuální node je Element s daným jménem.
        /// </summary>
        /// <param name="xr"> Odkaz na input stream </param>
        /// <param name="localName"></param>
        /// <param name="ns"></param>
        /// <returns></returns>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Only inspects the current node; the reader is not moved.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        #endregion
        #region Validace

        /// <summary>
        /// Validace objektu bez validace navázaného objektu Parent
        /// </summary>
        /// <param name="path"> Cesta v objektovém grafu, na které se vyskytuje validovaný objekt </param>
        /// <param name="ctx"></param>
        /// <param name="anonymous"></param>
        /// <param name="calledFromDerived"></param>
        /// <param name="index"></param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // calledFromDerived lets an overriding Validate reuse these checks without firing the
            // context's before and after hooks twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // The element is checked before the attribute, which fixes the order in which
            // violations are added.
            ValidatePocet(ctx, path);
            ValidateTyp_prac(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        #region Validace elementů

        #region pocet
        /// <summary>
        /// Validace elementu
        /// </summary>
        /// <param name="path"> Cesta v objektovém grafu, na které se vyskytuje validovaný objekt </param>
        /// <param name="ctx"></param>
        public void ValidatePocet(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // <c:totalDigits value="3"/>
            if (pocet != null)
                if(System.Text.RegularExpressions.Regex.Replace(pocet.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}pocet", "TotalDigits", "3", global::System.Text.RegularExpressions.Regex.Replace(pocet.ToString(), @"\D", string.Empty).Length, pocet) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 28 });
        }
        #endregion
        #region typ_prac
        /// <summary>
        /// Validace elementu
        /// </summary>
        /// <param name="path"> Cesta v objektovém grafu, na které se vyskytuje validovaný objekt </param>
        /// <param name="ctx"></param>
        public void ValidateTyp_prac(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // <c:length value="3"/>
            if (typ_prac != null) {
                // A non-null value must have exactly three characters: "AB" reports Length with
                // actual 2, and "" reports 0. A null value is reported as Required instead,
                // because the attribute is mandatory.
                if (!(typ_prac.Length == 3)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_prac]", "Length", "3", typ_prac.Length, typ_prac) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 30 });
            } else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_prac]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 30 });
        }
        #endregion
        #endregion
        #endregion
        // <editor-fold defaultstate="collapsed" desc="Transient Properties">
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

        /// <summary>
        /// Block této instance typu.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get => _Block; set => _Block = value; }

        /// <summary>
        /// Řízení přístupu
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created lazily on first read, so this getter never returns null; there is no
                // setter, and the instance lives as long as this object.
                if (_AccessControl == null) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return _AccessControl;
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
 
        /// <summary>
        /// Řízení přístupu ze zálohované verze
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // A separate lazily created instance, independent of AccessControl.
                if (_AccessControlPrev == null) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return _AccessControlPrev;
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        #region Zpracování akcí změn

        /// <summary>
        /// Provedení jedné konkrétní akce
        /// </summary>
        /// <param name="action"></param>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes empty and matches neither case, so, like any unknown path, it is
            // silently ignored.
            string p = action.Path ?? "";
            // Switching on length first and then comparing characters is the same as an exact,
            // case-sensitive match against "pocet" (5) or "typ_prac" (8).
            switch(p.Length) {
                case 5:
                    if (p[0] == 'p' && p[1] == 'o' && p[2] == 'c' && p[3] == 'e' && p[4] == 't') {
                        // Assigning through the property raises PropertyChanged when the value
                        // differs.
                        pocet = action.Value._choice_0.IntegerValue;
                        return;
                    }
                    break;
                case 8:
                    if (p[0] == 't' && p[1] == 'y' && p[2] == 'p' && p[3] == '_' && p[4] == 'p' && p[5] == 'r' && p[6] == 'a' && p[7] == 'c') {
                        typ_prac = action.Value._choice_0.StringValue;
                        return;
                    }
                    break;
            }
        }

        #endregion
        // </editor-fold>
        #region Versioning

        /// <summary>
        /// Faktické porovnání verzí
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // A non-null object of another type makes the cast throw InvalidCastException; null
            // passes through the cast and takes the creation path.
            return this.GetActions(ctx, (zzs_vl_osType)newVersion);
        }

        /// <summary>
        /// Faktické porovnání verzí
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, zzs_vl_osType newVersion) {
            // The list is returned in comparison order: a creation action first, if any, then
            // pocet, then typ_prac.
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // With no new version, this object counts as newly created. It is compared against a
            // blank instance, so each non-null field becomes an update from null. For example,
            // pocet=5 and typ_prac="ABC" give one create action followed by two updates.
            if (newVersion == null) {
                oldVersion = new zzs_vl_osType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // pocet
            {
                var a = oldVersion.pocet;
                var b = newVersion.pocet;
                // This equals a != b for nullable values: both null gives no action, 5 to null
                // gives an update, and null to 7 gives an update.
                if (a == null && b != null || a != null && !(a == b)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "pocet", oldVersion.pocet, newVersion.pocet);
            }
            // typ_prac
            if (oldVersion.typ_prac != newVersion.typ_prac) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typ_prac", oldVersion.typ_prac, newVersion.typ_prac);
            // Fields that are equal contribute nothing, so two identical instances yield an empty
            // list.
            return actions;
        }
        #endregion
        #region Properties

        /// <summary>
        /// počet právě požadovaných lůžek
        /// </summary>
        [obvaRel.Util.Field(Label = "počet právě požadovaných lůžek", TotalDigits = 3, Description = "pokyny: fakultativní informace pro kontaktní místo; bez ohledu na uvedení tohoto údaje v žádosti se vždy sdělují počty lůžek; údaj se uvádí v konkrétní situaci, z níž žádost plyne", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_osType:pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "pocet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "pocet")]
        public System.Numerics.BigInteger? pocet {
            get {
                return _pocet;
            }
            set {
                // Lifted nullable equality; setting the same number, or null over null, raises no
                // notification.
                if (value != _pocet)
                {
                    _pocet = value;
                    NotifyPropertyChanged("pocet");
                }
            }
        }
        /// <summary>
        /// počet právě požadovaných lůžek
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected System.Numerics.BigInteger? _pocet;

        /// <summary>
        /// typ pracoviště
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "typ_prac")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "typ_prac")]
        [obvaRel.Util.Field(Label = "typ pracoviště", Length = 3, Description = "pokyny: uvádí se vhodný kód z číselníku VZP „ODBORN.770“", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_osType:typ_prac", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        public string typ_prac {
            get {
                return _typ_prac;
            }
            set {
                // String != is an ordinal comparison, so "abc" replacing "ABC" counts as a change
                // and notifies.
                if (value != _typ_prac) {
                    _typ_prac = value;
                    NotifyPropertyChanged("typ_prac");
                }
            }
        }
        /// <summary>
        /// typ pracoviště
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected string _typ_prac;
        /// <summary>
        /// (Bez popisu v ZDR XSD)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_osType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        public object __Parent { get => _Parent; set => _Parent = value; }
        /// <summary>
        /// __Parent is a plain reference with no notification; copying, versioning and the tree
        /// projection do not use it.
        /// </summary>
        private object _Parent;

        #endregion
        #region Copying and cloning

        /// <summary>
        /// Copy all properties from this to dest.
        /// </summary>
        /// <param name="dest"></param>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public zzs_vl_osType CopyTo(zzs_vl_osType dest, MappingContext ctx) {
            // If the context already holds dest, the copy is skipped and dest is returned
            // unchanged; this stops the same target from being filled twice when it is reached
            // along several paths.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The context hook runs after the fields have been assigned, so it sees the finished
            // copy.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Creates a deep copy (clone) of this instance.
        /// </summary>
        /// <returns></returns>
        public object Clone() {
            // Each Clone uses a fresh context; only pocet and typ_prac are carried over. Both are
            // immutable values, so assigning them is enough for independence, while Block,
            // AccessControl and __Parent start out empty on the clone.
            return CopyTo(new zzs_vl_osType(), new MappingContext());
        }

        /// <summary>
        /// Kopírování pouze element atomic and atomic lists.
        /// </summary>
        /// <param name="dest"></param>
        /// <returns></returns>
        public zzs_vl_osType CopyToAtomic(zzs_vl_osType dest) {
            // Assigning through the destination's setters raises PropertyChanged on dest for each
            // value that differs.
            dest.pocet = this.pocet;
            dest.typ_prac = this.typ_prac;
            return dest;
        }
        #endregion

        /// <summary>
        /// Text reprezentace objektu pro lidi.
        /// </summary>
        public override string ToString() {
            // Concatenating null with "" gives "", so missing values are dropped before joining:
            // pocet=12 and typ_prac="ABC" give "12, ABC", while a null pocet gives "ABC".
            var s = global::System.Linq.Enumerable.Where(new string[] {
                ""+this.pocet,
                this.typ_prac ?? ""
            }, o => o != "");
            return obvaRel.Util.LinqUtil.Join(s, ", ");
        }

        #region Tree representation

        /// <summary>
        /// Projekce objektu do stromové reprezentace.
        /// </summary>
        /// <param name="_n"> Node do kterého se provede projekce </param>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A missing context or target node is created here, so a bare call builds a standalone
            // tree.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "zzs_vl_osType" };
            obvaRel.Xsd.Node tn;
            // When this object was already mapped, through a shared reference or a cycle, the
            // children of the existing node are attached instead of building them again.
            if (ctx.TryGetNode(this, out tn)) {
              _n.AddChildrenFromTypeNode(tn);
              return _n;
            }
            // The object is registered before its children are added, so a nested reference back
            // to it finds this node.
            ctx.AddNode(this, _n);
            // typ_prac always gets a node, shown as "" when null, because it is required; pocet
            // gets one only when it has a value.
            _n.Add(new obvaRel.Xsd.Node { Name = "typ_prac", Label = "typ pracoviště", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAXJ.htm", Description = "pokyny: uvádí se vhodný kód z číselníku VZP „ODBORN.770“", Value = this.typ_prac ?? @"", ValueObj=this.typ_prac, MinOccurs = 1, MaxOccurs = 1 /* RepType=xs:string Type=Q{http://www.w3.org/2001/XMLSchema}string */ });
            if (pocet != null) _n.Add(new obvaRel.Xsd.Node { Name = "pocet", Label = "počet právě požadovaných lůžek", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAXJ.htm", Description = "pokyny: fakultativní informace pro kontaktní místo; bez ohledu na uvedení tohoto údaje v žádosti se vždy sdělují počty lůžek; údaj se uvádí v konkrétní situaci, z níž žádost plyne", Value = ""+this.pocet, ValueObj=this.pocet, MinOccurs = 0, MaxOccurs = 1 /* RepType=xs:integer Type=Q{http://www.w3.org/2001/XMLSchema}integer */ });
            // Links the node back to this instance so the tree can lead back to the source object.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
