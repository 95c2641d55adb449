/*
 * Takes the VzpPoint client through one session inside a fresh temporary working folder: listing
 * and downloading messages, fetching protocols and code lists into folders under the working
 * directory, then connecting again. The working directory is process-wide, so finally restores it
 * and deletes the folder even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace CYDEVEX.Tests
{
    public class PortalTests
    {
        [Fact]
        public void SignInListAndDownloadMessagesAndCodeLists()
        {
            var was = Environment.CurrentDirectory;
            var dir = Path.Combine(Path.GetTempPath(), "vzppoint_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The downloads write to relative folders such as protokoly_vzp and ciselniky_vzp,
                // which now land in the temporary folder.
                Environment.CurrentDirectory = dir;
                var client = new VzpPoint();
                client.Connect(B2B.Cert.Thumbprint);

                var zpravy = client.StahniZpravy(0);
                Assert.Equal(new[] { 1, 2, 3 }, zpravy.Select(m => m.id));
                Assert.All(zpravy, m => Assert.NotNull(m.CreatedTyped));
                // The expected ids treat the argument as an exclusive lower bound: 0 gives all
                // three messages, 2 gives only message 3.
                Assert.Equal(new[] { 3 }, client.StahniZpravy(2).Select(m => m.id));
                // The download is expected to fill files on the passed message object itself,
                // which is then read as UTF-8 text.
                client.StahniZpravu(zpravy[1]);
                Assert.Equal("Dodatek ke smlouvě č. 2010-0588\n", System.Text.Encoding.UTF8.GetString(zpravy[1].files[0].data));

                client.StahniProtokolyZpracovaniDavek();
                Assert.Equal(new[] { "protokol_2024_01.txt", "protokol_2024_02.txt" }, Directory.GetFiles("protokoly_vzp").Select(Path.GetFileName).OrderBy(o => o));

                var icp = client.StahniCiselnikIcp("ciselnik_icp");
                // Exactly one of the extracted paths must end with icp.csv, and its content must
                // hold the expected row.
                Assert.Contains("12345002;Zubní ordinace", File.ReadAllText(Assert.Single(icp.extractedPaths, p => p.EndsWith("icp.csv"))));

                client.StahniCiselniky();
                Assert.Equal(new[] { "ciselnik_icp.zip", "ciselnik_odbornosti.zip" }, Directory.GetFiles("ciselniky_vzp").Select(Path.GetFileName).OrderBy(o => o));

                // A second connect keeps the portal session it has.
                client.Connect(B2B.Cert.Thumbprint);
                Assert.Equal(3, client.StahniZpravy(0).Length);
            }
            finally
            {
                Environment.CurrentDirectory = was;
                Directory.Delete(dir, true);
            }
        }
    }
}
