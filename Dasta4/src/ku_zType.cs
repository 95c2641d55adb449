/*
 * Holds one XML/data-contract node that has child elements (drug, urgent-info, report, text,
 * diagnosis and per-event blocks) and a set of string attributes such as `typku`, `fazespec` and
 * `idku`. Each setter stores the value, points a child's `__Parent` back at this node and raises a
 * change notification, so a tree of these objects stays linked and observable as it is edited.
 * Read-only `_RefResolver` properties turn a coded attribute into its descriptive text, either
 * from a fixed chain of comparisons or by a lookup in a code list from `DataProvider.CiselnikDs`.
 * Setters of coded attributes also notify under the matching resolver name, so bound views refresh
 * the derived text.
 */
using System;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Dasta4
{
	namespace urn_cz__mzcr_ns_dasta_ds4_ds_ip
	{

		#region ku_zType

		public partial class ku_zType : INativeSerializable, IValidatable, IVersioned<ku_zType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
		{
			/// <summary>
			/// Optional child element `lek_poz`, written as an XML element and a data member of the
			/// same name; `FieldAttribute` carries the label, the description, the schema node URI
			/// and the schema file as metadata only, and nothing here checks them.
			/// </summary>
			[FieldAttribute(Label="datový blok léky - z objednávky", Description="pokyny: 1. léky, které se váží k této KU přepisuje se z objednávky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01" +
				"</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABD.htm\">le</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:lek_poz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[XmlElement(ElementName="lek_poz")]
			[DataMember(Name="lek_poz")]
			public leType lek_poz
			{
				get { return _lek_poz; }
				// The setter acts only when `!=` reports a different value, so assigning the
				// object already stored raises no event. A non-null value gets `__Parent` set to
				// this node before `NotifyPropertyChanged` runs, so listeners see a child already
				// linked. Assigning null clears the field but leaves the old child's `__Parent` as
				// it was.
				set { if(value != _lek_poz) { _lek_poz = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("lek_poz"); } }
			}
			
			/// <summary>
			/// Optional urgent-information child. It follows the same store, link-parent and notify
			/// order as `lek_poz`.
			/// </summary>
			[XmlElement(ElementName="urg_poz")]
			[FieldAttribute(Label="datový blok urgentních informací „u“- z objednávky", Description="pokyny: 1. urgentní informace, které se váží k této KU, přepisuje se z objednávky 2. viz <a href=\"ht" +
				"tps://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm\">u</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:urg_poz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name="urg_poz")]
			public uType urg_poz
			{
				get { return _urg_poz; }
				set { if(value != _urg_poz) { _urg_poz = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("urg_poz"); } }
			}
			
			/// <summary>
			/// Optional child holding legislative reports, handled by the same setter pattern.
			/// </summary>
			[DataMember(Name="leg_vyk")]
			[XmlElement(ElementName="leg_vyk")]
			[FieldAttribute(Label="legislativní výkazy", Description="pokyny: přepisuje se z objednávky", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:leg_vyk", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public legVykType leg_vyk
			{
				get { return _leg_vyk; }
				set { if(value != _leg_vyk) { _leg_vyk = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("leg_vyk"); } }
			}
			
			/// <summary>
			/// `text` is the only child element marked `Required=true` in its `FieldAttribute`. The
			/// setter still accepts null, so the requirement is only metadata for whatever reads
			/// these attributes.
			/// </summary>
			[XmlElement(ElementName="text")]
			[FieldAttribute(Label="vlastní text sdělení", Description="pokyny: Neformalizované sdělení, formalizované viz dále. Podrobný výklad viz <a href=\"https:/" +
				"/www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02\">02</a> .", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name="text")]
			public textType text
			{
				get { return _text; }
				set { if(value != _text) { _text = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("text"); } }
			}
			
			/// <summary>
			/// Optional closing-summary text. It shares the `textType` type with `text` and
			/// `text_pp` but keeps its own backing field and event name.
			/// </summary>
			[DataMember(Name="text_zaver")]
			[XmlElement(ElementName="text_zaver")]
			[FieldAttribute(Label="text závěrečného souhrnu a hodnocení", Description="pokyny: 1. stručný text 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm" +
				"#spok02\">02</a> poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:text_zaver", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public textType text_zaver
			{
				get { return _text_zaver; }
				set { if(value != _text_zaver) { _text_zaver = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("text_zaver"); } }
			}
			
			/// <summary>
			/// Optional text meant for the patient, handled like the other `textType` children.
			/// </summary>
			[DataMember(Name="text_pp")]
			[XmlElement(ElementName="text_pp")]
			[FieldAttribute(Label="text pro pacienta", Description="pokyny: 1. stručný text 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02\">" +
				"02</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duverne_pok\">duverne - pokyny</a> poznámky: blok <a href=\"https://www.dastacr" +
				".cz/dasta/hypertext/DSACS.htm\">text</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:text_pp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public textType text_pp
			{
				get { return _text_pp; }
				set { if(value != _text_pp) { _text_pp = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("text_pp"); } }
			}
			
			/// <summary>
			/// Repeating child element: each `dgzType` in the list is written as its own `dg_vys`
			/// element. The `BindingList` lets item additions be observed, not just replacement of
			/// the whole list.
			/// </summary>
			[DataMember(Name="dg_vys")]
			[XmlElement(ElementName="dg_vys")]
			[FieldAttribute(Label="blok diagnózy - z vyšetření", Description="pokyny: 1. diagnózy, které vyplývají ze zprávy (vázané k tomuto vyšetření) - aktualizace o" +
				"proti původnímu dg_poz 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"h" +
				"ttps://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:dg_vys", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public BindingList< dgzType > dg_vys
			{
				get { return _dg_vys; }
				// On assignment, each item already in the new list gets this node as parent. A
				// `ListChanged` handler then parents every later-added non-null item and forwards
				// any list change through `NotifyListener` under the name `dg_vys`. For example,
				// adding a diagnosis at index 2 sets `dg_vys[2].__Parent` and then raises the
				// event. Removals and resets only forward the event.
				set { if(value != _dg_vys) { _dg_vys = value; if(value != null) { foreach(var x in value) x.__Parent = this; value.ListChanged += delegate(object sender, ListChangedEventArgs e) { if(e.ListChangedType == ListChangedType.ItemAdded && dg_vys[e.NewIndex] != null) dg_vys[e.NewIndex].__Parent = this; this.NotifyListener(new PropertyChangedEventArgs("dg_vys")); }; } NotifyPropertyChanged("dg_vys"); } }
			}
			
			/// <summary>
			/// Optional drug block taken from the examination, the counterpart of `lek_poz`, using
			/// the single-child setter pattern.
			/// </summary>
			[DataMember(Name="le_vys")]
			[XmlElement(ElementName="le_vys")]
			[FieldAttribute(Label="blok léky - z vyšetření", Description="pokyny: 1. léky, které vyplývají ze zprávy (vázané k tomuto vyšetření) - aktualizace op" +
				"roti původnímu lek_poz 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=" +
				"\"https://www.dastacr.cz/dasta/hypertext/DSABD.htm\">le</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:le_vys", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public leType le_vys
			{
				get { return _le_vys; }
				set { if(value != _le_vys) { _le_vys = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("le_vys"); } }
			}
			
			/// <summary>
			/// The property `_choice_0` is backed by the field `__choice_0`, with two underscores.
			/// It wraps a choice group as one optional child element.
			/// </summary>
			[XmlElement(ElementName="_choice_0")]
			[DataMember(Name="_choice_0")]
			[FieldAttribute(Label="_choice_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public __choiceType_0 _choice_0
			{
				get { return __choice_0; }
				set { if(value != __choice_0) { __choice_0 = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("_choice_0"); } }
			}
			
			/// <summary>
			/// Repeating block, one entry per reported item. It is linked and observed exactly like
			/// `dg_vys`.
			/// </summary>
			[XmlElement(ElementName="auzku")]
			[DataMember(Name="auzku")]
			[FieldAttribute(Label="blok pro sdělení výkonu nebo ZÚMu pro tuto klinickou událost", Description="poznámky: opakuje se dle počtu sdělovaných dg., výkonů, ZÚMů", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:auzku", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public BindingList< auzkuType > auzku
			{
				get { return _auzku; }
				// Same list wiring as `dg_vys`: existing items are parented at assignment, later
				// additions through the `ListChanged` handler, and every list change is forwarded
				// under `auzku`.
				set { if(value != _auzku) { _auzku = value; if(value != null) { foreach(var x in value) x.__Parent = this; value.ListChanged += delegate(object sender, ListChangedEventArgs e) { if(e.ListChangedType == ListChangedType.ItemAdded && auzku[e.NewIndex] != null) auzku[e.NewIndex].__Parent = this; this.NotifyListener(new PropertyChangedEventArgs("auzku")); }; } NotifyPropertyChanged("auzku"); } }
			}
			
			/// <summary>
			/// Optional extension element whose type is `AnyType` from the sibling `ds_type`
			/// namespace, so the attributes here are fully qualified. Its setter uses the same
			/// parent-linking pattern.
			/// </summary>
			[System.Xml.Serialization.XmlElement(ElementName="kuzAny")]
			[System.Runtime.Serialization.DataMemberAttribute(Name="kuzAny")]
			[obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:kuzAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.@AnyType kuzAny
			{
				get { return _kuzAny; }
				set { if(value != _kuzAny) { _kuzAny = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("kuzAny"); } }
			}
			
			/// <summary>
			/// Required XML attribute. Metadata allows 1 to 20 characters, and `MaxLength(20)`
			/// exposes the upper bound to DataAnnotations validators. The setter itself checks
			/// neither bound.
			/// </summary>
			[FieldAttribute(Label="typ klinické události", MinLength=1, MaxLength=20, Description="Podrobné popisy KU - viz dokument: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWV.htm\">" +
				"klinické události</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typku_pok\">typku - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:typku", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name="typku")]
			[XmlAttribute("typku")]
			[System.ComponentModel.DataAnnotations.MaxLength(20)]
			public string typku
			{
				get { return _typku; }
				// Two events are raised because `typku_RefResolver` is computed from this value.
				// Without the second notification, a view bound to the resolver would keep showing
				// the row for the old code.
				set { if(value != _typku) { _typku = value; NotifyPropertyChanged("typku"); NotifyPropertyChanged("typku_RefResolver"); } }
			}
			
			/// <summary>
			/// Optional attribute of 1 to 40 characters. Since nothing derives from it, its setter
			/// raises only its own event.
			/// </summary>
			[FieldAttribute(Label="specifikace k typu k. u. lokální", MinLength=1, MaxLength=40, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typkuspeclok_pok\">typkuspec" +
				"lok - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typkuspeclok_pozn\">typkuspeclok - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:typkuspeclok", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name="typkuspeclok")]
			[XmlAttribute("typkuspeclok")]
			[System.ComponentModel.DataAnnotations.MaxLength(40)]
			public string typkuspeclok
			{
				get { return _typkuspeclok; }
				set { if(value != _typkuspeclok) { _typkuspeclok = value; NotifyPropertyChanged("typkuspeclok"); } }
			}
			
			/// <summary>
			/// Required attribute restricted by metadata to `ZP`, `ZF`, `ZO`, `ZK`, `ZR` or `ZS`.
			/// The setter accepts any string, and `fazespec_RefResolver` returns null for anything
			/// outside the list.
			/// </summary>
			[XmlAttribute("fazespec")]
			[DataMember(Name="fazespec")]
			[FieldAttribute(Label="specifikace fáze", Enumeration=new string[] {"ZP", "ZF", "ZO", "ZK", "ZR", "ZS"}, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:fazespec", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public string fazespec
			{
				get { return _fazespec; }
				// Also notifies `fazespec_RefResolver`, whose text depends on this value.
				set { if(value != _fazespec) { _fazespec = value; NotifyPropertyChanged("fazespec"); NotifyPropertyChanged("fazespec_RefResolver"); } }
			}
			
			/// <summary>
			/// The metadata pattern asks for at least eight characters from letters, digits, `_`,
			/// `:`, `.` and `-`, then a dot and 1 to 10 digits. `ABCDEFGH.12` matches, while
			/// `ABC.1` fails because only three characters precede the dot. The total length is
			/// capped at 40.
			/// </summary>
			[DataMember(Name="idku")]
			[XmlAttribute("idku")]
			[FieldAttribute(Label="ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázané s konkrétní KU!", Pattern="^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", MinLength=1, MaxLength=40, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idku_pok\">idku - pokyny" +
				"</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:idku", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[System.ComponentModel.DataAnnotations.MaxLength(40)]
			public string idku
			{
				get { return _idku; }
				set { if(value != _idku) { _idku = value; NotifyPropertyChanged("idku"); } }
			}
			
			/// <summary>
			/// Carries the same pattern and 40-character cap as `idku`. Its description ties
			/// whether it is mandatory to the event-type code list, which this class does not
			/// check.
			/// </summary>
			[DataMember(Name="idsub")]
			[FieldAttribute(Label="ID dílčího úkolu", Pattern="^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", MinLength=1, MaxLength=40, Description="pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2. je ve vazbě na " +
				"číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI.htm\">[TYP_KU]</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ." +
				"htm#idsub_pok\">idsub - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:idsub", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[XmlAttribute("idsub")]
			[System.ComponentModel.DataAnnotations.MaxLength(40)]
			public string idsub
			{
				get { return _idsub; }
				set { if(value != _idsub) { _idsub = value; NotifyPropertyChanged("idsub"); } }
			}
			
			/// <summary>
			/// Local identifier with length limits only and no pattern. The setter raises only its
			/// own event.
			/// </summary>
			[DataMember(Name="idkulok")]
			[XmlAttribute("idkulok")]
			[FieldAttribute(Label="ID klinické události lokální (pro lokální komunikace)", MinLength=1, MaxLength=40, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idkulok_pok\">idk" +
				"ulok - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:idkulok", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[System.ComponentModel.DataAnnotations.MaxLength(40)]
			public string idkulok
			{
				get { return _idkulok; }
				set { if(value != _idkulok) { _idkulok = value; NotifyPropertyChanged("idkulok"); } }
			}
			
			/// <summary>
			/// Metadata allows `V`, `S` or `N`. The setter also notifies `urgentni_RefResolver`.
			/// </summary>
			[FieldAttribute(Label="urgentní zpráva (z požadavku objednavatele)", Enumeration=new string[] {"V", "S", "N"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urgentni_pok\">u" +
				"rgentni - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:urgentni", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name="urgentni")]
			[XmlAttribute("urgentni")]
			public string urgentni
			{
				get { return _urgentni; }
				set { if(value != _urgentni) { _urgentni = value; NotifyPropertyChanged("urgentni"); NotifyPropertyChanged("urgentni_RefResolver"); } }
			}
			
			/// <summary>
			/// Metadata allows `E`, `R`, `Z`, `P`, `N` or `S`. Unlike the inline resolvers, its
			/// description text comes from the `LVUIN` code list through `urg_info_RefResolver`.
			/// </summary>
			[DataMember(Name="urg_info")]
			[FieldAttribute(Label="urgentnost informace (rozhodnutí zpracovatele)", Enumeration=new string[] {"E", "R", "Z", "P", "N", "S"}, Description="pokyny: 1. implicitní = N 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm" +
				"#urg_info_pok\">urg_info - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urg_info_pozn\">urg_info - poz" +
				"námky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:urg_info", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[XmlAttribute("urg_info")]
			public string urg_info
			{
				get { return _urg_info; }
				set { if(value != _urg_info) { _urg_info = value; NotifyPropertyChanged("urg_info"); NotifyPropertyChanged("urg_info_RefResolver"); } }
			}
			
			/// <summary>
			/// Metadata allows `1`, `2` or `3`. The value is kept as a string, so the resolver
			/// compares text, not numbers.
			/// </summary>
			[XmlAttribute("duvernost")]
			[FieldAttribute(Label="stupeň důvěrnosti zprávy", Enumeration=new string[] {"1", "2", "3"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duvernost_pok\">duverno" +
				"st - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:duvernost", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name="duvernost")]
			public string duvernost
			{
				get { return _duvernost; }
				set { if(value != _duvernost) { _duvernost = value; NotifyPropertyChanged("duvernost"); NotifyPropertyChanged("duvernost_RefResolver"); } }
			}
			
			/// <summary>
			/// Metadata pattern `^(A|N)$` permits exactly one letter, `A` or `N`. The setter also
			/// notifies `duverne_RefResolver`.
			/// </summary>
			[DataMember(Name="duverne")]
			[XmlAttribute("duverne")]
			[FieldAttribute(Label="důvěrná informace pro lékaře", Pattern="^(A|N)$", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duverne_pok\">duverne - pokyny</a>" +
				"", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:duverne", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public string duverne
			{
				get { return _duverne; }
				set { if(value != _duverne) { _duverne = value; NotifyPropertyChanged("duverne"); NotifyPropertyChanged("duverne_RefResolver"); } }
			}
			
			/// <summary>
			/// `XmlIgnore` keeps this derived value out of XML output despite the `XmlElement`
			/// attribute, and `NotMapped` keeps it out of Entity Framework mapping. With only a
			/// getter, it cannot be assigned.
			/// </summary>
			[XmlIgnore]
			[XmlElement(ElementName="fazespec_RefResolver")]
			[DataMember(Name="fazespec_RefResolver")]
			[NotMapped]
			[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:fazespec_RefResolver")]
			public string fazespec_RefResolver
			{
				// Exact, case-sensitive comparisons against the backing field. For example, `ZO`
				// yields the text for a correction that replaces everything sent earlier. Null,
				// `zo` or any unlisted code falls through to null.
				get { if(_fazespec == "ZP") return "zpracovávání zakázky (průběžné sdělování dílčích výsledků nebo zpráv) - může se v čase opakovat, bude následovat ZF;"; else if(_fazespec == "ZF") return "zpracování zakázky finální (finální sdělení a ukončení zakázky) - sděluje se jen jednou, po ZF není možné další" + 
					" ZF nebo ZP"; else if(_fazespec == "ZO") return "oprava zpracované zakázky (z rozhodnutí dodavatele) - vše původně zaslané bude zrušeno a nahrazeno zasílaným obsahem"; else if(_fazespec == "ZK") return "finálně zpracovaná zakázka je v\u00A0kopii zasílána jako součást objednávky nebo na vyžádání (výpis dat)"; else if(_fazespec == "ZR") return "rozpracovaná zakázka je předávána k\u00A0dalšímu zpracovávání"; else if(_fazespec == "ZS") return "storno zpracované zakázky (z rozhodnutí dodavatele) - vše původně zaslané bude zrušeno (bez dodání nových dat)"; else
				    return null; }
			}
			
			[XmlElement(ElementName="urgentni_RefResolver")]
			[DataMember(Name="urgentni_RefResolver")]
			[XmlIgnore]
			[NotMapped]
			[FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:urgentni_RefResolver")]
			public string urgentni_RefResolver
			{
				// Maps `V`, `S` and `N` to their texts. Any other value, including null, returns
				// null.
				get { if(_urgentni == "V") return "jedná se o urgentní zprávu typu \"vitální indikace\""; else if(_urgentni == "S") return "jedná se urgentní zprávu typu \"statim\""; else if(_urgentni == "N") return "není" + 
					" urgentní (implicitní)"; else
				    return null; }
			}
			
			[DataMember(Name="duvernost_RefResolver")]
			[FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:duvernost_RefResolver")]
			[XmlIgnore]
			[XmlElement(ElementName="duvernost_RefResolver")]
			[NotMapped]
			public string duvernost_RefResolver
			{
				// `"1"`, `"2"` and `"3"` are compared as strings, so `" 1"` or `"01"` returns
				// null.
				get { if(_duvernost == "1") return "standardní dokument (implicitně) - není-li údaj uveden, považuje se stupeň důvěrnosti dokumentu za „standardní“"; else if(_duvernost == "2") return "důvěrný dokument - dokument, u něhož se předpokládá omezený přístup např. na pracovníky určitého pracovišt" +
					"ě či zařazení"; else if(_duvernost == "3") return "tajný dokument - existují závažné důvody, aby byl přístup povolen jen autorovi a cíleně vybraným konkrétním uživatelům (např. žadateli)"; else
				    return null; }
			}
			
			[XmlElement(ElementName="duverne_RefResolver")]
			[XmlIgnore]
			[DataMember(Name="duverne_RefResolver")]
			[FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:duverne_RefResolver")]
			[NotMapped]
			public string duverne_RefResolver
			{
				// Only `A` and `N` resolve, which matches the attribute's pattern.
				get { if(_duverne == "A") return "jedná se o důvěrné sdělení pouze lékaři = zpráva je určena jen pro lékaře, ne pro pacienta"; else if(_duverne == "N") return "není důvěrné (implicitní)"; else
				    return null; }
			}
			
			[DataMember(Name="typku_RefResolver")]
			[XmlElement(ElementName="typku_RefResolver")]
			[XmlIgnore]
			[NotMapped]
			[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:typku_RefResolver")]
			public typ_kuVetaType typku_RefResolver
			{
				// Returns null without touching the code list when `typku` is unset. Otherwise it
				// searches the `TYP_KU` rows using each row's `klic` passed through `TrimOrNull`
				// as the key and `typku` as the value sought. Unlike the inline resolvers, the
				// result is a code-list row, not a string.
				get { if(typku == null) return null; return LinqUtil.GetValue(DataProvider.CiselnikDs.TYP_KU.VETA, typku, x=> x.klic.TrimOrNull() ); }
			}
			
			[DataMember(Name="typku_ValueSet")]
			[NotMapped]
			[FieldAttribute(Optional=false, MaxOccurs=int.MaxValue, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:typku_ValueSet")]
			[XmlIgnore]
			[XmlElement(ElementName="typku_ValueSet")]
			public BindingList< typ_kuVetaType > typku_ValueSet
			{
				// Exposes the whole `TYP_KU` row list as the set of allowed `typku` values, so it
				// reflects whatever `DataProvider.CiselnikDs` currently holds.
				get { return DataProvider.CiselnikDs.TYP_KU.VETA; }
			}
			
			[FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:urg_info_RefResolver")]
			[DataMember(Name="urg_info_RefResolver")]
			[NotMapped]
			[XmlIgnore]
			[XmlElement(ElementName="urg_info_RefResolver")]
			public lvuinVetaType urg_info_RefResolver
			{
				// The same lookup as `typku_RefResolver`, against the `LVUIN` rows and keyed on
				// `urg_info`. It returns null straight away when `urg_info` is null.
				get { if(urg_info == null) return null; return LinqUtil.GetValue(DataProvider.CiselnikDs.LVUIN.VETA, urg_info, x=> x.klic.TrimOrNull() ); }
			}
		}
		#endregion ku_zType
}

}
