/*
 * Checks DefiniceZadanek.Validate on order-form definitions built in memory. One definition whose
 * templates all resolve passes. Another, with many faults, throws one exception whose message
 * gives each fault on its own CRLF-separated line. The helpers nest the templates inside the DS3
 * model of one tab, so Validate has to reach them through is, ip and lo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Dasta.Tests
{
    public class DefiniceZadanekTests
    {
        /// <summary>
        /// Each template gets one sample id and one required parameter. The defaults S1 and 01234
        /// are the ones Definice declares, so a template built with defaults resolves.
        /// </summary>
        static SampleGroup Sablona(string kod, string nazev, string icp, string[] metody, string vzorek = "S1", string parametr = "01234")
        {
            return new SampleGroup
            {
                KodSkupiny = "BIO", NazevSkupiny = "Biochemie", KodSablony = kod, NazevSablony = nazev, Icp = icp,
                lop = metody?.Select(o => new SampleNoteItem { klic_nclp = o }).ToArray(),
                Vzorky = new List<SampleGroup.Sample> { new SampleGroup.Sample { Id = vzorek } },
                PovinneParametry = new List<string> { parametr },
            };
        }

        /// <summary>
        /// A tab of the order form whose DS3 model holds the templates (loi) in is/ip/lo.
        /// </summary>
        static DefiniceZadanky Zalozka(params SampleGroup[] sablony)
        {
            // With no templates, params gives an empty array, so OrderItems is never null.
            var lo = new LabOrder { OrderItems = sablony };
            var ip = new InsuredPerson { lo = new[] { lo } };
            return new DefiniceZadanky { Nazev = "Biochemie", Barva = "FFFFFF", Dasta3 = new dasta { @is = new[] { new ClaimDocument { Items = new object[] { ip } } } } };
        }

        static DefiniceZadanek Definice(params SampleGroup[] sablony)
        {
            // Declares samples S1 and K1 and the parameter 01234. The fault test appends to Vzorky
            // to make a duplicate id.
            return new DefiniceZadanek
            {
                Icp = "12345678",
                IcpOdberovehoMista = "12345678",
                Vzorky = new[] { new Vzorek { id = "S1", zk_barva = "FF0000" }, new Vzorek { id = "K1", zk_barva = "#00ff00" } },
                Parametry = new[] { new Parametr { nclppol = "01234", nazev = "S_Glukóza", jednotka = "mmol/l" } },
                Zadanky = new List<DefiniceZadanky> { Zalozka(sablony) },
            };
        }

        [Fact]
        public void ValidDefinitionPasses()
        {
            // GLU appears twice with the same name and methods but another sample, which must not
            // count as a duplicate code. KRE reuses method 01234 alongside another.
            var d = Definice(
                Sablona("GLU", "Glukóza", "12345678", new[] { "01234" }),
                Sablona("GLU", "Glukóza", "12345678", new[] { "01234" }, vzorek: "K1"),
                Sablona("KRE", "Kreatinin", "12345678", new[] { "05678", "01234" }));

            // Success is signalled only by Validate not throwing.
            d.Validate();
        }

        [Fact]
        public void EveryFaultIsListed()
        {
            // Each template breaks its own rules: GLU again with another name and methods, an
            // empty code with a three-digit ICP, unknown sample X9, undefined parameter 09999 and
            // a four-digit method, no ICP and no methods, and GLU2 with GLU's exact methods.
            var d = Definice(
                Sablona("GLU", "Glukóza", "12345678", new[] { "01234" }),
                Sablona("GLU", "Glukóza nalačno", "12345678", new[] { "01234", "01235" }),
                Sablona("", "Bez kódu", "123", new[] { "1234" }, vzorek: "X9", parametr: "09999"),
                Sablona("URI", "Moč", null, null),
                Sablona("GLU2", "Glykémie", "12345678", new[] { "01234" }));
            // A second K1 with a non-hex colour adds two faults: the bad colour and the repeated
            // sample id.
            d.Vzorky = d.Vzorky.Concat(new[] { new Vzorek { id = "K1", zk_barva = "zelenkava" } }).ToArray();

            var ex = Assert.Throws<Exception>(() => d.Validate());

            // The split expects CRLF between faults and drops empty pieces.
            var lines = ex.Message.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Contains("Chybna barva vzorku (musi byt v hexadec. tvaru napr.  FF00FF, nebo #FF00FF): zelenkava", lines);
            Assert.Contains("Nezname ID vzorku: 'X9'", lines);
            Assert.Contains("Parametry bez definice: '09999'", lines);
            Assert.Contains("Duplicitni kody sablon: 'GLU'", lines);
            Assert.Contains("Chybi definice NCLP metod. Sablona: Moč; skupina: Biochemie", lines);
            Assert.Contains("Neplatna ICP: '123'", lines);
            // The count is exact: the duplicate-id line for K1 is expected twice, not once.
            Assert.Equal(2, lines.Count(o => o == "Vicenasobna definice ID vzorku 'K1'"));
            Assert.Contains("Sablony bez kodu: 'Bez kódu'", lines);
            Assert.Contains("Sablony bez ICP: 'Moč'", lines);
            // GLU and GLU2 have the same methods but different codes and names, so both code|name
            // pairs are listed on one line.
            Assert.Contains(lines, o => o.StartsWith("Sablony maji stejne metody, ale maji ruzne kody|nazvy.") && o.Contains("GLU|Glukóza, GLU2|Glykémie"));
            Assert.Contains("Neplatne kody metod: '1234'", lines);
        }
    }
}
