using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Xunit;

// Console output, the working folder and CydeVexCfg are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CYDEVEX.Tests
{
    /// <summary>
    /// The insurer's stand-in that .ci/hosts/b2b.sh starts (stubs/B2B): its register and the
    /// client certificate it made.
    /// </summary>
    static class B2B
    {
        public const string Register = "/tmp/obvaRel/b2b/data/register.txt";
        public const string Url = "https://prod.b2b.vzp.cz/B2BProxy/HttpProxy/";

        public static X509Certificate2 Cert { get { return Program.GetCertificateFromStore("Testovací Uživatel"); } }

        public static string CaptureConsole(Action a, StringWriter sw = null)
        {
            var was = Console.Out;
            sw = sw ?? new StringWriter();
            Console.SetOut(sw);
            try { a(); }
            finally { Console.SetOut(was); }
            return sw.ToString();
        }
    }
}
