/*
 * Models one los element of the ds_ip namespace: thirteen optional code attributes, each with a
 * schema default, plus an optional losAny child of type AnyType. Deserialize builds an instance
 * from an XmlReaderEx starting from those defaults. Serialize writes back only the attributes that
 * differ from them, so default codes survive a round trip without being written. Each code setter
 * raises change notifications for the code and for its derived _RefResolver, which looks the code
 * up in a DataProvider code list or, for fsvku, in a fixed text table. Validate checks the codes
 * against their allowed letters, CopyTo and Clone copy through a MappingContext, GetActions and
 * ProcessDocumentAction produce and replay per-field change actions, and ToNode builds a labelled
 * display tree.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
  	using obvaRel.Util;
  	using System;
  	using System.Collections.Generic;
  	using System.ComponentModel;
  	using System.ComponentModel.DataAnnotations;
  	using ValidationContext = obvaRel.Xsd.ValidationContext;
  	using System.ComponentModel.DataAnnotations.Schema;
  	using System.Diagnostics;
  	using System.Linq;
  	using System.Runtime.Serialization;
  	using System.Xml;
  	using obvaRel.Xsd;
  	using obvaRel.Xsd.https___ezprava_net_xsd;
  	using System.Xml.Serialization;
  	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

  	/// <summary>
  	/// The Field attributes on the class and its members carry labels, defaults, allowed letters
  	/// and node URIs. Those values are repeated as literals in InitDefaults, Serialize, the
  	/// Validate methods and ToNode, so changing a default or an allowed letter means editing every
  	/// one of those places together.
  	/// </summary>
  	[DataContract(Name="losType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  	[Field(Label="*los - specifikace požadavků pro blok ”lo”", Description="Specifikace požadavků pro blok ”lo” - nastavení. Vhodné i pro prohlížecí programy.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType",
  		XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  	public class losType: INativeSerializable, IValidatable, IVersioned<losType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
  		#region Properties
  		
  		/// <summary>
  		/// Assigns each code its schema default through the public setters, so each assignment also
  		/// raises the property and _RefResolver notifications. Every code defaults to "B" except
  		/// dodkoment, which defaults to "N". losAny is not touched and keeps whatever value it
  		/// already has. Deserialize relies on these defaults: attributes missing from the XML keep
  		/// them.
  		/// </summary>
  		public virtual void InitDefaults() {
  			prijeti = "B";

  			kolize = "B";

  			urg_vysled = "B";

  			rut_vysled = "B";

  			ext_vysled = "B";

  			dodsest = "B";

  			dodform = "B";

  			dodnadpis = "B";

  			dodskal = "B";

  			typskal = "B";

  			dodkoment = "N";

  			dodgraf = "B";

  			fsvku = "B";

  		}
  		
  		/// <summary>
  		/// The parameterless constructor always applies InitDefaults. Deserialize and Clone both
  		/// start from such a defaulted instance.
  		/// </summary>
  		public losType() {
  			InitDefaults();
  		}
  		
  		/// <summary>
  		/// Passing false leaves every code and losAny null. GetActions uses this as a blank
  		/// baseline, so that diffing it against a populated instance yields one update for every
  		/// non-null field.
  		/// </summary>
  		public losType(bool initDefaults) {
  			if (initDefaults) InitDefaults();
  		}
  		/// <summary>
  		/// Private backing delegate for PropertyChanged. The custom add and remove accessors below
  		/// update it, and NotifyPropertyChanged reads it directly.
  		/// </summary>
  		event PropertyChangedEventHandler _PropertyChanged;
  		public event PropertyChangedEventHandler PropertyChanged {
  			// Subscribes without a lock. The loop reads the current delegate, builds the combined
  			// delegate, and installs it with CompareExchange only if the field still holds the
  			// value that was read. If another thread changed the field in between, it retries with
  			// the newer value. The cast to object forces a reference comparison, because delegate
  			// == compares invocation lists rather than identity.
  			add {
  				PropertyChangedEventHandler prev;
  				PropertyChangedEventHandler x = _PropertyChanged;
  				do {
  					prev = x;
  					PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
  					x = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, next, prev);
  				} while (x != (object)prev);
  			}
  			// Mirrors the add accessor with Delegate.Remove and the same compare-and-retry loop.
  			// Removing a handler that was never added leaves the delegate unchanged, so the first
  			// CompareExchange succeeds and the loop ends.
  			remove {
  				PropertyChangedEventHandler prev;
  				PropertyChangedEventHandler x = _PropertyChanged;
  				do {
  					prev = x;
  					PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
  					x = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, next, prev);
  				} while (x != (object)prev);
  			}
  		}
  		/// <summary>
  		/// Setters pass explicit names such as "prijeti_RefResolver". CallerMemberName fills the
  		/// name in only when a caller omits it.
  		/// </summary>
  		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
          // A handler that throws is written to Trace and swallowed. The setter that raised the
          // event still completes, and the tree listener below is still notified.
          try {
          	if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
          }
          catch (Exception exc) {
          	Trace.WriteLine(exc.ToString());
          }
          // Runs after the local event whether or not any handler is attached. The tree-level
          // listener is therefore told about changes even on objects without PropertyChanged
          // subscribers.
          TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
  		}
  		/// <summary>
  		/// Created lazily on the first read of AccessControl and kept for the life of the object.
  		/// The getter never returns null.
  		/// </summary>
  		AccessControl _AccessControl;
  		[NotMapped]
  		[XmlIgnore]
  		public AccessControl AccessControl {
  			get {
  				// The ?? assignment creates the instance once. Later reads return the same object.
  				return _AccessControl ?? (_AccessControl = new AccessControl());
  			}
  		}
  		
  		/// <summary>
  		/// Lazily created companion to _AccessControl, with the same never-null getter.
  		/// </summary>
  		AccessControl _AccessControlPrev;
  		[NotMapped]
  		[XmlIgnore]
  		public AccessControl AccessControlPrev {
  			get {
  				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
  			}
  		}
  		
  		/// <summary>
  		/// firemní blok
  		/// </summary>
  		protected AnyType _losAny;
  		/// <summary>
  		/// firemní blok
  		/// </summary>
  		[DataMember(Name="losAny")]
  		[XmlElement(ElementName="losAny")]
  		[Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:losAny",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public AnyType losAny {
  			get { return _losAny; }
  			// The new child is given this object as its __Parent, and no event is raised when the
  			// same reference is assigned again. Assigning null clears losAny without touching any
  			// parent link.
  			set {
  				if (value != _losAny) {
  					_losAny = value;
  					if (value != null) value.__Parent = this;
  					NotifyPropertyChanged("losAny");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// potvrzení přijetí požadavků
  		///  poznámky: implicitně = B
  		/// </summary>
  		protected string _prijeti;
  		/// <summary>
  		/// potvrzení přijetí požadavků
  		///  poznámky: implicitně = B
  		/// </summary>
  		[DataMember(Name="prijeti")]
  		[XmlAttribute(AttributeName="prijeti")]
  		[Field(Label="potvrzení přijetí požadavků", Default="B", Enumeration=new string[] { "N", "P", "B" }, Description="poznámky: implicitně = B", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:prijeti",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string prijeti {
  			get { return _prijeti; }
  			set {
  				// The string != is a value comparison, so assigning an equal code raises nothing.
  				// Any change raises two notifications because prijeti_RefResolver is computed from
  				// prijeti and changes with it. The other code setters follow the same pattern.
  				if (value != _prijeti) {
  					_prijeti = value;
  					NotifyPropertyChanged("prijeti");
  					NotifyPropertyChanged("prijeti_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// způsob řešení kolizí
  		///  poznámky: implicitně = B
  		/// </summary>
  		protected string _kolize;
  		/// <summary>
  		/// způsob řešení kolizí
  		///  poznámky: implicitně = B
  		/// </summary>
  		[DataMember(Name="kolize")]
  		[XmlAttribute(AttributeName="kolize")]
  		[Field(Label="způsob řešení kolizí", Default="B", Enumeration=new string[] { "N", "S", "V", "E", "B" }, Description="poznámky: implicitně = B", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:kolize",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string kolize {
  			get { return _kolize; }
  			set {
  				if (value != _kolize) {
  					_kolize = value;
  					NotifyPropertyChanged("kolize");
  					NotifyPropertyChanged("kolize_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// způsob dodání výsledků urgentních
  		///  poznámky: implicitně = B
  		/// </summary>
  		protected string _urg_vysled;
  		/// <summary>
  		/// způsob dodání výsledků urgentních
  		///  poznámky: implicitně = B
  		/// </summary>
  		[DataMember(Name="urg_vysled")]
  		[XmlAttribute(AttributeName="urg_vysled")]
  		[Field(Label="způsob dodání výsledků urgentních", Default="B", Enumeration=new string[] { "T", "E", "B" }, Description="poznámky: implicitně = B", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:urg_vysled",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string urg_vysled {
  			get { return _urg_vysled; }
  			set {
  				if (value != _urg_vysled) {
  					_urg_vysled = value;
  					NotifyPropertyChanged("urg_vysled");
  					NotifyPropertyChanged("urg_vysled_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// způsob dodání výsledků rutinních (běžných)
  		///  poznámky: implicitně = B
  		/// </summary>
  		protected string _rut_vysled;
  		/// <summary>
  		/// způsob dodání výsledků rutinních (běžných)
  		///  poznámky: implicitně = B
  		/// </summary>
  		[DataMember(Name="rut_vysled")]
  		[XmlAttribute(AttributeName="rut_vysled")]
  		[Field(Label="způsob dodání výsledků rutinních (běžných)", Default="B", Enumeration=new string[] { "T", "E", "B" }, Description="poznámky: implicitně = B", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:rut_vysled",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string rut_vysled {
  			get { return _rut_vysled; }
  			set {
  				if (value != _rut_vysled) {
  					_rut_vysled = value;
  					NotifyPropertyChanged("rut_vysled");
  					NotifyPropertyChanged("rut_vysled_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// způsob sdělení extrémních výsledků
  		///  poznámky: implicitně = B
  		/// </summary>
  		protected string _ext_vysled;
  		/// <summary>
  		/// způsob sdělení extrémních výsledků
  		///  poznámky: implicitně = B
  		/// </summary>
  		[DataMember(Name="ext_vysled")]
  		[XmlAttribute(AttributeName="ext_vysled")]
  		[Field(Label="způsob sdělení extrémních výsledků", Default="B", Description="poznámky: implicitně = B", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:ext_vysled",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string ext_vysled {
  			get { return _ext_vysled; }
  			set {
  				if (value != _ext_vysled) {
  					_ext_vysled = value;
  					NotifyPropertyChanged("ext_vysled");
  					NotifyPropertyChanged("ext_vysled_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// způsob dodání sestav elektronickou cestou
  		///  poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodsest_pozn">dodsest - poznámky</a>
  		/// </summary>
  		protected string _dodsest;
  		/// <summary>
  		/// způsob dodání sestav elektronickou cestou
  		///  poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodsest_pozn">dodsest - poznámky</a>
  		/// </summary>
  		[DataMember(Name="dodsest")]
  		[XmlAttribute(AttributeName="dodsest")]
  		[Field(Label="způsob dodání sestav elektronickou cestou", Default="B", Enumeration=new string[] { "S", "F", "N", "B" }, Description="poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodsest_pozn\">dodsest - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodsest",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string dodsest {
  			get { return _dodsest; }
  			set {
  				if (value != _dodsest) {
  					_dodsest = value;
  					NotifyPropertyChanged("dodsest");
  					NotifyPropertyChanged("dodsest_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// způsob dodání formalizovaných vyšetření elektronickou cestou
  		///  poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodform_pozn">dodform - poznámky</a>
  		/// </summary>
  		protected string _dodform;
  		/// <summary>
  		/// způsob dodání formalizovaných vyšetření elektronickou cestou
  		///  poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodform_pozn">dodform - poznámky</a>
  		/// </summary>
  		[DataMember(Name="dodform")]
  		[XmlAttribute(AttributeName="dodform")]
  		[Field(Label="způsob dodání formalizovaných vyšetření elektronickou cestou", Default="B", Enumeration=new string[] { "V", "K", "N", "B" }, Description="poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodform_pozn\">dodform - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodform",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string dodform {
  			get { return _dodform; }
  			set {
  				if (value != _dodform) {
  					_dodform = value;
  					NotifyPropertyChanged("dodform");
  					NotifyPropertyChanged("dodform_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// způsob dodání nadpisů vyšetření elektronickou cestou
  		///  poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodnadpis_pozn">dodnadpis - poznámky</a>
  		/// </summary>
  		protected string _dodnadpis;
  		/// <summary>
  		/// způsob dodání nadpisů vyšetření elektronickou cestou
  		///  poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodnadpis_pozn">dodnadpis - poznámky</a>
  		/// </summary>
  		[DataMember(Name="dodnadpis")]
  		[XmlAttribute(AttributeName="dodnadpis")]
  		[Field(Label="způsob dodání nadpisů vyšetření elektronickou cestou", Default="B", Enumeration=new string[] { "T", "J", "Z", "V", "N", "B" }, Description="poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodnadpis_pozn\">dodnadpis - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodnadpis",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string dodnadpis {
  			get { return _dodnadpis; }
  			set {
  				if (value != _dodnadpis) {
  					_dodnadpis = value;
  					NotifyPropertyChanged("dodnadpis");
  					NotifyPropertyChanged("dodnadpis_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// způsob dodání škál (k vyšetřením elektronickou cestou)
  		///  poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodskal_pozn">dodskal - poznámky</a>
  		/// </summary>
  		protected string _dodskal;
  		/// <summary>
  		/// způsob dodání škál (k vyšetřením elektronickou cestou)
  		///  poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodskal_pozn">dodskal - poznámky</a>
  		/// </summary>
  		[DataMember(Name="dodskal")]
  		[XmlAttribute(AttributeName="dodskal")]
  		[Field(Label="způsob dodání škál (k vyšetřením elektronickou cestou)", Default="B", Enumeration=new string[] { "L", "J", "N", "B" }, Description="poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodskal_pozn\">dodskal - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodskal",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string dodskal {
  			get { return _dodskal; }
  			set {
  				if (value != _dodskal) {
  					_dodskal = value;
  					NotifyPropertyChanged("dodskal");
  					NotifyPropertyChanged("dodskal_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// typ dodávaných škál
  		///  pokyny: jsou požadované pouze referenční meze nebo plné škály poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#typ_skal_pozn">typ_skal - poznámky</a>
  		/// </summary>
  		protected string _typskal;
  		/// <summary>
  		/// typ dodávaných škál
  		///  pokyny: jsou požadované pouze referenční meze nebo plné škály poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#typ_skal_pozn">typ_skal - poznámky</a>
  		/// </summary>
  		[DataMember(Name="typskal")]
  		[XmlAttribute(AttributeName="typskal")]
  		[Field(Label="typ dodávaných škál", Default="B", Enumeration=new string[] { "B", "R", "S" }, Description="pokyny: jsou požadované pouze referenční meze nebo plné škály poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#typ_skal_pozn\">typ_skal - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:typskal",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string typskal {
  			get { return _typskal; }
  			set {
  				if (value != _typskal) {
  					_typskal = value;
  					NotifyPropertyChanged("typskal");
  					NotifyPropertyChanged("typskal_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// způsob dodání komentářů (k vyšetřením elektronickou cestou)
  		///  poznámky: implicitně = N
  		/// </summary>
  		protected string _dodkoment;
  		/// <summary>
  		/// způsob dodání komentářů (k vyšetřením elektronickou cestou)
  		///  poznámky: implicitně = N
  		/// </summary>
  		[DataMember(Name="dodkoment")]
  		[XmlAttribute(AttributeName="dodkoment")]
  		[Field(Label="způsob dodání komentářů (k vyšetřením elektronickou cestou)", Default="N", Enumeration=new string[] { "D", "N" }, Description="poznámky: implicitně = N", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodkoment",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string dodkoment {
  			get { return _dodkoment; }
  			set {
  				if (value != _dodkoment) {
  					_dodkoment = value;
  					NotifyPropertyChanged("dodkoment");
  					NotifyPropertyChanged("dodkoment_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// způsob dodání interpretačních grafů
  		///  poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodgraf_pozn">dodgraf - poznámky</a>
  		/// </summary>
  		protected string _dodgraf;
  		/// <summary>
  		/// způsob dodání interpretačních grafů
  		///  poznámky: 1. implicitně = B 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodgraf_pozn">dodgraf - poznámky</a>
  		/// </summary>
  		[DataMember(Name="dodgraf")]
  		[XmlAttribute(AttributeName="dodgraf")]
  		[Field(Label="způsob dodání interpretačních grafů", Default="B", Enumeration=new string[] { "N", "Z", "B" }, Description="poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodgraf_pozn\">dodgraf - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodgraf",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string dodgraf {
  			get { return _dodgraf; }
  			set {
  				if (value != _dodgraf) {
  					_dodgraf = value;
  					NotifyPropertyChanged("dodgraf");
  					NotifyPropertyChanged("dodgraf_RefResolver");
  				}
  			}
  		}
  		
  		/// <summary>
  		/// forma sdělování výsledků
  		///  poznámky: implicitně = B využívá se v KU_O_LAB v DS4
  		/// </summary>
  		protected string _fsvku;
  		/// <summary>
  		/// forma sdělování výsledků
  		///  poznámky: implicitně = B využívá se v KU_O_LAB v DS4
  		/// </summary>
  		[DataMember(Name="fsvku")]
  		[XmlAttribute(AttributeName="fsvku")]
  		[Field(Label="forma sdělování výsledků", Default="B", Enumeration=new string[] { "P", "F", "B" }, Description="poznámky: implicitně = B využívá se v KU_O_LAB v DS4", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:fsvku",
  			XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  		public string fsvku {
  			get { return _fsvku; }
  			// Same pattern as the other codes. Here fsvku_RefResolver is a fixed text lookup
  			// rather than a code-list entry, but it is still announced so bound views refresh.
  			set {
  				if (value != _fsvku) {
  					_fsvku = value;
  					NotifyPropertyChanged("fsvku");
  					NotifyPropertyChanged("fsvku_RefResolver");
  				}
  			}
  		}
  		
  		#region REF-RESOLVER PROPERTIES
  		/// <summary>
  		/// The resolver and value-set properties are computed on each read and have no backing
  		/// field. XmlIgnore keeps XmlSerializer from emitting them despite their XmlElement names,
  		/// and NotMapped keeps them out of entity mapping.
  		/// </summary>
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:prijeti_RefResolver")]
  		[DataMember(Name="prijeti_RefResolver")]
  		[XmlElement(ElementName="prijeti_RefResolver")]
  		[XmlIgnore()]
  		public lopppVetaType prijeti_RefResolver {
  			get {
  				// A null code short-circuits to null without touching DataProvider. Otherwise
  				// GetValue receives the raw prijeti code and a selector giving each LOPPP entry's
  				// klic after TrimOrNull, and the matching entry is returned.
  				return (prijeti == null) ? null : DataProvider.CiselnikDs.LOPPP.VETA.GetValue(prijeti, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="prijeti_ValueSet")]
  		[XmlElement(ElementName="prijeti_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:prijeti_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lopppVetaType> prijeti_ValueSet {
  			// Returns whatever list DataProvider.CiselnikDs.LOPPP.VETA holds, the same source
  			// prijeti_RefResolver searches. It offers the full set of entries a code can resolve
  			// to.
  			get {
  				return DataProvider.CiselnikDs.LOPPP.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:kolize_RefResolver")]
  		[DataMember(Name="kolize_RefResolver")]
  		[XmlElement(ElementName="kolize_RefResolver")]
  		[XmlIgnore()]
  		public lozrkVetaType kolize_RefResolver {
  			get {
  				// kolize resolves against the LOZRK list, with the same null short-circuit and
  				// trimmed-klic selector as prijeti.
  				return (kolize == null) ? null : DataProvider.CiselnikDs.LOZRK.VETA.GetValue(kolize, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="kolize_ValueSet")]
  		[XmlElement(ElementName="kolize_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:kolize_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lozrkVetaType> kolize_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZRK.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:urg_vysled_RefResolver")]
  		[DataMember(Name="urg_vysled_RefResolver")]
  		[XmlElement(ElementName="urg_vysled_RefResolver")]
  		[XmlIgnore()]
  		public lozdvVetaType urg_vysled_RefResolver {
  			get {
  				// urg_vysled resolves against LOZDV, the same list rut_vysled uses, so both
  				// properties share one set of entries.
  				return (urg_vysled == null) ? null : DataProvider.CiselnikDs.LOZDV.VETA.GetValue(urg_vysled, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="urg_vysled_ValueSet")]
  		[XmlElement(ElementName="urg_vysled_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:urg_vysled_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lozdvVetaType> urg_vysled_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZDV.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:rut_vysled_RefResolver")]
  		[DataMember(Name="rut_vysled_RefResolver")]
  		[XmlElement(ElementName="rut_vysled_RefResolver")]
  		[XmlIgnore()]
  		public lozdvVetaType rut_vysled_RefResolver {
  			get {
  				// Same LOZDV list as urg_vysled. Only the code being looked up differs.
  				return (rut_vysled == null) ? null : DataProvider.CiselnikDs.LOZDV.VETA.GetValue(rut_vysled, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="rut_vysled_ValueSet")]
  		[XmlElement(ElementName="rut_vysled_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:rut_vysled_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lozdvVetaType> rut_vysled_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZDV.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:ext_vysled_RefResolver")]
  		[DataMember(Name="ext_vysled_RefResolver")]
  		[XmlElement(ElementName="ext_vysled_RefResolver")]
  		[XmlIgnore()]
  		public lozdveVetaType ext_vysled_RefResolver {
  			get {
  				// ext_vysled is looked up in LOZDVE, a list separate from the LOZDV one used by
  				// urg_vysled and rut_vysled.
  				return (ext_vysled == null) ? null : DataProvider.CiselnikDs.LOZDVE.VETA.GetValue(ext_vysled, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="ext_vysled_ValueSet")]
  		[XmlElement(ElementName="ext_vysled_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:ext_vysled_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lozdveVetaType> ext_vysled_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZDVE.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodsest_RefResolver")]
  		[DataMember(Name="dodsest_RefResolver")]
  		[XmlElement(ElementName="dodsest_RefResolver")]
  		[XmlIgnore()]
  		public lozdsecVetaType dodsest_RefResolver {
  			get {
  				// dodsest resolves against LOZDSEC, dodform against LOZDFVEC, and dodnadpis
  				// against LOZDN. Each lookup uses the same pattern.
  				return (dodsest == null) ? null : DataProvider.CiselnikDs.LOZDSEC.VETA.GetValue(dodsest, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="dodsest_ValueSet")]
  		[XmlElement(ElementName="dodsest_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodsest_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lozdsecVetaType> dodsest_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZDSEC.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodform_RefResolver")]
  		[DataMember(Name="dodform_RefResolver")]
  		[XmlElement(ElementName="dodform_RefResolver")]
  		[XmlIgnore()]
  		public lozdfvecVetaType dodform_RefResolver {
  			get {
  				return (dodform == null) ? null : DataProvider.CiselnikDs.LOZDFVEC.VETA.GetValue(dodform, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="dodform_ValueSet")]
  		[XmlElement(ElementName="dodform_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodform_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lozdfvecVetaType> dodform_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZDFVEC.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodnadpis_RefResolver")]
  		[DataMember(Name="dodnadpis_RefResolver")]
  		[XmlElement(ElementName="dodnadpis_RefResolver")]
  		[XmlIgnore()]
  		public lozdnVetaType dodnadpis_RefResolver {
  			get {
  				return (dodnadpis == null) ? null : DataProvider.CiselnikDs.LOZDN.VETA.GetValue(dodnadpis, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="dodnadpis_ValueSet")]
  		[XmlElement(ElementName="dodnadpis_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodnadpis_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lozdnVetaType> dodnadpis_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZDN.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodskal_RefResolver")]
  		[DataMember(Name="dodskal_RefResolver")]
  		[XmlElement(ElementName="dodskal_RefResolver")]
  		[XmlIgnore()]
  		public lozdsVetaType dodskal_RefResolver {
  			get {
  				// dodskal resolves against LOZDS, typskal against LOZTS, dodkoment against LOZDK
  				// and dodgraf against LOZDG.
  				return (dodskal == null) ? null : DataProvider.CiselnikDs.LOZDS.VETA.GetValue(dodskal, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="dodskal_ValueSet")]
  		[XmlElement(ElementName="dodskal_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodskal_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lozdsVetaType> dodskal_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZDS.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:typskal_RefResolver")]
  		[DataMember(Name="typskal_RefResolver")]
  		[XmlElement(ElementName="typskal_RefResolver")]
  		[XmlIgnore()]
  		public loztsVetaType typskal_RefResolver {
  			get {
  				return (typskal == null) ? null : DataProvider.CiselnikDs.LOZTS.VETA.GetValue(typskal, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="typskal_ValueSet")]
  		[XmlElement(ElementName="typskal_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:typskal_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<loztsVetaType> typskal_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZTS.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodkoment_RefResolver")]
  		[DataMember(Name="dodkoment_RefResolver")]
  		[XmlElement(ElementName="dodkoment_RefResolver")]
  		[XmlIgnore()]
  		public lozdkVetaType dodkoment_RefResolver {
  			get {
  				return (dodkoment == null) ? null : DataProvider.CiselnikDs.LOZDK.VETA.GetValue(dodkoment, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="dodkoment_ValueSet")]
  		[XmlElement(ElementName="dodkoment_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodkoment_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lozdkVetaType> dodkoment_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZDK.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodgraf_RefResolver")]
  		[DataMember(Name="dodgraf_RefResolver")]
  		[XmlElement(ElementName="dodgraf_RefResolver")]
  		[XmlIgnore()]
  		public lozdgVetaType dodgraf_RefResolver {
  			get {
  				return (dodgraf == null) ? null : DataProvider.CiselnikDs.LOZDG.VETA.GetValue(dodgraf, x => x.klic.TrimOrNull());
  			}
  		}
  		
  		[NotMapped]
  		[XmlIgnore()]
  		[DataMember(Name="dodgraf_ValueSet")]
  		[XmlElement(ElementName="dodgraf_ValueSet")]
  		[Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodgraf_ValueSet", MaxOccurs=int.MaxValue)]
  		public BindingList<lozdgVetaType> dodgraf_ValueSet {
  			get {
  				return DataProvider.CiselnikDs.LOZDG.VETA;
  			}
  		}
  		
  		[NotMapped]
  		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:fsvku_RefResolver")]
  		[DataMember(Name="fsvku_RefResolver")]
  		[XmlElement(ElementName="fsvku_RefResolver")]
  		[XmlIgnore()]
  		public string fsvku_RefResolver {
  			// Unlike the other resolvers this returns a string from a fixed table keyed on _fsvku.
  			// Only "P", "F" and "B" yield text, the same letters ValidateFsvku allows. Any other
  			// value, including null or a lower-case letter, yields null.
  			get {
  				if (_fsvku == "P") return "průběžně (viz fáze \"ZP\")";
  				else if (_fsvku == "F") return "pouze finální zpráva (viz fáze \"ZF\")";
  				else if (_fsvku == "B") return "běžným způsobem dle interní dohody";
  				else return null;
  			}
  		}
  		/// <summary>
  		/// Backing field for __Parent. The losAny setter of a parent object writes it when this
  		/// object is attached as its child.
  		/// </summary>
  		object _Parent;
  		[XmlElement(ElementName="__Parent")]
  		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:__Parent")]
  		[DataMember(Name="__Parent")]
  		[XmlIgnore()]
  		[NotMapped]
  		public object __Parent {
  			get { return _Parent; }
  			set { _Parent = value; }
  		}
  		#endregion
  		
  		#endregion
  		#region Methods
  		/// <summary>
  		/// Casts dest to _losType and reuses that overload, then returns the original dest
  		/// reference so the caller keeps the more specific type.
  		/// </summary>
  		public global::Dasta4.http___tempuri_org_ds032002.los CopyTo(global::Dasta4.http___tempuri_org_ds032002.los dest, MappingContext ctx) {
  			CopyTo((global::Dasta4.http___tempuri_org_ds032002._losType)dest, ctx);
  			return dest;
  		}
  		public global::Dasta4.http___tempuri_org_ds032002._losType CopyTo(global::Dasta4.http___tempuri_org_ds032002._losType dest, MappingContext ctx) {
  			// Copies code attributes field by field into the ds032002 type. No defaults are
  			// applied, so null codes are copied as null.
  			try {
  				dest.prijeti = prijeti;
  				dest.kolize = kolize;
  				dest.urg_vysled = urg_vysled;
  				dest.rut_vysled = rut_vysled;
  				dest.ext_vysled = ext_vysled;
  				dest.dodsest = dodsest;
  				dest.dodform = dodform;
  				dest.dodnadpis = dodnadpis;
  				dest.dodskal = dodskal;
  				dest.typskal = typskal;
  				dest.dodkoment = dodkoment;
  				dest.dodgraf = dodgraf;
  			}
  			catch (Exception exc) {
  				// A failing assignment stops the remaining assignments, but those already done
  				// stay in dest. The exception is recorded on ctx instead of propagating, so dest
  				// is always returned.
  				ctx.AddException(exc);
  			}
  			return dest;
  		}
  		/// <summary>
  		/// Deep copy into another losType. Codes are copied by value, and losAny is copied into an
  		/// instance supplied by the mapping context.
  		/// </summary>
  		public losType CopyTo(losType dest, MappingContext ctx)
  		{
  			// Add returns false when dest was already registered in this context. The method then
  			// returns at once, so a target reached twice through shared or cyclic references is
  			// filled only once.
  			if (!ctx.DestInstances.Add(dest)) return dest;
  			CopyToAtomic(dest);
  			// ctx.GetInstance supplies the destination AnyType for this source child, which
  			// losAny.CopyTo then fills. A null source child clears dest.losAny instead of leaving
  			// the old value.
  			if (losAny != null) dest.losAny = losAny.CopyTo(ctx.GetInstance<AnyType>(losAny), ctx);
  			else dest.losAny = null;
  			// Called after all fields are copied, so the context's after-copy hook sees a complete
  			// dest.
  			ctx.AfterCopy(this, dest);
  			return dest;
  		}
  		/// <summary>
  		/// The new instance starts from defaults, but CopyToAtomic overwrites every code, including
  		/// with nulls. A source with kolize null therefore clones to kolize null, not "B".
  		/// </summary>
  		public object Clone() {
  			return CopyTo(new losType(), new MappingContext());
  		}

  		/// <summary>
  		/// Shallow copy of the thirteen codes through the setters, so dest raises its own
  		/// notifications. losAny, __Parent, Block and the access controls are not copied.
  		/// </summary>
  		public losType CopyToAtomic(losType dest) {
  			dest.prijeti = prijeti;
  			dest.kolize = kolize;
  			dest.urg_vysled = urg_vysled;
  			dest.rut_vysled = rut_vysled;
  			dest.ext_vysled = ext_vysled;
  			dest.dodsest = dodsest;
  			dest.dodform = dodform;
  			dest.dodnadpis = dodnadpis;
  			dest.dodskal = dodskal;
  			dest.typskal = typskal;
  			dest.dodkoment = dodkoment;
  			dest.dodgraf = dodgraf;
  			dest.fsvku = fsvku;
  			return dest;
  		}

   		/// <summary>
   		/// Lists losAny's text followed by each code, using "" for nulls. The empty entries are
   		/// then dropped.
   		/// </summary>
   		public override string ToString() {
  			string[] values = new string[] {
  				losAny+"",
  				prijeti ?? "",
  				kolize ?? "",
  				urg_vysled ?? "",
  				rut_vysled ?? "",
  				ext_vysled ?? "",
  				dodsest ?? "",
  				dodform ?? "",
  				dodnadpis ?? "",
  				dodskal ?? "",
  				typskal ?? "",
  				dodkoment ?? "",
  				dodgraf ?? "",
  				fsvku ?? ""
  			};
   			// Empty strings are filtered out before joining. For a freshly defaulted instance this
   			// gives "B, B, B, B, B, B, B, B, B, B, N, B, B" because losAny is null and dodkoment
   			// defaults to "N".
   			return values.Where(o => (o != "")).Join(", ");
   		}
   		
  		/// <summary>
  		/// Attributes are written before the losAny child element, because an XmlWriter accepts
  		/// attributes only before any child content is written on the current element.
  		/// </summary>
  		public virtual void Serialize(System.Xml.XmlWriter xw)  {
  			// A code equal to its default is omitted. Deserialize restores it from InitDefaults,
  			// so for example prijeti "B" is not written but reads back as "B". A null code turns
  			// into "" and so differs from "B", which means WriteAttribute is still called with
  			// null.
  			if ((prijeti ?? "") != "B") XmlUtil.WriteAttribute(xw, prijeti, "prijeti");
  			if ((kolize ?? "") != "B") XmlUtil.WriteAttribute(xw, kolize, "kolize");
  			if ((urg_vysled ?? "") != "B") XmlUtil.WriteAttribute(xw, urg_vysled, "urg_vysled");
  			if ((rut_vysled ?? "") != "B") XmlUtil.WriteAttribute(xw, rut_vysled, "rut_vysled");
  			if ((ext_vysled ?? "") != "B") XmlUtil.WriteAttribute(xw, ext_vysled, "ext_vysled");
  			if ((dodsest ?? "") != "B") XmlUtil.WriteAttribute(xw, dodsest, "dodsest");
  			if ((dodform ?? "") != "B") XmlUtil.WriteAttribute(xw, dodform, "dodform");
  			if ((dodnadpis ?? "") != "B") XmlUtil.WriteAttribute(xw, dodnadpis, "dodnadpis");
  			if ((dodskal ?? "") != "B") XmlUtil.WriteAttribute(xw, dodskal, "dodskal");
  			if ((typskal ?? "") != "B") XmlUtil.WriteAttribute(xw, typskal, "typskal");
  			// dodkoment is compared with "N" rather than "B", matching its default in
  			// InitDefaults.
  			if ((dodkoment ?? "") != "N") XmlUtil.WriteAttribute(xw, dodkoment, "dodkoment");
  			if ((dodgraf ?? "") != "B") XmlUtil.WriteAttribute(xw, dodgraf, "dodgraf");
  			if ((fsvku ?? "") != "B") XmlUtil.WriteAttribute(xw, fsvku, "fsvku");
  			// Written last, as a child element in the ds_ip namespace. WriteSerializableElement
  			// receives losAny even when it is null.
  			XmlUtil.WriteSerializableElement(xw, losAny, "losAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
  		}
  		
  		/// <summary>
  		/// Wraps Serialize in a losType start and end element in the ds_ip namespace. Serialize
  		/// alone expects the caller to have opened the element already.
  		/// </summary>
  		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)  {
  			xw.WriteStartElement("losType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
  			Serialize(xw);
  			xw.WriteEndElement();
  		}
  		
  		/// <summary>
  		/// Expects the reader on the losType start element and leaves it on the node after that
  		/// element's end. Problems are collected on xr rather than thrown, so the method still
  		/// returns a partially filled object.
  		/// </summary>
  		public static losType Deserialize(XmlReaderEx xr) {
  			if (xr.MoveToFirstAttribute()) {
  				// Keys are namespace + ":" + local name. Unqualified attributes have an empty
  				// namespace, hence the leading colon: kolize with no prefix gives ":kolize", which
  				// matches. The same name in another namespace gives "thatNs:kolize" and is
  				// reported.
  				HashSet<string>  allowedAttrs = new HashSet<string> { ":prijeti" ,":kolize" ,":urg_vysled" ,":rut_vysled" ,":ext_vysled" ,":dodsest" ,":dodform" ,":dodnadpis" ,":dodskal" ,":typskal" ,":dodkoment" ,":dodgraf" ,":fsvku" }; 
  				do {
  					// Namespace declarations and xsi attributes such as xsi:type are skipped by
  					// namespace. Every other attribute not in the set is recorded as unexpected,
  					// and reading continues.
  					if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
  						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1485});
  					}
  				} while (xr.MoveToNextAttribute());
  			}
  			// Starts from the parameterless constructor, so every attribute absent from the XML
  			// keeps its default. This mirrors Serialize, which omits defaults.
  			losType ret = new losType();
  			// Each attribute is looked up by name in the empty namespace and read as a string
  			// without checking its letters. Validate does the checking. xr.Try wraps the read so
  			// that a failure is handled through the reader instead of aborting the rest.
  			if (xr.MoveToAttribute("prijeti", "")) xr.Try(() => {ret.prijeti = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1489);
  			if (xr.MoveToAttribute("kolize", "")) xr.Try(() => {ret.kolize = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1490);
  			if (xr.MoveToAttribute("urg_vysled", "")) xr.Try(() => {ret.urg_vysled = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1491);
  			if (xr.MoveToAttribute("rut_vysled", "")) xr.Try(() => {ret.rut_vysled = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1492);
  			if (xr.MoveToAttribute("ext_vysled", "")) xr.Try(() => {ret.ext_vysled = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1493);
  			if (xr.MoveToAttribute("dodsest", "")) xr.Try(() => {ret.dodsest = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1494);
  			if (xr.MoveToAttribute("dodform", "")) xr.Try(() => {ret.dodform = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1495);
  			if (xr.MoveToAttribute("dodnadpis", "")) xr.Try(() => {ret.dodnadpis = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1496);
  			if (xr.MoveToAttribute("dodskal", "")) xr.Try(() => {ret.dodskal = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1497);
  			if (xr.MoveToAttribute("typskal", "")) xr.Try(() => {ret.typskal = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1498);
  			if (xr.MoveToAttribute("dodkoment", "")) xr.Try(() => {ret.dodkoment = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1499);
  			if (xr.MoveToAttribute("dodgraf", "")) xr.Try(() => {ret.dodgraf = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1500);
  			if (xr.MoveToAttribute("fsvku", "")) xr.Try(() => {ret.fsvku = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1501);
  			// Returns from the attribute nodes to the element itself. IsEmptyElement is meaningful
  			// only there.
  			xr.MoveToElement();
  			if (!xr.IsEmptyElement) {
  				// Remembers the element's depth. The recovery loop below uses it to find this
  				// element's own end tag.
  				int __d = xr.Depth;
  				xr.ObjectParsingStart(ret);
  				// Moves from the start tag to the first child node, where losAny is the only child
  				// expected.
  				xr.Read();
  				// losAny is read only when the current node is a losAny element in the ds_ip
  				// namespace. Otherwise it stays null.
  				if (AnyType.CanDeserialize(xr, "losAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) ret.losAny = AnyType.Deserialize(xr);
  				
  				// Anything left other than the end tag is reported once. The loop then reads until
  				// the reader is back at the starting depth, which is this element's end tag,
  				// skipping the unexpected content.
  				if (xr.NodeType != XmlNodeType.EndElement) {
  					xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1485});
  					while (xr.Read() && (xr.Depth != __d));
  				}
  			}
  			else xr.ObjectParsingStart(ret);
  			// Consumes either the end tag or the empty element, leaving the reader on the next
  			// sibling or parent node. ObjectParsingEnd runs only after that.
  			xr.Read();
  			xr.ObjectParsingEnd(ret);
  			return ret;
  		}
  		
  		/// <summary>
  		/// True only when the reader sits on an element node with the given local name and
  		/// namespace. Text, end tags and attribute positions are rejected.
  		/// </summary>
  		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
  			return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element));
  		}
  		
  		/// <summary>
  		/// Checks losAny and each code, in declaration order, and reports problems to ctx rather
  		/// than throwing. index is not read here. Derived types pass calledFromDerived true, so the
  		/// before and final context hooks run only once, in the outermost call.
  		/// </summary>
  		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true,bool calledFromDerived=false, int? index=0) {
  			// Lets the context record this object and path before any violation is added.
  			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
  			ValidateLosAny(ctx, path); // losAny
  			ValidatePrijeti(ctx, path); // prijeti
  			ValidateKolize(ctx, path); // kolize
  			ValidateUrg_vysled(ctx, path); // urg_vysled
  			ValidateRut_vysled(ctx, path); // rut_vysled
  			ValidateExt_vysled(ctx, path); // ext_vysled
  			ValidateDodsest(ctx, path); // dodsest
  			ValidateDodform(ctx, path); // dodform
  			ValidateDodnadpis(ctx, path); // dodnadpis
  			ValidateDodskal(ctx, path); // dodskal
  			ValidateTypskal(ctx, path); // typskal
  			ValidateDodkoment(ctx, path); // dodkoment
  			ValidateDodgraf(ctx, path); // dodgraf
  			ValidateFsvku(ctx, path); // fsvku
  			// Runs the context's own whole-object validation after all field checks have been
  			// added.
  			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
  		}
  		
  		/// <summary>
  		/// Validation descends into losAny only when it is present. An absent child is allowed
  		/// because the field is optional.
  		/// </summary>
  		public void ValidateLosAny(ValidationContext ctx, string path=null) {
  			if (losAny != null) {
  				// The child path is built with a Q{namespace} name. Path "los" gives
  				// "los/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}losAny", and a null path gives the part
  				// after the slash alone. The false argument marks the child as not anonymous.
  				losAny.Validate(ctx, ((path == null) ? "" : path +"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}losAny", false, false, 0);
  			}		
  		}
  		
  		/// <summary>
  		/// A null prijeti passes because the attribute is optional. Any other value must be exactly
  		/// one of the listed letters.
  		/// </summary>
  		public void ValidatePrijeti(ValidationContext ctx, string path=null) {
  			if (prijeti != null) {
  					string[] allowedEnums = new string[] {"N", "P", "B"};
  					// Contains uses ordinal equality, so "b" or " B" is reported. The violation
  					// path is path + "[@prijeti]", which is "[@prijeti]" when path is null. The
  					// offending value is passed twice to SchemaViolation.
  					if (!allowedEnums.Contains(prijeti??"")) ctx.AddViolation(new SchemaViolation(path + "[@prijeti]", "Enumeration", "new []{\"N\", \"P\", \"B\"}", prijeti, prijeti) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1489});
  			}
  		}
  		
  		public void ValidateKolize(ValidationContext ctx, string path=null) {
  			if (kolize != null) {
  					// kolize allows five letters, the most among the codes here apart from
  					// dodnadpis, which allows six.
  					string[] allowedEnums = new string[] {"N", "S", "V", "E", "B"};
  					if (!allowedEnums.Contains(kolize??"")) ctx.AddViolation(new SchemaViolation(path + "[@kolize]", "Enumeration", "new []{\"N\", \"S\", \"V\", \"E\", \"B\"}", kolize, kolize) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1490});
  			}
  		}
  		
  		public void ValidateUrg_vysled(ValidationContext ctx, string path=null) {
  			if (urg_vysled != null) {
  					string[] allowedEnums = new string[] {"T", "E", "B"};
  					if (!allowedEnums.Contains(urg_vysled??"")) ctx.AddViolation(new SchemaViolation(path + "[@urg_vysled]", "Enumeration", "new []{\"T\", \"E\", \"B\"}", urg_vysled, urg_vysled) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1491});
  			}
  		}
  		
  		public void ValidateRut_vysled(ValidationContext ctx, string path=null) {
  			if (rut_vysled != null) {
  					string[] allowedEnums = new string[] {"T", "E", "B"};
  					if (!allowedEnums.Contains(rut_vysled??"")) ctx.AddViolation(new SchemaViolation(path + "[@rut_vysled]", "Enumeration", "new []{\"T\", \"E\", \"B\"}", rut_vysled, rut_vysled) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1492});
  			}
  		}
  		
  		public void ValidateExt_vysled(ValidationContext ctx, string path=null) {
  			if (ext_vysled != null) {
  			}
  		}
  		
  		public void ValidateDodsest(ValidationContext ctx, string path=null) {
  			if (dodsest != null) {
  					string[] allowedEnums = new string[] {"S", "F", "N", "B"};
  					if (!allowedEnums.Contains(dodsest??"")) ctx.AddViolation(new SchemaViolation(path + "[@dodsest]", "Enumeration", "new []{\"S\", \"F\", \"N\", \"B\"}", dodsest, dodsest) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1494});
  			}
  		}
  		
  		public void ValidateDodform(ValidationContext ctx, string path=null) {
  			if (dodform != null) {
  					string[] allowedEnums = new string[] {"V", "K", "N", "B"};
  					if (!allowedEnums.Contains(dodform??"")) ctx.AddViolation(new SchemaViolation(path + "[@dodform]", "Enumeration", "new []{\"V\", \"K\", \"N\", \"B\"}", dodform, dodform) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1495});
  			}
  		}
  		
  		public void ValidateDodnadpis(ValidationContext ctx, string path=null) {
  			if (dodnadpis != null) {
  					string[] allowedEnums = new string[] {"T", "J", "Z", "V", "N", "B"};
  					if (!allowedEnums.Contains(dodnadpis??"")) ctx.AddViolation(new SchemaViolation(path + "[@dodnadpis]", "Enumeration", "new []{\"T\", \"J\", \"Z\", \"V\", \"N\", \"B\"}", dodnadpis, dodnadpis) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1496});
  			}
  		}
  		
  		public void ValidateDodskal(ValidationContext ctx, string path=null) {
  			if (dodskal != null) {
  					string[] allowedEnums = new string[] {"L", "J", "N", "B"};
  					if (!allowedEnums.Contains(dodskal??"")) ctx.AddViolation(new SchemaViolation(path + "[@dodskal]", "Enumeration", "new []{\"L\", \"J\", \"N\", \"B\"}", dodskal, dodskal) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1497});
  			}
  		}
  		
  		public void ValidateTypskal(ValidationContext ctx, string path=null) {
  			if (typskal != null) {
  					// typskal lists "B" first, but the check ignores order. Only membership
  					// matters.
  					string[] allowedEnums = new string[] {"B", "R", "S"};
  					if (!allowedEnums.Contains(typskal??"")) ctx.AddViolation(new SchemaViolation(path + "[@typskal]", "Enumeration", "new []{\"B\", \"R\", \"S\"}", typskal, typskal) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1498});
  			}
  		}
  		
  		public void ValidateDodkoment(ValidationContext ctx, string path=null) {
  			if (dodkoment != null) {
  					// dodkoment is the only code limited to two letters, and its default "N" is
  					// one of them.
  					string[] allowedEnums = new string[] {"D", "N"};
  					if (!allowedEnums.Contains(dodkoment??"")) ctx.AddViolation(new SchemaViolation(path + "[@dodkoment]", "Enumeration", "new []{\"D\", \"N\"}", dodkoment, dodkoment) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1499});
  			}
  		}
  		
  		public void ValidateDodgraf(ValidationContext ctx, string path=null) {
  			if (dodgraf != null) {
  					string[] allowedEnums = new string[] {"N", "Z", "B"};
  					if (!allowedEnums.Contains(dodgraf??"")) ctx.AddViolation(new SchemaViolation(path + "[@dodgraf]", "Enumeration", "new []{\"N\", \"Z\", \"B\"}", dodgraf, dodgraf) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1500});
  			}
  		}
  		
  		public void ValidateFsvku(ValidationContext ctx, string path=null) {
  			if (fsvku != null) {
  					// The letters allowed here are exactly those fsvku_RefResolver can turn into
  					// text.
  					string[] allowedEnums = new string[] {"P", "F", "B"};
  					if (!allowedEnums.Contains(fsvku??"")) ctx.AddViolation(new SchemaViolation(path + "[@fsvku]", "Enumeration", "new []{\"P\", \"F\", \"B\"}", fsvku, fsvku) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1501});
  			}
  		}
  		#region Block-related members
  		
  		/// <summary>
  		/// Holds a BlockType reference that only this property reads and writes. It is ignored by
  		/// XML and entity mapping.
  		/// </summary>
  		BlockType _Block;
  		[XmlIgnore]
  		[NotMapped]
  		public BlockType Block {
  			get { return _Block; }
  			set { _Block = value; }
  		}
  		
  		/// <summary>
  		/// Applies one change from a document action, chosen by comparing action.Path with each
  		/// field name character by character. A path that matches no field leaves the object
  		/// unchanged without error.
  		/// </summary>
  		public void ProcessDocumentAction(DocumentActionType action) {
  			// A null path becomes "", which matches no branch, so the action is ignored.
  			string p = action.Path ?? "";
  			if ((p.Length == 6) && (p[0] == 'l') && (p[1] == 'o') && (p[2] == 's') && (p[3] == 'A') && (p[4] == 'n') && (p[5] == 'y')) {
  				// losAny alone interprets ActionKind. "delete" clears it, "set" replaces it with
  				// the action's value, and "update" applies child block changes to the existing
  				// losAny. Any other kind throws.
  				if (action.ActionKind == "delete") losAny = null;
  				else if (action.ActionKind == "set") losAny = action.GetValue<AnyType>();
  				else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<AnyType>(losAny);
  				else throw new Exception("Invalid action kind: " + action.ActionKind);
  				return;
  			}
  			if ((p.Length == 7) && (p[0] == 'p') && (p[1] == 'r') && (p[2] == 'i') && (p[3] == 'j') && (p[4] == 'e') && (p[5] == 't') && (p[6] == 'i')) {
  				// Code paths ignore ActionKind and assign action.Value._choice_0.StringValue
  				// through the setter, so notifications fire and no letter check is made here.
  				prijeti = action.Value._choice_0.StringValue;
  				return;
  			}
  			if ((p.Length == 6) && (p[0] == 'k') && (p[1] == 'o') && (p[2] == 'l') && (p[3] == 'i') && (p[4] == 'z') && (p[5] == 'e')) {
  				kolize = action.Value._choice_0.StringValue;
  				return;
  			}
  			if ((p.Length == 10) && (p[0] == 'u') && (p[1] == 'r') && (p[2] == 'g') && (p[3] == '_') && (p[4] == 'v') && (p[5] == 'y') && (p[6] == 's') && (p[7] == 'l') && (p[8] == 'e') && (p[9] == 'd')) {
  				urg_vysled = action.Value._choice_0.StringValue;
  				return;
  			}
  			if ((p.Length == 10) && (p[0] == 'r') && (p[1] == 'u') && (p[2] == 't') && (p[3] == '_') && (p[4] == 'v') && (p[5] == 'y') && (p[6] == 's') && (p[7] == 'l') && (p[8] == 'e') && (p[9] == 'd')) {
  				rut_vysled = action.Value._choice_0.StringValue;
  				return;
  			}
  			if ((p.Length == 10) && (p[0] == 'e') && (p[1] == 'x') && (p[2] == 't') && (p[3] == '_') && (p[4] == 'v') && (p[5] == 'y') && (p[6] == 's') && (p[7] == 'l') && (p[8] == 'e') && (p[9] == 'd')) {
  				ext_vysled = action.Value._choice_0.StringValue;
  				return;
  			}
  			// All paths starting "dod" are handled inside this branch. A "dod" path that matches
  			// none of its fields returns here without trying typskal or fsvku.
  			if ((p.Length >= 3) && (p[0] == 'd') && (p[1] == 'o') && (p[2] == 'd')) {
  				// A fourth letter 's' narrows the choice to dodsest or dodskal. "dodskal" has
  				// length 7 and ends "kal", so it sets dodskal.
  				if ((p.Length >= 4) && (p[3] == 's')) {
  					if ((p.Length == 7) && (p[4] == 'e') && (p[5] == 's') && (p[6] == 't')) {
  						dodsest = action.Value._choice_0.StringValue;
  						return;
  					}
  					if ((p.Length == 7) && (p[4] == 'k') && (p[5] == 'a') && (p[6] == 'l')) {
  						dodskal = action.Value._choice_0.StringValue;
  						return;
  					}
  					// A "dods" path other than dodsest or dodskal stops here without a change.
  					return;
  				}
  				if ((p.Length == 7) && (p[3] == 'f') && (p[4] == 'o') && (p[5] == 'r') && (p[6] == 'm')) {
  					dodform = action.Value._choice_0.StringValue;
  					return;
  				}
  				if ((p.Length == 9) && (p[3] == 'n') && (p[4] == 'a') && (p[5] == 'd') && (p[6] == 'p') && (p[7] == 'i') && (p[8] == 's')) {
  					dodnadpis = action.Value._choice_0.StringValue;
  					return;
  				}
  				if ((p.Length == 9) && (p[3] == 'k') && (p[4] == 'o') && (p[5] == 'm') && (p[6] == 'e') && (p[7] == 'n') && (p[8] == 't')) {
  					dodkoment = action.Value._choice_0.StringValue;
  					return;
  				}
  				if ((p.Length == 7) && (p[3] == 'g') && (p[4] == 'r') && (p[5] == 'a') && (p[6] == 'f')) {
  					dodgraf = action.Value._choice_0.StringValue;
  					return;
  				}
  				return;
  			}
  			if ((p.Length == 7) && (p[0] == 't') && (p[1] == 'y') && (p[2] == 'p') && (p[3] == 's') && (p[4] == 'k') && (p[5] == 'a') && (p[6] == 'l')) {
  				typskal = action.Value._choice_0.StringValue;
  				return;
  			}
  			// fsvku is the last field checked. Any unmatched path falls out of the method
  			// silently.
  			if ((p.Length == 5) && (p[0] == 'f') && (p[1] == 's') && (p[2] == 'v') && (p[3] == 'k') && (p[4] == 'u')) {
  				fsvku = action.Value._choice_0.StringValue;
  				return;
  			}
  		}
  		
  		/// <summary>
  		/// Casts the untyped version. A non-losType argument throws InvalidCastException, while
  		/// null passes through as null and takes the creation path.
  		/// </summary>
  		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
  			return GetActions(ctx, (losType)newVersion);
  		}
  		
  		/// <summary>
  		/// Produces the actions that would turn this object into newVersion. Only fields that
  		/// differ produce actions, in declaration order, with losAny first.
  		/// </summary>
  		public List<DocumentAction> GetActions(ActionsContext ctx, losType newVersion) {
  			List<DocumentAction> ret = new List<DocumentAction>();
  			losType newEmpty = this;
  			// A null newVersion is treated as this object being created. A create action is added,
  			// then a blank losType(false), whose fields are all null, is diffed against this. A
  			// defaulted instance therefore yields the create action plus thirteen code updates,
  			// with nothing for a null losAny.
  			if (newVersion == null) {
  				newEmpty = new losType(false);
  				newVersion = this;
  				ret.AddCreateAction(this);
  				ret.AddRange(newEmpty.GetActions(ctx, newVersion));
  				return ret;
  			}
  			// losAny changes are delegated to AddObjectUpdate whenever either side has a child, so
  			// additions, removals and nested changes go through one call. Two null children
  			// produce nothing.
  			if ((losAny != null) || (newVersion.losAny != null)) ret.AddObjectUpdate<AnyType>(ctx, "losAny", losAny, newVersion.losAny);
  			// Codes are compared as strings by value. null against "B" counts as a change, and
  			// equal letters are skipped.
  			if (prijeti != newVersion.prijeti) ret.AddUpdate("prijeti", prijeti, newVersion.prijeti);
  			if (kolize != newVersion.kolize) ret.AddUpdate("kolize", kolize, newVersion.kolize);
  			if (urg_vysled != newVersion.urg_vysled) ret.AddUpdate("urg_vysled", urg_vysled, newVersion.urg_vysled);
  			if (rut_vysled != newVersion.rut_vysled) ret.AddUpdate("rut_vysled", rut_vysled, newVersion.rut_vysled);
  			if (ext_vysled != newVersion.ext_vysled) ret.AddUpdate("ext_vysled", ext_vysled, newVersion.ext_vysled);
  			if (dodsest != newVersion.dodsest) ret.AddUpdate("dodsest", dodsest, newVersion.dodsest);
  			if (dodform != newVersion.dodform) ret.AddUpdate("dodform", dodform, newVersion.dodform);
  			if (dodnadpis != newVersion.dodnadpis) ret.AddUpdate("dodnadpis", dodnadpis, newVersion.dodnadpis);
  			if (dodskal != newVersion.dodskal) ret.AddUpdate("dodskal", dodskal, newVersion.dodskal);
  			if (typskal != newVersion.typskal) ret.AddUpdate("typskal", typskal, newVersion.typskal);
  			if (dodkoment != newVersion.dodkoment) ret.AddUpdate("dodkoment", dodkoment, newVersion.dodkoment);
  			if (dodgraf != newVersion.dodgraf) ret.AddUpdate("dodgraf", dodgraf, newVersion.dodgraf);
  			if (fsvku != newVersion.fsvku) ret.AddUpdate("fsvku", fsvku, newVersion.fsvku);
  			return ret;
  		}
  		
  		#endregion
  		
  		/// <summary>
  		/// Builds a labelled node for display. When _n is null a new node named "losType" is made,
  		/// and a null ctx is replaced by a fresh MappingContextBase.
  		/// </summary>
  		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
  			Node existing;
  			   			
  			if (ctx == null) ctx = new MappingContextBase();
  			if ((_n == null)) {
  				_n = new Node();
  				_n.Name="losType";
  			}
  			// An object already mapped in this context is not walked again. Its existing node's
  			// children are copied into _n, so shared or cyclic references do not recurse
  			// endlessly.
  			if (ctx.TryGetNode(this, out existing)) {
  				_n.AddChildrenFromTypeNode(existing);
  				return _n;
  			}
  			// This object is registered before its children are added, so a child that refers back
  			// to it hits the existing-node check above.
  			ctx.AddNode(this, _n);
  			// Null codes add no node. The ?? "" can never apply under this guard and only keeps
  			// Value non-null.
  			if (prijeti != null) _n.Add(new Node {Name="prijeti", Label="potvrzení přijetí požadavků", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: implicitně = B", Value=prijeti ?? "", ValueObj=prijeti, MinOccurs=0, MaxOccurs=1});
  			if (kolize != null) _n.Add(new Node {Name="kolize", Label="způsob řešení kolizí", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: implicitně = B", Value=kolize ?? "", ValueObj=kolize, MinOccurs=0, MaxOccurs=1});
  			if (urg_vysled != null) _n.Add(new Node {Name="urg_vysled", Label="způsob dodání výsledků urgentních", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: implicitně = B", Value=urg_vysled ?? "", ValueObj=urg_vysled, MinOccurs=0, MaxOccurs=1});
  			if (rut_vysled != null) _n.Add(new Node {Name="rut_vysled", Label="způsob dodání výsledků rutinních (běžných)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: implicitně = B", Value=rut_vysled ?? "", ValueObj=rut_vysled, MinOccurs=0, MaxOccurs=1});
  			if (ext_vysled != null) _n.Add(new Node {Name="ext_vysled", Label="způsob sdělení extrémních výsledků", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: implicitně = B", Value=ext_vysled ?? "", ValueObj=ext_vysled, MinOccurs=0, MaxOccurs=1});
  			if (dodsest != null) _n.Add(new Node {Name="dodsest", Label="způsob dodání sestav elektronickou cestou", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodsest_pozn\">dodsest - poznámky</a>", Value=dodsest ?? "", ValueObj=dodsest, MinOccurs=0, MaxOccurs=1});
  			if (dodform != null) _n.Add(new Node {Name="dodform", Label="způsob dodání formalizovaných vyšetření elektronickou cestou", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodform_pozn\">dodform - poznámky</a>", Value=dodform ?? "", ValueObj=dodform, MinOccurs=0, MaxOccurs=1});
  			if (dodnadpis != null) _n.Add(new Node {Name="dodnadpis", Label="způsob dodání nadpisů vyšetření elektronickou cestou", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodnadpis_pozn\">dodnadpis - poznámky</a>", Value=dodnadpis ?? "", ValueObj=dodnadpis, MinOccurs=0, MaxOccurs=1});
  			if (dodskal != null) _n.Add(new Node {Name="dodskal", Label="způsob dodání škál (k vyšetřením elektronickou cestou)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodskal_pozn\">dodskal - poznámky</a>", Value=dodskal ?? "", ValueObj=dodskal, MinOccurs=0, MaxOccurs=1});
  			if (typskal != null) _n.Add(new Node {Name="typskal", Label="typ dodávaných škál", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="pokyny: jsou požadované pouze referenční meze nebo plné škály poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#typ_skal_pozn\">typ_skal - poznámky</a>", Value=typskal ?? "", ValueObj=typskal, MinOccurs=0, MaxOccurs=1});
  			if (dodkoment != null) _n.Add(new Node {Name="dodkoment", Label="způsob dodání komentářů (k vyšetřením elektronickou cestou)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: implicitně = N", Value=dodkoment ?? "", ValueObj=dodkoment, MinOccurs=0, MaxOccurs=1});
  			if (dodgraf != null) _n.Add(new Node {Name="dodgraf", Label="způsob dodání interpretačních grafů", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodgraf_pozn\">dodgraf - poznámky</a>", Value=dodgraf ?? "", ValueObj=dodgraf, MinOccurs=0, MaxOccurs=1});
  			// fsvku gives its string, or "", as both Value and ValueObj. The other codes use the
  			// raw value as ValueObj.
  			if (fsvku != null) _n.Add(new Node {Name="fsvku", Label="forma sdělování výsledků", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACI.htm", Description="poznámky: implicitně = B využívá se v KU_O_LAB v DS4", Value=(string)fsvku ?? "", ValueObj=(string)fsvku ?? "", MinOccurs=0, MaxOccurs=1});
  			// losAny fills its own node through ITree.ToNode with the same ctx, so already-mapped
  			// objects are shared across the whole tree.
  			if (losAny != null) _n.Add(((ITree)losAny).ToNode(new Node {Name="losAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=losAny, MinOccurs=0, MaxOccurs=1}, ctx));
  			// fsvku_RefResolver is added as a plain text node. The code-list resolvers below are
  			// expanded as subtrees instead.
  			if ((fsvku_RefResolver != null)) _n.Add(new Node {Name="fsvku_RefResolver", Label="fsvku_RefResolver", Value=fsvku_RefResolver ?? "", ValueObj=fsvku_RefResolver, MinOccurs=0, MaxOccurs=1});
  			// Each resolver property is read again here, so the code-list lookup runs for both the
  			// null check and the node. A code that resolves to no entry adds no node.
  			if ((prijeti_RefResolver != null)) _n.Add(((ITree)prijeti_RefResolver).ToNode(new Node {Name="prijeti_RefResolver", Label="prijeti_RefResolver", ValueObj=prijeti_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((kolize_RefResolver != null)) _n.Add(((ITree)kolize_RefResolver).ToNode(new Node {Name="kolize_RefResolver", Label="kolize_RefResolver", ValueObj=kolize_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((urg_vysled_RefResolver != null)) _n.Add(((ITree)urg_vysled_RefResolver).ToNode(new Node {Name="urg_vysled_RefResolver", Label="urg_vysled_RefResolver", ValueObj=urg_vysled_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((rut_vysled_RefResolver != null)) _n.Add(((ITree)rut_vysled_RefResolver).ToNode(new Node {Name="rut_vysled_RefResolver", Label="rut_vysled_RefResolver", ValueObj=rut_vysled_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((ext_vysled_RefResolver != null)) _n.Add(((ITree)ext_vysled_RefResolver).ToNode(new Node {Name="ext_vysled_RefResolver", Label="ext_vysled_RefResolver", ValueObj=ext_vysled_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((dodsest_RefResolver != null)) _n.Add(((ITree)dodsest_RefResolver).ToNode(new Node {Name="dodsest_RefResolver", Label="dodsest_RefResolver", ValueObj=dodsest_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((dodform_RefResolver != null)) _n.Add(((ITree)dodform_RefResolver).ToNode(new Node {Name="dodform_RefResolver", Label="dodform_RefResolver", ValueObj=dodform_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((dodnadpis_RefResolver != null)) _n.Add(((ITree)dodnadpis_RefResolver).ToNode(new Node {Name="dodnadpis_RefResolver", Label="dodnadpis_RefResolver", ValueObj=dodnadpis_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((dodskal_RefResolver != null)) _n.Add(((ITree)dodskal_RefResolver).ToNode(new Node {Name="dodskal_RefResolver", Label="dodskal_RefResolver", ValueObj=dodskal_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((typskal_RefResolver != null)) _n.Add(((ITree)typskal_RefResolver).ToNode(new Node {Name="typskal_RefResolver", Label="typskal_RefResolver", ValueObj=typskal_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((dodkoment_RefResolver != null)) _n.Add(((ITree)dodkoment_RefResolver).ToNode(new Node {Name="dodkoment_RefResolver", Label="dodkoment_RefResolver", ValueObj=dodkoment_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			if ((dodgraf_RefResolver != null)) _n.Add(((ITree)dodgraf_RefResolver).ToNode(new Node {Name="dodgraf_RefResolver", Label="dodgraf_RefResolver", ValueObj=dodgraf_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
  			// Set after all children are added, so the node refers back to this object.
  			_n.ValueObj = this;
  			return _n;
  		}
  		#endregion
  	}
  }
