/*
 * Keeps a local directory of recipient certificates and the Ucet accounts built from them, along
 * with a signed routing table, and answers lookups and routing questions about eight-character
 * codes. A lazily created singleton loads a certificates-only PKCS#7 file from BaseDir, or
 * downloads the whole signed bundle if that file is missing or unreadable. It turns each
 * certificate into a Ucet and loads the routing table. _update later syncs against a signed list
 * of SHA-1 thumbprints, then refreshes the routing table and adds its virtual accounts. Accounts
 * being null means "not initialized". Routing keeps a known account's code, else asks the routing
 * table, else runs a fixed prefix chain.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using obvaRel.Util;
using System.IO;
using System.Net;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Security.Cryptography.Pkcs;
using obvaRel.Email;
using obvaRel.Crypto;
using System.Windows.Forms;

namespace fenbeLix
{
    /// <summary>
    /// Instance members share one state: Accounts, Ucty with its UcetByIcp index, and
    /// _routingTable. The static members only classify or rewrite codes against fixed lists, except
    /// RouteIcp, which reads the singleton.
    /// </summary>
    public class AccountDirectory
    {
        /// <summary>
        /// Number of attempts CallWithRetry makes. Each failed attempt, including the last, is
        /// followed by a 30 second sleep, so a run that never succeeds takes at least five minutes.
        /// </summary>
        const int RetriesNr = 10;
        /// <summary>
        /// Every URL list below is public and mutable. Download tries its entries in order and
        /// returns the first one that succeeds.
        /// </summary>
        public List<string> P7mBundleUrls = new List<string> { "https://directory.example/download/bundle.p7m" };
        public List<string> CertListSha1Urls = new List<string> { "https://directory.example/download/list_sha1.p7m" };
        public List<string> RoutingTableUrls = new List<string> { "https://directory.example/download/routingTable.p7m" };
        /// <summary>
        /// Base addresses only: DownloadMissingCerts appends the lowercase thumbprint and ".crt" to
        /// each entry.
        /// </summary>
        public List<string> CertDirUrls = new List<string> { "https://directory.example/download/certs/" };

        /// <summary>
        /// Not locked. The Instance getter and the static Init both assign it, and Init replaces
        /// any instance that already exists.
        /// </summary>
        static AccountDirectory _instance;  // Lazy loaded singleton instance

        /// <summary>
        /// Index over Ucty, rebuilt whenever Ucty is assigned. GetUcetByIcpOrNull reads it, but
        /// GetUcetByIcp scans Ucty directly.
        /// </summary>
        Dictionary<string, Ucet> UcetByIcp = new Dictionary<string, Ucet>();
        /// <summary>
        /// Empty until Init sets it, so the path properties below resolve against the current
        /// directory on an instance created any other way.
        /// </summary>
        public string BaseDir = "";
        public string LocalP7bFilename = "accounts.p7b";
        public string RoutingTableP7mFilename = "routingTable.p7m";

        /// <summary>
        /// Static hook used by ShowSelectDialog to let a GUI pick accounts. When it is unset, the
        /// dialog yields an empty array.
        /// </summary>
        public static Func<Ucet[]> UcetGuiSelector
        {
            get { return ucetGuiSelector; }
            set { ucetGuiSelector = value; }
        }

        /// <summary>
        /// Set to true by Download when every URL fails. Nothing in this class resets it, so it
        /// stays true for the rest of the process.
        /// </summary>
        public static bool DownloadFailed;

        public static string[] KomunikacniKanalSPacientem = new[]
        {
            "99999998",
            "00000241",
            "00000242"
        };

        /// <summary>
        /// Display names used by GetPredmetLabZadanka and GetNadpisLabZadanka. A code missing from
        /// this map produces the unsuffixed text.
        /// </summary>
        static Dictionary<string, string> IcpNazevMap = new Dictionary<string, string>()
        {
            {"64001810", "PKBD Náchod"},
            {"64001222", "OKHTS Náchod"},
            {"64001820", "OKIM Náchod"},
            {"64001815", "PKBD Broumov"},
            {"64001817", "PKBD Opočno"},
            {"64001811", "PKBD Jaroměř"},
        };

        /// <summary>
        /// Never returns null when no selector is set: the caller gets an empty array instead.
        /// </summary>
        public static Ucet[] ShowSelectDialog()
        {
            if (UcetGuiSelector != null)
                return UcetGuiSelector();
            return new Ucet[] { };
        }
        #region IK_Functions

        /// <summary>
        /// A null code gives false rather than throwing. The test is case-sensitive and checks the
        /// first character only.
        /// </summary>
        public static bool JeIdDatoveSchranky(string icp)
        {
            return icp != null && icp.StartsWith("D");
        }

        /// <summary>
        /// Exact comparison with a single code. Contrast JeIKEM below, which accepts a whole
        /// five-character prefix.
        /// </summary>
        public static bool JeLaboratorIkem(string icp)
        {
            return icp == "04002311";
        }
        #endregion

        /// <summary>
        /// First access initializes from the "adresar" application-data folder through Init. Init
        /// stores the instance before loading, so if loading throws, the half-initialized instance
        /// stays in place.
        /// </summary>
        public static AccountDirectory Instance
        {
            get
            {
                // No lock, so two threads reaching this at once can each run Init, and the later
                // one replaces the earlier instance.
                if (_instance == null)
                    Init(CommonApplicationData.CreateFolder("adresar", true));
                return _instance;
            }
        }

        /// <summary>
        /// DateTime.MinValue makes the first _update call pass its one-minute throttle.
        /// </summary>
        DateTime lastUpdateCheckTime = DateTime.MinValue;
        public DateTime LastUpdateCheckTime { get { return lastUpdateCheckTime; } }

        public Ucet[] Ucty
        {
            get { return _ucty; }
            // Assigning rebuilds UcetByIcp from scratch, so the array and the index stay in step.
            // Mutating the array in place does not update the index.
            set
            {
                _ucty = value;
                UcetByIcp = new Dictionary<string, Ucet>();
                foreach (var u in _ucty)
                {
                    try
                    {
                        // Dictionary.Add throws on a duplicate or null Icp. That entry is only
                        // logged, so the first Ucet with a given Icp wins the index even though
                        // all of them stay in Ucty. A null array makes the foreach throw.
                        UcetByIcp.Add(u.Icp, u);
                    }
                    catch (Exception e)
                    {
                        Trace.TraceError(u.Icp + " " + e.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan of Ucty rather than the index. The Where query is lazy, so reassigning ucty
        /// after Update makes it read the refreshed array.
        /// </summary>
        public Ucet GetUcetByIcp(string icp, bool updateIfNotFound = true)
        {            
            var ucty = Ucty.Where((u) => u.Icp == icp);
            // Only one refresh is tried. _update returns early if it ran within the last minute,
            // so repeated misses do not download each time.
            if (!ucty.Any() && updateIfNotFound)
            {
                Update();
                ucty = Ucty.Where((u) => u.Icp == icp);
            }
            // Reaching here means the code is still unknown after the optional refresh. With
            // updateIfNotFound false, no refresh happens.
            if (!ucty.Any())
                throw new Exception("Icp " + icp + " neni registrovano v siti belroLix.");
            if (ucty.Count() > 1)
                throw new Exception("Icp " + icp + " nalezeno vicekrat.");
            return ucty.Single();
        }

        /// <summary>
        /// Checks against the singleton Instance rather than this object. X509Certificate.Equals
        /// compares issuer and serial number, so a reissued certificate with a new serial counts as
        /// different.
        /// </summary>
        public void VerifyUserCert(Ucet ucet)
        {
            var actual = Instance.GetUcetByIcpOrNull(ucet.Icp);
            if (actual == null)
                throw new Exception("Váš certifikát byl vyřazen, ostatní uživatelé Vám nemohou posílat zprávy. Kontaktujte nás na info@messaging.example.");
            if (!actual.Cert.Equals(ucet.Cert))
                throw new Exception("Váš certifikát je odlišný od certifikátu v seznamu uživatelů.\r\nOstatní uživatelé Vám nemohou posílat zprávy. Kontaktujte nás na info@messaging.example.");        
        }

        /// <summary>
        /// Null or empty input returns null without touching the dictionary, whose TryGetValue
        /// would throw on a null key.
        /// </summary>
        public Ucet GetUcetByIcpOrNull(string icp)
        {
            if (string.IsNullOrEmpty(icp))
                return null;
            Ucet ucet;
            UcetByIcp.TryGetValue(icp, out ucet);
            return ucet;
        }
       
        public string LocalP7bPath { get { return Path.Combine(BaseDir, LocalP7bFilename); } }
        public string RoutingTableP7mPath { get { return Path.Combine(BaseDir, RoutingTableP7mFilename); } }
        /// <summary>
        /// True once Accounts is loaded. Ucty and the routing table can still be empty or null at
        /// that point if loading them failed.
        /// </summary>
        public bool Inited { get { return Accounts != null;  } }
        /// <summary>
        /// Reading this triggers _Init on first use. Any exception from downloading the bundle
        /// propagates to the caller.
        /// </summary>
        public X509Certificate2[] AccountsAsArray
        {
            get
            {
                if (Accounts == null) // needs init
                    _Init();
                return Accounts.OfType<X509Certificate2>().ToArray();
            }
        }
        /// <summary>
        /// Can still return null after init, because _Init only logs a routing-table load failure.
        /// RouteIcp handles that case by falling back to RouteIcpLegacy.
        /// </summary>
        public RoutingTable RoutingTable
        {
            get
            {
                if (Accounts == null) // needs init
                    _Init();
                return _routingTable;
            }
        }
        public static bool JeKomunikacniKanalSPacientem(string icp)
        {
            return KomunikacniKanalSPacientem.Contains(icp);
        }

        /// <summary>
        /// The array is rebuilt on every call. Its members are exactly the keys of IcpNazevMap.
        /// </summary>
        public static bool JeLaboratorNachod(string icp)
        {
            var nachodskeLaboratore = new[]
            {
                "64001810",
                "64001222",
                "64001820",
                "64001815",
                "64001811",
                "64001817",
            };
            return nachodskeLaboratore.Contains(icp);
        }

        /// <summary>
        /// Any code in the JeLaboratorNachod group is rewritten to the first code of that group;
        /// for example "64001815" becomes "64001810". Every other code, null included, is returned
        /// unchanged.
        /// </summary>
        public static string MapIcpZadanky(string icp)
        {
            if (JeLaboratorNachod(icp))
                return "64001810";
            return icp;
        }

        public static bool IsAlphaTester(string icp)
        {
            var alphaTesters = new[]
            {
                "99999999",
                "00000011",
                "00000045",
                "00000022",
            };
            return alphaTesters.Contains(icp);
        }

        /// <summary>
        /// A plain membership test against a fixed list. Contains uses ordinal string equality, so
        /// the code must match exactly, with no padding or whitespace.
        /// </summary>
        public static bool JeHrazenoNemocniciNachod(string icp)
        {
            var hrazeniNemocniceNachod = new[]
            {
                "64009305",
                "64013001",
                "64106223",
                "64116103",
                "64122044",
                "64127286",
                "64135249",
                "64137001",
                "64137003",
                "64137347",
                "64138287",
                "64145362",
                "64160289",
                "64162144",
                "64173001",
                "64175158",
                "64176001",
                "64176046",
                "64177217",
                "64188218",
                "64191216",
                "64194172",
                "64202170",
                "64213010",
                "64220001",
                "64220242",
                "64229001",
                "64229089",
                "64232179",
                "64247412",
                "64253211",
                "64264001",
                "64267060",
                "64270342",
                "64276059",
                "64281253",
                "64287358",
                "64288440",
                "64289001",
                "64293001",
                "64293017",
                "64299001",
                "64300024",
                "64303001",
                "64310505",
                "64310506",
                "64316001",
                "64332001",
                "64333001",
                "64337001",
                "64340001",
                "64343001",
                "64343002",
                "64349001",
                "64350001",
                "64353001",
                "64358001",
                "64360001",
                "64360002",
                "64360003",
                "64360004",
                "64360005",
                "64360006",
                "64360007",
                "64360008",
                "64360009",
                "64360010",
                "64360011",
                "64369001",
                "64370001",
                "64371001",
                "64372001",
                "64374001",
                "64376001",
                "64382002",
                "64382009",
                "64383001",
                "64384001",
                "64388001",
                "64392001",
                "64393001",
                "64393004",
                "64394001",
                "64396001",
                "64396002",
                "64397001",
                "64401001",
                "64402001",
                "64403101",
                "64410001",
                "64410002",
                "64411001",
                "64413001",
                "64415001",
                "64416001",
                "64417001",
                "64420001",
                "64422001",
                "64422002",
                "64424001",
                "64433001",
                "64434001",
                "64437001",
                "66037001",
                "66065001",
                "66075001",
                "66075004",
                "66084001",
                "66101001",
                "66102001",
                "66113001",
                "66150001",
                "66151001",
                "66153001",
                "66153002",
                "66211001",
                "66219001",
                "66230001",
                "66343001",
                "66344001",
                "66375001",
                "64009300",
                "00000376",
                "00000235",
                "00000354",
                "00000363",
                "64001815",
                "64001811",
                "64001000",
                "64001222",
                "64001813",
                "64001820",
                "64001810",
                "64001890",
                "64001420",
                "64001870",
                "64001111",
                "64001110",
                "64001290",
                "64001291",
                "64001294",
                "64001060",
                "64001019",
                "64001817",
                "64001800",
                "64001881",
                "64001103",
                "64001604",
                "64001640",
            };
            return hrazeniNemocniceNachod.Contains(icp);
        }

        /// <summary>
        /// Subject line text. Note that IcpNazevMap.TryGetValue throws on a null code, unlike the
        /// array-based predicates.
        /// </summary>
        public static string GetPredmetLabZadanka(string icp)
        {
            string nazevLab;
            if (IcpNazevMap.TryGetValue(icp, out nazevLab))
                return "Žádanka " + nazevLab;
            return "Žádanka";
        }

        public static string GetNadpisLabZadanka(string icp)
        {
            string nazevLab;
            if (IcpNazevMap.TryGetValue(icp, out nazevLab))
                return "Žádanka o laboratorní vyšetření - " + nazevLab;
            return "Žádanka o laboratorní vyšetření";
        }

        /// <summary>
        /// Maps a few known codes to two-letter labels. An unknown code, for example "12345678",
        /// comes back as itself, so callers get the code as the label.
        /// </summary>
        public static string GetPrijemceLabZadankaStitek(string icp)
        {
            if (icp == "99999999")
                return "EZ";
            if (icp == "64001820")
                return "NM";
            if (icp == "64001810")
                return "NB";
            if (icp == "64001811")
                return "JA";
            if (icp == "64001815")
                return "BR";
            if (icp == "64001817")
                return "OP";
            if (icp == "64001222")
                return "NH";
            return icp;
        }

        /// <summary>
        /// An instance method, because it needs the loaded accounts. Unknown codes give false. The
        /// test is a case-insensitive substring match on either name field, and both Nazev1 and
        /// Nazev2 must be non-null or ToLower throws.
        /// </summary>
        public bool JeLaboratorSynlab(string icp)
        {
            var ucet = GetUcetByIcpOrNull(icp);
            if (ucet == null)
                return false;
            return ucet.Nazev1.ToLower().Contains("synlab") || ucet.Nazev2.ToLower().Contains("synlab");
        }

        public static bool JeNemocniceZnojmo(string icp)
        {
            var labZnojmo = new[]
            {
                "83001000"
            };
            return labZnojmo.Contains(icp);
        }

        public static bool JeLaboratorSpadia(string icp)
        {
            var labSpadia = new[]
            {
                "91997906",
                "91997901"
            };
            return labSpadia.Contains(icp);
        }

        public static bool JeLaboratorAeskulab(string icp)
        {
            var labAeskulab = new[]
            {
                "06223002",
            };
            return labAeskulab.Contains(icp);
        }

        public static bool JeLaboratorPrivamed(string icp)
        {
            var labPrivamed = new[]
            {
                "44103070",
            };
            return labPrivamed.Contains(icp);
        }

        public static bool JeLaboratorUNILAB(string icp)
        {
            var labUNILAB = new[]
            {
                "79538001",
            };
            return labUNILAB.Contains(icp);
        }

        /// <summary>
        /// Null is treated as an empty string and so gives false. Any code beginning with the
        /// five-character prefix matches, whatever its length.
        /// </summary>
        public static bool JeIKEM(string icp)
        {
            return (icp ?? "").StartsWith("04002");
        }

        /// <summary>
        /// Tries each URL in order and returns the first result. When lastModified is given,
        /// NetUtil.DownloadIfModified may return null; callers treat that as "not changed" and fall
        /// back to local data. Failures are logged and collected. An empty URL list goes straight
        /// to the failure path.
        /// </summary>
        static byte[] Download(IEnumerable<string> urls, DateTime? lastModified = null /* download only if modified */)
        {
            var exceptions = new List<Exception>();
            foreach (var url in urls)
            {
                try
                {
                    return NetUtil.DownloadIfModified(url, lastModified);
                }
                catch (Exception e)
                {
                    Trace.WriteLine(url + ": " + e.ToString());
                    exceptions.Add(e);
                }
            }
            // Reached only when every URL threw. The individual exceptions travel in
            // Data["exceptions"] so the caller can inspect them, and the message stays
            // user-facing.
            DownloadFailed = true;
            var ex = new Exception("Nezdařilo se stažení nejnovějších certifikátů příjemců. Zkontrolujte internetové připojení.");
            ex.Data["exceptions"] = exceptions;
            throw ex;
        }

        /// <summary>
        /// No signature is checked here; only the embedded certificates are read. The same format
        /// is produced by Save.
        /// </summary>
        static X509Certificate2Collection ParseP7bBundle(byte[] p7b)
        {
            // read as SignedData: Mono's X509Certificate2Collection.Import takes no PKCS#7 bundle
            var bundle = new SignedCms();
            bundle.Decode(p7b);
            return new X509Certificate2Collection(bundle.Certificates);
        }

        /// <summary>
        /// CheckSignature(true) verifies the signature bytes without building or validating a
        /// chain. Trust comes from the next step instead: the first signer's certificate must equal
        /// an embedded certificate. That defaults to the server register signer, while routing
        /// tables pass the root certificate.
        /// </summary>
        static byte[] GetCmsContent(byte[] derEncodedCms, X509Certificate2 expectedSignerCert = null)
        {
            var signedCms = new SignedCms();
            signedCms.Decode(derEncodedCms);
            signedCms.CheckSignature(true);
            if (expectedSignerCert == null)
                expectedSignerCert = CertificateStore.GetEmbeddedServerRegisterSignerCert();
            // Only SignerInfos[0] is compared, so content with no signer throws here before any
            // comparison.
            var signerCert = signedCms.SignerInfos[0].Certificate;
            if (!expectedSignerCert.Equals(signerCert))
                throw new Exception("Expected signer:\r\n" + expectedSignerCert.ToString() +
                                    "\r\nActual signer:\r\n" + signerCert.ToString());
            return signedCms.ContentInfo.Content;
        }

        /// <summary>
        /// The routing table is accepted only when signed by the embedded root certificate, and
        /// only then is its XML parsed.
        /// </summary>
        public static RoutingTable ParseRoutingTable(byte[] cmsBytes)
        {
            var xmlContent = GetCmsContent(cmsBytes, CertificateStore.GetEmbeddedRootCert());
            var routingTable = RoutingTable.FromBytes(xmlContent);
            return routingTable;
        }

        /// <summary>
        /// Adds a Ucet for each virtual routing-table entry whose Src has no account yet, so real
        /// certificate accounts are never shadowed. An entry that fails to convert is logged and
        /// skipped. Depends on _routingTable being non-null.
        /// </summary>
        void AddAccountsFromRoutingTable()
        {
            var virtualAccounts = _routingTable.Entries.Where(o => o.IsVirtualAccount && GetUcetByIcpOrNull(o.Src) == null).ToArray();
            if (virtualAccounts.Any())
            {
                var list = new List<Ucet>();
                foreach (var o in virtualAccounts)
                    try
                    {
                        list.Add(o.ToUcet());
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine(e.ToString());
                    }
                // Reassigning through the Ucty setter, rather than appending, is what brings the
                // new entries into UcetByIcp.
                Ucty = Ucty.Union(list).ToArray();
            }
        }

        /// <summary>
        /// Uses the local file's write time so the server can answer "not modified". If no file
        /// exists, DateTime.MinValue forces a full download.
        /// </summary>
        void UpdateRoutingTable()
        {
            var lastModified = File.Exists(RoutingTableP7mPath) ? new FileInfo(RoutingTableP7mPath).LastWriteTime : DateTime.MinValue;
            var bytes = Download(RoutingTableUrls, lastModified);
            // New bytes are written atomically before parsing. When nothing was downloaded, the
            // local copy is read back, which throws if no local file exists.
            if (bytes != null)
                FileUtil.WriteAllBytesAtomic(RoutingTableP7mPath, bytes);
            else
                bytes = FileUtil.ReadAllBytesAtomic(RoutingTableP7mPath);
            _routingTable = ParseRoutingTable(bytes);
        }

        /// <summary>
        /// Prefers the local copy and goes to the network only when none exists. Freshness is left
        /// to _update.
        /// </summary>
        void LoadRoutingTable()
        {
            if (File.Exists(RoutingTableP7mPath))
                _routingTable = ParseRoutingTable(FileUtil.ReadAllBytesAtomic(RoutingTableP7mPath));
            else
                UpdateRoutingTable();
        }

        /// <summary>
        /// Builds a certificates-only PKCS#7 by generating SignedData over empty content with
        /// encapsulation off and no signers. ParseP7bBundle reads this format back on the next
        /// start.
        /// </summary>
        void Save()
        {
            // Save to p7b (written by BouncyCastle: Mono's Export(X509ContentType.Pkcs7) gives null)
            var p7b = new Org.BouncyCastle.Cms.CmsSignedDataGenerator();
            p7b.AddCertificates(Org.BouncyCastle.X509.Store.X509StoreFactory.Create("Certificate/Collection", new Org.BouncyCastle.X509.Store.X509CollectionStoreParameters(Accounts.OfType<X509Certificate2>().Select(Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate).ToList())));
            File.WriteAllBytes(LocalP7bPath, p7b.Generate(new Org.BouncyCastle.Cms.CmsProcessableByteArray(new byte[0]), false).GetEncoded());
        }

        /// <summary>
        /// Updates the certificate collection and account list (Ucty) from latest published SHA1 list. Downloads new certs.
        /// Downloading is done from current thread.  
        /// </summary>
        public void Update()
        {
            _update();
        }

        /// <summary>
        /// Updates the certificate collection and account list (Ucty) from latest published SHA1 list. Downloads new certs.
        /// Downloading is done from current thread.
        /// Retries the update to proceed later once the Internet connection becomes available. 
        /// </summary>
        public void UpdateWithRetry()
        {
            CallWithRetry(_update);
        }

        /// <summary>
        /// Runs the action up to RetriesNr times and returns at the first success. After a failure
        /// it probes an external site only to log whether the connection looks up, then sleeps 30
        /// seconds.
        /// </summary>
        public void CallWithRetry(Action a)
        {
            int i = 0;
            Exception ex = null;
            while (i++ < RetriesNr)
            {
                try
                {
                    a();
                    return;
                }
                catch (Exception e)
                {
                    ex = e;
                    Trace.WriteLine(ex);
                    try
                    {
                        new System.Net.WebClient().DownloadString("http://www.google.com");
                        Trace.WriteLine("Internet connection seems ok. (google.com reachable)");
                    }
                    catch (Exception e2)
                    {
                        Trace.WriteLine("Internet connection seems down. (google.com not reachable): " + e2.Message);
                    }
                    Trace.WriteLine("Retrying AccountDirectory.Update()... #" + i);
                    Thread.Sleep(3 * 10 * 1000);
                }
            }
            // After the last attempt fails, the error is only logged and not rethrown, so the
            // caller cannot tell success from failure.
            Trace.TraceError(ex.ToString());
        }

        /// <summary>
        /// certs must already hold the listed certificates that are still valid. Each missing
        /// thumbprint is downloaded, must hash to exactly the requested lowercase SHA-1, and must
        /// pass CertificateStore.VerifyCert. Any failure throws and leaves Accounts as it was.
        /// </summary>
        void DownloadMissingCerts(List<X509Certificate2> certs, string[] missingCertsSha1)
        {
            foreach (var sha1 in missingCertsSha1)
            {
                X509Certificate2 cert = new X509Certificate2(Download(CertDirUrls.Select((url) => url + sha1 + ".crt")));
                if (sha1 != cert.Thumbprint.ToLower())
                    throw new Exception("Invalid SHA1: requested " + sha1 + " received " + cert.Thumbprint.ToLower());
                CertificateStore.VerifyCert(cert);
                certs.Add(cert);
            }
            // Accounts is replaced even when no certificate was missing. This is what removes
            // certificates that have left the published list; the file is then rewritten by Save.
            Accounts = new X509Certificate2Collection();
            Accounts.AddRange(certs.ToArray());
            Save();
        }

        /// <summary>
        /// Holds _updateLock for the whole update, so concurrent callers run one after another, and
        /// the second usually hits the one-minute throttle. Accounts must already be loaded,
        /// because it is enumerated below.
        /// </summary>
        void _update()
        {
            lock (_updateLock)
            {
                // Adds TLS 1.2 to the process-wide allowed protocols before any download, keeping
                // whatever protocols were already enabled.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                var start = DateTime.Now - lastUpdateCheckTime;
                if (start.TotalSeconds < 60)
                    return; // updated less than a minute ago - no need to update again

                

                var lastModified = new FileInfo(LocalP7bPath).LastWriteTime;
                // The signed thumbprint list is fetched only if it is newer than the local bundle
                // file. A null result skips the certificate sync, but the routing-table refresh
                // below still runs.
                var bytes = Download(CertListSha1Urls, lastModified);
                if (bytes != null)
                {
                    // The list's signature and signer are checked first. The text is then split on
                    // '\n' and lowercased to match Thumbprint.ToLower().
                    var sha1Plain = Encoding.ASCII.GetString(GetCmsContent(bytes)).Split('\n');
                    var sha1Normalized = sha1Plain.Select(s => s.ToLower()); // normalized
                    // ToDictionary throws on a repeated line, aborting the whole update with
                    // lastUpdateCheckTime unchanged.
                    var sha1Dict = sha1Normalized.ToDictionary(sha1 => sha1);
                    var certs =
                        Accounts.OfType<X509Certificate2>().Where(c => sha1Dict.ContainsKey(c.Thumbprint.ToLower())).ToList();
                    var certSha1s = certs.Select(c => c.Thumbprint.ToLower()).ToDictionary(sha1 => sha1);

                    // Example: the list has 100 thumbprints and Accounts holds 95 of them plus 3
                    // unlisted ones. Then certs has 95, the 3 are dropped, and 5 are missing,
                    // which is at most 20, so they are fetched one by one. With 21 or more
                    // missing, the whole bundle is downloaded instead.
                    var missingCertsSha1 = sha1Normalized.Where(s => !certSha1s.ContainsKey(s)).ToArray();
                    if (missingCertsSha1.Length > 20) // if missing too many download the whole thing
                        DownloadWholeBundle();
                    else
                        DownloadMissingCerts(certs, missingCertsSha1);
                    // Ucty is rebuilt from the certificates alone, which drops earlier virtual
                    // accounts. AddAccountsFromRoutingTable therefore has to run after this line.
                    Ucty = Accounts.OfType<X509Certificate2>().Select((c) => new Ucet(c)).ToArray();
                    Trace.WriteLine("Account directory updated " + DateTime.Now);
                }

                UpdateRoutingTable();
                AddAccountsFromRoutingTable();

                // Set only when everything above succeeded, so a failed update is not throttled
                // and the next call tries again at once.
                lastUpdateCheckTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Always creates a new instance, replacing any existing one, and then loads it through
        /// Instance, which returns the just-stored object.
        /// </summary>
        public static void Init(string baseDir = null)
        {
            if (baseDir == null)
                baseDir = CommonApplicationData.CreateFolder("adresar", true);
            _instance = new AccountDirectory()
            {
                BaseDir = baseDir
            };
            AccountDirectory.Instance._Init();
        }

        /// <summary>
        /// Returns the first eight characters of the parent directory's name if they parse as an
        /// Int32. For example, "C:\data\12345678_x\a.xml" gives "12345678". Names shorter than
        /// eight characters give null. The default TryParse rules also accept a leading sign or
        /// surrounding whitespace.
        /// </summary>
        public static string ExtractIcpFromPath(string s)
        {
            if (string.IsNullOrEmpty(s))
                return null;
            s = Path.GetFileName(Path.GetDirectoryName(s));
            if (string.IsNullOrEmpty(s) || s.Length < 8)
                return null;
            s = s.Substring(0, 8);
            int i;
            if (Int32.TryParse(s, out i))
                return s;
            return null;
        }

        /// <summary>
        /// Order of precedence: an exact known account wins unchanged, then the loaded routing
        /// table, then the fixed legacy rules. Initializes the singleton on first use.
        /// </summary>
        public static string RouteIcp(string icp)
        {
            if (_instance == null)
                Init();
            if (_instance.GetUcetByIcpOrNull(icp) != null)
                return icp;
            if (_instance._routingTable != null)
                return _instance._routingTable.RouteIcp(icp);
            return RouteIcpLegacy(icp);
        }

        /// <summary>
        /// First match wins. Most branches require exactly five fixed digits followed by three
        /// more, for example "73003123" becomes "73003000", and the results are not always prefix
        /// plus "000". Regex.IsMatch throws on null input. Every result, changed or not, then goes
        /// through RouteBBraun's exact-match table.
        /// </summary>
        public static string RouteIcpLegacy(string icp)
        {
            if (Regex.IsMatch(icp, "^" + "73003\\d\\d\\d" + "$")) icp = "73003000";
            else
                if (Regex.IsMatch(icp, "^" + "73303\\d\\d\\d" + "$")) icp = "73303000";
            else
                        if (Regex.IsMatch(icp, "^" + "83001\\d\\d\\d" + "$")) icp = "83001000";
            else
                            if (Regex.IsMatch(icp, "^" + "05002\\d\\d\\d" + "$")) icp = "05002416";
            else
                                if (Regex.IsMatch(icp, "^" + "59250\\d\\d\\d" + "$")) icp = "59250000";
            else
                                    if (Regex.IsMatch(icp, "^" + "59291\\d\\d\\d" + "$")) icp = "59291000";
            else
                                        if (Regex.IsMatch(icp, "^" + "22122\\d\\d\\d" + "$")) icp = "22122000";
            else
                                            if (Regex.IsMatch(icp, "^" + "54200\\d\\d\\d" + "$")) icp = "54200000";
            else
                                                if (Regex.IsMatch(icp, "^" + "54209\\d\\d\\d" + "$")) icp = "54209000";
            else
                                                    if (Regex.IsMatch(icp, "^" + "31001\\d\\d\\d" + "$")) icp = "31001000";
            else
                                                        if (Regex.IsMatch(icp, "^" + "05737\\d\\d\\d" + "$")) icp = "05737000";
            else
                                                            if (Regex.IsMatch(icp, "^" + "22764\\d\\d\\d" + "$")) icp = "22764000";
            else
                                                                if (Regex.IsMatch(icp, "^" + "50100\\d\\d\\d" + "$")) icp = "50100000";
            else
                                                                    if (Regex.IsMatch(icp, "^" + "44101\\d\\d\\d" + "$")) icp = "44101000";
            else
                                                                        if (Regex.IsMatch(icp, "^" + "44213\\d\\d\\d" + "$")) icp = "44213000";
            else
                                                                            if (Regex.IsMatch(icp, "^" + "44283\\d\\d\\d" + "$")) icp = "44283000";
            else
                                                                                if (Regex.IsMatch(icp, "^" + "44223\\d\\d\\d" + "$")) icp = "44223000";
            else
                                                                                    if (Regex.IsMatch(icp, "^" + "56010\\d\\d\\d" + "$")) icp = "56010000";
            else
                                                                                        if (Regex.IsMatch(icp, "^" + "56007\\d\\d\\d" + "$")) icp = "56007000";
            else
                                                                                            if (Regex.IsMatch(icp, "^" + "45001\\d\\d\\d" + "$")) icp = "45001000";
            else
                                                                                                if (Regex.IsMatch(icp, "^" + "58102\\d\\d\\d" + "$")) icp = "58102000";
            else
                                                                                                    if (Regex.IsMatch(icp, "^" + "38001\\d\\d\\d" + "$")) icp = "38001000";
            else
                                                                                                        if (Regex.IsMatch(icp, "^" + "08006\\d\\d\\d" + "$")) icp = "08006000";
            else
                                                                                                            if (Regex.IsMatch(icp, "^" + "44103\\d\\d\\d" + "$")) icp = "44103000";
            else
                                                                                                                if (Regex.IsMatch(icp, "^" + "44106\\d\\d\\d" + "$")) icp = "44106000";
            else
                                                                                                                    if (Regex.IsMatch(icp, "^" + "30006\\d\\d\\d" + "$")) icp = "30006000";
            else
                                                                                                                        if (Regex.IsMatch(icp, "^" + "42008\\d\\d\\d" + "$")) icp = "42008000";
            else
                                                                                                                            if (Regex.IsMatch(icp, "^" + "42041\\d\\d\\d" + "$")) icp = "42041000";
            else
                                                                                                                                if (Regex.IsMatch(icp, "^" + "55039\\d\\d\\d" + "$")) icp = "55039000";
            else
                                                                                                                                    if (Regex.IsMatch(icp, "^" + "5212[01]\\d\\d\\d" + "$")) icp = "52120000";
            else
                                                                                                                                        if (Regex.IsMatch(icp, "^" + "37101\\d\\d\\d" + "$")) icp = "37101000";
            else
                                                                                                                                            if (Regex.IsMatch(icp, "^" + "43001\\d\\d\\d" + "$")) icp = "43001000";
            else
                                                                                                                                                if (Regex.IsMatch(icp, "^" + "42098\\d\\d\\d" + "$")) icp = "42098000";
            else
                                                                                                                                                    if (Regex.IsMatch(icp, "^" + "40001\\d\\d\\d" + "$")) icp = "40001000";
            else
                                                                                                                                                        if (Regex.IsMatch(icp, "^" + "10002\\d\\d\\d" + "$")) icp = "10002000";
            else
                                                                                                                                                            if (Regex.IsMatch(icp, "^" + "04002\\d\\d\\d" + "$")) icp = "04002000";
            else
                                                                                                                                                                if (Regex.IsMatch(icp, "^" + "04005\\d\\d\\d" + "$")) icp = "04005000";
            else
                                                                                                                                                                    if (Regex.IsMatch(icp, "^" + "26007\\d\\d\\d" + "$")) icp = "26007000";
            else
                                                                                                                                                                        if (Regex.IsMatch(icp, "^" + "34001\\d\\d\\d" + "$")) icp = "34001000";
            else
                                                                                                                                                                            if (Regex.IsMatch(icp, "^" + "59370\\d\\d\\d" + "$")) icp = "59370000";
            else
                                                                                                                                                                                if (Regex.IsMatch(icp, "^" + "04626\\d\\d\\d" + "$")) icp = "04626000";
            else
                                                                                                                                                                                    if (Regex.IsMatch(icp, "^" + "32669\\d\\d\\d" + "$")
                || Regex.IsMatch(icp, "^" + "32879\\d\\d\\d" + "$")
                || Regex.IsMatch(icp, "^" + "32884\\d\\d\\d" + "$")
                || Regex.IsMatch(icp, "^" + "32648\\d\\d\\d" + "$")
                || Regex.IsMatch(icp, "^" + "32649\\d\\d\\d" + "$")
                || Regex.IsMatch(icp, "^" + "32649\\d\\d\\d" + "$")
                || Regex.IsMatch(icp, "^" + "32650\\d\\d\\d" + "$")
                || Regex.IsMatch(icp, "^" + "32651\\d\\d\\d" + "$")
                || Regex.IsMatch(icp, "^" + "32652\\d\\d\\d" + "$")
                ) icp = "32884000";
            else
                if (Regex.IsMatch(icp, "^" + "05584\\d\\d\\d" + "$")
                    || Regex.IsMatch(icp, "^" + "05585\\d\\d\\d" + "$")
                    || Regex.IsMatch(icp, "^" + "05586\\d\\d\\d" + "$")
                    || Regex.IsMatch(icp, "^" + "05619\\d\\d\\d" + "$")
                    || Regex.IsMatch(icp, "^" + "05620\\d\\d\\d" + "$")
                    || Regex.IsMatch(icp, "^" + "05664\\d\\d\\d" + "$")
                    || Regex.IsMatch(icp, "^" + "10546\\d\\d\\d" + "$")
                     ) icp = "05586000";
            else
                    if (Regex.IsMatch(icp, "^" + "05002\\d\\d\\d" + "$")) icp = "05002000";
            else
                        if (Regex.IsMatch(icp, "^" + "22101\\d\\d\\d" + "$")) icp = "22101000";
            else
                            if (Regex.IsMatch(icp, "^" + "75001\\d\\d\\d" + "$")) icp = "75001000";
            else
                                if (Regex.IsMatch(icp, "^" + "51111\\d\\d\\d" + "$")) icp = "59001000";
            else
                                    if (Regex.IsMatch(icp, "^" + "04745\\d\\d\\d" + "$")) icp = "04745000";
            else
                                        if (Regex.IsMatch(icp, "^" + "69002\\d\\d\\d" + "$")) icp = "69002000";
            else
                                            if (Regex.IsMatch(icp, "^" + "44105\\d\\d\\d" + "$")) icp = "44105000";
            else
                                                if (Regex.IsMatch(icp, "^" + "05004\\d\\d\\d" + "$")) icp = "05004000";
            else
                                                    if (Regex.IsMatch(icp, "^" + "93201\\d\\d\\d" + "$")) icp = "93201000";
            else
                                                        if (Regex.IsMatch(icp, "^" + "89087\\d\\d\\d" + "$")) icp = "89087000";
            else
                                                            if (Regex.IsMatch(icp, "^" + "14221\\d\\d\\d" + "$")) icp = "14221000";
            else
                                                                if (Regex.IsMatch(icp, "^" + "06532\\d\\d\\d" + "$")) icp = "06532000";
            else
                                                                    if (Regex.IsMatch(icp, "^" + "06498\\d\\d\\d" + "$")) icp = "06498000";
            else
                                                                        if (Regex.IsMatch(icp, "^" + "89301\\d\\d\\d" + "$")) icp = "89301000";
            else
                                                                        {
                                                                            // From here on, tests use StartsWith with no length
                                                                            // check, so longer or shorter strings with these
                                                                            // prefixes also match. The first group keeps its own
                                                                            // five-character prefix plus "000".
                                                                            String[] prefixsWithOffset2 = new string[] {
                                                                            "59001",
                                                                            "51100",
                                                                            "58101",
                                                                            "55021",
                                                                            "52110",
                                                                            "57001",
                                                                                  };
                                                                                      if (prefixsWithOffset2.Any(icp.StartsWith))
                                                                                          icp = icp.Substring(0, 5) + "000"; // directly takes internal icp and parses it -> route as usual
                                                                                     else
                                                                                      {
                                                                                          // Every code starting with any of these prefixes is
                                                                                          // sent to one shared target.
                                                                                          String[] others = new string[] {
                                                                                           "72045",
                                                                                           "01147",
                                                                                              "01315",
                                                                                              "32008",
                                                                                              "44208",
                                                                                              "59004",
                                                                                              "61009",
                                                                                              "91090",
                                                                                          };
                                                                                              // The last group mixes eight-character patterns with
                                                                                              // two fully literal codes, all anchored. A code
                                                                                              // matching none of the groups passes through
                                                                                              // unchanged.
                                                                                              if (others.Any(icp.StartsWith))
                                                                                                  icp = "72045000";
                                                                                              else
                                                                                                  if ((new string[] { 
                                                               "01354\\d{3}",
                                                               "01355\\d{3}",
                                                               "01356\\d{3}",
                                                               "01413\\d{3}",
                                                               "01414\\d{3}",
                                                               "01920\\d{3}",
                                                               "14291\\d{3}",
                                                               "10541\\d{3}",
                                                               "72073\\d{3}",
                                                               "72095\\d{3}",
                                                               "72983191",
                                                               "72996692", 
                                                               "72996710",
                                                              }).Any((o) => Regex.IsMatch(icp, "^" + o + "$")))
                                                                                                      icp = "01354000";
                                                                                      }
                                                                        }
            return RouteBBraun(icp);
        }

        /// <summary>
        /// Exact-match rewrites checked top to bottom, with the first hit returned. An unlisted
        /// code, the output of a legacy prefix branch included, comes back as given.
        /// </summary>
        static string RouteBBraun(string icp)
        {
            if (new[] { "58166265", "58166266", "58166751", "58166267" }.Contains(icp)) return "58166750";
            if (new[] { "70022002" }.Contains(icp)) return "70022001"; //       internal > public
            if (new[] { "44463001" }.Contains(icp)) return "44463002"; //       public > internal

            if (new[] { "04805001", "04805003" }.Contains(icp)) return "14075001"; // public > internal
            if (new[] { "14092001" }.Contains(icp)) return "14093001"; // internal > public
            if (new[] { "08459001", "08459002" }.Contains(icp)) return "08458001"; // public > internal
            if (new[] { "08459003", "08459004" }.Contains(icp)) return "08458002"; // public > internal
            if (new[] { "91978002" }.Contains(icp)) return "91978001"; //       public > internal


            if (new[] { "91978004" }.Contains(icp)) return "91978003"; //       public > internal
            if (new[] { "91978006" }.Contains(icp)) return "91978005"; //       public > internal
            if (new[] { "91978008" }.Contains(icp)) return "91978007"; //       public > internal
            if (new[] { "91978009" }.Contains(icp)) return "91978010"; //       public > internal
            if (new[] { "80819002" }.Contains(icp)) return "80819001"; //       public > internal
            if (new[] { "55157011" }.Contains(icp)) return "55157001"; //       public > internal
            if (new[] { "55157012" }.Contains(icp)) return "55157002"; //       public > internal
            if (new[] { "89974001", "89974003", "89974004", "89974005" }.Contains(icp)) return "89974002"; //       public > internal


            if (new[] { "04880002" }.Contains(icp)) return "14079001"; //       public > internal
            if (new[] { "66205002" }.Contains(icp)) return "66205001"; //       public > internal
            if (new[] { "81462002", "81462007", "81462005", "81463008", "81601006", "81024001" }.Contains(icp)) return "81462001"; //       public > internal
            if (new[] { "81462011" }.Contains(icp)) return "81462010"; //       public > internal
            if (new[] { "81462013" }.Contains(icp)) return "81462012"; //       public > internal

            return icp;
        }

        /// <summary>
        /// Downloads without a lastModified condition, checks the signature against the default
        /// signer, and replaces Accounts with the unwrapped certificates. The file is saved so the
        /// next start can load it locally.
        /// </summary>
        void DownloadWholeBundle()
        {
            Accounts = ParseP7bBundle(GetCmsContent(Download(P7mBundleUrls)));
            Save();
        }

        /// <summary>
        /// Idempotent: it does nothing once Accounts is set. It is not locked, and it does not add
        /// routing-table virtual accounts; only _update does that.
        /// </summary>
        void _Init()
        {
            if (Accounts != null) // already inited
                return;            
            Directory.CreateDirectory(BaseDir); // ensure directory exists

            bool loadedFromLocalBundle = false;
            // The local bundle is preferred, with no freshness check. If the file is missing or
            // fails to parse, the whole bundle is downloaded, and a failed download throws out of
            // _Init with Accounts still null.
            if (File.Exists(LocalP7bPath))
            {
                // Try to load local copy first
                try
                {
                    Accounts = ParseP7bBundle(File.ReadAllBytes(LocalP7bPath));
                    loadedFromLocalBundle = true;
                }
                catch (Exception e)
                {
                    Trace.TraceError(e.ToString());
                }
            }
            if (!loadedFromLocalBundle) // download whole bundle
            {
                DownloadWholeBundle();
            }
            // Built before the routing table loads, so even a routing-table failure leaves a
            // usable account list.
            Ucty = Accounts.OfType<X509Certificate2>().Select(c => new Ucet(c)).ToArray();
            try
            {
                // Failure here is only logged and leaves _routingTable null, so RouteIcp falls
                // back to RouteIcpLegacy until a later _update succeeds.
                LoadRoutingTable();
            }
            catch(Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
        }

        static Func<Ucet[]> ucetGuiSelector;
        Ucet[] _ucty;
        RoutingTable _routingTable;
        object _updateLock = new object();
        public X509Certificate2Collection Accounts; // null means "not inited"
    }
}
