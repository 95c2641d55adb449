/*
 * Turns one nrarType record into a generic tree of Node objects, one child per field, each
 * carrying a name, label, description, value text, the typed value and occurrence limits. ToNode
 * checks a shared INodeMap context first, so an instance that is already mapped copies the earlier
 * node's children instead of being built again. Otherwise it registers itself, adds children in a
 * fixed field order, and recurses into the three list fields by calling each element's own ToNode
 * with the same context. Fields marked MinOccurs 1 are added unconditionally, while optional ones
 * appear only when non-null.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar{
    public partial class nrarType : INativeSerializable, IValidatable, IVersioned<nrarType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable{
        #region ITree
        /// <summary>
        /// Fills _n, or a new node named "nrarType" when none is given, and returns it. Callers
        /// that recurse pass their own prebuilt node, whose Name, Label, Description and Index stay
        /// as set, plus the shared ctx. That shared ctx is what lets repeated or cyclic references
        /// resolve to one mapping.
        /// </summary>
        public virtual Node ToNode(Node _n = null,INodeMap ctx = null){
            // A top-level call gets a fresh MappingContextBase, which starts a new map for the
            // whole tree. Every nested call below receives this same instance, so identity
            // tracking spans the entire traversal rather than one level.
            if(ctx==null)ctx = new MappingContextBase();
            // This default is used only when the caller supplies no node. The list loops below
            // always supply one, so list items keep their field name (for example "pgt_cil")
            // instead of their type name.
            if (_n == null)_n= new Node(){Name="nrarType"};
            // If this exact instance was already registered in ctx, its children are copied from
            // the earlier node and the method returns at once. This stops endless recursion on a
            // cycle and repeated work on shared objects. On this path ValueObj is left as the
            // caller set it, because the assignment near the end is not reached.
            if(ctx.TryGetNode(this,out Node _x)){
                _n.AddChildrenFromTypeNode(_x);
                return _n;
            }else{

                // Registration happens before any child is built. Any nested ToNode call that
                // reaches this same instance during the loops below then takes the TryGetNode
                // branch instead of recursing into it again.
                ctx.AddNode(this, _n);
                // Required single element, hence MinOccurs 1 and MaxOccurs 1 and no null check.
                // Value holds the text form produced by string concatenation, which also tolerates
                // a null value, while ValueObj keeps the typed value for consumers that need it.
                _n.Add(new Node(){Name="cy_vnitrni_cislo_zz",Label="cy_vnitrni_cislo_zz",Description="Vnitřní číslo cyklu zdrav zařízení",Value=""+cy_vnitrni_cislo_zz,ValueObj=cy_vnitrni_cislo_zz,MinOccurs= 1,MaxOccurs= 1});
                _n.Add(new Node(){Name="cy_kontrolni_koncovka",Label="cy_kontrolni_koncovka",Description="Kontrolní koncovka cyklu",Value=""+cy_kontrolni_koncovka,ValueObj=cy_kontrolni_koncovka,MinOccurs= 1,MaxOccurs= 1});
                // Optional elements follow one pattern: when the field is null, no child is added
                // at all rather than an empty one. The child order follows the order of these
                // statements, not alphabetical order.
                if(cy_poznamka!=null)_n.Add(new Node(){Name="cy_poznamka",Label="cy_poznamka",Description="Poznámka k záznamu cyklu",Value=""+cy_poznamka,ValueObj=cy_poznamka,MinOccurs= 0,MaxOccurs= 1});
                // The birth number, birth date and birth year are each tested on their own.
                // Nothing here requires exactly one of them, so zero, one or all three may appear.
                if(zena_rodne_cislo!=null)_n.Add(new Node(){Name="zena_rodne_cislo",Label="zena_rodne_cislo",Description="Identifikace ženy - Rodné číslo",Value=""+zena_rodne_cislo,ValueObj=zena_rodne_cislo,MinOccurs= 0,MaxOccurs= 1});
                if(zena_datum_narozeni!=null)_n.Add(new Node(){Name="zena_datum_narozeni",Label="zena_datum_narozeni",Description="Identifikace ženy - Datum narození",Value=""+zena_datum_narozeni,ValueObj=zena_datum_narozeni,MinOccurs= 0,MaxOccurs= 1});
                if(zena_datum_narozeni_rok!=null)_n.Add(new Node(){Name="zena_datum_narozeni_rok",Label="zena_datum_narozeni_rok",Description="Identifikace ženy - Rok narození",Value=""+zena_datum_narozeni_rok,ValueObj=zena_datum_narozeni_rok,MinOccurs= 0,MaxOccurs= 1});
                // Citizenship is required and is added even when null; in that case the child
                // still exists, with only empty text and a null ValueObj.
                _n.Add(new Node(){Name="zena_stat_obc",Label="zena_stat_obc",Description="Identifikace ženy - Státní občanství dle číselníku Zeme, kód a2",Value=""+zena_stat_obc,ValueObj=zena_stat_obc,MinOccurs= 1,MaxOccurs= 1});
                // The description limits this to non-CZ citizenship, but the code does not check
                // that condition. The child is added whenever the field is non-null, whatever
                // zena_stat_obc holds.
                if(zena_pobyt_cr!=null)_n.Add(new Node(){Name="zena_pobyt_cr",Label="zena_pobyt_cr",Description="* Trvalý pobyt v ČR (dle ROB) ano/ne - pouze u státního občanství jiného než CZ",Value=""+zena_pobyt_cr,ValueObj=zena_pobyt_cr,MinOccurs= 0,MaxOccurs= 1});
                if(zena_zeme_pobyt!=null)_n.Add(new Node(){Name="zena_zeme_pobyt",Label="zena_zeme_pobyt",Description="* Země obvyklého pobytu ženy dle číselníku Zeme, kód a2",Value=""+zena_zeme_pobyt,ValueObj=zena_zeme_pobyt,MinOccurs= 0,MaxOccurs= 1});
                // No age is computed here; the node appears only when a reason value is present,
                // regardless of the woman's actual age.
                if(zena_duvod_vek!=null)_n.Add(new Node(){Name="zena_duvod_vek",Label="zena_duvod_vek",Description="Důvod překročení věkové hranice (vyplňuje se pokud věk je méně než 18 nebo více než 50 let)",Value=""+zena_duvod_vek,ValueObj=zena_duvod_vek,MinOccurs= 0,MaxOccurs= 1});
                if(zena_byla_jiz_teh!=null)_n.Add(new Node(){Name="zena_byla_jiz_teh",Label="zena_byla_jiz_teh",Description="Byla již těhotná (ano / ne) (povinné pokud cíl cyklu není ED)",Value=""+zena_byla_jiz_teh,ValueObj=zena_byla_jiz_teh,MinOccurs= 0,MaxOccurs= 1});
                // Conditions in descriptions, such as the cycle-goal dependency here, are only
                // text. The only test applied by the code is the null check.
                if(zena_indik_hlavni!=null)_n.Add(new Node(){Name="zena_indik_hlavni",Label="zena_indik_hlavni",Description="Indikace ženy - hlavní dle číselníku IndikaceZeny (povinné pokud cíl cyklu není ED)",Value=""+zena_indik_hlavni,ValueObj=zena_indik_hlavni,MinOccurs= 0,MaxOccurs= 1});
                if(zena_indik_jina_poznamka!=null)_n.Add(new Node(){Name="zena_indik_jina_poznamka",Label="zena_indik_jina_poznamka",Description="Poznámka k dg. ženy",Value=""+zena_indik_jina_poznamka,ValueObj=zena_indik_jina_poznamka,MinOccurs= 0,MaxOccurs= 1});
                if(zena_indik_vedlej!=null)_n.Add(new Node(){Name="zena_indik_vedlej",Label="zena_indik_vedlej",Description="Indikace ženy - vedlejší dle číselníku IndikaceZeny",Value=""+zena_indik_vedlej,ValueObj=zena_indik_vedlej,MinOccurs= 0,MaxOccurs= 1});
                // The male indication follows the same optional rule as the female ones above,
                // with no link to the cycle goal in this code.
                if(muz_indik!=null)_n.Add(new Node(){Name="muz_indik",Label="muz_indik",Description="Indikace muže dle číselníku IndikaceMuze (povinné pokud cíl cyklu není ED)",Value=""+muz_indik,ValueObj=muz_indik,MinOccurs= 0,MaxOccurs= 1});
                if(akt_lec_neplod!=null)_n.Add(new Node(){Name="akt_lec_neplod",Label="akt_lec_neplod",Description="Aktuelně přítomná a nyní léčená neplodnost ženy (ano / ne)",Value=""+akt_lec_neplod,ValueObj=akt_lec_neplod,MinOccurs= 0,MaxOccurs= 1});
                // Start date and cycle goal are required single elements and are emitted
                // unconditionally, in this order.
                _n.Add(new Node(){Name="cy_datum_zahaj",Label="cy_datum_zahaj",Description="Datum zahájení cyklu",Value=""+cy_datum_zahaj,ValueObj=cy_datum_zahaj,MinOccurs= 1,MaxOccurs= 1});
                _n.Add(new Node(){Name="cy_cil",Label="cy_cil",Description="Zamýšlený cíl cyklu dle číselníku CilCyklu",Value=""+cy_cil,ValueObj=cy_cil,MinOccurs= 1,MaxOccurs= 1});
                if(cil_cy_jina_poznamka!=null)_n.Add(new Node(){Name="cil_cy_jina_poznamka",Label="cil_cy_jina_poznamka",Description="Poznámka k Zamýšlený cíl cyklu",Value=""+cil_cy_jina_poznamka,ValueObj=cil_cy_jina_poznamka,MinOccurs= 0,MaxOccurs= 1});
                if(zamysl_pocet_emb_pro_et!=null)_n.Add(new Node(){Name="zamysl_pocet_emb_pro_et",Label="zamysl_pocet_emb_pro_et",Description="Zamýšlený počet embryí pro ET",Value=""+zamysl_pocet_emb_pro_et,ValueObj=zamysl_pocet_emb_pro_et,MinOccurs= 0,MaxOccurs= 1});
                if(stimul_ovar_nebo_endom!=null)_n.Add(new Node(){Name="stimul_ovar_nebo_endom",Label="stimul_ovar_nebo_endom",Description="Stimulace ovarií dle číselníku StimulaceOvariiEndometriaKet",Value=""+stimul_ovar_nebo_endom,ValueObj=stimul_ovar_nebo_endom,MinOccurs= 0,MaxOccurs= 1});
                if(icsi_zamysleno!=null)_n.Add(new Node(){Name="icsi_zamysleno",Label="icsi_zamysleno",Description="Je zamýšleno ICSI dle číselníku ZamyslenoICSI",Value=""+icsi_zamysleno,ValueObj=icsi_zamysleno,MinOccurs= 0,MaxOccurs= 1});
                if(cy_co_skut_provedeno!=null)_n.Add(new Node(){Name="cy_co_skut_provedeno",Label="cy_co_skut_provedeno",Description="Skutečně v cyklu provedeno dle číselníku SkutecneVCykluProvedeno",Value=""+cy_co_skut_provedeno,ValueObj=cy_co_skut_provedeno,MinOccurs= 0,MaxOccurs= 1});
                // These four required items (OHSS, bleeding, infection, planned PGT) are always
                // emitted, even when the PGT fields further down are absent.
                _n.Add(new Node(){Name="ohss_tretiho_stup",Label="ohss_tretiho_stup",Description="Byl OHSS III. st? (ano / ne)",Value=""+ohss_tretiho_stup,ValueObj=ohss_tretiho_stup,MinOccurs= 1,MaxOccurs= 1});
                _n.Add(new Node(){Name="krvac_po_odb_oo",Label="krvac_po_odb_oo",Description="Bylo závažné krvácení po odběru oocytů? (ano / ne)",Value=""+krvac_po_odb_oo,ValueObj=krvac_po_odb_oo,MinOccurs= 1,MaxOccurs= 1});
                _n.Add(new Node(){Name="infek_po_odb_oo",Label="infek_po_odb_oo",Description="Byla infekce po odběru oocytů? (ano / ne)",Value=""+infek_po_odb_oo,ValueObj=infek_po_odb_oo,MinOccurs= 1,MaxOccurs= 1});
                _n.Add(new Node(){Name="zamysl_pgt",Label="zamysl_pgt",Description="Je zamýšleno PGT dle číselníku ZamyslenoPGTesting",Value=""+zamysl_pgt,ValueObj=zamysl_pgt,MinOccurs= 1,MaxOccurs= 1});
                if(cy_co_skut_provedeno_pozn!=null)_n.Add(new Node(){Name="cy_co_skut_provedeno_pozn",Label="cy_co_skut_provedeno_pozn",Description="Skutečný cíl cyklu - poznámka",Value=""+cy_co_skut_provedeno_pozn,ValueObj=cy_co_skut_provedeno_pozn,MinOccurs= 0,MaxOccurs= 1});
                // Payer is required, while the reporting date that follows is optional. A consumer
                // can therefore see a payer without any reporting date.
                _n.Add(new Node(){Name="cy_hradi",Label="cy_hradi",Description="Kdo hradí cyklus dle číselníku ZdravotniPojistovna",Value=""+cy_hradi,ValueObj=cy_hradi,MinOccurs= 1,MaxOccurs= 1});
                if(vykaz_cy_zp_datum!=null)_n.Add(new Node(){Name="vykaz_cy_zp_datum",Label="vykaz_cy_zp_datum",Description="Datum vykázání cyklu zdrav. Poj",Value=""+vykaz_cy_zp_datum,ValueObj=vykaz_cy_zp_datum,MinOccurs= 0,MaxOccurs= 1});
                if(ukonceni_cy_datum!=null)_n.Add(new Node(){Name="ukonceni_cy_datum",Label="ukonceni_cy_datum",Description="Datum ukončení cyklu",Value=""+ukonceni_cy_datum,ValueObj=ukonceni_cy_datum,MinOccurs= 0,MaxOccurs= 1});
                // The oocyte collection date and the counts after it are independent optional
                // fields. No total is checked, so counts such as frozen plus donated are never
                // compared with the number found.
                if(odber_oo_datum!=null)_n.Add(new Node(){Name="odber_oo_datum",Label="odber_oo_datum",Description="Datum odběru oocytů z ovarií",Value=""+odber_oo_datum,ValueObj=odber_oo_datum,MinOccurs= 0,MaxOccurs= 1});
                if(odber_oo_pocet!=null)_n.Add(new Node(){Name="odber_oo_pocet",Label="odber_oo_pocet",Description="Počet nalezených oocytů",Value=""+odber_oo_pocet,ValueObj=odber_oo_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(zmrazenych_oo_pocet!=null)_n.Add(new Node(){Name="zmrazenych_oo_pocet",Label="zmrazenych_oo_pocet",Description="Zmrazeno oocytů pro tuto ženu",Value=""+zmrazenych_oo_pocet,ValueObj=zmrazenych_oo_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(darovala_cerstvych_oo_pocet!=null)_n.Add(new Node(){Name="darovala_cerstvych_oo_pocet",Label="darovala_cerstvych_oo_pocet",Description="Darovala čerstvých oocytů",Value=""+darovala_cerstvych_oo_pocet,ValueObj=darovala_cerstvych_oo_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(darovala_ke_zmraz_pocet!=null)_n.Add(new Node(){Name="darovala_ke_zmraz_pocet",Label="darovala_ke_zmraz_pocet",Description="Darovala ke zmrazení počet oocytů",Value=""+darovala_ke_zmraz_pocet,ValueObj=darovala_ke_zmraz_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(vlast_oo_emb_rozmraz_pocet!=null)_n.Add(new Node(){Name="vlast_oo_emb_rozmraz_pocet",Label="vlast_oo_emb_rozmraz_pocet",Description="Počet rozmražených vlastních oo. či emb.",Value=""+vlast_oo_emb_rozmraz_pocet,ValueObj=vlast_oo_emb_rozmraz_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(prijate_oo_od_dar_pocet!=null)_n.Add(new Node(){Name="prijate_oo_od_dar_pocet",Label="prijate_oo_od_dar_pocet",Description="Počet cizích přijatých oocytů čerstvých",Value=""+prijate_oo_od_dar_pocet,ValueObj=prijate_oo_od_dar_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(prijata_oo_emb_od_dar_pocet!=null)_n.Add(new Node(){Name="prijata_oo_emb_od_dar_pocet",Label="prijata_oo_emb_od_dar_pocet",Description="Počet cizích přijatých oo. či emb. rozmražených z kryokontejneru",Value=""+prijata_oo_emb_od_dar_pocet,ValueObj=prijata_oo_emb_od_dar_pocet,MinOccurs= 0,MaxOccurs= 1});
                // The fertilisation date and the IVF and ICSI counts are separate optional nodes.
                // Their values are passed through unchanged and are not summed or compared with
                // the diploid zygote count.
                if(oploz_datum!=null)_n.Add(new Node(){Name="oploz_datum",Label="oploz_datum",Description="Datum oplození oocytů",Value=""+oploz_datum,ValueObj=oploz_datum,MinOccurs= 0,MaxOccurs= 1});
                if(oplozovano_oo_ivf!=null)_n.Add(new Node(){Name="oplozovano_oo_ivf",Label="oplozovano_oo_ivf",Description="Počet oplozovaných IVF",Value=""+oplozovano_oo_ivf,ValueObj=oplozovano_oo_ivf,MinOccurs= 0,MaxOccurs= 1});
                if(oplozovano_oo_icsi!=null)_n.Add(new Node(){Name="oplozovano_oo_icsi",Label="oplozovano_oo_icsi",Description="Počet oplozovaných ICSI",Value=""+oplozovano_oo_icsi,ValueObj=oplozovano_oo_icsi,MinOccurs= 0,MaxOccurs= 1});
                if(dipl_zygot_pocet!=null)_n.Add(new Node(){Name="dipl_zygot_pocet",Label="dipl_zygot_pocet",Description="Počet diplodiních zygot",Value=""+dipl_zygot_pocet,ValueObj=dipl_zygot_pocet,MinOccurs= 0,MaxOccurs= 1});
                // The PGT result block: a yes/no flag, then the biopsied, usable and suitable
                // counts. Each one is emitted only when its own field is non-null, so a count may
                // appear without the flag.
                if(pgt_provedeno!=null)_n.Add(new Node(){Name="pgt_provedeno",Label="pgt_provedeno",Description="Bylo provedeno PGT (ano / ne)",Value=""+pgt_provedeno,ValueObj=pgt_provedeno,MinOccurs= 0,MaxOccurs= 1});
                if(pgt_pocet_emb_ci_oo!=null)_n.Add(new Node(){Name="pgt_pocet_emb_ci_oo",Label="pgt_pocet_emb_ci_oo",Description="Počet emb./ oo bioptovaných pro PGT",Value=""+pgt_pocet_emb_ci_oo,ValueObj=pgt_pocet_emb_ci_oo,MinOccurs= 0,MaxOccurs= 1});
                if(pgt_pocet_oo_ci_emb_s_vysl!=null)_n.Add(new Node(){Name="pgt_pocet_oo_ci_emb_s_vysl",Label="pgt_pocet_oo_ci_emb_s_vysl",Description="Počet všech emb. s použitelným výsledkem analyzy PGT",Value=""+pgt_pocet_oo_ci_emb_s_vysl,ValueObj=pgt_pocet_oo_ci_emb_s_vysl,MinOccurs= 0,MaxOccurs= 1});
                if(pgt_pocet_bpm!=null)_n.Add(new Node(){Name="pgt_pocet_bpm",Label="pgt_pocet_bpm",Description="Počet PGT emb. vhodných k ET",Value=""+pgt_pocet_bpm,ValueObj=pgt_pocet_bpm,MinOccurs= 0,MaxOccurs= 1});
                if(zmrazeno_bez_pgd!=null)_n.Add(new Node(){Name="zmrazeno_bez_pgd",Label="zmrazeno_bez_pgd",Description="Počet zmrazených emb (zygot) bez PGT",Value=""+zmrazeno_bez_pgd,ValueObj=zmrazeno_bez_pgd,MinOccurs= 0,MaxOccurs= 1});
                if(zmrazeno_s_pgd!=null)_n.Add(new Node(){Name="zmrazeno_s_pgd",Label="zmrazeno_s_pgd",Description="Počet zmrazených emb (zygot) s PGT",Value=""+zmrazeno_s_pgd,ValueObj=zmrazeno_s_pgd,MinOccurs= 0,MaxOccurs= 1});
                // The embryo transfer date, count, PGT count and embryo age are each optional and
                // are added independently of one another.
                if(et_datum!=null)_n.Add(new Node(){Name="et_datum",Label="et_datum",Description="Datum embryotransferu",Value=""+et_datum,ValueObj=et_datum,MinOccurs= 0,MaxOccurs= 1});
                if(et_pocet!=null)_n.Add(new Node(){Name="et_pocet",Label="et_pocet",Description="Počet tranferovaných embryí",Value=""+et_pocet,ValueObj=et_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(et_pocet_pgt_emb!=null)_n.Add(new Node(){Name="et_pocet_pgt_emb",Label="et_pocet_pgt_emb",Description="Počet emb testovaných PGT",Value=""+et_pocet_pgt_emb,ValueObj=et_pocet_pgt_emb,MinOccurs= 0,MaxOccurs= 1});
                if(et_emb_stari!=null)_n.Add(new Node(){Name="et_emb_stari",Label="et_emb_stari",Description="Počet dnů vývoje transferovaných embryí",Value=""+et_emb_stari,ValueObj=et_emb_stari,MinOccurs= 0,MaxOccurs= 1});
                // The ultrasound and pregnancy-outcome fields follow the same optional pattern.
                // Reduction date and reduction count are not required to come together.
                if(uz_datum!=null)_n.Add(new Node(){Name="uz_datum",Label="uz_datum",Description="Datum UZ prokazujícího graviditu",Value=""+uz_datum,ValueObj=uz_datum,MinOccurs= 0,MaxOccurs= 1});
                if(uz_gest_sac_pocet!=null)_n.Add(new Node(){Name="uz_gest_sac_pocet",Label="uz_gest_sac_pocet",Description="Počet plod. vajec",Value=""+uz_gest_sac_pocet,ValueObj=uz_gest_sac_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(plodu_s_akci_pocet!=null)_n.Add(new Node(){Name="plodu_s_akci_pocet",Label="plodu_s_akci_pocet",Description="Počet plodů s akcí srd.",Value=""+plodu_s_akci_pocet,ValueObj=plodu_s_akci_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(mimodel_pocet!=null)_n.Add(new Node(){Name="mimodel_pocet",Label="mimodel_pocet",Description="Počet mimoděl. úhnízděných plod. vajec",Value=""+mimodel_pocet,ValueObj=mimodel_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(grav_klinicka_zda_vznikla!=null)_n.Add(new Node(){Name="grav_klinicka_zda_vznikla",Label="grav_klinicka_zda_vznikla",Description="Byla dosažena klin. gravidita dle číselníku BylaDosazenaGravidita",Value=""+grav_klinicka_zda_vznikla,ValueObj=grav_klinicka_zda_vznikla,MinOccurs= 0,MaxOccurs= 1});
                if(artef_redukce_datum!=null)_n.Add(new Node(){Name="artef_redukce_datum",Label="artef_redukce_datum",Description="Indikovaná redukce mnohočet těh. provedena dne",Value=""+artef_redukce_datum,ValueObj=artef_redukce_datum,MinOccurs= 0,MaxOccurs= 1});
                if(artef_redukce_o_kolik!=null)_n.Add(new Node(){Name="artef_redukce_o_kolik",Label="artef_redukce_o_kolik",Description="Redukováno o kolik plodů",Value=""+artef_redukce_o_kolik,ValueObj=artef_redukce_o_kolik,MinOccurs= 0,MaxOccurs= 1});
                if(grav_vysledek!=null)_n.Add(new Node(){Name="grav_vysledek",Label="grav_vysledek",Description="Výsledek gravidity dle číselníku VysledekGravidity",Value=""+grav_vysledek,ValueObj=grav_vysledek,MinOccurs= 0,MaxOccurs= 1});
                if(grav_datum_ukonc!=null)_n.Add(new Node(){Name="grav_datum_ukonc",Label="grav_datum_ukonc",Description="Datum ukončení gravidity",Value=""+grav_datum_ukonc,ValueObj=grav_datum_ukonc,MinOccurs= 0,MaxOccurs= 1});
                if(grav_pocet_poroz_plodu!=null)_n.Add(new Node(){Name="grav_pocet_poroz_plodu",Label="grav_pocet_poroz_plodu",Description="Počet porozených plodů",Value=""+grav_pocet_poroz_plodu,ValueObj=grav_pocet_poroz_plodu,MinOccurs= 0,MaxOccurs= 1});
                // The storage-end date and the donated and otherwise-ended counts are separate
                // optional nodes with no cross-check between them.
                if(ukonceno_sklad_emb!=null)_n.Add(new Node(){Name="ukonceno_sklad_emb",Label="ukonceno_sklad_emb",Description="Datum ukončení skladování embryí (oocytů)",Value=""+ukonceno_sklad_emb,ValueObj=ukonceno_sklad_emb,MinOccurs= 0,MaxOccurs= 1});
                if(darovano_emb_pocet!=null)_n.Add(new Node(){Name="darovano_emb_pocet",Label="darovano_emb_pocet",Description="Počet darovaných původně svých skladovaných embryí (oocytů)",Value=""+darovano_emb_pocet,ValueObj=darovano_emb_pocet,MinOccurs= 0,MaxOccurs= 1});
                if(ukonceno_sklad_emb_bez_darovani!=null)_n.Add(new Node(){Name="ukonceno_sklad_emb_bez_darovani",Label="ukonceno_sklad_emb_bez_darovani",Description="Počet ukonč. skladování (emb, oo) jinak než darováním",Value=""+ukonceno_sklad_emb_bez_darovani,ValueObj=ukonceno_sklad_emb_bez_darovani,MinOccurs= 0,MaxOccurs= 1});
                // The two sperm retrieval methods are separate optional fields, so the second may
                // appear without the first.
                if(metoda_zisk_sp1!=null)_n.Add(new Node(){Name="metoda_zisk_sp1",Label="metoda_zisk_sp1",Description="Metoda získanií spermií 1 dle číselníku MetodaZiskaniSpermii",Value=""+metoda_zisk_sp1,ValueObj=metoda_zisk_sp1,MinOccurs= 0,MaxOccurs= 1});
                if(metoda_zisk_sp2!=null)_n.Add(new Node(){Name="metoda_zisk_sp2",Label="metoda_zisk_sp2",Description="Metoda získanií spermií 2 dle číselníku MetodaZiskaniSpermii",Value=""+metoda_zisk_sp2,ValueObj=metoda_zisk_sp2,MinOccurs= 0,MaxOccurs= 1});
                // Unlike every other field here, the name nodes carry no Description, so that
                // property keeps the Node default.
                if(jmeno!=null)_n.Add(new Node(){Name="jmeno",Label="jmeno",Value=""+jmeno,ValueObj=jmeno,MinOccurs= 0,MaxOccurs= 1});
                if(prijmeni!=null)_n.Add(new Node(){Name="prijmeni",Label="prijmeni",Value=""+prijmeni,ValueObj=prijmeni,MinOccurs= 0,MaxOccurs= 1});

                // List fields expand into one child per item instead of one node holding the whole
                // list. An absent list produces no children, and an empty list also produces none
                // without error.
                if(kod_vykonu_zp!=null){
                    // The index is counted per list and starts again at zero for each list field.
                    int _i=0;
                    // OfType keeps only elements that implement ITree and skips nulls and other
                    // types. _i rises only for kept elements, so indexes stay contiguous. Example:
                    // a list [a, null, b] yields a at Index 0 and b at Index 1.
                    foreach(var aq in kod_vykonu_zp.OfType<ITree>()){
                        // A prebuilt node carrying the field name, the item as ValueObj, its Index
                        // and unbounded MaxOccurs is handed to the item's own ToNode together with
                        // the shared ctx. The item fills that node, and whatever node it returns
                        // is added as the child.
                        var i=aq;_n.Add(i.ToNode(new Node(){Name="kod_vykonu_zp",Label="kod_vykonu_zp",Description="Kód výkonu dle číselníku CisloVykonu",ValueObj=i,Index=_i,MinOccurs=0, MaxOccurs = int.MaxValue}, ctx)); _i++;
                    }
                }
                // The same expansion for the cycle sources: only ITree items, contiguous Index
                // values, and the shared context.
                if(zdroj_cyklu!=null){
                    int _i=0;
                    foreach(var aq in zdroj_cyklu.OfType<ITree>()){
                        var i=aq;_n.Add(i.ToNode(new Node(){Name="zdroj_cyklu",Label="zdroj_cyklu",Description="Zdroj cyklu",ValueObj=i,Index=_i,MinOccurs=0, MaxOccurs = int.MaxValue}, ctx)); _i++;
                    }
                }
                // The same expansion for the PGT types. This is the last group, so list children
                // always follow every scalar child in the node.
                if(pgt_cil!=null){
                    int _i=0;
                    foreach(var aq in pgt_cil.OfType<ITree>()){
                        var i=aq;_n.Add(i.ToNode(new Node(){Name="pgt_cil",Label="pgt_cil",Description="Typ PGT dle číselníku CilPGT",ValueObj=i,Index=_i,MinOccurs=0, MaxOccurs = int.MaxValue}, ctx)); _i++;
                    }
                }
                // Set only on the fresh-build path and only after all children exist. It links the
                // finished node back to this record for later lookups.
                _n.ValueObj=this;
                // The node returned is the same instance that was registered in ctx above, so
                // later lookups of this record find this completed node.
                return _n;
            }
        }
        #endregion
    }
}
