/*
 * Exercises AccountDirectory against the directory service shared by the ezprava collection. Init
 * downloads and stores the signed account list and routing table, and Update picks up a newly
 * published certificate and a rewritten routing table. Routing resolves an ICP by exact entry,
 * then by wildcard prefix, and otherwise to the ICP itself. The tests also show that a routing
 * table signed by the wrong key, or a stored copy whose content was altered, is refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using fenbeLix;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509.Store;
using Xunit;

namespace fenbeLix.Tests
{
    /// <summary>Needs the directory stand-in (.ci/hosts/ezprava.sh).</summary>
    [Collection("ezprava")]
    public class AccountDirectoryTests
    {
        /// <summary>
        /// The fixture is shared by every class in the ezprava collection, so accounts A, B and C,
        /// and the directory loaded in its constructor, are the same across these tests.
        /// </summary>
        readonly EzpravaFixture f;
        /// <summary>
        /// The routing table file in the service's data folder. The first test overwrites it and
        /// puts the saved bytes back in its finally block.
        /// </summary>
        static readonly string RoutingTablePath = Path.Combine(TestPki.DataDir, "routingTable.tsv");

        public AccountDirectoryTests(EzpravaFixture f)
        {
            this.f = f;
        }

        [Fact]
        public void Init_DownloadsTheSignedDirectory_UpdateBringsNewAccountsAndRoutes()
        {
            var baseDir = TestPki.NewTempDir();
            // Init on an empty folder downloads into it and leaves accounts.p7b there. B's
            // certificate is then looked up through the directory, not taken from the fixture's
            // account.
            AccountDirectory.Init(baseDir);
            Assert.Equal(f.B.Cert, AccountDirectory.Instance.GetUcetByIcp(f.B.Icp, false).Cert);
            Assert.True(File.Exists(Path.Combine(baseDir, "accounts.p7b")));

            Thread.Sleep(1100); // the server tells changes by the second
            var d = TestPki.NewAccount("MUDr. Karel Nový");
            var virtualIcp = TestPki.RandomIcp();
            var otherIcp = TestPki.RandomIcp();
            // A five-character prefix. With "***" appended it makes an eight-character wildcard
            // source, so prefix + "123" is an eight-digit ICP that matches only through the
            // wildcard.
            var prefix = TestPki.RandomIcp().Substring(0, 5);
            // The old bytes are kept so the shared file can be restored whatever Update does.
            var oldTable = File.ReadAllBytes(RoutingTablePath);
            var published = TestPki.Publish(d);
            // Three kinds of entry: a full ten-column entry, which becomes a virtual account; a
            // two-column exact redirect; and a wildcard prefix redirect.
            File.WriteAllBytes(RoutingTablePath, RoutingTable.GetRoutingTableData(new[]
            {
                RoutingTable.Entry.FromArr(new[] { virtualIcp, f.A.Icp, "101", "Poliklinika", "Interna", "Krátká 2", "Brno", "60200", "MUDr. Jiří Malý", "777000111" }),
                RoutingTable.Entry.FromArr(new[] { otherIcp, f.C.Icp }),
                RoutingTable.Entry.FromArr(new[] { prefix + "***", f.B.Icp }),
            }));
            // Both the published certificate and the rewritten table are undone in finally, so a
            // failing Update does not leave them behind for the other tests in the collection.
            try
            {
                AccountDirectory.Instance.Update();
            }
            finally
            {
                File.Delete(published);
                File.WriteAllBytes(RoutingTablePath, oldTable);
            }

            Assert.Equal(d.Cert, AccountDirectory.Instance.GetUcetByIcp(d.Icp, false).Cert);
            // a public routing entry becomes an account of its own, redirected to its target
            var virtualAccount = AccountDirectory.Instance.GetUcetByIcp(virtualIcp, false);
            Assert.Equal(f.A.Icp, virtualAccount.RedirectTo.Icp);
            Assert.Equal("Poliklinika", virtualAccount.Nazev1);
            // A virtual account routes to its own ICP, not to its redirect target, unlike the
            // plain two-column entry checked on the next line.
            Assert.Equal(virtualIcp, AccountDirectory.RouteIcp(virtualIcp));
            Assert.Equal(f.C.Icp, AccountDirectory.RouteIcp(otherIcp));
            Assert.Equal(f.B.Icp, AccountDirectory.RouteIcp(prefix + "123"));
            // A.Icp has no entry of its own and matches no prefix, so it routes to itself.
            Assert.Equal(f.A.Icp, AccountDirectory.RouteIcp(f.A.Icp));
        }

        [Fact]
        public void RoutingTable_NotSignedByTheCa_IsRefused()
        {
            var gen = new CmsSignedDataGenerator();
            // The signer is account A's key instead of the CA's, so ParseRoutingTable has to
            // reject the table by who signed it, whatever its content.
            gen.AddSigner(DotNetUtilities.GetKeyPair(f.A.Cert.PrivateKey).Private, DotNetUtilities.FromX509Certificate(f.A.Cert), CmsSignedGenerator.DigestSha256);
            gen.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new[] { DotNetUtilities.FromX509Certificate(f.A.Cert) })));
            // Passing true encapsulates the content, so the tab-separated table travels inside the
            // signed data.
            var signedByA = gen.Generate(new CmsProcessableByteArray(Encoding.UTF8.GetBytes("11111111\t22222222")), true).GetEncoded();
            Assert.Contains("Expected signer", Assert.ThrowsAny<Exception>(() => AccountDirectory.ParseRoutingTable(signedByA)).Message);

            // a stored copy whose content was changed is not taken
            var baseDir = TestPki.NewTempDir();
            AccountDirectory.Init(baseDir);
            Assert.NotNull(AccountDirectory.Instance.RoutingTable);
            var path = Path.Combine(baseDir, "routingTable.p7m");
            var data = File.ReadAllBytes(path);
            var cms = new System.Security.Cryptography.Pkcs.SignedCms();
            cms.Decode(data);
            var content = cms.ContentInfo.Content;
            // Finds the offset where the encapsulated content bytes sit inside the encoded CMS.
            // The bit flip below then alters only the content and leaves the ASN.1 structure
            // parseable.
            var i = Enumerable.Range(0, data.Length - content.Length).First(o => data.Skip(o).Take(content.Length).SequenceEqual(content));
            // Flipping the lowest bit keeps the length unchanged, so only the signature check can
            // tell that the stored copy was altered.
            data[i] ^= 1;
            File.WriteAllBytes(path, data);
            AccountDirectory.Init(baseDir);
            Assert.Null(AccountDirectory.Instance.RoutingTable);
            // Init runs again on a fresh folder so the shared instance is reloaded instead of
            // staying without a routing table.
            AccountDirectory.Init(TestPki.NewTempDir());
        }

        [Fact]
        public void RoutingTable_ExactIcpWinsOverPrefix_AndOnlyValidIcpsPass()
        {
            // Built and parsed in memory without the service: FromBytes reads exactly what
            // GetRoutingTableData writes.
            var rt = RoutingTable.FromBytes(RoutingTable.GetRoutingTableData(new[]
            {
                RoutingTable.Entry.FromArr(new[] { "12345***", "11111111" }),
                RoutingTable.Entry.FromArr(new[] { "12345678", "22222222" }),
                RoutingTable.Entry.FromArr(new[] { "55555555", "33333333", "101", "Na\tzev", "", "", "", "", "", "" }),
            }));
            Assert.Equal("22222222", rt.RouteIcp("12345678"));
            // 12345999 has no exact entry and falls to the 12345*** prefix. 12345678 matches both
            // entries and takes the exact one.
            Assert.Equal("11111111", rt.RouteIcp("12345999"));
            Assert.Equal("99999999", rt.RouteIcp("99999999"));
            // The tab typed inside the name comes back as a space, so a field cannot break the
            // tab-separated columns.
            Assert.Equal("Na zev", rt.Entries[2].SrcNazev1);
            Assert.True(rt.Entries[2].IsVirtualAccount);
            rt.Validate();

            // The source "1234***" has seven characters where every other source has eight, so
            // Validate throws.
            rt.Entries.Add(new RoutingTable.Entry { Src = "1234***", Dest = "11111111" });
            Assert.ThrowsAny<Exception>(() => rt.Validate());
            // The source is made valid again, so the next failure can only come from the
            // seven-digit destination.
            rt.Entries[3].Src = "12345***";
            rt.Entries[3].Dest = "1111111";
            Assert.ThrowsAny<Exception>(() => rt.Validate());
        }
    }
}
