/*
 * Builds a labelled tree of Node objects that describes one ku_zType instance, and adds two
 * helpers that take a display value and a note from a ku_z_labType. ToNode appends one child per
 * populated member in a fixed order. String members become leaf nodes, and nested members build
 * their own subtrees through ITree.ToNode, sharing a single mapping context. Before any children
 * are built, ToNode records its instance in that context. When the context already holds a node
 * for the instance, that node's children are reused instead of the members being walked again.
 * GetValue and GetPozn test the alternatives of a lab's _choice_0 in a fixed order and return text
 * from the first one that is set.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Linq;
    using System.Diagnostics;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    
    /// <summary>
    ///  *ku_z - klinické události: zpracování zakázky (pro DS4)
    /// </summary>
    public partial class ku_zType : INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<ku_zType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        // Methods
        
        /// <summary>
        ///  *ku_z - klinické události: zpracování zakázky (pro DS4)
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A context is created only for the outermost call. Every nested ToNode below receives
            // this same ctx, so one context spans the whole tree built from this object.
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            // When no target node is supplied, a fresh node named after the type is built. When
            // the caller passes one, as this method does for its own members, the children are
            // appended to that node, and its Name, Label and other metadata stay as the caller set
            // them.
            if ((_n == null)) {
                _n = new Node() {
                        Name = "ku_zType",
                    };
            }
            Node tmpNode;
            // Looks up this very instance in the context. If it was already mapped, the earlier
            // node is passed to AddChildrenFromTypeNode on _n and _n is returned at once. No
            // member below is read again, and the final ValueObj assignment is skipped.
            if (ctx.TryGetNode(this, out tmpNode)) {
                _n.AddChildrenFromTypeNode(tmpNode);
                return _n;
            }
            // The instance is registered before any member is converted. A nested call that
            // reaches this same instance through the shared ctx can therefore find it with
            // TryGetNode and take the early return above, rather than expanding it again; without
            // this, a reference cycle would recurse without end.
            ctx.AddNode(this, _n);
            // typku is emitted unconditionally: when it is null the node still appears, with an
            // empty Value and a null ValueObj. Scalar members become leaf nodes that carry a
            // display string in Value and the raw field in ValueObj. MinOccurs and MaxOccurs are
            // only copied onto the node as metadata, and nothing in this method enforces them.
            _n.Add(new Node() {
                    Name = "typku",
                    Label = "typ klinické události",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                    Description = @"Podrobné popisy KU - viz dokument: <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWV.htm"">klinické události</a> pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typku_pok"">typku - pokyny</a>",
                    Value = (typku ?? ""),
                    ValueObj = typku,
                    MinOccurs = 1,
                    MaxOccurs = 1,
                });
            // Optional scalar members are added only when non-null, so a missing member leaves no
            // placeholder node. Inside the check the empty-string fallback never applies, so Value
            // is the field's own string.
            if ((typkuspeclok != null)) {
                _n.Add(new Node() {
                        Name = "typkuspeclok",
                        Label = "specifikace k typu k. u. lokální",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typkuspeclok_pok\">typkuspeclok - pokyny</a> " +
                            @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typkuspeclok_pozn"">typkuspeclok - poznámky</a>",
                        Value = (typkuspeclok ?? ""),
                        ValueObj = typkuspeclok,
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            // fazespec is marked MinOccurs 1, yet it is added only when non-null, so the resulting
            // tree can lack it. The occurrence counts describe the schema, not what this method
            // produces.
            if ((fazespec != null)) {
                // The field is read once into a local, and both Value and ValueObj come from that
                // local. Since it is non-null here, both hold the same string.
                string tmpString = fazespec;
                _n.Add(new Node() {
                        Name = "fazespec",
                        Label = "specifikace fáze",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                        Value = (tmpString ?? ""),
                        ValueObj = (tmpString ?? ""),
                        MinOccurs = 1,
                        MaxOccurs = 1,
                    });
            }
            if ((idku != null)) {
                _n.Add(new Node() {
                        Name = "idku",
                        Label = "ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázané s " +
                            "konkrétní KU!",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                        Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idku_pok"">idku - pokyny</a>",
                        Value = (idku ?? ""),
                        ValueObj = idku,
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            if ((idsub != null)) {
                _n.Add(new Node() {
                        Name = "idsub",
                        Label = "ID dílčího úkolu",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                        Description = "pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí " +
                            "2. je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI.htm\">[TYP_KU]" +
                            "</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idsub_pok\">idsub - pokyny</a>",
                        Value = (idsub ?? ""),
                        ValueObj = idsub,
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            if ((idkulok != null)) {
                _n.Add(new Node() {
                        Name = "idkulok",
                        Label = "ID klinické události lokální (pro lokální komunikace)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                        Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idkulok_pok"">idkulok - pokyny</a>",
                        Value = (idkulok ?? ""),
                        ValueObj = idkulok,
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            // urgentni, and below it duvernost and duverne, use the same local-copy pattern as
            // fazespec, so within the branch their ValueObj is a string equal to Value.
            if ((urgentni != null)) {
                string tmpString = urgentni;
                _n.Add(new Node() {
                        Name = "urgentni",
                        Label = "urgentní zpráva (z požadavku objednavatele)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                        Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urgentni_pok"">urgentni - pokyny</a>",
                        Value = (tmpString ?? ""),
                        ValueObj = (tmpString ?? ""),
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            // urg_info takes the direct form, with ValueObj set to the field itself rather than to
            // the local copy used by its neighbours.
            if ((urg_info != null)) {
                _n.Add(new Node() {
                        Name = "urg_info",
                        Label = "urgentnost informace (rozhodnutí zpracovatele)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                        Description = @"pokyny: 1. implicitní = N 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urg_info_pok"">urg_info - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urg_info_pozn"">urg_info - poznámky</a>",
                        Value = (urg_info ?? ""),
                        ValueObj = urg_info,
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            if ((duvernost != null)) {
                string tmpString = duvernost;
                _n.Add(new Node() {
                        Name = "duvernost",
                        Label = "stupeň důvěrnosti zprávy",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                        Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duvernost_pok"">duvernost - pokyny</a>",
                        Value = (tmpString ?? ""),
                        ValueObj = (tmpString ?? ""),
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            if ((duverne != null)) {
                string tmpString = duverne;
                _n.Add(new Node() {
                        Name = "duverne",
                        Label = "důvěrná informace pro lékaře",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                        Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duverne_pok"">duverne - pokyny</a>",
                        Value = (tmpString ?? ""),
                        ValueObj = (tmpString ?? ""),
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            // Complex members are not flattened here. A node pre-filled with the member's name,
            // label, documentation text and occurrence limits is passed to the member's own ToNode
            // together with ctx, and whatever node that call returns is appended. The member's own
            // implementation decides the shape of its subtree and any reuse through the context.
            if ((iid != null)) {
                _n.Add(((ITree)(iid)).ToNode(new Node() {
                                Name = "iid",
                                Label = "instance identifikátor (nyní pouze pro klinické události typu PATSUM.*** a pro H.PROPZ" +
                                    "F)",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm",
                                Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#iid_pok\">iid - p" +
                                    "okyny</a> 2. u zpráv určených do zahraničí je povinné! 3. u zpráv ze zahraničí budo" +
                                    "u vyplněno vždy - musí být zajištěno následné předávání; (pro předávání cestou DS je vytvo" +
                                    "řeno standardní idku)",
                                ValueObj = iid,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((nazev != null)) {
                _n.Add(new Node() {
                        Name = "nazev",
                        Label = "název zprávy",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm",
                        Description = "pokyny: Název zprávy vytvořený nejčastěji autorem zprávy nebo generovaný systémem.",
                        Value = (nazev ?? ""),
                        ValueObj = nazev,
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            // jazyk_dok follows the same delegation as iid. Only its presence is checked here, and
            // nothing in this method applies a default when it is absent.
            if ((jazyk_dok != null)) {
                _n.Add(((ITree)(jazyk_dok)).ToNode(new Node() {
                                Name = "jazyk_dok",
                                Label = @"jazyk zprávy (jazyk, v němž je vypracována sdělovaná zpráva)",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZI.htm",
                                Description = "pokyny: V tuzemské komunikaci se neuvádí, implicitní hodnotou je čeština = cs-CZ; bu" +
                                    "de uváděno u zpráv ze zahraničí a do zahraničí.",
                                ValueObj = jazyk_dok,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            // dat_prov, like dat_vydani, p_pracoviste and text further down, is marked MinOccurs 1
            // but is still skipped when null. None of these required members is guaranteed to be
            // present in the tree.
            if ((dat_prov != null)) {
                _n.Add(((ITree)(dat_prov)).ToNode(new Node() {
                                Name = "dat_prov",
                                Label = "datum a čas provedení (datum a čas události)",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                                Description = @"pokyny: jedná se o datum a čas události (čas odběru, čas podání aj.); viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok"">datumy a časy - pokyny</a>",
                                ValueObj = dat_prov,
                                MinOccurs = 1,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((dat_real_od != null)) {
                _n.Add(((ITree)(dat_real_od)).ToNode(new Node() {
                                Name = "dat_real_od",
                                Label = "datum a čas realizace - od",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                                Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok"">datumy a časy - pokyny</a>",
                                ValueObj = dat_real_od,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((dat_real_do != null)) {
                _n.Add(((ITree)(dat_real_do)).ToNode(new Node() {
                                Name = "dat_real_do",
                                Label = "datum a čas realizace - do",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                                Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok"">datumy a časy - pokyny</a>",
                                ValueObj = dat_real_do,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((dat_vydani != null)) {
                _n.Add(((ITree)(dat_vydani)).ToNode(new Node() {
                                Name = "dat_vydani",
                                Label = "datum a čas vydání zakázky",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                                Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok"">datumy a časy - pokyny</a>",
                                ValueObj = dat_vydani,
                                MinOccurs = 1,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((dat_poz != null)) {
                _n.Add(((ITree)(dat_poz)).ToNode(new Node() {
                                Name = "dat_poz",
                                Label = "datum a čas požadavku",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                                Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok"">datumy a časy - pokyny</a>",
                                ValueObj = dat_poz,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            // The requesting pair z_pracoviste and z_pracovnik is emitted before the performing
            // pair p_pracoviste and p_pracovnik. Each member is checked and added on its own, so
            // any one of the four can appear without the others.
            if ((z_pracoviste != null)) {
                _n.Add(((ITree)(z_pracoviste)).ToNode(new Node() {
                                Name = "z_pracoviste",
                                Label = "žádající pracoviště",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm",
                                Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2" +
                                    ". pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm" +
                                    "\">pracoviste_sk</a>",
                                ValueObj = z_pracoviste,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((z_pracovnik != null)) {
                _n.Add(((ITree)(z_pracovnik)).ToNode(new Node() {
                                Name = "z_pracovnik",
                                Label = "žádající osoba",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm",
                                Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a" +
                                    "> 2. pracovník, odborník, lékař...",
                                ValueObj = z_pracovnik,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((p_pracoviste != null)) {
                _n.Add(((ITree)(p_pracoviste)).ToNode(new Node() {
                                Name = "p_pracoviste",
                                Label = "provádějící pracoviště (váže se k celé k. u.)",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm",
                                Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a" +
                                    "> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/M" +
                                    "ZAVB.htm\">pracoviste_sk</a> V případě zasílání soupisu zpráv se vkládá pomocný t" +
                                    "ext „pracoviště“.",
                                ValueObj = p_pracoviste,
                                MinOccurs = 1,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((p_pracovnik != null)) {
                _n.Add(((ITree)(p_pracovnik)).ToNode(new Node() {
                                Name = "p_pracovnik",
                                Label = "provádějící osoba (váže se k celé k. u.)",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm",
                                Description = "pokyny: pro souhrn o pacientovi povinné (= garant) poznámky: 1. blok <a href=\"https://www" +
                                    ".dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař..." +
                                    "",
                                ValueObj = p_pracovnik,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            // sdilejici is a repeated member. Each element becomes its own sibling node named
            // sdilejici directly under _n, rather than one container node holding them all, and
            // MaxOccurs int.MaxValue marks it as unbounded.
            if ((sdilejici != null)) {
                // The index counter restarts at zero for each repeated member, so the sdilejici,
                // dg_poz, dg_vys and auzku runs are numbered independently of one another.
                int tmpChildIndex = 0;
                // OfType<ITree>() drops null elements and any element that does not implement
                // ITree, without raising an error, so such elements are absent from the tree.
                foreach (var tmpItem in sdilejici.OfType<ITree>()) {
                    _n.Add(tmpItem.ToNode(new Node() {
                                    Name = "sdilejici",
                                    Label = "sdílející pracoviště (pracovník)",
                                    Description = "pokyny: 1. těmto pracovištím bylo požadováno zaslání kopie zprávy (realizované zakázk" +
                                        "y); 2. přenáší se z ku_z a doplňuje informace o realizaci",
                                    ValueObj = tmpItem,
                                    Index = tmpChildIndex,
                                    MinOccurs = 0,
                                    MaxOccurs = int.MaxValue,
                                }, ctx));
                    // The index advances only for elements that were emitted. With three elements
                    // where the second is null, the nodes get Index 0 and 1, so Index is a
                    // position among the output nodes, not in the source collection.
                    tmpChildIndex = tmpChildIndex + 1;
                }
            }
            // zpo, pv_ku, studie and garant_dat are single members, each handed whole to its own
            // ToNode with the shared ctx and added as one child.
            if ((zpo != null)) {
                _n.Add(((ITree)(zpo)).ToNode(new Node() {
                                Name = "zpo",
                                Label = "zodpovídající pracoviště (poskytovatel) a osoba",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZS.htm",
                                Description = "pokyny: Vyplní se povinně jen pro Patient Summary - právní odpovědnost za obsah. (Pro KU " +
                                    "= PATSUM.DAT)",
                                ValueObj = zpo,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((pv_ku != null)) {
                _n.Add(((ITree)(pv_ku)).ToNode(new Node() {
                                Name = "pv_ku",
                                Label = "platební vztah okamžitý vázaný k této KU",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm",
                                Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok03"">03</a>",
                                ValueObj = pv_ku,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((studie != null)) {
                _n.Add(((ITree)(studie)).ToNode(new Node() {
                                Name = "studie",
                                Label = "studie vázaná k této KU",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIU.htm",
                                Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok03"">03</a>",
                                ValueObj = studie,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((garant_dat != null)) {
                _n.Add(((ITree)(garant_dat)).ToNode(new Node() {
                                Name = "garant_dat",
                                Label = "garant dat",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBEC.htm",
                                Description = "poznámka: V PatSum je garant dat tzv. custodian. Technická odpovědnost za zprávu.",
                                ValueObj = garant_dat,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            // dg_poz repeats the per-element pattern used for sdilejici, with its own counter
            // starting at zero. lek_poz, urg_poz and le_vys, by contrast, are single members
            // passed whole to their own ToNode.
            if ((dg_poz != null)) {
                int tmpChildIndex = 0;
                foreach (var tmpItem in dg_poz.OfType<ITree>()) {
                    _n.Add(tmpItem.ToNode(new Node() {
                                    Name = "dg_poz",
                                    Label = "datový blok diagnózy - z objednávky",
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm",
                                    Description = "pokyny: 1. diagnózy, které se váží k této KU, přepisuje se z objednávky 2. v" +
                                        "iz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> " +
                                        "poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAB" +
                                        "C.htm\">dgz</a>",
                                    ValueObj = tmpItem,
                                    Index = tmpChildIndex,
                                    MinOccurs = 0,
                                    MaxOccurs = int.MaxValue,
                                }, ctx));
                    tmpChildIndex = tmpChildIndex + 1;
                }
            }
            // lek_poz gets a single node; any repetition inside it is left to its own ToNode.
            if ((lek_poz != null)) {
                _n.Add(((ITree)(lek_poz)).ToNode(new Node() {
                                Name = "lek_poz",
                                Label = "datový blok léky - z objednávky",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABD.htm",
                                Description = "pokyny: 1. léky, které se váží k této KU přepisuje se z objednávky 2. viz <a href=\"" +
                                    "https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> pozn" +
                                    "ámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSA" +
                                    "BD.htm\">le</a>",
                                ValueObj = lek_poz,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((urg_poz != null)) {
                _n.Add(((ITree)(urg_poz)).ToNode(new Node() {
                                Name = "urg_poz",
                                Label = "datový blok urgentních informací „u“- z objednávky",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm",
                                Description = "pokyny: 1. urgentní informace, které se váží k této KU, přepisuje se z objednávky" +
                                    " 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok" +
                                    "01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.da" +
                                    "stacr.cz/dasta/hypertext/DSAAQ.htm\">u</a>",
                                ValueObj = urg_poz,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((leg_vyk != null)) {
                _n.Add(((ITree)(leg_vyk)).ToNode(new Node() {
                                Name = "leg_vyk",
                                Label = "legislativní výkazy",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVD.htm",
                                Description = "pokyny: přepisuje se z objednávky",
                                ValueObj = leg_vyk,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            // The member text is read through this. and, like the other text blocks, handed to its
            // own ToNode with the shared ctx. The three text members are emitted in the order
            // text, text_zaver, text_pp.
            if ((this.text != null)) {
                _n.Add(((ITree)(this.text)).ToNode(new Node() {
                                Name = "text",
                                Label = "vlastní text sdělení",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm",
                                Description = @"pokyny: Neformalizované sdělení, formalizované viz dále. Podrobný výklad viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02"">02</a> .",
                                ValueObj = this.text,
                                MinOccurs = 1,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((text_zaver != null)) {
                _n.Add(((ITree)(text_zaver)).ToNode(new Node() {
                                Name = "text_zaver",
                                Label = "text závěrečného souhrnu a hodnocení",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm",
                                Description = @"pokyny: 1. stručný text 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02"">02</a> poznámky: blok <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm"">text</a>",
                                ValueObj = text_zaver,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((text_pp != null)) {
                _n.Add(((ITree)(text_pp)).ToNode(new Node() {
                                Name = "text_pp",
                                Label = "text pro pacienta",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm",
                                Description = @"pokyny: 1. stručný text 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02"">02</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duverne_pok"">duverne - pokyny</a> poznámky: blok <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm"">text</a>",
                                ValueObj = text_pp,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            // dg_vys is emitted after dg_poz and the text blocks, so the two diagnosis runs are
            // not adjacent in the child list, and each has its own Index numbering.
            if ((dg_vys != null)) {
                int tmpChildIndex = 0;
                foreach (var tmpItem in dg_vys.OfType<ITree>()) {
                    _n.Add(tmpItem.ToNode(new Node() {
                                    Name = "dg_vys",
                                    Label = "blok diagnózy - z vyšetření",
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm",
                                    Description = "pokyny: 1. diagnózy, které vyplývají ze zprávy (vázané k tomuto vyšetření) - aktuali" +
                                        "zace oproti původnímu dg_poz 2. viz <a href=\"https://www.dastacr.cz/dasta/hypert" +
                                        "ext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=" +
                                        "\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>",
                                    ValueObj = tmpItem,
                                    Index = tmpChildIndex,
                                    MinOccurs = 0,
                                    MaxOccurs = int.MaxValue,
                                }, ctx));
                    tmpChildIndex = tmpChildIndex + 1;
                }
            }
            if ((le_vys != null)) {
                _n.Add(((ITree)(le_vys)).ToNode(new Node() {
                                Name = "le_vys",
                                Label = "blok léky - z vyšetření",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABD.htm",
                                Description = "pokyny: 1. léky, které vyplývají ze zprávy (vázané k tomuto vyšetření) - aktualizace " +
                                    "oproti původnímu lek_poz 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext" +
                                    "/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a hre" +
                                    "f=\"https://www.dastacr.cz/dasta/hypertext/DSABD.htm\">le</a>",
                                ValueObj = le_vys,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            // _choice_0 gets a node whose Label repeats its Name and which has no DocUrl or
            // Description. What it contains is left to the choice object's own ToNode.
            if ((_choice_0 != null)) {
                _n.Add(((ITree)(_choice_0)).ToNode(new Node() {
                                Name = "_choice_0",
                                Label = "_choice_0",
                                ValueObj = _choice_0,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            // auzku uses the same per-element loop, so each element that implements ITree becomes
            // a separate auzku sibling with its own Index.
            if ((auzku != null)) {
                int tmpChildIndex = 0;
                foreach (var tmpItem in auzku.OfType<ITree>()) {
                    _n.Add(tmpItem.ToNode(new Node() {
                                    Name = "auzku",
                                    Label = "blok pro sdělení výkonu nebo ZÚMu pro tuto klinickou událost",
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVG.htm",
                                    Description = "poznámky: opakuje se dle počtu sdělovaných dg., výkonů, ZÚMů",
                                    ValueObj = tmpItem,
                                    Index = tmpChildIndex,
                                    MinOccurs = 0,
                                    MaxOccurs = int.MaxValue,
                                }, ctx));
                    tmpChildIndex = tmpChildIndex + 1;
                }
            }
            // kuzAny is the last content member and is delegated like the other complex members;
            // the resolver nodes that follow come after it.
            if ((kuzAny != null)) {
                _n.Add(((ITree)(kuzAny)).ToNode(new Node() {
                                Name = "kuzAny",
                                Label = "firemní blok",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
                                Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>",
                                ValueObj = kuzAny,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            // fazespec_RefResolver, like typku, is emitted even when null, giving a node with an
            // empty Value. The four string resolvers are leaf nodes, whereas typku_RefResolver and
            // urg_info_RefResolver below are expanded through their own ToNode.
            _n.Add(new Node() {
                    Name = "fazespec_RefResolver",
                    Label = "fazespec_RefResolver",
                    Value = (fazespec_RefResolver ?? ""),
                    ValueObj = fazespec_RefResolver,
                    MinOccurs = 1,
                    MaxOccurs = 1,
                });
            // The remaining string resolvers are optional and are added only when non-null,
            // mirroring the fields they are named after.
            if ((urgentni_RefResolver != null)) {
                _n.Add(new Node() {
                        Name = "urgentni_RefResolver",
                        Label = "urgentni_RefResolver",
                        Value = (urgentni_RefResolver ?? ""),
                        ValueObj = urgentni_RefResolver,
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            if ((duvernost_RefResolver != null)) {
                _n.Add(new Node() {
                        Name = "duvernost_RefResolver",
                        Label = "duvernost_RefResolver",
                        Value = (duvernost_RefResolver ?? ""),
                        ValueObj = duvernost_RefResolver,
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            if ((duverne_RefResolver != null)) {
                _n.Add(new Node() {
                        Name = "duverne_RefResolver",
                        Label = "duverne_RefResolver",
                        Value = (duverne_RefResolver ?? ""),
                        ValueObj = duverne_RefResolver,
                        MinOccurs = 0,
                        MaxOccurs = 1,
                    });
            }
            // typku_RefResolver is marked MinOccurs 1 but, unlike typku and fazespec_RefResolver,
            // it is added only when non-null.
            if ((typku_RefResolver != null)) {
                _n.Add(((ITree)(typku_RefResolver)).ToNode(new Node() {
                                Name = "typku_RefResolver",
                                Label = "typku_RefResolver",
                                ValueObj = typku_RefResolver,
                                MinOccurs = 1,
                                MaxOccurs = 1,
                            }, ctx));
            }
            if ((urg_info_RefResolver != null)) {
                _n.Add(((ITree)(urg_info_RefResolver)).ToNode(new Node() {
                                Name = "urg_info_RefResolver",
                                Label = "urg_info_RefResolver",
                                ValueObj = urg_info_RefResolver,
                                MinOccurs = 0,
                                MaxOccurs = 1,
                            }, ctx));
            }
            // ValueObj is set on the type node only after all children are in place, and only on
            // this path. A node returned by the early exit keeps whatever ValueObj the caller gave
            // it, which for a default-created node is its default.
            _n.ValueObj = this;
            // When the caller supplied _n, the returned node is that same object, which is why
            // this method can pass a pre-filled node to a member and add the result directly.
            return _n;
        }
        
        /// <summary>
        /// Picks one display string for a lab result by testing the alternatives of lab._choice_0
        /// in a fixed order (vrn, vrf, vrs, vrx, vrk, vrb, vrr, vrd, vrz) and returning from the
        /// first non-null one; later alternatives are never consulted. It reads only its argument,
        /// not this instance. Some branches return HTML fragments and others plain text, so the
        /// form of the result depends on which alternative is set.
        /// </summary>
        public string GetValue(ku_z_labType lab) {
            // Every branch runs inside the try. A null lab, a null _choice_0 or a null nested
            // object such as vrb.text therefore raises an exception, which the catch below turns
            // into a null result.
            try {
                // vrn's hodnota is turned into text by SerializeToString, not ToString, and the
                // result is not wrapped in markup.
                if ((lab._choice_0.vrn != null)) {
                    return lab._choice_0.vrn.hodnota.SerializeToString();
                }
                if ((lab._choice_0.vrf != null)) {
                    // Prefers the free text and falls back to the code when the text is null or
                    // empty. With hodnota_text empty and hodnota_kod "A", the result is "A"; if
                    // both are empty, hodnota_kod is returned as it is.
                    return (string.IsNullOrEmpty(lab._choice_0.vrf.hodnota_text) ? lab._choice_0.vrf.hodnota_kod : lab._choice_0.vrf.hodnota_text);
                }
                // vrs, and vrk further down, are rendered by ToHtmlTable, so these branches yield
                // table markup rather than a single value.
                if ((lab._choice_0.vrs != null)) {
                    return lab._choice_0.vrs.ToHtmlTable();
                }
                // hodnota_nt is returned as stored, with no HTML encoding and no span wrapper,
                // unlike the text-based alternatives further down.
                if ((lab._choice_0.vrx != null)) {
                    return lab._choice_0.vrx.hodnota_nt;
                }
                if ((lab._choice_0.vrk != null)) {
                    return lab._choice_0.vrk.ToHtmlTable();
                }
                // The text of vrb is HTML-encoded before being wrapped in a span with class txt,
                // so markup characters are escaped: a stored a<b comes out as a&lt;b inside the
                // span. vrr and vrz are handled the same way.
                if ((lab._choice_0.vrb != null)) {
                    return ("<span class=txt>" 
                                + (global::System.Net.WebUtility.HtmlEncode(lab._choice_0.vrb.text.ptext.Value) + "</span>"));
                }
                if ((lab._choice_0.vrr != null)) {
                    return ("<span class=txt>" 
                                + (global::System.Net.WebUtility.HtmlEncode(lab._choice_0.vrr.text.ptext.Value) + "</span>"));
                }
                // The date alternative vrd is turned into text by string.Concat on dat_dv, with no
                // encoding or wrapper.
                if ((lab._choice_0.vrd != null)) {
                    return string.Concat(lab._choice_0.vrd.dat_dv);
                }
                if ((lab._choice_0.vrz != null)) {
                    return ("<span class=txt>" 
                                + (global::System.Net.WebUtility.HtmlEncode(lab._choice_0.vrz.text.ptext.Value) + "</span>"));
                }
                // Reached when no alternative of _choice_0 is set. Callers cannot tell this null
                // from the null returned after a caught exception.
                return null;
            }
            catch (Exception e) {
                // Any exception from the branches above is written to the trace output in full,
                // including its stack trace, and is not rethrown.
                Trace.WriteLine(e.ToString());
            }
            return null;
        }
        
        /// <summary>
        /// Returns the note of the first set alternative among vrn, vrf, vrs, vrx and vrk, tested
        /// in the same order GetValue uses. That first alternative decides the result even when its
        /// note is null: if vrn is set without pozn, null is returned even though vrf may carry
        /// one. There is no try here, so a null lab or _choice_0 throws to the caller.
        /// </summary>
        public string GetPozn(ku_z_labType lab) {
            if ((lab._choice_0.vrn != null)) {
                return lab._choice_0.vrn.pozn;
            }
            else {
                if ((lab._choice_0.vrf != null)) {
                    return lab._choice_0.vrf.pozn;
                }
                else {
                    if ((lab._choice_0.vrs != null)) {
                        return lab._choice_0.vrs.pozn;
                    }
                    else {
                        if ((lab._choice_0.vrx != null)) {
                            return lab._choice_0.vrx.pozn;
                        }
                        else {
                            if ((lab._choice_0.vrk != null)) {
                                // For vrk the note is read from vrmlpn rather than from a member
                                // named pozn.
                                return lab._choice_0.vrk.vrmlpn;
                            }
                        }
                    }
                }
            }
            // vrb, vrr, vrd and vrz have no note in this method, so the result is null when one of
            // them is the alternative set, and also when none is.
            return null;
        }
    }
}
