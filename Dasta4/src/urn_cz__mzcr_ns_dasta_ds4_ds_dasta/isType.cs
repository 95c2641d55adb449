/*
 * Models one sender block as an object graph that is read from XML, written back, checked against
 * schema facets, diffed and patched as document actions, copied, and turned into a display tree.
 * Deserialize builds an instance from an XmlReaderEx, and Serialize or SerializeAsElement write it
 * back in the same member order. Validate collects violations into a ValidationContext instead of
 * throwing. GetActions compares two versions, and ProcessDocumentAction replays a single action
 * chosen by member path. Every property setter stores a value only when it differs and then
 * notifies; the setters of as, os, a and isAny also point each child's __Parent at this instance.
 * The CopyTo overloads map into this type or into the older _isType form through a MappingContext
 * that tracks visited instances.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

#pragma warning disable 108, 114, 1591, 3021

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
	/// <summary>
	/// *is – odesílatel - varianta pro DS4
	/// </summary>
	[DataContract(Name = "isType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
	[obvaRel.Util.Field(Label = "*is – odesílatel - varianta pro DS4", Description = "Základní informace o odesílateli (jednom z odesílatelů) zasílaného souboru a data pacienta nebo pacientů. Varianta pouze pro DS4.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
	public class isType : INativeSerializable, IValidatable, IVersioned<isType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

		/// <summary>
		/// Creates empty os and any lists through their setters, so os already carries its
		/// ListChanged handler. InitDefaults then gives the instance a fresh as child. Deserialize
		/// and Clone both start from this constructor.
		/// </summary>
		public isType() {
			this.os = new BindingList<osType>();
			this.any = new BindingList<object>();
			InitDefaults();
		}

		/// <summary>
		/// Leaves os, any and as all null unless initDefaults is true, and even then only as is
		/// created. GetActions uses this form with false to build a blank baseline, so every member
		/// of the real instance then shows up as a change.
		/// </summary>
		public isType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Assigns through the as setter rather than the field, so the new child's __Parent is set
		/// and a change notification is raised. Derived types can override this to supply other
		/// defaults.
		/// </summary>
		public virtual void InitDefaults() {
			this.@as = new @as();
		}


		/// <summary>
		/// Backing store for AccessControl, which creates it lazily on first read. Because the
		/// property has no setter, this field is the only place the instance lives.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		/// <summary>
		/// Backing store for AccessControlPrev, created lazily on first read in the same way as
		/// _AccessControl.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		/// <summary>
		/// Backing field for the required as child. Validate_as reports it as Required when it is
		/// null.
		/// </summary>
		protected @as __as;

		/// <summary>
		/// adresa - spojení
		///  pokyny: 1. povinný údaj z hlediska filozofie DS 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#as_pok">as - pokyny</a>
		/// </summary>
		[DataMember(Name = "as")]
		[obvaRel.Util.Field(Label = "adresa - spojení", Description = "pokyny: 1. povinný údaj z hlediska filozofie DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#as_pok\">as - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:as", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		[XmlElement(ElementName = "as")]
		public @as @as {
			get { return __as; }
			// A null value is stored and announced, but the child being replaced keeps its own
			// __Parent pointing here. Assigning the same instance again raises no notification.
			set { if (value != __as) { __as = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("as"); } }
		}
		/// <summary>
		/// Backing list for os. The setter attaches a ListChanged handler to whatever list is
		/// stored here.
		/// </summary>
		protected BindingList<osType> _os;

		/// <summary>
		/// odesílatel - spojení
		///  poznámky: blok byl vložen pro zaslání certifikátů pro šifrování zpětné komunikace
		/// </summary>
		[XmlElement(ElementName = "os")]
		[DataMember(Name = "os")]
		[obvaRel.Util.Field(Label = "odesílatel - spojení", Description = "poznámky: blok byl vložen pro zaslání certifikátů pro šifrování zpětné komunikace", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:os", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public BindingList<osType> os {
			get { return _os; }
			// When a new list is stored, each item already in it is reparented. A handler is then
			// attached so that an item added later at index NewIndex gets its __Parent set as
			// well; for example, adding at index 2 reparents os[2]. Every list change, including
			// removals, forwards an "os" change to TreeExtensions.NotifyListener, but only the
			// setter itself raises the PropertyChanged event.
			set { if (value != _os) { _os = value; if (value != null) { foreach (var x in value) { x.__Parent = this; } var handlerDesired = new System.ComponentModel.ListChangedEventHandler((sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && os[e.NewIndex] != null) { os[e.NewIndex].__Parent = this; } obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("os")); });
				value.ListChanged += handlerDesired; } ; NotifyPropertyChanged("os"); } }
		}
		/// <summary>
		/// Backing field for the optional a child. Unlike as, it is not created by InitDefaults.
		/// </summary>
		protected a _a;

		/// <summary>
		/// adresa odesílatele
		///  pokyny: typ adresy = ”O”
		/// </summary>
		[DataMember(Name = "a")]
		[obvaRel.Util.Field(Label = "adresa odesílatele", Description = "pokyny: typ adresy = ”O”", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:a", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		[XmlElement(ElementName = "a")]
		public a a {
			get { return _a; }
			// Follows the same pattern as the as setter: the value is stored only when it differs
			// from the current one, the new child is reparented, and "a" is announced.
			set { if (value != _a) { _a = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("a"); } }
		}
		/// <summary>
		/// Holds the open-content items read for "##other". ValidateAny requires at least one item,
		/// and the Ip and Ips properties search this list for ip objects.
		/// </summary>
		protected BindingList<object> _any;

		/// <summary>
		/// any
		///  
		/// </summary>
		[XmlElement(ElementName = "any")]
		[DataMember(Name = "any")]
		[obvaRel.Util.Field(Label = "any", MinOccurs = 1, MaxOccurs = System.Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:any", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public BindingList<object> any {
			get { return _any; }
			// Unlike the os setter, this one does not reparent the items and attaches no
			// ListChanged handler. Adding to or removing from the list therefore sends no
			// notification.
			set { if (value != _any) { _any = value;NotifyPropertyChanged("any"); }
			}
		}
		/// <summary>
		/// Backing field for the optional isAny child. ToNode, Serialize and Validate each handle
		/// it after the any list.
		/// </summary>
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _isAny;

		/// <summary>
		/// firemní blok
		///  pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
		/// </summary>
		[DataMember(Name = "isAny")]
		[obvaRel.Util.Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:isAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		[XmlElement(ElementName = "isAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType isAny {
			get { return _isAny; }
			// Reparents a non-null child and raises "isAny" only when the value actually changes.
			set { if (value != _isAny) { _isAny = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("isAny"); } }
		}
		/// <summary>
		/// The setter accepts any string. The eight-digit pattern is checked only later, by
		/// ValidateIco.
		/// </summary>
		protected string _ico;

		/// <summary>
		/// IČ identifikace právního subjektu ZZ odesílatele
		///  pokyny: 1 položka určená pouze pro ČR 2. uvádějte vždy, je-li dostupné 3. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok">ico - pokyny</a> poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn">ico - poznámky</a>
		/// </summary>
		[XmlAttribute(AttributeName = "ico")]
		[DataMember(Name = "ico")]
		[obvaRel.Util.Field(Label = "IČ identifikace právního subjektu ZZ odesílatele", Pattern = "^([0-9]{8})$", Description = "pokyny: 1 položka určená pouze pro ČR 2. uvádějte vždy, je-li dostupné 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">ico - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">ico - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:ico", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string ico {
			get { return _ico; }
			set { if (value != _ico) { _ico = value;NotifyPropertyChanged("ico"); }
			}
		}
		/// <summary>
		/// Holds the icz attribute. ValidateIcz requires exactly eight digits whenever it is
		/// non-null.
		/// </summary>
		protected string _icz;

		/// <summary>
		/// identifikační číslo ZZ pracoviště odesílatele
		///  pokyny: 1 položka určená pouze pro ČR 2. především pro pojišťovnu 3. uvádějte vždy, je-li dostupné 4. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok">icz - pokyny</a> poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn">icz - poznámky</a>
		/// </summary>
		[XmlAttribute(AttributeName = "icz")]
		[DataMember(Name = "icz")]
		[obvaRel.Util.Field(Label = "identifikační číslo ZZ pracoviště odesílatele", Pattern = "^([0-9]{8})$", Description = "pokyny: 1 položka určená pouze pro ČR 2. především pro pojišťovnu 3. uvádějte vždy, je-li dostupné 4. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">icz - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">icz - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:icz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string icz {
			get { return _icz; }
			set { if (value != _icz) { _icz = value;NotifyPropertyChanged("icz"); }
			}
		}
		/// <summary>
		/// Holds the icp attribute, which is checked against the same eight-digit pattern in
		/// ValidateIcp.
		/// </summary>
		protected string _icp;

		/// <summary>
		/// identifikační číslo pracoviště odesílatele
		///  pokyny: 1 položka určená pouze pro ČR 2. především pro pojišťovnu 3. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok">icp - pokyny</a> poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn">icp - poznámky</a>
		/// </summary>
		[XmlAttribute(AttributeName = "icp")]
		[DataMember(Name = "icp")]
		[obvaRel.Util.Field(Label = "identifikační číslo pracoviště odesílatele", Pattern = "^([0-9]{8})$", Description = "pokyny: 1 položka určená pouze pro ČR 2. především pro pojišťovnu 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">icp - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">icp - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:icp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string icp {
			get { return _icp; }
			set { if (value != _icp) { _icp = value;NotifyPropertyChanged("icp"); }
			}
		}
		/// <summary>
		/// Holds the icl attribute, which is checked against the same eight-digit pattern in
		/// ValidateIcl.
		/// </summary>
		protected string _icl;

		/// <summary>
		/// identifikační číslo lékaře odesílatele
		///  pokyny: 1 položka určená pouze pro ČR 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok">icl - pokyny</a> poznámky: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn">icl - poznámky</a> 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#icl_pozn">icl - poznámky</a>
		/// </summary>
		[XmlAttribute(AttributeName = "icl")]
		[DataMember(Name = "icl")]
		[obvaRel.Util.Field(Label = "identifikační číslo lékaře odesílatele", Pattern = "^([0-9]{8})$", Description = "pokyny: 1 položka určená pouze pro ČR 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">icl - pokyny</a> poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">icl - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#icl_pozn\">icl - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:icl", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string icl {
			get { return _icl; }
			set { if (value != _icl) { _icl = value;NotifyPropertyChanged("icl"); }
			}
		}
		/// <summary>
		/// Holds pcz. ValidatePcz allows an optional leading minus followed by exactly three
		/// digits.
		/// </summary>
		protected string _pcz;

		/// <summary>
		/// pořadové číslo ZZ pracoviště odesílatele
		///  pokyny: 1 položka určená pouze pro ČR 2. především pro ÚZIS ČR 3. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok">pcz - pokyny</a> poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn">pcz - poznámky</a>
		/// </summary>
		[XmlAttribute(AttributeName = "pcz")]
		[DataMember(Name = "pcz")]
		[obvaRel.Util.Field(Label = "pořadové číslo ZZ pracoviště odesílatele", Pattern = "^(-?[0-9]{3})$", Description = "pokyny: 1 položka určená pouze pro ČR 2. především pro ÚZIS ČR 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">pcz - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">pcz - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:pcz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string pcz {
			get { return _pcz; }
			set { if (value != _pcz) { _pcz = value;NotifyPropertyChanged("pcz"); }
			}
		}
		/// <summary>
		/// Holds oddel. The MaxLength attribute says 5, but ValidateOddel requires a length of
		/// exactly 5.
		/// </summary>
		protected string _oddel;

		/// <summary>
		/// oddělení odesílatele
		///  pokyny: 1 položka určená pouze pro ČR 2. především pro ÚZIS ČR 3. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok">oddel - pokyny</a> poznámky: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn">oddel - poznámky</a> 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oddel_pozn">oddel - poznámky</a>
		/// </summary>
		[XmlAttribute(AttributeName = "oddel")]
		[MaxLength(5)]
		[DataMember(Name = "oddel")]
		[obvaRel.Util.Field(Label = "oddělení odesílatele", Length = 5, Description = "pokyny: 1 položka určená pouze pro ČR 2. především pro ÚZIS ČR 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">oddel - pokyny</a> poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">oddel - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oddel_pozn\">oddel - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:oddel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string oddel {
			get { return _oddel; }
			set { if (value != _oddel) { _oddel = value;NotifyPropertyChanged("oddel"); }
			}
		}
		/// <summary>
		/// Holds oavl, whose valid length range is 1 to 11 as checked in ValidateOavl.
		/// </summary>
		protected string _oavl;

		/// <summary>
		/// osvědčení o autorizaci vydaného laboratoři
		///  pokyny: 1. vyplňuje se jen tehdy, je-li odesílatelem laboratoř mající osvědčení 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oavl_pok">oavl - pokyny</a> poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oavl_pozn">oavl - poznámky</a>
		/// </summary>
		[XmlAttribute(AttributeName = "oavl")]
		[MaxLength(11)]
		[DataMember(Name = "oavl")]
		[obvaRel.Util.Field(Label = "osvědčení o autorizaci vydaného laboratoři", MinLength = 1, MaxLength = 11, Description = "pokyny: 1. vyplňuje se jen tehdy, je-li odesílatelem laboratoř mající osvědčení 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oavl_pok\">oavl - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oavl_pozn\">oavl - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:oavl", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string oavl {
			get { return _oavl; }
			set { if (value != _oavl) { _oavl = value;NotifyPropertyChanged("oavl"); }
			}
		}
		/// <summary>
		/// Holds the sr_typ code. sr_typ_RefResolver reads this field directly to derive its label.
		/// </summary>
		protected string _sr_typ;

		/// <summary>
		/// typ odesílatele (SR)
		///  pokyny: položka určená pouze pro SR v současné době se uvádí „O“
		/// </summary>
		[XmlAttribute(AttributeName = "sr_typ")]
		[DataMember(Name = "sr_typ")]
		[obvaRel.Util.Field(Label = "typ odesílatele (SR)", Enumeration = new string[] { "L", "O" }, Description = "pokyny: položka určená pouze pro SR v současné době se uvádí „O“", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:sr_typ", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string sr_typ {
			get { return _sr_typ; }
			// Also raises "sr_typ_RefResolver", because that read-only property is computed from
			// _sr_typ. Listeners would otherwise keep showing the old derived label.
			set { if (value != _sr_typ) { _sr_typ = value;NotifyPropertyChanged("sr_typ"); NotifyPropertyChanged("sr_typ_RefResolver"); }
			}
		}
		/// <summary>
		/// Holds sr_pois, whose valid length range is 1 to 4 as checked in ValidateSr_pois.
		/// </summary>
		protected string _sr_pois;

		/// <summary>
		/// kód pojišťovny odesílatele (SR)
		///  pokyny: položka určená pouze pro SR údaj se již neužívá (historický)
		/// </summary>
		[XmlAttribute(AttributeName = "sr_pois")]
		[MaxLength(4)]
		[DataMember(Name = "sr_pois")]
		[obvaRel.Util.Field(Label = "kód pojišťovny odesílatele (SR)", MinLength = 1, MaxLength = 4, Description = "pokyny: položka určená pouze pro SR údaj se již neužívá (historický)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:sr_pois", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string sr_pois {
			get { return _sr_pois; }
			set { if (value != _sr_pois) { _sr_pois = value;NotifyPropertyChanged("sr_pois"); }
			}
		}
		/// <summary>
		/// Holds sr_kod. ValidateSr_kod requires exactly 12 characters whenever it is non-null.
		/// </summary>
		protected string _sr_kod;

		/// <summary>
		/// kód PZS odesílatele (SR)
		///  pokyny: 1. položka určená pouze pro SR 2. přiděluje UDZS
		/// </summary>
		[XmlAttribute(AttributeName = "sr_kod")]
		[MaxLength(12)]
		[DataMember(Name = "sr_kod")]
		[obvaRel.Util.Field(Label = "kód PZS odesílatele (SR)", Length = 12, Description = "pokyny: 1. položka určená pouze pro SR 2. přiděluje UDZS", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:sr_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string sr_kod {
			get { return _sr_kod; }
			set { if (value != _sr_kod) { _sr_kod = value;NotifyPropertyChanged("sr_kod"); }
			}
		}
		/// <summary>
		/// Holds sr_lekar. ValidateSr_lekar requires exactly 9 characters whenever it is non-null.
		/// </summary>
		protected string _sr_lekar;

		/// <summary>
		/// kód lékaře odesílatele (SR)
		///  pokyny: 1. položka určená pouze pro SR 2. přiděluje UDZS
		/// </summary>
		[XmlAttribute(AttributeName = "sr_lekar")]
		[MaxLength(9)]
		[DataMember(Name = "sr_lekar")]
		[obvaRel.Util.Field(Label = "kód lékaře odesílatele (SR)", Length = 9, Description = "pokyny: 1. položka určená pouze pro SR 2. přiděluje UDZS", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:sr_lekar", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		public string sr_lekar {
			get { return _sr_lekar; }
			set { if (value != _sr_lekar) { _sr_lekar = value;NotifyPropertyChanged("sr_lekar"); }
			}
		}

		/// <summary>
		/// Raised by NotifyPropertyChanged from every setter, but not for item changes inside the
		/// os or any lists.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// CallerMemberName fills in the property name when the caller omits it. The setters in
		/// this class all pass the name explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				// An exception thrown by a subscriber stops the remaining subscribers in the
				// invocation list. It is caught and written to Trace, so the setter that triggered
				// it still completes.
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception exc) {
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			// Sits outside the try block, so the tree listener is notified even when a
			// PropertyChanged handler failed. Any exception thrown by the listener itself
			// propagates to the setter's caller.
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		///<summary>
		/// Serializes the object to an XML Writer.
		///</summary>
		///<param name="xw">XML Writer to serialize to.</param>
		public virtual void Serialize(XmlWriter xw) {
			// Writes only the attributes and content of an element that the caller has already
			// opened; SerializeAsElement supplies that element. All attributes come first because
			// an XmlWriter accepts attributes only before child content. Elements then follow in
			// schema order: as, os, a, any, isAny.
			XmlUtil.WriteAttribute(xw, this.ico, "ico", "");
			XmlUtil.WriteAttribute(xw, this.icz, "icz", "");
			XmlUtil.WriteAttribute(xw, this.icp, "icp", "");
			XmlUtil.WriteAttribute(xw, this.icl, "icl", "");
			XmlUtil.WriteAttribute(xw, this.pcz, "pcz", "");
			XmlUtil.WriteAttribute(xw, this.oddel, "oddel", "");
			XmlUtil.WriteAttribute(xw, this.oavl, "oavl", "");
			XmlUtil.WriteAttribute(xw, this.sr_typ, "sr_typ", "");
			XmlUtil.WriteAttribute(xw, this.sr_pois, "sr_pois", "");
			XmlUtil.WriteAttribute(xw, this.sr_kod, "sr_kod", "");
			XmlUtil.WriteAttribute(xw, this.sr_lekar, "sr_lekar", "");
			XmlUtil.WriteSerializableElement(xw, this.@as, "as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			// Copies the list into a local, so the loop below works on the list as it stood at
			// this moment.
			var os = this.os;
			if (os != null) {
				foreach(osType o in os) {
					// Each os item is cast to INativeSerializable and written as an "os" element
					// in the ds_dasta namespace.
					var obj = o as INativeSerializable;
					XmlUtil.WriteSerializableElement(xw, obj, "os", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
				}
			}
			XmlUtil.WriteSerializableElement(xw, this.a, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			if (any != null) {
				foreach(var o in any) {
					// Items in any that do not implement INativeSerializable are skipped without
					// notice. The others are written by DeserializerMapper, which chooses each
					// item's own element name.
					var obj = o as INativeSerializable;
					if (obj != null) {
						DeserializerMapper.Serialize(obj, xw);
					}
				}
			}
			XmlUtil.WriteSerializableElement(xw, this.isAny, "isAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
		}
		/// <summary>
		/// Wraps Serialize in an "isType" element in the ds_dasta namespace, closing it once all
		/// content has been written.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("isType", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			this.Serialize(xw);
			xw.WriteEndElement();
		}


		/// <summary>
		/// Plain auto-property that XmlIgnore leaves out of XML serialization and NotMapped leaves
		/// out of the data model. No code in this class reads or writes it.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get;set;}

		/// <summary>
		/// Never returns null: the first read creates an empty AccessControl and keeps it in
		/// _AccessControl for later reads.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				if (_AccessControl == null) {
					_AccessControl = new https___ezprava_net_xsd.AccessControl();
				}
				return _AccessControl;
			}
		}
		/// <summary>
		/// Lazily created in the same way as AccessControl, but backed by the separate
		/// _AccessControlPrev instance.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				if (_AccessControlPrev == null) {
					_AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
				}
				return _AccessControlPrev;
			}
		}

		/// <summary>
		/// Applies one action to the member named by action.Path. It matches that path character by
		/// character instead of comparing strings. A null path becomes "" and matches nothing, so
		/// the call does nothing. The as, a and isAny children accept delete, set and update, and
		/// throw on any other kind. os handles insert and delete. Plain attributes take the
		/// action's string value whatever the kind. Unknown paths are ignored.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
			var path = action.Path ?? "";
			// The first character 'a' covers the a, as and any members, which are then told apart
			// by length and later characters; "any" is matched but changes nothing.
			if (path.Length >= 1 && path[0] == 'a') {
				// a, as, any
				if (path.Length == 1) {
					// For "update", the changes are applied in place to the existing a object, so
					// its identity and __Parent stay unchanged.
					if (action.ActionKind == "delete") { this.a = null; } 
					else if (action.ActionKind == "set") { this.a = action.GetValue<a>(); } 
					else if (action.ActionKind == "update") { action.ChildBlocks.ApplyChanges<a>(this.a); } 
					else { throw new Exception("Invalid action kind: " + action.ActionKind); }
				} else if (path.Length == 2 && path[1] == 's') {
					// Handles as with the same three action kinds as a. Setting it through the
					// property reparents the new child.
					if (action.ActionKind == "delete") { this.@as = null; } 
					else if (action.ActionKind == "set") { this.@as = action.GetValue<@as>(); } 
					else if (action.ActionKind == "update") { action.ChildBlocks.ApplyChanges<@as>(this.@as); } 
					else { throw new Exception("Invalid action kind: " + action.ActionKind); }
				} else if (path.Length == 3 && path[1] == 'n' && path[2] == 'y') {
				}
			} else if (path.Length >= 1 && path[0] == 'o') {
				// os, oddel, oavl
				if (path.Length == 2 && path[1] == 's') {
					// Action kinds on os other than insert and delete fall through without effect.
					if (action.ActionKind == "insert") {
						// Appends every value carried by the action to the end of the existing os
						// list; no item is placed at a particular index.
						os.AddRange(action.GetValues<osType>());
					} else if (action.ActionKind == "delete") {
						// The item to delete is found by content rather than by position: the
						// first value of PrevValue is taken, and the os entry whose GetActions
						// against it yields no actions is removed. Single throws when no entry
						// matches or when several match, for example when os holds two identical
						// blocks.
						var val = (osType)action.PrevValue._choice_0.AnyValue[0];
						var toRemove = os.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
						os.Remove(toRemove);
					}
				} else if (path.Length == 5 && path[1] == 'd' && path[2] == 'd' && path[3] == 'e' && path[4] == 'l') {
					// Reached only for the five-character path "oddel". The raw string is assigned
					// without validation.
					oddel = action.Value._choice_0.StringValue;
				} else if (path.Length == 4 && path[1] == 'a' && path[2] == 'v' && path[3] == 'l') {
					// Reached only for the four-character path "oavl". The raw string is assigned
					// without validation.
					oavl = action.Value._choice_0.StringValue;
				}
			} else if (path.Length >= 1 && path[0] == 'i') {
				// isAny, ico, icz, icp, icl
				if (path.Length == 5 && path[1] == 's' && path[2] == 'A' && path[3] == 'n' && path[4] == 'y') {
					// Handles isAny with the same delete, set and update kinds as the other child
					// objects, using the ds_type AnyType class.
					if (action.ActionKind == "delete") { this.isAny = null; } 
					else if (action.ActionKind == "set") { this.isAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(); } 
					else if (action.ActionKind == "update") { action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.isAny); } 
					else { throw new Exception("Invalid action kind: " + action.ActionKind); }
				} else if (path.Length >= 2 && path[1] == 'c') {
					// Within the "ic" prefix, the third character picks the attribute: "ico",
					// "icz", "icp" or "icl". Any other three-letter "ic" path is ignored.
					if (path.Length == 3 && path[2] == 'o') {
						ico = action.Value._choice_0.StringValue;
					} else if (path.Length == 3 && path[2] == 'z') {
						icz = action.Value._choice_0.StringValue;
					} else if (path.Length == 3 && path[2] == 'p') {
						icp = action.Value._choice_0.StringValue;
					} else if (path.Length == 3 && path[2] == 'l') {
						icl = action.Value._choice_0.StringValue;
					}
				}
			} else if (path.Length == 3 && path[0] == 'p' && path[1] == 'c' && path[2] == 'z') {
				// The path must be exactly "pcz". The string value is set with no kind check.
				pcz = action.Value._choice_0.StringValue;
			} else if (path.Length >= 3 && path[0] == 's' && path[1] == 'r' && path[2] == '_') {
				// After the "sr_" prefix, length together with the remaining letters tells sr_typ,
				// sr_pois, sr_kod and sr_lekar apart; for example, length 8 ending in "lekar"
				// selects sr_lekar.
				if (path.Length == 6 && path[3] == 't' && path[4] == 'y' && path[5] == 'p') {
					sr_typ = action.Value._choice_0.StringValue;
				} else if (path.Length == 7 && path[3] == 'p' && path[4] == 'o' && path[5] == 'i' && path[6] == 's') {
					sr_pois = action.Value._choice_0.StringValue;
				} else if (path.Length == 6 && path[3] == 'k' && path[4] == 'o' && path[5] == 'd') {
					sr_kod = action.Value._choice_0.StringValue;
				} else if (path.Length == 8 && path[3] == 'l' && path[4] == 'e' && path[5] == 'k' && path[6] == 'a' && path[7] == 'r') {
					sr_lekar = action.Value._choice_0.StringValue;
				}
			}			
		}


		/// <summary>
		/// Untyped entry point for the versioning interface. A null argument passes through as
		/// null, and an object of another type throws InvalidCastException.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (isType)newVersion);
		}


		/// <summary>
		/// Diffs this instance (the old version) against newVersion and returns the resulting
		/// actions. With a null newVersion the instance is treated as newly created: a create
		/// action is added, and then a blank instance built without defaults is diffed against this
		/// one. For example, an instance with ico "12345678" and an as child yields the create
		/// action, an object update for as, an os collection update from null, and an ico update
		/// from null to "12345678".
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, isType newVersion) {
			var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var orig = this;
			if (newVersion == null) {
				orig = new isType(false);
				// The blank baseline is built with initDefaults false, so its as is already null
				// here and its lists are null as well.
				orig.@as = null;
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(orig.GetActions(ctx, newVersion));
			} else {
				// A child object is compared only when at least one side has it. AddObjectUpdate
				// then decides what kind of action describes the difference.
				if (orig.@as != null || newVersion.@as != null) actions.AddObjectUpdate(ctx, "as", orig.@as, newVersion.@as);
				// os is passed on unconditionally, even when both lists are null or empty, and
				// AddObjectCollectionUpdate decides what to emit.
				actions.AddObjectCollectionUpdate(ctx, "os", orig.os, newVersion.os);
				if (orig.a != null || newVersion.a != null) actions.AddObjectUpdate(ctx, "a", orig.a, newVersion.a);
				if (orig.isAny != null || newVersion.isAny != null) actions.AddObjectUpdate(ctx, "isAny", orig.isAny, newVersion.isAny);

				// String != compares by value, so an update is added only when the text really
				// differs; null versus "" still counts as a change.
				if (orig.ico != newVersion.ico) actions.AddUpdate("ico", orig.ico, newVersion.ico);
				if (orig.icz != newVersion.icz) actions.AddUpdate("icz", orig.icz, newVersion.icz);
				if (orig.icp != newVersion.icp) actions.AddUpdate("icp", orig.icp, newVersion.icp);
				if (orig.icl != newVersion.icl) actions.AddUpdate("icl", orig.icl, newVersion.icl);
				if (orig.pcz != newVersion.pcz) actions.AddUpdate("pcz", orig.pcz, newVersion.pcz);
				if (orig.oddel != newVersion.oddel) actions.AddUpdate("oddel", orig.oddel, newVersion.oddel);
				if (orig.oavl != newVersion.oavl) actions.AddUpdate("oavl", orig.oavl, newVersion.oavl);
				if (orig.sr_typ != newVersion.sr_typ) actions.AddUpdate("sr_typ", orig.sr_typ, newVersion.sr_typ);
				if (orig.sr_pois != newVersion.sr_pois) actions.AddUpdate("sr_pois", orig.sr_pois, newVersion.sr_pois);
				if (orig.sr_kod != newVersion.sr_kod) actions.AddUpdate("sr_kod", orig.sr_kod, newVersion.sr_kod);
				if (orig.sr_lekar != newVersion.sr_lekar) actions.AddUpdate("sr_lekar", orig.sr_lekar, newVersion.sr_lekar);
			}
			return actions;
		}




		///<summary>
		/// deserializes a node
		///</summary>
		public static isType Deserialize(XmlReaderEx xr) {
			{
				// The first pass over the attributes only reports problems. Each attribute's key
				// is its namespace plus ":" plus its local name, so the expected ones carry an
				// empty namespace, as in ":ico". Namespace declarations and xsi attributes are
				// exempt. Any other attribute, such as a hypothetical "foo", adds an
				// UnexpectedAttributeException to the reader and is otherwise ignored.
				if (xr.MoveToFirstAttribute()) {
					var usedAttributes = new System.Collections.Generic.HashSet<string>(new string[] { ":ico", ":icz", ":icp", ":icl", ":pcz", ":oddel", ":oavl", ":sr_typ", ":sr_pois", ":sr_kod", ":sr_lekar" });
					do {
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !usedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
							xr.AddException(new UnexpectedAttributeException(xr) {
								XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd",
								XsdLineNr = 61	
							});
						}
					} while (xr.MoveToNextAttribute());
				}
				// The default constructor gives the new object an as child and empty lists. For an
				// empty element these defaults stay in place; otherwise the reads below replace
				// them.
				var o = new isType();
				// Each known attribute is read inside xr.Try together with its schema location, so
				// a read failure is recorded against that location.
				if (xr.MoveToAttribute("ico", "")) xr.Try(() => o.ico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 69);
				if (xr.MoveToAttribute("icz", "")) xr.Try(() => o.icz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 70);
				if (xr.MoveToAttribute("icp", "")) xr.Try(() => o.icp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 71);
				if (xr.MoveToAttribute("icl", "")) xr.Try(() => o.icl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 72);
				if (xr.MoveToAttribute("pcz", "")) xr.Try(() => o.pcz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 73);
				if (xr.MoveToAttribute("oddel", "")) xr.Try(() => o.oddel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 74);
				if (xr.MoveToAttribute("oavl", "")) xr.Try(() => o.oavl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 75);
				if (xr.MoveToAttribute("sr_typ", "")) xr.Try(() => o.sr_typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 76);
				if (xr.MoveToAttribute("sr_pois", "")) xr.Try(() => o.sr_pois = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 77);
				if (xr.MoveToAttribute("sr_kod", "")) xr.Try(() => o.sr_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 78);
				if (xr.MoveToAttribute("sr_lekar", "")) xr.Try(() => o.sr_lekar = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 79);
				// The reader must return to the element node before IsEmptyElement can be checked
				// and the child content read.
				xr.MoveToElement(); //Moves the reader back to the element node.
				if (!xr.IsEmptyElement) {
					// Remembers the element's own depth so that the recovery loop below knows
					// where this element ends.
					int outerDepth = xr.Depth;
					// Registers the object with the reader before its children are parsed. For an
					// empty element the else branch does the same, so both paths pair it with
					// ObjectParsingEnd.
					xr.ObjectParsingStart(o);
					xr.Read();
					// Children are consumed in strict schema order. Each CanDeserialize only tests
					// whether the current node is the expected element, so an element that appears
					// out of order is not matched here and is left for the unexpected-node check.
					if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.@as.CanDeserialize(xr, "as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.@as = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.@as.Deserialize(xr);
					// os items are gathered into a fresh list that is assigned once at the end.
					// Assigning it through the setter reparents every item and attaches the change
					// handler.
					var os = new System.ComponentModel.BindingList<osType>();
					while (osType.CanDeserialize(xr, "os", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
						os.Add(osType.Deserialize(xr));
					}
					o.os = os;
					if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize(xr, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.a = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize(xr);
					
					var collection = new System.ComponentModel.BindingList<object>();
					// Consumes consecutive elements that DeserializerMapper can map for the
					// "##other" wildcard, stopping at the first one it cannot.
					while (DeserializerMapper.CanDeserialize(xr, "##other", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
						var o1 = DeserializerMapper.Deserialize(xr);
						collection.Add(o1);
					}
					o.any = collection.ToBindingList();

					if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "isAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.isAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
					// After the last expected child the reader should be positioned on this
					// element's end tag. Anything else, such as an unknown element after isAny, is
					// recorded as an UnexpectedNodeException instead of being thrown.
					if (xr.NodeType != XmlNodeType.EndElement) {
						xr.AddException(new UnexpectedNodeException(xr) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd",
							XsdLineNr = 61
						});
						// Skips every remaining node until the depth returns to outerDepth, which
						// is this element's end tag, or until the input runs out.
						while (xr.Read() && xr.Depth != outerDepth) { }
					}
				} else { xr.ObjectParsingStart(o); }
				// Moves past the end tag, or past the empty element, so the caller continues at
				// the next sibling.
				xr.Read();
				xr.ObjectParsingEnd(o);
				return o;
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Returns true only for an element start node whose local name and namespace both
			// match exactly; end tags and text nodes return false.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}




		///<summary>
		/// Validates the object according to the rules
		///</summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived class sets calledFromDerived so that it can make the before and final
			// context calls itself, around its own checks. Violations are collected in ctx and
			// nothing is thrown. The checks run in declaration order: children first, then
			// attributes.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			Validate_as(ctx, path);
			ValidateOs(ctx, path);
			ValidateA(ctx, path);
			ValidateAny(ctx, path);
			ValidateIsAny(ctx, path);
			ValidateIco(ctx, path);
			ValidateIcz(ctx, path);
			ValidateIcp(ctx, path);
			ValidateIcl(ctx, path);
			ValidatePcz(ctx, path);
			ValidateOddel(ctx, path);
			ValidateOavl(ctx, path);
			ValidateSr_typ(ctx, path);
			ValidateSr_pois(ctx, path);
			ValidateSr_kod(ctx, path);
			ValidateSr_lekar(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}



		public void Validate_as(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.@as != null) {
				// The child path is formed as parent path, "/", then the qualified name in the
				// Q{namespace}local form. When path is null the leading slash is dropped.
				this.@as.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}as", anonymous: false, calledFromDerived: false, index: 0);
			} else {
				// A missing as is reported as Required. This path is concatenated without the null
				// check, so a null path gives "/Q{…}as".
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}as", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 7 });
			}
		}
		public void ValidateOs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// os is optional, so an empty or null list adds no violation. Each item's path uses a
			// one-based position while its index argument is zero-based; for example, the second
			// item gets "os[2]" and index 1.
			if (os != null && os.Count() > 0) {
				int i = 0;
				foreach(var o in os) {
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}os[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}
		public void ValidateA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.a != null) {
				this.a.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a", anonymous: false, calledFromDerived: false, index: 0);
			}
		}
		public void ValidateAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// The wildcard requires at least one item, so a null or empty any adds a RequiredAny
			// violation. The items are validated with the parent path as anonymous content, and
			// items that do not implement IValidatable are skipped. The Push and Pop calls bracket
			// per-element counting in the context.
			if (any != null && any.Count() > 0) {
				ctx.PushCountPerAnyElement();
				foreach(var o in any.OfType<obvaRel.Xsd.IValidatable>()) {
					o.Validate(ctx, path, anonymous: true, calledFromDerived: false, index: 0);
				}
				ctx.PopCountPerAnyElement();
			} else { ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "RequiredAny", "##other", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta", null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 66 }); }
		}
		public void ValidateIsAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (isAny != null) {
				this.isAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}isAny", anonymous: false, calledFromDerived: false, index: 0);
			}
		}
		public void ValidateIco(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.ico != null) {
				// Only a non-null value is checked. The anchored pattern requires exactly eight
				// digits: "12345678" passes, while "1234567" and "1234567a" fail.
				if (!(Regex.IsMatch(this.ico ?? "", "^([0-9]{8})$", RegexOptions.Singleline))) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ico]", "Pattern", "@\"^([0-9]{8})$\"", ico, ico) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 69 });	
				}			
			}
		}
		public void ValidateIcz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.icz != null) {
				// Applies the same eight-digit check to icz, reported under the "[@icz]" path.
				if (!(Regex.IsMatch(this.icz ?? "", "^([0-9]{8})$", RegexOptions.Singleline))) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@icz]", "Pattern", "@\"^([0-9]{8})$\"", icz, icz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 70 });	
				}			
			}
		}
		public void ValidateIcp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.icp != null) {
				// Applies the same eight-digit check to icp, reported under the "[@icp]" path.
				if (!(Regex.IsMatch(this.icp ?? "", "^([0-9]{8})$", RegexOptions.Singleline))) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@icp]", "Pattern", "@\"^([0-9]{8})$\"", icp, icp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 71 });	
				}			
			}
		}
		public void ValidateIcl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.icl != null) {
				// Applies the same eight-digit check to icl, reported under the "[@icl]" path.
				if (!(Regex.IsMatch(this.icl ?? "", "^([0-9]{8})$", RegexOptions.Singleline))) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@icl]", "Pattern", "@\"^([0-9]{8})$\"", icl, icl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 72 });	
				}			
			}
		}
		public void ValidatePcz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.pcz != null) {
				// Accepts an optional minus followed by exactly three digits: "012" and "-012"
				// pass, while "12" and "+012" fail.
				if (!(Regex.IsMatch(this.pcz ?? "", "^(-?[0-9]{3})$", RegexOptions.Singleline))) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pcz]", "Pattern", "@\"^(-?[0-9]{3})$\"", pcz, pcz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 73 });	
				}			
			}
		}
		public void ValidateOddel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.oddel != null) {
				// The length must be exactly 5, so both "" and "ABCDEF" are reported, the latter
				// with an actual length of 6.
				if (this.oddel.Length != 5) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@oddel]", "Length", "5", oddel.Length, oddel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 74 });	
				}			
			}
		}
		public void ValidateOavl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.oavl != null) {
				// Both bounds are tested separately. An empty string triggers MinLength, and a
				// 12-character value triggers MaxLength.
				if (this.oavl.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@oavl]", "MinLength", "1", oavl.Length, oavl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 75 });	
				}
				if (this.oavl.Length > 11) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@oavl]", "MaxLength", "11", oavl.Length, oavl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 75 });
				}
			}
		}
		public void ValidateSr_typ(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.sr_typ != null) {
				// The comparison is case-sensitive, so "l" or "o" is reported even though "L" and
				// "O" are accepted.
				var __enum = new string[] { "L", "O" };
				if (!__enum.Contains(this.sr_typ ?? "")) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@sr_typ]", "Enumeration", "new []{\"L\", \"O\"}", sr_typ, sr_typ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 76 });	
				}			
			}
		}
		public void ValidateSr_pois(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.sr_pois != null) {
				// The valid length range is 1 to 4: "" triggers MinLength and "ABCDE" triggers
				// MaxLength.
				if (this.sr_pois.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@sr_pois]", "MinLength", "1", sr_pois.Length, sr_pois) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 77 });	
				}
				if (this.sr_pois.Length > 4) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@sr_pois]", "MaxLength", "4", sr_pois.Length, sr_pois) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 77 });
				}
			}
		}
		public void ValidateSr_kod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.sr_kod != null) {
				// The length must be exactly 12. Any other non-null length, including 0, is
				// reported.
				if (this.sr_kod.Length != 12) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@sr_kod]", "Length", "12", sr_kod.Length, sr_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 78 });	
				}			
			}
		}
		public void ValidateSr_lekar(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.sr_lekar != null) {
				// The length must be exactly 9. Any other non-null length, including 0, is
				// reported.
				if (this.sr_lekar.Length != 9) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@sr_lekar]", "Length", "9", sr_lekar.Length, sr_lekar) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 79 });	
				}			
			}
		}



		/// <summary>
		/// Read-only label derived from the raw sr_typ field. It returns null for any value other
		/// than "L" or "O", including null, and ToNode adds it only when it is non-null.
		/// </summary>
		[NotMapped]
		[XmlElement(ElementName = "sr_typ_RefResolver")]
		[XmlIgnore]
		[obvaRel.Util.Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:sr_typ_RefResolver")]
		[DataMember(Name = "sr_typ_RefResolver")]
		public string sr_typ_RefResolver {
			get {
				if (this._sr_typ == "L") return "lékař";
				else if (this._sr_typ == "O") return "oddělení";
				else return null;
			}
		}

		/// <summary>
		/// Set by whichever object holds this one, and set here on this instance's own children.
		/// XmlIgnore leaves it out of XML serialization.
		/// </summary>
		[NotMapped]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:isType:__Parent")]
		public object __Parent { get; set; }

		public Dasta4.http___tempuri_org_ds032002.@is CopyTo(Dasta4.http___tempuri_org_ds032002.@is dest, MappingContext ctx) {
			this.CopyTo((Dasta4.http___tempuri_org_ds032002._isType)dest, ctx);
			return dest;
		}
		/// <summary>
		/// Copies as, a and the non-empty os list into new instances of the older classes, copies
		/// every attribute, and then adds ip items taken from any through CopyToPartial. An
		/// exception at any step goes to ctx, and dest is returned partly filled. isAny and any
		/// items other than ip are not carried over.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._isType CopyTo(Dasta4.http___tempuri_org_ds032002._isType dest, MappingContext ctx) {
			try {
				if (this.@as != null) {
					dest.@as = @as.CopyTo(new Dasta4.http___tempuri_org_ds032002.@as(), ctx);
				}
				// An empty or null os leaves dest.os as it was rather than clearing it.
				if (os != null && os.Any()) {
					dest.os = os.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.os(), ctx)).ToBindingList();
				}
				if (a != null) {
					dest.a = a.CopyTo(new Dasta4.http___tempuri_org_ds032002.a(), ctx);
				}
				dest.ico = this.ico;
				dest.icz = this.icz;
				dest.icp = this.icp;
				dest.icl = this.icl;
				dest.pcz = this.pcz;
				dest.oddel = this.oddel;
				dest.oavl = this.oavl;
				dest.sr_typ = this.sr_typ;
				dest.sr_pois = this.sr_pois;
				dest.sr_kod = this.sr_kod;
				dest.sr_lekar = this.sr_lekar;
				CopyToPartial(dest, ctx);
			} catch (Exception exc) {
				ctx.AddException(exc);
			}
			return dest;
		}

		public isType CopyTo(isType dest, MappingContext ctx) {
			// DestInstances.Add returns false for a destination that is already being filled, so a
			// shared or cyclic reference returns at once instead of recursing forever.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			// GetInstance supplies the destination object for each source child, so a child shared
			// between several parents maps to a single copy. A null source child clears the
			// destination's child.
			if (this.@as != null) dest.@as = this.@as.CopyTo(ctx.GetInstance<@as>(this.@as), ctx); else dest.@as = null;
			// os is replaced only when the source list has items; an empty source list leaves the
			// destination's list untouched.
			if (os != null && os.Any()) dest.os = os.Select(o => o.CopyTo(ctx.GetInstance<osType>(o), ctx)).ToBindingList();
			if (a != null) dest.a = this.a.CopyTo(ctx.GetInstance<a>(this.a), ctx); else dest.a = null;
			// The any list is copied shallowly: the destination gets a new list that holds the
			// same item objects.
			if (any != null && any.Any()) dest.any = any.Select(o => o).ToBindingList();
			if (isAny != null) dest.isAny = this.isAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.isAny), ctx); else dest.isAny = null;
			// Lets the mapping context run its post-copy step once this object and all its
			// children have been filled.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Starts from a default instance and a fresh MappingContext. Each child of the default
		/// instance is either replaced or cleared by CopyTo, except that the os and any lists stay
		/// empty when the source lists are empty.
		/// </summary>
		public object Clone() {
			return CopyTo(new isType(), new obvaRel.Util.MappingContext());
		}

		/// <summary>
		/// Copies only the string attributes. Each assignment goes through dest's setter, so dest
		/// raises a change notification for every value that differs.
		/// </summary>
		public isType CopyToAtomic(isType dest) {
			dest.ico = this.ico;
			dest.icz = this.icz;
			dest.icp = this.icp;
			dest.icl = this.icl;
			dest.pcz = this.pcz;
			dest.oddel = this.oddel;
			dest.oavl = this.oavl;
			dest.sr_typ = this.sr_typ;
			dest.sr_pois = this.sr_pois;
			dest.sr_kod = this.sr_kod;
			dest.sr_lekar = this.sr_lekar;
			return dest;
		}

		public override string ToString() {
			// Each member is rendered as text, and the two lists become comma-joined item texts.
			string[] mi = new string[] { 
				this.@as + "",
				os == null ? "" : LinqUtil.Join(os.Select(o => o + ""), ", "),
				this.a + "",
				any == null ? "" : LinqUtil.Join(any.Select(o => o + ""), ", "),
				this.isAny + "",
				this.ico ?? "",
				this.icz ?? "",
				this.icp ?? "",
				this.icl ?? "",
				this.pcz ?? "",
				this.oddel ?? "",
				this.oavl ?? "",
				this.sr_typ ?? "",
				this.sr_pois ?? "",
				this.sr_kod ?? "",
				this.sr_lekar ?? "" 
			};
			// Empty parts are dropped before joining. For example, if every member renders empty
			// except ico "12345678" and sr_typ "O", the result is "12345678, O".
			return LinqUtil.Join(mi.Where(o => o != "").ToArray(), ", ");
		}

		/// <summary>
		/// Builds a display node for this object, creating the mapping context and the node itself
		/// when the caller supplies none. Attributes become leaf nodes first, then the child
		/// elements follow in schema order, the any items, isAny, and finally the derived sr_typ
		/// label.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) { _n = new obvaRel.Xsd.Node() { Name = "isType" }; }
			obvaRel.Xsd.Node _n2;
			// If this object has already been mapped, its existing children are copied into the
			// new node and the method returns, which stops cycles and repeated subtrees. Otherwise
			// the node is registered before any recursion, so a child that refers back here finds
			// it.
			if (ctx.TryGetNode(this, out _n2)) { _n.AddChildrenFromTypeNode(_n2); return _n; } ctx.AddNode(this, _n);
			if (this.ico != null) {
				_n.Add(new obvaRel.Xsd.Node() { Name = "ico", Label = "IČ identifikace právního subjektu ZZ odesílatele", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: 1 položka určená pouze pro ČR 2. uvádějte vždy, je-li dostupné 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">ico - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">ico - poznámky</a>", Value = ico ?? "", ValueObj = ico, MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.icz != null) {
				_n.Add(new obvaRel.Xsd.Node() { Name = "icz", Label = "identifikační číslo ZZ pracoviště odesílatele", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: 1 položka určená pouze pro ČR 2. především pro pojišťovnu 3. uvádějte vždy, je-li dostupné 4. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">icz - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">icz - poznámky</a>", Value = icz ?? "", ValueObj = icz, MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.icp != null) {
				_n.Add(new obvaRel.Xsd.Node() { Name = "icp", Label = "identifikační číslo pracoviště odesílatele", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: 1 položka určená pouze pro ČR 2. především pro pojišťovnu 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">icp - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">icp - poznámky</a>", Value = icp ?? "", ValueObj = icp, MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.icl != null) {
				_n.Add(new obvaRel.Xsd.Node() { Name = "icl", Label = "identifikační číslo lékaře odesílatele", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: 1 položka určená pouze pro ČR 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">icl - pokyny</a> poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">icl - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#icl_pozn\">icl - poznámky</a>", Value = icl ?? "", ValueObj = icl, MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.pcz != null) {
				_n.Add(new obvaRel.Xsd.Node() { Name = "pcz", Label = "pořadové číslo ZZ pracoviště odesílatele", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: 1 položka určená pouze pro ČR 2. především pro ÚZIS ČR 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">pcz - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">pcz - poznámky</a>", Value = pcz ?? "", ValueObj = pcz, MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.oddel != null) {
				_n.Add(new obvaRel.Xsd.Node() { Name = "oddel", Label = "oddělení odesílatele", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: 1 položka určená pouze pro ČR 2. především pro ÚZIS ČR 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok\">oddel - pokyny</a> poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn\">oddel - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oddel_pozn\">oddel - poznámky</a>", Value = oddel ?? "", ValueObj = oddel, MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.oavl != null) {
				_n.Add(new obvaRel.Xsd.Node() { Name = "oavl", Label = "osvědčení o autorizaci vydaného laboratoři", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: 1. vyplňuje se jen tehdy, je-li odesílatelem laboratoř mající osvědčení 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oavl_pok\">oavl - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oavl_pozn\">oavl - poznámky</a>", Value = oavl ?? "", ValueObj = oavl, MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.sr_typ != null) {
				var sr_typ_object = sr_typ;
				// The attribute is copied into a local before the leaf node is built. Unlike the
				// other attributes, its ValueObj falls back to "" instead of null.
				_n.Add(new obvaRel.Xsd.Node() { Name = "sr_typ", Label = "typ odesílatele (SR)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: položka určená pouze pro SR v současné době se uvádí „O“", Value = sr_typ_object ?? "", ValueObj = sr_typ_object ?? "", MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.sr_pois != null) {
				_n.Add(new obvaRel.Xsd.Node() { Name = "sr_pois", Label = "kód pojišťovny odesílatele (SR)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: položka určená pouze pro SR údaj se již neužívá (historický)", Value = sr_pois ?? "", ValueObj = sr_pois, MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.sr_kod != null) {
				_n.Add(new obvaRel.Xsd.Node() { Name = "sr_kod", Label = "kód PZS odesílatele (SR)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: 1. položka určená pouze pro SR 2. přiděluje UDZS", Value = sr_kod ?? "", ValueObj = sr_kod, MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.sr_lekar != null) {
				_n.Add(new obvaRel.Xsd.Node() { Name = "sr_lekar", Label = "kód lékaře odesílatele (SR)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = "pokyny: 1. položka určená pouze pro SR 2. přiděluje UDZS", Value = sr_lekar ?? "", ValueObj = sr_lekar, MinOccurs = 0, MaxOccurs = 1 });
			}
			if (this.@as != null) _n.Add(((obvaRel.Xsd.ITree)this.@as).ToNode(new obvaRel.Xsd.Node() { Name = "as", Label = "adresa - spojení", Description = "pokyny: 1. povinný údaj z hlediska filozofie DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#as_pok\">as - pokyny</a>", ValueObj = this.@as, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (this.os != null) {
				int i = 0;
				// Only os items that implement ITree are added. Each node gets a zero-based Index
				// and leaves MaxOccurs open.
				foreach(var o in os.OfType<obvaRel.Xsd.ITree>()) {
					var o2 = o;
					_n.Add(o2.ToNode(new obvaRel.Xsd.Node() { Name = "os", Label = "odesílatel - spojení", Description = "poznámky: blok byl vložen pro zaslání certifikátů pro šifrování zpětné komunikace", ValueObj = o2, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
					i++;
				}
			}
			if (this.a != null) _n.Add(((obvaRel.Xsd.ITree)this.a).ToNode(new obvaRel.Xsd.Node() { Name = "a", Label = "adresa odesílatele", Description = "pokyny: typ adresy = ”O”", ValueObj = a, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (any != null) {
				int i = 0;
				foreach(var o in any.OfType<obvaRel.Xsd.ITree>()) {
					var o2 = o;
					// A null node is passed, so each any item creates and names its own node.
					_n.Add(o2.ToNode(null, ctx));
					i++;
				}
			}
			if (this.isAny != null) _n.Add(((obvaRel.Xsd.ITree)this.isAny).ToNode(new obvaRel.Xsd.Node() { Name = "isAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = isAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// A node is added only when sr_typ is "L" or "O", because sr_typ_RefResolver returns
			// null for every other value.
			if (this.sr_typ_RefResolver != null) _n.Add(new obvaRel.Xsd.Node { Name = "sr_typ_RefResolver", Label = "sr_typ_RefResolver", Value = this.sr_typ_RefResolver ?? "", ValueObj = sr_typ_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
			// Points the node back at this object once all of its children have been added.
			_n.ValueObj = this;
			return _n;
		}
		private void CopyToPartial(Dasta4.http___tempuri_org_ds032002._isType dest, MappingContext ctx) {
			// Converts every ip found in any into the older ip type, with its __Parent set to the
			// destination.
			var ips = this.Ips.Select(o1 => o1.CopyTo(new Dasta4.http___tempuri_org_ds032002.ip() { __Parent = dest }, ctx)).ToBindingList();
			// The destination's choice slot is assigned only when at least one ip exists.
			// Otherwise it keeps whatever it already held.
			if (ips.Any()) dest._choice_0.ip = ips;
		}

		/// <summary>
		/// Returns the first ip item in any, or null when there is none. OfType throws on a null
		/// source, so any must be non-null when this is read.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip Ip { get { return any.OfType<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip>().FirstOrDefault(); }
		}
		/// <summary>
		/// Returns every ip item in any, in list order, as a new array. Like Ip, it needs any to be
		/// non-null.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip[] Ips { get { return any.OfType<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip>().ToArray(); }
		}
	}
}
#pragma warning restore 108, 114, 1591, 3021
