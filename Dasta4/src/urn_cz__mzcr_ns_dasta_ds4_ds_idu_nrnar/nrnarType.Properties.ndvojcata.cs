/*
 * Exposes one record's values as properties. Each getter returns a matching underscore-prefixed
 * field. Each setter compares the incoming value with that field and, only when they differ,
 * stores it and calls NotifyPropertyChanged with the property's own name. The attributes on each
 * property carry its rules: required or optional, pattern, length, digit count, range and allowed
 * codes, together with a DataMember name and, for many, an XmlAttribute name. The setters enforce
 * none of these rules, so a value that breaks a stated pattern or range is stored as given. Each
 * property touches only its own field, so no call order is needed between them.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    public partial class nrnarType: INativeSerializable, IValidatable, IVersioned<nrnarType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
    
    	#region Fields
    	
        /// <summary>
		/// Dvojčata dle číselniku Dvojcata 
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="ndvojcata")]
        
		[Field(Label="ndvojcata", Description="* Dvojčata dle číselniku Dvojcata ", Optional=true, TotalDigits=2, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndvojcata", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> ndvojcata
		{ 
					// Returns the stored value unchanged; null means the optional value was never
					// set or was cleared.
					get {
									return _ndvojcata;
								}
					set {
						// Lifted != on Nullable<BigInteger> treats null against null as equal, so
						// nothing is sent, while null against 0 counts as a change. TotalDigits=2
						// is not checked here, so 100 is stored as readily as 12.
						if (value != _ndvojcata)
						{
							_ndvojcata = value;
							// Runs after the field is written, so a handler that reads ndvojcata
							// sees the new value.
							NotifyPropertyChanged("ndvojcata");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Četnost těhotenství
        /// <p/>
        ///  (required, val: pattern([1-9]))
		/// </summary>
        #region accessors
		[DataMember(Name="ncetteh")]
        
		[XmlAttribute(AttributeName="ncetteh")]
		
		[Field(Label="ncetteh", Description="Četnost těhotenství", Optional=false, Required=true, Pattern="^([1-9])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ncetteh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public string ncetteh
		{ 
					get {
									return _ncetteh;
								}
					// The anchored pattern ^([1-9])$ admits one digit from 1 to 9: "3" passes,
					// while "0" and "10" fail, but this setter stores all of them alike.
					set {
						// String != compares by ordinal value and is case-sensitive. Setting an
						// equal string raises nothing, while null and an empty string count as
						// different and do notify.
						if (value != _ncetteh)
						{
							_ncetteh = value;
							// The call sits inside the if, so the number of notifications equals
							// the number of real changes, not the number of assignments.
							NotifyPropertyChanged("ncetteh");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Pořadí
        /// <p/>
        ///  (required)
		/// </summary>
        #region accessors
		[DataMember(Name="npord")]
        
		[Field(Label="npord", Description="Pořadí", Optional=false, Required=true, TotalDigits=1, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:npord", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> npord
		{ 
					get {
									return _npord;
								}
					set {
						// Required per its attribute, yet the nullable type lets the setter accept
						// null; assigning null over a value notifies like any other change.
						if (value != _npord)
						{
							_npord = value;
							NotifyPropertyChanged("npord");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Rodné číslo dítěte
        /// <p/>
        ///  (optional, val: pattern(^([0-9]{9,10})$))
		/// </summary>
        #region accessors
		[DataMember(Name="nrcd")]
        
		[XmlAttribute(AttributeName="nrcd")]
		
		[Field(Label="nrcd", Description="Rodné číslo dítěte", Optional=true, Pattern="^([0-9]{9,10})$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nrcd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public string nrcd
		{ 
					get {
									return _nrcd;
								}
					// Pattern ^([0-9]{9,10})$ wants exactly 9 or 10 digits: "123456789" fits,
					// while "12345678" and any value containing a slash do not; this setter checks
					// neither.
					set {
						if (value != _nrcd)
						{
							_nrcd = value;
							// The string passed must match the property name exactly, because
							// listeners that match on the name would otherwise miss the change;
							// renaming the property means changing this literal too.
							NotifyPropertyChanged("nrcd");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Rodné číslo matky
        /// <p/>
        ///  (required, val: pattern(^([0-9]{9,10})$))
		/// </summary>
        #region accessors
		[DataMember(Name="nrcm")]
        
		[XmlAttribute(AttributeName="nrcm")]
		
		[Field(Label="nrcm", Description="Rodné číslo matky", Optional=false, Required=true, Pattern="^([0-9]{9,10})$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nrcm", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public string nrcm
		{ 
					get {
									return _nrcm;
								}
					// Same 9-to-10-digit pattern as nrcd, but marked required. Null is still
					// accepted and stored here, so the required flag acts as metadata only within
					// this setter.
					set {
						if (value != _nrcm)
						{
							_nrcm = value;
							NotifyPropertyChanged("nrcm");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Rok narození otce
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nrnaro")]
        
		[XmlAttribute(AttributeName="nrnaro")]
		
		[Field(Label="nrnaro", Description="Rok narození otce", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nrnaro", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Year> nrnaro
		{ 
					get {
									return _nrnaro;
								}
					set {
						// Year comes from obvaRel.Xsd.AtomicTypes. This comparison uses its
						// equality operator lifted to Nullable, so two nulls are equal and null
						// against any year is a change.
						if (value != _nrnaro)
						{
							_nrnaro = value;
							NotifyPropertyChanged("nrnaro");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// * zrušit Číslo kraje a okresu bydliště matky (NUTS3 a NUTS4) dle číselníku KrajOkres 
        /// <p/>
        ///  (optional, length: [1-6], val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nbydlm")]
        
		[XmlAttribute(AttributeName="nbydlm")]
		
		[Field(Label="nbydlm", Description="* zrušit Číslo kraje a okresu bydliště matky (NUTS3 a NUTS4) dle číselníku KrajOkres ", Optional=true, MinLength=1, MaxLength=6, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nbydlm", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		[MaxLength(6)]
		
		
		public string nbydlm
		{ 
					get {
									return _nbydlm;
								}
					// Two length limits apply as metadata: Field gives MinLength 1 and MaxLength
					// 6, and the DataAnnotations MaxLength(6) repeats the upper one. A
					// seven-character string is still stored by this setter.
					set {
						if (value != _nbydlm)
						{
							_nbydlm = value;
							NotifyPropertyChanged("nbydlm");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Obec bydliště dle číselníku Obec 
        /// <p/>
        ///  (required)
		/// </summary>
        #region accessors
		[DataMember(Name="nobecm")]
        
		[Field(Label="nobecm", Description="Obec bydliště dle číselníku Obec ", Optional=false, Required=true, TotalDigits=6, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nobecm", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> nobecm
		{ 
					get {
									return _nobecm;
								}
					// TotalDigits=6 bounds the digit count to six, so 999999 fits and 1000000 does
					// not. BigInteger itself has no bound, and the setter accepts either value.
					set {
						if (value != _nobecm)
						{
							_nobecm = value;
							NotifyPropertyChanged("nobecm");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// * zrušit Číslo obce s rozšířenou působností
        /// <p/>
        ///  (optional, val: pattern(^(-?[0-9]{4})$))
		/// </summary>
        #region accessors
		[DataMember(Name="norp")]
        
		[XmlAttribute(AttributeName="norp")]
		
		[Field(Label="norp", Description="* zrušit Číslo obce s rozšířenou působností", Optional=true, Pattern="^(-?[0-9]{4})$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:norp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public string norp
		{ 
					get {
									return _norp;
								}
					// Pattern ^(-?[0-9]{4})$ allows an optional leading minus and then exactly
					// four digits: "1234" and "-1234" fit, while "123" and "12345" do not.
					set {
						if (value != _norp)
						{
							_norp = value;
							NotifyPropertyChanged("norp");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Státní občanství dítěte dle číselníku Zeme, kód a2 
        /// <p/>
        ///  (required, length: 1-2, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nstaobc")]
        
		[XmlAttribute(AttributeName="nstaobc")]
		
		[Field(Label="nstaobc", Description="Státní občanství dítěte dle číselníku Zeme, kód a2 ", Optional=false, Required=true, MinLength=1, MaxLength=2, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nstaobc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		[MaxLength(2)]
		
		
		public string nstaobc
		{ 
					get {
									return _nstaobc;
								}
					// Length 1 to 2 applies through both Field and MaxLength(2): "A" and "AB" fit,
					// "" breaks the minimum and "ABC" the maximum. The comparison is
					// case-sensitive, so "ab" replacing "AB" notifies.
					set {
						if (value != _nstaobc)
						{
							_nstaobc = value;
							NotifyPropertyChanged("nstaobc");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// * Státní občanství matky dle číselníku Zeme, kód a2 
        /// <p/>
        ///  (required, length: 1-2, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nstaobcmatka")]
        
		[XmlAttribute(AttributeName="nstaobcmatka")]
		
		[Field(Label="nstaobcmatka", Description="* Státní občanství matky dle číselníku Zeme, kód a2 ", Optional=false, Required=true, MinLength=1, MaxLength=2, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nstaobcmatka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		[MaxLength(2)]
		
		
		public string nstaobcmatka
		{ 
					get {
									return _nstaobcmatka;
								}
					// Shares the 1-to-2 length rule with nstaobc but holds its own field; setting
					// one never touches or notifies the other.
					set {
						if (value != _nstaobcmatka)
						{
							_nstaobcmatka = value;
							NotifyPropertyChanged("nstaobcmatka");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Porod (kde) dle číselníku PorodKde 
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nporod")]
        
		[Field(Label="nporod", Description="Porod (kde) dle číselníku PorodKde ", Optional=true, TotalDigits=1, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nporod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> nporod
		{ 
					get {
									return _nporod;
								}
					set {
						// TotalDigits=1 limits the value to a single digit, as in 7 but not 12;
						// the setter stores 12 just the same.
						if (value != _nporod)
						{
							_nporod = value;
							NotifyPropertyChanged("nporod");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Způsob porodu dle číselníku ZpusobPorodu 
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nzpusob")]
        
		[Field(Label="nzpusob", Description="Způsob porodu dle číselníku ZpusobPorodu ", Optional=true, TotalDigits=1, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nzpusob", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> nzpusob
		{ 
					get {
									return _nzpusob;
								}
					set {
						// The comparison is by value, not by reference: BigInteger is a struct, so
						// an equal number built separately, such as new BigInteger(1) set over a
						// stored 1, is treated as unchanged.
						if (value != _nzpusob)
						{
							_nzpusob = value;
							NotifyPropertyChanged("nzpusob");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Poloha plodu dle číselníku PolohaPlodu 
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="npoloha")]
        
		[XmlAttribute(AttributeName="npoloha")]
		
		[Field(Label="npoloha", Description="Poloha plodu dle číselníku PolohaPlodu ", Optional=true, Enumeration=new string[] {"1", "2", "3"}, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:npoloha", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public string npoloha
		{ 
					get {
									return _npoloha;
								}
					// Enumeration lists "1", "2" and "3" as the allowed codes. Because this is a
					// string, " 1" and "01" differ from "1" here and also fall outside that list.
					set {
						if (value != _npoloha)
						{
							_npoloha = value;
							NotifyPropertyChanged("npoloha");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Datum a čas narození
        /// <p/>
        ///  (required, val: pattern((\d{4}-\d{2}-\d{2}T\d{2}:\d{2})))
		/// </summary>
        #region accessors
		[DataMember(Name="nnar")]
        
		[XmlAttribute(AttributeName="nnar")]
		
		[Field(Label="nnar", Description="Datum a čas narození", Optional=false, Required=true, Pattern="^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2})$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nnar", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public string nnar
		{ 
					get {
									return _nnar;
								}
					// The anchored pattern takes four digits, dash, two digits, dash, two digits,
					// T, two digits, colon, two digits, and nothing after. A value with seconds or
					// a zone suffix fails it. The pattern checks only the shape, so a month of 13
					// still matches.
					set {
						if (value != _nnar)
						{
							_nnar = value;
							NotifyPropertyChanged("nnar");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// *Datum narození matky
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nnarmatka")]
        
		[Field(Label="nnarmatka", Description="*Datum narození matky", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nnarmatka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> nnarmatka
		{ 
					get {
									return _nnarmatka;
								}
					set {
						// Date comes from obvaRel.Xsd.AtomicTypes and is stored as given; unlike
						// nnar, this is a typed value rather than a pattern-checked string.
						if (value != _nnarmatka)
						{
							_nnarmatka = value;
							NotifyPropertyChanged("nnarmatka");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// *Jméno matky
        /// <p/>
        ///  (optional, length: [1-50], val: )
		/// </summary>
        #region accessors
		[DataMember(Name="njmenomatka")]
        
		[XmlAttribute(AttributeName="njmenomatka")]
		
		[Field(Label="njmenomatka", Description="*Jméno matky", Optional=true, MinLength=1, MaxLength=50, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:njmenomatka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		[MaxLength(50)]
		
		
		public string njmenomatka
		{ 
					get {
									return _njmenomatka;
								}
					set {
						// Length 1 to 50 applies by metadata and by MaxLength(50). Whitespace is
						// not trimmed, so "x " and "x" are different values and switching between
						// them notifies.
						if (value != _njmenomatka)
						{
							_njmenomatka = value;
							NotifyPropertyChanged("njmenomatka");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// *Příjmení matky
        /// <p/>
        ///  (optional, length: [1-50], val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nprijmenimatka")]
        
		[XmlAttribute(AttributeName="nprijmenimatka")]
		
		[Field(Label="nprijmenimatka", Description="*Příjmení matky", Optional=true, MinLength=1, MaxLength=50, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nprijmenimatka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		[MaxLength(50)]
		
		
		public string nprijmenimatka
		{ 
					get {
									return _nprijmenimatka;
								}
					set {
						// Shares the 1-to-50 rule with njmenomatka. An empty string is still
						// stored, and notifies on change, even though it falls below MinLength 1.
						if (value != _nprijmenimatka)
						{
							_nprijmenimatka = value;
							NotifyPropertyChanged("nprijmenimatka");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// *Země pobytu matky dle číselníku Zeme, kód a2
        /// <p/>
        ///  (optional, length: [1-2], val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nzemepobytmatka")]
        
		[XmlAttribute(AttributeName="nzemepobytmatka")]
		
		[Field(Label="nzemepobytmatka", Description="*Země pobytu matky dle číselníku Zeme, kód a2", Optional=true, MinLength=1, MaxLength=2, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nzemepobytmatka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		[MaxLength(2)]
		
		
		public string nzemepobytmatka
		{ 
					get {
									return _nzemepobytmatka;
								}
					// Optional, with length 1 to 2 like the two citizenship properties. Null
					// clears it, and setting null when it is already null raises nothing.
					set {
						if (value != _nzemepobytmatka)
						{
							_nzemepobytmatka = value;
							NotifyPropertyChanged("nzemepobytmatka");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// *Trvalý pobyt matky v ČR
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="npobytcrmatka")]
        
		[XmlAttribute(AttributeName="npobytcrmatka")]
		
		[Field(Label="npobytcrmatka", Description="*Trvalý pobyt matky v ČR", Optional=true, Enumeration=new string[] {"0", "1"}, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:npobytcrmatka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public string npobytcrmatka
		{ 
					get {
									return _npobytcrmatka;
								}
					set {
						// Its Enumeration allows only the codes "0" and "1". A string such as
						// "true" is still stored, so callers must pass the codes themselves.
						if (value != _npobytcrmatka)
						{
							_npobytcrmatka = value;
							NotifyPropertyChanged("npobytcrmatka");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Vitalita dle číselníku Vitalita 
        /// <p/>
        ///  (required, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nvital")]
        
		[XmlAttribute(AttributeName="nvital")]
		
		[Field(Label="nvital", Description="Vitalita dle číselníku Vitalita ", Optional=false, Required=true, Enumeration=new string[] {"1", "2"}, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nvital", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public string nvital
		{ 
					get {
									return _nvital;
								}
					set {
						// Required, with allowed codes "1" and "2". Setting the current code
						// again, such as "2" over "2", leaves the field alone and sends no
						// notification.
						if (value != _nvital)
						{
							_nvital = value;
							NotifyPropertyChanged("nvital");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Pohlaví dle číselníku Pohlavi, skupina platnosti 02 
        /// <p/>
        ///  (required, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="npohl")]
        
		[XmlAttribute(AttributeName="npohl")]
		
		[Field(Label="npohl", Description="Pohlaví dle číselníku Pohlavi, skupina platnosti 02 ", Optional=false, Required=true, Enumeration=new string[] {"1", "2", "3"}, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:npohl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public string npohl
		{ 
					get {
									return _npohl;
								}
					set {
						// Allowed codes "1", "2" and "3" as in npoloha, but required here.
						// Reassigning an unchanged code produces no change event for this
						// property.
						if (value != _npohl)
						{
							_npohl = value;
							NotifyPropertyChanged("npohl");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Porodní údaje - Hmotnost (g)
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nhmot")]
        
		[Field(Label="nhmot", Description="Porodní údaje - Hmotnost (g)", Optional=true, TotalDigits=4, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nhmot", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> nhmot
		{ 
					get {
									return _nhmot;
								}
					set {
						// TotalDigits=4 caps the value at four digits: 3450 fits, while 10000
						// needs five and breaks the rule, yet it is stored here.
						if (value != _nhmot)
						{
							_nhmot = value;
							NotifyPropertyChanged("nhmot");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// * Porodní údaje - obvod hlavy (cm)
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nobvod")]
        
		[Field(Label="nobvod", Description="* Porodní údaje - obvod hlavy (cm)", Optional=true, TotalDigits=3, FractionDigits=1, MaxExclusive=100, MinExclusive=-100, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nobvod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<decimal> nobvod
		{ 
					get {
									return _nobvod;
								}
					set {
						// Decimal equality ignores scale, so 35.5 set over a stored 35.50 counts
						// as equal: no notification is sent and the field keeps 35.50.
						// TotalDigits=3 with FractionDigits=1 and exclusive bounds of -100 and 100
						// give a range of -99.9 to 99.9.
						if (value != _nobvod)
						{
							_nobvod = value;
							NotifyPropertyChanged("nobvod");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Porodní údaje - Délka (cm)
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="ndelka")]
        
		[Field(Label="ndelka", Description="Porodní údaje - Délka (cm)", Optional=true, MinInclusive=20, MaxInclusive=70, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndelka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> ndelka
		{ 
					get {
									return _ndelka;
								}
					set {
						// MinInclusive 20 and MaxInclusive 70 include both ends: 20 and 70 are
						// allowed, 19 and 71 are not. Unlike nobvod, the type is an integer, so a
						// fractional value cannot be held.
						if (value != _ndelka)
						{
							_ndelka = value;
							NotifyPropertyChanged("ndelka");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Porodní údaje - Gestační stáří - týdny
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="ngesta")]
        
		[Field(Label="ngesta", Description="Porodní údaje - Gestační stáří - týdny", Optional=true, MinInclusive=22, MaxInclusive=45, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ngesta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> ngesta
		{ 
					get {
									return _ngesta;
								}
					set {
						// The inclusive range 22 to 45 applies to this whole-number value.
						// ngestadny holds a separate value, and nothing here relates or combines
						// the two.
						if (value != _ngesta)
						{
							_ngesta = value;
							NotifyPropertyChanged("ngesta");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// *Porodní údaje - Gestační stáří - dny
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="ngestadny")]
        
		[Field(Label="ngestadny", Description="*Porodní údaje - Gestační stáří - dny", Optional=true, TotalDigits=1, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ngestadny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> ngestadny
		{ 
					get {
									return _ngestadny;
								}
					set {
						// TotalDigits=1 allows a single digit, 0 to 9. Nothing here ties it to
						// ngesta or sets any upper limit below 9.
						if (value != _ngestadny)
						{
							_ngestadny = value;
							NotifyPropertyChanged("ngestadny");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Datum a čas přijetí dítěte na oddělení
        /// <p/>
        ///  (optional, val: pattern((\d{4}-\d{2}-\d{2}T\d{2}:\d{2})))
		/// </summary>
        #region accessors
		[DataMember(Name="npri")]
        
		[XmlAttribute(AttributeName="npri")]
		
		[Field(Label="npri", Description="Datum a čas přijetí dítěte na oddělení", Optional=true, Pattern="^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2})$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:npri", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		public string npri
		{ 
					get {
									return _npri;
								}
					set {
						// Uses the same shape pattern as nnar but is optional. Nothing compares it
						// with nnar, so a value earlier than nnar is stored without complaint.
						if (value != _npri)
						{
							_npri = value;
							NotifyPropertyChanged("npri");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// *Příjmová teplota ve °C
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="nteplotap")]
        
		[Field(Label="nteplotap", Description="*Příjmová teplota ve °C", Optional=true, TotalDigits=3, FractionDigits=1, MaxExclusive=100, MinExclusive=-100, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nteplotap", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<decimal> nteplotap
		{ 
					get {
									return _nteplotap;
								}
					set {
						// Follows the same decimal rules as nobvod: three digits with one fraction
						// digit, between exclusive -100 and 100. So 36.6 fits, while 36.65 has two
						// fraction digits yet is stored as given.
						if (value != _nteplotap)
						{
							_nteplotap = value;
							NotifyPropertyChanged("nteplotap");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Počet dní na UPV (upřesnení léčba na oddělení - UPV)
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="ndnyupv")]
        
		[Field(Label="ndnyupv", Description="Počet dní na UPV (upřesnení léčba na oddělení - UPV)", Optional=true, MinInclusive=0, MaxInclusive=92, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndnyupv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> ndnyupv
		{ 
					get {
									return _ndnyupv;
								}
					set {
						// The inclusive range 0 to 92 allows 0 and 92 but not -1 or 93, and only
						// as metadata; the setter stores any of them.
						if (value != _ndnyupv)
						{
							_ndnyupv = value;
							NotifyPropertyChanged("ndnyupv");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// Počet dní na neinvazivní ventilaci
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="ndnyniv")]
        
		[Field(Label="ndnyniv", Description="Počet dní na neinvazivní ventilaci", Optional=true, MinInclusive=0, MaxInclusive=99, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndnyniv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> ndnyniv
		{ 
					get {
									return _ndnyniv;
								}
					set {
						// The inclusive range is 0 to 99. A cleared value is null, which is
						// distinct from 0 both in this comparison and as stored.
						if (value != _ndnyniv)
						{
							_ndnyniv = value;
							NotifyPropertyChanged("ndnyniv");
						}
					}
		}
		#endregion
		
		
        /// <summary>
		/// * zrušeno Počet dní podávání antibiotik
        /// <p/>
        ///  (optional, val: )
		/// </summary>
        #region accessors
		[DataMember(Name="ndnyatb")]
        
		[Field(Label="ndnyatb", Description="* zrušeno Počet dní podávání antibiotik", Optional=true, MinInclusive=0, MaxInclusive=99, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndnyatb", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		
		public System.Nullable<System.Numerics.BigInteger> ndnyatb
		{ 
					get {
									return _ndnyatb;
								}
					set {
						// The inclusive range 0 to 99 matches ndnyniv. This setter follows the
						// same compare, store and notify order as every property above, notifying
						// only after the field holds the new value.
						if (value != _ndnyatb)
						{
							_ndnyatb = value;
							NotifyPropertyChanged("ndnyatb");
						}
					}
		}
		#endregion
		
		#endregion Fields
    }
}
