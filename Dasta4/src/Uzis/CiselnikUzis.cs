/*
 * Sorts code-list records into one typed list per code list, picking the list by the record's id
 * string. The same constructor can instead store a version text or a context object. Every list
 * field is created by its own initializer, so each one exists before any constructor body runs.
 * The one-argument constructor first chains to the parameterless one, which sets the default
 * version, and then takes one of three paths. A ciselnikVetaType is added to the list whose case
 * label equals its id; a non-empty string replaces the version; anything else, null included, is
 * stored as the context. Most lists take the record object itself, while some take a wrapper built
 * from the record and the context field.
 */
using System;
using System.Runtime.Serialization;

namespace Dasta4.Uzis
{
	[DataContract(Name = "CiselnikUzis", Namespace = "")]
	public partial class CiselnikUzis
	{
		#region ÚZIS číselníky

		/// <summary>
		/// Each field here is a list container built by its own initializer. Initializers run ahead
		/// of the constructor bodies, including the chained parameterless one, so the switch below
		/// can add to any field without creating it first. The plain _ciselnikType fields take the
		/// incoming ciselnikVetaType record as is, with no wrapper. None of the fields in this
		/// class carries a DataMember attribute, so DataContractSerializer does not write them even
		/// though the class has a DataContract attribute.
		/// </summary>
		public _ciselnikType _ABLACEPRISTUPY = new _ciselnikType();
		public _ciselnikType _ABUSUSTABAKU = new _ciselnikType();
		/// <summary>
		/// This list and _AISLOCALIZER2 differ only in the trailing digit. The switch compares the
		/// full id, so each record reaches exactly one of them, and a record whose id lacks the
		/// digit reaches neither.
		/// </summary>
		public _ciselnikType _AISLOCALIZER1 = new _ciselnikType();
		public _ciselnikType _AISLOCALIZER2 = new _ciselnikType();
		public _ciselnikType _ANALGEZIEPRIPORODU = new _ciselnikType();
		public _ciselnikType _ANAMNEZAHYPERTENZIE = new _ciselnikType();
		public _ciselnikType _ANAMNEZAPLICNIHOONEMOCNENI = new _ciselnikType();
		public _ciselnikType _ANESTEZIE = new _ciselnikType();
		public _ciselnikType _ANESTEZIEPRIPORODU = new _ciselnikType();
		public _ciselnikType _ANGINAPECTORISPREDOPERACICCS = new _ciselnikType();
		/// <summary>
		/// _ANONE and _ANONENEZADANO are independent lists although one name starts with the other.
		/// The switch matches whole ids, not prefixes, so an ANONE record never goes to the
		/// longer-named list, and the reverse holds too.
		/// </summary>
		public _ciselnikType _ANONE = new _ciselnikType();
		public _ciselnikType _ANONENEZADANO = new _ciselnikType();
		public _ciselnikType _ANTIKONCEPCE = new _ciselnikType();
		public _ciselnikType _ASISTENCEUPORODU = new _ciselnikType();
		public _ciselnikType _ASISTOVANAREPRODUKCE = new _ciselnikType();
		public _ciselnikType _BLIZKYFAKTOR = new _ciselnikType();
		public _ciselnikType _BRADYARYTMIEABLACE = new _ciselnikType();
		public _ciselnikType _BYLADOSAZENAGRAVIDITA = new _ciselnikType();
		public _ciselnikType _CAPABILITYICD = new _ciselnikType();
		public _ciselnikType _CAPABILITYPM = new _ciselnikType();
		public _ciselnikType _CETNOSTTEHOTENSTVI = new _ciselnikType();
		public _ciselnikType _CETNOSTTEHOTENSTVIDVOJCATA = new _ciselnikType();
		public _ciselnikType _CETNOSTUZIVANI = new _ciselnikType();
		public _ciselnikType _CHARAKTERBYDLENIKDE = new _ciselnikType();
		public _ciselnikType _CHARAKTERBYDLENISKYM = new _ciselnikType();
		public _ciselnikType _CHYBYVPRIJATEMSOUBORUNRH = new _ciselnikType();
		public _ciselnikType _CHYBYVPRIJATEMSOUBORUNRZ = new _ciselnikType();
		public _ciselnikType _CILCYKLU = new _ciselnikType();
		public _ciselnikType _CILPGT = new _ciselnikType();
		public _ciselnikType _CINNOST = new _ciselnikType();
		public _ciselnikType _CISELNIK9PRO5MISTODG = new _ciselnikType();
		public _ciselnikType _CISLOVYKONU = new _ciselnikType();
		public _ciselnikType _DALSINAHRADADUVOD = new _ciselnikType();
		public _ciselnikType _DATUMPORODUODHADNUTOPODLE = new _ciselnikType();
		public _ciselnikType _DGOMIM = new _ciselnikType();
		/// <summary>
		/// This is the first field whose container is not the plain _ciselnikType. The switch fills
		/// _DGORO with ciselnikLongVetaType objects built from the raw record plus _kontext, so
		/// code reading this list sees those wrappers rather than the original ciselnikVetaType
		/// instances.
		/// </summary>
		public _ciselnikLongType _DGORO = new _ciselnikLongType();
		/// <summary>
		/// _ciselnikDgProKontroluLpzType is paired with the ciselnikDgProKontroluLpzVetaType
		/// wrapper in the switch. Swapping either type means changing this declaration and the
		/// matching case together, so that the container still accepts what the case builds.
		/// </summary>
		public _ciselnikDgProKontroluLpzType _DGPROKONTROLULPZ = new _ciselnikDgProKontroluLpzType();
		public _ciselnikType _DGSSIEM = new _ciselnikType();
		public _ciselnikType _DIABETES = new _ciselnikType();
		public _ciselnikType _DIAGNOSTICKASKUPINA = new _ciselnikType();
		/// <summary>
		/// The container name ends in StadRizik, but the switch adds
		/// ciselnikSpecifickaStadiaVetaType wrappers to it. That wrapper, not one named after the
		/// container, is the element this list must accept.
		/// </summary>
		public _ciselnikDiagnostickaSkupinaStadRizikType _DIAGNOSTICKASKUPINASTADRIZIK = new _ciselnikDiagnostickaSkupinaStadRizikType();
		public _ciselnikType _DIAGNOSTIKATEHOTENSTVI = new _ciselnikType();
		public _ciselnikType _DIAGNOSTIKATEHOTENSTVIKLINICKA = new _ciselnikType();
		public _ciselnikType _DIAGNOZANRKN = new _ciselnikType();
		public _ciselnikType _DOBAJEDNOTKA = new _ciselnikType();
		public _ciselnikType _DOPORUCENI = new _ciselnikType();
		public _ciselnikType _DOPORUCENIHOSPITALIZACE = new _ciselnikType();
		public _ciselnikType _DOPROVODUPORODU = new _ciselnikType();
		public _ciselnikType _DRGSKUPINY = new _ciselnikType();
		/// <summary>
		/// _DROGA gets ciselnikDrogaVetaType wrappers, each constructed from one routed record and
		/// the value _kontext holds at that moment.
		/// </summary>
		public _ciselnikDrogaType _DROGA = new _ciselnikDrogaType();
		/// <summary>
		/// Three fields share _ciselnikTypOperaceType: this one, _POSKOZENIGLENOIDU and
		/// _PREDCHAZEJICIOPERACE. The switch fills all three with ciselnikTypOperaceVetaType
		/// wrappers, so an edit to that container or wrapper touches three code lists at once, even
		/// though the field names share nothing.
		/// </summary>
		public _ciselnikTypOperaceType _DRUHENDOPROTEZY = new _ciselnikTypOperaceType();
		public _ciselnikType _DRUHMATRACE = new _ciselnikType();
		/// <summary>
		/// The container is named for DruhNezadouciUdalosti, while the switch adds
		/// ciselnikNezadouciUdalostVetaType wrappers. The record type's name lacks the Druh part,
		/// so a search by the container's name will not find the element type.
		/// </summary>
		public _ciselnikDruhNezadouciUdalostiType _DRUHNEZADOUCIUDALOSTI = new _ciselnikDruhNezadouciUdalostiType();
		public _ciselnikType _DRUHOPERACE = new _ciselnikType();
		public _ciselnikType _DRUHPADU = new _ciselnikType();
		public _ciselnikType _DRUHPOOPERACNIFIXACE = new _ciselnikType();
		public _ciselnikType _DRUHPOSKOZENIPACIENTA = new _ciselnikType();
		public _ciselnikType _DRUHPOTRATU = new _ciselnikType();
		public _ciselnikType _DRUHSPOJENIKOMPONENT = new _ciselnikType();
		public _ciselnikType _DRUHUSTAVNIPECE = new _ciselnikType();
		public _ciselnikType _DRUHVYSETRENI = new _ciselnikType();
		public _ciselnikType _DUSNOSTPREDOPERACINYHA = new _ciselnikType();
		public _ciselnikType _DUVODINDUKCE = new _ciselnikType();
		public _ciselnikType _DUVODKUKONCENI = new _ciselnikType();
		public _ciselnikType _DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY = new _ciselnikType();
		public _ciselnikType _DUVODPRIJETIKHOSPITALIZACI = new _ciselnikType();
		public _ciselnikType _DUVODPROIABK = new _ciselnikType();
		public _ciselnikType _DUVODUKONCENILECBYUZIVATELEDROG = new _ciselnikType();
		public _ciselnikType _DUVODUKONCENIZPRAVYONOVOROZENCI = new _ciselnikType();
		public _ciselnikType _DUVODUKONCENIZPRAVYORODICCE = new _ciselnikType();
		public _ciselnikType _DUVODUMRTI = new _ciselnikType();
		public _ciselnikType _DVOJCATA = new _ciselnikType();
		public _ciselnikType _DYCHANI = new _ciselnikType();
		public _ciselnikType _ELEKTRODAPOLARITA = new _ciselnikType();
		public _ciselnikType _ETIOLOGIECMP = new _ciselnikType();
		public _ciselnikType _EXPLANTACE = new _ciselnikType();
		public _ciselnikType _EXPLANTACEELEKTRODYDUVOD = new _ciselnikType();
		public _ciselnikType _EXPLANTACEPRISTUP = new _ciselnikType();
		public _ciselnikType _EXPLANTACEVYSLEDEK = new _ciselnikType();
		public _ciselnikType _EXTRAKCEZPUSOB = new _ciselnikType();
		/// <summary>
		/// The three GCS fields share _ciselnikBodyIntType, and each is filled with
		/// ciselnikBodyIntVetaType wrappers. Their ids differ only after the GCS prefix, so a
		/// misspelt suffix sends a record to none of them.
		/// </summary>
		public _ciselnikBodyIntType _GCSOTEVRENIOCI = new _ciselnikBodyIntType();
		public _ciselnikBodyIntType _GCSPOHYBOVAREAKCE = new _ciselnikBodyIntType();
		public _ciselnikBodyIntType _GCSSLOVNIPROJEV = new _ciselnikBodyIntType();
		public _ciselnikType _GRADING = new _ciselnikType();
		public _ciselnikType _GRAVIDITA = new _ciselnikType();
		public _ciselnikType _HEMODYNAMICKAPATOLOGIE = new _ciselnikType();
		public _ciselnikType _HLAVNIDUVODPROREOPERACI = new _ciselnikType();
		public _ciselnikType _HLAVNIDUVODPROURGENTNIOPERACI = new _ciselnikType();
		public _ciselnikType _HODNOCENIRIZIKAPADUCONLEYOVA = new _ciselnikType();
		public _ciselnikType _HODNOCENIRIZIKAPADUMORSE = new _ciselnikType();
		public _ciselnikType _IMPLANTACEELEKTRODAPRISTUP = new _ciselnikType();
		public _ciselnikType _INDIKACEKSC = new _ciselnikType();
		public _ciselnikType _INDIKACEMUZE = new _ciselnikType();
		public _ciselnikType _INDIKACEPM = new _ciselnikType();
		public _ciselnikType _INDIKACEZENY = new _ciselnikType();
		public _ciselnikType _INDUKCE = new _ciselnikType();
		public _ciselnikType _INJEKCNIAPLIKACE = new _ciselnikType();
		/// <summary>
		/// _INSUFICIENCE and _INSUFICIENCE5 are separate plain lists. The trailing digit is part of
		/// the id the switch compares, so one never receives the other's records.
		/// </summary>
		public _ciselnikType _INSUFICIENCE = new _ciselnikType();
		public _ciselnikType _INSUFICIENCE5 = new _ciselnikType();
		public _ciselnikType _INTERVALMEZIOPERACIAPOSLEDNIMIM = new _ciselnikType();
		public _ciselnikType _INTERVENCE = new _ciselnikType();
		public _ciselnikType _INTERVENOVANACHLOPEN = new _ciselnikType();
		public _ciselnikType _INTRAVENOZNIMEDIKAMENTY = new _ciselnikType();
		public _ciselnikType _INTRAVENOZNINNITRATY = new _ciselnikType();
		public _ciselnikType _INVAZIVNIPRENATALNIDIAGNOSTIKA = new _ciselnikType();
		public _ciselnikType _ISCHEMIEMYOKARDU = new _ciselnikType();
		public _ciselnikType _KARDIOCHIRURGICKEINTERVENCE = new _ciselnikType();
		public _ciselnikType _KARDIOPLEGIEFORMAPODANI = new _ciselnikType();
		public _ciselnikType _KARDIOPLEGIEROZTOK = new _ciselnikType();
		/// <summary>
		/// _KATEGORIEDIAGNOZYNEOPEROVANI and _KATEGORIEDIAGNOZYOPEROVANI share
		/// _ciselnikBodyDecimalType and the ciselnikBodyDecimalVetaType wrapper. Their ids differ
		/// only by the two letters NE, and the exact string match keeps them apart.
		/// </summary>
		public _ciselnikBodyDecimalType _KATEGORIEDIAGNOZYNEOPEROVANI = new _ciselnikBodyDecimalType();
		public _ciselnikBodyDecimalType _KATEGORIEDIAGNOZYOPEROVANI = new _ciselnikBodyDecimalType();
		public _ciselnikType _KATEGORIEEF = new _ciselnikType();
		public _ciselnikType _KATEGORIEZP = new _ciselnikType();
		public _ciselnikType _KDENASTALOUMRTI = new _ciselnikType();
		public _ciselnikType _KLASIFIKACETEHOTENSTVICETNOST = new _ciselnikType();
		public _ciselnikType _KLASIFIKACETEHOTENSTVILOKALIZACE = new _ciselnikType();
		public _ciselnikType _KLASIFIKACETEHOTENSTVIPROSPERITA = new _ciselnikType();
		public _ciselnikType _KLASIFIKACEZAMESTNANIJEDNOMISTNA = new _ciselnikType();
		public _ciselnikType _KLINICKESTADIUMONEMOCNENI = new _ciselnikType();
		public _ciselnikType _KLOUB = new _ciselnikType();
		public _ciselnikType _KODIMPLANTATU = new _ciselnikType();
		public _ciselnikType _KODIMPLANTATUTAVI = new _ciselnikType();
		public _ciselnikType _KODIMPLANTATUTMVR = new _ciselnikType();
		public _ciselnikType _KODIMPLANTATUTTVI = new _ciselnikType();
		public _ciselnikType _KOMOROVADYSSYNCHRONIE = new _ciselnikType();
		public _ciselnikType _KOMOROVATACHYKARDIE = new _ciselnikType();
		public _ciselnikType _KOMPLEXQRS = new _ciselnikType();
		public _ciselnikType _KOMPLIKACE = new _ciselnikType();
		public _ciselnikType _KOMPLIKACEVSESTINEDELI = new _ciselnikType();
		public _ciselnikType _KOMPLIKACEZAPORODU = new _ciselnikType();
		public _ciselnikType _KONSTRUKCEPROTEZYLOKETHLEZNO = new _ciselnikType();
		public _ciselnikType _KOSTNISTEP = new _ciselnikType();
		/// <summary>
		/// _KRAJOKRES is filled with ciselnikKrajOkresVetaType wrappers rather than the raw record.
		/// </summary>
		public _ciselnikKrajOkresType _KRAJOKRES = new _ciselnikKrajOkresType();
		public _ciselnikType _KREVNIZTRATA = new _ciselnikType();
		public _ciselnikType _KRVACENITRIDA = new _ciselnikType();
		public _ciselnikType _KVALITAZIVOTA = new _ciselnikType();
		public _ciselnikType _LATERALITA = new _ciselnikType();
		public _ciselnikType _LECBADIABETUMELLITU = new _ciselnikType();
		public _ciselnikType _LECBANAODDELENI = new _ciselnikType();
		public _ciselnikType _LECBANASALE = new _ciselnikType();
		public _ciselnikType _LECBAODPOVED = new _ciselnikType();
		/// <summary>
		/// _LEKY receives ciselnikLekyVetaType wrappers, one per routed record, each built from
		/// that record and _kontext. The plain lists whose names merely begin with LEKY are filled
		/// differently.
		/// </summary>
		public _ciselnikLekyType _LEKY = new _ciselnikLekyType();
		public _ciselnikType _LEKYVTEHOTENSTVI = new _ciselnikType();
		public _ciselnikType _LEKYZAPORODU = new _ciselnikType();
		public _ciselnikType _LOKALIZACEKOMOROVETACHYKARDIE = new _ciselnikType();
		public _ciselnikType _LOKALIZACEMETASTAZ = new _ciselnikType();
		public _ciselnikType _LOKALIZACEPRIDATNADRAHA = new _ciselnikType();
		public _ciselnikType _LOKALNIPREVENCEDEKUBITU = new _ciselnikType();
		public _ciselnikType _MADETI = new _ciselnikType();
		public _ciselnikType _MECHANICKASRDECNIPODPORA = new _ciselnikType();
		public _ciselnikType _MENTSTAV = new _ciselnikType();
		public _ciselnikType _METODAANALYZYDNA = new _ciselnikType();
		public _ciselnikType _METODAINDUKCE = new _ciselnikType();
		public _ciselnikType _METODAZISKANISPERMII = new _ciselnikType();
		public _ciselnikType _METODYMERENI3 = new _ciselnikType();
		public _ciselnikType _MIMOTELNIOBEH = new _ciselnikType();
		public _ciselnikType _MISTOEXITU = new _ciselnikType();
		public _ciselnikType _MISTONEZADOUCIUDALOSTI = new _ciselnikType();
		public _ciselnikType _MISTOOPERACE = new _ciselnikType();
		public _ciselnikType _MISTOPADU = new _ciselnikType();
		public _ciselnikType _MISTOPOUZITIKOMPONENTY = new _ciselnikType();
		public _ciselnikType _MISTOPROVEDENYCHPERIFERNICHANASTOMOZ = new _ciselnikType();
		public _ciselnikType _MISTOUDALOSTI = new _ciselnikType();
		public _ciselnikType _MISTOVZNIKU = new _ciselnikType();
		public _ciselnikType _MISTOVZNIKUZJISTENIDEKUBITU = new _ciselnikType();
		/// <summary>
		/// The id MKN10_5 contains an underscore and digits and must arrive exactly so to reach
		/// this list. The wrapper type ciselnikMkn10_5VetaType uses different letter case from the
		/// container _ciselnikMKN10_5Type; that affects only the type names, not which record is
		/// routed here.
		/// </summary>
		public _ciselnikMKN10_5Type _MKN10_5 = new _ciselnikMKN10_5Type();
		public _ciselnikType _MKNO3MORFOLOGIE = new _ciselnikType();
		/// <summary>
		/// Unlike its neighbour _MKNO3MORFOLOGIE, which takes plain records, this list receives
		/// ciselnikTopografieVetaType wrappers. The two lists look alike by name but hold different
		/// element types.
		/// </summary>
		public _ciselnikTopografieType _MKNO3TOPOGRAFIE = new _ciselnikTopografieType();
		public _ciselnikType _MOBILNIPRVKY = new _ciselnikType();
		public _ciselnikType _NAHRADYZAZDRAVOTNIPECI = new _ciselnikType();
		public _ciselnikType _NARODNOST = new _ciselnikType();
		public _ciselnikType _NAVYKOVELATKY = new _ciselnikType();
		public _ciselnikType _NAVYKOVELATKYRODICKA = new _ciselnikType();
		public _ciselnikType _NEMOCNICNINAKAZA = new _ciselnikType();
		public _ciselnikType _NEUROLOGICKEKOMPLIKACE = new _ciselnikType();
		public _ciselnikType _NEUROLOGICKEONEMOCNENI = new _ciselnikType();
		public _ciselnikType _NITRODELOZNIUMRTIPLODU = new _ciselnikType();
		public _ciselnikType _NUTRICNISTAVDLEBMI = new _ciselnikType();
		public _ciselnikType _NYNEJSIGRAVIDITA = new _ciselnikType();
		/// <summary>
		/// _OBEC is filled with ciselnikObecVetaType wrappers.
		/// </summary>
		public _ciselnikObecType _OBEC = new _ciselnikObecType();
		public _ciselnikType _OBEHOVAZASTAVA = new _ciselnikType();
		public _ciselnikType _OBJEKT = new _ciselnikType();
		public _ciselnikType _OBLASTABLACE = new _ciselnikType();
		public _ciselnikType _OBTIZNOSTVCASNEHOZJISTENI = new _ciselnikType();
		public _ciselnikType _OCHRANAMYOKARDU = new _ciselnikType();
		public _ciselnikType _OCHRANAMYOKARDUBEZKARDIOPLEGIE = new _ciselnikType();
		/// <summary>
		/// _ODBORNOSTVZP and _ODDELENI each have a dedicated container and wrapper pair:
		/// ciselnikOdbornostVZPVetaType and ciselnikOddeleniVetaType. _ODDELENI shares no type with
		/// _ZDRAVOTNICKEODDELENI further down, which uses its own container and wrapper.
		/// </summary>
		public _ciselnikOdbornostVZPType _ODBORNOSTVZP = new _ciselnikOdbornostVZPType();
		public _ciselnikOddeleniType _ODDELENI = new _ciselnikOddeleniType();
		public _ciselnikType _OKOLNOSTUTOKU = new _ciselnikType();
		public _ciselnikType _ONEMOCNENI = new _ciselnikType();
		public _ciselnikType _OPERACEDRUH = new _ciselnikType();
		public _ciselnikType _OPERACNIVYKON = new _ciselnikType();
		public _ciselnikType _OSTATNIONEMOCNENI = new _ciselnikType();
		public _ciselnikType _OTEVRENARANA = new _ciselnikType();
		public _ciselnikType _P16 = new _ciselnikType();
		public _ciselnikType _PATOLOGIENATIVNICHLOPNE = new _ciselnikType();
		public _ciselnikType _PECENASALE = new _ciselnikType();
		public _ciselnikType _PITVAVYZADANA = new _ciselnikType();
		public _ciselnikType _POCETPOSTIZENEKMENELEVEKORONTEPNY = new _ciselnikType();
		public _ciselnikType _POCETPOSTIZENYCHKORONTEPEN = new _ciselnikType();
		public _ciselnikType _POCETPREDCHOZICHINFARKTUVANAMNEZE = new _ciselnikType();
		public _ciselnikType _POCETPREDCHOZICHSRDECNICHOPERACI = new _ciselnikType();
		public _ciselnikType _POHLAVI = new _ciselnikType();
		public _ciselnikType _POLOHAPLODU = new _ciselnikType();
		public _ciselnikType _POLOHAPLODURODICKA = new _ciselnikType();
		public _ciselnikType _POLOHOVANIPACIENTA = new _ciselnikType();
		public _ciselnikType _POOPERACNIKOMPLIKACE = new _ciselnikType();
		public _ciselnikType _POPLATEKZAUPT = new _ciselnikType();
		public _ciselnikType _PORANENIZAPORODU = new _ciselnikType();
		public _ciselnikType _PORODKDE = new _ciselnikType();
		public _ciselnikType _PORODVEDL = new _ciselnikType();
		/// <summary>
		/// This is the second field on the shared _ciselnikTypOperaceType container. The switch
		/// gives it the same ciselnikTypOperaceVetaType wrapper as _DRUHENDOPROTEZY.
		/// </summary>
		public _ciselnikTypOperaceType _POSKOZENIGLENOIDU = new _ciselnikTypOperaceType();
		public _ciselnikType _POSKOZENIPACIENTAHOSPITALIZACE = new _ciselnikType();
		public _ciselnikType _POSKOZENIPACIENTANUTNYVYKON = new _ciselnikType();
		public _ciselnikType _POSTIZENIVENCITYCHTEPEN = new _ciselnikType();
		public _ciselnikType _POTENCIONALNIRIZIKOPOSKOZENI = new _ciselnikType();
		public _ciselnikType _POTREBAZDRAVOTPECEPOPROPUSTENI = new _ciselnikType();
		public _ciselnikType _POTVRZENIUCHVACENIPREVODSYSTEMU = new _ciselnikType();
		public _ciselnikType _POUZITYSYSTEM = new _ciselnikType();
		public _ciselnikType _POVAHAPRIJMU = new _ciselnikType();
		public _ciselnikType _POZICEIMPLANTACEGENERATORU = new _ciselnikType();
		public _ciselnikType _PRACOVISTE = new _ciselnikType();
		public _ciselnikType _PRAVDEPODOBNOSTOPAKOVANI = new _ciselnikType();
		public _ciselnikType _PRAVIDELNOSTPULSU = new _ciselnikType();
		public _ciselnikType _PREDANIUP = new _ciselnikType();
		/// <summary>
		/// This is the third user of _ciselnikTypOperaceType, filled the same way as the other two.
		/// Its elements are therefore interchangeable in type with theirs.
		/// </summary>
		public _ciselnikTypOperaceType _PREDCHAZEJICIOPERACE = new _ciselnikTypOperaceType();
		public _ciselnikType _PREDCHOZILECBA = new _ciselnikType();
		public _ciselnikType _PREDCHOZIPCI = new _ciselnikType();
		public _ciselnikType _PREDCHOZIPOSTIZENIKOMPLIKACE = new _ciselnikType();
		public _ciselnikType _PREDISPOZFAKTORRIZIKAINFEKCE = new _ciselnikType();
		public _ciselnikType _PREDOPERACNISRDECNIRYTMUS = new _ciselnikType();
		public _ciselnikType _PREKLADDO = new _ciselnikType();
		public _ciselnikType _PREKLADKAM = new _ciselnikType();
		public _ciselnikType _PRENATALNIDIAGNOSTIKA = new _ciselnikType();
		public _ciselnikType _PRENATALNIDIAGNOSTIKAMETODA = new _ciselnikType();
		public _ciselnikType _PRENATALNIDIAGNOSTIKAVYSETRENI = new _ciselnikType();
		public _ciselnikType _PRICINAREVIZNIOPERACE = new _ciselnikType();
		public _ciselnikType _PRICINAUMRTINOVOROZENCE = new _ciselnikType();
		public _ciselnikType _PRIDRUZENAONEMOCNENIAKOMPLIKACE = new _ciselnikType();
		public _ciselnikType _PRIJETIPACIENTAKHOSPITALIZACI = new _ciselnikType();
		public _ciselnikType _PRIMARNIPRICINAEXITU = new _ciselnikType();
		public _ciselnikType _PRISLUSNOSTKEU = new _ciselnikType();
		public _ciselnikType _PRISTUPIMPLANTACEGENERATORU = new _ciselnikType();
		public _ciselnikType _PRISTUPKOPEROVANEMUKLOUBU = new _ciselnikType();
		public _ciselnikType _PRIZNAKYPOPADUBRICHO = new _ciselnikType();
		public _ciselnikType _PRIZNAKYPOPADUHLAVA = new _ciselnikType();
		public _ciselnikType _PRIZNAKYPOPADUHRUDNIK = new _ciselnikType();
		public _ciselnikType _PRIZNAKYPOPADUKOST = new _ciselnikType();
		public _ciselnikType _PRIZNAKYPOPADUZADA = new _ciselnikType();
		public _ciselnikType _PRIZNAKYRIZIKA = new _ciselnikType();
		public _ciselnikType _PROPUSTENKAM = new _ciselnikType();
		public _ciselnikType _PROTEJSEK = new _ciselnikType();
		public _ciselnikType _PROVEDENYSCREENING = new _ciselnikType();
		public _ciselnikType _PROZAKLADNIDGHOSPITALIZOVANPOPRVE = new _ciselnikType();
		/// <summary>
		/// _VALRIVIA sits between _PROZAKLADNIDGHOSPITALIZOVANPOPRVE and _PSYCHICKYSTAV, outside
		/// the alphabetical run the other fields follow, and its case sits at the same spot in the
		/// switch. Neither position affects behaviour: C# requires distinct constant case labels,
		/// and matching does not depend on their order. This list takes ciselnikValriviaVetaType
		/// wrappers.
		/// </summary>
		public _ciselnikValriviaType _VALRIVIA = new _ciselnikValriviaType();
		public _ciselnikType _PSYCHICKYSTAV = new _ciselnikType();
		public _ciselnikType _REALIZOVANASUBSTITUCNILECBA = new _ciselnikType();
		public _ciselnikType _RENALNIKOMPLIKACE = new _ciselnikType();
		public _ciselnikType _REOPERACE = new _ciselnikType();
		public _ciselnikType _RIZIKOVAKATEGORIE = new _ciselnikType();
		public _ciselnikType _RODINNYSTAVLPZ = new _ciselnikType();
		public _ciselnikType _SCREENINGPROVEDENO = new _ciselnikType();
		public _ciselnikType _SCREENINGSLUCHUMETODA = new _ciselnikType();
		public _ciselnikType _SCREENINGSLUCHUVYSLEDEK = new _ciselnikType();
		public _ciselnikType _SCREENINGVYSLEDEK = new _ciselnikType();
		public _ciselnikType _SENTINELOVAMIZNIUZLINA = new _ciselnikType();
		public _ciselnikType _SEROVYNADOROVYMARKER = new _ciselnikType();
		public _ciselnikType _SIGNALIZACEPADU = new _ciselnikType();
		public _ciselnikType _SIRSIDIAGNOSTICKASKUPINA = new _ciselnikType();
		public _ciselnikType _SKALARIZIKADEKUBITUDLEBRADENOVE = new _ciselnikType();
		public _ciselnikType _SKALARIZIKADEKUBITUDLENORTONOVE = new _ciselnikType();
		public _ciselnikType _SKIASKOPIEJEDNOTKA = new _ciselnikType();
		public _ciselnikType _SKOLNIHODNOCENI = new _ciselnikType();
		/// <summary>
		/// _SKUTECNEVCYKLUPROVEDENO takes ciselnikSkutecneVCykluProvedenoVetaType wrappers. No
		/// other field here uses this container and wrapper pair.
		/// </summary>
		public _ciselnikSkutecneVCykluProvedenoType _SKUTECNEVCYKLUPROVEDENO = new _ciselnikSkutecneVCykluProvedenoType();
		public _ciselnikType _SLEDOVANYVYKON = new _ciselnikType();
		public _ciselnikType _SOBESTACNOSTPACIENTA = new _ciselnikType();
		public _ciselnikType _SOUBEZNEPOSTUPYAO = new _ciselnikType();
		public _ciselnikType _SOUBEZNEPOSTUPYMITR = new _ciselnikType();
		public _ciselnikType _SPOLECNESTRIKACKY = new _ciselnikType();
		public _ciselnikType _SPOLUPRACOBROVELA = new _ciselnikType();
		public _ciselnikType _SRDECNICEVNIHRUDNIOPERACE = new _ciselnikType();
		public _ciselnikType _SRDECNIKATETRIZACE = new _ciselnikType();
		public _ciselnikType _SRDECNIRYTMUSPREDIMPLANTACI = new _ciselnikType();
		public _ciselnikType _STANOVENIDG = new _ciselnikType();
		public _ciselnikType _STARIGRAVIDITY = new _ciselnikType();
		public _ciselnikType _STATUSPRIPADU = new _ciselnikType();
		public _ciselnikType _STATUTZAMESTNANI = new _ciselnikType();
		public _ciselnikType _STAV = new _ciselnikType();
		public _ciselnikType _STAVDITETEPRIPROPUSTENIMATKY = new _ciselnikType();
		public _ciselnikType _STAVHLASENINEZADOUCIUDALOSTI = new _ciselnikType();
		public _ciselnikType _STAVPACIENTAPRIPROPUSTENI = new _ciselnikType();
		public _ciselnikType _STAVRANYDEKUBITU = new _ciselnikType();
		public _ciselnikType _STAVSADYDENOMINATORU = new _ciselnikType();
		public _ciselnikType _STIMULACEOVARIIENDOMETRIAKET = new _ciselnikType();
		public _ciselnikType _STRANA = new _ciselnikType();
		public _ciselnikType _STRANADEKUBITU = new _ciselnikType();
		public _ciselnikType _STUPENFYZPOSKOZENIPACIENTA = new _ciselnikType();
		public _ciselnikType _STUPENZAVAZNOSTIDEKUBITU = new _ciselnikType();
		/// <summary>
		/// _SUBTYPANAMNEZY and _SUBTYPINDIKACE share _ciselnikTypType, and both get
		/// ciselnikTypVetaType wrappers, so a change to either type affects both lists.
		/// </summary>
		public _ciselnikTypType _SUBTYPANAMNEZY = new _ciselnikTypType();
		public _ciselnikTypType _SUBTYPINDIKACE = new _ciselnikTypType();
		public _ciselnikType _SYMPTOMY = new _ciselnikType();
		public _ciselnikType _SYSTLAK = new _ciselnikType();
		public _ciselnikType _TAMPONADA = new _ciselnikType();
		public _ciselnikType _TAVIINDIKACEKVYKONU = new _ciselnikType();
		/// <summary>
		/// _TAVIPRISTUP, _TAVIPRISTUP1 and _TAVIPRISTUP2 are three separate plain lists. The same
		/// pattern of a base name plus numbered variants recurs for TMVRPRISTUP and TTVIPRISTUP. In
		/// every one of these, only the exact id, digit included, selects the list.
		/// </summary>
		public _ciselnikType _TAVIPRISTUP = new _ciselnikType();
		public _ciselnikType _TAVIPRISTUP1 = new _ciselnikType();
		public _ciselnikType _TAVIPRISTUP2 = new _ciselnikType();
		public _ciselnikType _TAVITYPCHLOPNE = new _ciselnikType();
		public _ciselnikType _TEHOTENSTVI = new _ciselnikType();
		public _ciselnikType _TERAPIEPOZJISTENIDEKUBITU = new _ciselnikType();
		public _ciselnikType _TESTYPROVEDENY = new _ciselnikType();
		public _ciselnikType _TMVRINDIKACEKVYKONU = new _ciselnikType();
		public _ciselnikType _TMVRPRISTUP = new _ciselnikType();
		public _ciselnikType _TMVRPRISTUP2 = new _ciselnikType();
		/// <summary>
		/// _TNM_M, _TNM_N and _TNM_T share _ciselnikTNMType and get ciselnikTNMVetaType wrappers.
		/// _TNM_R among them is a plain _ciselnikType list that takes raw records, so code that
		/// walks the four together has to expect two element types.
		/// </summary>
		public _ciselnikTNMType _TNM_M = new _ciselnikTNMType();
		public _ciselnikTNMType _TNM_N = new _ciselnikTNMType();
		public _ciselnikType _TNM_R = new _ciselnikType();
		public _ciselnikTNMType _TNM_T = new _ciselnikTNMType();
		/// <summary>
		/// _TOXIKOLOGIELATKA is the only TOXIKOLOGIE list with its own container and wrapper,
		/// ciselnikToxikologieLatkaVetaType. The other TOXIKOLOGIE lists after it are plain.
		/// </summary>
		public _ciselnikToxikologieLatkaType _TOXIKOLOGIELATKA = new _ciselnikToxikologieLatkaType();
		public _ciselnikType _TOXIKOLOGIEMATERIAL = new _ciselnikType();
		public _ciselnikType _TOXIKOLOGIEMETODA = new _ciselnikType();
		public _ciselnikType _TOXIKOLOGIESKUPINALATKY = new _ciselnikType();
		public _ciselnikType _TOXIKOLOGIEVLIVLATKYNAUMRTI = new _ciselnikType();
		public _ciselnikType _TTVIINDIKACEKVYKONU = new _ciselnikType();
		public _ciselnikType _TTVIPRISTUP = new _ciselnikType();
		public _ciselnikType _TTVIPRISTUP2 = new _ciselnikType();
		public _ciselnikType _TYPABLACNIHOKATETRU = new _ciselnikType();
		public _ciselnikType _TYPAKSSTEMIKILLIPTRIDA = new _ciselnikType();
		public _ciselnikType _TYPAKSSTEMILOKALIZACE = new _ciselnikType();
		public _ciselnikType _TYPANGIOGRAFIEEFLK = new _ciselnikType();
		public _ciselnikType _TYPDEFIBRILACNIELEKTRODY = new _ciselnikType();
		public _ciselnikType _TYPDOPRAVY = new _ciselnikType();
		public _ciselnikType _TYPDUVODSOUCASNEOPERACE = new _ciselnikType();
		public _ciselnikType _TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY = new _ciselnikType();
		public _ciselnikType _TYPELEKTROANATOMICKEHOMAPOVANI = new _ciselnikType();
		public _ciselnikType _TYPELEKTRODY = new _ciselnikType();
		public _ciselnikType _TYPFIBRILACESINI = new _ciselnikType();
		public _ciselnikType _TYPINDIKACE = new _ciselnikType();
		public _ciselnikType _TYPINTERVENCEVV = new _ciselnikType();
		public _ciselnikType _TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE = new _ciselnikType();
		public _ciselnikType _TYPJINAKOMPLIKACE = new _ciselnikType();
		public _ciselnikType _TYPJINANEUROLOGICKEKOMPLIKACE = new _ciselnikType();
		public _ciselnikType _TYPJINEINTERVENCE = new _ciselnikType();
		public _ciselnikType _TYPJINYVYKON = new _ciselnikType();
		public _ciselnikType _TYPKARDIOPLEGIETEPLOTA = new _ciselnikType();
		public _ciselnikType _TYPKARDIOPLEGIEZPUSOBPODANI = new _ciselnikType();
		public _ciselnikType _TYPKATETRIZACNIINTERVENCEMITR = new _ciselnikType();
		public _ciselnikType _TYPKLIPU = new _ciselnikType();
		public _ciselnikType _TYPKOMPLIKACEVYKONU = new _ciselnikType();
		public _ciselnikType _TYPLECBAVSESTONEDELI = new _ciselnikType();
		public _ciselnikType _TYPLEDVINNEONEMOCNENI = new _ciselnikType();
		public _ciselnikType _TYPLEKUVTEHOTENSTVI = new _ciselnikType();
		public _ciselnikType _TYPMITYPPLASTIKA = new _ciselnikType();
		public _ciselnikType _TYPMULTIPOLARNIHOKATETRU = new _ciselnikType();
		public _ciselnikType _TYPNAHRADY = new _ciselnikType();
		public _ciselnikType _TYPNAHRADYMBJ = new _ciselnikType();
		public _ciselnikType _TYPNAVIGACE = new _ciselnikType();
		public _ciselnikType _TYPNEKORONARNIINTERVENCE = new _ciselnikType();
		public _ciselnikType _TYPONEMOCNENIVTEHOTENSTVI = new _ciselnikType();
		public _ciselnikType _TYPOPERACE = new _ciselnikType();
		public _ciselnikType _TYPOPERACECHLOPEN = new _ciselnikType();
		public _ciselnikType _TYPOPERACNIPRISTUP = new _ciselnikType();
		public _ciselnikType _TYPPECE = new _ciselnikType();
		public _ciselnikType _TYPPOOPERACNIREVIZE = new _ciselnikType();
		public _ciselnikType _TYPPOSTNATALNIDIAGNOSTIKA = new _ciselnikType();
		public _ciselnikType _TYPPOUZITYSTEP = new _ciselnikType();
		public _ciselnikType _TYPPRENATALNIDIAGNOSTIKANEINVAZIVNI = new _ciselnikType();
		public _ciselnikType _TYPPRISTUPOVECESTY = new _ciselnikType();
		public _ciselnikType _TYPPROMECHANICKOUSRDECNIPODPORUCASOVE = new _ciselnikType();
		public _ciselnikType _TYPRANNEKOMPLIKACEINFEKCE = new _ciselnikType();
		public _ciselnikType _TYPREGURGITACE = new _ciselnikType();
		public _ciselnikType _TYPROZSAHUPOSTIZENI = new _ciselnikType();
		public _ciselnikType _TYPSEGMENTAORTY = new _ciselnikType();
		public _ciselnikType _TYPSEGMENTU = new _ciselnikType();
		public _ciselnikType _TYPSINOVETACHYKARDIE = new _ciselnikType();
		public _ciselnikType _TYPSPORTU = new _ciselnikType();
		public _ciselnikType _TYPSTENT = new _ciselnikType();
		public _ciselnikType _TYPTERAPIENAJIP = new _ciselnikType();
		public _ciselnikType _TYPUMRTI = new _ciselnikType();
		public _ciselnikType _TYPUZAVIRANICEVAO = new _ciselnikType();
		public _ciselnikType _TYPUZAVIRANICEVMITR = new _ciselnikType();
		public _ciselnikType _TYPUZIVANIKYSELINYLISTOVE = new _ciselnikType();
		public _ciselnikType _TYPVYKONUABLACE = new _ciselnikType();
		public _ciselnikType _TYPVYKONUELEKTRODA = new _ciselnikType();
		public _ciselnikType _TYPVYKONUGENERATOR = new _ciselnikType();
		public _ciselnikType _TYPVYSETRENIPOSTDIAGNOSTIKY = new _ciselnikType();
		public _ciselnikType _TYPVYSLEDKUPRENSCREENING = new _ciselnikType();
		public _ciselnikType _TYPVZDELANI = new _ciselnikType();
		public _ciselnikType _TYPYFIBRILACESINI = new _ciselnikType();
		public _ciselnikType _UKONCENINEBOPOKRACOVANIHOSPITALIZACE = new _ciselnikType();
		public _ciselnikType _UKONCENIPERSC = new _ciselnikType();
		public _ciselnikType _UKONCENIVAGINALNE = new _ciselnikType();
		public _ciselnikType _UMISTENIDEKUBITU = new _ciselnikType();
		public _ciselnikType _UMISTENISTIMULACNIELEKTRODY = new _ciselnikType();
		public _ciselnikType _UMYSLNASILNIKA = new _ciselnikType();
		public _ciselnikType _VAHA = new _ciselnikType();
		public _ciselnikType _VASKULARNIUZAVIRACITECHNIKA = new _ciselnikType();
		public _ciselnikType _VEKNASILNIKA = new _ciselnikType();
		public _ciselnikType _VICECETNETEHOTENSTVIJAKE = new _ciselnikType();
		public _ciselnikType _VITALITA = new _ciselnikType();
		public _ciselnikType _VITAMINK = new _ciselnikType();
		public _ciselnikType _VROZENAVADAVRODINE = new _ciselnikType();
		public _ciselnikType _VYBRANENEMOCIAKOMPLIKACE = new _ciselnikType();
		public _ciselnikType _VYKONNAAORTE = new _ciselnikType();
		/// <summary>
		/// _VYKONYKLINDENOMINATORUUZIS takes ciselnikVykonyKlinDenominatoruUzisVetaType wrappers.
		/// </summary>
		public _ciselnikVykonyKlinDenominatoruUzisType _VYKONYKLINDENOMINATORUUZIS = new _ciselnikVykonyKlinDenominatoruUzisType();
		public _ciselnikType _VYROBCEELEKTRODAGENERATOR = new _ciselnikType();
		public _ciselnikType _VYSLEDEKGRAVIDITY = new _ciselnikType();
		public _ciselnikType _VYSLEDEKTEHOTENSTVI = new _ciselnikType();
		public _ciselnikType _VYSLEDEKVYSETRENI = new _ciselnikType();
		public _ciselnikType _VYZIVANOVOROZENCE = new _ciselnikType();
		public _ciselnikType _VZDELANI = new _ciselnikType();
		public _ciselnikType _VZDELANILPZ = new _ciselnikType();
		public _ciselnikType _VZDELANIRODICKA = new _ciselnikType();
		public _ciselnikType _VZTAH = new _ciselnikType();
		public _ciselnikType _ZACHOVNEOPERACEMOZNOSTI = new _ciselnikType();
		public _ciselnikType _ZAKLADNIKARDIALNIDG = new _ciselnikType();
		public _ciselnikType _ZAKLADNIPRICINAKOMOROVETACHYKARDIE = new _ciselnikType();
		/// <summary>
		/// _ZAKLADNIUZEMNIJEDNOTKYLPZ takes ciselnikZakladniUzemniJednotkyLpzVetaType wrappers.
		/// </summary>
		public _ciselnikZakladniUzemniJednotkyLpzType _ZAKLADNIUZEMNIJEDNOTKYLPZ = new _ciselnikZakladniUzemniJednotkyLpzType();
		public _ciselnikType _ZAMESTNANIVV = new _ciselnikType();
		public _ciselnikType _ZAMYSLENOICSI = new _ciselnikType();
		public _ciselnikType _ZAMYSLENOPGTESTING = new _ciselnikType();
		public _ciselnikType _ZAVADECPROSTIMULACIPREVODSYSTEMU = new _ciselnikType();
		public _ciselnikType _ZAVAZNEKOMPLIKACETEHOTENSTVIAPORODU = new _ciselnikType();
		/// <summary>
		/// _ZDRAVOTNICKEODDELENI gets ciselnikZdravotnickeOddeleniVetaType wrappers, and
		/// _ZDRAVOTNICKEZARIZENI below gets ciselnikZdravotnickeZarizeniVetaType wrappers. Each has
		/// its own container type.
		/// </summary>
		public _ciselnikZdravotnickeOddeleniType _ZDRAVOTNICKEODDELENI = new _ciselnikZdravotnickeOddeleniType();
		public _ciselnikZdravotnickeZarizeniType _ZDRAVOTNICKEZARIZENI = new _ciselnikZdravotnickeZarizeniType();
		/// <summary>
		/// Here the container is _ciselnikZdravotnickeZarizeniNORType, yet the switch adds
		/// ciselnikZdravotnickeZarizeniDetailVetaType wrappers rather than the wrapper used by
		/// _ZDRAVOTNICKEZARIZENI. The two lists with the ZDRAVOTNICKEZARIZENI stem therefore hold
		/// different element types.
		/// </summary>
		public _ciselnikZdravotnickeZarizeniNORType _ZDRAVOTNICKEZARIZENIPRONOR = new _ciselnikZdravotnickeZarizeniNORType();
		/// <summary>
		/// In the switch this field is paired with ciselnikZdrpojVetaType, a wrapper whose name is
		/// a shortened form of the container's.
		/// </summary>
		public _ciselnikZdravotniPojistovnaType _ZDRAVOTNIPOJISTOVNA = new _ciselnikZdravotniPojistovnaType();
		public _ciselnikType _ZDROJCYKLUOOEMB = new _ciselnikType();
		/// <summary>
		/// In the switch this field is paired with ciselnikCzemVetaType, another wrapper whose name
		/// does not follow the container's.
		/// </summary>
		public _ciselnikZemeType _ZEME = new _ciselnikZemeType();
		public _ciselnikType _ZHODNOCENICTG = new _ciselnikType();
		public _ciselnikType _ZHODNOCENIPORODU = new _ciselnikType();
		public _ciselnikType _ZIJESDETMI = new _ciselnikType();
		public _ciselnikType _ZIJESOSOBOUUZDROG = new _ciselnikType();
		public _ciselnikType _ZLOMENINA = new _ciselnikType();
		public _ciselnikType _ZOBRAZOVACIMETODA = new _ciselnikType();
		public _ciselnikType _ZPUSOBAPLIKACE = new _ciselnikType();
		public _ciselnikType _ZPUSOBFIXACEKOMPONENTY = new _ciselnikType();
		public _ciselnikType _ZPUSOBFIXACEPATELY = new _ciselnikType();
		public _ciselnikType _ZPUSOBPORODU = new _ciselnikType();
		public _ciselnikType _ZPUSOBPROVEDENI = new _ciselnikType();
		public _ciselnikType _ZPUSOBREVIZNIHOVYKONU = new _ciselnikType();
		public _ciselnikType _ZPUSOBTRANS = new _ciselnikType();
		public _ciselnikType _ZPUSOBUKONCENI = new _ciselnikType();
		public _ciselnikType _ZPUSOBUKONHOSP = new _ciselnikType();
		public _ciselnikType _ZPUSOBUKONURGPRIJ = new _ciselnikType();
		/// <summary>
		/// This is the last list field. Adding a code list takes three matching edits: a field
		/// here, a case whose label equals the incoming id exactly, and, for a wrapped list, a
		/// container and wrapper pair that agree with what that case constructs.
		/// </summary>
		public _ciselnikType _ZPUSOBZISKANIDNA = new _ciselnikType();

