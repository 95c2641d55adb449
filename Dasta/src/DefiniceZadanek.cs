/*
 * Holds the configuration for request forms and checks it for consistency. Validate gathers every
 * loi from the Dasta3 model of each entry in Zadanky. It checks them against the top-level Vzorky
 * and Parametry lists and the ICP fields, writing each kind of problem into its own message text.
 * If any text is non-empty, it throws a single System.Exception holding all of them. Zadanky,
 * Vzorky and Parametry must be non-null before Validate is called.
 */
using obvaRel.Util;

using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Dasta
{
    /// <summary>
    /// Definice zadanek serazena do zalozek, ktere nesou rozdilny pruvodni dopis
    /// </summary>
    public class DefiniceZadanky
    {
        /// <summary>
        /// Nazev zalozky v hlavni strance Dasta
        /// </summary>
        public string          Nazev;
        /// <summary>
        /// Zvolena barva sablon
        /// </summary>
        public string          Barva;
        /// <summary>
        /// Univerzalni model dasta
        /// </summary>
        public dasta           Dasta3;
    }

    /// <summary>
    /// Model pouz. ve vygenerovane sabloně !
    /// </summary>
    public class DefiniceZadanek
    {

        /// <summary>
        /// Kod odberoveho mista
        /// </summary>
        public string        Icp;
        /// <summary>
        /// ICP odberoveho mista, muze byt stejne jako 'Icp'
        /// </summary>
        public string        IcpOdberovehoMista;
        /// <summary>
        /// ICP odberovych mist, pokud se lisi od 'Icp'
        /// </summary>
        public string[]      IcpDalsichOdberovychMist;
        /// <summary>
        /// ICP odberovych skupin
        /// </summary>
        public string[]      IcpSkupin;
        /// <summary>
        /// Every Id in a loi's Vzorky must match the id of some entry here; ids must be unique, and
        /// a non-empty zk_barva must parse as an HTML colour.
        /// </summary>
        public Vzorek[]      Vzorky;
        /// <summary>
        /// Every PovinneParametry entry of every loi must equal the nclppol of some entry here.
        /// </summary>
        public Parametr[]    Parametry;
        public OdberovySystem[] OdberoveSystemy;
        public List <DefiniceZadanky>
                             Zadanky;
        /// <summary>
        /// XmlIgnore keeps Cesta out of XmlSerializer output and input, so it is only set at run
        /// time.
        /// </summary>
        [XmlIgnore] public string
                             Cesta;

        /// <summary>
        /// Runs every check to completion before throwing, so one exception reports all problems at
        /// once; messages end with "\r\n".
        /// </summary>
        public void Validate()
        {
            // The query is deferred, so each later foreach enumerates Zadanky again.
            var lois=from zadanka in Zadanky
                      from loi in zadanka.Dasta3.Lois
                      select loi;


            var textovaChybaBarvaVzorku="";
            var chybneBarvy=new List<string>();
            foreach(var vzorek in Vzorky)
            {
                try
                {
                    // A null or empty colour is skipped; any exception from FromHtmlCode marks the
                    // value as invalid.
                    if(!string.IsNullOrEmpty(vzorek.zk_barva))
                        ColorUtil.FromHtmlCode(vzorek.zk_barva);
                }
                catch
                {
                    chybneBarvy.Add(vzorek.zk_barva);
                }
            }
            // Distinct lists each bad colour once even if several entries share it.
            if(chybneBarvy.Any())
                textovaChybaBarvaVzorku+="Chybna barva vzorku (musi byt v hexadec. tvaru napr.  FF00FF, nebo #FF00FF): "+LinqUtil.Join(chybneBarvy.Distinct(),",")+"\r\n";

            var textovaChybaPatriciIdKSablone="";
            foreach(var loi in lois)
            {
                foreach(var vzorek in loi.Vzorky)
                {
                    // Reports each unknown reference together with the template and group where it
                    // occurs; the same unknown id appearing in two lois gives two entries.
                    if (Vzorky.FirstOrDefault(o=>o.id==vzorek.Id)==null) {
                        textovaChybaPatriciIdKSablone+="Nezname ID vzorku: '"+vzorek.Id+"'\r\n"
                            +"Nalezeno v sablone: '"+loi.NazevSablony+"'; skupina: '"+loi.NazevSkupiny+"'\r\n";
                    }
                }
            }

            string textovaChybaNemaMetodu = "";
            foreach (var loi in lois)
            {
                // Both a null lop and an empty one count as having no methods.
                if (loi.lop == null || loi.lop.Length == 0) {
                    textovaChybaNemaMetodu += "Chybi definice NCLP metod. Sablona: " + loi.NazevSablony + "; skupina: " + loi.NazevSkupiny+"\r\n";
                }
            }

            // ----- 
            string textovaVicenasobneIdVNastaveni = "";
            foreach(Vzorek v in Vzorky)
            {
                // An id defined three times yields three identical lines, because each occurrence
                // triggers the message.
                if(Vzorky.Count(o=>o.id==v.id)>1)
                    textovaVicenasobneIdVNastaveni += "Vicenasobna definice ID vzorku '" + v.id + "'\r\n";
            }

            // -------
            var icpCheck = from z in Zadanky
                           from loi in z.Dasta3.Lois
                           where !string.IsNullOrEmpty(loi.Icp)
                           select loi.Icp;
            var icps = icpCheck.ToList();
            // ICP values from lois, the top-level ICP and the extra ICPs are pooled, so one regex
            // check covers all of them.
            if (!string.IsNullOrEmpty(IcpOdberovehoMista)) icps.Add(IcpOdberovehoMista);
            // Entries in IcpDalsichOdberovychMist are added without filtering, so an empty one
            // fails the regex and is reported.
            if (IcpDalsichOdberovychMist != null) icps.AddRange(IcpDalsichOdberovychMist);
            // Accepts exactly eight digits: "12345678" passes, while "1234567" and "1234 5678"
            // fail.
            var rIcp = new Regex(@"^\d{8}$");
            string textovaChybaIcp = "";

            var spatneICPs = icps.Where(o => !rIcp.IsMatch(o)).Distinct().ToArray();
            if (spatneICPs.Any())
            {
                textovaChybaIcp = "Neplatna ICP: '" + string.Join(", ", spatneICPs) + "'\r\n";
            }

            // -------
            string textovaSablonyBezICP = "";
            // A template without an ICP is only an error once some ICP exists anywhere; if none is
            // configured at all, templates may omit it.
            var lst=icps.Any();
            if (lst)
            {
                var sablonyBezIcp = from zadanka in Zadanky
                                    from loi in zadanka.Dasta3.Lois
                                    where string.IsNullOrEmpty(loi.Icp)
                                    select loi.NazevSablony;
                if (sablonyBezIcp.Any())
                {
                    textovaSablonyBezICP = "Sablony bez ICP: '"+LinqUtil.Join(sablonyBezIcp,", ")+"'\r\n";
                }   
            }

            // A null lop is treated as an empty array, so it adds no codes here; it was already
            // reported above.
            var nclpKody=from zadanka in Zadanky from loi in zadanka.Dasta3.Lois
                                          from lop in loi.lop ?? new SampleNoteItem[0] select lop.klic_nclp;

            // Method codes must be exactly five digits; bad codes are listed once per occurrence,
            // not deduplicated.
            var rKodMetody=new Regex(@"^\d{5}$");
            var spatneKodyMetod=nclpKody.Where(kod=>!rKodMetody.IsMatch(kod)).ToArray();
            var textovaChybaNeplatnyKodMetody="";
            if(spatneKodyMetod.Any())
            {
                textovaChybaNeplatnyKodMetody="Neplatne kody metod: '"+string.Join (", ",spatneKodyMetod)+"'\r\n";
            }

            // -------
            var sablonyBezKodu=from zadanka in Zadanky
                               from loi in zadanka.Dasta3.Lois
                               where string.IsNullOrEmpty (loi.KodSablony)
                               select loi;
            string textovaSablonyBezKodu="";
            // A null or empty KodSablony counts as a missing code.
            if(sablonyBezKodu.Any())
            {
                textovaSablonyBezKodu = "Sablony bez kodu: '" + string.Join(", ", sablonyBezKodu.Select(o => o.NazevSablony)) + "'\r\n";
            }

            // ----------
            var neexistujiciParametry=(from zadanka in Zadanky
                                       from loi in zadanka.Dasta3.Lois
                                       from p in loi.PovinneParametry
                                       select p).Distinct().Where(p=>!Parametry.Any(o=>o.nclppol==p));
            string textovaNeexistujiciParametry="";
            if(neexistujiciParametry.Any())
            {
                textovaNeexistujiciParametry="Parametry bez definice: '"+LinqUtil.Join (neexistujiciParametry,", ")+"'\r\n";
            }


            // ----------
            // Sablony definuji stejne metody, ale kody metod jsou ruzne
            var textovaSablonySRuznymKodem=(from loi in Zadanky.SelectMany(o=>o.Dasta3.Lois)
                                           group loi by LinqUtil.Join ((loi.lop ?? new SampleNoteItem[0]).Select(x=>x.klic_nclp+"_"+loi.Icp).OrderBy(x=>x),",") into g
                where LinqUtil.DistinctBy(g,o=>o.KodSablony+ "|"+o.NazevSablony).Count ()>1 select g).ToArray();
            // Lois are grouped by their sorted "klic_nclp_Icp" pairs; for example, two lois with
            // methods 00456 and 00123 and Icp 12345678 both get the key
            // "00123_12345678,00456_12345678". A group is flagged when it holds more than one
            // distinct KodSablony|NazevSablony pair. Lois without methods all share the empty key.
            string textovaMetodyRuzneKody="";
            if(textovaSablonySRuznymKodem.Any())
            {
                textovaMetodyRuzneKody="Sablony maji stejne metody, ale maji ruzne kody|nazvy. mnozina_metod=>mnozina_sablon: " + LinqUtil.Join (textovaSablonySRuznymKodem.Select (o=>o.Key+"=>("+ LinqUtil.Join (o.Select (x=>x.KodSablony+"|"+x.NazevSablony),", ")+")"),", ")+"\r\n";
            }

            // -------
            // Duplicitni kody sablon
            var kodySablon=(from zadanka in Zadanky
                                        from loi in zadanka.Dasta3.Lois
                                        select loi.KodSablony);
            // Keeps only template codes that occur more than once across all tabs.
            var nazvySablonSKody=(from x in kodySablon group x by x into g where g.Count()>1 select g.Key).ToArray();
            
            var duplicitni=new List<string>();
            string textovaDuplicitni="";
            if(nazvySablonSKody.Any())
            {
                foreach(var kodSablony in nazvySablonSKody)
                {
                    var sablony=(from zadanka in Zadanky
                      from loi in zadanka.Dasta3.Lois
                      where loi.KodSablony==kodSablony
                      select loi).ToArray();

                    // Groups the lois sharing this code by their sorted method list, so lois with
                    // the same methods fall into one group.
                    var group=(from x in sablony group x
                     by string.Join (", ",(from xx in x.lop ?? new SampleNoteItem[0] orderby xx.klic_nclp select xx.klic_nclp).ToArray ()));

            
                    // A repeated code is reported only when its lois define different method sets:
                    // code A used twice with methods 00123 and 00456 each time passes, but 00123
                    // and 00456 versus 00123 alone fails.
                    if(group.Count ()<=1) continue;
                        duplicitni.Add (kodSablony);
                }
                if(duplicitni.Count>0)
                    textovaDuplicitni="Duplicitni kody sablon: '"+string.Join ("', '",duplicitni.ToArray ())+"'\r\n";
            }


            // ---------
            var text = textovaChybaBarvaVzorku
                   + textovaChybaPatriciIdKSablone
                   + textovaNeexistujiciParametry
                   + textovaDuplicitni
                   + textovaChybaNemaMetodu
                   + textovaChybaIcp
                   + textovaVicenasobneIdVNastaveni
                   + textovaSablonyBezKodu
                   + textovaSablonyBezICP
                   + textovaMetodyRuzneKody
                   + textovaChybaNeplatnyKodMetody;
            // An empty text means every check passed, and Validate returns normally.
            if(!string.IsNullOrEmpty(text))
                throw new System.Exception(text);

        }

    }
    public class OdberovySystem
    {
        public string id;
        public string nazev;
    }

    public class Vzorek
    {
        /// <summary>
        /// id vzorku z nastaveni
        /// </summary>
        public string id;
        public string material;
        public string nazev;
        public string typ_obalu;
        public string odberovy_system;
        public string zk_barva;
        public string zk_nazev;
        /// <summary>
        /// id vzorku v DASTE
        /// </summary>
        public string icp;
        /// <summary>
        /// Like the other fields here, this is plain data that Validate neither reads nor checks.
        /// </summary>
        public string id_loi_is;

        /// <summary>
        /// Nazvy sablon ve kterych se nachazi vzorek
        /// </summary>
        public string[] NazvySablon;
        /// <summary>
        /// Kody metod
        /// </summary>
        public string[] KodyMetod;
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the copy shares the NazvySablon and KodyMetod
        /// arrays with the original.
        /// </summary>
        public Vzorek Copy()
        {
            return MemberwiseClone() as Vzorek;
        }
    }
    /// <summary>
    /// The debugger shows each instance as nazev, then jednotka in brackets, then nclppol, for
    /// example "name [unit] - code".
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{nazev} [{jednotka}] - {nclppol}")]
    public class Parametr
    {
        public string jednotka;
        /// <summary>
        /// Validate matches PovinneParametry entries against this value by exact, case-sensitive
        /// string equality.
        /// </summary>
        public string nclppol;
        public string nazev;
    }
}
