/*
 * Reads the fixed-width text file of registered insured persons. Its first line is a header and
 * every later line is a 82-character record. JeSouborSeznamRegistrovanychPojistencuPlatny gives a
 * quick check of the header only, and NacistSeznamRegistrovanychPojistencu parses each record into
 * a Pacient.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace fenbeLix
{
    // Z Prilohy_III_technicka_specifikace_DR - Prilohy_IIIb_specifikace_technicke_a_organizacni_ Verze 04.02.pdf
    public class DatoveRozhraniVZP
    {
        public class Pacient
        {
            public string Rc;
            public string Jmeno;
            public string Prijmeni;
        }
        
        /// <summary>
        /// The check looks only at the first line, which must be exactly 20 characters long and
        /// start with 'H'. Any failure, such as a missing file or an empty file where txt[0]
        /// throws, is turned into false.
        /// </summary>
        public static bool JeSouborSeznamRegistrovanychPojistencuPlatny(string filename)
        {
            try
            {
                var txt = File.ReadAllLines(filename);
                var line = txt[0];
                return line.Length == 20 && line[0] == 'H';
            }
            catch
            {
                return false;
            }
        }

        public static List<Pacient> NacistSeznamRegistrovanychPojistencu(string filename)
        {
            var lines = File.ReadAllLines(filename, System.Text.Encoding.GetEncoding("cp852"));
            // H - hlavicka souboru, S-spolecnou VZP
            var dt = new List<Pacient>();
            for(var i = 1; i < lines.Length; i++)        // 1.. - Detail zaznamu; preskakuji index 0, ktery je hlavicka souboru
            {
                if (lines[i].Length != 82) throw new Exception("Neplatna veta na radku " + i + " - pozadovana delka 82, skutecna " + lines[i].Length + "\n" + lines[i]);
                // The fields are fixed columns of the record: surname at 7–36, first name at
                // 37–60, and Rc at 61–70. Each is trimmed of its padding.
                dt.Add(new Pacient()
                {
                    Prijmeni = lines[i].Substring(7, 30).Trim(),
                    Jmeno = lines[i].Substring(37, 24).Trim(),
                    Rc = lines[i].Substring(61, 10).Trim()
                });

            }
            return dt;
        }
    }
}
