// Part of the B2B stand-in (see Program.cs): the insurer's register that the SOAP services answer
// from, read anew for each request from register.txt in the data folder, one record a line,
// fields separated by ';', dates yyyy-MM-dd, an empty "to" date meaning still open:
//   pojisteni;cisloPojistence;druhPojisteni;kodPojistovny;zkratkaPojistovny;nazevPojistovny;od;do
//   registrace;cisloPojistence;ICZ;ICP;nazevICP;nazevSZZ;kodOdbornosti;nazevOdbornosti;kodUzemi;nazevUzemi;datumRegistrace;od;do
//   smlouva;ICP;cisloSmlouvy;od;do
//   prukaz;cisloPrukazu;cisloPojistence;platnostDo
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace B2B
{
    class Record
    {
        public string[] F;
        public DateTime? From, To;

        /// <summary>Whether the record's period holds the day.</summary>
        public bool Covers(DateTime day)
        {
            return (From == null || From <= day.Date) && (To == null || day.Date <= To);
        }
    }

    class Register
    {
        readonly string path;

        public Register(string path)
        {
            this.path = path;
        }

        public static DateTime? ParseDate(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            return DateTime.ParseExact(s.Trim().Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Records of one kind whose key field equals key; fromField and toField name the period.
        /// </summary>
        public List<Record> Find(string kind, string key, int fromField = -1, int toField = -1)
        {
            var result = new List<Record>();
            foreach (var line in File.ReadAllLines(path))
            {
                var f = line.Split(';');
                if (line.StartsWith("#") || f[0] != kind || f.Length < 2 || f[1] != key) continue;
                result.Add(new Record
                {
                    F = f,
                    From = fromField < 0 ? null : ParseDate(f[fromField]),
                    To = toField < 0 ? null : ParseDate(f[toField])
                });
            }
            return result;
        }

        public List<Record> Pojisteni(string cisloPojistence) { return Find("pojisteni", cisloPojistence, 6, 7); }
        public List<Record> Registrace(string cisloPojistence) { return Find("registrace", cisloPojistence, 11, 12); }
        public List<Record> Smlouvy(string icp) { return Find("smlouva", icp, 3, 4); }
        public List<Record> Prukazy(string cisloPrukazu) { return Find("prukaz", cisloPrukazu, -1, 3); }

        /// <summary>The insurance that holds the day, or null.</summary>
        public Record PojisteniKDatu(string cisloPojistence, DateTime day)
        {
            return Pojisteni(cisloPojistence).FirstOrDefault(o => o.Covers(day));
        }
    }
}
