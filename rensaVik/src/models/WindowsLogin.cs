/*
 * Model for the Windows account the service runs under: an optional domain, a username and a
 * password marked for masked input.
 */
using obvaRel.Util;

namespace rensaVik.models
{
    [Model]
    public class WindowsLogin
    {
        [GuiMarkup(Label = "Doména")]
        [Field(Optional = true, Description = "Doména účtu. Můž být prázdná.")]
        public string Domain;

        [GuiMarkup(Label = "Uživatelské jméno")]
        [Field(Description = "Zadejte název účtu Windows, pod kterým služba poběží.")]
        public string Username;

        [GuiMarkup(Label = "Heslo", IsPassword = true)]
        public string Password;

    }
}
