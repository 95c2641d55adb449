// Stand-in for the maker's payment web service (see Program.cs): an account's payments are the
// lines of the data folder's payments.tsv (bank statement: icp, variable symbol, date yyyy-MM-dd,
// amount, payer's account), its first activation the earliest published certificate of its ICP;
// pro forma invoices and stored invoices are kept in memory while the server runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using fenbeLix.selvenia.cz;

namespace Ezprava
{
    public class BelroLixService
    {
        readonly AccountDirectory directory;
        readonly string paymentsPath;
        readonly List<KeyValuePair<string, Platba>> proForma = new List<KeyValuePair<string, Platba>>();
        readonly Dictionary<Guid, Platba> invoices = new Dictionary<Guid, Platba>();

        internal BelroLixService(AccountDirectory directory, string dataDir)
        {
            this.directory = directory;
            paymentsPath = Path.Combine(dataDir, "payments.tsv");
        }

        string CallerIcp()
        {
            return AccountDirectory.Cn(directory.Account(Soap.Caller)).Split(' ')[0];
        }

        public PrehledPlateb GetPrehledPlateb()
        {
            return Prehled(CallerIcp());
        }

        public PrehledPlateb GetPrehledPlatebEx(string icp)
        {
            CallerIcp();
            return Prehled(icp);
        }

        PrehledPlateb Prehled(string icp)
        {
            var lines = File.Exists(paymentsPath) ? File.ReadAllLines(paymentsPath) : new string[0];
            var paid = lines.Select(l => l.Split('\t')).Where(f => f.Length >= 4 && f[0] == icp).Select((f, i) => new Platba
            {
                Id = new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(string.Join("\t", f)))),
                CisloFaktury = i + 1,
                VarSym = long.Parse(f[1]),
                DatumSplatnosti = DateTime.ParseExact(f[2], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                Castka = decimal.Parse(f[3], CultureInfo.InvariantCulture),
                CastkaKUhrade = decimal.Parse(f[3], CultureInfo.InvariantCulture),
                CisloUctuPlatce = f.Length > 4 ? f[4] : null
            });
            Platba[] platby;
            lock (invoices)
            {
                platby = paid.Concat(proForma.Where(p => p.Key == icp).Select(p => p.Value)).ToArray();
                foreach (var p in platby)
                {
                    Platba f;
                    if (invoices.TryGetValue(p.Id, out f))
                    {
                        p.Ic = f.Ic; p.NazevFirmy = f.NazevFirmy; p.SidloFirmy = f.SidloFirmy; p.Faktura = f.Faktura;
                    }
                }
            }
            var certs = directory.Certs().Where(c => AccountDirectory.Cn(c).StartsWith(icp + " ") || AccountDirectory.Cn(c) == icp).ToList();
            return new PrehledPlateb
            {
                DatumPrvniAktivace = certs.Count == 0 ? (DateTime?)null : certs.Min(c => c.NotBefore).ToLocalTime().Date,
                Platby = platby
            };
        }

        public void VystavProFormaFakturu(string ic, string nazevFirmy, string sidloFirmy, decimal castkaKUhrade)
        {
            var icp = CallerIcp();
            lock (invoices)
                proForma.Add(new KeyValuePair<string, Platba>(icp, new Platba
                {
                    Id = Guid.NewGuid(),
                    CisloFaktury = 1000 + proForma.Count(p => p.Key == icp) + 1,
                    VarSym = BitConverter.ToUInt32(AccountDirectory.SubjectKeyDigest(directory.Account(Soap.Caller)), 0),
                    DatumSplatnosti = DateTime.Today.AddDays(30),
                    CastkaKUhrade = castkaKUhrade,
                    Ic = ic, NazevFirmy = nazevFirmy, SidloFirmy = sidloFirmy
                }));
        }

        public void UlozFakturu(Guid id, string ic, string nazevFirmy, string sidloFirmy, byte[] faktura)
        {
            CallerIcp();
            var icps = (File.Exists(paymentsPath) ? File.ReadAllLines(paymentsPath) : new string[0]).Select(l => l.Split('\t')[0]);
            lock (invoices)
                icps = icps.Concat(proForma.Select(p => p.Key)).ToList();
            if (!icps.Distinct().Any(icp => Prehled(icp).Platby.Any(p => p.Id == id)))
                throw new Exception("Platba " + id + " nenalezena.");
            lock (invoices)
                invoices[id] = new Platba { Id = id, Ic = ic, NazevFirmy = nazevFirmy, SidloFirmy = sidloFirmy, Faktura = faktura };
        }
    }
}
