/*
 * Builds a generic Node tree from an nrrodType instance, so other code can walk its fields by
 * name. ToNode first settles on a node and a mapping context. It then either reuses an earlier
 * node for an instance already seen in that context, or registers this instance and appends one
 * child per field. Single-valued fields become leaf nodes that carry Name, Label, Description, a
 * string Value, the raw ValueObj and occurrence bounds. Collection fields are handed item by item
 * to each item's own ToNode with the shared context, so nested objects join the same tree, and
 * child order follows the statement order in the method.
 */
using System;
using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Linq;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod {
#pragma warning disable 0169, 1591
    public partial class nrrodType {
                /// <summary>
                /// Serializes this instance to an XmlDocument, writing a node of the specified name.
                /// </summary>
                /// <param name="_n">Node for this instance to be written to.</param>
                /// <param name="ctx">Maps .NET objects to nodes.</param>
                /// <returns>Node containing this object.</returns>
                public virtual Node ToNode( Node _n = null, INodeMap ctx = null ) {
                    // With no context supplied, a fresh MappingContextBase is made for this call
                    // alone, so repeated or shared references are detected only within this one
                    // tree. A caller that serializes several related objects and wants them to
                    // share nodes must pass the same ctx to each call.
                    if ( ctx == null )
                        ctx = new MappingContextBase();

                    // This default name is used for a top-level call. A parent that embeds this
                    // type passes in a node already named for its element, the way the collection
                    // loops below do for their items, so this name only shows up on a root.
                    if ( _n == null )
                        _n = new Node { Name = "nrrodType" };

                    // If this object has already been serialized, copy
                    // the first occurrence and exit
                    Node firstNode = null;
                    // The lookup runs before any field is written, and registration follows right
                    // after it, before any child is visited. Because of that order, if a nested
                    // item's subtree leads back to this same instance through the same ctx, the
                    // second visit finds it here and stops instead of recursing without end.
                    // Moving the registration below the field code would lose that guard.
                    if ( ctx.TryGetNode( this, out firstNode ) ) {
                        // On this path none of the field code below runs and the final ValueObj
                        // assignment is skipped, so _n keeps whatever ValueObj the caller set on
                        // it. Its children come from the node that was built at the first visit.
                        _n.AddChildrenFromTypeNode( firstNode );
                        return _n;
                    }
                    // Otherwise, register this node as the first one
                    ctx.AddNode( this, _n );
                    // Optional scalar fields (MinOccurs 0) are written only when non-null, so a
                    // null rcispor leaves no rcispor child at all, unlike the mandatory fields
                    // that follow.
                    if (rcispor != null) {
                    _n.Add(new Node { Name = "rcispor", Label = "rcispor", Description = "* změnit na nepovinný Číslo porodopisu", Value = rcispor == null ? "" : rcispor.ToString(), ValueObj=rcispor , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    // Mandatory scalars (MinOccurs 1) have no guard. A null rrcm still yields an
                    // rrcm child with Value set to the empty string and ValueObj null, so
                    // consumers see the element present but blank rather than missing. Non-null
                    // values are rendered with their own ToString, so the text format depends on
                    // the field's type.
                    _n.Add(new Node { Name = "rrcm", Label = "rrcm", Description = "Číslo pojištěnce matky", Value = rrcm == null ? "" : rrcm.ToString(), ValueObj=rrcm , MinOccurs = 1, MaxOccurs = 1  } );
                    // The dates are also rendered with ToString, so whatever text that produces
                    // for their type ends up in Value, and it is culture-dependent if that
                    // ToString is. ValueObj keeps the unformatted object for consumers that need
                    // it.
                    _n.Add(new Node { Name = "rdatnarm", Label = "rdatnarm", Description = "Datum narození matky", Value = rdatnarm == null ? "" : rdatnarm.ToString(), ValueObj=rdatnarm , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rprij", Label = "rprij", Description = "Datum a čas přijetí", Value = rprij == null ? "" : rprij.ToString(), ValueObj=rprij , MinOccurs = 1, MaxOccurs = 1  } );
                    // rvzdel and rstav are checked independently, so either, both or neither may
                    // appear. Where both appear, rvzdel always comes first.
                    if (rvzdel != null) {
                    _n.Add(new Node { Name = "rvzdel", Label = "rvzdel", Description = "*Vzdělání dle číselníku VzdelaniRodicka", Value = rvzdel == null ? "" : rvzdel.ToString(), ValueObj=rvzdel , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rstav != null) {
                    _n.Add(new Node { Name = "rstav", Label = "rstav", Description = "*Rodinný stav dle číselníku Stav", Value = rstav == null ? "" : rstav.ToString(), ValueObj=rstav , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    _n.Add(new Node { Name = "robecm", Label = "robecm", Description = "Obec bydliště dle číselníku Obec", Value = robecm == null ? "" : robecm.ToString(), ValueObj=robecm , MinOccurs = 1, MaxOccurs = 1  } );
                    // rstaobc is always written, while rpobytcr and rzemepobyt after it depend
                    // only on being non-null. No link between citizenship and residence is checked
                    // here; each field is written as it stands.
                    _n.Add(new Node { Name = "rstaobc", Label = "rstaobc", Description = "Státní občanství dle číselníku Zeme, dvojmístný znakový kód a2", Value = rstaobc == null ? "" : rstaobc.ToString(), ValueObj=rstaobc , MinOccurs = 1, MaxOccurs = 1  } );
                    if (rpobytcr != null) {
                    _n.Add(new Node { Name = "rpobytcr", Label = "rpobytcr", Description = "* Trvalý pobyt v ČR (dle ROB) ano/ne - pouze u státního občanství jiného než CZ", Value = rpobytcr == null ? "" : rpobytcr.ToString(), ValueObj=rpobytcr , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rzemepobyt != null) {
                    _n.Add(new Node { Name = "rzemepobyt", Label = "rzemepobyt", Description = "Země obvyklého pobytu dle číselníku Zeme, dvojmístný znakový kód a2", Value = rzemepobyt == null ? "" : rzemepobyt.ToString(), ValueObj=rzemepobyt , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    // From rcelpor through rprvnidiag every field is mandatory and written
                    // unconditionally, in this fixed order. The counts pass through as given, so
                    // nothing here checks, for example, that the per-kind birth counts add up to
                    // rcelpor.
                    _n.Add(new Node { Name = "rcelpor", Label = "rcelpor", Description = "Porodů celkem", Value = rcelpor == null ? "" : rcelpor.ToString(), ValueObj=rcelpor , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rvagterm", Label = "rvagterm", Description = "* Počet předchozích vaginálních porodů „v termínu porodu“", Value = rvagterm == null ? "" : rvagterm.ToString(), ValueObj=rvagterm , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rvagpred", Label = "rvagpred", Description = "* Počet předchozích vaginálních porodů „předčasných“", Value = rvagpred == null ? "" : rvagpred.ToString(), ValueObj=rvagpred , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rscterm", Label = "rscterm", Description = "* nový Počet předchozích porodů císařským řezem „v termínu porodu“", Value = rscterm == null ? "" : rscterm.ToString(), ValueObj=rscterm , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rscpred", Label = "rscpred", Description = "* Počet předchozích porodů císařským řezem „předčasných“", Value = rscpred == null ? "" : rscpred.ToString(), ValueObj=rscpred , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rcelteh", Label = "rcelteh", Description = "* Celkem těhotenství", Value = rcelteh == null ? "" : rcelteh.ToString(), ValueObj=rcelteh , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rmrtve", Label = "rmrtve", Description = "Z toho mrtvě narozených", Value = rmrtve == null ? "" : rmrtve.ToString(), ValueObj=rmrtve , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rcnu", Label = "rcnu", Description = "ČNÚ (časná novorozenecká úmrtnost)", Value = rcnu == null ? "" : rcnu.ToString(), ValueObj=rcnu , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rpnu", Label = "rpnu", Description = "PNÚ (pozdní novorozenecká úmrtnost)", Value = rpnu == null ? "" : rpnu.ToString(), ValueObj=rpnu , MinOccurs = 1, MaxOccurs = 1  } );
                    // The trimester-split miscarriage and termination counts are four separate
                    // mandatory children, and each is written even when its value is null.
                    _n.Add(new Node { Name = "rsponpot1", Label = "rsponpot1", Description = "* Počet předchozích spontánních potratů v I. trimestru (gestační stáří 12+6)", Value = rsponpot1 == null ? "" : rsponpot1.ToString(), ValueObj=rsponpot1 , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rsponpot2", Label = "rsponpot2", Description = "* Počet předchozích spontánních potratů v II. trimestru (gestační stáří 13+0 – 26+6)", Value = rsponpot2 == null ? "" : rsponpot2.ToString(), ValueObj=rsponpot2 , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rupt1", Label = "rupt1", Description = "* Počet předchozích uměle ukončených potratů v I. trimestru (gestační stáří 12+6)", Value = rupt1 == null ? "" : rupt1.ToString(), ValueObj=rupt1 , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rupt2", Label = "rupt2", Description = "* Počet předchozích uměle ukončených potratů v II. trimestru (gestační stáří od 13+0)", Value = rupt2 == null ? "" : rupt2.ToString(), ValueObj=rupt2 , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rmimo", Label = "rmimo", Description = "Počet ukončení ektopických těhotenství", Value = rmimo == null ? "" : rmimo.ToString(), ValueObj=rmimo , MinOccurs = 1, MaxOccurs = 1  } );
                    // rnikotin and rdrogy are written as their ToString text; no code list is
                    // consulted here to validate or translate them.
                    _n.Add(new Node { Name = "rnikotin", Label = "rnikotin", Description = "*Nikotinismus dle číselníku NavykoveLatkyRodicka", Value = rnikotin == null ? "" : rnikotin.ToString(), ValueObj=rnikotin , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rdrogy", Label = "rdrogy", Description = "* Užívání drog dle číselníku NavykoveLatkyRodicka", Value = rdrogy == null ? "" : rdrogy.ToString(), ValueObj=rdrogy , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rprvnidiag", Label = "rprvnidiag", Description = "* První diagnostika těhotenství u lékaře (týden)", Value = rprvnidiag == null ? "" : rprvnidiag.ToString(), ValueObj=rprvnidiag , MinOccurs = 1, MaxOccurs = 1  } );
                    // The three body measurements are optional and independent. For example, with
                    // rvyska set and both weights null, only an rvyska child is added by this
                    // group.
                    if (rvyska != null) {
                    _n.Add(new Node { Name = "rvyska", Label = "rvyska", Description = "* Tělesná výška rodičky v cm", Value = rvyska == null ? "" : rvyska.ToString(), ValueObj=rvyska , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rhmotnostz != null) {
                    _n.Add(new Node { Name = "rhmotnostz", Label = "rhmotnostz", Description = "* Hmotnost rodičky na začátku těhotenství v kg", Value = rhmotnostz == null ? "" : rhmotnostz.ToString(), ValueObj=rhmotnostz , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rhmotnostk != null) {
                    _n.Add(new Node { Name = "rhmotnostk", Label = "rhmotnostk", Description = "* Hmotnost rodičky na konci těhotenství v kg", Value = rhmotnostk == null ? "" : rhmotnostk.ToString(), ValueObj=rhmotnostk , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    // The six screening fields are mandatory, so each always produces a node, with
                    // an empty Value when the field is null.
                    _n.Add(new Node { Name = "rscreen14", Label = "rscreen14", Description = "* Ultrazvukové vyšetření do 14. týdne dle číselníku AnoNeNezadano", Value = rscreen14 == null ? "" : rscreen14.ToString(), ValueObj=rscreen14 , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rscreen1822", Label = "rscreen1822", Description = "*Ultrazvukové vyšetření ve 18.- 22. týdnu dle číselníku AnoNeNezadano", Value = rscreen1822 == null ? "" : rscreen1822.ToString(), ValueObj=rscreen1822 , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rscreen3032", Label = "rscreen3032", Description = "* Ultrazvukové vyšetření ve 30.- 32. týdnu dle číselníku AnoNeNezadano", Value = rscreen3032 == null ? "" : rscreen3032.ToString(), ValueObj=rscreen3032 , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rscreenkombin", Label = "rscreenkombin", Description = "* Kombinovaný screening v I. trimestru (11.-13. týden) dle číselníku AnoNeNezadano", Value = rscreenkombin == null ? "" : rscreenkombin.ToString(), ValueObj=rscreenkombin , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rscreenmorf", Label = "rscreenmorf", Description = "* Podrobné hodnocení morfologie plodu ve II. trimestru (20.-22. týden) dle číselníku AnoNeNezadano", Value = rscreenmorf == null ? "" : rscreenmorf.ToString(), ValueObj=rscreenmorf , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rscreenrust", Label = "rscreenrust", Description = "* Ultrazvukový screening růstové restrikce plodu ve III. trimestru (36.-37. týden) dle číselníku AnoNeNezadano", Value = rscreenrust == null ? "" : rscreenrust.ToString(), ValueObj=rscreenrust , MinOccurs = 1, MaxOccurs = 1  } );
                    // The three sampling dates are optional, and each becomes a node only when it
                    // is set.
                    if (rdatumplodvody != null) {
                    _n.Add(new Node { Name = "rdatumplodvody", Label = "rdatumplodvody", Description = "* Datum odběru plodové vody", Value = rdatumplodvody == null ? "" : rdatumplodvody.ToString(), ValueObj=rdatumplodvody , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rdatumchorklku != null) {
                    _n.Add(new Node { Name = "rdatumchorklku", Label = "rdatumchorklku", Description = "* Datum odběru choriových klků", Value = rdatumchorklku == null ? "" : rdatumchorklku.ToString(), ValueObj=rdatumchorklku , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rdatumkrevplod != null) {
                    _n.Add(new Node { Name = "rdatumkrevplod", Label = "rdatumkrevplod", Description = "* Datum odběru krve plodu", Value = rdatumkrevplod == null ? "" : rdatumkrevplod.ToString(), ValueObj=rdatumkrevplod , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rscreengbs != null) {
                    _n.Add(new Node { Name = "rscreengbs", Label = "rscreengbs", Description = "*Výsledek screeningu na GBS dle číselníku ScreeningVysledek", Value = rscreengbs == null ? "" : rscreengbs.ToString(), ValueObj=rscreengbs , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rlektehjiny != null) {
                    _n.Add(new Node { Name = "rlektehjiny", Label = "rlektehjiny", Description = "Jiný lék v těhotenství", Value = rlektehjiny == null ? "" : rlektehjiny.ToString(), ValueObj=rlektehjiny , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rgravid != null) {
                    _n.Add(new Node { Name = "rgravid", Label = "rgravid", Description = "Těhotenství dle číselníku Gravidita", Value = rgravid == null ? "" : rgravid.ToString(), ValueObj=rgravid , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rkompteh != null) {
                    _n.Add(new Node { Name = "rkompteh", Label = "rkompteh", Description = "* Závažné komplikace v těhotenství - jiné", Value = rkompteh == null ? "" : rkompteh.ToString(), ValueObj=rkompteh , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    // rodtok and the three timestamps after it are mandatory. The durations
                    // rdelka1 and rdelka2 further down are separate optional fields written as
                    // given; this method does not compute them from these dates.
                    _n.Add(new Node { Name = "rodtok", Label = "rodtok", Description = "Datum odtoku plod. vody", Value = rodtok == null ? "" : rodtok.ToString(), ValueObj=rodtok , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rdatdoba1", Label = "rdatdoba1", Description = "* Datum a hodina začátku porodu (I.doby porodní)", Value = rdatdoba1 == null ? "" : rdatdoba1.ToString(), ValueObj=rdatdoba1 , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rdatdoba2", Label = "rdatdoba2", Description = "* Datum začátku II. doby porodní", Value = rdatdoba2 == null ? "" : rdatdoba2.ToString(), ValueObj=rdatdoba2 , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rdatpor", Label = "rdatpor", Description = "* upřesnění popisu Datum a hodina porodu", Value = rdatpor == null ? "" : rdatpor.ToString(), ValueObj=rdatpor , MinOccurs = 1, MaxOccurs = 1  } );
                    if (rmisto != null) {
                    _n.Add(new Node { Name = "rmisto", Label = "rmisto", Description = "* Místo porodu dle číselníku PorodKde", Value = rmisto == null ? "" : rmisto.ToString(), ValueObj=rmisto , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rdelka1 != null) {
                    _n.Add(new Node { Name = "rdelka1", Label = "rdelka1", Description = "Délka I. doby porodní (hodiny)", Value = rdelka1 == null ? "" : rdelka1.ToString(), ValueObj=rdelka1 , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rdelka2 != null) {
                    _n.Add(new Node { Name = "rdelka2", Label = "rdelka2", Description = "Délka II. doby porodní (minuty)", Value = rdelka2 == null ? "" : rdelka2.ToString(), ValueObj=rdelka2 , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    // rvicecetne is always written. rcetnosttyp, just after it, is optional and is
                    // written whenever it is non-null, whatever rvicecetne holds.
                    _n.Add(new Node { Name = "rvicecetne", Label = "rvicecetne", Description = "* Vícečetné těhotenství ano/ne", Value = rvicecetne == null ? "" : rvicecetne.ToString(), ValueObj=rvicecetne , MinOccurs = 1, MaxOccurs = 1  } );
                    if (rcetnosttyp != null) {
                    _n.Add(new Node { Name = "rcetnosttyp", Label = "rcetnosttyp", Description = "* Vícečetné těhotenství – Jaké, hodnota dle číselníku VicecetneTehotenstviJake", Value = rcetnosttyp == null ? "" : rcetnosttyp.ToString(), ValueObj=rcetnosttyp , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rnitrodelumrti != null) {
                    _n.Add(new Node { Name = "rnitrodelumrti", Label = "rnitrodelumrti", Description = "* Nitroděložní úmrtí plodu dle číselníku NitrodelozniUmrtiPlodu", Value = rnitrodelumrti == null ? "" : rnitrodelumrti.ToString(), ValueObj=rnitrodelumrti , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    // Gestational age is split across two mandatory fields written as two separate
                    // children, and nothing combines or normalises them. A rgestadny of 9 would
                    // appear as Value "9" beside the week count, not be carried into rgesta.
                    _n.Add(new Node { Name = "rgesta", Label = "rgesta", Description = "Gestační stáří - počet týdnů", Value = rgesta == null ? "" : rgesta.ToString(), ValueObj=rgesta , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rgestadny", Label = "rgestadny", Description = "Gestační stáří - dny", Value = rgestadny == null ? "" : rgestadny.ToString(), ValueObj=rgestadny , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rindukce", Label = "rindukce", Description = "* Preindukce/indukce vaginálního porodu ano/ne", Value = rindukce == null ? "" : rindukce.ToString(), ValueObj=rindukce , MinOccurs = 1, MaxOccurs = 1  } );
                    if (rindukcejinyduvod != null) {
                    _n.Add(new Node { Name = "rindukcejinyduvod", Label = "rindukcejinyduvod", Description = "* Jiný důvod preindukce/indukce vaginálního porodu (poznámka)", Value = rindukcejinyduvod == null ? "" : rindukcejinyduvod.ToString(), ValueObj=rindukcejinyduvod , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (ranes != null) {
                    _n.Add(new Node { Name = "ranes", Label = "ranes", Description = "*Anestézie při při císařském řezu dle číselníku AnesteziePriPorodu", Value = ranes == null ? "" : ranes.ToString(), ValueObj=ranes , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rsc != null) {
                    _n.Add(new Node { Name = "rsc", Label = "rsc", Description = "*Ukončení císařským řezem dle číselníku UkonceniPerSc", Value = rsc == null ? "" : rsc.ToString(), ValueObj=rsc , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rkomppor != null) {
                    _n.Add(new Node { Name = "rkomppor", Label = "rkomppor", Description = "* Jiná porodní komplikace (poznámka) – text", Value = rkomppor == null ? "" : rkomppor.ToString(), ValueObj=rkomppor , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (rkrevztrata != null) {
                    _n.Add(new Node { Name = "rkrevztrata", Label = "rkrevztrata", Description = "*Krevní ztráta u porodu dle číselníku KrevniZtrata", Value = rkrevztrata == null ? "" : rkrevztrata.ToString(), ValueObj=rkrevztrata , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    // rdatuk and rduvuk are mandatory and sit between optional fields, so their
                    // position among the children is fixed while the optional neighbours around
                    // them may be absent.
                    _n.Add(new Node { Name = "rdatuk", Label = "rdatuk", Description = "Datum ukončení ZR", Value = rdatuk == null ? "" : rdatuk.ToString(), ValueObj=rdatuk , MinOccurs = 1, MaxOccurs = 1  } );
                    _n.Add(new Node { Name = "rduvuk", Label = "rduvuk", Description = "Důvod ukončení ZR dle číselníku DuvodUkonceniZpravyORodicce", Value = rduvuk == null ? "" : rduvuk.ToString(), ValueObj=rduvuk , MinOccurs = 1, MaxOccurs = 1  } );
                    if (rsestkomp != null) {
                    _n.Add(new Node { Name = "rsestkomp", Label = "rsestkomp", Description = "* Jiné komplikace v šestinedělí", Value = rsestkomp == null ? "" : rsestkomp.ToString(), ValueObj=rsestkomp , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    // jmeno and prijmeni are checked separately, so a node may carry one without
                    // the other.
                    if (jmeno != null) {
                    _n.Add(new Node { Name = "jmeno", Label = "jmeno", Description = "Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi", Value = jmeno == null ? "" : jmeno.ToString(), ValueObj=jmeno , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    if (prijmeni != null) {
                    _n.Add(new Node { Name = "prijmeni", Label = "prijmeni", Description = "Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi", Value = prijmeni == null ? "" : prijmeni.ToString(), ValueObj=prijmeni , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    // rinvdiag is the last single-valued field, and every collection item node is
                    // appended after it.
                    if (rinvdiag != null) {
                    _n.Add(new Node { Name = "rinvdiag", Label = "rinvdiag", Description = "* Invazivní prenatální diagnostika dle číselníku InvazivniPrenatalniDiagnostika Přesunuto mezi atributy", Value = rinvdiag == null ? "" : rinvdiag.ToString(), ValueObj=rinvdiag , MinOccurs = 0, MaxOccurs = 1  } );
                    }
                    // Each collection is skipped entirely when null, which gives the same output
                    // as an empty one: no rteh children. MinOccurs and MaxOccurs are only recorded
                    // as metadata on each item node; nothing here counts the items against them.
                    if (rteh != null) {
                        // pos restarts for every collection, so Index numbers the items within
                        // their own element name, starting at 0.
                        int pos = 0 ;
                        // OfType<ITree>() drops items that do not implement ITree, including
                        // nulls, and pos advances only for items that pass. For a list [a, null,
                        // b], a gets Index 0, b gets Index 1, and no node is written for the null.
                        foreach(var o in rteh.OfType<ITree>()) {
                        // Each item builds its own subtree into the node prepared here, and the
                        // same ctx is passed so that the item's ToNode can look up objects already
                        // registered during this call. Unlike scalar nodes, item nodes get no
                        // Value string, only ValueObj and Index. A MaxOccurs of int.MaxValue marks
                        // no upper bound on repeats.
                        _n.Add( o.ToNode( new Node { Name = "rteh", Label = "rteh", Description = "Závažné komplikace těhotenství dle číselníku ZavazneKomplikaceTehotenstviAPorodu", ValueObj=o, Index = pos, MinOccurs = 1, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    // rindduvod and rindmet are independent lists. Nothing here ties them to the
                    // rindukce flag, so they are emitted whenever they are non-null.
                    if (rindduvod != null) {
                        int pos = 0 ;
                        foreach(var o in rindduvod.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rindduvod", Label = "rindduvod", Description = "* Důvod preindukce/indukce vaginálního porodu dle číselníku DuvodIndukce", ValueObj=o, Index = pos, MinOccurs = 0, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    if (rindmet != null) {
                        int pos = 0 ;
                        foreach(var o in rindmet.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rindmet", Label = "rindmet", Description = "* Metoda preindukce/indukce vaginálního porodu dle číselníku MetodaIndukce", ValueObj=o, Index = pos, MinOccurs = 0, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    if (rscindikace != null) {
                        int pos = 0 ;
                        foreach(var o in rscindikace.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rscindikace", Label = "rscindikace", Description = "* Indikace k císařskému řezu dle číselníku IndikaceKSC", ValueObj=o, Index = pos, MinOccurs = 0, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    if (ranalgezie != null) {
                        int pos = 0 ;
                        foreach(var o in ranalgezie.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "ranalgezie", Label = "ranalgezie", Description = "* Analgezie při vaginálním porodu dle číselníku AnalgeziePriPorodu", ValueObj=o, Index = pos, MinOccurs = 0, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    // rporod, rlekyteh, rleky and rasist carry MinOccurs 1 in their metadata, but
                    // like the other lists they yield no children when null or empty.
                    if (rporod != null) {
                        int pos = 0 ;
                        foreach(var o in rporod.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rporod", Label = "rporod", Description = "Komplikace za porodu dle číselníka KomplikaceZaPorodu", ValueObj=o, Index = pos, MinOccurs = 1, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    if (rlekyteh != null) {
                        int pos = 0 ;
                        foreach(var o in rlekyteh.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rlekyteh", Label = "rlekyteh", Description = "* Léky v průběhu těhotenství dle číselníku LekyVTehotenstvi", ValueObj=o, Index = pos, MinOccurs = 1, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    if (rleky != null) {
                        int pos = 0 ;
                        foreach(var o in rleky.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rleky", Label = "rleky", Description = "Léky za porodu dle číselníka LekyZaPorodu", ValueObj=o, Index = pos, MinOccurs = 1, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    if (rasist != null) {
                        int pos = 0 ;
                        foreach(var o in rasist.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rasist", Label = "rasist", Description = "* Asistence u porodu dle číselníku AsistenceUPorodu", ValueObj=o, Index = pos, MinOccurs = 1, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    // Records for each child go through the same loop as the code lists. Each
                    // item's ToNode writes its nested subtree under an nrrodn node, so the
                    // per-child structure ends up inside this tree and shares ctx with it.
                    if (nrrodn != null) {
                        int pos = 0 ;
                        foreach(var o in nrrodn.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "nrrodn", Label = "nrrodn", Description = "Dítě (údaje o plodu/novorozenci)", ValueObj=o, Index = pos, MinOccurs = 0, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    if (rporaneni != null) {
                        int pos = 0 ;
                        foreach(var o in rporaneni.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rporaneni", Label = "rporaneni", Description = "* Poranění za porodu dle číselníku PoraneniZaPorodu", ValueObj=o, Index = pos, MinOccurs = 0, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    if (rdoprovod != null) {
                        int pos = 0 ;
                        foreach(var o in rdoprovod.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rdoprovod", Label = "rdoprovod", Description = "* Doprovod u porodu dle číselníku DoprovodUPorodu", ValueObj=o, Index = pos, MinOccurs = 0, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    if (rsest != null) {
                        int pos = 0 ;
                        foreach(var o in rsest.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rsest", Label = "rsest", Description = "Komplikace v časném šestinedělí dle číselníka KomplikaceVSestinedeli", ValueObj=o, Index = pos, MinOccurs = 0, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    // rlecsest is the last collection, so its items are the final children of _n.
                    if (rlecsest != null) {
                        int pos = 0 ;
                        foreach(var o in rlecsest.OfType<ITree>()) {
                        _n.Add( o.ToNode( new Node { Name = "rlecsest", Label = "rlecsest", Description = "Léčba v časném šestinedělí dle číselníka TypLecbaVSestonedeli", ValueObj=o, Index = pos, MinOccurs = 0, MaxOccurs = int.MaxValue      }, ctx ) );
                        pos++;
                        }
                    }
                    // This is set only on the first-visit path, after all children exist, so the
                    // returned node refers back to this instance. Any ValueObj the caller put on
                    // _n is replaced here.
                    _n.ValueObj = this;
                    // The returned node is the same _n the caller passed, or the one created
                    // above, now with its children added. A caller that supplied the node may
                    // therefore ignore the result.
                    return _n;
                }
    }
#pragma warning restore 0169, 1591
}
