/*
 * Holds the web server's settings: listening ports, host name, an optional TLS certificate, a
 * second certificate thumbprint and three ways to authenticate users (name and password, Windows
 * groups, LDAP). Each of the three has its own per-Icp authorization lists. The attributes attach
 * labels, defaults, optionality and descriptions to each field. The classes carry no logic beyond
 * Init and two checks of which authentication lists are filled. ProjectInstaller.AllowPublicServer
 * reads Domain, Port, PortTls and TlsCertThumbprint to build URL reservations, and may overwrite
 * Domain. User, Group and LdapAuthorization all nest IcpAuthorization lists, which may in turn
 * nest IcpFilter lists.
 */
using System;
using obvaRel.Util;
using rensaVik.models;
using System.ComponentModel;

namespace rensaVik
{
    [GuiMarkup(Buttons = new[] { "TestB2BVZP" })]
    public class Config
    {
        [Field(Optional = true, Description = "Autentifikace uživatelů přes LDAP.")]
        [GuiMarkup(Label = "LDAP autentifikace", RowsNr = 5)]
        public BindingList<LdapConfig> LdapConfig;

        [GuiMarkup(Label = "Autentifikace jméno - heslo", RowsNr = 5, Columns = new[] { "Username", "Authorization" })]
        [Field(Optional = true)]
        public BindingList<User> Users;

        [GuiMarkup(Label = "IntegratedWindowsAuthentication", RowsNr = 5, Columns = new[] { "GroupNameOrSID", "Note", "Authorization" })]
        [Field(Optional = true)]
        public BindingList<Group> Groups;

        // UInt16 limits the port to 0–65535, and Init treats 0 as unset.
        [Field(Default = "8100")]
        public UInt16 Port;

        // Nullable: AllowPublicServer adds the HTTPS reservation and certificate binding only when
        // this has a value and TlsCertThumbprint is non-empty, so either one alone leaves TLS
        // unconfigured.
        [Field(Default = "8443", Label = "TLS port")]
        public UInt16? PortTls;

        [Field(Label = "Serverový certifikát", Optional = true)]
        [GuiMarkup(IsCertThumbprint = true)]
        public string TlsCertThumbprint;
        
        [GuiMarkup(Label = "Doména")]
        [Field(Default = "127.0.0.1", Optional = true, Description = "Není-li doména vyplněna, pak server poslouchá pouze na adrese localhost. Pokud je doména vyplněna, pak je nutné nastavit autentifikaci uživatelů přes LDAP a nebo jméno/heslo.")]
        public string Domain;


        [GuiMarkup(Label = "Povolit webovou službu - proxy pro B2B VZP", Description = "Běžný klient eZprávy může k B2B VZP přistupovat přes proxy a přístupový certifikát pro B2B VZP nemusí být instalovaný na klientském počítači.")]
        public bool EnableWebService;

        [Field(Optional = true)]
        [GuiMarkup(IsCertThumbprint = true, Label = "B2B služba VZP - certifikát")]
        public string B2bVzpCertThumbprint;


        // Only a zero Port is replaced, and it gets 8100, the same value as the field's declared
        // default; PortTls and every other field are left untouched.
        public void Init()
        {
            if (Port == 0)
            {
                Port = 8100;
            }
        }

        // True as soon as any one of the three lists has at least one entry, with null and empty
        // lists both counting as not configured. A config with only Groups filled therefore makes
        // both this and IntegratedWindowsAuthenticationEnabled return true.
        public bool AuthenticationEnabled()
        {
            return (Users != null && Users.Count > 0) || (LdapConfig != null && LdapConfig.Count > 0) || (Groups != null && Groups.Count > 0);
        }
        // Only Groups decides this; Users and LdapConfig entries have no effect here.
        public bool IntegratedWindowsAuthenticationEnabled()
        {
            return Groups != null && Groups.Count > 0;
        }
    }

    public class Group
    {
        [GuiMarkup(Label = "Jméno skupiny, nebo její SID")]
        public string GroupNameOrSID;

        [Field(Label = "Poznámka", Optional = true)]
        public string Note;

        /// <summary>
        /// Same IcpAuthorization element type as User.Authorization and
        /// LdapAuthorization.Authorization.
        /// </summary>
        [Field(Optional = true, Description = "Nastavte, ke kterým IČP smí tento uživatel přistupovat. Není-li nastaveno žadné, pak může uživatel přistupovat ke všem.")]
        [GuiMarkup(Label = "Autorizace")]
        public BindingList<IcpAuthorization> Authorization;
    }

    public class User
    {
        [GuiMarkup(Label = "Uživatelské jméno")]
        public string Username;

        [GuiMarkup(Label = "Heslo")]
        public string Password;

        [GuiMarkup(Label = "Autorizace")]
        [Field(Optional = true, Description = "Nastavte, ke kterým IČP smí tento uživatel přistupovat. Není-li nastaveno žadné, pak může uživatel přistupovat ke všem.")]
        public BindingList<IcpAuthorization> Authorization;
    }

    public class IcpAuthorization
    {
        [GuiMarkup(Label = "IČP")]
        [Field(Description = "IČP účtu, ke kterému bude mít uživatel přístup přes webové rozhraní.")]
        public string Icp;

        /// <summary>
        /// A list of IcpFilter entries, each holding a single Icp string, nested under the Icp
        /// above.
        /// </summary>
        [GuiMarkup(Label = "Volitelný filtr - pm/icp nebo is/icp MUSÍ být jedno z:", Width = 300)]
        public BindingList<IcpFilter> IcpDsMustContain;
    }

    public class IcpFilter
    {
        [GuiMarkup(Label = "IČP")]
        public string Icp;
    }

    /// <summary>
    /// One LDAP source: a primary Path, optional FailoverPaths, an optional MemberOf group DN and
    /// group-to-Icp authorizations.
    /// </summary>
    [GuiMarkup(Buttons = new[] { "TestAuthenticate" })]
    public class LdapConfig
    {
        [Field(Description = "Např. LDAP://abc.corp.example:389/DC=corp,DC=example", MaxLength = 1000)]
        public string Path;

        [Field(Description = "Např. CN=ADMIN,OU=abc,DC=corp,DC=example. Uživatel, který je členem této skupiny má autorizaci pro všechna IČP.", MaxLength = 1000, Optional = true)]
        public string MemberOf;

        [Field(Optional = true, Description = "Nastavte záložní servery, které budou volány v případě výpadku serveru zadaného v Path.")]
        public BindingList<LdapPath> FailoverPaths;

        [GuiMarkup(Label = "Autorizace")]
        [Field(Optional = true, Description = "Nastavte, ke kterým IČP smí uživatel dané LDAP skupiny přistupovat.")]
        public BindingList<LdapAuthorization> Authorization;
    }

    public class LdapPath
    {
        [Field(Description = "Např. LDAP://abc.corp.example:389/DC=corp,DC=example", MaxLength = 1000)]
        public string Path;
    }

    public class LdapAuthorization
    {
        [Field(Description = "Např. CN=ADMIN,OU=abc,DC=corp,DC=example. DN skupiny, jíž musí být uživatel členem.", MaxLength = 1000)]
        public string MemberOf;

        /// <summary>
        /// Optional = false together with MinOccurs = 1 requires at least one IcpAuthorization per
        /// group entry, unlike the optional lists on User and Group.
        /// </summary>
        [Field(Optional = false, Description = "Nastavte, ke kterým IČP smí člen této skupiny přistupovat.", MinOccurs = 1)]
        [GuiMarkup(Label = "IČP")]
        public BindingList<IcpAuthorization> Authorization;
    }

}
