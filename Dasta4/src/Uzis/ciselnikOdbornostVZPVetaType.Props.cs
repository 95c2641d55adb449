/*
 * Holds the record's ten values as properties backed by protected fields declared with the class.
 * Each setter assigns and raises NotifyPropertyChanged only when the new value differs from the
 * stored one, so assigning an equal value is silent. The attributes give the XML and data-contract
 * names and the length limits. Those limits are not enforced on assignment; the Validate methods
 * check them against the same bounds. plati_od and plati_do carry DataMember but no XmlAttribute.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

namespace Dasta4.Uzis {
	/// <summary>
	/// Sada služeb OKPSZ - služba 9zp62 ciselnikOdbornostVZP
	/// </summary>
	public partial class ciselnikOdbornostVZPVetaType {

		/// <summary>
		/// Kód položky
		/// Povinny element - Uzis.xsd.uzis-4.13.06.xsd:177
		/// </summary>
		[DataMember( Name = "kod" ), XmlAttribute( AttributeName = "kod" )]
		[Field( Label = "kod", Description = "Kód položky", MinLength = 1, MaxLength = 30
			, Required = true, Optional = false, NodeUri = "ciselnikOdbornostVZPVetaType:kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
		[MaxLength( 30 )]
		public  string kod {
			get { return _kod; }
			set {
				// Strings compare by value, so assigning an equal string raises no notification,
				// while assigning null over a value does.
				if(value!=_kod) { _kod = value; NotifyPropertyChanged(); }
			}
		}
		
		
		/// <summary>
		/// Popis položky
		/// Povinny element - Uzis.xsd.uzis-4.13.06.xsd:182
		/// </summary>
		[DataMember( Name = "popis" ), XmlAttribute( AttributeName = "popis" )]
		[Field( Label = "popis", Description = "Popis položky", MinLength = 1, MaxLength = 255
			, Required = true, Optional = false, NodeUri = "ciselnikOdbornostVZPVetaType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
		[MaxLength( 255 )]
		public  string popis {
			// popis allows up to 255 characters, the longest limit of these strings; a longer
			// value is stored anyway and only ValidatePopis reports it.
			get { return _popis; }
			set {
				if(value!=_popis) { _popis = value; NotifyPropertyChanged(); }
			}
		}
		
		
		/// <summary>
		/// Platnost od
		/// Povinny element - Uzis.xsd.uzis-4.13.06.xsd:187
		/// </summary>
		[DataMember( Name = "plati_od" )]
		[Field( Label = "plati_od", Description = "Platnost od"
			, Required = true, Optional = false, NodeUri = "ciselnikOdbornostVZPVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
		public  Nullable<Date> plati_od {
			get { return _plati_od; }
			set {
				// Nullable comparison treats null and a date as different, so both setting and
				// clearing notify. plati_od may still be null here even though validation requires
				// it.
				if(value!=_plati_od) { _plati_od = value; NotifyPropertyChanged(); }
			}
		}
		
		
		/// <summary>
		/// Platnost do
		/// Volitelny prvek - Uzis.xsd.uzis-4.13.06.xsd:192
		/// </summary>
		[DataMember( Name = "plati_do" )]
		[Field( Label = "plati_do"
			, Optional = true, NodeUri = "ciselnikOdbornostVZPVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
		public  Nullable<Date> plati_do {
			get { return _plati_do; }
			set {
				// plati_do follows the same pattern and may stay null; ValidatePlati_do adds no
				// violation for it.
				if(value!=_plati_do) { _plati_do = value; NotifyPropertyChanged(); }
			}
		}
		
		
		/// <summary>
		/// Logické pořadí
		/// Volitelny prvek - Uzis.xsd.uzis-4.13.06.xsd:193
		/// </summary>
		[DataMember( Name = "poradi" ), XmlAttribute( AttributeName = "poradi" )]
		[Field( Label = "poradi", Description = "Logické pořadí", MinLength = 1, MaxLength = 6
			, Optional = true, NodeUri = "ciselnikOdbornostVZPVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
		[MaxLength( 6 )]
		public  string poradi {
			get { return _poradi; }
			set {
				// A seven-character value is stored and notified here, and only ValidatePoradi
				// reports it against the maximum of 6.
				if(value!=_poradi) { _poradi = value; NotifyPropertyChanged(); }
			}
		}
		
		
		/// <summary>
		/// Zkrácený název
		/// Volitelny prvek - Uzis.xsd.uzis-4.13.06.xsd:399
		/// </summary>
		[DataMember( Name = "nazev" ), XmlAttribute( AttributeName = "nazev" )]
		[Field( Label = "nazev", Description = "Zkrácený název", MinLength = 1, MaxLength = 25
			, Optional = true, NodeUri = "ciselnikOdbornostVZPVetaType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
		[MaxLength( 25 )]
		public  string nazev {
			get { return _nazev; }
			set {
				// An empty string is accepted here but fails the MinLength of 1 in ValidateNazev,
				// which also enforces the maximum of 25.
				if(value!=_nazev) { _nazev = value; NotifyPropertyChanged(); }
			}
		}
		
		
		/// <summary>
		/// kategorie
		/// Volitelny prvek - Uzis.xsd.uzis-4.13.06.xsd:404
		/// </summary>
		[DataMember( Name = "kategorie" ), XmlAttribute( AttributeName = "kategorie" )]
		[Field( Label = "kategorie", MinLength = 1, MaxLength = 50
			, Optional = true, NodeUri = "ciselnikOdbornostVZPVetaType:kategorie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
		[MaxLength( 50 )]
		public  string kategorie {
			get { return _kategorie; }
			set {
				// CallerMemberName gives NotifyPropertyChanged the name kategorie, so listeners
				// see the property name rather than the field name.
				if(value!=_kategorie) { _kategorie = value; NotifyPropertyChanged(); }
			}
		}
		
		
		/// <summary>
		/// třída
		/// Volitelny prvek - Uzis.xsd.uzis-4.13.06.xsd:405
		/// </summary>
		[DataMember( Name = "trida" ), XmlAttribute( AttributeName = "trida" )]
		[Field( Label = "trida", MinLength = 1, MaxLength = 50
			, Optional = true, NodeUri = "ciselnikOdbornostVZPVetaType:trida", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
		[MaxLength( 50 )]
		public  string trida {
			get { return _trida; }
			set {
				if(value!=_trida) { _trida = value; NotifyPropertyChanged(); }
			}
		}
		
		
		/// <summary>
		/// typ
		/// Volitelny prvek - Uzis.xsd.uzis-4.13.06.xsd:406
		/// </summary>
		[DataMember( Name = "typ" ), XmlAttribute( AttributeName = "typ" )]
		[Field( Label = "typ", MinLength = 1, MaxLength = 50
			, Optional = true, NodeUri = "ciselnikOdbornostVZPVetaType:typ", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
		[MaxLength( 50 )]
		public  string typ {
			// typ shares the 50-character limit of kategorie and trida.
			get { return _typ; }
			set {
				if(value!=_typ) { _typ = value; NotifyPropertyChanged(); }
			}
		}
		
		
		/// <summary>
		/// hospitalizace
		/// Volitelny prvek - Uzis.xsd.uzis-4.13.06.xsd:407
		/// </summary>
		[DataMember( Name = "hospitalizace" ), XmlAttribute( AttributeName = "hospitalizace" )]
		[Field( Label = "hospitalizace"
			, Optional = true, NodeUri = "ciselnikOdbornostVZPVetaType:hospitalizace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
		public  Nullable<bool> hospitalizace {
			get { return _hospitalizace; }
			set {
				// For a nullable bool, null and false differ, so changing null to false notifies
				// even though ToString and ToNode treat both as not hospitalised.
				if(value!=_hospitalizace) { _hospitalizace = value; NotifyPropertyChanged(); }
			}
		}
	}
}
