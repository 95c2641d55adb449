/*
 * Holds an LDAP path, an optional group filter and an account's username and password for testing
 * LDAP access. Path and MemberOf are limited to 1000 characters, and MemberOf may be left empty.
 */
using obvaRel.Util;

namespace rensaVik.models
{
    [Model]
    public class LdapLogin
    {
        [Field(Description = "Např. LDAP://abc.zentavan.example:389/DC=zentavan,DC=example", MaxLength = 1000)]
        public string Path;

        [Field(Description = "Např. CN=ADMIN,OU=abc,DC=zentavan,DC=example", MaxLength = 1000, Optional = true)]
        public string MemberOf;

        [Field(Description = "Zadejte název účtu. Bude otestováno zda má účet přístup na LDAP server a splňuje výraz MemberOf.")]
        [GuiMarkup(Label = "Uživatelské jméno")]
        public string Username;

        [GuiMarkup(Label = "Heslo", IsPassword = true)]
        public string Password;
    }
}
