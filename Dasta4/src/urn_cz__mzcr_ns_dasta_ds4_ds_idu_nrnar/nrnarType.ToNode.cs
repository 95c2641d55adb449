/*
 * Turns one nrnarType record into a labelled Node tree for the ITree interface. ToNode fills a
 * root node with one child per field. The root is either supplied by the caller or created here.
 * Required scalars are always added, optional scalars only when they hold a value, and repeated
 * elements are handed to each item's own ToNode along with a prebuilt child node. One INodeMap
 * context is passed through every nested call, so an object reached a second time is found in that
 * context and is not walked again. The object must be registered in the context before any child
 * is built, and the finished node carries this instance in ValueObj.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;

    
    public partial class nrnarType : INativeSerializable, IValidatable, IVersioned<nrnarType>, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        #region ITree implementation
        /// <summary>
        /// Both parameters are optional. A call with neither builds a root named nrnarType under a
        /// fresh context, while a parent passes its own prebuilt child node and its shared context.
        /// Both exits return the very Node instance that was filled, so a caller that passed _n can
        /// keep its own reference. Children are appended in the order of the Add calls below: every
        /// scalar first, then every repeated element. Being virtual, the whole mapping can be
        /// replaced in a derived type.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // The default context is local to this call, so reuse detection covers only this call
            // and what it calls. Two separate top-level calls on the same object each build a
            // complete, independent tree.
            if ((null==ctx)) {
                ctx = new MappingContextBase();
            }
            // Without a caller node the result is a root named after the type. When nested, the
            // parent has already set Name, Label, Index and the cardinality on _n, and this method
            // only adds children and, on the full path, ValueObj.
            if ((null==_n)) {
                _n = new Node {Name="nrnarType"};
            }
            Node _typeNode;
            // If this instance is already in the context, the earlier node goes to
            // AddChildrenFromTypeNode on _n and _n is returned at once. That happens when the same
            // object is referenced twice in the walk, or an item points back to an ancestor. No
            // field nodes are built on this path, and the ValueObj assignment at the end is not
            // reached.
            if (ctx.TryGetNode(this, out _typeNode)) {
                _n.AddChildrenFromTypeNode(_typeNode);
                return _n;
            }
            // Registration comes before any child is built. When the walk reaches this same
            // instance again through the shared ctx, the lookup above finds it instead of
            // recursing. Without this order a cyclic graph would recurse until the stack
            // overflows.
            ctx.AddNode(this, _n);
            // Required fields (MinOccurs 1) are added without a check, so the child exists even
            // when the property is null. For strings, ?? "" gives Value an empty string in that
            // case, while ValueObj keeps the null. Consumers can therefore tell an absent value
            // from an empty one only through ValueObj.
            _n.Add(new Node{
                    Name="nzprava"
                    , Label="nzprava"
                    , Description="Zpráva číslo"
                    , Value=(nzprava??"")
                    , ValueObj=nzprava
                    , MinOccurs=1
                    , MaxOccurs=1});
            // ncispor is unguarded and becomes text by concatenation with "", which uses the
            // value's ToString. A nullable with no value concatenates to "" rather than throwing.
            // The same holds for every value written with + "" below.
            _n.Add(new Node{
                    Name="ncispor"
                    , Label="ncispor"
                    , Description="Číslo dítěte (chorobopisu)"
                    , Value=(ncispor+"")
                    , ValueObj=ncispor
                    , MinOccurs=1
                    , MaxOccurs=1});
            // Optional value-type fields are tested with HasValue, so a null leaves no child at
            // all rather than an empty one, and MinOccurs 0 records that absence is allowed. A
            // present ndvojcata gives a child whose Value is that value's ToString text, with the
            // raw value kept in ValueObj.
            if (ndvojcata.HasValue) {
                _n.Add(new Node{
                        Name="ndvojcata"
                        , Label="ndvojcata"
                        , Description="* Dvojčata dle číselniku Dvojcata"
                        , Value=(ndvojcata+"")
                        , ValueObj=ndvojcata
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // Like nzprava, a null ncetteh still produces its child with an empty Value. The
            // required count is only described through MinOccurs and is not checked anywhere in
            // this method.
            _n.Add(new Node{
                    Name="ncetteh"
                    , Label="ncetteh"
                    , Description="Četnost těhotenství"
                    , Value=(ncetteh??"")
                    , ValueObj=ncetteh
                    , MinOccurs=1
                    , MaxOccurs=1});
            // npord is required and written with + "", so even without a value it produces a child
            // whose Value is "".
            _n.Add(new Node{
                    Name="npord"
                    , Label="npord"
                    , Description="Pořadí"
                    , Value=(npord+"")
                    , ValueObj=npord
                    , MinOccurs=1
                    , MaxOccurs=1});
            // Optional reference fields are tested against null rather than with HasValue. An
            // empty string is not null, so nrcd set to "" still produces a child with Value "",
            // and only null omits it.
            if ((null!=nrcd)) {
                _n.Add(new Node{
                        Name="nrcd"
                        , Label="nrcd"
                        , Description="Rodné číslo dítěte"
                        , Value=(nrcd??"")
                        , ValueObj=nrcd
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nrcm is required, so it is emitted even when nrcd above was left out. The two are
            // independent here.
            _n.Add(new Node{
                    Name="nrcm"
                    , Label="nrcm"
                    , Description="Rodné číslo matky"
                    , Value=(nrcm??"")
                    , ValueObj=nrcm
                    , MinOccurs=1
                    , MaxOccurs=1});
            // nrnaro appears only when it holds a value. It is tested independently of every other
            // field, so it may be present while the mother's details are missing, or the reverse.
            if (nrnaro.HasValue) {
                _n.Add(new Node{
                        Name="nrnaro"
                        , Label="nrnaro"
                        , Description="Rok narození otce"
                        , Value=(nrnaro+"")
                        , ValueObj=nrnaro
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // The Description text, leading asterisk included, is copied into the node exactly as
            // written. Nothing in this method filters fields by their description, so nbydlm is
            // emitted whenever it is non-null.
            if ((null!=nbydlm)) {
                _n.Add(new Node{
                        Name="nbydlm"
                        , Label="nbydlm"
                        , Description="* zrušit Číslo kraje a okresu bydliště matky (NUTS3 a NUTS4) dle číselníku KrajOkres"
                        , Value=(nbydlm??"")
                        , ValueObj=nbydlm
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nobecm is required and written with + "", so its child exists in every tree this
            // method fully builds, with "" when there is nothing to print.
            _n.Add(new Node{
                    Name="nobecm"
                    , Label="nobecm"
                    , Description="Obec bydliště dle číselníku Obec"
                    , Value=(nobecm+"")
                    , ValueObj=nobecm
                    , MinOccurs=1
                    , MaxOccurs=1});
            // Like nbydlm, norp is emitted whenever it is non-null, whatever its Description says.
            // An empty string still counts as present.
            if ((null!=norp)) {
                _n.Add(new Node{
                        Name="norp"
                        , Label="norp"
                        , Description="* zrušit Číslo obce s rozšířenou působností"
                        , Value=(norp??"")
                        , ValueObj=norp
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nstaobc and nstaobcmatka below are both required and independent. Each is written
            // even when the other is null, and a null shows only as an empty Value.
            _n.Add(new Node{
                    Name="nstaobc"
                    , Label="nstaobc"
                    , Description="Státní občanství dítěte dle číselníku Zeme, kód a2"
                    , Value=(nstaobc??"")
                    , ValueObj=nstaobc
                    , MinOccurs=1
                    , MaxOccurs=1});
            _n.Add(new Node{
                    Name="nstaobcmatka"
                    , Label="nstaobcmatka"
                    , Description="* Státní občanství matky dle číselníku Zeme, kód a2"
                    , Value=(nstaobcmatka??"")
                    , ValueObj=nstaobcmatka
                    , MinOccurs=1
                    , MaxOccurs=1});
            // nporod and nzpusob are separate nullable checks, so either may appear without the
            // other. Their raw values stay available in ValueObj for any consumer that needs more
            // than the text.
            if (nporod.HasValue) {
                _n.Add(new Node{
                        Name="nporod"
                        , Label="nporod"
                        , Description="Porod (kde) dle číselníku PorodKde"
                        , Value=(nporod+"")
                        , ValueObj=nporod
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nzpusob.HasValue) {
                _n.Add(new Node{
                        Name="nzpusob"
                        , Label="nzpusob"
                        , Description="Způsob porodu dle číselníku ZpusobPorodu"
                        , Value=(nzpusob+"")
                        , ValueObj=nzpusob
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // npoloha follows the null-check pattern for optional references. Only a null
            // reference removes the child.
            if ((null!=npoloha)) {
                _n.Add(new Node{
                        Name="npoloha"
                        , Label="npoloha"
                        , Description="Poloha plodu dle číselníku PolohaPlodu"
                        , Value=(npoloha??"")
                        , ValueObj=npoloha
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nnar is coalesced with "", so whatever text is stored goes into Value unchanged. No
            // date parsing or formatting happens here.
            _n.Add(new Node{
                    Name="nnar"
                    , Label="nnar"
                    , Description="Datum a čas narození"
                    , Value=(nnar??"")
                    , ValueObj=nnar
                    , MinOccurs=1
                    , MaxOccurs=1});
            // Unlike nnar, nnarmatka is a nullable value, so its text comes from that type's
            // default ToString. Its format is therefore decided by the type and the current
            // culture, not by this method.
            if (nnarmatka.HasValue) {
                _n.Add(new Node{
                        Name="nnarmatka"
                        , Label="nnarmatka"
                        , Description="*Datum narození matky"
                        , Value=(nnarmatka+"")
                        , ValueObj=nnarmatka
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // The optional mother fields from here to npobytcrmatka are each tested separately.
            // Any subset may appear, and a name part set to "" still produces a child.
            if ((null!=njmenomatka)) {
                _n.Add(new Node{
                        Name="njmenomatka"
                        , Label="njmenomatka"
                        , Description="*Jméno matky"
                        , Value=(njmenomatka??"")
                        , ValueObj=njmenomatka
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nprijmenimatka)) {
                _n.Add(new Node{
                        Name="nprijmenimatka"
                        , Label="nprijmenimatka"
                        , Description="*Příjmení matky"
                        , Value=(nprijmenimatka??"")
                        , ValueObj=nprijmenimatka
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nzemepobytmatka and npobytcrmatka do not depend on each other or on nstaobcmatka.
            // Each is emitted whenever it is non-null.
            if ((null!=nzemepobytmatka)) {
                _n.Add(new Node{
                        Name="nzemepobytmatka"
                        , Label="nzemepobytmatka"
                        , Description="*Země pobytu matky dle číselníku Zeme, kód a2"
                        , Value=(nzemepobytmatka??"")
                        , ValueObj=nzemepobytmatka
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=npobytcrmatka)) {
                _n.Add(new Node{
                        Name="npobytcrmatka"
                        , Label="npobytcrmatka"
                        , Description="*Trvalý pobyt matky v ČR"
                        , Value=(npobytcrmatka??"")
                        , ValueObj=npobytcrmatka
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nvital and npohl are required strings. Like the other required strings, a null gives
            // a child with Value "" and ValueObj null.
            _n.Add(new Node{
                    Name="nvital"
                    , Label="nvital"
                    , Description="Vitalita dle číselníku Vitalita"
                    , Value=(nvital??"")
                    , ValueObj=nvital
                    , MinOccurs=1
                    , MaxOccurs=1});
            _n.Add(new Node{
                    Name="npohl"
                    , Label="npohl"
                    , Description="Pohlaví dle číselníku Pohlavi, skupina platnosti 02"
                    , Value=(npohl??"")
                    , ValueObj=npohl
                    , MinOccurs=1
                    , MaxOccurs=1});
            // Measurements are emitted only when present. A zero still satisfies HasValue, so
            // nhmot equal to 0 produces a child with Value "0", while null produces none.
            if (nhmot.HasValue) {
                _n.Add(new Node{
                        Name="nhmot"
                        , Label="nhmot"
                        , Description="Porodní údaje - Hmotnost (g)"
                        , Value=(nhmot+"")
                        , ValueObj=nhmot
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nobvod and ndelka are checked independently of nhmot. A record with only one of the
            // three measurements yields just that one child.
            if (nobvod.HasValue) {
                _n.Add(new Node{
                        Name="nobvod"
                        , Label="nobvod"
                        , Description="* Porodní údaje - obvod hlavy (cm)"
                        , Value=(nobvod+"")
                        , ValueObj=nobvod
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (ndelka.HasValue) {
                _n.Add(new Node{
                        Name="ndelka"
                        , Label="ndelka"
                        , Description="Porodní údaje - Délka (cm)"
                        , Value=(ndelka+"")
                        , ValueObj=ndelka
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // ngesta and ngestadny become two separate children. Nothing here combines weeks and
            // days into one age or checks that the days are present when the weeks are.
            if (ngesta.HasValue) {
                _n.Add(new Node{
                        Name="ngesta"
                        , Label="ngesta"
                        , Description="Porodní údaje - Gestační stáří - týdny"
                        , Value=(ngesta+"")
                        , ValueObj=ngesta
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (ngestadny.HasValue) {
                _n.Add(new Node{
                        Name="ngestadny"
                        , Label="ngestadny"
                        , Description="*Porodní údaje - Gestační stáří - dny"
                        , Value=(ngestadny+"")
                        , ValueObj=ngestadny
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // npri is held as a string and emitted only when non-null, unlike nnar above, which is
            // always emitted.
            if ((null!=npri)) {
                _n.Add(new Node{
                        Name="npri"
                        , Label="npri"
                        , Description="Datum a čas přijetí dítěte na oddělení"
                        , Value=(npri??"")
                        , ValueObj=npri
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // The temperature is written through its default ToString with no fixed format. A
            // fractional value therefore uses whatever decimal separator the current culture
            // provides.
            if (nteplotap.HasValue) {
                _n.Add(new Node{
                        Name="nteplotap"
                        , Label="nteplotap"
                        , Description="*Příjmová teplota ve °C"
                        , Value=(nteplotap+"")
                        , ValueObj=nteplotap
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // Each day-count field from here to ndnyparnut is optional and independent. A count of
            // 0 still produces a child, and only a missing value leaves one out.
            if (ndnyupv.HasValue) {
                _n.Add(new Node{
                        Name="ndnyupv"
                        , Label="ndnyupv"
                        , Description="Počet dní na UPV (upřesnení léčba na oddělení - UPV)"
                        , Value=(ndnyupv+"")
                        , ValueObj=ndnyupv
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (ndnyniv.HasValue) {
                _n.Add(new Node{
                        Name="ndnyniv"
                        , Label="ndnyniv"
                        , Description="Počet dní na neinvazivní ventilaci"
                        , Value=(ndnyniv+"")
                        , ValueObj=ndnyniv
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // ndnyatb is emitted like any other optional count whenever it has a value. The
            // wording in its Description changes nothing in this method.
            if (ndnyatb.HasValue) {
                _n.Add(new Node{
                        Name="ndnyatb"
                        , Label="ndnyatb"
                        , Description="* zrušeno Počet dní podávání antibiotik"
                        , Value=(ndnyatb+"")
                        , ValueObj=ndnyatb
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (ndnyo2.HasValue) {
                _n.Add(new Node{
                        Name="ndnyo2"
                        , Label="ndnyo2"
                        , Description="* Počet dní na O2"
                        , Value=(ndnyo2+"")
                        , ValueObj=ndnyo2
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (ndnyparnut.HasValue) {
                _n.Add(new Node{
                        Name="ndnyparnut"
                        , Label="ndnyparnut"
                        , Description="*Počet dní na parenterální nutrici"
                        , Value=(ndnyparnut+"")
                        , ValueObj=ndnyparnut
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // ndgop is a single optional string, separate from the diagnosis lists at the end. It
            // is written as stored, with no lookup against any code list.
            if ((null!=ndgop)) {
                _n.Add(new Node{
                        Name="ndgop"
                        , Label="ndgop"
                        , Description="Operační dg (upřesnení léčba na oddělení - operace) dle číselníku MKN10_5"
                        , Value=(ndgop??"")
                        , ValueObj=ndgop
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nvitak is emitted only when it has a value. The code-list name in its Description is
            // text only and is not consulted here.
            if (nvitak.HasValue) {
                _n.Add(new Node{
                        Name="nvitak"
                        , Label="nvitak"
                        , Description="Vitamin K dle číselníku VitaminK"
                        , Value=(nvitak+"")
                        , ValueObj=nvitak
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nsurfaktant, nsurfaktantcas and nsurfaktantpocet are checked separately, so any
            // subset may appear. This method does not require the time or the count when the
            // method of application is set.
            if (nsurfaktant.HasValue) {
                _n.Add(new Node{
                        Name="nsurfaktant"
                        , Label="nsurfaktant"
                        , Description="* Surfaktant - způsob aplikace první dávky dle číselníku SurfaktantAplikace"
                        , Value=(nsurfaktant+"")
                        , ValueObj=nsurfaktant
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nsurfaktantcas)) {
                _n.Add(new Node{
                        Name="nsurfaktantcas"
                        , Label="nsurfaktantcas"
                        , Description="* Čas první dávky surfaktantu (datum + čas)"
                        , Value=(nsurfaktantcas??"")
                        , ValueObj=nsurfaktantcas
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nsurfaktantpocet.HasValue) {
                _n.Add(new Node{
                        Name="nsurfaktantpocet"
                        , Label="nsurfaktantpocet"
                        , Description="* Počet dávek surfaktantu"
                        , Value=(nsurfaktantpocet+"")
                        , ValueObj=nsurfaktantpocet
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nairleaklecba and nbpdstupen are nullable values, while nvent36 between them is a
            // string. The test used is HasValue or a null check depending on the property's type,
            // not on the field's meaning.
            if (nairleaklecba.HasValue) {
                _n.Add(new Node{
                        Name="nairleaklecba"
                        , Label="nairleaklecba"
                        , Description="*Air-leak syndrome - léčba - číselník AirLeakLecba"
                        , Value=(nairleaklecba+"")
                        , ValueObj=nairleaklecba
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nvent36)) {
                _n.Add(new Node{
                        Name="nvent36"
                        , Label="nvent36"
                        , Description="* Ventilační podpora ve 36+0 (ano/ne)"
                        , Value=(nvent36??"")
                        , ValueObj=nvent36
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nbpdstupen.HasValue) {
                _n.Add(new Node{
                        Name="nbpdstupen"
                        , Label="nbpdstupen"
                        , Description="* BPD - stupeň - číselník BPDStupen"
                        , Value=(nbpdstupen+"")
                        , ValueObj=nbpdstupen
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // The hearing-screening fields from nsluch to nsluchleva are all optional strings
            // tested one by one. A result or a side may be emitted without nsluch itself.
            if ((null!=nsluch)) {
                _n.Add(new Node{
                        Name="nsluch"
                        , Label="nsluch"
                        , Description="* Screeningové vyšetření sluchu dle číselníku ScreeningProvedeno"
                        , Value=(nsluch??"")
                        , ValueObj=nsluch
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nsluchmet)) {
                _n.Add(new Node{
                        Name="nsluchmet"
                        , Label="nsluchmet"
                        , Description="Screeningvá metoda vyšetření sluchu dle číselníku ScreeningSluchuMetoda"
                        , Value=(nsluchmet??"")
                        , ValueObj=nsluchmet
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nsluchvysl)) {
                _n.Add(new Node{
                        Name="nsluchvysl"
                        , Label="nsluchvysl"
                        , Description="Výsledek screeningu sluchu dle číselníku ScreeningSluchuVysledek"
                        , Value=(nsluchvysl??"")
                        , ValueObj=nsluchvysl
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nsluchprava)) {
                _n.Add(new Node{
                        Name="nsluchprava"
                        , Label="nsluchprava"
                        , Description="Nevýbavná pravá strana (ano/ne)"
                        , Value=(nsluchprava??"")
                        , ValueObj=nsluchprava
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nsluchleva)) {
                _n.Add(new Node{
                        Name="nsluchleva"
                        , Label="nsluchleva"
                        , Description="Nevýbavná levá strana (ano/ne)"
                        , Value=(nsluchleva??"")
                        , ValueObj=nsluchleva
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // The screening fields from here to nkoarktace follow the same null-check rule. Each
            // present value becomes one child with MaxOccurs 1.
            if ((null!=nskrinnls)) {
                _n.Add(new Node{
                        Name="nskrinnls"
                        , Label="nskrinnls"
                        , Description="*Vyšetření NLS z kapky krve dle číselníku ScreeningProvedeno"
                        , Value=(nskrinnls??"")
                        , ValueObj=nskrinnls
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nkatarakta)) {
                _n.Add(new Node{
                        Name="nkatarakta"
                        , Label="nkatarakta"
                        , Description="* Katarakta, hodnota dle číselníku ScreeningVysledek"
                        , Value=(nkatarakta??"")
                        , ValueObj=nkatarakta
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=noxymetrie)) {
                _n.Add(new Node{
                        Name="noxymetrie"
                        , Label="noxymetrie"
                        , Description="* Pulzní oxymetrie dle číselníku ScreeningVysledek"
                        , Value=(noxymetrie??"")
                        , ValueObj=noxymetrie
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nsmascid)) {
                _n.Add(new Node{
                        Name="nsmascid"
                        , Label="nsmascid"
                        , Description="* Vyšetření SMA/SCID dle číselníku ScreeningProvedeno"
                        , Value=(nsmascid??"")
                        , ValueObj=nsmascid
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nkycle)) {
                _n.Add(new Node{
                        Name="nkycle"
                        , Label="nkycle"
                        , Description="* Vyšetření kyčlí dle číselníku ScreeningVysledek"
                        , Value=(nkycle??"")
                        , ValueObj=nkycle
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nkoarktace)) {
                _n.Add(new Node{
                        Name="nkoarktace"
                        , Label="nkoarktace"
                        , Description="* Koarktace AO (puls AF) dle číselníku ScreeningVysledek"
                        , Value=(nkoarktace??"")
                        , ValueObj=nkoarktace
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nvv and nuko are required and emitted unconditionally. A null in either still yields
            // a child, with Value "".
            _n.Add(new Node{
                    Name="nvv"
                    , Label="nvv"
                    , Description="Vrozená vada (ano/ne)"
                    , Value=(nvv??"")
                    , ValueObj=nvv
                    , MinOccurs=1
                    , MaxOccurs=1});
            _n.Add(new Node{
                    Name="nuko"
                    , Label="nuko"
                    , Description="Datum a hodina ukončení ZN"
                    , Value=(nuko??"")
                    , ValueObj=nuko
                    , MinOccurs=1
                    , MaxOccurs=1});
            // The discharge measurements nhmotp, nhlava and ndelkap are independent of the birth
            // measurements above. Any of them may be present while the others are missing.
            if (nhmotp.HasValue) {
                _n.Add(new Node{
                        Name="nhmotp"
                        , Label="nhmotp"
                        , Description="Hmotnost (g) při propuštění dítěte"
                        , Value=(nhmotp+"")
                        , ValueObj=nhmotp
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nhlava.HasValue) {
                _n.Add(new Node{
                        Name="nhlava"
                        , Label="nhlava"
                        , Description="Hlava (cm) obvod při propuštění dítěte"
                        , Value=(nhlava+"")
                        , ValueObj=nhlava
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (ndelkap.HasValue) {
                _n.Add(new Node{
                        Name="ndelkap"
                        , Label="ndelkap"
                        , Description="* Délka při propuštění (cm)"
                        , Value=(ndelkap+"")
                        , ValueObj=ndelkap
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nventp is emitted only with a value. Its text comes from ToString like the other
            // nullable values.
            if (nventp.HasValue) {
                _n.Add(new Node{
                        Name="nventp"
                        , Label="nventp"
                        , Description="* Ventilační podpora při dimisi/překladu/úmrtí dle číselníku VentilacniPodpora"
                        , Value=(nventp+"")
                        , ValueObj=nventp
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nvyziv is required but written with + "", so if it has nothing to print the child's
            // Value is "" rather than an error.
            _n.Add(new Node{
                    Name="nvyziv"
                    , Label="nvyziv"
                    , Description="Výživa dle číselníku VyzivaNovorozence"
                    , Value=(nvyziv+"")
                    , ValueObj=nvyziv
                    , MinOccurs=1
                    , MaxOccurs=1});
            // nduvuk is required. The transfer fields that follow are not tied to any particular
            // nduvuk value by this code.
            _n.Add(new Node{
                    Name="nduvuk"
                    , Label="nduvuk"
                    , Description="Důvod ukončení ZN dle číselníku DuvodUkonceniZpravyONovorozenci"
                    , Value=(nduvuk??"")
                    , ValueObj=nduvuk
                    , MinOccurs=1
                    , MaxOccurs=1});
            // nicoprel and npczprel are tested separately, so a transfer may be described by
            // either one, both or neither.
            if ((null!=nicoprel)) {
                _n.Add(new Node{
                        Name="nicoprel"
                        , Label="nicoprel"
                        , Description="Překlad - IČO zařízení"
                        , Value=(nicoprel??"")
                        , ValueObj=nicoprel
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=npczprel)) {
                _n.Add(new Node{
                        Name="npczprel"
                        , Label="npczprel"
                        , Description="Překlad - PČZ zařízení"
                        , Value=(npczprel??"")
                        , ValueObj=npczprel
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nprekladduvod and numrti are independent nullable checks. The code does not check
            // that they match nduvuk.
            if (nprekladduvod.HasValue) {
                _n.Add(new Node{
                        Name="nprekladduvod"
                        , Label="nprekladduvod"
                        , Description="* Primární důvod překladu (pouze 1) - číselník PrimarniDuvodPrekladu"
                        , Value=(nprekladduvod+"")
                        , ValueObj=nprekladduvod
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (numrti.HasValue) {
                _n.Add(new Node{
                        Name="numrti"
                        , Label="numrti"
                        , Description="Příčina úmrtí dle číselníku PricinaUmrtiNovorozence"
                        , Value=(numrti+"")
                        , ValueObj=numrti
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // The optional prenatal and maternal fields from here to nivf mix string null checks
            // and nullable HasValue checks according to each property's type. None depends on
            // another.
            if ((null!=nprenatpece)) {
                _n.Add(new Node{
                        Name="nprenatpece"
                        , Label="nprenatpece"
                        , Description="* Prenatální péče"
                        , Value=(nprenatpece??"")
                        , ValueObj=nprenatpece
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nantenmagn)) {
                _n.Add(new Node{
                        Name="nantenmagn"
                        , Label="nantenmagn"
                        , Description="* Antenatální magnesium sulfát"
                        , Value=(nantenmagn??"")
                        , ValueObj=nantenmagn
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nantenster.HasValue) {
                _n.Add(new Node{
                        Name="nantenster"
                        , Label="nantenster"
                        , Description="* Antenatální steroidy - číselník Antenatalni steroidy"
                        , Value=(nantenster+"")
                        , ValueObj=nantenster
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nrustrest)) {
                _n.Add(new Node{
                        Name="nrustrest"
                        , Label="nrustrest"
                        , Description="* Růstová restrikce"
                        , Value=(nrustrest??"")
                        , ValueObj=nrustrest
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=ndiabetes)) {
                _n.Add(new Node{
                        Name="ndiabetes"
                        , Label="ndiabetes"
                        , Description="*Maternální diabetes mellitus (ano/ne)"
                        , Value=(ndiabetes??"")
                        , ValueObj=ndiabetes
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nhypertenze)) {
                _n.Add(new Node{
                        Name="nhypertenze"
                        , Label="nhypertenze"
                        , Description="* Maternální hypertenze"
                        , Value=(nhypertenze??"")
                        , ValueObj=nhypertenze
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (npredcasduvod.HasValue) {
                _n.Add(new Node{
                        Name="npredcasduvod"
                        , Label="npredcasduvod"
                        , Description="* Důvod předčasného porodu - číselník DuvodPredcasnyPorod"
                        , Value=(npredcasduvod+"")
                        , ValueObj=npredcasduvod
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nzanet.HasValue) {
                _n.Add(new Node{
                        Name="nzanet"
                        , Label="nzanet"
                        , Description="*Intra-amniální zánět/infekce (ano/ne/neznámo) dle číselníku AnoNeNezadano"
                        , Value=(nzanet+"")
                        , ValueObj=nzanet
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nintervence is a single string emitted when non-null. The related list
            // nintervencejaka is mapped later, among the repeated elements, so the two are never
            // adjacent in the child order.
            if ((null!=nintervence)) {
                _n.Add(new Node{
                        Name="nintervence"
                        , Label="nintervence"
                        , Description="* Prenatální intervence (ano/ne)"
                        , Value=(nintervence??"")
                        , ValueObj=nintervence
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nivf)) {
                _n.Add(new Node{
                        Name="nivf"
                        , Label="nivf"
                        , Description="*In vitro fertilizace (ano/ne)"
                        , Value=(nivf??"")
                        , ValueObj=nivf
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nfio is written through ToString, so a fractional value follows the current
            // culture's formatting, as with the temperature above.
            if (nfio.HasValue) {
                _n.Add(new Node{
                        Name="nfio"
                        , Label="nfio"
                        , Description="* Max FiO2"
                        , Value=(nfio+"")
                        , ValueObj=nfio
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // The graded fields from npivhst to nplusd are separate optional children. The left
            // and right ROP grades are never merged.
            if (npivhst.HasValue) {
                _n.Add(new Node{
                        Name="npivhst"
                        , Label="npivhst"
                        , Description="* PIVH - stupeň"
                        , Value=(npivhst+"")
                        , ValueObj=npivhst
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nkranmorb.HasValue) {
                _n.Add(new Node{
                        Name="nkranmorb"
                        , Label="nkranmorb"
                        , Description="* závažná kraniální morbidita číselník ZavaznaKranialniMorbidita"
                        , Value=(nkranmorb+"")
                        , ValueObj=nkranmorb
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nropstp.HasValue) {
                _n.Add(new Node{
                        Name="nropstp"
                        , Label="nropstp"
                        , Description="* ROP pravá strana - stupeň"
                        , Value=(nropstp+"")
                        , ValueObj=nropstp
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nropstl.HasValue) {
                _n.Add(new Node{
                        Name="nropstl"
                        , Label="nropstl"
                        , Description="* ROP levá strana - stupeň"
                        , Value=(nropstl+"")
                        , ValueObj=nropstl
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nplusd)) {
                _n.Add(new Node{
                        Name="nplusd"
                        , Label="nplusd"
                        , Description="* Plus disease (ano/ne)"
                        , Value=(nplusd??"")
                        , ValueObj=nplusd
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // The early-sepsis fields are three independent nullable checks. Any of etiology,
            // duration or type may appear alone.
            if (nsepsecasnaet.HasValue) {
                _n.Add(new Node{
                        Name="nsepsecasnaet"
                        , Label="nsepsecasnaet"
                        , Description="* Časná sepse - etiologie CasnaSepseEtiologie"
                        , Value=(nsepsecasnaet+"")
                        , ValueObj=nsepsecasnaet
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nsepsecasnaatb.HasValue) {
                _n.Add(new Node{
                        Name="nsepsecasnaatb"
                        , Label="nsepsecasnaatb"
                        , Description="* Časná sepse - délka ATB terapie (počet dní)"
                        , Value=(nsepsecasnaatb+"")
                        , ValueObj=nsepsecasnaatb
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nsepsecasnatyp.HasValue) {
                _n.Add(new Node{
                        Name="nsepsecasnatyp"
                        , Label="nsepsecasnatyp"
                        , Description="*Časná sepse - typ číselník CasnaSepseTyp"
                        , Value=(nsepsecasnatyp+"")
                        , ValueObj=nsepsecasnatyp
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nsepsepozdniet and nsepsepozdniatb are scalars here, while the late-sepsis type is a
            // list mapped later. nprodesbl sits between them and is emitted whenever it is
            // non-null.
            if (nsepsepozdniet.HasValue) {
                _n.Add(new Node{
                        Name="nsepsepozdniet"
                        , Label="nsepsepozdniet"
                        , Description="* Pozdní sepse - etiologie číselník PozdniSepseEtiologie"
                        , Value=(nsepsepozdniet+"")
                        , ValueObj=nsepsepozdniet
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nprodesbl)) {
                _n.Add(new Node{
                        Name="nprodesbl"
                        , Label="nprodesbl"
                        , Description="*Producent ESBL/karbapenemáza - ANO/NE"
                        , Value=(nprodesbl??"")
                        , ValueObj=nprodesbl
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nsepsepozdniatb.HasValue) {
                _n.Add(new Node{
                        Name="nsepsepozdniatb"
                        , Label="nsepsepozdniatb"
                        , Description="*Pozdní sepse - délka ATB terapie (počet dní)"
                        , Value=(nsepsepozdniatb+"")
                        , ValueObj=nsepsepozdniatb
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // nuac and nuacdny are checked independently, so a day count can appear without the
            // yes/no field and the reverse. The same holds for nuvc and ncvk with their counts
            // below.
            if ((null!=nuac)) {
                _n.Add(new Node{
                        Name="nuac"
                        , Label="nuac"
                        , Description="* UAC (ano/ne)"
                        , Value=(nuac??"")
                        , ValueObj=nuac
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nuacdny.HasValue) {
                _n.Add(new Node{
                        Name="nuacdny"
                        , Label="nuacdny"
                        , Description="*UAC - počet dní"
                        , Value=(nuacdny+"")
                        , ValueObj=nuacdny
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=nuvc)) {
                _n.Add(new Node{
                        Name="nuvc"
                        , Label="nuvc"
                        , Description="*UVC (ano/ne)"
                        , Value=(nuvc??"")
                        , ValueObj=nuvc
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (nuvcdny.HasValue) {
                _n.Add(new Node{
                        Name="nuvcdny"
                        , Label="nuvcdny"
                        , Description="* UVC - počet dní"
                        , Value=(nuvcdny+"")
                        , ValueObj=nuvcdny
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if ((null!=ncvk)) {
                _n.Add(new Node{
                        Name="ncvk"
                        , Label="ncvk"
                        , Description="* CVK (ano/ne)"
                        , Value=(ncvk??"")
                        , ValueObj=ncvk
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            if (ncvkdny.HasValue) {
                _n.Add(new Node{
                        Name="ncvkdny"
                        , Label="ncvkdny"
                        , Description="* CVK - počet dní"
                        , Value=(ncvkdny+"")
                        , ValueObj=ncvkdny
                        , MinOccurs=0
                        , MaxOccurs=1});
            }
            // ndghlavni is the last scalar and is emitted even when null. Every repeated element
            // follows it, so in the child list all scalars come before any list item.
            _n.Add(new Node{
                    Name="ndghlavni"
                    , Label="ndghlavni"
                    , Description="Diagnóza při propuštění, překladu, úmrtí - hlavní dle číselníku MKN10_5"
                    , Value=(ndghlavni??"")
                    , ValueObj=ndghlavni
                    , MinOccurs=1
                    , MaxOccurs=1});
            // Repeated elements are mapped by each item's own ToNode. The item receives a new Node
            // preset with the element name, its position and its cardinality, and fills that node
            // itself with the same ctx. A null list adds nothing, and OfType<ITree> skips null
            // entries and items that do not implement ITree.
            if ((null!=npecesal)) {
                // The index counts only the items actually emitted. For example, npecesal holding
                // a, null and b gives a with Index 0 and b with Index 1, because OfType drops the
                // null before the loop sees it.
                int _npecesalIndex=0;
                foreach (var _f in npecesal.OfType<ITree>()) {
                    // The node returned by _f.ToNode is the one added as the child. The preset
                    // Name, Index and ValueObj reach the tree only as far as the item's own
                    // implementation keeps them on the node it returns.
                    _n.Add(_f.ToNode(new Node{
                            Name="npecesal"
                            , Label="npecesal"
                            , Description="Péče na sále dle číselníku PeceNaSale"
                            , ValueObj=_f
                            , Index=_npecesalIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    // checked makes the counter throw OverflowException rather than wrap to a
                    // negative Index. That could only happen once a list holds more than
                    // int.MaxValue items.
                    _npecesalIndex=checked((int)((_npecesalIndex+1)));
                }
            }
            if ((null!=nlecsal)) {
                int _nlecsalIndex=0;
                // nlecsal is cast to the non-generic IEnumerable before OfType, so the filter
                // works whatever element type the collection declares. The outcome matches the
                // other lists: nulls and non-ITree items are skipped.
                foreach (var _f in ((System.Collections.IEnumerable)nlecsal).OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nlecsal"
                            , Label="nlecsal"
                            , Description="Léčba na sále dle číselníku LecbaNaSale"
                            , ValueObj=_f
                            , Index=_nlecsalIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nlecsalIndex=checked((int)((_nlecsalIndex+1)));
                }
            }
            // MaxOccurs 3 is only recorded on each child node. The loop adds every ITree item, so
            // a fourth Apgar entry would still be emitted with Index 3.
            if ((null!=napgar)) {
                int _napgarIndex=0;
                foreach (var _f in napgar.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="napgar"
                            , Label="napgar"
                            , Description="Apgarové skóre dítětě za 1., 5. a 10. minutu"
                            , ValueObj=_f
                            , Index=_napgarIndex
                            , MinOccurs=0
                            , MaxOccurs=3}, ctx));
                    _napgarIndex=checked((int)((_napgarIndex+1)));
                }
            }
            // MinOccurs 1 is descriptive here as well. A null or empty nlecodd adds no child at
            // all, and no error is raised by this method.
            if ((null!=nlecodd)) {
                int _nlecoddIndex=0;
                foreach (var _f in nlecodd.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nlecodd"
                            , Label="nlecodd"
                            , Description="Léčba na oddělení dle číselníku LecbaNaOddeleni"
                            , ValueObj=_f
                            , Index=_nlecoddIndex
                            , MinOccurs=1
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nlecoddIndex=checked((int)((_nlecoddIndex+1)));
                }
            }
            // nnem passes the same ctx as every other list. Any reuse lookup an item's ToNode
            // performs therefore sees objects already mapped anywhere in this tree, including
            // items of other lists.
            if ((null!=nnem)) {
                int _nnemIndex=0;
                foreach (var _f in nnem.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nnem"
                            , Label="nnem"
                            , Description="Vybrané nemoci a komplikace dle číselníku VybraneNemociAKomplikace"
                            , ValueObj=_f
                            , Index=_nnemIndex
                            , MinOccurs=1
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nnemIndex=checked((int)((_nnemIndex+1)));
                }
            }
            // Each list has its own counter, so indexes restart at 0 for every element name. An
            // item is identified by Name together with Index, not by Index alone.
            if ((null!=nskrin)) {
                int _nskrinIndex=0;
                foreach (var _f in nskrin.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nskrin"
                            , Label="nskrin"
                            , Description="* zrušeno Provedený screening dle číselníku ProvedenyScreening"
                            , ValueObj=_f
                            , Index=_nskrinIndex
                            , MinOccurs=1
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nskrinIndex=checked((int)((_nskrinIndex+1)));
                }
            }
            // ndgvv is mapped whether or not nvv is set. The code does not check that
            // congenital-defect diagnoses appear only alongside a particular nvv value.
            if ((null!=ndgvv)) {
                int _ndgvvIndex=0;
                foreach (var _f in ndgvv.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="ndgvv"
                            , Label="ndgvv"
                            , Description="Diagnóza vrozené vady dle číselníku MKN10_5"
                            , ValueObj=_f
                            , Index=_ndgvvIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _ndgvvIndex=checked((int)((_ndgvvIndex+1)));
                }
            }
            // Unlike ndghlavni, which always produces a child, a null or empty ndgvedlejsi list
            // produces no node at all.
            if ((null!=ndgvedlejsi)) {
                int _ndgvedlejsiIndex=0;
                foreach (var _f in ndgvedlejsi.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="ndgvedlejsi"
                            , Label="ndgvedlejsi"
                            , Description="Diagnóza při propuštění, překladu, úmrtí - vedlejší dle číselníku MKN10_5"
                            , ValueObj=_f
                            , Index=_ndgvedlejsiIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _ndgvedlejsiIndex=checked((int)((_ndgvedlejsiIndex+1)));
                }
            }
            // nintervencejaka is mapped independently of the scalar nintervence. Items can appear
            // even when that scalar was null and therefore omitted.
            if ((null!=nintervencejaka)) {
                int _nintervencejakaIndex=0;
                foreach (var _f in nintervencejaka.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nintervencejaka"
                            , Label="nintervencejaka"
                            , Description="*Prenatální intervence - jaká dle číselníku PrenatalniIntervence"
                            , ValueObj=_f
                            , Index=_nintervencejakaIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nintervencejakaIndex=checked((int)((_nintervencejakaIndex+1)));
                }
            }
            // nkortikobpd items are positioned by their own Index within this list. No link to the
            // scalar nbpdstupen is created.
            if ((null!=nkortikobpd)) {
                int _nkortikobpdIndex=0;
                foreach (var _f in nkortikobpd.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nkortikobpd"
                            , Label="nkortikobpd"
                            , Description="*Kortikosteroidy pro BPD dle číselníku BPDKortikosteroidy"
                            , ValueObj=_f
                            , Index=_nkortikobpdIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nkortikobpdIndex=checked((int)((_nkortikobpdIndex+1)));
                }
            }
            // Each therapy list from here on follows the same pattern: optional, unbounded, and
            // indexed from 0 among the ITree items it actually contains.
            if ((null!=nhspdater)) {
                int _nhspdaterIndex=0;
                foreach (var _f in nhspdater.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nhspdater"
                            , Label="nhspdater"
                            , Description="*hsPDA - terapie dle číselníku TerapiehsPDA"
                            , ValueObj=_f
                            , Index=_nhspdaterIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nhspdaterIndex=checked((int)((_nhspdaterIndex+1)));
                }
            }
            if ((null!=nhypotenzeter)) {
                int _nhypotenzeterIndex=0;
                foreach (var _f in nhypotenzeter.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nhypotenzeter"
                            , Label="nhypotenzeter"
                            , Description="*Hypotenze v prvních 72 hodinách - terapie dle číselníku Hypotenze"
                            , ValueObj=_f
                            , Index=_nhypotenzeterIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nhypotenzeterIndex=checked((int)((_nhypotenzeterIndex+1)));
                }
            }
            // An empty nkomplgit list and a null one give the same result: no child with that
            // name.
            if ((null!=nkomplgit)) {
                int _nkomplgitIndex=0;
                foreach (var _f in nkomplgit.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nkomplgit"
                            , Label="nkomplgit"
                            , Description="*Komplikace GIT dle číselníku KomplikaceGIT"
                            , ValueObj=_f
                            , Index=_nkomplgitIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nkomplgitIndex=checked((int)((_nkomplgitIndex+1)));
                }
            }
            if ((null!=nnropter)) {
                int _nnropterIndex=0;
                foreach (var _f in nnropter.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nnropter"
                            , Label="nnropter"
                            , Description="*ROP - terapie dle číselníku TerapieROP"
                            , ValueObj=_f
                            , Index=_nnropterIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nnropterIndex=checked((int)((_nnropterIndex+1)));
                }
            }
            // The late-sepsis type is a list, whereas the other late-sepsis fields were single
            // scalars above. Its items therefore appear after all scalars rather than next to
            // them.
            if ((null!=nsepsepozdnityp)) {
                int _nsepsepozdnityp_Index=0;
                foreach (var _f in nsepsepozdnityp.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nsepsepozdnityp"
                            , Label="nsepsepozdnityp"
                            , Description="*Pozdní sepse - typ dle číselníku PozdniSepseTyp"
                            , ValueObj=_f
                            , Index=_nsepsepozdnityp_Index
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nsepsepozdnityp_Index=checked((int)((_nsepsepozdnityp_Index+1)));
                }
            }
            // nkrevder is the last repeated element, so its items are the final children added to
            // _n before ValueObj is set.
            if ((null!=nkrevder)) {
                int _nkrevderIndex=0;
                foreach (var _f in nkrevder.OfType<ITree>()) {
                    _n.Add(_f.ToNode(new Node{
                            Name="nkrevder"
                            , Label="nkrevder"
                            , Description="*Krevní deriváty dle číselníku KrevniDerivaty"
                            , ValueObj=_f
                            , Index=_nkrevderIndex
                            , MinOccurs=0
                            , MaxOccurs=int.MaxValue}, ctx));
                    _nkrevderIndex=checked((int)((_nkrevderIndex+1)));
                }
            }
            // ValueObj is set only after every child exists, and only on the full-build path. The
            // early return above leaves the incoming node's ValueObj untouched. For nested items
            // the parent has already placed the item there, so both paths end with ValueObj
            // pointing at the item.
            _n.ValueObj = this;
            // The same node that was received or created is returned, now holding every emitted
            // child.
            return _n;
        }
        #endregion
    }
}
