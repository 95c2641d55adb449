/*
 * Public fields only, with no logic: strings, two flags, a count, two nullable dates and two lists
 * of attachments. Fields that nothing sets stay at their defaults (null, false, 0).
 */
using System;
using System.Collections.Generic;

namespace Dasta
{
    /// <summary>
    /// Zakladni udaje o souboru DASTA (pacient, odesilatel, prijemce, prilohy), ctene DastaReader.ReadBasicInfo(s).
    /// </summary>
    public class DastaBasicInfo
    {
        /// <summary>
        /// Attachment whose content is held in Data as bytes.
        /// </summary>
        public class Priloha
        {
            public byte[] Data;
            public string Nazev;
            public string Typ;
        }

        /// <summary>
        /// Unlike Priloha it carries no bytes; besides Nazev and Typ it has only the string Zdroj.
        /// </summary>
        public class PrilohaExterni
        {
            public string Nazev;
            public string Typ;
            public string Zdroj;
        }

        public string RC;
        public string Jmeno;
        public string Prijmeni;
        public string Email;
        public string Telefon;

        public string PrijemceICO;
        public string PrijemceICP;
        public string PrijemceICL;
        public string PrijemceICZ;
        public string PrijemceICPVAdrese;
        public string ZadatelICP;

        public string OdesilatelIcp;
        public string OdesilatelIcz;
        public string OdesilatelNazev;
        public string ProvadejiciPracovisteOdb;

        public bool Zadanka;
        public bool LaboratorniVysetreni;
        public string Pozn;
        public int PocetPacientu;
        public string Nazev;
        public string AutorTextu;

        /// <summary>
        /// Nullable, so a missing date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DatumUdalosti;
        public DateTime? DatumVysledku;

        /// <summary>
        /// Cesta (nebo nazev) souboru, ze ktereho byly udaje precteny.
        /// </summary>
        public string Path;

        /// <summary>
        /// Both lists start empty, so callers can add to them or loop over them without a null
        /// check.
        /// </summary>
        public List<Priloha> Prilohy = new List<Priloha>();
        public List<PrilohaExterni> PrilohyExterni = new List<PrilohaExterni>();
    }
}