		/// <summary>
		/// Holds the version text of this instance. The parameterless constructor always sets it.
		/// The one-argument constructor overwrites it only when given a non-empty string, which it
		/// stores without any check.
		/// </summary>
		private string _verze;
		/// <summary>
		/// Holds the context object passed to every wrapper the switch creates. It is assigned only
		/// in the non-record branch of the one-argument constructor, and each call takes a single
		/// branch. So when a record is being routed, this field still holds its default null, and
		/// every wrapper built in that call receives null.
		/// </summary>
		private object _kontext;

		/// <summary>
		/// Sets only the version. The lists are already created by their initializers, and _kontext
		/// keeps its default. The one-argument constructor chains here, so every instance starts
		/// from this version text.
		/// </summary>
		public CiselnikUzis()
		{
			// This literal is the version an instance keeps unless a non-empty string is passed in
			// place of a record.
			_verze = "13.00.000000";
		}

		/// <summary>
		/// Takes one input per call and interprets it by its runtime type. A record with id LEKY
		/// ends as one ciselnikLekyVetaType in _LEKY, with every other list empty. The string "x"
		/// leaves all lists empty and sets the version to "x". An empty string leaves the default
		/// version and stores that string as the context. Null takes the same branch and leaves the
		/// context null, and any other object becomes the context.
		/// </summary>
		public CiselnikUzis(object vstup)
			: this()
		{
			// The is test also matches instances of any type derived from ciselnikVetaType. It is
			// false for null, so null never reaches the switch.
			if (vstup is ciselnikVetaType)
			{
				// This cannot be null because the is test above has already succeeded. The as cast
				// only yields the typed reference, which is the same object the plain lists
				// receive.
				ciselnikVetaType _ciselnikVetaType = vstup as ciselnikVetaType;
				// The id is compared with string equality, which is ordinal and case-sensitive.
				// For example, an id of "leky", or "LEKY" with a trailing space, matches no label,
				// while "LEKY" reaches its wrapping case. A null id matches no label either, and
				// the switch raises no exception for it.
				switch (_ciselnikVetaType.id)
				{
					// The plain cases all share this shape: the record reference goes into the
					// named list's Type collection, and break ends the switch. Exactly one list
					// grows by one element, and no other field changes.
					case "ABLACEPRISTUPY":
						_ABLACEPRISTUPY.Type.Add(_ciselnikVetaType);
						break;
					case "ABUSUSTABAKU":
						_ABUSUSTABAKU.Type.Add(_ciselnikVetaType);
						break;
					case "AISLOCALIZER1":
						_AISLOCALIZER1.Type.Add(_ciselnikVetaType);
						break;
					case "AISLOCALIZER2":
						_AISLOCALIZER2.Type.Add(_ciselnikVetaType);
						break;
					case "ANALGEZIEPRIPORODU":
						_ANALGEZIEPRIPORODU.Type.Add(_ciselnikVetaType);
						break;
					case "ANAMNEZAHYPERTENZIE":
						_ANAMNEZAHYPERTENZIE.Type.Add(_ciselnikVetaType);
						break;
					case "ANAMNEZAPLICNIHOONEMOCNENI":
						_ANAMNEZAPLICNIHOONEMOCNENI.Type.Add(_ciselnikVetaType);
						break;
					case "ANESTEZIE":
						_ANESTEZIE.Type.Add(_ciselnikVetaType);
						break;
					case "ANESTEZIEPRIPORODU":
						_ANESTEZIEPRIPORODU.Type.Add(_ciselnikVetaType);
						break;
					case "ANGINAPECTORISPREDOPERACICCS":
						_ANGINAPECTORISPREDOPERACICCS.Type.Add(_ciselnikVetaType);
						break;
					case "ANONE":
						_ANONE.Type.Add(_ciselnikVetaType);
						break;
					case "ANONENEZADANO":
						_ANONENEZADANO.Type.Add(_ciselnikVetaType);
						break;
					case "ANTIKONCEPCE":
						_ANTIKONCEPCE.Type.Add(_ciselnikVetaType);
						break;
					case "ASISTENCEUPORODU":
						_ASISTENCEUPORODU.Type.Add(_ciselnikVetaType);
						break;
					case "ASISTOVANAREPRODUKCE":
						_ASISTOVANAREPRODUKCE.Type.Add(_ciselnikVetaType);
						break;
					case "BLIZKYFAKTOR":
						_BLIZKYFAKTOR.Type.Add(_ciselnikVetaType);
						break;
					case "BRADYARYTMIEABLACE":
						_BRADYARYTMIEABLACE.Type.Add(_ciselnikVetaType);
						break;
					case "BYLADOSAZENAGRAVIDITA":
						_BYLADOSAZENAGRAVIDITA.Type.Add(_ciselnikVetaType);
						break;
					case "CAPABILITYICD":
						_CAPABILITYICD.Type.Add(_ciselnikVetaType);
						break;
					case "CAPABILITYPM":
						_CAPABILITYPM.Type.Add(_ciselnikVetaType);
						break;
					case "CETNOSTTEHOTENSTVI":
						_CETNOSTTEHOTENSTVI.Type.Add(_ciselnikVetaType);
						break;
					case "CETNOSTTEHOTENSTVIDVOJCATA":
						_CETNOSTTEHOTENSTVIDVOJCATA.Type.Add(_ciselnikVetaType);
						break;
					case "CETNOSTUZIVANI":
						_CETNOSTUZIVANI.Type.Add(_ciselnikVetaType);
						break;
					case "CHARAKTERBYDLENIKDE":
						_CHARAKTERBYDLENIKDE.Type.Add(_ciselnikVetaType);
						break;
					case "CHARAKTERBYDLENISKYM":
						_CHARAKTERBYDLENISKYM.Type.Add(_ciselnikVetaType);
						break;
					case "CHYBYVPRIJATEMSOUBORUNRH":
						_CHYBYVPRIJATEMSOUBORUNRH.Type.Add(_ciselnikVetaType);
						break;
					case "CHYBYVPRIJATEMSOUBORUNRZ":
						_CHYBYVPRIJATEMSOUBORUNRZ.Type.Add(_ciselnikVetaType);
						break;
					case "CILCYKLU":
						_CILCYKLU.Type.Add(_ciselnikVetaType);
						break;
					case "CILPGT":
						_CILPGT.Type.Add(_ciselnikVetaType);
						break;
					case "CINNOST":
						_CINNOST.Type.Add(_ciselnikVetaType);
						break;
					case "CISELNIK9PRO5MISTODG":
						_CISELNIK9PRO5MISTODG.Type.Add(_ciselnikVetaType);
						break;
					case "CISLOVYKONU":
						_CISLOVYKONU.Type.Add(_ciselnikVetaType);
						break;
					case "DALSINAHRADADUVOD":
						_DALSINAHRADADUVOD.Type.Add(_ciselnikVetaType);
						break;
					case "DATUMPORODUODHADNUTOPODLE":
						_DATUMPORODUODHADNUTOPODLE.Type.Add(_ciselnikVetaType);
						break;
					case "DGOMIM":
						_DGOMIM.Type.Add(_ciselnikVetaType);
						break;
					// Wrapped cases build a new object from the record and _kontext before adding
					// it. The raw record itself is not stored in this list.
					case "DGORO":
						_DGORO.Type.Add(new ciselnikLongVetaType(_ciselnikVetaType, _kontext));
						break;
					// This is the same wrapping step with the ciselnikDgProKontroluLpzVetaType
					// constructor. Any exception thrown by a wrapper constructor propagates out of
					// this constructor, so no instance is produced for that input.
					case "DGPROKONTROLULPZ":
						_DGPROKONTROLULPZ.Type.Add(new ciselnikDgProKontroluLpzVetaType(_ciselnikVetaType, _kontext));
						break;
					case "DGSSIEM":
						_DGSSIEM.Type.Add(_ciselnikVetaType);
						break;
					case "DIABETES":
						_DIABETES.Type.Add(_ciselnikVetaType);
						break;
					case "DIAGNOSTICKASKUPINA":
						_DIAGNOSTICKASKUPINA.Type.Add(_ciselnikVetaType);
						break;
					case "DIAGNOSTICKASKUPINASTADRIZIK":
						_DIAGNOSTICKASKUPINASTADRIZIK.Type.Add(new ciselnikSpecifickaStadiaVetaType(_ciselnikVetaType, _kontext));
						break;
					case "DIAGNOSTIKATEHOTENSTVI":
						_DIAGNOSTIKATEHOTENSTVI.Type.Add(_ciselnikVetaType);
						break;
					case "DIAGNOSTIKATEHOTENSTVIKLINICKA":
						_DIAGNOSTIKATEHOTENSTVIKLINICKA.Type.Add(_ciselnikVetaType);
						break;
					case "DIAGNOZANRKN":
						_DIAGNOZANRKN.Type.Add(_ciselnikVetaType);
						break;
					case "DOBAJEDNOTKA":
						_DOBAJEDNOTKA.Type.Add(_ciselnikVetaType);
						break;
					case "DOPORUCENI":
						_DOPORUCENI.Type.Add(_ciselnikVetaType);
						break;
					case "DOPORUCENIHOSPITALIZACE":
						_DOPORUCENIHOSPITALIZACE.Type.Add(_ciselnikVetaType);
						break;
					case "DOPROVODUPORODU":
						_DOPROVODUPORODU.Type.Add(_ciselnikVetaType);
						break;
					case "DRGSKUPINY":
						_DRGSKUPINY.Type.Add(_ciselnikVetaType);
						break;
					case "DROGA":
						_DROGA.Type.Add(new ciselnikDrogaVetaType(_ciselnikVetaType, _kontext));
						break;
					// This case and those for POSKOZENIGLENOIDU and PREDCHAZEJICIOPERACE construct
					// the same wrapper type, so all three lists end with elements of one shared
					// type.
					case "DRUHENDOPROTEZY":
						_DRUHENDOPROTEZY.Type.Add(new ciselnikTypOperaceVetaType(_ciselnikVetaType, _kontext));
						break;
					case "DRUHMATRACE":
						_DRUHMATRACE.Type.Add(_ciselnikVetaType);
						break;
					case "DRUHNEZADOUCIUDALOSTI":
						_DRUHNEZADOUCIUDALOSTI.Type.Add(new ciselnikNezadouciUdalostVetaType(_ciselnikVetaType, _kontext));
						break;
					case "DRUHOPERACE":
						_DRUHOPERACE.Type.Add(_ciselnikVetaType);
						break;
					case "DRUHPADU":
						_DRUHPADU.Type.Add(_ciselnikVetaType);
						break;
					case "DRUHPOOPERACNIFIXACE":
						_DRUHPOOPERACNIFIXACE.Type.Add(_ciselnikVetaType);
						break;
					case "DRUHPOSKOZENIPACIENTA":
						_DRUHPOSKOZENIPACIENTA.Type.Add(_ciselnikVetaType);
						break;
					case "DRUHPOTRATU":
						_DRUHPOTRATU.Type.Add(_ciselnikVetaType);
						break;
					case "DRUHSPOJENIKOMPONENT":
						_DRUHSPOJENIKOMPONENT.Type.Add(_ciselnikVetaType);
						break;
					case "DRUHUSTAVNIPECE":
						_DRUHUSTAVNIPECE.Type.Add(_ciselnikVetaType);
						break;
					case "DRUHVYSETRENI":
						_DRUHVYSETRENI.Type.Add(_ciselnikVetaType);
						break;
					case "DUSNOSTPREDOPERACINYHA":
						_DUSNOSTPREDOPERACINYHA.Type.Add(_ciselnikVetaType);
						break;
					case "DUVODINDUKCE":
						_DUVODINDUKCE.Type.Add(_ciselnikVetaType);
						break;
					case "DUVODKUKONCENI":
						_DUVODKUKONCENI.Type.Add(_ciselnikVetaType);
						break;
					case "DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY":
						_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Type.Add(_ciselnikVetaType);
						break;
					case "DUVODPRIJETIKHOSPITALIZACI":
						_DUVODPRIJETIKHOSPITALIZACI.Type.Add(_ciselnikVetaType);
						break;
					case "DUVODPROIABK":
						_DUVODPROIABK.Type.Add(_ciselnikVetaType);
						break;
					case "DUVODUKONCENILECBYUZIVATELEDROG":
						_DUVODUKONCENILECBYUZIVATELEDROG.Type.Add(_ciselnikVetaType);
						break;
					case "DUVODUKONCENIZPRAVYONOVOROZENCI":
						_DUVODUKONCENIZPRAVYONOVOROZENCI.Type.Add(_ciselnikVetaType);
						break;
					case "DUVODUKONCENIZPRAVYORODICCE":
						_DUVODUKONCENIZPRAVYORODICCE.Type.Add(_ciselnikVetaType);
						break;
					case "DUVODUMRTI":
						_DUVODUMRTI.Type.Add(_ciselnikVetaType);
						break;
					case "DVOJCATA":
						_DVOJCATA.Type.Add(_ciselnikVetaType);
						break;
					case "DYCHANI":
						_DYCHANI.Type.Add(_ciselnikVetaType);
						break;
					case "ELEKTRODAPOLARITA":
						_ELEKTRODAPOLARITA.Type.Add(_ciselnikVetaType);
						break;
					case "ETIOLOGIECMP":
						_ETIOLOGIECMP.Type.Add(_ciselnikVetaType);
						break;
					case "EXPLANTACE":
						_EXPLANTACE.Type.Add(_ciselnikVetaType);
						break;
					case "EXPLANTACEELEKTRODYDUVOD":
						_EXPLANTACEELEKTRODYDUVOD.Type.Add(_ciselnikVetaType);
						break;
					case "EXPLANTACEPRISTUP":
						_EXPLANTACEPRISTUP.Type.Add(_ciselnikVetaType);
						break;
					case "EXPLANTACEVYSLEDEK":
						_EXPLANTACEVYSLEDEK.Type.Add(_ciselnikVetaType);
						break;
					case "EXTRAKCEZPUSOB":
						_EXTRAKCEZPUSOB.Type.Add(_ciselnikVetaType);
						break;
					// The three GCS cases build the same ciselnikBodyIntVetaType wrapper and
					// differ only in the target field. Copying one of them to add another list
					// means changing both the label and the field.
					case "GCSOTEVRENIOCI":
						_GCSOTEVRENIOCI.Type.Add(new ciselnikBodyIntVetaType(_ciselnikVetaType, _kontext));
						break;
					case "GCSPOHYBOVAREAKCE":
						_GCSPOHYBOVAREAKCE.Type.Add(new ciselnikBodyIntVetaType(_ciselnikVetaType, _kontext));
						break;
					case "GCSSLOVNIPROJEV":
						_GCSSLOVNIPROJEV.Type.Add(new ciselnikBodyIntVetaType(_ciselnikVetaType, _kontext));
						break;
					case "GRADING":
						_GRADING.Type.Add(_ciselnikVetaType);
						break;
					case "GRAVIDITA":
						_GRAVIDITA.Type.Add(_ciselnikVetaType);
						break;
					case "HEMODYNAMICKAPATOLOGIE":
						_HEMODYNAMICKAPATOLOGIE.Type.Add(_ciselnikVetaType);
						break;
					case "HLAVNIDUVODPROREOPERACI":
						_HLAVNIDUVODPROREOPERACI.Type.Add(_ciselnikVetaType);
						break;
					case "HLAVNIDUVODPROURGENTNIOPERACI":
						_HLAVNIDUVODPROURGENTNIOPERACI.Type.Add(_ciselnikVetaType);
						break;
					case "HODNOCENIRIZIKAPADUCONLEYOVA":
						_HODNOCENIRIZIKAPADUCONLEYOVA.Type.Add(_ciselnikVetaType);
						break;
					case "HODNOCENIRIZIKAPADUMORSE":
						_HODNOCENIRIZIKAPADUMORSE.Type.Add(_ciselnikVetaType);
						break;
					case "IMPLANTACEELEKTRODAPRISTUP":
						_IMPLANTACEELEKTRODAPRISTUP.Type.Add(_ciselnikVetaType);
						break;
					case "INDIKACEKSC":
						_INDIKACEKSC.Type.Add(_ciselnikVetaType);
						break;
					case "INDIKACEMUZE":
						_INDIKACEMUZE.Type.Add(_ciselnikVetaType);
						break;
					case "INDIKACEPM":
						_INDIKACEPM.Type.Add(_ciselnikVetaType);
						break;
					case "INDIKACEZENY":
						_INDIKACEZENY.Type.Add(_ciselnikVetaType);
						break;
					case "INDUKCE":
						_INDUKCE.Type.Add(_ciselnikVetaType);
						break;
					case "INJEKCNIAPLIKACE":
						_INJEKCNIAPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "INSUFICIENCE":
						_INSUFICIENCE.Type.Add(_ciselnikVetaType);
						break;
					case "INSUFICIENCE5":
						_INSUFICIENCE5.Type.Add(_ciselnikVetaType);
						break;
					case "INTERVALMEZIOPERACIAPOSLEDNIMIM":
						_INTERVALMEZIOPERACIAPOSLEDNIMIM.Type.Add(_ciselnikVetaType);
						break;
					case "INTERVENCE":
						_INTERVENCE.Type.Add(_ciselnikVetaType);
						break;
					case "INTERVENOVANACHLOPEN":
						_INTERVENOVANACHLOPEN.Type.Add(_ciselnikVetaType);
						break;
					case "INTRAVENOZNIMEDIKAMENTY":
						_INTRAVENOZNIMEDIKAMENTY.Type.Add(_ciselnikVetaType);
						break;
					case "INTRAVENOZNINNITRATY":
						_INTRAVENOZNINNITRATY.Type.Add(_ciselnikVetaType);
						break;
					case "INVAZIVNIPRENATALNIDIAGNOSTIKA":
						_INVAZIVNIPRENATALNIDIAGNOSTIKA.Type.Add(_ciselnikVetaType);
						break;
					case "ISCHEMIEMYOKARDU":
						_ISCHEMIEMYOKARDU.Type.Add(_ciselnikVetaType);
						break;
					case "KARDIOCHIRURGICKEINTERVENCE":
						_KARDIOCHIRURGICKEINTERVENCE.Type.Add(_ciselnikVetaType);
						break;
					case "KARDIOPLEGIEFORMAPODANI":
						_KARDIOPLEGIEFORMAPODANI.Type.Add(_ciselnikVetaType);
						break;
					case "KARDIOPLEGIEROZTOK":
						_KARDIOPLEGIEROZTOK.Type.Add(_ciselnikVetaType);
						break;
					// Both KATEGORIEDIAGNOZY cases build ciselnikBodyDecimalVetaType wrappers.
					// Each call to this constructor creates a fresh wrapper, so two instances
					// built from the same record do not share one wrapper object.
					case "KATEGORIEDIAGNOZYNEOPEROVANI":
						_KATEGORIEDIAGNOZYNEOPEROVANI.Type.Add(new ciselnikBodyDecimalVetaType(_ciselnikVetaType, _kontext));
						break;
					case "KATEGORIEDIAGNOZYOPEROVANI":
						_KATEGORIEDIAGNOZYOPEROVANI.Type.Add(new ciselnikBodyDecimalVetaType(_ciselnikVetaType, _kontext));
						break;
					case "KATEGORIEEF":
						_KATEGORIEEF.Type.Add(_ciselnikVetaType);
						break;
					case "KATEGORIEZP":
						_KATEGORIEZP.Type.Add(_ciselnikVetaType);
						break;
					case "KDENASTALOUMRTI":
						_KDENASTALOUMRTI.Type.Add(_ciselnikVetaType);
						break;
					case "KLASIFIKACETEHOTENSTVICETNOST":
						_KLASIFIKACETEHOTENSTVICETNOST.Type.Add(_ciselnikVetaType);
						break;
					case "KLASIFIKACETEHOTENSTVILOKALIZACE":
						_KLASIFIKACETEHOTENSTVILOKALIZACE.Type.Add(_ciselnikVetaType);
						break;
					case "KLASIFIKACETEHOTENSTVIPROSPERITA":
						_KLASIFIKACETEHOTENSTVIPROSPERITA.Type.Add(_ciselnikVetaType);
						break;
					case "KLASIFIKACEZAMESTNANIJEDNOMISTNA":
						_KLASIFIKACEZAMESTNANIJEDNOMISTNA.Type.Add(_ciselnikVetaType);
						break;
					case "KLINICKESTADIUMONEMOCNENI":
						_KLINICKESTADIUMONEMOCNENI.Type.Add(_ciselnikVetaType);
						break;
					case "KLOUB":
						_KLOUB.Type.Add(_ciselnikVetaType);
						break;
					case "KODIMPLANTATU":
						_KODIMPLANTATU.Type.Add(_ciselnikVetaType);
						break;
					case "KODIMPLANTATUTAVI":
						_KODIMPLANTATUTAVI.Type.Add(_ciselnikVetaType);
						break;
					case "KODIMPLANTATUTMVR":
						_KODIMPLANTATUTMVR.Type.Add(_ciselnikVetaType);
						break;
					case "KODIMPLANTATUTTVI":
						_KODIMPLANTATUTTVI.Type.Add(_ciselnikVetaType);
						break;
					case "KOMOROVADYSSYNCHRONIE":
						_KOMOROVADYSSYNCHRONIE.Type.Add(_ciselnikVetaType);
						break;
					case "KOMOROVATACHYKARDIE":
						_KOMOROVATACHYKARDIE.Type.Add(_ciselnikVetaType);
						break;
					case "KOMPLEXQRS":
						_KOMPLEXQRS.Type.Add(_ciselnikVetaType);
						break;
					case "KOMPLIKACE":
						_KOMPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "KOMPLIKACEVSESTINEDELI":
						_KOMPLIKACEVSESTINEDELI.Type.Add(_ciselnikVetaType);
						break;
					case "KOMPLIKACEZAPORODU":
						_KOMPLIKACEZAPORODU.Type.Add(_ciselnikVetaType);
						break;
					case "KONSTRUKCEPROTEZYLOKETHLEZNO":
						_KONSTRUKCEPROTEZYLOKETHLEZNO.Type.Add(_ciselnikVetaType);
						break;
					case "KOSTNISTEP":
						_KOSTNISTEP.Type.Add(_ciselnikVetaType);
						break;
					case "KRAJOKRES":
						_KRAJOKRES.Type.Add(new ciselnikKrajOkresVetaType(_ciselnikVetaType, _kontext));
						break;
					case "KREVNIZTRATA":
						_KREVNIZTRATA.Type.Add(_ciselnikVetaType);
						break;
					case "KRVACENITRIDA":
						_KRVACENITRIDA.Type.Add(_ciselnikVetaType);
						break;
					case "KVALITAZIVOTA":
						_KVALITAZIVOTA.Type.Add(_ciselnikVetaType);
						break;
					case "LATERALITA":
						_LATERALITA.Type.Add(_ciselnikVetaType);
						break;
					case "LECBADIABETUMELLITU":
						_LECBADIABETUMELLITU.Type.Add(_ciselnikVetaType);
						break;
					case "LECBANAODDELENI":
						_LECBANAODDELENI.Type.Add(_ciselnikVetaType);
						break;
					case "LECBANASALE":
						_LECBANASALE.Type.Add(_ciselnikVetaType);
						break;
					case "LECBAODPOVED":
						_LECBAODPOVED.Type.Add(_ciselnikVetaType);
						break;
					case "LEKY":
						_LEKY.Type.Add(new ciselnikLekyVetaType(_ciselnikVetaType, _kontext));
						break;
					// Although its id begins with LEKY, this list is plain, and the record goes in
					// unwrapped. Only the exact id LEKY selects the wrapping case above.
					case "LEKYVTEHOTENSTVI":
						_LEKYVTEHOTENSTVI.Type.Add(_ciselnikVetaType);
						break;
					case "LEKYZAPORODU":
						_LEKYZAPORODU.Type.Add(_ciselnikVetaType);
						break;
					case "LOKALIZACEKOMOROVETACHYKARDIE":
						_LOKALIZACEKOMOROVETACHYKARDIE.Type.Add(_ciselnikVetaType);
						break;
					case "LOKALIZACEMETASTAZ":
						_LOKALIZACEMETASTAZ.Type.Add(_ciselnikVetaType);
						break;
					case "LOKALIZACEPRIDATNADRAHA":
						_LOKALIZACEPRIDATNADRAHA.Type.Add(_ciselnikVetaType);
						break;
					case "LOKALNIPREVENCEDEKUBITU":
						_LOKALNIPREVENCEDEKUBITU.Type.Add(_ciselnikVetaType);
						break;
					case "MADETI":
						_MADETI.Type.Add(_ciselnikVetaType);
						break;
					case "MECHANICKASRDECNIPODPORA":
						_MECHANICKASRDECNIPODPORA.Type.Add(_ciselnikVetaType);
						break;
					case "MENTSTAV":
						_MENTSTAV.Type.Add(_ciselnikVetaType);
						break;
					case "METODAANALYZYDNA":
						_METODAANALYZYDNA.Type.Add(_ciselnikVetaType);
						break;
					case "METODAINDUKCE":
						_METODAINDUKCE.Type.Add(_ciselnikVetaType);
						break;
					case "METODAZISKANISPERMII":
						_METODAZISKANISPERMII.Type.Add(_ciselnikVetaType);
						break;
					case "METODYMERENI3":
						_METODYMERENI3.Type.Add(_ciselnikVetaType);
						break;
					case "MIMOTELNIOBEH":
						_MIMOTELNIOBEH.Type.Add(_ciselnikVetaType);
						break;
					case "MISTOEXITU":
						_MISTOEXITU.Type.Add(_ciselnikVetaType);
						break;
					case "MISTONEZADOUCIUDALOSTI":
						_MISTONEZADOUCIUDALOSTI.Type.Add(_ciselnikVetaType);
						break;
					case "MISTOOPERACE":
						_MISTOOPERACE.Type.Add(_ciselnikVetaType);
						break;
					case "MISTOPADU":
						_MISTOPADU.Type.Add(_ciselnikVetaType);
						break;
					case "MISTOPOUZITIKOMPONENTY":
						_MISTOPOUZITIKOMPONENTY.Type.Add(_ciselnikVetaType);
						break;
					case "MISTOPROVEDENYCHPERIFERNICHANASTOMOZ":
						_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Type.Add(_ciselnikVetaType);
						break;
					case "MISTOUDALOSTI":
						_MISTOUDALOSTI.Type.Add(_ciselnikVetaType);
						break;
					case "MISTOVZNIKU":
						_MISTOVZNIKU.Type.Add(_ciselnikVetaType);
						break;
					case "MISTOVZNIKUZJISTENIDEKUBITU":
						_MISTOVZNIKUZJISTENIDEKUBITU.Type.Add(_ciselnikVetaType);
						break;
					// The label carries the underscore of the id MKN10_5. The wrapper class spells
					// the same code in mixed case, which has no effect on which record is routed
					// here.
					case "MKN10_5":
						_MKN10_5.Type.Add(new ciselnikMkn10_5VetaType(_ciselnikVetaType, _kontext));
						break;
					// This is a plain case. Unlike MKNO3TOPOGRAFIE just below, records with this
					// id are stored unwrapped.
					case "MKNO3MORFOLOGIE":
						_MKNO3MORFOLOGIE.Type.Add(_ciselnikVetaType);
						break;
					case "MKNO3TOPOGRAFIE":
						_MKNO3TOPOGRAFIE.Type.Add(new ciselnikTopografieVetaType(_ciselnikVetaType, _kontext));
						break;
					case "MOBILNIPRVKY":
						_MOBILNIPRVKY.Type.Add(_ciselnikVetaType);
						break;
					case "NAHRADYZAZDRAVOTNIPECI":
						_NAHRADYZAZDRAVOTNIPECI.Type.Add(_ciselnikVetaType);
						break;
					case "NARODNOST":
						_NARODNOST.Type.Add(_ciselnikVetaType);
						break;
					case "NAVYKOVELATKY":
						_NAVYKOVELATKY.Type.Add(_ciselnikVetaType);
						break;
					case "NAVYKOVELATKYRODICKA":
						_NAVYKOVELATKYRODICKA.Type.Add(_ciselnikVetaType);
						break;
					case "NEMOCNICNINAKAZA":
						_NEMOCNICNINAKAZA.Type.Add(_ciselnikVetaType);
						break;
					case "NEUROLOGICKEKOMPLIKACE":
						_NEUROLOGICKEKOMPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "NEUROLOGICKEONEMOCNENI":
						_NEUROLOGICKEONEMOCNENI.Type.Add(_ciselnikVetaType);
						break;
					case "NITRODELOZNIUMRTIPLODU":
						_NITRODELOZNIUMRTIPLODU.Type.Add(_ciselnikVetaType);
						break;
					case "NUTRICNISTAVDLEBMI":
						_NUTRICNISTAVDLEBMI.Type.Add(_ciselnikVetaType);
						break;
					case "NYNEJSIGRAVIDITA":
						_NYNEJSIGRAVIDITA.Type.Add(_ciselnikVetaType);
						break;
					// OBEC records become ciselnikObecVetaType wrappers built with the current
					// _kontext.
					case "OBEC":
						_OBEC.Type.Add(new ciselnikObecVetaType(_ciselnikVetaType, _kontext));
						break;
					case "OBEHOVAZASTAVA":
						_OBEHOVAZASTAVA.Type.Add(_ciselnikVetaType);
						break;
					case "OBJEKT":
						_OBJEKT.Type.Add(_ciselnikVetaType);
						break;
					case "OBLASTABLACE":
						_OBLASTABLACE.Type.Add(_ciselnikVetaType);
						break;
					case "OBTIZNOSTVCASNEHOZJISTENI":
						_OBTIZNOSTVCASNEHOZJISTENI.Type.Add(_ciselnikVetaType);
						break;
					case "OCHRANAMYOKARDU":
						_OCHRANAMYOKARDU.Type.Add(_ciselnikVetaType);
						break;
					case "OCHRANAMYOKARDUBEZKARDIOPLEGIE":
						_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Type.Add(_ciselnikVetaType);
						break;
					case "ODBORNOSTVZP":
						_ODBORNOSTVZP.Type.Add(new ciselnikOdbornostVZPVetaType(_ciselnikVetaType, _kontext));
						break;
					// ODDELENI records are wrapped with ciselnikOddeleniVetaType. Plain lists
					// whose ids merely contain ODDELENI, such as LECBANAODDELENI, are separate and
					// take raw records.
					case "ODDELENI":
						_ODDELENI.Type.Add(new ciselnikOddeleniVetaType(_ciselnikVetaType, _kontext));
						break;
					case "OKOLNOSTUTOKU":
						_OKOLNOSTUTOKU.Type.Add(_ciselnikVetaType);
						break;
					case "ONEMOCNENI":
						_ONEMOCNENI.Type.Add(_ciselnikVetaType);
						break;
					case "OPERACEDRUH":
						_OPERACEDRUH.Type.Add(_ciselnikVetaType);
						break;
					case "OPERACNIVYKON":
						_OPERACNIVYKON.Type.Add(_ciselnikVetaType);
						break;
					case "OSTATNIONEMOCNENI":
						_OSTATNIONEMOCNENI.Type.Add(_ciselnikVetaType);
						break;
					case "OTEVRENARANA":
						_OTEVRENARANA.Type.Add(_ciselnikVetaType);
						break;
					case "P16":
						_P16.Type.Add(_ciselnikVetaType);
						break;
					case "PATOLOGIENATIVNICHLOPNE":
						_PATOLOGIENATIVNICHLOPNE.Type.Add(_ciselnikVetaType);
						break;
					case "PECENASALE":
						_PECENASALE.Type.Add(_ciselnikVetaType);
						break;
					case "PITVAVYZADANA":
						_PITVAVYZADANA.Type.Add(_ciselnikVetaType);
						break;
					case "POCETPOSTIZENEKMENELEVEKORONTEPNY":
						_POCETPOSTIZENEKMENELEVEKORONTEPNY.Type.Add(_ciselnikVetaType);
						break;
					case "POCETPOSTIZENYCHKORONTEPEN":
						_POCETPOSTIZENYCHKORONTEPEN.Type.Add(_ciselnikVetaType);
						break;
					case "POCETPREDCHOZICHINFARKTUVANAMNEZE":
						_POCETPREDCHOZICHINFARKTUVANAMNEZE.Type.Add(_ciselnikVetaType);
						break;
					case "POCETPREDCHOZICHSRDECNICHOPERACI":
						_POCETPREDCHOZICHSRDECNICHOPERACI.Type.Add(_ciselnikVetaType);
						break;
					case "POHLAVI":
						_POHLAVI.Type.Add(_ciselnikVetaType);
						break;
					case "POLOHAPLODU":
						_POLOHAPLODU.Type.Add(_ciselnikVetaType);
						break;
					case "POLOHAPLODURODICKA":
						_POLOHAPLODURODICKA.Type.Add(_ciselnikVetaType);
						break;
					case "POLOHOVANIPACIENTA":
						_POLOHOVANIPACIENTA.Type.Add(_ciselnikVetaType);
						break;
					case "POOPERACNIKOMPLIKACE":
						_POOPERACNIKOMPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "POPLATEKZAUPT":
						_POPLATEKZAUPT.Type.Add(_ciselnikVetaType);
						break;
					case "PORANENIZAPORODU":
						_PORANENIZAPORODU.Type.Add(_ciselnikVetaType);
						break;
					case "PORODKDE":
						_PORODKDE.Type.Add(_ciselnikVetaType);
						break;
					case "PORODVEDL":
						_PORODVEDL.Type.Add(_ciselnikVetaType);
						break;
					case "POSKOZENIGLENOIDU":
						_POSKOZENIGLENOIDU.Type.Add(new ciselnikTypOperaceVetaType(_ciselnikVetaType, _kontext));
						break;
					case "POSKOZENIPACIENTAHOSPITALIZACE":
						_POSKOZENIPACIENTAHOSPITALIZACE.Type.Add(_ciselnikVetaType);
						break;
					case "POSKOZENIPACIENTANUTNYVYKON":
						_POSKOZENIPACIENTANUTNYVYKON.Type.Add(_ciselnikVetaType);
						break;
					case "POSTIZENIVENCITYCHTEPEN":
						_POSTIZENIVENCITYCHTEPEN.Type.Add(_ciselnikVetaType);
						break;
					case "POTENCIONALNIRIZIKOPOSKOZENI":
						_POTENCIONALNIRIZIKOPOSKOZENI.Type.Add(_ciselnikVetaType);
						break;
					case "POTREBAZDRAVOTPECEPOPROPUSTENI":
						_POTREBAZDRAVOTPECEPOPROPUSTENI.Type.Add(_ciselnikVetaType);
						break;
					case "POTVRZENIUCHVACENIPREVODSYSTEMU":
						_POTVRZENIUCHVACENIPREVODSYSTEMU.Type.Add(_ciselnikVetaType);
						break;
					case "POUZITYSYSTEM":
						_POUZITYSYSTEM.Type.Add(_ciselnikVetaType);
						break;
					case "POVAHAPRIJMU":
						_POVAHAPRIJMU.Type.Add(_ciselnikVetaType);
						break;
					case "POZICEIMPLANTACEGENERATORU":
						_POZICEIMPLANTACEGENERATORU.Type.Add(_ciselnikVetaType);
						break;
					case "PRACOVISTE":
						_PRACOVISTE.Type.Add(_ciselnikVetaType);
						break;
					case "PRAVDEPODOBNOSTOPAKOVANI":
						_PRAVDEPODOBNOSTOPAKOVANI.Type.Add(_ciselnikVetaType);
						break;
					case "PRAVIDELNOSTPULSU":
						_PRAVIDELNOSTPULSU.Type.Add(_ciselnikVetaType);
						break;
					case "PREDANIUP":
						_PREDANIUP.Type.Add(_ciselnikVetaType);
						break;
					case "PREDCHAZEJICIOPERACE":
						_PREDCHAZEJICIOPERACE.Type.Add(new ciselnikTypOperaceVetaType(_ciselnikVetaType, _kontext));
						break;
					case "PREDCHOZILECBA":
						_PREDCHOZILECBA.Type.Add(_ciselnikVetaType);
						break;
					case "PREDCHOZIPCI":
						_PREDCHOZIPCI.Type.Add(_ciselnikVetaType);
						break;
					case "PREDCHOZIPOSTIZENIKOMPLIKACE":
						_PREDCHOZIPOSTIZENIKOMPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "PREDISPOZFAKTORRIZIKAINFEKCE":
						_PREDISPOZFAKTORRIZIKAINFEKCE.Type.Add(_ciselnikVetaType);
						break;
					case "PREDOPERACNISRDECNIRYTMUS":
						_PREDOPERACNISRDECNIRYTMUS.Type.Add(_ciselnikVetaType);
						break;
					case "PREKLADDO":
						_PREKLADDO.Type.Add(_ciselnikVetaType);
						break;
					case "PREKLADKAM":
						_PREKLADKAM.Type.Add(_ciselnikVetaType);
						break;
					case "PRENATALNIDIAGNOSTIKA":
						_PRENATALNIDIAGNOSTIKA.Type.Add(_ciselnikVetaType);
						break;
					case "PRENATALNIDIAGNOSTIKAMETODA":
						_PRENATALNIDIAGNOSTIKAMETODA.Type.Add(_ciselnikVetaType);
						break;
					case "PRENATALNIDIAGNOSTIKAVYSETRENI":
						_PRENATALNIDIAGNOSTIKAVYSETRENI.Type.Add(_ciselnikVetaType);
						break;
					case "PRICINAREVIZNIOPERACE":
						_PRICINAREVIZNIOPERACE.Type.Add(_ciselnikVetaType);
						break;
					case "PRICINAUMRTINOVOROZENCE":
						_PRICINAUMRTINOVOROZENCE.Type.Add(_ciselnikVetaType);
						break;
					case "PRIDRUZENAONEMOCNENIAKOMPLIKACE":
						_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "PRIJETIPACIENTAKHOSPITALIZACI":
						_PRIJETIPACIENTAKHOSPITALIZACI.Type.Add(_ciselnikVetaType);
						break;
					case "PRIMARNIPRICINAEXITU":
						_PRIMARNIPRICINAEXITU.Type.Add(_ciselnikVetaType);
						break;
					case "PRISLUSNOSTKEU":
						_PRISLUSNOSTKEU.Type.Add(_ciselnikVetaType);
						break;
					case "PRISTUPIMPLANTACEGENERATORU":
						_PRISTUPIMPLANTACEGENERATORU.Type.Add(_ciselnikVetaType);
						break;
					case "PRISTUPKOPEROVANEMUKLOUBU":
						_PRISTUPKOPEROVANEMUKLOUBU.Type.Add(_ciselnikVetaType);
						break;
					case "PRIZNAKYPOPADUBRICHO":
						_PRIZNAKYPOPADUBRICHO.Type.Add(_ciselnikVetaType);
						break;
					case "PRIZNAKYPOPADUHLAVA":
						_PRIZNAKYPOPADUHLAVA.Type.Add(_ciselnikVetaType);
						break;
					case "PRIZNAKYPOPADUHRUDNIK":
						_PRIZNAKYPOPADUHRUDNIK.Type.Add(_ciselnikVetaType);
						break;
					case "PRIZNAKYPOPADUKOST":
						_PRIZNAKYPOPADUKOST.Type.Add(_ciselnikVetaType);
						break;
					case "PRIZNAKYPOPADUZADA":
						_PRIZNAKYPOPADUZADA.Type.Add(_ciselnikVetaType);
						break;
					case "PRIZNAKYRIZIKA":
						_PRIZNAKYRIZIKA.Type.Add(_ciselnikVetaType);
						break;
					case "PROPUSTENKAM":
						_PROPUSTENKAM.Type.Add(_ciselnikVetaType);
						break;
					case "PROTEJSEK":
						_PROTEJSEK.Type.Add(_ciselnikVetaType);
						break;
					case "PROVEDENYSCREENING":
						_PROVEDENYSCREENING.Type.Add(_ciselnikVetaType);
						break;
					case "PROZAKLADNIDGHOSPITALIZOVANPOPRVE":
						_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Type.Add(_ciselnikVetaType);
						break;
					case "VALRIVIA":
						_VALRIVIA.Type.Add(new ciselnikValriviaVetaType(_ciselnikVetaType, _kontext));
						break;
					case "PSYCHICKYSTAV":
						_PSYCHICKYSTAV.Type.Add(_ciselnikVetaType);
						break;
					case "REALIZOVANASUBSTITUCNILECBA":
						_REALIZOVANASUBSTITUCNILECBA.Type.Add(_ciselnikVetaType);
						break;
					case "RENALNIKOMPLIKACE":
						_RENALNIKOMPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "REOPERACE":
						_REOPERACE.Type.Add(_ciselnikVetaType);
						break;
					case "RIZIKOVAKATEGORIE":
						_RIZIKOVAKATEGORIE.Type.Add(_ciselnikVetaType);
						break;
					case "RODINNYSTAVLPZ":
						_RODINNYSTAVLPZ.Type.Add(_ciselnikVetaType);
						break;
					case "SCREENINGPROVEDENO":
						_SCREENINGPROVEDENO.Type.Add(_ciselnikVetaType);
						break;
					case "SCREENINGSLUCHUMETODA":
						_SCREENINGSLUCHUMETODA.Type.Add(_ciselnikVetaType);
						break;
					case "SCREENINGSLUCHUVYSLEDEK":
						_SCREENINGSLUCHUVYSLEDEK.Type.Add(_ciselnikVetaType);
						break;
					case "SCREENINGVYSLEDEK":
						_SCREENINGVYSLEDEK.Type.Add(_ciselnikVetaType);
						break;
					case "SENTINELOVAMIZNIUZLINA":
						_SENTINELOVAMIZNIUZLINA.Type.Add(_ciselnikVetaType);
						break;
					case "SEROVYNADOROVYMARKER":
						_SEROVYNADOROVYMARKER.Type.Add(_ciselnikVetaType);
						break;
					case "SIGNALIZACEPADU":
						_SIGNALIZACEPADU.Type.Add(_ciselnikVetaType);
						break;
					case "SIRSIDIAGNOSTICKASKUPINA":
						_SIRSIDIAGNOSTICKASKUPINA.Type.Add(_ciselnikVetaType);
						break;
					case "SKALARIZIKADEKUBITUDLEBRADENOVE":
						_SKALARIZIKADEKUBITUDLEBRADENOVE.Type.Add(_ciselnikVetaType);
						break;
					case "SKALARIZIKADEKUBITUDLENORTONOVE":
						_SKALARIZIKADEKUBITUDLENORTONOVE.Type.Add(_ciselnikVetaType);
						break;
					case "SKIASKOPIEJEDNOTKA":
						_SKIASKOPIEJEDNOTKA.Type.Add(_ciselnikVetaType);
						break;
					case "SKOLNIHODNOCENI":
						_SKOLNIHODNOCENI.Type.Add(_ciselnikVetaType);
						break;
					case "SKUTECNEVCYKLUPROVEDENO":
						_SKUTECNEVCYKLUPROVEDENO.Type.Add(new ciselnikSkutecneVCykluProvedenoVetaType(_ciselnikVetaType, _kontext));
						break;
					case "SLEDOVANYVYKON":
						_SLEDOVANYVYKON.Type.Add(_ciselnikVetaType);
						break;
					case "SOBESTACNOSTPACIENTA":
						_SOBESTACNOSTPACIENTA.Type.Add(_ciselnikVetaType);
						break;
					case "SOUBEZNEPOSTUPYAO":
						_SOUBEZNEPOSTUPYAO.Type.Add(_ciselnikVetaType);
						break;
					case "SOUBEZNEPOSTUPYMITR":
						_SOUBEZNEPOSTUPYMITR.Type.Add(_ciselnikVetaType);
						break;
					case "SPOLECNESTRIKACKY":
						_SPOLECNESTRIKACKY.Type.Add(_ciselnikVetaType);
						break;
					case "SPOLUPRACOBROVELA":
						_SPOLUPRACOBROVELA.Type.Add(_ciselnikVetaType);
						break;
					case "SRDECNICEVNIHRUDNIOPERACE":
						_SRDECNICEVNIHRUDNIOPERACE.Type.Add(_ciselnikVetaType);
						break;
					case "SRDECNIKATETRIZACE":
						_SRDECNIKATETRIZACE.Type.Add(_ciselnikVetaType);
						break;
					case "SRDECNIRYTMUSPREDIMPLANTACI":
						_SRDECNIRYTMUSPREDIMPLANTACI.Type.Add(_ciselnikVetaType);
						break;
					case "STANOVENIDG":
						_STANOVENIDG.Type.Add(_ciselnikVetaType);
						break;
					case "STARIGRAVIDITY":
						_STARIGRAVIDITY.Type.Add(_ciselnikVetaType);
						break;
					case "STATUSPRIPADU":
						_STATUSPRIPADU.Type.Add(_ciselnikVetaType);
						break;
					case "STATUTZAMESTNANI":
						_STATUTZAMESTNANI.Type.Add(_ciselnikVetaType);
						break;
					case "STAV":
						_STAV.Type.Add(_ciselnikVetaType);
						break;
					case "STAVDITETEPRIPROPUSTENIMATKY":
						_STAVDITETEPRIPROPUSTENIMATKY.Type.Add(_ciselnikVetaType);
						break;
					case "STAVHLASENINEZADOUCIUDALOSTI":
						_STAVHLASENINEZADOUCIUDALOSTI.Type.Add(_ciselnikVetaType);
						break;
					case "STAVPACIENTAPRIPROPUSTENI":
						_STAVPACIENTAPRIPROPUSTENI.Type.Add(_ciselnikVetaType);
						break;
					case "STAVRANYDEKUBITU":
						_STAVRANYDEKUBITU.Type.Add(_ciselnikVetaType);
						break;
					case "STAVSADYDENOMINATORU":
						_STAVSADYDENOMINATORU.Type.Add(_ciselnikVetaType);
						break;
					case "STIMULACEOVARIIENDOMETRIAKET":
						_STIMULACEOVARIIENDOMETRIAKET.Type.Add(_ciselnikVetaType);
						break;
					case "STRANA":
						_STRANA.Type.Add(_ciselnikVetaType);
						break;
					case "STRANADEKUBITU":
						_STRANADEKUBITU.Type.Add(_ciselnikVetaType);
						break;
					case "STUPENFYZPOSKOZENIPACIENTA":
						_STUPENFYZPOSKOZENIPACIENTA.Type.Add(_ciselnikVetaType);
						break;
					case "STUPENZAVAZNOSTIDEKUBITU":
						_STUPENZAVAZNOSTIDEKUBITU.Type.Add(_ciselnikVetaType);
						break;
					// Both SUBTYP cases build the same wrapper type for different lists, matching
					// their shared container type in the field declarations.
					case "SUBTYPANAMNEZY":
						_SUBTYPANAMNEZY.Type.Add(new ciselnikTypVetaType(_ciselnikVetaType, _kontext));
						break;
					case "SUBTYPINDIKACE":
						_SUBTYPINDIKACE.Type.Add(new ciselnikTypVetaType(_ciselnikVetaType, _kontext));
						break;
					case "SYMPTOMY":
						_SYMPTOMY.Type.Add(_ciselnikVetaType);
						break;
					case "SYSTLAK":
						_SYSTLAK.Type.Add(_ciselnikVetaType);
						break;
					case "TAMPONADA":
						_TAMPONADA.Type.Add(_ciselnikVetaType);
						break;
					case "TAVIINDIKACEKVYKONU":
						_TAVIINDIKACEKVYKONU.Type.Add(_ciselnikVetaType);
						break;
					case "TAVIPRISTUP":
						_TAVIPRISTUP.Type.Add(_ciselnikVetaType);
						break;
					case "TAVIPRISTUP1":
						_TAVIPRISTUP1.Type.Add(_ciselnikVetaType);
						break;
					case "TAVIPRISTUP2":
						_TAVIPRISTUP2.Type.Add(_ciselnikVetaType);
						break;
					case "TAVITYPCHLOPNE":
						_TAVITYPCHLOPNE.Type.Add(_ciselnikVetaType);
						break;
					case "TEHOTENSTVI":
						_TEHOTENSTVI.Type.Add(_ciselnikVetaType);
						break;
					case "TERAPIEPOZJISTENIDEKUBITU":
						_TERAPIEPOZJISTENIDEKUBITU.Type.Add(_ciselnikVetaType);
						break;
					case "TESTYPROVEDENY":
						_TESTYPROVEDENY.Type.Add(_ciselnikVetaType);
						break;
					case "TMVRINDIKACEKVYKONU":
						_TMVRINDIKACEKVYKONU.Type.Add(_ciselnikVetaType);
						break;
					case "TMVRPRISTUP":
						_TMVRPRISTUP.Type.Add(_ciselnikVetaType);
						break;
					case "TMVRPRISTUP2":
						_TMVRPRISTUP2.Type.Add(_ciselnikVetaType);
						break;
					case "TNM_M":
						_TNM_M.Type.Add(new ciselnikTNMVetaType(_ciselnikVetaType, _kontext));
						break;
					case "TNM_N":
						_TNM_N.Type.Add(new ciselnikTNMVetaType(_ciselnikVetaType, _kontext));
						break;
					// TNM_R is the exception among the TNM cases: its record goes in unwrapped,
					// while the M, N and T cases around it wrap theirs.
					case "TNM_R":
						_TNM_R.Type.Add(_ciselnikVetaType);
						break;
					case "TNM_T":
						_TNM_T.Type.Add(new ciselnikTNMVetaType(_ciselnikVetaType, _kontext));
						break;
					case "TOXIKOLOGIELATKA":
						_TOXIKOLOGIELATKA.Type.Add(new ciselnikToxikologieLatkaVetaType(_ciselnikVetaType, _kontext));
						break;
					case "TOXIKOLOGIEMATERIAL":
						_TOXIKOLOGIEMATERIAL.Type.Add(_ciselnikVetaType);
						break;
					case "TOXIKOLOGIEMETODA":
						_TOXIKOLOGIEMETODA.Type.Add(_ciselnikVetaType);
						break;
					case "TOXIKOLOGIESKUPINALATKY":
						_TOXIKOLOGIESKUPINALATKY.Type.Add(_ciselnikVetaType);
						break;
					case "TOXIKOLOGIEVLIVLATKYNAUMRTI":
						_TOXIKOLOGIEVLIVLATKYNAUMRTI.Type.Add(_ciselnikVetaType);
						break;
					case "TTVIINDIKACEKVYKONU":
						_TTVIINDIKACEKVYKONU.Type.Add(_ciselnikVetaType);
						break;
					case "TTVIPRISTUP":
						_TTVIPRISTUP.Type.Add(_ciselnikVetaType);
						break;
					case "TTVIPRISTUP2":
						_TTVIPRISTUP2.Type.Add(_ciselnikVetaType);
						break;
					case "TYPABLACNIHOKATETRU":
						_TYPABLACNIHOKATETRU.Type.Add(_ciselnikVetaType);
						break;
					case "TYPAKSSTEMIKILLIPTRIDA":
						_TYPAKSSTEMIKILLIPTRIDA.Type.Add(_ciselnikVetaType);
						break;
					case "TYPAKSSTEMILOKALIZACE":
						_TYPAKSSTEMILOKALIZACE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPANGIOGRAFIEEFLK":
						_TYPANGIOGRAFIEEFLK.Type.Add(_ciselnikVetaType);
						break;
					case "TYPDEFIBRILACNIELEKTRODY":
						_TYPDEFIBRILACNIELEKTRODY.Type.Add(_ciselnikVetaType);
						break;
					case "TYPDOPRAVY":
						_TYPDOPRAVY.Type.Add(_ciselnikVetaType);
						break;
					case "TYPDUVODSOUCASNEOPERACE":
						_TYPDUVODSOUCASNEOPERACE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY":
						_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Type.Add(_ciselnikVetaType);
						break;
					case "TYPELEKTROANATOMICKEHOMAPOVANI":
						_TYPELEKTROANATOMICKEHOMAPOVANI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPELEKTRODY":
						_TYPELEKTRODY.Type.Add(_ciselnikVetaType);
						break;
					case "TYPFIBRILACESINI":
						_TYPFIBRILACESINI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPINDIKACE":
						_TYPINDIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPINTERVENCEVV":
						_TYPINTERVENCEVV.Type.Add(_ciselnikVetaType);
						break;
					case "TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE":
						_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPJINAKOMPLIKACE":
						_TYPJINAKOMPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPJINANEUROLOGICKEKOMPLIKACE":
						_TYPJINANEUROLOGICKEKOMPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPJINEINTERVENCE":
						_TYPJINEINTERVENCE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPJINYVYKON":
						_TYPJINYVYKON.Type.Add(_ciselnikVetaType);
						break;
					case "TYPKARDIOPLEGIETEPLOTA":
						_TYPKARDIOPLEGIETEPLOTA.Type.Add(_ciselnikVetaType);
						break;
					case "TYPKARDIOPLEGIEZPUSOBPODANI":
						_TYPKARDIOPLEGIEZPUSOBPODANI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPKATETRIZACNIINTERVENCEMITR":
						_TYPKATETRIZACNIINTERVENCEMITR.Type.Add(_ciselnikVetaType);
						break;
					case "TYPKLIPU":
						_TYPKLIPU.Type.Add(_ciselnikVetaType);
						break;
					case "TYPKOMPLIKACEVYKONU":
						_TYPKOMPLIKACEVYKONU.Type.Add(_ciselnikVetaType);
						break;
					case "TYPLECBAVSESTONEDELI":
						_TYPLECBAVSESTONEDELI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPLEDVINNEONEMOCNENI":
						_TYPLEDVINNEONEMOCNENI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPLEKUVTEHOTENSTVI":
						_TYPLEKUVTEHOTENSTVI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPMITYPPLASTIKA":
						_TYPMITYPPLASTIKA.Type.Add(_ciselnikVetaType);
						break;
					case "TYPMULTIPOLARNIHOKATETRU":
						_TYPMULTIPOLARNIHOKATETRU.Type.Add(_ciselnikVetaType);
						break;
					case "TYPNAHRADY":
						_TYPNAHRADY.Type.Add(_ciselnikVetaType);
						break;
					case "TYPNAHRADYMBJ":
						_TYPNAHRADYMBJ.Type.Add(_ciselnikVetaType);
						break;
					case "TYPNAVIGACE":
						_TYPNAVIGACE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPNEKORONARNIINTERVENCE":
						_TYPNEKORONARNIINTERVENCE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPONEMOCNENIVTEHOTENSTVI":
						_TYPONEMOCNENIVTEHOTENSTVI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPOPERACE":
						_TYPOPERACE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPOPERACECHLOPEN":
						_TYPOPERACECHLOPEN.Type.Add(_ciselnikVetaType);
						break;
					case "TYPOPERACNIPRISTUP":
						_TYPOPERACNIPRISTUP.Type.Add(_ciselnikVetaType);
						break;
					case "TYPPECE":
						_TYPPECE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPPOOPERACNIREVIZE":
						_TYPPOOPERACNIREVIZE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPPOSTNATALNIDIAGNOSTIKA":
						_TYPPOSTNATALNIDIAGNOSTIKA.Type.Add(_ciselnikVetaType);
						break;
					case "TYPPOUZITYSTEP":
						_TYPPOUZITYSTEP.Type.Add(_ciselnikVetaType);
						break;
					case "TYPPRENATALNIDIAGNOSTIKANEINVAZIVNI":
						_TYPPRENATALNIDIAGNOSTIKANEINVAZIVNI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPPRISTUPOVECESTY":
						_TYPPRISTUPOVECESTY.Type.Add(_ciselnikVetaType);
						break;
					case "TYPPROMECHANICKOUSRDECNIPODPORUCASOVE":
						_TYPPROMECHANICKOUSRDECNIPODPORUCASOVE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPRANNEKOMPLIKACEINFEKCE":
						_TYPRANNEKOMPLIKACEINFEKCE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPREGURGITACE":
						_TYPREGURGITACE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPROZSAHUPOSTIZENI":
						_TYPROZSAHUPOSTIZENI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPSEGMENTAORTY":
						_TYPSEGMENTAORTY.Type.Add(_ciselnikVetaType);
						break;
					case "TYPSEGMENTU":
						_TYPSEGMENTU.Type.Add(_ciselnikVetaType);
						break;
					case "TYPSINOVETACHYKARDIE":
						_TYPSINOVETACHYKARDIE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPSPORTU":
						_TYPSPORTU.Type.Add(_ciselnikVetaType);
						break;
					case "TYPSTENT":
						_TYPSTENT.Type.Add(_ciselnikVetaType);
						break;
					case "TYPTERAPIENAJIP":
						_TYPTERAPIENAJIP.Type.Add(_ciselnikVetaType);
						break;
					case "TYPUMRTI":
						_TYPUMRTI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPUZAVIRANICEVAO":
						_TYPUZAVIRANICEVAO.Type.Add(_ciselnikVetaType);
						break;
					case "TYPUZAVIRANICEVMITR":
						_TYPUZAVIRANICEVMITR.Type.Add(_ciselnikVetaType);
						break;
					case "TYPUZIVANIKYSELINYLISTOVE":
						_TYPUZIVANIKYSELINYLISTOVE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPVYKONUABLACE":
						_TYPVYKONUABLACE.Type.Add(_ciselnikVetaType);
						break;
					case "TYPVYKONUELEKTRODA":
						_TYPVYKONUELEKTRODA.Type.Add(_ciselnikVetaType);
						break;
					case "TYPVYKONUGENERATOR":
						_TYPVYKONUGENERATOR.Type.Add(_ciselnikVetaType);
						break;
					case "TYPVYSETRENIPOSTDIAGNOSTIKY":
						_TYPVYSETRENIPOSTDIAGNOSTIKY.Type.Add(_ciselnikVetaType);
						break;
					case "TYPVYSLEDKUPRENSCREENING":
						_TYPVYSLEDKUPRENSCREENING.Type.Add(_ciselnikVetaType);
						break;
					case "TYPVZDELANI":
						_TYPVZDELANI.Type.Add(_ciselnikVetaType);
						break;
					case "TYPYFIBRILACESINI":
						_TYPYFIBRILACESINI.Type.Add(_ciselnikVetaType);
						break;
					case "UKONCENINEBOPOKRACOVANIHOSPITALIZACE":
						_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Type.Add(_ciselnikVetaType);
						break;
					case "UKONCENIPERSC":
						_UKONCENIPERSC.Type.Add(_ciselnikVetaType);
						break;
					case "UKONCENIVAGINALNE":
						_UKONCENIVAGINALNE.Type.Add(_ciselnikVetaType);
						break;
					case "UMISTENIDEKUBITU":
						_UMISTENIDEKUBITU.Type.Add(_ciselnikVetaType);
						break;
					case "UMISTENISTIMULACNIELEKTRODY":
						_UMISTENISTIMULACNIELEKTRODY.Type.Add(_ciselnikVetaType);
						break;
					case "UMYSLNASILNIKA":
						_UMYSLNASILNIKA.Type.Add(_ciselnikVetaType);
						break;
					case "VAHA":
						_VAHA.Type.Add(_ciselnikVetaType);
						break;
					case "VASKULARNIUZAVIRACITECHNIKA":
						_VASKULARNIUZAVIRACITECHNIKA.Type.Add(_ciselnikVetaType);
						break;
					case "VEKNASILNIKA":
						_VEKNASILNIKA.Type.Add(_ciselnikVetaType);
						break;
					case "VICECETNETEHOTENSTVIJAKE":
						_VICECETNETEHOTENSTVIJAKE.Type.Add(_ciselnikVetaType);
						break;
					case "VITALITA":
						_VITALITA.Type.Add(_ciselnikVetaType);
						break;
					case "VITAMINK":
						_VITAMINK.Type.Add(_ciselnikVetaType);
						break;
					case "VROZENAVADAVRODINE":
						_VROZENAVADAVRODINE.Type.Add(_ciselnikVetaType);
						break;
					case "VYBRANENEMOCIAKOMPLIKACE":
						_VYBRANENEMOCIAKOMPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "VYKONNAAORTE":
						_VYKONNAAORTE.Type.Add(_ciselnikVetaType);
						break;
					// The label ends in UZIS like the class name, but it is matched like any other
					// id and gets no special handling.
					case "VYKONYKLINDENOMINATORUUZIS":
						_VYKONYKLINDENOMINATORUUZIS.Type.Add(new ciselnikVykonyKlinDenominatoruUzisVetaType(_ciselnikVetaType, _kontext));
						break;
					case "VYROBCEELEKTRODAGENERATOR":
						_VYROBCEELEKTRODAGENERATOR.Type.Add(_ciselnikVetaType);
						break;
					case "VYSLEDEKGRAVIDITY":
						_VYSLEDEKGRAVIDITY.Type.Add(_ciselnikVetaType);
						break;
					case "VYSLEDEKTEHOTENSTVI":
						_VYSLEDEKTEHOTENSTVI.Type.Add(_ciselnikVetaType);
						break;
					case "VYSLEDEKVYSETRENI":
						_VYSLEDEKVYSETRENI.Type.Add(_ciselnikVetaType);
						break;
					case "VYZIVANOVOROZENCE":
						_VYZIVANOVOROZENCE.Type.Add(_ciselnikVetaType);
						break;
					case "VZDELANI":
						_VZDELANI.Type.Add(_ciselnikVetaType);
						break;
					case "VZDELANILPZ":
						_VZDELANILPZ.Type.Add(_ciselnikVetaType);
						break;
					case "VZDELANIRODICKA":
						_VZDELANIRODICKA.Type.Add(_ciselnikVetaType);
						break;
					case "VZTAH":
						_VZTAH.Type.Add(_ciselnikVetaType);
						break;
					case "ZACHOVNEOPERACEMOZNOSTI":
						_ZACHOVNEOPERACEMOZNOSTI.Type.Add(_ciselnikVetaType);
						break;
					case "ZAKLADNIKARDIALNIDG":
						_ZAKLADNIKARDIALNIDG.Type.Add(_ciselnikVetaType);
						break;
					case "ZAKLADNIPRICINAKOMOROVETACHYKARDIE":
						_ZAKLADNIPRICINAKOMOROVETACHYKARDIE.Type.Add(_ciselnikVetaType);
						break;
					case "ZAKLADNIUZEMNIJEDNOTKYLPZ":
						_ZAKLADNIUZEMNIJEDNOTKYLPZ.Type.Add(new ciselnikZakladniUzemniJednotkyLpzVetaType(_ciselnikVetaType, _kontext));
						break;
					case "ZAMESTNANIVV":
						_ZAMESTNANIVV.Type.Add(_ciselnikVetaType);
						break;
					case "ZAMYSLENOICSI":
						_ZAMYSLENOICSI.Type.Add(_ciselnikVetaType);
						break;
					case "ZAMYSLENOPGTESTING":
						_ZAMYSLENOPGTESTING.Type.Add(_ciselnikVetaType);
						break;
					case "ZAVADECPROSTIMULACIPREVODSYSTEMU":
						_ZAVADECPROSTIMULACIPREVODSYSTEMU.Type.Add(_ciselnikVetaType);
						break;
					case "ZAVAZNEKOMPLIKACETEHOTENSTVIAPORODU":
						_ZAVAZNEKOMPLIKACETEHOTENSTVIAPORODU.Type.Add(_ciselnikVetaType);
						break;
					case "ZDRAVOTNICKEODDELENI":
						_ZDRAVOTNICKEODDELENI.Type.Add(new ciselnikZdravotnickeOddeleniVetaType(_ciselnikVetaType, _kontext));
						break;
					case "ZDRAVOTNICKEZARIZENI":
						_ZDRAVOTNICKEZARIZENI.Type.Add(new ciselnikZdravotnickeZarizeniVetaType(_ciselnikVetaType, _kontext));
						break;
					// This case and ZDRAVOTNICKEZARIZENI above build different wrappers, the
					// Detail one here and the plain facility wrapper there, even though the ids
					// share a stem.
					case "ZDRAVOTNICKEZARIZENIPRONOR":
						_ZDRAVOTNICKEZARIZENIPRONOR.Type.Add(new ciselnikZdravotnickeZarizeniDetailVetaType(_ciselnikVetaType, _kontext));
						break;
					// ZDRAVOTNIPOJISTOVNA records become ciselnikZdrpojVetaType wrappers.
					case "ZDRAVOTNIPOJISTOVNA":
						_ZDRAVOTNIPOJISTOVNA.Type.Add(new ciselnikZdrpojVetaType(_ciselnikVetaType, _kontext));
						break;
					case "ZDROJCYKLUOOEMB":
						_ZDROJCYKLUOOEMB.Type.Add(_ciselnikVetaType);
						break;
					// ZEME records become ciselnikCzemVetaType wrappers. This is the last wrapped
					// case; only plain ones follow to the end of the switch.
					case "ZEME":
						_ZEME.Type.Add(new ciselnikCzemVetaType(_ciselnikVetaType, _kontext));
						break;
					case "ZHODNOCENICTG":
						_ZHODNOCENICTG.Type.Add(_ciselnikVetaType);
						break;
					case "ZHODNOCENIPORODU":
						_ZHODNOCENIPORODU.Type.Add(_ciselnikVetaType);
						break;
					case "ZIJESDETMI":
						_ZIJESDETMI.Type.Add(_ciselnikVetaType);
						break;
					case "ZIJESOSOBOUUZDROG":
						_ZIJESOSOBOUUZDROG.Type.Add(_ciselnikVetaType);
						break;
					case "ZLOMENINA":
						_ZLOMENINA.Type.Add(_ciselnikVetaType);
						break;
					case "ZOBRAZOVACIMETODA":
						_ZOBRAZOVACIMETODA.Type.Add(_ciselnikVetaType);
						break;
					case "ZPUSOBAPLIKACE":
						_ZPUSOBAPLIKACE.Type.Add(_ciselnikVetaType);
						break;
					case "ZPUSOBFIXACEKOMPONENTY":
						_ZPUSOBFIXACEKOMPONENTY.Type.Add(_ciselnikVetaType);
						break;
					case "ZPUSOBFIXACEPATELY":
						_ZPUSOBFIXACEPATELY.Type.Add(_ciselnikVetaType);
						break;
					case "ZPUSOBPORODU":
						_ZPUSOBPORODU.Type.Add(_ciselnikVetaType);
						break;
					case "ZPUSOBPROVEDENI":
						_ZPUSOBPROVEDENI.Type.Add(_ciselnikVetaType);
						break;
					case "ZPUSOBREVIZNIHOVYKONU":
						_ZPUSOBREVIZNIHOVYKONU.Type.Add(_ciselnikVetaType);
						break;
					case "ZPUSOBTRANS":
						_ZPUSOBTRANS.Type.Add(_ciselnikVetaType);
						break;
					case "ZPUSOBUKONCENI":
						_ZPUSOBUKONCENI.Type.Add(_ciselnikVetaType);
						break;
					case "ZPUSOBUKONHOSP":
						_ZPUSOBUKONHOSP.Type.Add(_ciselnikVetaType);
						break;
					case "ZPUSOBUKONURGPRIJ":
						_ZPUSOBUKONURGPRIJ.Type.Add(_ciselnikVetaType);
						break;
					// The switch has no default section, so a record whose id matches none of the
					// labels is dropped without error. The instance then keeps every list empty,
					// the default version and a null context, and the caller gets no sign that
					// nothing was stored.
					case "ZPUSOBZISKANIDNA":
						_ZPUSOBZISKANIDNA.Type.Add(_ciselnikVetaType);
						break;
				}
			}
			else
			{
				// This branch is reached for null and for every object that is not a
				// ciselnikVetaType. The as cast yields null both for a null input and for any
				// non-string object, and the next test treats those two alike.
				string text = vstup as string;
				// IsNullOrEmpty sends null, the empty string and non-string objects to the context
				// branch. A string of only spaces is not empty, so it replaces the version.
				if (!string.IsNullOrEmpty(text))
				{
					// Any non-empty string is taken as the version without a format check, so
					// "abc" replaces the default just as a numbered version would.
					_verze = text;
				}
				else
				{
					// Stores the argument itself. For null the context stays at its default; for
					// an empty string the context becomes that string; any other object is kept by
					// reference. Each call takes only this branch or the record branch, so a
					// context set here is never seen by wrappers made in the same call.
					_kontext = vstup;
				}
			}
		}
		#endregion

	}
}
