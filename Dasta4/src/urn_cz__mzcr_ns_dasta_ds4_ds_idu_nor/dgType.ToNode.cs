/*
 * Turns a dgType instance into a generic obvaRel.Xsd.Node tree, one child node per field, each
 * carrying its text value, its raw object, a label and its occurrence limits. ToNode either fills
 * a node the caller passes in or creates one, and it threads a single mapping context through
 * every nested ToNode call. The context pairs each object with the node built for it, so an
 * instance reached a second time reuses the earlier node's children instead of being expanded
 * again. Scalar fields come first, then the nested dg_stan tree, then the *_RefResolver subtrees,
 * and finally the node is tied back to this object.
 */
using System;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor
{
	public partial class dgType : INativeSerializable, IValidatable, IVersioned<dgType>, IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable
	{
		#region Methods
		/// <summary>
		/// Returns the node it filled: either the caller's _n, which keeps whatever Name, Label and
		/// occurrence limits the caller set (as the nested calls below do), or a fresh node named
		/// "dgType". The caller should pass the ctx it already holds when serializing a larger
		/// tree, so that identity tracking spans the whole tree rather than restarting.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// With no context a fresh one is made, so each top-level call without ctx tracks
			// identities on its own; two separate calls on the same object then yield two
			// independent trees.
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			// The default name is used only for a top-level call; nested calls always supply a
			// pre-named node, so this branch does not run for them.
			if(_n == null) 
			{
				_n=new obvaRel.Xsd.Node(){Name="dgType"};
			}
			obvaRel.Xsd.Node nToObj;
			// TryGetNode is checked before anything is registered or added, so a hit returns
			// without touching any field of this instance.
			if(ctx.TryGetNode(this, out nToObj))	//multi inheritance / cyclic reference / multiple use of node in hierarchy
			{
				// The children of the node already recorded for this instance are copied onto _n
				// instead of being built again, so _n keeps its own Name and Label but shares the
				// content. Because registration happens before the children are built, a hit
				// during a cycle sees only the children added up to that point.
				_n.AddChildrenFromTypeNode(nToObj);
				// On this early return ValueObj is not set to this, unlike the full path below, so
				// _n keeps whatever ValueObj the caller gave it, if any.
				return _n;
			}
			else
			{
				// Registration must come before the child nodes are built: any nested ToNode that
				// reaches this same instance through ctx then takes the early branch above instead
				// of recursing without end. Moving this line below the child additions would
				// remove that guard.
				ctx.AddNode(this, _n);
				// Required fields (MinOccurs=1) are always added, even when null; in that case
				// Value is the empty string while ValueObj stays null, so consumers can tell a
				// missing value from an empty one only through ValueObj. Children are appended in
				// a fixed order, and reordering these lines reorders the produced tree.
				_n.Add(new obvaRel.Xsd.Node(){Name="idzz",Label="Identifikace záznamu ze zdravotnického zařízení.",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Description="poztnámky: Pomocný údaj zdravotnického zařízení, které vytvořilo dávku. Položka není na papírové verzi formuláře.",Value=this.idzz==null?"":this.idzz,ValueObj=this.idzz,MinOccurs=1,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="hzz",Label="Identifikátor hlásícího pracoviště",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.hzz==null?"":this.hzz,ValueObj=this.hzz,MinOccurs=1,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="hodd",Label="Oddělení hlásícího pracoviště",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.hodd==null?"":this.hodd,ValueObj=this.hodd,MinOccurs=1,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="htyp",Label="Typ péče poskytované pacientovi",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.htyp==null?"":this.htyp,ValueObj=this.htyp,MinOccurs=1,MaxOccurs=1});
				// For non-string fields the text is built with + "", which calls the value's
				// ToString; a null date gives "" through the guard instead.
				_n.Add(new obvaRel.Xsd.Node(){Name="hdatum",Label="Datum hlášení",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.hdatum==null?"":this.hdatum+"",ValueObj=this.hdatum,MinOccurs=1,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="rodcis",Label="Rodné číslo pacienta",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.rodcis==null?"":this.rodcis,ValueObj=this.rodcis,MinOccurs=1,MaxOccurs=1});
				// Optional fields (MinOccurs=0) are added only when non-null, so an unset optional
				// field leaves no child at all, not an empty one. Inside such a guarded line the
				// value is known to be non-null.
				if(this.jmeno != null)_n.Add(new obvaRel.Xsd.Node(){Name="jmeno",Label="Jméno pacienta",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Description="poznámky: Pouze pro účely ztotožnění pacienta, položka nebude ukládána v databázi",Value=this.jmeno==null?"":this.jmeno,ValueObj=this.jmeno,MinOccurs=0,MaxOccurs=1});
				if(this.prijmeni != null)_n.Add(new obvaRel.Xsd.Node(){Name="prijmeni",Label="Příjmení pacienta",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Description="poznámky: Pouze pro účely ztotožnění pacienta, položka nebude ukládána v databázi",Value=this.prijmeni==null?"":this.prijmeni,ValueObj=this.prijmeni,MinOccurs=0,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="pohlavi",Label="Pohlaví pacienta",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.pohlavi==null?"":this.pohlavi,ValueObj=this.pohlavi,MinOccurs=1,MaxOccurs=1});
				// Same conversion as hdatum: a set birth date becomes its ToString text, a null
				// one becomes "" while the node is still added.
				_n.Add(new obvaRel.Xsd.Node(){Name="dat_nar",Label="Datum narození pacienta",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.dat_nar==null?"":this.dat_nar+"",ValueObj=this.dat_nar,MinOccurs=1,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="obec",Label="Kód obce trvalého pobytu",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.obec==null?"":this.obec,ValueObj=this.obec,MinOccurs=1,MaxOccurs=1});
				if(this.cizinec != null)_n.Add(new obvaRel.Xsd.Node(){Name="cizinec",Label="Pacient je cizinec",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.cizinec==null?"":this.cizinec,ValueObj=this.cizinec,MinOccurs=0,MaxOccurs=1});
				if(this.bezdomovec != null)_n.Add(new obvaRel.Xsd.Node(){Name="bezdomovec",Label="Pacient je bezdomovec",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.bezdomovec==null?"":this.bezdomovec,ValueObj=this.bezdomovec,MinOccurs=0,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="zeme",Label="Země původu pacienta",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.zeme==null?"":this.zeme,ValueObj=this.zeme,MinOccurs=1,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="dat_dg",Label="Datum stanovení diagnózy",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.dat_dg==null?"":this.dat_dg+"",ValueObj=this.dat_dg,MinOccurs=1,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="lateralita",Label="Lateralita nádoru",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.lateralita==null?"":this.lateralita,ValueObj=this.lateralita,MinOccurs=1,MaxOccurs=1});
				// dg_stan is serialized as a subtree: a node pre-named "dg_stan" is passed in and
				// filled by dg_stan's own ToNode with the shared ctx. The object must implement
				// ITree, because the as cast otherwise yields null and the call throws. Although
				// the node is marked MinOccurs=1, it is added only when dg_stan is non-null, so a
				// null dg_stan leaves no child.
				if(this.dg_stan != null) _n.Add((dg_stan as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="dg_stan",Label="K diagnóze vedla tato vyšetření",Description="poznámky: Sumární kód z povolených možností dle číselníku StanoveniDg",ValueObj=dg_stan,MinOccurs=1,MaxOccurs=1},ctx));
				// Required text field: a null value still produces a child node, with Value "" and
				// ValueObj null.
				_n.Add(new obvaRel.Xsd.Node(){Name="dg_nov_slovne",Label="Diagnóza slovně",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.dg_nov_slovne==null?"":this.dg_nov_slovne,ValueObj=this.dg_nov_slovne,MinOccurs=1,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="dg_nov",Label="Kód diagnózy dle klasifikace MKN-10",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.dg_nov==null?"":this.dg_nov,ValueObj=this.dg_nov,MinOccurs=1,MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node(){Name="topo",Label="Kód topografie dle MKN-O-3 klasifikace",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.topo==null?"":this.topo,ValueObj=this.topo,MinOccurs=1,MaxOccurs=1});
				if(this.morfo_slovne != null)_n.Add(new obvaRel.Xsd.Node(){Name="morfo_slovne",Label="Morfologie nádoru slovně",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.morfo_slovne==null?"":this.morfo_slovne,ValueObj=this.morfo_slovne,MinOccurs=0,MaxOccurs=1});
				if(this.morfo_metoda != null)_n.Add(new obvaRel.Xsd.Node(){Name="morfo_metoda",Label="Metoda stanovení morfologie nádoru",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.morfo_metoda==null?"":this.morfo_metoda,ValueObj=this.morfo_metoda,MinOccurs=0,MaxOccurs=1});
				// The Description text is only metadata on the node; this code substitutes
				// nothing, so a null morfo still yields Value "" and ValueObj null.
				_n.Add(new obvaRel.Xsd.Node(){Name="morfo",Label="Morfologie nádoru dle MKN-O-3 klasifikace",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Description="pokyny: při chybějící hodnotě se použije náhradní kód 33333",Value=this.morfo==null?"":this.morfo,ValueObj=this.morfo,MinOccurs=1,MaxOccurs=1});
				if(this.grade != null)_n.Add(new obvaRel.Xsd.Node(){Name="grade",Label="Grading nádoru",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.grade==null?"":this.grade,ValueObj=this.grade,MinOccurs=0,MaxOccurs=1});
				// The single-letter fields t, n and m and their p-prefixed variants follow the
				// same optional pattern: a child only when set, never an empty placeholder.
				if(this.t != null)_n.Add(new obvaRel.Xsd.Node(){Name="t",Label="T klasifikace dle TNM 8",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.t==null?"":this.t,ValueObj=this.t,MinOccurs=0,MaxOccurs=1});
				if(this.n != null)_n.Add(new obvaRel.Xsd.Node(){Name="n",Label="N klasifikace dle TNM 8",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.n==null?"":this.n,ValueObj=this.n,MinOccurs=0,MaxOccurs=1});
				if(this.m != null)_n.Add(new obvaRel.Xsd.Node(){Name="m",Label="M klasifikace dle TNM 8",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.m==null?"":this.m,ValueObj=this.m,MinOccurs=0,MaxOccurs=1});
				if(this.ptnmy != null)_n.Add(new obvaRel.Xsd.Node(){Name="ptnmy",Label="Příznak dle TNM klasifikace",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.ptnmy==null?"":this.ptnmy,ValueObj=this.ptnmy,MinOccurs=0,MaxOccurs=1});
				if(this.pt != null)_n.Add(new obvaRel.Xsd.Node(){Name="pt",Label="pT klasifikace dle TNM 8",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.pt==null?"":this.pt,ValueObj=this.pt,MinOccurs=0,MaxOccurs=1});
				if(this.pn != null)_n.Add(new obvaRel.Xsd.Node(){Name="pn",Label="pN klasifikace dle TNM 8",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.pn==null?"":this.pn,ValueObj=this.pn,MinOccurs=0,MaxOccurs=1});
				// Counts are converted with + "", so for example a pvu of 12 gives Value "12"
				// while ValueObj keeps the original value 12.
				if(this.pvu != null)_n.Add(new obvaRel.Xsd.Node(){Name="pvu",Label="Počet vyšetřených lymfatických uzlin",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.pvu==null?"":this.pvu+"",ValueObj=this.pvu,MinOccurs=0,MaxOccurs=1});
				if(this.ppu != null)_n.Add(new obvaRel.Xsd.Node(){Name="ppu",Label="Počet pozitivních lymfatických uzlin",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.ppu==null?"":this.ppu+"",ValueObj=this.ppu,MinOccurs=0,MaxOccurs=1});
				if(this.psu != null)_n.Add(new obvaRel.Xsd.Node(){Name="psu",Label="Výsledek vyšetření sentinelové lymfatické uzliny",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.psu==null?"":this.psu,ValueObj=this.psu,MinOccurs=0,MaxOccurs=1});
				if(this.pm != null)_n.Add(new obvaRel.Xsd.Node(){Name="pm",Label="pM klasifikace dle TNM 8",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.pm==null?"":this.pm,ValueObj=this.pm,MinOccurs=0,MaxOccurs=1});
				if(this.metastaze != null)_n.Add(new obvaRel.Xsd.Node(){Name="metastaze",Label="Lokalizace metastáz",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.metastaze==null?"":this.metastaze,ValueObj=this.metastaze,MinOccurs=0,MaxOccurs=1});
				if(this.trofoblast != null)_n.Add(new obvaRel.Xsd.Node(){Name="trofoblast",Label="Riziková kategorie u trofoblastu",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.trofoblast==null?"":this.trofoblast,ValueObj=this.trofoblast,MinOccurs=0,MaxOccurs=1});
				if(this.serove_markery != null)_n.Add(new obvaRel.Xsd.Node(){Name="serove_markery",Label="Sérové nádorové markery u nádorů varlat",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.serove_markery==null?"":this.serove_markery,ValueObj=this.serove_markery,MinOccurs=0,MaxOccurs=1});
				if(this.p16 != null)_n.Add(new obvaRel.Xsd.Node(){Name="p16",Label="p16 pozitivita (jen pro orofarynx)",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.p16==null?"":this.p16,ValueObj=this.p16,MinOccurs=0,MaxOccurs=1});
				// stadium is required, so it is always added; as with morfo, the Description is
				// metadata only and a null stadium gives Value "" without substitution.
				_n.Add(new obvaRel.Xsd.Node(){Name="stadium",Label="Klinické stádium TNM 8",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Description="pokyny: kód 9 pro neznámé stádium",Value=this.stadium==null?"":this.stadium,ValueObj=this.stadium,MinOccurs=1,MaxOccurs=1});
				if(this.rozsah != null)_n.Add(new obvaRel.Xsd.Node(){Name="rozsah",Label="Pokročilost onemocnění",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.rozsah==null?"":this.rozsah,ValueObj=this.rozsah,MinOccurs=0,MaxOccurs=1});
				// Required like the other reporting fields, so lekar always yields a child even
				// when unset.
				_n.Add(new obvaRel.Xsd.Node(){Name="lekar",Label="Jméno hlásícího/zodpovědného lékaře",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.lekar==null?"":this.lekar,ValueObj=this.lekar,MinOccurs=1,MaxOccurs=1});
				// From here the remaining data fields are all optional and appear only when
				// non-null.
				if(this.pozn != null)_n.Add(new obvaRel.Xsd.Node(){Name="pozn",Label="Poznámka k novotvaru",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.pozn==null?"":this.pozn,ValueObj=this.pozn,MinOccurs=0,MaxOccurs=1});
				if(this.specificke_stadium != null)_n.Add(new obvaRel.Xsd.Node(){Name="specificke_stadium",Label="Specifické stádium pro dětské typy nádorových onemocnění",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.specificke_stadium==null?"":this.specificke_stadium,ValueObj=this.specificke_stadium,MinOccurs=0,MaxOccurs=1});
				if(this.lecba_novotvaru != null)_n.Add(new obvaRel.Xsd.Node(){Name="lecba_novotvaru",Label="Byla aplikována protinádorová léčba?",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Description="poznámka: pouze u dětských typů nádorových onemocnění",Value=this.lecba_novotvaru==null?"":this.lecba_novotvaru,ValueObj=this.lecba_novotvaru,MinOccurs=0,MaxOccurs=1});
				if(this.odpoved != null)_n.Add(new obvaRel.Xsd.Node(){Name="odpoved",Label="Odpověď na protinádorovou léčbu",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm",Value=this.odpoved==null?"":this.odpoved,ValueObj=this.odpoved,MinOccurs=0,MaxOccurs=1});
				// The *_RefResolver members are serialized after all data fields, each through its
				// own ToNode with the shared ctx, and each only when non-null. Their MinOccurs
				// mirrors the field they pair with: 1 here for the required hzz, so the marker
				// describes the schema and does not force the child to exist.
				if(this.hzz_RefResolver != null) _n.Add((hzz_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="hzz_RefResolver",Label="hzz_RefResolver",ValueObj=hzz_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if(this.hodd_RefResolver != null) _n.Add((hodd_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="hodd_RefResolver",Label="hodd_RefResolver",ValueObj=hodd_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if(this.htyp_RefResolver != null) _n.Add((htyp_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="htyp_RefResolver",Label="htyp_RefResolver",ValueObj=htyp_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if(this.pohlavi_RefResolver != null) _n.Add((pohlavi_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="pohlavi_RefResolver",Label="pohlavi_RefResolver",ValueObj=pohlavi_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if(this.obec_RefResolver != null) _n.Add((obec_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="obec_RefResolver",Label="obec_RefResolver",ValueObj=obec_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if(this.zeme_RefResolver != null) _n.Add((zeme_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="zeme_RefResolver",Label="zeme_RefResolver",ValueObj=zeme_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if(this.lateralita_RefResolver != null) _n.Add((lateralita_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="lateralita_RefResolver",Label="lateralita_RefResolver",ValueObj=lateralita_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				// The dg_stan resolver is handled like the others; if it is the same instance
				// already reached through dg_stan above, ctx sends it through the early branch and
				// its children are copied rather than rebuilt.
				if(this.dg_stan_RefResolver != null) _n.Add((dg_stan_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="dg_stan_RefResolver",Label="dg_stan_RefResolver",ValueObj=dg_stan_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if(this.dg_nov_RefResolver != null) _n.Add((dg_nov_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="dg_nov_RefResolver",Label="dg_nov_RefResolver",ValueObj=dg_nov_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if(this.topo_RefResolver != null) _n.Add((topo_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="topo_RefResolver",Label="topo_RefResolver",ValueObj=topo_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if(this.morfo_RefResolver != null) _n.Add((morfo_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="morfo_RefResolver",Label="morfo_RefResolver",ValueObj=morfo_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				// From grade on, the resolvers pair with optional fields and carry MinOccurs=0,
				// except stadium_RefResolver below, which pairs with the required stadium.
				if(this.grade_RefResolver != null) _n.Add((grade_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="grade_RefResolver",Label="grade_RefResolver",ValueObj=grade_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.t_RefResolver != null) _n.Add((t_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="t_RefResolver",Label="t_RefResolver",ValueObj=t_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.n_RefResolver != null) _n.Add((n_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="n_RefResolver",Label="n_RefResolver",ValueObj=n_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.m_RefResolver != null) _n.Add((m_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="m_RefResolver",Label="m_RefResolver",ValueObj=m_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.pt_RefResolver != null) _n.Add((pt_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="pt_RefResolver",Label="pt_RefResolver",ValueObj=pt_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.pn_RefResolver != null) _n.Add((pn_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="pn_RefResolver",Label="pn_RefResolver",ValueObj=pn_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.psu_RefResolver != null) _n.Add((psu_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="psu_RefResolver",Label="psu_RefResolver",ValueObj=psu_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.pm_RefResolver != null) _n.Add((pm_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="pm_RefResolver",Label="pm_RefResolver",ValueObj=pm_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.metastaze_RefResolver != null) _n.Add((metastaze_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="metastaze_RefResolver",Label="metastaze_RefResolver",ValueObj=metastaze_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.trofoblast_RefResolver != null) _n.Add((trofoblast_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="trofoblast_RefResolver",Label="trofoblast_RefResolver",ValueObj=trofoblast_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.serove_markery_RefResolver != null) _n.Add((serove_markery_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="serove_markery_RefResolver",Label="serove_markery_RefResolver",ValueObj=serove_markery_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.p16_RefResolver != null) _n.Add((p16_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="p16_RefResolver",Label="p16_RefResolver",ValueObj=p16_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				// MinOccurs=1 here matches the required stadium field, unlike the optional
				// resolvers around it.
				if(this.stadium_RefResolver != null) _n.Add((stadium_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="stadium_RefResolver",Label="stadium_RefResolver",ValueObj=stadium_RefResolver,MinOccurs=1,MaxOccurs=1},ctx));
				if(this.rozsah_RefResolver != null) _n.Add((rozsah_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="rozsah_RefResolver",Label="rozsah_RefResolver",ValueObj=rozsah_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.specificke_stadium_RefResolver != null) _n.Add((specificke_stadium_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="specificke_stadium_RefResolver",Label="specificke_stadium_RefResolver",ValueObj=specificke_stadium_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				if(this.odpoved_RefResolver != null) _n.Add((odpoved_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node(){Name="odpoved_RefResolver",Label="odpoved_RefResolver",ValueObj=odpoved_RefResolver,MinOccurs=0,MaxOccurs=1},ctx));
				// ValueObj is set only on this full path, after all children exist, so the
				// finished node points back to this instance; the shared-reference path above
				// returns before reaching it.
				_n.ValueObj=this;
				// The same _n that was registered in ctx is returned, so later lookups for this
				// instance find the fully populated node.
				return _n;
			}
		}
		#endregion
	}
}
