/*
 * Builds a labelled tree of obvaRel.Xsd.Node objects from an nrhiType instance, with one child per
 * populated field, each carrying text, the raw value and its MinOccurs/MaxOccurs. ToNode fills
 * either a node the caller prepared or a new root, and hands one INodeMap context down through
 * every nested ToNode call. The context records each instance already mapped, so a repeated or
 * cyclic reference reuses the earlier node's children instead of being walked again. Scalar fields
 * become leaf nodes, while nested objects and the two collections delegate to their own
 * ITree.ToNode. Children appear in the exact order of the Add calls, and this instance is
 * registered in the context before any child is built.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    
    
    public partial class nrhiType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrhiType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Returns the node it was given (or a new one), filled with children for this record. Both
        /// parameters are optional, so a top-level call can pass nothing. Nested calls pass a node
        /// already holding name, label and occurrence limits, plus the shared context, and then add
        /// the returned node to their own parent.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            // With no context supplied this call starts a new mapping, so instances mapped in
            // earlier, separate calls are not recognised here. Pass the same ctx through a whole
            // tree if shared instances must be detected across it.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            // A new root gets only the name "nrhiType". When a parent prepared the node, its Name,
            // Label, ValueObj and occurrence limits are left exactly as the parent set them.
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node{Name="nrhiType"};
            }
            obvaRel.Xsd.Node ___typeNode;
            // If this exact instance was already mapped in the same context, the children of that
            // earlier node are added to _n and the method returns at once. Any field of this
            // record is then skipped, and so is the ValueObj assignment at the end. This stops
            // endless recursion when objects refer to each other in a cycle.
            if ((ctx.TryGetNode(this, out ___typeNode) == true)) {
                _n.AddChildrenFromTypeNode(___typeNode);
                return _n;
            }
            // Registration must happen before any child is built. A nested ToNode that reaches
            // this same instance then takes the TryGetNode branch above instead of recursing
            // again. Moving this call below the Add calls would let a cyclic graph recurse until
            // the stack overflows.
            ctx.AddNode(this, _n);
            // Fields with MinOccurs = 1 are added unconditionally. A null string becomes "" in
            // Value, while ValueObj keeps the null, so a consumer can still tell a missing value
            // from an empty one by checking ValueObj.
            _n.Add(new obvaRel.Xsd.Node{Name="hidcis", Label="rodné číslo pacienta", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 1. kontrola správnosti 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBET.htm" +
                        "\">Struktura rodného čísla - NZIS</a>", Value = hidcis ?? "", ValueObj = hidcis, MinOccurs = 1, MaxOccurs = 1});
            // Nullable numeric fields produce a child only when HasValue is true. string.Concat on
            // the nullable gives the value's text, for example 3 gives "3", so no empty
            // placeholder node is created for a missing number.
            if ((this.hcispac.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hcispac", Label="pořadové číslo pacienta", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="pokyny: v DS 3.01.01 bylo povinné, nyní se nenaplňuje" +
                            "", Value = string.Concat(this.hcispac), ValueObj = this.hcispac, MinOccurs = 0, MaxOccurs = 1});
            }
            // Added even when hobec is null, with Value "" and ValueObj null, because it is
            // declared with MinOccurs = 1.
            _n.Add(new obvaRel.Xsd.Node{Name="hobec", Label="číslo obce", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: položka ZUJEDN", Value = hobec ?? "", ValueObj = hobec, MinOccurs = 1, MaxOccurs = 1});
            // Optional strings are skipped when null, so an absent optional element leaves no
            // child at all. Inside the branch, Value is simply the string itself.
            if ((hzemepobyt != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hzemepobyt", Label="země pobytu", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = hzemepobyt ?? "", ValueObj = hzemepobyt, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hzemeprisl != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hzemeprisl", Label="země státní příslušnosti", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = hzemeprisl ?? "", ValueObj = hzemeprisl, MinOccurs = 0, MaxOccurs = 1});
            }
            // Required strings that follow are emitted whatever their value, each with MinOccurs =
            // 1 and MaxOccurs = 1.
            _n.Add(new obvaRel.Xsd.Node{Name="hprisleu", Label="příslušnost pacienta k EU", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = hprisleu ?? "", ValueObj = hprisleu, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node{Name="hrostav", Label="rodinný stav", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-5", Value = hrostav ?? "", ValueObj = hrostav, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node{Name="hkzam", Label="klasifikace zaměstnání", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-9", Value = hkzam ?? "", ValueObj = hkzam, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node{Name="hdophosp", Label="přijetí doporučil", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-9", Value = hdophosp ?? "", ValueObj = hdophosp, MinOccurs = 1, MaxOccurs = 1});
            // This date child is declared with MinOccurs = 1, yet it is added only when hdapri is
            // non-null. A null value therefore produces no child, unlike the required strings,
            // which always produce one.
            if ((hdapri != null)) {
                // The cast to ITree lets the nested object build its own subtree into the prepared
                // node. The same ctx is passed on, so instances shared with other parts of the
                // record are recognised. The node carries no Value text here; the nested ToNode
                // fills its content.
                _n.Add(((obvaRel.Xsd.ITree)(hdapri)).ToNode(new obvaRel.Xsd.Node{Name="hdapri", Label="datum a čas přijetí", Description="pokyny: dle přesnosti zadaného údaje", ValueObj = hdapri, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            // hduprij and hprij are required and emitted without a null check, in the same way as
            // the other required strings.
            _n.Add(new obvaRel.Xsd.Node{Name="hduprij", Label="důvod přijetí", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 1-5, 7", Value = hduprij ?? "", ValueObj = hduprij, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node{Name="hprij", Label="druh přijetí", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 1-3", Value = hprij ?? "", ValueObj = hprij, MinOccurs = 1, MaxOccurs = 1});
            // Optional date, added only when set. It goes through the same nested ITree path as
            // hdapri, but with MinOccurs = 0.
            if ((hdapr != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdapr)).ToNode(new obvaRel.Xsd.Node{Name="hdapr", Label="datum a čas začátku příznaků", Description="pokyny: dle přesnosti zadaného údaje", ValueObj = hdapr, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            // Required and emitted without a null check. The long Description text is stored only
            // as node metadata and has no effect on the Value.
            _n.Add(new obvaRel.Xsd.Node{Name="hdgz", Label="základní diagnóza pro oddělení", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="pokyny: základní diagnóza za pobyt na oddělení poznámky: SKUPLA8=1 pro čtyřmístnou klas" +
                        "ifikaci SKUPLA9=1 pro pětimístnou klasifikaci", Value = hdgz ?? "", ValueObj = hdgz, MinOccurs = 1, MaxOccurs = 1});
            // Required, emitted unconditionally.
            _n.Add(new obvaRel.Xsd.Node{Name="hhosprv", Label="hospitalizace poprvé", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-2", Value = hhosprv ?? "", ValueObj = hhosprv, MinOccurs = 1, MaxOccurs = 1});
            // hdg1 through hdg5 are independent optional strings. Each one produces a child only
            // when it is non-null, so a gap such as hdg2 set and hdg3 null simply leaves hdg3 out.
            if ((hdg1 != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdg1", Label="vnější příčina úrazu", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="pokyny: povinná je-li 1.znak dgz = S nebo T poznámky: SKUPLA8=1 pro čtyřmístnou k" +
                            "lasifikaci SKUPLA9=1 pro pětimístnou klasifikaci", Value = hdg1 ?? "", ValueObj = hdg1, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hdg2 != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdg2", Label="další diagnóza 2", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci", Value = hdg2 ?? "", ValueObj = hdg2, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hdg3 != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdg3", Label="další diagnóza 3", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci", Value = hdg3 ?? "", ValueObj = hdg3, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hdg4 != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdg4", Label="další diagnóza 4", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci", Value = hdg4 ?? "", ValueObj = hdg4, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hdg5 != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdg5", Label="další diagnóza 5", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci", Value = hdg5 ?? "", ValueObj = hdg5, MinOccurs = 0, MaxOccurs = 1});
            }
            // The dependency between fields that the Description mentions is only text on the
            // node. The fields that follow are each emitted by their own null check, whether or
            // not hdaop is set.
            if ((hdaop != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdaop)).ToNode(new obvaRel.Xsd.Node{Name="hdaop", Label="datum a čas operace", Description="pokyny: je-li vyplněno datum operace musí být též vyplněny položky hdgo, hnemnak, " +
                            "hdroper, hreoper, hpoopko. Není-li vyplněno datum operace zůstávají položky hdgo," +
                            " hreoper, hpoopko prázdné.", ValueObj = hdaop, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            // hdgo, hnemnak, hdroper and hreoper are optional strings, each added only when
            // non-null.
            if ((hdgo != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdgo", Label="operační diagnóza", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci", Value = hdgo ?? "", ValueObj = hdgo, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hnemnak != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hnemnak", Label="nemocniční nákaza", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-5", Value = hnemnak ?? "", ValueObj = hnemnak, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hdroper != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdroper", Label="druh operace", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-2", Value = hdroper ?? "", ValueObj = hdroper, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hreoper != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hreoper", Label="reoperace", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-3", Value = hreoper ?? "", ValueObj = hreoper, MinOccurs = 0, MaxOccurs = 1});
            }
            // The four hpoopko fields are separate optional properties rather than a collection.
            // Each carries MaxOccurs = 1 and produces a child only when non-null.
            if ((hpoopko1 != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hpoopko1", Label="pooperační komplikace - 1", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-9", Value = hpoopko1 ?? "", ValueObj = hpoopko1, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hpoopko2 != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hpoopko2", Label="pooperační komplikace - 2", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-9", Value = hpoopko2 ?? "", ValueObj = hpoopko2, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hpoopko3 != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hpoopko3", Label="pooperační komplikace - 3", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-9", Value = hpoopko3 ?? "", ValueObj = hpoopko3, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hpoopko4 != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hpoopko4", Label="pooperační komplikace - 4", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-9", Value = hpoopko4 ?? "", ValueObj = hpoopko4, MinOccurs = 0, MaxOccurs = 1});
            }
            // Optional count, emitted only when it has a value. Zero is still a value and produces
            // a child with Value "0".
            if ((this.hdnyjip.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdnyjip", Label="počet dnů na JIP", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.hdnyjip), ValueObj = this.hdnyjip, MinOccurs = 0, MaxOccurs = 1});
            }
            // Optional, emitted only when non-null. The Label is split across concatenated
            // literals but forms one string.
            if ((hdgzzz != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdgzzz", Label="základní diagnóza za celý pobyt ve zdravotnickém zařízení (zadaná pro grouper" +
                            " IR-DRG)", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="pokyny: vyplňuje se pouze na posledním hlášení hospitalizace u pacienta v akutní" +
                            " péči poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou " +
                            "klasifikaci", Value = hdgzzz ?? "", ValueObj = hdgzzz, MinOccurs = 0, MaxOccurs = 1});
            }
            // Declared with MinOccurs = 1, but like hdapri this date subtree is omitted entirely
            // when hdapp is null.
            if ((hdapp != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdapp)).ToNode(new obvaRel.Xsd.Node{Name="hdapp", Label="datum a čas propuštění (úmrtí)", Description="pokyny: dle přesnosti zadaného údaje", ValueObj = hdapp, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            // hdg1c is emitted before hdg1a, and child order follows the order of these calls
            // rather than the names. Keep the sequence if consumers rely on position.
            if ((hdg1c != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdg1c", Label="příčina smrti - diagnóza Ic", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="pokyny: povinné, je-li hukhosp = 7 nebo 8 poznámky: SKUPLA8=1 pro čtyřmístnou kl" +
                            "asifikaci SKUPLA9=1 pro pětimístnou klasifikaci", Value = hdg1c ?? "", ValueObj = hdg1c, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hdg1a != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdg1a", Label="příčina smrti - diagnóza Ia", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci", Value = hdg1a ?? "", ValueObj = hdg1a, MinOccurs = 0, MaxOccurs = 1});
            }
            // hukhosp and hpodape are required and emitted without a null check, with null shown
            // as "".
            _n.Add(new obvaRel.Xsd.Node{Name="hukhosp", Label="ukončení hospitalizace", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-8", Value = hukhosp ?? "", ValueObj = hukhosp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node{Name="hpodape", Label="potřeba další péče", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: 0-6", Value = hpodape ?? "", ValueObj = hpodape, MinOccurs = 1, MaxOccurs = 1});
            // hdnykat1 to hdnykat5 are checked in order and hdnykat0 comes last. Each is added
            // only when it has a value, so a record with only hdnykat0 set yields a single child
            // for this group.
            if ((this.hdnykat1.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdnykat1", Label="počet dnů v kategorii 1", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.hdnykat1), ValueObj = this.hdnykat1, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.hdnykat2.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdnykat2", Label="počet dnů v kategorii 2", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.hdnykat2), ValueObj = this.hdnykat2, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.hdnykat3.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdnykat3", Label="počet dnů v kategorii 3", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.hdnykat3), ValueObj = this.hdnykat3, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.hdnykat4.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdnykat4", Label="počet dnů v kategorii 4", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.hdnykat4), ValueObj = this.hdnykat4, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.hdnykat5.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdnykat5", Label="počet dnů v kategorii 5", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.hdnykat5), ValueObj = this.hdnykat5, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.hdnykat0.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hdnykat0", Label="počet dnů přerušení hospitalizace(kategorie 0)", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.hdnykat0), ValueObj = this.hdnykat0, MinOccurs = 0, MaxOccurs = 1});
            }
            // Optional string, added only when non-null. The Description limit on the number of
            // codes is metadata only and is not checked here.
            if ((huhrady != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="huhrady", Label="náhrady", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="pokyny: max. 3 kódy náhrad poznámky: 3-7, 9", Value = huhrady ?? "", ValueObj = huhrady, MinOccurs = 0, MaxOccurs = 1});
            }
            // hkrok and hzdrpoj are optional strings, each added only when non-null.
            if ((hkrok != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hkrok", Label="kraj, okres bydliště", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="pokyny: doplní se podle obce položky KRAJN, OKRESN", Value = hkrok ?? "", ValueObj = hkrok, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((hzdrpoj != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="hzdrpoj", Label="zdravotní pojišťovna", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="pokyny: od 1. 1. 2007 se nenaplňuje", Value = hzdrpoj ?? "", ValueObj = hzdrpoj, MinOccurs = 0, MaxOccurs = 1});
            }
            // The six nullable fields of this group are each emitted independently, only when
            // HasValue is true, with their text produced by string.Concat.
            if ((this.haishlavakrk.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="haishlavakrk", Label="Abbreviated Injury Scale - oblast hlavy a krku", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.haishlavakrk), ValueObj = this.haishlavakrk, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.haisoblicej.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="haisoblicej", Label="Abbreviated Injury Scale - oblast obličeje", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.haisoblicej), ValueObj = this.haisoblicej, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.haishrudnik.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="haishrudnik", Label="Abbreviated Injury Scale - oblast hrudniku", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.haishrudnik), ValueObj = this.haishrudnik, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.haisbricho.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="haisbricho", Label="Abbreviated Injury Scale - oblast břicha", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.haisbricho), ValueObj = this.haisbricho, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.haiskoncetiny.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="haiskoncetiny", Label="Abbreviated Injury Scale - oblast končetin", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.haiskoncetiny), ValueObj = this.haiskoncetiny, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.haispovrch.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node{Name="haispovrch", Label="Abbreviated Injury Scale - oblast povrchu těla", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.haispovrch), ValueObj = this.haispovrch, MinOccurs = 0, MaxOccurs = 1});
            }
            // hdatnar has no null check and no ?? fallback. string.Concat yields "" for a null and
            // otherwise the value's ToString text, so the child is present in every case.
            _n.Add(new obvaRel.Xsd.Node{Name="hdatnar", Label="datum narození", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = string.Concat(this.hdatnar), ValueObj = this.hdatnar, MinOccurs = 1, MaxOccurs = 1});
            // Required, emitted unconditionally, with null shown as "".
            _n.Add(new obvaRel.Xsd.Node{Name="hpohl", Label="pohlaví", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Value = hpohl ?? "", ValueObj = hpohl, MinOccurs = 1, MaxOccurs = 1});
            // jmeno and prijmeni are optional strings, added only when non-null.
            if ((jmeno != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="jmeno", Label="jméno pacienta", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné" +
                            " AIFO, položka nebude ukládána v databázi", Value = jmeno ?? "", ValueObj = jmeno, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((prijmeni != null)) {
                _n.Add(new obvaRel.Xsd.Node{Name="prijmeni", Label="příjmení pacienta", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", Description="poznámky: pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné" +
                            " AIFO, položka nebude ukládána v databázi", Value = prijmeni ?? "", ValueObj = prijmeni, MinOccurs = 0, MaxOccurs = 1});
            }
            // The whole collection is skipped when nrhv is null. OfType keeps only elements that
            // implement ITree and also drops null entries. ___ix counts emitted items only, so for
            // [a, null, b] the Index values are 0 and 1. MaxOccurs = int.MaxValue marks the
            // element as unbounded.
            if ((nrhv != null)) {
                int ___ix = 0;
                foreach (obvaRel.Xsd.ITree ___val in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(nrhv)) {
                    obvaRel.Xsd.ITree ___item = ___val;
                    // Each item builds its own subtree into a fresh node named "nrhv" and shares
                    // ctx. If the same instance appears twice in the list, the second one takes
                    // the TryGetNode shortcut inside its own ToNode.
                    _n.Add(___item.ToNode(new obvaRel.Xsd.Node{Name="nrhv", Label="výkony", DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMO.htm", ValueObj = ___item, Index=___ix, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    // checked at runtime for int overflow
                    ___ix = checked(___ix + 1);
                }
            }
            // Same filtering and indexing as nrhv. MaxOccurs = 14 is only recorded on each child:
            // a list with 20 usable items still yields 20 children, indexed 0 to 19.
            if ((nrhdgv != null)) {
                int ___ix1 = 0;
                foreach (obvaRel.Xsd.ITree ___val1 in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(nrhdgv)) {
                    obvaRel.Xsd.ITree ___item1 = ___val1;
                    // Each child records its position in Index and its limit in MaxOccurs, so
                    // later checks on the tree can read them. This method itself never compares a
                    // count against the limit.
                    _n.Add(___item1.ToNode(new obvaRel.Xsd.Node{Name="nrhdgv", Label="vedlejší diagnózy", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBVV.htm", Description="pokyny: lze zadat max. 14 vedlejších diagnóz", ValueObj = ___item1, Index=___ix1, MinOccurs = 0, MaxOccurs = 14}, ctx));
                    // checked at runtime for int overflow
                    ___ix1 = checked(___ix1 + 1);
                }
            }
            // The _RefResolver objects are added after all data fields, each as a nested subtree
            // whose Label equals its Name. None of them has a DocUrl or Description. Each is added
            // only when non-null, even where MinOccurs = 1.
            if ((hobec_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hobec_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hobec_RefResolver", Label="hobec_RefResolver", ValueObj = hobec_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if ((hprisleu_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hprisleu_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hprisleu_RefResolver", Label="hprisleu_RefResolver", ValueObj = hprisleu_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if ((hrostav_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hrostav_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hrostav_RefResolver", Label="hrostav_RefResolver", ValueObj = hrostav_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if ((hkzam_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hkzam_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hkzam_RefResolver", Label="hkzam_RefResolver", ValueObj = hkzam_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if ((hdophosp_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdophosp_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdophosp_RefResolver", Label="hdophosp_RefResolver", ValueObj = hdophosp_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if ((hduprij_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hduprij_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hduprij_RefResolver", Label="hduprij_RefResolver", ValueObj = hduprij_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if ((hprij_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hprij_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hprij_RefResolver", Label="hprij_RefResolver", ValueObj = hprij_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            // The MinOccurs of each _RefResolver child matches that of the same-prefixed field
            // above: 1 for hdgz, hukhosp, hpodape and hpohl, and 0 for the optional diagnosis and
            // complication fields.
            if ((hdgz_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdgz_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdgz_RefResolver", Label="hdgz_RefResolver", ValueObj = hdgz_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if ((hhosprv_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hhosprv_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hhosprv_RefResolver", Label="hhosprv_RefResolver", ValueObj = hhosprv_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            // From here on, resolvers for optional fields (hdg1 and the rest) carry MinOccurs = 0,
            // as their own fields do.
            if ((hdg1_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdg1_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdg1_RefResolver", Label="hdg1_RefResolver", ValueObj = hdg1_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hdg2_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdg2_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdg2_RefResolver", Label="hdg2_RefResolver", ValueObj = hdg2_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hdg3_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdg3_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdg3_RefResolver", Label="hdg3_RefResolver", ValueObj = hdg3_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hdg4_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdg4_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdg4_RefResolver", Label="hdg4_RefResolver", ValueObj = hdg4_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hdg5_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdg5_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdg5_RefResolver", Label="hdg5_RefResolver", ValueObj = hdg5_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hdgo_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdgo_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdgo_RefResolver", Label="hdgo_RefResolver", ValueObj = hdgo_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hnemnak_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hnemnak_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hnemnak_RefResolver", Label="hnemnak_RefResolver", ValueObj = hnemnak_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hdroper_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdroper_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdroper_RefResolver", Label="hdroper_RefResolver", ValueObj = hdroper_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hreoper_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hreoper_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hreoper_RefResolver", Label="hreoper_RefResolver", ValueObj = hreoper_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hpoopko1_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hpoopko1_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hpoopko1_RefResolver", Label="hpoopko1_RefResolver", ValueObj = hpoopko1_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hpoopko2_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hpoopko2_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hpoopko2_RefResolver", Label="hpoopko2_RefResolver", ValueObj = hpoopko2_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hpoopko3_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hpoopko3_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hpoopko3_RefResolver", Label="hpoopko3_RefResolver", ValueObj = hpoopko3_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hpoopko4_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hpoopko4_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hpoopko4_RefResolver", Label="hpoopko4_RefResolver", ValueObj = hpoopko4_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hdgzzz_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdgzzz_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdgzzz_RefResolver", Label="hdgzzz_RefResolver", ValueObj = hdgzzz_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hdg1c_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdg1c_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdg1c_RefResolver", Label="hdg1c_RefResolver", ValueObj = hdg1c_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hdg1a_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hdg1a_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hdg1a_RefResolver", Label="hdg1a_RefResolver", ValueObj = hdg1a_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            // hukhosp and hpodape return to MinOccurs = 1, in line with those two required fields.
            if ((hukhosp_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hukhosp_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hukhosp_RefResolver", Label="hukhosp_RefResolver", ValueObj = hukhosp_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if ((hpodape_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hpodape_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hpodape_RefResolver", Label="hpodape_RefResolver", ValueObj = hpodape_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            // huhrady and hzdrpoj are optional, so their resolvers carry MinOccurs = 0.
            if ((huhrady_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(huhrady_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="huhrady_RefResolver", Label="huhrady_RefResolver", ValueObj = huhrady_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hzdrpoj_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hzdrpoj_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hzdrpoj_RefResolver", Label="hzdrpoj_RefResolver", ValueObj = hzdrpoj_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((hpohl_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(hpohl_RefResolver)).ToNode(new obvaRel.Xsd.Node{Name="hpohl_RefResolver", Label="hpohl_RefResolver", ValueObj = hpohl_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            // Set only after all children are built, so the node refers back to this instance. A
            // nested caller's own ValueObj is replaced with the same object it already held. The
            // early-return path above leaves ValueObj as the caller set it.
            _n.ValueObj = this;
            // Returns the same node object that was filled, so a caller can pass a prepared node
            // and add the result directly to its parent.
            return _n;
        }
    }
}
