/*
 * Copies an agent-result record between object graphs and renders it as text and as a labelled
 * node tree. One CopyTo maps into a class from another namespace, copies only part of the fields,
 * and records failures in the context instead of throwing. The other CopyTo deep-copies into the
 * same type: CopyToAtomic handles strings and string lists first, and the context supplies
 * destination children and tracks visited targets. Clone runs that deep copy with a fresh context.
 * ToNode registers each object in a node map before descending, so a repeated object is expanded
 * once and reused afterwards. The nested _vravType keeps its own author list and attributes,
 * supports lock-free event subscription, and writes itself to XML as attributes followed by child
 * elements.
 */
using System;
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="vrkpaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*vrkpa - přítomný agens", Description="Sdělování přítomnosti a vlastností agens.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public partial class vrkpaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<vrkpaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        //
        // operations
        //
        public Dasta4.http___tempuri_org_ds032002._vrkpaType CopyTo(Dasta4.http___tempuri_org_ds032002._vrkpaType dest, MappingContext ctx) {
            // The whole mapping is guarded, so an exception from any nested CopyTo goes to
            // ctx.AddException and the partly filled dest is still returned; callers must inspect
            // the context to learn about failures.
            try {
                // Each call builds a new target kvantita instead of reusing one through the
                // context; when the source is null, dest.kvantita keeps whatever it already held.
                if ((this.kvantita != null)) {
                    dest.kvantita = this.kvantita.CopyTo(new Dasta4.http___tempuri_org_ds032002.kvantita(), ctx);
                }
                // A null or empty source list leaves dest.vrav untouched; otherwise every element
                // is mapped into a fresh target vrav and the results are gathered into a binding
                // list.
                if (((this.vrav != null) 
                            && Enumerable.Any(this.vrav))) {
                    dest.vrav = obvaRel.Util.LinqUtil.ToBindingList(Enumerable.Select(this.vrav, new Func<_vravType, Dasta4.http___tempuri_org_ds032002.vrav>(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrav(), ctx))));
                }
                if (((this.vrac != null) 
                            && Enumerable.Any(this.vrac))) {
                    dest.vrac = obvaRel.Util.LinqUtil.ToBindingList(Enumerable.Select(this.vrac, new Func<_vracType, Dasta4.http___tempuri_org_ds032002.vrac>(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrac(), ctx))));
                }
                // Plain string copies of ten fields. autor, vrkpaAny, multiplex, antigen,
                // agens_snmd_k, the v_ flags and sez are not carried by this overload.
                dest.dourceni = this.dourceni;
                dest.vrmahn = this.vrmahn;
                dest.vrmlpn = this.vrmlpn;
                dest.vrmzhl = this.vrmzhl;
                dest.agens_kod = this.agens_kod;
                dest.agens_text = this.agens_text;
                dest.dalsi_vys = this.dalsi_vys;
                dest.pritomnost = this.pritomnost;
                dest.druh_veliciny = this.druh_veliciny;
                dest.jednotka = this.jednotka;
            }
            catch (Exception x) {
                // Recording instead of rethrowing lets a batch mapping run on past one bad record.
                ctx.AddException(x);
            }
            return dest;
        }
        
        /// <summary>
        /// Deep copy within the same type; ctx is shared across the whole graph so that repeated
        /// and cyclic references resolve consistently.
        /// </summary>
        public vrkpaType CopyTo(vrkpaType dest, MappingContext ctx) {
            // A false result from Add means this destination was already filled during this
            // context. Returning at once stops endless recursion on cycles and avoids filling a
            // shared object twice.
            if (!(ctx.DestInstances.Add(dest))) {
                return dest;
            }
            // Strings and string lists are set first, before any nested child is copied; nested
            // copies may reach this object again through the visited check.
            this.CopyToAtomic(dest);
            if ((this.kvantita != null)) {
                // The destination child comes from ctx.GetInstance, keyed by the source child,
                // instead of a new instance, so the context decides which target object receives
                // the copy.
                dest.kvantita = this.kvantita.CopyTo(ctx.GetInstance<kvantitaType>(this.kvantita), ctx);
            }
            else {
                // Clearing here matters when copying onto an existing object: a null source must
                // not leave the earlier child on dest.
                dest.kvantita = null;
            }
            // Unlike kvantita, a null or empty source list leaves dest.vrav as it was instead of
            // clearing it.
            if (((this.vrav != null) 
                        && Enumerable.Any(this.vrav))) {
                dest.vrav = obvaRel.Util.LinqUtil.ToBindingList(Enumerable.Select(this.vrav, new Func<_vravType, _vravType>(o => o.CopyTo(ctx.GetInstance<_vravType>(o), ctx))));
            }
            if (((this.vrac != null) 
                        && Enumerable.Any(this.vrac))) {
                dest.vrac = obvaRel.Util.LinqUtil.ToBindingList(Enumerable.Select(this.vrac, new Func<_vracType, _vracType>(o => o.CopyTo(ctx.GetInstance<_vracType>(o), ctx))));
            }
            // autor is carried here, unlike the cross-namespace overload above, with each author
            // copied through the shared context.
            if (((this.autor != null) 
                        && Enumerable.Any(this.autor))) {
                dest.autor = obvaRel.Util.LinqUtil.ToBindingList(Enumerable.Select(this.autor, new Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(o), ctx))));
            }
            if ((this.vrkpaAny != null)) {
                dest.vrkpaAny = this.vrkpaAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.vrkpaAny), ctx);
            }
            else {
                dest.vrkpaAny = null;
            }
            // The context is told about the finished source/destination pair only after every
            // field has been set.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A new MappingContext per clone keeps visited-instance state from one clone out of the
        /// next; the result is typed object, as ICloneable requires, so callers must cast.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new vrkpaType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only strings and string lists, so it needs no context. A list is copied into a
        /// new binding list, so adding to dest.multiplex does not touch the source list. A null
        /// list stays null; an empty list becomes a new empty list.
        /// </summary>
        public vrkpaType CopyToAtomic(vrkpaType dest) {
            dest.multiplex = this.multiplex == null ? null : obvaRel.Util.LinqUtil.ToBindingList(Enumerable.Select(this.multiplex, new Func<string, string>(o => o)));
            dest.antigen = this.antigen == null ? null : obvaRel.Util.LinqUtil.ToBindingList(Enumerable.Select(this.antigen, new Func<string, string>(o => o)));
            dest.dourceni = this.dourceni;
            dest.vrmahn = this.vrmahn;
            dest.vrmlpn = this.vrmlpn;
            dest.vrmzhl = this.vrmzhl;
            // copy attribute
            dest.agens_kod = this.agens_kod;
            // copy attribute
            dest.agens_text = this.agens_text;
            // copy attribute
            dest.agens_snmd_k = this.agens_snmd_k;
            // copy attribute
            dest.dalsi_vys = this.dalsi_vys;
            // copy attribute
            dest.pritomnost = this.pritomnost;
            // copy attribute
            dest.v_mikro = this.v_mikro;
            // copy attribute
            dest.v_kultiv = this.v_kultiv;
            // copy attribute
            dest.v_pcr = this.v_pcr;
            // copy attribute
            dest.v_seq = this.v_seq;
            // copy attribute
            dest.v_antig = this.v_antig;
            // copy attribute
            dest.druh_veliciny = this.druh_veliciny;
            // copy attribute
            dest.jednotka = this.jednotka;
            // copy attribute
            dest.sez = this.sez;
            return dest;
        }
        
        /// <summary>
        /// Builds one text piece per field, drops the empty ones and joins the rest with ", ". For
        /// example, agens_kod "X1", pritomnost "P" and everything else null gives "X1, P". A
        /// multiplex of ["A", null] contributes "A, " because null items become "". Nested objects
        /// go through string.Concat, which turns null into "". v_seq and sez are not included.
        /// </summary>
        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(Enumerable.Where(new string[] {
                        this.multiplex == null ? "" : obvaRel.Util.LinqUtil.Join(Enumerable.Select(this.multiplex, new Func<string, string>(o => o ?? "")), ", "),
                        this.antigen == null ? "" : obvaRel.Util.LinqUtil.Join(Enumerable.Select(this.antigen, new Func<string, string>(o => o ?? "")), ", "),
                        string.Concat(this.kvantita),
                        this.vrav == null ? "" : obvaRel.Util.LinqUtil.Join(Enumerable.Select(this.vrav, new Func<_vravType, string>(o => string.Concat(o))), ", "),
                        this.vrac == null ? "" : obvaRel.Util.LinqUtil.Join(Enumerable.Select(this.vrac, new Func<_vracType, string>(o => string.Concat(o))), ", "),
                        this.dourceni??"",
                        this.vrmahn??"",
                        this.vrmlpn??"",
                        this.vrmzhl??"",
                        this.autor == null ? "" : obvaRel.Util.LinqUtil.Join(Enumerable.Select(this.autor, new Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType, string>(o => string.Concat(o))), ", "),
                        string.Concat(this.vrkpaAny),
                        agens_kod??"",
                        agens_text??"",
                        agens_snmd_k??"",
                        dalsi_vys??"",
                        pritomnost??"",
                        v_mikro??"",
                        v_kultiv??"",
                        v_pcr??"",
                        v_antig??"",
                        druh_veliciny??"",
                        jednotka??""}, new Func<string, bool>(o => o != "")), ", ");
        }
        
        /// <summary>
        /// Both parameters are optional, so a top-level call needs no arguments; recursive calls
        /// pass the parent-built node and the shared map.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = default(obvaRel.Xsd.Node), obvaRel.Xsd.INodeMap ctx = default(obvaRel.Xsd.INodeMap)) {
            // A fresh map per top-level call means repeat detection covers only the tree built
            // from this call.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            // The parent normally passes a node already carrying name, label and occurrence
            // limits; only a root call gets this bare default.
            if (_n == null) _n = new obvaRel.Xsd.Node() {Name = "vrkpaType"};
            // search and add 
            obvaRel.Xsd.Node subnodes;
            // An object already mapped in this ctx is not expanded again: the earlier node's
            // children are copied into _n and the method returns. Shared subtrees are therefore
            // duplicated by content, and cycles end here.
            if (ctx.TryGetNode(this, out subnodes)) { _n.AddChildrenFromTypeNode(subnodes); return _n; };
            
            // Registration happens before any child is visited, so a path leading back to this
            // object hits the TryGetNode branch instead of recursing forever.
            ctx.AddNode(this, _n);
            // add elements
            _n.Add(new obvaRel.Xsd.Node(){Name="agens_kod", Label="agens - kód", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="pokyny: agens zjištěné či testované a nezjištěné; pokud není agens v číselníku, zadá se " +
                        "„XXXXXXXX“ = jiné Povinné.", Value=agens_kod??"", ValueObj=agens_kod, MinOccurs=1, MaxOccurs=1});
            // add elements
            _n.Add(new obvaRel.Xsd.Node(){Name="agens_text", Label="agens - text", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="pokyny: text je svázaný s kódem ”agens_kod“, pokud je agens_kod = XXXXXXXX, zapíše se " +
                        "agens volným textem Povinné.", Value=agens_text??"", ValueObj=agens_text, MinOccurs=1, MaxOccurs=1});
            // add elements
            if ((this.agens_snmd_k != null)) _n.Add(new obvaRel.Xsd.Node(){Name="agens_snmd_k", Label="agens dle SNOMED - kód", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="pokyny: připraveno pro budoucí využívání, až bude realizován překlad Doporučené.", Value=agens_snmd_k??"", ValueObj=agens_snmd_k, MinOccurs=0, MaxOccurs=1});
            // add elements
            _n.Add(new obvaRel.Xsd.Node(){Name="dalsi_vys", Label="informace o vyšetřování agens", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="poznámky: bude-li zjištěné agens dále vyšetřováno, budou další informace v následujíc" +
                        "ích položkách Povinné.", Value=dalsi_vys??"", ValueObj=dalsi_vys, MinOccurs=1, MaxOccurs=1});
            // add elements
            _n.Add(new obvaRel.Xsd.Node(){Name="pritomnost", Label="indikace přítomnosti agens", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="pokyny: 1. ve vazbě na ”kvantitu” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm" +
                        "#spok01\">01</a> Povinné.", Value=pritomnost??"", ValueObj=pritomnost, MinOccurs=1, MaxOccurs=1});
            // add elements
            if ((this.v_mikro != null)) _n.Add(new obvaRel.Xsd.Node(){Name="v_mikro", Label="vyšetření provedeno mikroskopicky", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="pokyny: pokud bylo vyšetření provedeno pouze nebo také mikroskopicky, uvede se „A“" +
                        "; implicitně je „N“", Value=v_mikro??"", ValueObj=v_mikro, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((this.v_kultiv != null)) _n.Add(new obvaRel.Xsd.Node(){Name="v_kultiv", Label="vyšetření provedeno kultivačně", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="pokyny: pokud bylo vyšetření provedeno pouze nebo také kultivačně, uvede se „A“" +
                        "; implicitně je „N“", Value=v_kultiv??"", ValueObj=v_kultiv, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((this.v_pcr != null)) _n.Add(new obvaRel.Xsd.Node(){Name="v_pcr", Label="vyšetření provedeno PCR stanovením (multiplex apod.)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="pokyny: pokud bylo vyšetření provedeno pouze nebo také PCR vyšetřením, uvede se „A“ " +
                        "a vyplní se atribut „multiplex“; implicitně je „N“", Value=v_pcr??"", ValueObj=v_pcr, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((this.v_seq != null)) _n.Add(new obvaRel.Xsd.Node(){Name="v_seq", Label="vyšetření provedeno sekvenačně", Description="pokyny: pokud bylo vyšetření provedeno pouze nebo také sekvenačně, uvede se „A“; implicitně je „N“", Value=v_seq??"", ValueObj=v_seq, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((this.v_antig != null)) _n.Add(new obvaRel.Xsd.Node(){Name="v_antig", Label="vyšetření provedeno stanovením antigenu", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="pokyny: pokud bylo vyšetření provedeno pouze nebo také stanovením konkrétního antigen" +
                        "u, uvede se „A“ a vyplní se atribut „antigen“; implicitně je „N“", Value=v_antig??"", ValueObj=v_antig, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((this.druh_veliciny != null)) _n.Add(new obvaRel.Xsd.Node(){Name="druh_veliciny", Label="druh_veliciny", Value=druh_veliciny??"", ValueObj=druh_veliciny, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((this.jednotka != null)) _n.Add(new obvaRel.Xsd.Node(){Name="jednotka", Label="jednotka (ke kvantitě)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="poznámky: 1. bude-li třeba, bude doplněn číselník přípustných jednotek 2. viz <a href" +
                        "=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#kvantita_pozn\">kvantita - pozn" +
                        "ámky</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#druh_vel" +
                        "iciny_pozn\">jednotka - poznámky</a>", Value=jednotka??"", ValueObj=jednotka, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((this.sez != null)) _n.Add(new obvaRel.Xsd.Node(){Name="sez", Label="stupeň epidemiologické závažnosti (vztaženo k tomuto agens)", Description="pokyny: stupeň epidemiologické závažnosti: 0=nevýznamný, 1=suspektní, 2=významný Celkové zhodnocení i jednotlivých sez z vrkpa. viz též: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAYA.htm\">Stupeň epidemiologické závažnosti</a>; údaj pro NZIS Doporučené.", Value=sez??"", ValueObj=sez, MinOccurs=0, MaxOccurs=1});
            // add elements
            if (((this.multiplex != null) 
                        && Enumerable.Any(this.multiplex))) _n.Add(new obvaRel.Xsd.Node(){Name="multiplex", Label="multiplex použitý k vyšetření", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Value=obvaRel.Util.LinqUtil.Join(Enumerable.Select(this.multiplex, new Func<string, string>(o => o ?? "")), ", ")??"", ValueObj=obvaRel.Util.LinqUtil.Join(Enumerable.Select(this.multiplex, new Func<string, string>(o => o ?? "")), ", "), MinOccurs=0, MaxOccurs=int.MaxValue});
            // add elements
            if (((this.antigen != null) 
                        && Enumerable.Any(this.antigen))) _n.Add(new obvaRel.Xsd.Node(){Name="antigen", Label="antigen", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Value=obvaRel.Util.LinqUtil.Join(Enumerable.Select(this.antigen, new Func<string, string>(o => o ?? "")), ", ")??"", ValueObj=obvaRel.Util.LinqUtil.Join(Enumerable.Select(this.antigen, new Func<string, string>(o => o ?? "")), ", "), MinOccurs=0, MaxOccurs=int.MaxValue});
            // add elements
            if ((this.kvantita != null)) _n.Add(((obvaRel.Xsd.ITree)this.kvantita).ToNode(new obvaRel.Xsd.Node(){Name="kvantita", Label="kvantita", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBCX.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#spok01\">01</a> p" +
                            "oznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#kvantita_po" +
                            "zn\">kvantita - poznámky</a>", ValueObj=this.kvantita, MinOccurs=0, MaxOccurs=1}, ctx));
            // add elements
            if ((vrav != null)) {
                // iel numbers only the children actually emitted. OfType drops nulls and items
                // that do not implement ITree, so [a, null, b] yields indexes 0 and 1.
                int iel = 0;
                foreach (obvaRel.Xsd.ITree el in vrav.OfType<obvaRel.Xsd.ITree>()) {
                    var item = el;
                    // The template node carries this element's metadata and position; the child
                    // fills it through its own ToNode using the same ctx, so repeat detection
                    // spans the whole tree.
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node(){Name="vrav", Label="sdělení průkazu testované vlastnosti agens", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACA.htm", Description="pokyny: každá vlastnost v samostatném bloku", ValueObj=item, Index =iel, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    iel = iel + 1;
                }
            }
            // add elements
            if ((vrac != null)) {
                // Same indexing scheme as vrav, counted separately and starting again at 0.
                int iel = 0;
                foreach (obvaRel.Xsd.ITree el in vrac.OfType<obvaRel.Xsd.ITree>()) {
                    var item = el;
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node(){Name="vrac", Label="sdělení vyšetření citlivosti na antimikrobiální látku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACB.htm", Description="pokyny: každá látka v samostatném bloku", ValueObj=item, Index =iel, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    iel = iel + 1;
                }
            }
            // add elements
            if ((this.dourceni != null)) _n.Add(new obvaRel.Xsd.Node(){Name="dourceni", Label="dourčení agens", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description="pokyny: určení serotypu, variety, stadia atd. identifikovaného agens", Value=dourceni??"", ValueObj=dourceni, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((this.vrmahn != null)) _n.Add(new obvaRel.Xsd.Node(){Name="vrmahn", Label="automatické hodnocení vyšetření agens", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Value=vrmahn??"", ValueObj=vrmahn, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((this.vrmlpn != null)) _n.Add(new obvaRel.Xsd.Node(){Name="vrmlpn", Label="laboratorní poznámka k vyšetření agens", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Value=vrmlpn??"", ValueObj=vrmlpn, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((this.vrmzhl != null)) _n.Add(new obvaRel.Xsd.Node(){Name="vrmzhl", Label="závěrečné hodnocení vyšetření agens lékařem", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Value=vrmzhl??"", ValueObj=vrmzhl, MinOccurs=0, MaxOccurs=1});
            // add elements
            if ((autor != null)) {
                // Authors are indexed the same way, starting at 0 and independently of the vrav
                // and vrac counters.
                int iel = 0;
                foreach (obvaRel.Xsd.ITree el in autor.OfType<obvaRel.Xsd.ITree>()) {
                    var item = el;
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node(){Name="autor", Label="autor, autorizoval", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", ValueObj=item, Index =iel, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    iel = iel + 1;
                }
            }
            // add elements
            if ((this.vrkpaAny != null)) _n.Add(((obvaRel.Xsd.ITree)this.vrkpaAny).ToNode(new obvaRel.Xsd.Node(){Name="vrkpaAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a" +
                            ">", ValueObj=this.vrkpaAny, MinOccurs=0, MaxOccurs=1}, ctx));
            // add elements
            if ((this.agens_kod_RefResolver != null)) _n.Add(((obvaRel.Xsd.ITree)this.agens_kod_RefResolver).ToNode(new obvaRel.Xsd.Node(){Name="agens_kod_RefResolver", Label="agens_kod_RefResolver", ValueObj=this.agens_kod_RefResolver, MinOccurs=1, MaxOccurs=1}, ctx));
            // add elements
            if ((this.dalsi_vys_RefResolver != null)) _n.Add(((obvaRel.Xsd.ITree)this.dalsi_vys_RefResolver).ToNode(new obvaRel.Xsd.Node(){Name="dalsi_vys_RefResolver", Label="dalsi_vys_RefResolver", ValueObj=this.dalsi_vys_RefResolver, MinOccurs=1, MaxOccurs=1}, ctx));
            // add elements
            if ((this.pritomnost_RefResolver != null)) _n.Add(((obvaRel.Xsd.ITree)this.pritomnost_RefResolver).ToNode(new obvaRel.Xsd.Node(){Name="pritomnost_RefResolver", Label="pritomnost_RefResolver", ValueObj=this.pritomnost_RefResolver, MinOccurs=1, MaxOccurs=1}, ctx));
            // set ValueObj
            _n.ValueObj = this;
            
            // By this point _n holds every present field and has ValueObj pointing back to this
            // object, which links each tree node to its source.
            return _n;
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="_vravType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [obvaRel.Util.FieldAttribute(Label="*vrav - sdělení testované vlastnosti agens", Description="Sdělení průkazu testované vlastnosti agens.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vravType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public partial class _vravType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_vravType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
            
            /// <summary>
            /// Backing delegate for PropertyChanged. It is replaced as a whole through
            /// CompareExchange in the accessors and never changed in place.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
            
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            
            //
            // elements
            //
            protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType> _autor;
            
            /// <summary>
            /// Holds the vravAny element; Serialize writes it after the authors.
            /// </summary>
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vravAny;
            
            //
            // attributes
            //
            protected string _vl_kod;
            
            protected string _vl_text;
            
            protected string _pritomnost;
            
            protected string _dodatek;
            
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _blockType;
            
            private object _tag;
            
            /// <summary>
            /// The default constructor creates an empty author list before InitDefaults runs, so
            /// autor starts non-null here.
            /// </summary>
            public _vravType() {
                this.autor = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                this.InitDefaults();
            }
            
            /// <summary>
            /// With this constructor autor stays null whether or not defaults are applied, which is
            /// why Serialize checks autor for null.
            /// </summary>
            public _vravType(bool initDefaults) {
                if (initDefaults) {
                    this.InitDefaults();
                }
            }
            
            /// <summary>
            /// Empty virtual hook; a subclass can override it to set starting values, and both
            /// constructors call it only after the author list setup (or its absence).
            /// </summary>
            public virtual void InitDefaults() {
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                // Lock-free subscribe: read the current delegate, combine it with value, and
                // publish with CompareExchange only if the field still holds what was read. If
                // another thread changed the field in between, the loop retries on the new value,
                // so no subscription is lost.
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler2;
                    System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                    do {
                        handler2 = handler;
                        System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                    }
                    while ((handler != handler2));
                }
                // Mirror of add, using Delegate.Remove in the same compare-and-retry loop so
                // concurrent unsubscribes do not overwrite each other.
                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler2;
                    System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                    do {
                        handler2 = handler;
                        System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                    }
                    while ((handler != handler2));
                }
            }
            
            /// <summary>
            /// CallerMemberName fills propertyName with the calling member's name when no argument
            /// is given.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
                // Handler exceptions are written to the trace and swallowed, so a faulty
                // subscriber cannot break the setter that raised the change.
                try {
                    if ((this.PropertyChangedEvent != null)) {
                        this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception x) {
                    System.Diagnostics.Trace.WriteLine(x.ToString());
                }
                // The tree-wide listener is notified even when there are no subscribers or a
                // handler threw.
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Writes into an element the caller has already opened. Attributes must come first,
            /// because XmlWriter accepts attributes only while the start tag is still open; moving
            /// a WriteAttribute after the element writes would fail.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                // write attributes
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vl_kod, "vl_kod", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vl_text, "vl_text", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pritomnost, "pritomnost", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dodatek, "dodatek", "");
                // Each author is written as its own autor element, in list order.
                if ((this.autor != null)) {
                    foreach (obvaRel.Util.INativeSerializable a in this.autor) {
                        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, a, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vravAny, "vravAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            
            /// <summary>
            /// Use this overload when the caller has not opened an element; it wraps Serialize in a
            /// _vravType start and end tag in the record's namespace.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_vravType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
        }
    }
}
