using System.IO;
using System.Text;

namespace fenbeLix.Properties
{
    /// <summary>
    /// The files under Resources/, compiled into the assembly (see fenbeLix.csproj).
    /// </summary>
    internal class Resources
    {
        static byte[] Get(string name)
        {
            using (var s = typeof(Resources).Assembly.GetManifestResourceStream("fenbeLix.Resources." + name))
            using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>Root certificate of the eZprava CA (DER).</summary>
        internal static byte[] RootCert => Get("RootCert.cer");

        /// <summary>Certificate that signs the published account directory (DER).</summary>
        internal static byte[] ServerRegisterSignerCert => Get("ServerRegisterSignerCert.cer");

        /// <summary>Code-signing publisher certificate (DER).</summary>
        internal static byte[] ezprava_sectigo => Get("ezprava_sectigo.cer");

        /// <summary>Contract template (HTML with %NAME% fields).</summary>
        internal static string Smlouva => Encoding.UTF8.GetString(Get("Smlouva.html"));

        /// <summary>Contract template for Fendenix accounts (HTML with %NAME% fields).</summary>
        internal static string SmlouvaFendenix => Encoding.UTF8.GetString(Get("SmlouvaFendenix.html"));

        /// <summary>First names with their counts, "NAME\tcount" lines, zlib-compressed UTF-8.</summary>
        internal static byte[] bezna_jmena => Get("bezna_jmena.zlib");

        /// <summary>Surnames with their counts, "NAME\tcount" lines, zlib-compressed UTF-8.</summary>
        internal static byte[] bezna_prijmeni => Get("bezna_prijmeni.zlib");
    }
}
