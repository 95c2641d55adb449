/*
 * Turns one medication entry (_lezType) into a tree of labelled Node objects, and defines the
 * nested packaging type _lez_obal_lekuType, which holds two optional string attributes. ToNode
 * goes through the entry's fields in schema order. It adds a leaf node for each present simple
 * value and lets complex children build their own subtrees into pre-labelled nodes. The same
 * mapping context is passed down, so an object that was already mapped is reused instead of walked
 * again. The packaging type writes its two values as XML attributes and reads them back through
 * XmlReaderEx, which collects unexpected attributes or content as exceptions instead of throwing.
 * It validates each attribute between the context's before and after hooks, and its TRACE define
 * keeps the Trace.WriteLine call in NotifyPropertyChanged compiled in.
 */
#define TRACE
using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Runtime.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    /// <summary>
    /// Informace o trvale nebo přechodně podávaných lécích včetně dávkování.
    /// </summary>
    public partial class leType : IValidatable, IVersioned<leType>, IProcessActions, ITree
    {
        /// <summary>
        /// Informace o jednom trvale nebo přechodně podávaném léku včetně dávkování.
        /// </summary>
        public partial class _lezType : IValidatable, IVersioned<_lezType>, IProcessActions, ITree
        {
            /// <summary>
            /// Returns _n filled with one child per present field; both parameters are optional, so
            /// a top-level call may pass nothing and a parent passes its own labelled node and its
            /// shared context.
            /// </summary>
            public virtual Node ToNode(
                Node _n = null,
                INodeMap ctx = null
            )
            {
                // A missing context starts a fresh map, which makes this call the root of a new
                // mapping; nested calls receive the parent's ctx so that every object in one tree
                // is recorded in the same map.
                if (ctx == null) ctx = new MappingContextBase();
                // The default name applies only at the root; when a parent calls this, it supplies
                // a node already named and labelled for the field that holds this entry.
                if (_n == null) _n = new Node() {Name = "_lezType"};
                Node tn;
                // If this same object was already mapped in this context, the children of its
                // existing node are copied into _n and the walk stops here, so shared or cyclic
                // references do not recurse endlessly; on this path _n.ValueObj is left as the
                // caller set it.
                if (ctx.TryGetNode(this, out tn))
                {
                    _n.AddChildrenFromTypeNode(tn);
                    return _n;
                }
                else
                {
                    // Registering before any child is visited matters: a child that refers back to
                    // this entry finds it through TryGetNode above instead of starting a second
                    // walk.
                    ctx.AddNode(this, _n);
                    // typ_med is declared with MinOccurs 1 but is still added only when non-null,
                    // so an entry without it produces no typ_med node at all.
                    if (typ_med != null)
                    {
                        string x_;
                        x_ = typ_med;
                        _n.Add(new Node() {Name = "typ_med", Label = "typ medikace",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Value = x_ ?? "",
                        ValueObj = x_ ?? "", MinOccurs = 1, MaxOccurs = 1});
                    }
                    if (ind_oprav_sd != null)
                    {
                        string x_;
                        x_ = ind_oprav_sd;
                        _n.Add(new Node() {Name = "ind_oprav_sd", Label = "indikace opravného sdělení nebo změny",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#ind_oprav_sd_pok\">ind_oprav_sd - pokyny</a> (původní název položky)", Value = x_ ?? "",
                        ValueObj = x_ ?? "", MinOccurs = 1, MaxOccurs = 1});
                    }
                    // nazev_lek is added unconditionally: when it is null, Value becomes "" while
                    // ValueObj stays null, so a consumer can tell an absent name from an empty one
                    // only through ValueObj.
                    _n.Add(new Node() {Name = "nazev_lek", Label = "název léku",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: v případě magistraliter se uvádí jeho vhodné orientační označení poznámka: obchodní název", Value = nazev_lek ?? "",
                        ValueObj = nazev_lek, MinOccurs = 1, MaxOccurs = 1});
                    // Optional simple strings follow this pattern from here on: a node only when
                    // the value is non-null, MinOccurs 0, and Value and ValueObj both holding the
                    // same string.
                    if (gene_lek != null) _n.Add(new Node() {Name = "gene_lek", Label = "generický název léku",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "poznámka: Záměrná duplicita ke kódu léku s ohledem na prohlížecí nástroje.", Value = gene_lek ?? "",
                        ValueObj = gene_lek, MinOccurs = 0, MaxOccurs = 1});
                    if (kod_lek != null) _n.Add(new Node() {Name = "kod_lek", Label = "kód podávaného léku",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "Kód léku dle databáze SÚKL. pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#kod_lek_pok\">kod_lek - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#kod_lek_pozn\">kod_lek - poznámky</a>", Value = kod_lek ?? "",
                        ValueObj = kod_lek, MinOccurs = 0, MaxOccurs = 1});
                    if (cis_kod_lek != null)
                    {
                        string x_;
                        x_ = cis_kod_lek;
                        _n.Add(new Node() {Name = "cis_kod_lek", Label = "odkaz na číselník, z něhož byl použit kód podávaného léku",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#cis_kod_lek_pok\">cis_kod_lek - pokyny</a>", Value = x_ ?? "",
                        ValueObj = x_ ?? "", MinOccurs = 0, MaxOccurs = 1});
                    }
                    if (cis_kod_lek_v != null) _n.Add(new Node() {Name = "cis_kod_lek_v", Label = "verze použitého číselníku léků",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "poznámky: zadává se číslo verze použitého číselníku; nyní volný text", Value = cis_kod_lek_v ?? "",
                        ValueObj = cis_kod_lek_v, MinOccurs = 0, MaxOccurs = 1});
                    if (kod_atc != null) _n.Add(new Node() {Name = "kod_atc", Label = "kód pro sdělování ATC skupiny léku",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "poznámka: údaj vyplývá z číselníku léků, duplicita záměrná", Value = kod_atc ?? "",
                        ValueObj = kod_atc, MinOccurs = 0, MaxOccurs = 1});
                    if (kod_atb != null) _n.Add(new Node() {Name = "kod_atb", Label = "kód antibiotika",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: 1. mezinárodní kódy ATB 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#kod_atb_pok\">kod_atb - pokyny</a> Upozornění: položka je již zbytečná", Value = kod_atb ?? "",
                        ValueObj = kod_atb, MinOccurs = 0, MaxOccurs = 1});
                    if (apl_cesta_klic != null) _n.Add(new Node() {Name = "apl_cesta_klic", Label = "aplikační cesta - klíč",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: zadává se údaj z číselníku", Value = apl_cesta_klic ?? "",
                        ValueObj = apl_cesta_klic, MinOccurs = 0, MaxOccurs = 1});
                    if (apl_cesta_text != null) _n.Add(new Node() {Name = "apl_cesta_text", Label = "aplikační cesta - text",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: zadává se odpovídající text k položce apl_cesta_klic", Value = apl_cesta_text ?? "",
                        ValueObj = apl_cesta_text, MinOccurs = 0, MaxOccurs = 1});
                    if (misto_apl_klic != null) _n.Add(new Node() {Name = "misto_apl_klic", Label = "místo aplikace - klíč",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: 1. zadává se údaj z číselníku 2. fakultativní v ČR, povinné pro PatSum", Value = misto_apl_klic ?? "",
                        ValueObj = misto_apl_klic, MinOccurs = 0, MaxOccurs = 1});
                    if (misto_apl_text != null) _n.Add(new Node() {Name = "misto_apl_text", Label = "místo aplikace - text",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: zadává se odpovídající text k položce místo_apl_klic", Value = misto_apl_text ?? "",
                        ValueObj = misto_apl_text, MinOccurs = 0, MaxOccurs = 1});
                    if (forma_klic != null) _n.Add(new Node() {Name = "forma_klic", Label = "forma léku - klíč",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: 1. zadává se údaj z číselníku 2. povinné pro PatSum", Value = forma_klic ?? "",
                        ValueObj = forma_klic, MinOccurs = 0, MaxOccurs = 1});
                    if (forma_text != null) _n.Add(new Node() {Name = "forma_text", Label = "forma léku - text",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: zadává se odpovídající text k položce forma_klic", Value = forma_text ?? "",
                        ValueObj = forma_text, MinOccurs = 0, MaxOccurs = 1});
                    if (sila_leku != null) _n.Add(new Node() {Name = "sila_leku", Label = "síla léku (včetně jednotky)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: pro PatSum", Value = sila_leku ?? "",
                        ValueObj = sila_leku, MinOccurs = 0, MaxOccurs = 1});
                    if (velikost_baleni != null) _n.Add(new Node() {Name = "velikost_baleni", Label = "velikost balení (množství v balení)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: pro PatSum", Value = velikost_baleni ?? "",
                        ValueObj = velikost_baleni, MinOccurs = 0, MaxOccurs = 1});
                    if (ind_m_text != null) _n.Add(new Node() {Name = "ind_m_text", Label = "důvod medikace - text",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "poznámka: Určeno především pro propouštěcí zprávy, viz ku_z_propz_dopor", Value = ind_m_text ?? "",
                        ValueObj = ind_m_text, MinOccurs = 0, MaxOccurs = 1});
                    // Repeated field: each element that implements ITree gets its own child node,
                    // and OfType skips null elements and elements that do not implement ITree.
                    if (ind_m_kod != null)
                    {
                        // The index counts only emitted items; for example, a list of three where
                        // the second is null yields nodes with Index 0 and 1, not 0 and 2.
                        int i_ind_m_kod = 0;
                        foreach (ITree x in ind_m_kod.OfType<ITree>())
                        {
                            // Each item builds its own subtree into a node that already carries
                            // the field's name, label, position and unbounded MaxOccurs, and it
                            // shares ctx so repeated items are deduplicated.
                            _n.Add(x.ToNode(new Node() {Name = "ind_m_kod", Label = "důvod medikace - kód",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description = "poznámky: Viz datový blok mknorpha. Určeno především pro sdělení do propouštěcí zprávy, viz ku_z_propz_dopor",
                                ValueObj = x, Index = i_ind_m_kod, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                            i_ind_m_kod++;
                        }
                    }
                    if (zmena_m_text != null) _n.Add(new Node() {Name = "zmena_m_text", Label = "důvod změny medikace - text",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "poznámka: Určeno především pro propouštěcí zprávy, viz ku_z_propz_dopor", Value = zmena_m_text ?? "",
                        ValueObj = zmena_m_text, MinOccurs = 0, MaxOccurs = 1});
                    // zmena_m_kod is copied to a local before it is wrapped, the same shape used
                    // for typ_med, ind_oprav_sd and cis_kod_lek.
                    if (zmena_m_kod != null)
                    {
                        string x_;
                        x_ = zmena_m_kod;
                        _n.Add(new Node() {Name = "zmena_m_kod", Label = "důvod změny medikace - kód",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: Interní číselník: ND, PD, IL, J.", Value = x_ ?? "",
                        ValueObj = x_ ?? "", MinOccurs = 0, MaxOccurs = 1});
                    }
                    // Same indexing scheme as ind_m_kod: Index follows emitted items only, and all
                    // of them share the one context.
                    if (aktivni_latka != null)
                    {
                        int i_aktivni_latka = 0;
                        foreach (ITree x in aktivni_latka.OfType<ITree>())
                        {
                            _n.Add(x.ToNode(new Node() {Name = "aktivni_latka", Label = "aktivní látka léku",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFF.htm", Description = "Datový blok lez_al. pokyny: seznam aktivních látek v léčivu (opakuje se)",
                                ValueObj = x, Index = i_aktivni_latka, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                            i_aktivni_latka++;
                        }
                    }
                    // The single packaging child delegates to its own ToNode with the same
                    // context, so one packaging object referenced from several entries maps to one
                    // tree position plus copies.
                    if (lez_obal_leku != null) _n.Add(lez_obal_leku.ToNode(new Node() {Name = "lez_obal_leku",
                        Label = "obal - balení léku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBDT.htm", Description = "pokyny: povinné pro PatSum",
                        ValueObj = lez_obal_leku, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    // Date children are complex objects and build their own subtrees; like other
                    // optional complex fields, they are skipped entirely when null.
                    if (dat_od != null) _n.Add(dat_od.ToNode(new Node() {Name = "dat_od", Label = "datum počátku podávání léku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                        ValueObj = dat_od, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    if (dat_do != null) _n.Add(dat_do.ToNode(new Node() {Name = "dat_do", Label = "datum ukončení podávání léku",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: povinné pro ind_oprav_sd = U",
                        ValueObj = dat_do, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    if (rozpis_v != null) _n.Add(new Node() {Name = "rozpis_v", Label = "dávkování - rozpis", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm",
                        Description = "pokyny: uvádí se pouze dávkování léku; rozpisy typu magistraliter se uvádějí v položce magistraliter.", Value = rozpis_v ?? "",
                        ValueObj = rozpis_v, MinOccurs = 0, MaxOccurs = 1});
                    if (magistraliter != null) _n.Add(new Node() {Name = "magistraliter", Label = "rozpis magistraliter",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: rozpis magistraliter (z receptu); neuvádí se kód SÚKL", Value = magistraliter ?? "",
                        ValueObj = magistraliter, MinOccurs = 0, MaxOccurs = 1});
                    if (pozn != null) _n.Add(new Node() {Name = "pozn", Label = "poznámka k výdeji léku",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#pozn_pok\">pozn - poznámky</a>", Value = pozn ?? "",
                        ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1});
                    if (instrukce_pac != null) _n.Add(new Node() {Name = "instrukce_pac", Label = "instrukce pro uživatele (pacienta)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: důležitá upozornění pro pacienta k užívání léku (řízení, ospalost, vedlejší účinky atd.)", Value = instrukce_pac ?? "",
                        ValueObj = instrukce_pac, MinOccurs = 0, MaxOccurs = 1});
                    if (delka_vyb != null) _n.Add(new Node() {Name = "delka_vyb", Label = "délka vybavení",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", Description = "pokyny: Počet dnů, na které byl pacient vybaven léčivem (předáním léčiva, či receptem). Pokud nebyl, uvede se 0.", Value = delka_vyb ?? "",
                        ValueObj = delka_vyb, MinOccurs = 0, MaxOccurs = 1});
                    // The author block is also mapped through its own ToNode, passing ctx so an
                    // author object shared by several entries is reused rather than walked again.
                    if (autor != null) _n.Add(autor.ToNode(new Node() {Name = "autor", Label = "autor vložení nebo aktualizace údaje o medikaci",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = "poznámky: za údaj ručí ten, kdo jej aktualizuje jako poslední!",
                        ValueObj = autor, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    if (dat_vb != null) _n.Add(dat_vb.ToNode(new Node() {Name = "dat_vb", Label = "datum a čas vytvoření záznamu (zprávy)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "povinné pro ind_oprav_sd = Z",
                        ValueObj = dat_vb, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    if (iid != null) _n.Add(iid.ToNode(new Node() {Name = "iid", Label = "instance identifikátor",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele",
                        ValueObj = iid, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    // The free-form block is mapped last among the data fields and, like the
                    // others, appears only when present.
                    if (lezAny != null) _n.Add(lezAny.ToNode(new Node() {Name = "lezAny", Label = "firemní blok",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
                        ValueObj = lezAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    // The resolver entries come after all data fields; string resolvers become
                    // leaf nodes, and the others build subtrees through their own ToNode.
                    if (zmena_m_kod_RefResolver != null) _n.Add(new Node() {Name = "zmena_m_kod_RefResolver",
                        Label = "zmena_m_kod_RefResolver", Value = zmena_m_kod_RefResolver ?? "", ValueObj = zmena_m_kod_RefResolver,
                        MinOccurs = 0, MaxOccurs = 1});
                    // Unlike the optional resolvers, these two are always added with MinOccurs 1;
                    // when null, Value is "" and ValueObj is null.
                    _n.Add(new Node() {Name = "typ_med_RefResolver", Label = "typ_med_RefResolver",
                        Value = typ_med_RefResolver ?? "", ValueObj = typ_med_RefResolver, MinOccurs = 1, MaxOccurs = 1}
                        );
                    _n.Add(new Node() {Name = "ind_oprav_sd_RefResolver", Label = "ind_oprav_sd_RefResolver",
                        Value = ind_oprav_sd_RefResolver ?? "", ValueObj = ind_oprav_sd_RefResolver, MinOccurs = 1, MaxOccurs = 1}
                        );
                    if (cis_kod_lek_RefResolver != null) _n.Add(new Node() {Name = "cis_kod_lek_RefResolver",
                        Label = "cis_kod_lek_RefResolver", Value = cis_kod_lek_RefResolver ?? "", ValueObj = cis_kod_lek_RefResolver,
                        MinOccurs = 0, MaxOccurs = 1});
                    if (kod_atb_RefResolver != null) _n.Add(kod_atb_RefResolver.ToNode(new Node() {Name = "kod_atb_RefResolver",
                        Label = "kod_atb_RefResolver", ValueObj = kod_atb_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    if (apl_cesta_klic_RefResolver != null) _n.Add(apl_cesta_klic_RefResolver.ToNode(new Node() {Name = "apl_cesta_klic_RefResolver",
                        Label = "apl_cesta_klic_RefResolver", ValueObj = apl_cesta_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    if (misto_apl_klic_RefResolver != null) _n.Add(misto_apl_klic_RefResolver.ToNode(new Node() {Name = "misto_apl_klic_RefResolver",
                        Label = "misto_apl_klic_RefResolver", ValueObj = misto_apl_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    if (forma_klic_RefResolver != null) _n.Add(forma_klic_RefResolver.ToNode(new Node() {Name = "forma_klic_RefResolver",
                        Label = "forma_klic_RefResolver", ValueObj = forma_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
                    // ValueObj is set to the entry only on the first-visit path, after all
                    // children exist.
                    _n.ValueObj = this;
                    return _n;
                }
            }

            /// <summary>
            /// Informace o obalu léku, který může v budoucnosti obsahovat další obaly.
            /// </summary>
            [Field(
                Label = "*lez_obal_leku - obal léku",
                Description = "Informace o obalu léku, který může v budoucnosti obsahovat další obaly.",
                NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:_lez_obal_lekuType",
                XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
            )]
            [DataContract(Name="_lez_obal_lekuType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
            public partial class _lez_obal_lekuType : INativeSerializable, IValidatable, IVersioned<_lez_obal_lekuType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
            {
#region Constructors and property initialization
                /// <summary>
                /// The parameterless constructor always applies defaults; use the bool overload to
                /// create an instance without them.
                /// </summary>
                public _lez_obal_lekuType()
                {
                    InitDefaults();
                }

                /// <summary>
                /// Passing false skips InitDefaults, leaving both attribute fields null until they
                /// are assigned.
                /// </summary>
                public _lez_obal_lekuType(bool initDefaults)
                {
                    if (initDefaults) InitDefaults();
                }

                /// <summary>
                /// Empty here but virtual: an override runs during base construction, before any
                /// derived constructor body, so it must not depend on derived fields being
                /// initialised.
                /// </summary>
                public virtual void InitDefaults()
                {
                }
#endregion Constructors and property initialization

                public event PropertyChangedEventHandler PropertyChanged;

                /// <summary>
                /// CallerMemberName supplies the calling property's name when none is passed. A
                /// handler's exception is caught and traced, so NotifyListener still runs, but a
                /// throwing handler stops any later subscribers of the same multicast event.
                /// </summary>
                protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
                {
                    try
                    {
                        if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                    }
                    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
                }

#region Field definitions
                private AccessControl _AccessControl;
                private AccessControl _AccessControlPrev;

                /// <summary>
                /// Deserialize assigns this field directly instead of going through the obal_klic
                /// property.
                /// </summary>
                protected string _obal_klic;

                protected string _obal_text;

#endregion Field definitions

                /// <summary>
                /// Writes only the two attributes, not an element, so the caller must already have
                /// an open start tag and must not have written any content into it yet.
                /// </summary>
                public virtual void Serialize(XmlWriter xw)
                {
                    XmlUtil.WriteAttribute(xw, this.obal_klic, "obal_klic", "");
                    XmlUtil.WriteAttribute(xw, this.obal_text, "obal_text", "");
                }

                /// <summary>
                /// Wraps the attributes in an element named after the type in the ds_ip namespace;
                /// Serialize must run between the start and end calls because attributes have to
                /// come before any content.
                /// </summary>
                public virtual void SerializeAsElement(XmlWriter xw)
                {
                    xw.WriteStartElement("_lez_obal_lekuType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    Serialize(xw);
                    xw.WriteEndElement();
                }

                /// <summary>
                /// Expects the reader on the element's start tag and leaves it on the node after
                /// the element; problems are added to the reader as exceptions and parsing
                /// continues with whatever could be read.
                /// </summary>
                public static _lezType._lez_obal_lekuType Deserialize(XmlReaderEx xr)
                {
                    if (xr.MoveToFirstAttribute())
                    {
                        // Keys are namespace plus ":" plus local name; an unprefixed obal_klic has
                        // an empty namespace and becomes ":obal_klic", which matches, while the
                        // same name in any other namespace does not match.
                        var HashSet_ = new HashSet<string>() {":obal_klic", ":obal_text"};
                        do
                        {
                            // Namespace declarations and schema-instance attributes are skipped by
                            // namespace; every other attribute outside the two allowed keys is
                            // reported.
                            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                                xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                                !HashSet_.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            {
                                xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                    XsdLineNr = 896});
                            }
                        } while (xr.MoveToNextAttribute());
                    }
                    // The instance is created with defaults before the attribute values are
                    // applied, so parsed values overwrite anything InitDefaults sets.
                    var o = new _lez_obal_lekuType();
                    // Each attribute is optional; xr.Try runs the conversion and records any
                    // failure with its schema location instead of aborting the whole parse.
                    if (xr.MoveToAttribute("obal_klic", ""))
                        xr.Try(() => o._obal_klic = xr.NormalizedValueAs_string(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 898);
                    if (xr.MoveToAttribute("obal_text", ""))
                        xr.Try(() => o._obal_text = xr.NormalizedValueAs_string(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 899);
                    // Moves the reader off the attributes and back to the element, so
                    // IsEmptyElement and Depth describe the element itself.
                    xr.MoveToElement();
                    // The element is expected to have no content. One Read should land on its end
                    // tag; otherwise the content is reported and skipped until the reader returns
                    // to the element's depth, which is its end tag.
                    if (!xr.IsEmptyElement)
                    {
                        int nodeDepth = xr.Depth;
                        // ObjectParsingStart runs on both branches before the final Read, so start
                        // and end notifications always pair up around this object.
                        xr.ObjectParsingStart(o);
                        xr.Read();
                        if (xr.NodeType != XmlNodeType.EndElement)
                        {
                            xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 896});
                            while (xr.Read() && xr.Depth != nodeDepth) ;
                        }
                    }
                    else xr.ObjectParsingStart(o);
                    // Consumes the end tag, or the empty element itself, so the caller continues
                    // at the next sibling.
                    xr.Read();
                    xr.ObjectParsingEnd(o);
                    return o;
                }

                /// <summary>
                /// The caller passes the expected element name and namespace, so the same check
                /// works under whatever name the parent uses; it is true only when the reader is on
                /// a start element.
                /// </summary>
                public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
                {
                    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
                }

                /// <summary>
                /// calledFromDerived suppresses the before and after hooks, so a derived type can
                /// run this base validation without the hooks firing twice; path and anonymous are
                /// passed on to both hooks.
                /// </summary>
                public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
                {
                    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                    // Each attribute is checked by its own method against the same context and
                    // path, obal_klic first and then obal_text.
                    ValidateObal_klic(ctx, path);
                    ValidateObal_text(ctx, path);
                    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
                }
            }

        }
    }
}
