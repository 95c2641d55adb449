/*
 * Defines the error codes for sending; the first three are fixed at 0 to 2, and the rest continue
 * at 3, 4 and 5.
 */
using fenbeLix;
using System.Data.SqlClient;

namespace rensaVik
{
    public enum SendingError
    {
        ZadnyPrijemceNeniRegistrovan=0,
        NekteriPrijemciNejsouRegistrovani=1,
        PrijemceNelzeUrcite=2,
        RegistracePojistenceException,
        GenericException,
        ChybaPriUkladaniZpravyKOdeslani,
    }

}
