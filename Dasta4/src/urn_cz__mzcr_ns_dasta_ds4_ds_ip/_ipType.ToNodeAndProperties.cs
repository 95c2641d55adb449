/*
 * Turns a patient-identification record into a labelled tree of Node objects and offers shortcut
 * accessors into its nested data. ToNode first checks whether this instance was already mapped in
 * a shared INodeMap and registers it if not. It then walks the elements in a fixed order, adding
 * leaf nodes for strings and handing each nested object or list item to its own ToNode with the
 * same context. Ku_o_all and Ku_z_all reach through ku's choice and sequence to return copied
 * arrays of clinical events. Zp reads or rewrites the insurance-company choice inside pv_pac, so
 * its setter needs pv_pac to exist first, and it copies rodcis into the insured number at the
 * moment of writing. Warning CS0108, about a member hiding an inherited one without the new
 * keyword, is turned off for the file.
 */
#pragma warning disable 108
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.Linq;
    
    
    public partial class _ipType : INativeSerializable, IValidatable, IVersioned<_ipType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Builds the display tree for this patient block, one child node per present element, in
        /// schema order. A caller may pass a pre-labelled node to fill; otherwise a bare node named
        /// after the type is created. The same context is passed down to every nested ToNode call,
        /// so objects reached more than once are recognised across the whole tree.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            // With no context given, a fresh one is created, so only repeats within this one call
            // are detected.
            if (ctx == null) {
                // The context made here is never handed back to the caller, so two separate
                // top-level calls on the same object each walk it in full.
                ctx = new MappingContextBase();
            }
            // A node supplied by the caller keeps the Name, Label, DocUrl and other fields it was
            // built with. This method only attaches children to it and, on the normal path, sets
            // its ValueObj.
            if (_n == null) {
                // Only Name is filled in on a node made here, so a root built this way has no
                // Label, DocUrl, Description or occurrence limits.
                _n = new Node() {
                    Name = "_ipType",
                };
            }
            // Receives the node that an earlier AddNode call in this same context recorded for
            // this instance, when there is one.
            Node otherNode;
            // If this instance was already mapped in this context, its children are copied from
            // the earlier node and nothing is rebuilt. This keeps shared or cyclic references from
            // recursing without end. On this path ValueObj of the passed node is not set here.
            if (ctx.TryGetNode(this, out otherNode)) {
                _n.AddChildrenFromTypeNode(otherNode);
                // Returning early skips the ValueObj assignment at the end. When a parent built
                // the node, as this method does for its nested children, ValueObj already holds
                // the child object. When the node was created above, ValueObj stays unset.
                return _n;
            }
            else {
                // Registration happens before any child is mapped, so a child that leads back to
                // this same object takes the shortcut above instead of recursing.
                ctx.AddNode(this, _n);
            }
            // id_pac is always added, even when null, because it is mandatory (MinOccurs 1). A
            // null value shows as an empty string, while ValueObj stays null, so validation can
            // still tell it is missing.
            _n.Add(new Node() {
                Name = "id_pac",
                Label = "identifikace pacienta v IS odesilatele",
                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#id_pac_pok\">id_pa" +
"c - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO" +
".htm#id_pac_pozn\">id_pac - poznámky</a>",
                Value = this.id_pac != null ? this.id_pac : "",
                ValueObj = this.id_pac,
                MinOccurs = 1,
                MaxOccurs = 1,
            });
            // Optional scalar elements from here on are added only when non-null, so an absent
            // element leaves no node at all rather than an empty one.
            if ((this.typ_id_pac != null)) {
                // The value is read once into a local. Inside this null check ValueObj is
                // therefore always the string itself and never the empty-string fallback.
                string typ_id_paccloned = this.typ_id_pac;
                _n.Add(new Node() {
                    Name = "typ_id_pac",
                    Label = "typ identifikace pacienta",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "pokyny: 1. implicitní hodnota je 0 (0 = korektně identifikovaný pac.) 2. viz <a " +
"href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#typ_id_pac_pok\">typ_id_pa" +
"c - pokyny</a>",
                    Value = typ_id_paccloned != null ? typ_id_paccloned : "",
                    ValueObj = typ_id_paccloned != null ? typ_id_paccloned : "",
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            // The birth number is shown exactly as stored, and this method applies no format
            // check. The Zp setter also reads this field to fill the insured number.
            if ((this.rodcis != null)) {
                _n.Add(new Node() {
                    Name = "rodcis",
                    Label = "rodné číslo",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "pokyny: 1. Je-li v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschop" +
"nosti pro ČSSZ), je rodné číslo povinné. 2. korektní, nebo žádné viz <a href=\"https" +
"://www.dastacr.cz/dasta/hypertext/MZAUO.htm#rodcis_pok\">rodcis - pokyny</a>",
                    Value = this.rodcis != null ? this.rodcis : "",
                    ValueObj = this.rodcis,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            // RIP gets its own optional node apart from id_pac and rodcis, so all three
            // identifiers can appear side by side.
            if ((this.rip != null)) {
                _n.Add(new Node() {
                    Name = "rip",
                    Label = "RIP - resortní identifikátor pacienta",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "pokyny: údaj dle pokynů ÚZIS",
                    Value = this.rip != null ? this.rip : "",
                    ValueObj = this.rip,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            // No Value is set for nested objects, so any text they show comes from the subtree
            // their own ToNode adds. The node added to this parent is whatever that call returns.
            if ((this.id_card != null)) {
                // Complex children map themselves through their own ToNode. The node built here
                // carries only the label and documentation, and the child fills in its own subtree
                // using the shared context.
                _n.Add(((ITree)(this.id_card)).ToNode(new Node() {
                    Name = "id_card",
                    Label = "občanský průkaz",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBDC.htm",
                    Description = "pokyny: fakultativní údaj potřebný pro vydávání certifikátů a potvrzení",
                    ValueObj = this.id_card,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.passport != null)) {
                _n.Add(((ITree)(this.passport)).ToNode(new Node() {
                    Name = "passport",
                    Label = "cestovní pas",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBDD.htm",
                    Description = "pokyny: fakultativní údaj potřebný pro vydávání certifikátů a potvrzení",
                    ValueObj = this.passport,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            // The test is for null only, so an empty string still produces a node. For example,
            // jmeno = "" adds a jmeno node with Value "" and ValueObj "", while jmeno = null adds
            // none.
            if ((this.jmeno != null)) {
                _n.Add(new Node() {
                    Name = "jmeno",
                    Label = "jméno",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "pokyny: 1. Pokud v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschop" +
"nosti pro ČSSZ), je jméno povinné. 2. korektní, nebo žádné poznámky: viz <a href=" +
"\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jmeno_pozn\">jmeno - poznámky</a" +
">",
                    Value = this.jmeno != null ? this.jmeno : "",
                    ValueObj = this.jmeno,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            // prijmeni is mandatory like id_pac, so it is added unconditionally. A null surname
            // becomes an empty Value and a null ValueObj.
            _n.Add(new Node() {
                Name = "prijmeni",
                Label = "příjmení",
                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                Description = "pokyny: 1. Pokud v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschop" +
"nosti pro ČSSZ), je příjmení povinné. 2. pokud není známo, lze uvést např: ”neznám" +
"ý muž” poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jmen" +
"o_pozn\">prijmeni - poznámky</a>",
                Value = this.prijmeni != null ? this.prijmeni : "",
                ValueObj = this.prijmeni,
                MinOccurs = 1,
                MaxOccurs = 1,
            });
            // Absent optional elements leave no node, so a child's position shifts with the data.
            // With id_pac, typ_id_pac and prijmeni set and nothing else before them, prijmeni is
            // child 2. Without typ_id_pac it becomes child 1. Readers of the tree should find
            // children by Name, not by position.
            if ((this.titul_pred != null)) {
                _n.Add(new Node() {
                    Name = "titul_pred",
                    Label = "titul před jménem",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertex" +
"t/MZAUO.htm#jmeno_pozn\">titul_pred - poznámky</a>",
                    Value = this.titul_pred != null ? this.titul_pred : "",
                    ValueObj = this.titul_pred,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.titul_za != null)) {
                _n.Add(new Node() {
                    Name = "titul_za",
                    Label = "titul za jménem",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypert" +
"ext/MZAUO.htm#jmeno_pozn\">titul_za - poznámky</a>",
                    Value = this.titul_za != null ? this.titul_za : "",
                    ValueObj = this.titul_za,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            // The birth date is a nested object rather than a string, so it goes through its own
            // ToNode with the shared context, like the other complex children.
            if ((this.dat_dn != null)) {
                _n.Add(((ITree)(this.dat_dn)).ToNode(new Node() {
                    Name = "dat_dn",
                    Label = "datum a čas narození",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                    Description = "pokyny: D, nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R",
                    ValueObj = this.dat_dn,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.misto_nar != null)) {
                _n.Add(new Node() {
                    Name = "misto_nar",
                    Label = "místo narození",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "pokyny: uvádí se místo a okres a případně stát",
                    Value = this.misto_nar != null ? this.misto_nar : "",
                    ValueObj = this.misto_nar,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.stat_pris != null)) {
                _n.Add(new Node() {
                    Name = "stat_pris",
                    Label = "státní příslušnost",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "poznámka: ČR = CZE Státní občanství dle zákona 186/2013. Státní občanství, jak j" +
"e uváděno na oficiálních dokladech k prokázání identity.",
                    Value = this.stat_pris != null ? this.stat_pris : "",
                    ValueObj = this.stat_pris,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            // The death date is mapped after stat_pris rather than next to dat_dn, following the
            // element order used throughout this method.
            if ((this.dat_de != null)) {
                _n.Add(((ITree)(this.dat_de)).ToNode(new Node() {
                    Name = "dat_de",
                    Label = "datum a čas úmrtí",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                    Description = "pokyny: D nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R",
                    ValueObj = this.dat_de,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            // sex and sex_klin are mapped independently. When both are set, both nodes appear, and
            // no precedence between them is applied here.
            if ((this.sex != null)) {
                _n.Add(new Node() {
                    Name = "sex",
                    Label = "pohlaví úřední",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "poznámka: administrativní údaj, tzv. „úřední pohlaví“ Poznámka: Bude-li praxe žá" +
"dat, doplní se: „pohlaví při narození“, „genderová identifikace“ + příslušný čísel" +
"ník.",
                    Value = this.sex != null ? this.sex : "",
                    ValueObj = this.sex,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.sex_klin != null)) {
                _n.Add(new Node() {
                    Name = "sex_klin",
                    Label = "pohlaví pro klinické použití",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "pokyny: běžně se uvádí pohlaví úřední, sex_klin je fakultativní výjimečný; pokud je" +
" vyplněn sex_klin, pracuje se s ním přednostně v klinické praxi - např. při výbě" +
"ru ref. mezí u škál atd.",
                    Value = this.sex_klin != null ? this.sex_klin : "",
                    ValueObj = this.sex_klin,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.rod_prijm != null)) {
                _n.Add(new Node() {
                    Name = "rod_prijm",
                    Label = "rodné příjmení",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "pokyny: korektní nebo žádné",
                    Value = this.rod_prijm != null ? this.rod_prijm : "",
                    ValueObj = this.rod_prijm,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.jine_idu != null)) {
                _n.Add(new Node() {
                    Name = "jine_idu",
                    Label = "jiné identifikační údaje",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "poznámky: pomocný fakultativní údaj (např. pro neidentifikované osoby)",
                    Value = this.jine_idu != null ? this.jine_idu : "",
                    ValueObj = this.jine_idu,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.typ_sdel != null)) {
                // This uses the same read-once pattern as typ_id_pac, and the same pattern is
                // repeated for duvernost below.
                string typ_sdelcloned = this.typ_sdel;
                _n.Add(new Node() {
                    Name = "typ_sdel",
                    Label = "typ zasílané množiny informací v bloku ip",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#typ_sdel_pok" +
"\">typ_sdel - pokyny</a>",
                    Value = typ_sdelcloned != null ? typ_sdelcloned : "",
                    ValueObj = typ_sdelcloned != null ? typ_sdelcloned : "",
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.duvernost != null)) {
                string duvernostcloned = this.duvernost;
                _n.Add(new Node() {
                    Name = "duvernost",
                    Label = "důvěrnost sdělovaných dat",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm",
                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#duvernost_p" +
"ok\">duvernost - pokyny</a>",
                    Value = duvernostcloned != null ? duvernostcloned : "",
                    ValueObj = duvernostcloned != null ? duvernostcloned : "",
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            // A collection that exists but holds no ITree items adds nothing, which is the same
            // outcome as a null collection.
            if ((this.jazyk != null)) {
                // Repeating elements get one node each, all with the same name. Index is their
                // position, counted from 0 separately for each collection.
                int _i = 0;
                // OfType skips items that are not ITree, including nulls. Such items get no node
                // and do not advance the index, so for example items [x, null, y] yield indexes 0
                // and 1.
                foreach (ITree _x in this.jazyk.OfType<ITree>()) {
                    ITree xsd = _x;
                    // A MaxOccurs of int.MaxValue marks the element as unbounded. Every jazyk node
                    // carries the same Label and documentation and differs only in Index and
                    // ValueObj.
                    _n.Add(xsd.ToNode(new Node() {
                        Name = "jazyk",
                        Label = "komunikační jazyk pacienta",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBDP.htm",
                        Description = "pokyny: není-li uvedeno, předpokládá se čeština = cs-CZ",
                        ValueObj = xsd,
                        Index = _i,
                        MinOccurs = 0,
                        MaxOccurs = int.MaxValue,
                    }, ctx));
                    _i = (_i + 1);
                }
            }
            // ipi_o and ipi_v are two separate optional subtrees, so either, both or neither may
            // appear under this node.
            if ((this.ipi_o != null)) {
                _n.Add(((ITree)(this.ipi_o)).ToNode(new Node() {
                    Name = "ipi_o",
                    Label = "identifikační údaje odesílané (pro komunikace IS/IS , IS/LIS a LIS/LIS)",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm",
                    Description = "pokyny: 1. slouží IS (LIS), který odesílá informace jinému IS (LIS) 2. viz <a href" +
"=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#ipi_o_pok\">ipi_o - pokyny</a>",
                    ValueObj = this.ipi_o,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.ipi_v != null)) {
                _n.Add(((ITree)(this.ipi_v)).ToNode(new Node() {
                    Name = "ipi_v",
                    Label = "identifikační údaje vracené (pro komunikace IS/IS , IS/LIS a LIS/LIS)",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm",
                    Description = "pokyny: 1. slouží IS (LIS), který vrací informace jinému IS 2. viz <a href=\"ht" +
"tps://www.dastacr.cz/dasta/hypertext/MZAUO.htm#ipi_o_pok\">ipi_v - pokyny</a>",
                    ValueObj = this.ipi_v,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.a != null)) {
                // The index counter is declared anew in each block, so addresses, occupations and
                // the other lists each restart at 0.
                int _i = 0;
                // These address nodes carry a Description but no DocUrl, unlike most other list
                // entries here.
                foreach (ITree _x in this.a.OfType<ITree>()) {
                    ITree xsd = _x;
                    _n.Add(xsd.ToNode(new Node() {
                        Name = "a",
                        Label = "adresy vázané k pacientovi",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#a_pok\">a " +
"- pokyny</a>",
                        ValueObj = xsd,
                        Index = _i,
                        MinOccurs = 0,
                        MaxOccurs = int.MaxValue,
                    }, ctx));
                    _i = (_i + 1);
                }
            }
            if ((this.povolani != null)) {
                int _i = 0;
                // Occupation nodes carry a DocUrl but no Description.
                foreach (ITree _x in this.povolani.OfType<ITree>()) {
                    ITree xsd = _x;
                    _n.Add(xsd.ToNode(new Node() {
                        Name = "povolani",
                        Label = "povolání pacienta",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGF.htm",
                        ValueObj = xsd,
                        Index = _i,
                        MinOccurs = 0,
                        MaxOccurs = int.MaxValue,
                    }, ctx));
                    _i = (_i + 1);
                }
            }
            if ((this.h != null)) {
                int _i = 0;
                foreach (ITree _x in this.h.OfType<ITree>()) {
                    ITree xsd = _x;
                    _n.Add(xsd.ToNode(new Node() {
                        Name = "h",
                        Label = "výška a hmotnost standardní (a další případné údaje)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#h_pok\">h -" +
" pokyny</a>",
                        ValueObj = xsd,
                        Index = _i,
                        MinOccurs = 0,
                        MaxOccurs = int.MaxValue,
                    }, ctx));
                    _i = (_i + 1);
                }
            }
            if ((this.fyznal != null)) {
                int _i = 0;
                foreach (ITree _x in this.fyznal.OfType<ITree>()) {
                    ITree xsd = _x;
                    _n.Add(xsd.ToNode(new Node() {
                        Name = "fyznal",
                        Label = "fyzikální nález",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm",
                        Description = "poznámka: tlak systolický a diastolický, srdeční frekvence, saturace, dechová " +
"frekvence…",
                        ValueObj = xsd,
                        Index = _i,
                        MinOccurs = 0,
                        MaxOccurs = int.MaxValue,
                    }, ctx));
                    _i = (_i + 1);
                }
            }
            if ((this.grav != null)) {
                _n.Add(((ITree)(this.grav)).ToNode(new Node() {
                    Name = "grav",
                    Label = "gravidita pacientky (sděluje se pouze aktuální gravidita, ne předchozí)",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGH.htm",
                    Description = "poznámka: informace potřebná i pro laboratoře; logicky může patřit i k urgentním" +
" informacím",
                    ValueObj = this.grav,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            // pv_pac is declared with MinOccurs 1, but a node is only added when it is present. A
            // missing payment relationship therefore produces no node rather than an empty one.
            if ((this.pv_pac != null)) {
                // Zp reads and rewrites this same pv_pac object. After a Zp assignment, a new call
                // to ToNode therefore shows the new insurance-company choice in this subtree.
                _n.Add(((ITree)(this.pv_pac)).ToNode(new Node() {
                    Name = "pv_pac",
                    Label = "platební vztah aktuální",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIP.htm",
                    Description = "pokyny: 1. vázaný ke sdělovaným výkonům nebo fakturám 2. viz <a href=\"https://w" +
"ww.dastacr.cz/dasta/hypertext/MZAUO.htm#pv_pok\">pv_pac - pokyny</a>",
                    ValueObj = this.pv_pac,
                    MinOccurs = 1,
                    MaxOccurs = 1,
                }, ctx));
            }
            // The p list is separate from pv_pac. Zp reads only pv_pac, so insurers listed here
            // have no effect on its value.
            if ((this.p != null)) {
                int _i = 0;
                foreach (ITree _x in this.p.OfType<ITree>()) {
                    ITree xsd = _x;
                    _n.Add(xsd.ToNode(new Node() {
                        Name = "p",
                        Label = "údaje o zdravotní pojišťovně (zdravotních pojišťovnách)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAO.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#p_pok\">p " +
"- pokyny</a>",
                        ValueObj = xsd,
                        Index = _i,
                        MinOccurs = 0,
                        MaxOccurs = int.MaxValue,
                    }, ctx));
                    _i = (_i + 1);
                }
            }
            if ((this.n != null)) {
                _n.Add(((ITree)(this.n)).ToNode(new Node() {
                    Name = "n",
                    Label = "údaje pro NZIS",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAP.htm",
                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#n_pok\">n -" +
" pokyny</a> (v gesci ÚZIS)",
                    ValueObj = this.n,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.u != null)) {
                _n.Add(((ITree)(this.u)).ToNode(new Node() {
                    Name = "u",
                    Label = "urgentní informace o pacientovi",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm",
                    Description = "pokyny: 1. důležité údaje významné z hlediska klinického (tj. to, co nesmí být př" +
"ehlédnuto) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#u_pok" +
"\">u - pokyny</a>",
                    ValueObj = this.u,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.an != null)) {
                _n.Add(((ITree)(this.an)).ToNode(new Node() {
                    Name = "an",
                    Label = "anamnéza souhrnná neformalizovaná",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAW.htm",
                    Description = "pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr.cz/das" +
"ta/hypertext/MZAUO.htm#an_pok\">an - pokyny</a>",
                    ValueObj = this.an,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.anf != null)) {
                _n.Add(((ITree)(this.anf)).ToNode(new Node() {
                    Name = "anf",
                    Label = "anamnéza formalizovaná",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFU.htm",
                    Description = "pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr.cz/das" +
"ta/hypertext/MZAUO.htm#an_pok\">an - pokyny</a>",
                    ValueObj = this.anf,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.oc != null)) {
                _n.Add(((ITree)(this.oc)).ToNode(new Node() {
                    Name = "oc",
                    Label = "očkování",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAX.htm",
                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#oc_pok\">oc" +
" - pokyny</a>",
                    ValueObj = this.oc,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.dg != null)) {
                _n.Add(((ITree)(this.dg)).ToNode(new Node() {
                    Name = "dg",
                    Label = "diagnózy",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABB.htm",
                    Description = "pokyny: 1. kompletní dostupné informace k pacientovi; aktuální dílčí informace " +
"pro potřebu klinických událostí se zadávají v blocích ku 2. viz <a href=\"https://w" +
"ww.dastacr.cz/dasta/hypertext/MZAUO.htm#dg_pok\">dg - pokyny</a>",
                    ValueObj = this.dg,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.le != null)) {
                _n.Add(((ITree)(this.le)).ToNode(new Node() {
                    Name = "le",
                    Label = "podávané léky",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABD.htm",
                    Description = "pokyny: 1. kompletní dostupné informace k pacientovi; aktuální informace pro pot" +
"řebu klinických událostí se zadávají v bloku příslušných klinických událostí (např" +
". pro LIS, LIMS aj.) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.h" +
"tm#le_pok\">le - pokyny</a>",
                    ValueObj = this.le,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.lek != null)) {
                _n.Add(((ITree)(this.lek)).ToNode(new Node() {
                    Name = "lek",
                    Label = "léky vydané lékárnou",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBED.htm",
                    Description = "pokyny: pouze informace o lécích vydaných lékárnou",
                    ValueObj = this.lek,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            // Procedures repeat like jazyk and get their own Index sequence starting from 0.
            if ((this.chv != null)) {
                int _i = 0;
                foreach (ITree _x in this.chv.OfType<ITree>()) {
                    ITree xsd = _x;
                    _n.Add(xsd.ToNode(new Node() {
                        Name = "chv",
                        Label = "chirurgické a jiné výkony",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm",
                        Description = "poznámka: logicky může patřit i k urgentním informacím (dle obsahu)",
                        ValueObj = xsd,
                        Index = _i,
                        MinOccurs = 0,
                        MaxOccurs = int.MaxValue,
                    }, ctx));
                    _i = (_i + 1);
                }
            }
            if ((this.fzs != null)) {
                _n.Add(((ITree)(this.fzs)).ToNode(new Node() {
                    Name = "fzs",
                    Label = "faktory životního stylu (kouření, alkohol, drogy, pohyb)",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZL.htm",
                    Description = "předpřipravený datový blok, jeho naplnění je v jednání, bude dokončeno v dalších" +
" verzích",
                    ValueObj = this.fzs,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.ld != null)) {
                _n.Add(((ITree)(this.ld)).ToNode(new Node() {
                    Name = "ld",
                    Label = "léčebná doporučení",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZQ.htm",
                    Description = "poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeb" +
"y lze doplnit možnost opakovaného volání (vychází z pokynu v PatSum)",
                    ValueObj = this.ld,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.fs != null)) {
                _n.Add(((ITree)(this.fs)).ToNode(new Node() {
                    Name = "fs",
                    Label = "funkční stav pacienta (soběstačnost, invalidita aj.)",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZR.htm",
                    Description = "poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeb" +
"y lze doplnit možnost opakovaného volání (vychází z pokynu v PatSum)",
                    ValueObj = this.fs,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.pn != null)) {
                _n.Add(((ITree)(this.pn)).ToNode(new Node() {
                    Name = "pn",
                    Label = "pracovní neschopnosti",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABF.htm",
                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#pn_pok\">pn" +
" - pokyny</a> (v gesci ČSSZ)",
                    ValueObj = this.pn,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            // Both transfusion blocks have no DocUrl, so their Description is the only
            // documentation shown for them.
            if ((this.ts != null)) {
                _n.Add(((ITree)(this.ts)).ToNode(new Node() {
                    Name = "ts",
                    Label = "transfúzní služba - obálka pro transfúzní službu",
                    Description = "poznámka: speciální datový blok pro řešení problematiky transfúzní služby",
                    ValueObj = this.ts,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            if ((this.tps != null)) {
                _n.Add(((ITree)(this.tps)).ToNode(new Node() {
                    Name = "tps",
                    Label = "transfúzní služba - obálka pro testy kompatibility",
                    Description = "poznámka: speciální datový blok pro řešení problematiky transfúzní služby",
                    ValueObj = this.tps,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            // ku is mapped here as one subtree through its own ToNode. Ku_o_all and Ku_z_all read
            // the same object directly, without going through the tree.
            if ((this.ku != null)) {
                _n.Add(((ITree)(this.ku)).ToNode(new Node() {
                    Name = "ku",
                    Label = "klinické události",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUK.htm",
                    Description = "poznámky: obsahuje soubor klinických událostí různých typů a fází",
                    ValueObj = this.ku,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            // ipAny is the last schema element mapped. Only the RefResolver nodes follow it.
            if ((this.ipAny != null)) {
                _n.Add(((ITree)(this.ipAny)).ToNode(new Node() {
                    Name = "ipAny",
                    Label = "firemní blok",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní" +
" bloky</a>",
                    ValueObj = this.ipAny,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                }, ctx));
            }
            // The RefResolver values are added after all schema elements, using their member names
            // as labels and with no documentation. Each is added only when non-null.
            if ((this.typ_sdel_RefResolver != null)) {
                _n.Add(new Node() {
                    Name = "typ_sdel_RefResolver",
                    Label = "typ_sdel_RefResolver",
                    Value = this.typ_sdel_RefResolver != null ? this.typ_sdel_RefResolver : "",
                    ValueObj = this.typ_sdel_RefResolver,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.duvernost_RefResolver != null)) {
                _n.Add(new Node() {
                    Name = "duvernost_RefResolver",
                    Label = "duvernost_RefResolver",
                    Value = this.duvernost_RefResolver != null ? this.duvernost_RefResolver : "",
                    ValueObj = this.duvernost_RefResolver,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.typ_id_pac_RefResolver != null)) {
                _n.Add(new Node() {
                    Name = "typ_id_pac_RefResolver",
                    Label = "typ_id_pac_RefResolver",
                    Value = this.typ_id_pac_RefResolver != null ? this.typ_id_pac_RefResolver : "",
                    ValueObj = this.typ_id_pac_RefResolver,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            // ValueObj is set last, after all children are attached, so the node always points
            // back to this instance on the normal path.
            _n.ValueObj = this;
            // The returned node is the one passed in or created above. This lets a parent hand the
            // result straight to its own Add, as this method does with its children's results.
            return _n;
        }
        
        /// <summary>
        /// Returns the outpatient clinical events from ku. The result is never null: any missing
        /// link in the chain or an empty list gives an empty array.
        /// </summary>
        public ku_oType[] Ku_o_all {
            // Each read walks the chain again and builds a new array. Code that uses the result
            // several times should read the property once and keep the array.
            get {
                // The || operators short-circuit from left to right, so no deeper member is
                // touched once a level is null. For example, a ku whose _choice_0 is null yields
                // an empty array without reading _sequence_0.
                if (((this.ku == null) 
                            || ((this.ku._choice_0 == null) 
                            || ((this.ku._choice_0._sequence_0 == null) 
                            || ((this.ku._choice_0._sequence_0.ku_o == null) 
                            || (0 == this.ku._choice_0._sequence_0.ku_o.Count)))))) {
                    // A new empty array is returned on each call, so callers may modify it freely.
                    return new ku_oType[0];
                }
                else {
                    // ToArray copies the list, so adding to or removing from the returned array
                    // does not change ku. The elements themselves are the same objects.
                    return this.ku._choice_0._sequence_0.ku_o.ToArray();
                }
            }
        }
        
        /// <summary>
        /// Returns the inpatient clinical events with the same rules as Ku_o_all: never null, empty
        /// when any level is missing, and a copied array otherwise.
        /// </summary>
        public ku_zType[] Ku_z_all {
            // ku_o and ku_z sit side by side in the same _sequence_0, so this property and
            // Ku_o_all can both return items for the same record.
            get {
                if (((this.ku == null) 
                            || ((this.ku._choice_0 == null) 
                            || ((this.ku._choice_0._sequence_0 == null) 
                            || ((this.ku._choice_0._sequence_0.ku_z == null) 
                            || (0 == this.ku._choice_0._sequence_0.ku_z.Count)))))) {
                    // As in Ku_o_all, an empty list and a missing one both give a fresh empty
                    // array, so callers cannot tell them apart.
                    return new ku_zType[0];
                }
                else {
                    // Changes to the returned array leave ku_z untouched, but edits made to the
                    // events it holds are visible through ku.
                    return this.ku._choice_0._sequence_0.ku_z.ToArray();
                }
            }
        }
        
        /// <summary>
        /// The insurance company code of the current payment relationship, as a decimal string. It
        /// is null when there is no payment relationship or when that relationship is not the
        /// insurance-company choice.
        /// </summary>
        public string Zp {
            get {
                // If pv_pac and its _choice_0 exist but pv_zp is null, the result is still null.
                // typ_pv is not consulted, so a value of "ZP" there does not by itself yield a
                // code.
                if (((this.pv_pac == null) 
                            || (this.pv_pac._choice_0 == null) 
                            || (this.pv_pac._choice_0.pv_zp == null))) {
                    // Null, rather than an empty string, marks the absence of a code here, unlike
                    // the event properties, which return empty arrays.
                    return null;
                }
                else {
                    // string.Concat renders the numeric code through its ToString. A code parsed
                    // from "0111" is stored as 111 and read back as "111", so leading zeros do not
                    // round-trip.
                    return string.Concat(this.pv_pac._choice_0.pv_zp.kodpoj);
                }
            }
            // The setter needs an existing pv_pac and replaces its whole choice. Whatever payment
            // relationship was there before is discarded, including any cispoj previously stored
            // on it.
            set {
                // The type is set first. If the parse below throws, typ_pv is already "ZP" while
                // _choice_0 still holds its earlier content.
                this.pv_pac.typ_pv = "ZP";
                // BigInteger.Parse accepts only an integer string and throws on null or
                // non-numeric text. For example "211" becomes kodpoj 211, and the getter then
                // returns "211".
                this.pv_pac._choice_0 = new pv_pacType.__choiceType_0() {
                    pv_zp = new pv_zpType() {
                        kodpoj = System.Numerics.BigInteger.Parse(value),
                    },
                };
                // The insured number is copied from the birth number only when one is present.
                // Otherwise cispoj keeps whatever value a new pv_zpType starts with. Because this
                // reads rodcis at the moment of assignment, a birth number set later is not copied
                // over.
                if (!string.IsNullOrEmpty(this.rodcis)) {
                    // The conversion runs only when rodcis has text, so rodcis = "" or null skips
                    // it. The conversion belongs to cisloPojistenceType. If it throws, pv_pac
                    // already holds the new choice with kodpoj set and typ_pv set to "ZP".
                    this.pv_pac._choice_0.pv_zp.cispoj = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType.DeserializeFromString(this.rodcis);
                }
            }
        }
    }
}
