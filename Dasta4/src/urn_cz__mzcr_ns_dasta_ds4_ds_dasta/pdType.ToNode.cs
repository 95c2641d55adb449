/*
 * Builds a tree of Node objects that describes a pdType, with one child node per attribute and
 * element. Each node carries a label, documentation link, description, current value and
 * occurrence bounds. The INodeMap context remembers which objects already have a node; a second
 * visit copies the earlier node's children instead of walking the data again, so shared or cyclic
 * references cannot recurse forever. Child elements are handed to their own ToNode through ITree
 * with the same context, and a computed stav_RefResolver node closes the list.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    public partial class pdType {
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A top-level call may omit both arguments, in which case a fresh MappingContextBase
            // starts with an empty visit map.
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                // Without a node from the caller, a node named after the type is created; parents
                // pass in a node already named for the element.
                _n = new Node() {
                            Name = "pdType",};
            }
            Node baseType;
            // If this object was already mapped, the existing node's children are attached to _n
            // and _n is returned at once, without walking nested data again.
            if (ctx.TryGetNode(this, out baseType)) {
                _n.AddChildrenFromTypeNode(baseType);
                return _n;
            }
            // Registering before adding any children matters, because a child that leads back to
            // this object then takes the branch above instead of recursing.
            ctx.AddNode(this, _n);
            // id_soubor always gets a node, even when null; in that case Value shows an empty
            // string while ValueObj keeps null.
            _n.Add(new Node() {
                        Name = "id_soubor",
                            Label = "identifikace přijatého souboru",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAF.htm",
                            Description = "pokyny: 1. identifikace původně doručeného souboru, jehož doručení je"  
                            + " právě potvrzováno 2. viz <a href=\"https://www.dastacr.c" +
                            "z/dasta/hypertext/DSAAF.htm#id_soubor_pok\">id_soubor - pok" +
                            "yny</a>",
                            Value = (this.id_soubor ?? ""),
                            ValueObj = this.id_soubor,
                            MinOccurs = 1,
                            MaxOccurs = 1,});
            // stav gets a node only when it is set, so a missing stav leaves no node here,
            // although the stav_RefResolver node below is still added.
            if ((this.stav != null)) {
                string _lvarStav = this.stav;
                _n.Add(new Node() {
                            Name = "stav",
                                Label = "indikace bezchybného přijetí souboru",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAF.htm",
                                Description = "pokyny: pokud v bloku \"dasta\" ur=\"N\", mohou být použity pouze hodnoty \""  
                                + "A\" nebo \"N\"",
                                Value = (_lvarStav ?? ""),
                                ValueObj = (_lvarStav ?? ""),
                                MinOccurs = 1,
                                MaxOccurs = 1,});
            }
            if ((this.chyba_pd != null)) {
                        // i counts only the entries that implement ITree, starting at zero;
                        // entries that do not implement it are skipped and get no index.
                        int i = 0;
                        foreach (ITree o in this.chyba_pd.OfType<ITree>()) {
                            _n.Add(o.ToNode(new Node() {
                                        Name = "chyba_pd",
                                            Label = "specifikace chyby",
                                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAG.htm",
                                            Description = "pokyny: určení a lokalizace chyby v souboru poznámky: viz <a href=\"htt" +
                                            "ps://www.dastacr.cz/dasta/hypertext/DSAAF.htm#chyba_pd_pozn" +
                                            "\">chyba_pd - poznámky</a>",
                                            ValueObj = o,
                                            Index = i,
                                            MinOccurs = 0,
                                            MaxOccurs = Int32.MaxValue,}, ctx));
                            i++;
                        }
            }
            if ((this.@as != null)) {
                // Single-valued children are cast to ITree and appear only when non-null;
                // MinOccurs and MaxOccurs carry the schema bounds, e.g. 1..1 for as and dat_ps and
                // 0..1 for dat_os.
                _n.Add(((ITree)(this.@as)).ToNode(new Node() {
                                Name = "as",
                                    Label = "adresa spojení",
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAL.htm",
                                    Description = "pokyny: typ adresy = “O”",
                                    ValueObj = this.@as,
                                    MinOccurs = 1,
                                    MaxOccurs = 1,}, ctx));
            }
            if ((this.dat_os != null)) {
                _n.Add(((ITree)(this.dat_os)).ToNode(new Node() {
                                Name = "dat_os",
                                    Label = "datum a čas odeslání původního zaslaného souboru dasta odesílatelem",
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                                    Description = "pokyny: kdy byl soubor odesílatelem fyzicky odeslán",
                                    ValueObj = this.dat_os,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,}, ctx));
            }
            if ((this.dat_ps != null)) {
                _n.Add(((ITree)(this.dat_ps)).ToNode(new Node() {
                                Name = "dat_ps",
                                    Label = "datum a čas přijetí původního zaslaného souboru dasta",
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",
                                    Description = "pokyny: 1. kdy byl soubor příjemci fyzicky doručen 2. viz <a href=\"https" +
                                    "://www.dastacr.cz/dasta/hypertext/DSAAF.htm#dat_ps_pok\">dat" +
                                    "_ps - pokyny</a>",
                                    ValueObj = this.dat_ps,
                                    MinOccurs = 1,
                                    MaxOccurs = 1,}, ctx));
            }
            // Shows the text that stav_RefResolver computes, which is empty when stav is null or
            // not one of the three listed codes.
            _n.Add(new Node() {
                        Name = "stav_RefResolver",
                            Label = "stav_RefResolver",
                            Value = (this.stav_RefResolver ?? ""),
                            ValueObj = this.stav_RefResolver,
                            MinOccurs = 1,
                            MaxOccurs = 1,});
            // ValueObj links the finished node back to this object for whoever consumes the tree.
            _n.ValueObj = this;
            return _n;
        }
    }
}
