namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Linq;
    using obvaRel.Util;
    using MappingContext = rensaVik.MappingContext;
    using obvaRel.Xsd;
    using Display = System.ComponentModel.DataAnnotations.DisplayAttribute;
    
    [obvaRel.Util.GuiMarkup(Label="ConfigType")]
    [obvaRel.Util.Field(NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType", XsdFile = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class ConfigType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IHasRules {
        
        #pragma warning disable 0067
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 0067

        /// <summary> Raise PropertyChanged event. </summary>
        protected void
        NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
            // A subscriber that throws is caught and traced, so the setter that raised the event
            // still finishes, and NotifyListener below runs whether or not a handler failed.
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Seznam LDAP konfigurací poskytovatelů ověřování.</summary>
        [Display(Name="LDAP autentifikace")]
        [obvaRel.Util.Field(Label="LDAP autentifikace", Description="Autentifikace uživatelů přes LDAP.", Optional=true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType:LdapConfig", XsdFile = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public System.ComponentModel.BindingList<LdapConfigType> LdapConfig {
            get {
                return _LdapConfig;
            }
            set {
                // Lists are compared by reference, so assigning the same list does nothing, while
                // a separate list with equal contents is rewired and announced.
                if (value != this._LdapConfig) {
                    this._LdapConfig = value;
                    if (value != null) {
                        // Every item already in the new list gets this object as its __Parent, so
                        // items can reach their owning configuration.
                        foreach(var o in value)
                            o.__Parent = this;
                        // The handler is attached to the newly assigned list and keeps __Parent
                        // set on items added later. Every kind of list change, not only additions,
                        // is reported through NotifyListener under the property name rather than
                        // through PropertyChanged.
                        LdapConfig.ListChanged += (sender, e) => { 
                            // An added null entry stays in the list without a parent being set.
                            if (e.ListChangedType == ListChangedType.ItemAdded && LdapConfig[e.NewIndex] != null)
                                LdapConfig[e.NewIndex].__Parent = this;
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("LdapConfig")); };
                    }
                    this.NotifyPropertyChanged("LdapConfig");
                }
            }
        }
        protected System.ComponentModel.BindingList<LdapConfigType> _LdapConfig;

        /// <summary>Uživatelé s jménem a heslem.</summary>
        [Display(Name="Autentifikace jméno - heslo")]
        [obvaRel.Util.Field(Label="Autentifikace jméno - heslo", Optional=true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType:Users", XsdFile = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public System.ComponentModel.BindingList<UserType> Users {
            get {
                return _Users;
            }
            set {
                if (value != this._Users) {
                    // Same wiring as LdapConfig: current items get __Parent, later additions get
                    // it through ListChanged, and list changes reach NotifyListener as "Users".
                    this._Users = value;
                    if (value != null) {
                        foreach(var o in value)
                            o.__Parent = this;
                        Users.ListChanged += (sender, e) => { 
                            if (e.ListChangedType == ListChangedType.ItemAdded && Users[e.NewIndex] != null)
                                Users[e.NewIndex].__Parent = this;
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("Users")); };
                    }
                    this.NotifyPropertyChanged("Users");
                }
            }
        }
        protected System.ComponentModel.BindingList<UserType> _Users;

        /// <summary>
        /// Groups are labelled as integrated Windows authentication. Rule four in Rules rejects a
        /// dotted domain when any group exists, and rule one does not count groups as
        /// authentication.
        /// </summary>
        [Display(Name="IntegratedWindowsAuthentication")]
        [obvaRel.Util.Field(Label="IntegratedWindowsAuthentication", Optional=true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType:Groups", XsdFile = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public System.ComponentModel.BindingList<GroupType> Groups {
            get {
                return _Groups;
            }
            set {
                if (value != this._Groups) {
                    // Same wiring as LdapConfig, reported under the name "Groups".
                    this._Groups = value;
                    if (value != null) {
                        foreach(var o in value)
                            o.__Parent = this;
                        Groups.ListChanged += (sender, e) => { 
                            if (e.ListChangedType == ListChangedType.ItemAdded && Groups[e.NewIndex] != null)
                                Groups[e.NewIndex].__Parent = this;
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("Groups")); };
                    }
                    this.NotifyPropertyChanged("Groups");
                }
            }
        }
        protected System.ComponentModel.BindingList<GroupType> _Groups;

        /// <summary>Port neslušlivé WS</summary>
        [obvaRel.Util.Field(Label="Port", Default="8100", Required=true, Optional=false, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType:Port", XsdFile = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        [Display(Name="Port")]
        public ushort Port {
            get {
                return _Port;
            }
            set {
                // Scalar setters notify only on a real change, so setting Port to 8100 twice
                // raises one event.
                if (value != this._Port) {
                    this._Port = value;
                    this.NotifyPropertyChanged("Port");
                }
            }
        }
        protected ushort _Port;

        /// <summary>Port (volitelně) pro SSL (https) spojení. Pokud není zadán, pak se neotvírá SSL port. Pro uplatnění změny je nutné službu restartovat a spustit eZpravaWindowsServiceGui s právem Administrátora.</summary>
        [obvaRel.Util.Field(Label="TLS port", Default="8443", Optional=true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType:PortTls", XsdFile = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        [Display(Name="TLS port")]
        public System.Nullable<ushort> PortTls {
            get {
                return _PortTls;
            }
            set {
                // Nullable comparison: changing from 8443 to null, or from null to a number,
                // counts as a change and is announced.
                if (value != this._PortTls) {
                    this._PortTls = value;
                    this.NotifyPropertyChanged("PortTls");
                }
            }
        }
        protected System.Nullable<ushort> _PortTls;

        /// <summary>Otisk SSL certifikátu. Používá se pouze v případě, že je zadán PortTls.<br />
        /// Pokud není zadán v případě, že je povolen TLS port (není null), přeskočí se inicializace SSL portu.</summary>
        [obvaRel.Util.Field(Label="Serverový certifikát", Optional=true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType:TlsCertThumbprint", XsdFile = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        [Display(Name="Serverový certifikát")]
        public string TlsCertThumbprint {
            get {
                return _TlsCertThumbprint;
            }
            set {
                // Strings compare by value here, so assigning an equal string from another source
                // raises no event.
                if (value != this._TlsCertThumbprint) {
                    this._TlsCertThumbprint = value;
                    this.NotifyPropertyChanged("TlsCertThumbprint");
                }
            }
        }
        protected string _TlsCertThumbprint;

        /// <summary>Není-li doména vyplněna, pak server poslouchá pouze na adrese localhost. Pokud je doména vyplněna, pak je nutné nastavit autentifikaci uživatelů přes LDAP a nebo jméno/heslo.</summary>
        [obvaRel.Util.Field(Label="Doména", Default="127.0.0.1", Description="Není-li doména vyplněna, pak server poslouchá pouze na adrese localhost. Pokud je doména vyplněna, pak je nutné nastavit autentifikaci uživatelů přes LDAP a nebo jméno/heslo.", Optional=true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType:Domain", XsdFile = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        [Display(Name="Doména")]
        public string Domain {
            get {
                return _Domain;
            }
            set {
                if (value != this._Domain) {
                    this._Domain = value;
                    this.NotifyPropertyChanged("Domain");
                }
            }
        }
        protected string _Domain;

        /// <summary>Pokud je povoleno, pak služba poskytuje webovou službu pro komunikaci s B2B VZP ve formě proxy. Pokud je povolena, je nutné nastavit i certifikát v poli <c>B2bVzpCertThumbprint</c>.</summary>
        [obvaRel.Util.Field(Label="Povolit webovou službu - proxy pro B2B VZP", Required=true, Optional=false, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType:EnableWebService", XsdFile = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        [Display(Name="Povolit webovou službu - proxy pro B2B VZP")]
        public bool EnableWebService {
            get {
                return _EnableWebService;
            }
            set {
                if (value != this._EnableWebService) {
                    this._EnableWebService = value;
                    this.NotifyPropertyChanged("EnableWebService");
                }
            }
        }
        /// <summary>
        /// This field has no default in InitDefaults, so it starts as false.
        /// </summary>
        protected bool _EnableWebService;

        /// <summary>Otisk přístupového certifikátu pro B2B VZP.</summary>
        [obvaRel.Util.Field(Label="B2B služba VZP - certifikát", Optional=true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType:B2bVzpCertThumbprint", XsdFile = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        [Display(Name="B2B služba VZP - certifikát")]
        public string B2bVzpCertThumbprint {
            get {
                return _B2bVzpCertThumbprint;
            }
            set {
                if (value != this._B2bVzpCertThumbprint) {
                    this._B2bVzpCertThumbprint = value;
                    this.NotifyPropertyChanged("B2bVzpCertThumbprint");
                }
            }
        }
        protected string _B2bVzpCertThumbprint;

        /// <summary>
        /// The lists are created before InitDefaults, so a fresh instance has empty, wired lists
        /// plus the defaults 8100, 8443 and 127.0.0.1. Deserialize and Clone both start from this
        /// constructor.
        /// </summary>
        public ConfigType () {
            LdapConfig = new System.ComponentModel.BindingList<LdapConfigType>(); Users = new System.ComponentModel.BindingList<UserType>(); Groups = new System.ComponentModel.BindingList<GroupType>();
            InitDefaults();
        }
        
        /// <summary>
        /// With initDefaults false, the three lists stay null and the scalars keep their zero
        /// values: Port 0, PortTls null, strings null and EnableWebService false.
        /// </summary>
        public ConfigType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Serialize compares Port, PortTls and Domain against these same three values to decide
        /// what to leave out.
        /// </summary>
        public virtual void InitDefaults() {
            Port = 8100;
            PortTls = 8443;
            Domain = "127.0.0.1";
        }

        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:ConfigType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent {
            // The back-reference is marked XmlIgnore and NotMapped, and Serialize does not write
            // it either.
            get { return _Parent; }
            set { _Parent = value; }
        }
        protected object _Parent;
        
        /// <summary>
        /// Writes child elements in the order Deserialize reads them: the three lists, then Port,
        /// PortTls, TlsCertThumbprint, Domain, EnableWebService and B2bVzpCertThumbprint.
        /// Reordering here requires the same change there.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            if (LdapConfig != null) {
                // Each list item becomes its own repeated element named after the list, so two
                // LDAP entries give two LdapConfig elements. A null list writes nothing.
                foreach (var o in LdapConfig) {
                    INativeSerializable ns = o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ns, "LdapConfig", "https://ezprava.net/eZpravaWindowsServiceGui");
                }
            }
            if (Users != null) {
                foreach (var o in Users) {
                    INativeSerializable ns = o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ns, "Users", "https://ezprava.net/eZpravaWindowsServiceGui");
                }
            }
            if (Groups != null) {
                foreach (var o in Groups) {
                    INativeSerializable ns = o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ns, "Groups", "https://ezprava.net/eZpravaWindowsServiceGui");
                }
            }
            // A value equal to its default is left out because Deserialize starts from a default
            // instance: Port 8100 writes nothing, while Port 8101 writes a Port element containing
            // 8101.
            if ((Port.ToString() != ((ushort)8100).ToString()))
                obvaRel.Util.XmlUtil.WriteElement(xw, System.Xml.XmlConvert.ToString(Port), "Port", "https://ezprava.net/eZpravaWindowsServiceGui");
            // A null PortTls gives an empty string from ToString, which differs from "8443", so
            // the element is still written, with null handed to WriteElement. On reading, a nil
            // PortTls sets null, whereas an absent one would leave 8443.
            if ((PortTls.ToString() != ((ushort)8443).ToString()))
                obvaRel.Util.XmlUtil.WriteElement(xw, PortTls == null ? null : XmlConvert.ToString(PortTls.Value), "PortTls", "https://ezprava.net/eZpravaWindowsServiceGui");
            // TlsCertThumbprint, EnableWebService and B2bVzpCertThumbprint have no default to skip
            // and are always handed to WriteElement, even when null.
            obvaRel.Util.XmlUtil.WriteElement(xw, TlsCertThumbprint, "TlsCertThumbprint", "https://ezprava.net/eZpravaWindowsServiceGui");
            if (((Domain?? "") != "127.0.0.1"))
                obvaRel.Util.XmlUtil.WriteElement(xw, Domain, "Domain", "https://ezprava.net/eZpravaWindowsServiceGui");
            obvaRel.Util.XmlUtil.WriteElement(xw, System.Xml.XmlConvert.ToString(EnableWebService), "EnableWebService", "https://ezprava.net/eZpravaWindowsServiceGui");
            obvaRel.Util.XmlUtil.WriteElement(xw, B2bVzpCertThumbprint, "B2bVzpCertThumbprint", "https://ezprava.net/eZpravaWindowsServiceGui");
        }
        
        /// <summary>
        /// Wraps the child elements in a ConfigType element in the service namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ConfigType", "https://ezprava.net/eZpravaWindowsServiceGui");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the ConfigType start tag and leaves it just past that element's
        /// end.
        /// </summary>
        public static ConfigType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var o = new ConfigType();
            // An empty ConfigType element has no content, so the defaults and empty lists remain
            // and only the final Read moves past it.
            if (xr.IsEmptyElement)
                xr.ObjectParsingStart(o);
            else {
                // startDepth lets the trailing loop skip unrecognised content back to this
                // element's own end tag.
                int startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each list is collected only while the current element matches its name, so list
                // elements must be contiguous and in schema order; a Users element met first ends
                // this loop with nothing added. Assigning through the setter sets __Parent on
                // every item.
                var LdapConfig = new System.ComponentModel.BindingList<LdapConfigType>();
                while (LdapConfigType.CanDeserialize(xr, "LdapConfig", "https://ezprava.net/eZpravaWindowsServiceGui"))
                    LdapConfig.Add(LdapConfigType.Deserialize(xr));
                o.LdapConfig = LdapConfig;
                var Users = new System.ComponentModel.BindingList<UserType>();
                while (UserType.CanDeserialize(xr, "Users", "https://ezprava.net/eZpravaWindowsServiceGui"))
                    Users.Add(UserType.Deserialize(xr));
                o.Users = Users;
                var Groups = new System.ComponentModel.BindingList<GroupType>();
                while (GroupType.CanDeserialize(xr, "Groups", "https://ezprava.net/eZpravaWindowsServiceGui"))
                    Groups.Add(GroupType.Deserialize(xr));
                o.Groups = Groups;
                // Each scalar is read only if it is the current element, in the order Serialize
                // writes them. An element out of order is not matched and falls to the trailing
                // skip. A nil Port keeps 8100.
                if (xr.IsElement("Port", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill())
                    xr.Try(() => o.Port = XmlConvert.ToUInt16(xr.ReadElementContentAsString()), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 906);
                if (xr.IsElement("PortTls", "https://ezprava.net/eZpravaWindowsServiceGui")) {
                    // For PortTls, nil clears the value to null instead of keeping the default.
                    if (xr.SkipNill())
                        o.PortTls = null;
                    else
                        xr.Try(() => o.PortTls = XmlConvert.ToUInt16(xr.ReadElementContentAsString()), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 913);
                }
                if (xr.IsElement("TlsCertThumbprint", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill())
                    xr.Try(() => o.TlsCertThumbprint = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 922);
                if (xr.IsElement("Domain", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill())
                    xr.Try(() => o.Domain = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 933);
                // An absent or nil EnableWebService leaves it false.
                if (xr.IsElement("EnableWebService", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill())
                    xr.Try(() => o.EnableWebService = xr.ReadElementContentAsBoolean(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 944);
                if (xr.IsElement("B2bVzpCertThumbprint", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill())
                    xr.Try(() => o.B2bVzpCertThumbprint = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 954);
                // If unconsumed content remains, the reader advances until its depth returns to
                // startDepth, which is this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read()) {
                        if (xr.Depth == startDepth) break;
                    }
                }
            }
            // Moves past the end tag or the empty element, so the caller sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Only a start element with the exact local name and namespace matches; the list loops in
        /// Deserialize stop at the first node that does not.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
        
        
        /// <summary>
        /// calledFromDerived lets an overriding type reuse these field checks without running the
        /// context's before and after hooks twice. All list walks finish before ctx.Validate sees
        /// the whole object.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateLdapConfig(ctx, path);
            ValidateUsers(ctx, path);
            ValidateGroups(ctx, path);
            ValidatePort(ctx, path);
            ValidatePortTls(ctx, path);
            ValidateTlsCertThumbprint(ctx, path);
            ValidateDomain(ctx, path);
            ValidateEnableWebService(ctx, path);
            ValidateB2bVzpCertThumbprint(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateLdapConfig(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(LdapConfig != null && LdapConfig.Count() > 0) {
                int i = 0;
                foreach(var o in LdapConfig) {
                    o.Validate(ctx, (path == null?"":path+"/") + "Q{https://ezprava.net/eZpravaWindowsServiceGui}LdapConfig[" + (i+1) + "]", false, false, i); i++;
                }
            }
        }
        /// <summary>
        /// Same path scheme as ValidateLdapConfig, with the step name Users.
        /// </summary>
        public void ValidateUsers(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(Users != null && Users.Count() > 0) {
                int i = 0;
                foreach(var o in Users) {
                    o.Validate(ctx, (path == null?"":path+"/") + "Q{https://ezprava.net/eZpravaWindowsServiceGui}Users[" + (i+1) + "]", false, false, i); i++;
                }
            }
        }
        /// <summary>
        /// Same path scheme as ValidateLdapConfig, with the step name Groups.
        /// </summary>
        public void ValidateGroups(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(Groups != null && Groups.Count() > 0) {
                int i = 0;
                foreach(var o in Groups) {
                    o.Validate(ctx, (path == null?"":path+"/") + "Q{https://ezprava.net/eZpravaWindowsServiceGui}Groups[" + (i+1) + "]", false, false, i); i++;
                }
            }
        }
        public void ValidatePort(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        }
        public void ValidatePortTls(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(PortTls != null) {
            }
        }
        public void ValidateTlsCertThumbprint(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(TlsCertThumbprint != null) {
            }
        }
        public void ValidateDomain(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(Domain != null) {
            }
        }
        public void ValidateEnableWebService(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        }
        public void ValidateB2bVzpCertThumbprint(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(B2bVzpCertThumbprint != null) {
            }
        }

        
        
        /// <summary>
        /// Each list is rebuilt from converted items only when the source list is non-null;
        /// otherwise the current list stays. Scalars are always assigned through the setters, so
        /// each change raises notifications.
        /// </summary>
        public ConfigType CopyFrom(Config src) {
            if(src.LdapConfig != null) 
                LdapConfig = ((src.LdapConfig.Select(o => (new LdapConfigType()).CopyFrom(o))).ToBindingList());
            if(src.Users != null) 
                Users = ((src.Users.Select(o => (new UserType()).CopyFrom(o))).ToBindingList());
            if(src.Groups != null) 
                Groups = ((src.Groups.Select(o => (new GroupType()).CopyFrom(o))).ToBindingList());
            Port = src.Port;
            PortTls = src.PortTls;
            TlsCertThumbprint = src.TlsCertThumbprint;
            Domain = src.Domain;
            EnableWebService = src.EnableWebService;
            B2bVzpCertThumbprint = src.B2bVzpCertThumbprint;
            return this;
        }

        /// <summary>
        /// Scalars go first through CopyToAtomic, and each list is rebuilt from items copied into
        /// instances obtained from ctx. An empty or null source list clears the destination list in
        /// place, so old entries do not survive.
        /// </summary>
        public Config CopyTo(Config dest, MappingContext ctx) {
            CopyToAtomic(dest);
            if (LdapConfig != null && LdapConfig.Any()) 
                dest.LdapConfig = (LdapConfig.Select(o => o.CopyTo(ctx.GetInstance<rensaVik.LdapConfig>(o), ctx))).ToBindingList();
            else if (dest.LdapConfig != null) dest.LdapConfig.Clear();
            if (Users != null && Users.Any()) 
                dest.Users = (Users.Select(o => o.CopyTo(ctx.GetInstance<rensaVik.User>(o), ctx))).ToBindingList();
            else if (dest.Users != null) dest.Users.Clear();
            if (Groups != null && Groups.Any()) 
                dest.Groups = (Groups.Select(o => o.CopyTo(ctx.GetInstance<rensaVik.Group>(o), ctx))).ToBindingList();
            else if (dest.Groups != null) dest.Groups.Clear();
            // AfterCopy runs only once all fields and lists are in place.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Copies only the six scalar fields; the lists are left to the caller.
        /// </summary>
        public rensaVik.Config CopyToAtomic(rensaVik.Config dest) {
            dest.Port = Port;
            dest.PortTls = PortTls;
            dest.TlsCertThumbprint = TlsCertThumbprint;
            dest.Domain = Domain;
            dest.EnableWebService = EnableWebService;
            dest.B2bVzpCertThumbprint = B2bVzpCertThumbprint;
            return dest;
        }

        /// <summary>
        /// Unlike the Config overload, an empty or null source list leaves the destination's list
        /// as it was rather than clearing it.
        /// </summary>
        public ConfigType CopyTo(ConfigType dest, MappingContext ctx) {
            if(!ctx.DestInstances.Add(dest)) return dest;  // Terminácia rekurzie pre cyklicke referencie
            CopyToAtomic(dest);
            if(LdapConfig != null && LdapConfig.Any()) 
                dest.LdapConfig = LdapConfig.Select(o => o.CopyTo(ctx.GetInstance<LdapConfigType>(o), ctx)).ToBindingList();
            if(Users != null && Users.Any()) 
                dest.Users = Users.Select(o => o.CopyTo(ctx.GetInstance<UserType>(o), ctx)).ToBindingList();
            if(Groups != null && Groups.Any()) 
                dest.Groups = Groups.Select(o => o.CopyTo(ctx.GetInstance<GroupType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// The new destination starts with defaults and empty lists, then receives every scalar and
        /// every non-empty list as a new BindingList.
        /// </summary>
        public object Clone() {
            return CopyTo(new ConfigType(), new MappingContext());
        }

        public ConfigType CopyToAtomic(ConfigType dest) {
            dest.Port = Port;
            dest.PortTls = PortTls;
            dest.TlsCertThumbprint = TlsCertThumbprint;
            dest.Domain = Domain;
            dest.EnableWebService = EnableWebService;
            dest.B2bVzpCertThumbprint = B2bVzpCertThumbprint;
            return dest;
        }

        /// <summary>
        /// Runs the B2B certificate test with showOk left at true and discards the result.
        /// </summary>
        public void TestB2BVZP_stub() { TestB2BVZP_partial(); }


        public override string ToString() {
            return (new string[] {(LdapConfig == null ? "" : (LdapConfig.Select(o => o + "")).Join(", ")), (Users == null ? "" : (Users.Select(o => o + "")).Join(", ")), (Groups == null ? "" : (Groups.Select(o => o + "")).Join(", ")), Port.ToString(), (PortTls + ""), (TlsCertThumbprint ?? ""), (Domain ?? ""), (EnableWebService ? "Povolit webovou službu - proxy pro B2B VZP" : ""), (B2bVzpCertThumbprint ?? "")}).Where(o => (o != "")).Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree. This object's node is registered in ctx before its children are
        /// visited, so a later reference to the same object found by TryGetNode gets the existing
        /// node's children instead of being expanded again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name = "ConfigType" };
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            } else ctx.AddNode(this, _n);
            if (LdapConfig != null) {
                int index = 0;
                // Null items are filtered out before numbering, so Index counts only non-null
                // items. Each item builds its own subtree under a node carrying the list's
                // metadata: MinOccurs 0 and unbounded MaxOccurs.
                var coll0 = from o in LdapConfig where o != null select (ITree) o;
                foreach(var o in coll0) {
                    _n.Add(o.ToNode(new Node(){ Name = "LdapConfig", Label = "LDAP autentifikace", Description = "Autentifikace uživatelů přes LDAP.", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx)); index++;
                }
            }
            if (Users != null) {
                int index = 0;
                var coll1 = from o in Users where o != null select (ITree) o;
                foreach(var o in coll1) {
                    _n.Add(o.ToNode(new Node(){ Name = "Users", Label = "Autentifikace jméno - heslo", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx)); index++;
                }
            }
            if (Groups != null) {
                int index = 0;
                var coll2 = from o in Groups where o != null select (ITree) o;
                foreach(var o in coll2) {
                    _n.Add(o.ToNode(new Node(){ Name = "Groups", Label = "IntegratedWindowsAuthentication", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx)); index++;
                }
            }
            // Port and EnableWebService always get a node (MinOccurs 1); the optional fields get
            // one only when non-null.
            _n.Add(new Node() { Name = "Port", Label = "Port", Value = "" + Port, ValueObj = Port, MinOccurs = 1, MaxOccurs = 1});
            if (PortTls != null) _n.Add(new Node() { Name = "PortTls", Label = "TLS port", Value = "" + PortTls, ValueObj = PortTls, MinOccurs = 0, MaxOccurs = 1});
            if (TlsCertThumbprint != null) _n.Add(new Node() { Name = "TlsCertThumbprint", Label = "Serverový certifikát", Value = "" + (TlsCertThumbprint ?? ""), ValueObj = TlsCertThumbprint, MinOccurs = 0, MaxOccurs = 1});
            if (Domain != null) _n.Add(new Node() { Name = "Domain", Label = "Doména", Description = "Není-li doména vyplněna, pak server poslouchá pouze na adrese localhost. Pokud je doména vyplněna, pak je nutné nastavit autentifikaci uživatelů přes LDAP a nebo jméno/heslo.", Value = "" + (Domain ?? ""), ValueObj = Domain, MinOccurs = 0, MaxOccurs = 1});
            // The boolean is shown as "Ano" or "Ne" in both Value and ValueObj, so ValueObj here
            // is a string, not a bool.
            _n.Add(new Node() { Name = "EnableWebService", Label = "Povolit webovou službu - proxy pro B2B VZP", Value = "" + (EnableWebService ? "Ano" : "Ne"), ValueObj = (EnableWebService ? "Ano" : "Ne"), MinOccurs = 1, MaxOccurs = 1});
            if (B2bVzpCertThumbprint != null) _n.Add(new Node() { Name = "B2bVzpCertThumbprint", Label = "B2B služba VZP - certifikát", Value = "" + (B2bVzpCertThumbprint ?? ""), ValueObj = B2bVzpCertThumbprint, MinOccurs = 0, MaxOccurs = 1});
            // Setting ValueObj on the root node lets consumers of the tree get back to this
            // object.
            _n.ValueObj = this;
            return _n;
        }


        private void TestB2BVZP_partial()
        {
            TestB2BVZP();
        }

        /// <summary>
        /// Passes the B2B thumbprint and showOk to CYDEVEX.TestUtil.TestCert and returns its result
        /// unchanged.
        /// </summary>
        public bool TestB2BVZP(bool showOk = true)
        {
            return CYDEVEX.TestUtil.TestCert(B2bVzpCertThumbprint, showOk);
        }
        
        ///<summary>Rules pro validaci, statické pro optimalizaci.</summary>
        public IRule[] Rules { get {
            // Five cross-field rules. Each Assert returns true when satisfied, or sets msg to a
            // Czech message and returns false.
            return new Rule<ConfigType>[] {
                new Rule<ConfigType>() {
                    Assert = (ConfigType o, ref string msg) => {
                        bool isPrivateDomain = !string.IsNullOrEmpty(o.Domain) && o.Domain != "localhost" && o.Domain != "127.0.0.1";
                        if (isPrivateDomain && o.Users.Count == 0 && o.LdapConfig.Count == 0) {
                            msg = "Je-li nastavena doména, pak server bude poslouchat na veřejné adrese a musí být nastavena autentifikace. Přidejte uživatele nebo nastavte LDAP autentifikaci.";
                            return false;
                        }
                        return true;
                    }
                }, 
                new Rule<ConfigType>() {
                    Assert = (ConfigType o, ref string msg) => {
                        bool isPrivateDomain = !string.IsNullOrEmpty(o.Domain) && o.Domain != "localhost" && o.Domain != "127.0.0.1";
                        try
                        {
                            // Only a domain that parses as an IP address is compared with the
                            // addresses Dns.GetHostEntry("") reports for this machine. A host name
                            // such as "server01", or a null Domain, makes Parse throw; the
                            // exception is traced and the rule passes.
                            var addr = System.Net.IPAddress.Parse(o.Domain);
                            var addresses = System.Net.Dns.GetHostEntry("").AddressList;

                            if (isPrivateDomain && !addresses.Contains(addr))
                            {
                                msg = "Zadaná IP adresa " + o.Domain + " není tomuto počítači přiřazena. Přiřazené adresy:\r\n" + addresses.Join("\r\n") + "\r\n";
                                return false;
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine(ex.ToString());
                        }
                        return true;
                    }
                }, new Rule<ConfigType>() {
                    Assert = (ConfigType o, ref string msg) => {
                        // InitDefaults sets PortTls to 8443 and leaves TlsCertThumbprint null, so
                        // a freshly constructed configuration fails this rule until a thumbprint
                        // is entered or PortTls is cleared.
                        if (o.PortTls != null && string.IsNullOrEmpty(o.TlsCertThumbprint)) {
                            msg = "Pokud je nastaven TLS port, pak musí být nastaven i Serverový certifikát. Při změně certifikátu je nutné službu přeinstalovat.";
                            return false;
                        }
                        return true;
                    } 
                },new Rule<ConfigType>() {
                    Assert = (ConfigType o, ref string msg) => {
                        bool isPrivateDomain = !string.IsNullOrEmpty(o.Domain);
                        if (isPrivateDomain && o.Domain.Contains(".") && o.Groups.Any()) {
                            msg = "Pokud je nastaveno IntegratedWindowsAuthentication, pak by doména neměla obsahovat tečku.";
                            return false;
                        }
                        return true;
                    } 
                }, new Rule<ConfigType>() {
                    Assert = (ConfigType o, ref string msg) => {
                        // Enabling the web service requires a non-empty B2B thumbprint; with
                        // EnableWebService false, the thumbprint is not checked.
                        if (o.EnableWebService && string.IsNullOrEmpty(o.B2bVzpCertThumbprint)) {
                            msg = "Pokud je povolena webová služba, pak musí být nastaven přístupový certifikát B2B VZP.";
                            return false;
                        }
                        return true;
                    } 
                }
            };
        }}
    }
}
