using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Numerics;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
	public partial class nrzpitType : INativeSerializable, IValidatable, IVersioned<nrzpitType>
	{
		/// <summary>
		///     Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
		///     Regular Expression: ^([1-6])$
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp1ajed",Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",Pattern="^([1-6])$",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1ajed")]
		[DataMember(Name="zpp1ajed")]
		 public BigInteger? zpp1ajed
		 {
			get { return _zpp1ajed; }
			// The setter stores any BigInteger, including 0, 7 or negative numbers. The ^([1-6])$
			// pattern in the Field attribute is metadata and is not checked here.
			set {
				// The lifted != on BigInteger? is true whenever exactly one side is null or both
				// values differ. Setting null over null, or 3 over 3, therefore raises no
				// notification.
				if(_zpp1ajed != value){
				// The field is assigned before the notification so that handlers reading zpp1ajed
				// see the new value, not the old one.
				_zpp1ajed = value;
				// The name passed here must match the property name exactly. Listeners that filter
				// by name would otherwise miss the change.
				NotifyPropertyChanged("zpp1ajed");}
			}
		}
		/// <summary>
		///     Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
		///     Regular Expression: ^([1-6])$
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp2ajed",Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",Pattern="^([1-6])$",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2ajed")]
		[DataMember(Name="zpp2ajed")]
		 public BigInteger? zpp2ajed
		 {
			get { return _zpp2ajed; }
			set {
				// The same change check as zpp1ajed applies, so repeated assignment of an equal
				// value is silent.
				if(_zpp2ajed != value){
				_zpp2ajed = value;
				// Each of the eight unit properties passes its own name. A copied setter that kept
				// another slot's name would report the wrong field.
				NotifyPropertyChanged("zpp2ajed");}
			}
		}
		/// <summary>
		///     Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
		///     Regular Expression: ^([1-6])$
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp3ajed",Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",Pattern="^([1-6])$",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3ajed")]
		[DataMember(Name="zpp3ajed")]
		 public BigInteger? zpp3ajed
		 {
			get { return _zpp3ajed; }
			set {
				// A value such as 10 fails the one-character pattern even though it fits the type,
				// because the pattern allows only a single digit from 1 to 6.
				if(_zpp3ajed != value){
				_zpp3ajed = value;
				NotifyPropertyChanged("zpp3ajed");}
			}
		}
		/// <summary>
		///     Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
		///     Regular Expression: ^([1-6])$
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp4ajed",Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",Pattern="^([1-6])$",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4ajed")]
		[DataMember(Name="zpp4ajed")]
		 public BigInteger? zpp4ajed
		 {
			get { return _zpp4ajed; }
			set {
				// Clearing to null counts as a change only when a value was present before.
				if(_zpp4ajed != value){
				_zpp4ajed = value;
				NotifyPropertyChanged("zpp4ajed");}
			}
		}
		/// <summary>
		///     Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
		///     Regular Expression: ^([1-6])$
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp5ajed",Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",Pattern="^([1-6])$",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5ajed")]
		[DataMember(Name="zpp5ajed")]
		 public BigInteger? zpp5ajed
		 {
			get { return _zpp5ajed; }
			set {
				// Notification happens only inside this branch, so a no-op assignment costs
				// nothing for bound listeners.
				if(_zpp5ajed != value){
				_zpp5ajed = value;
				NotifyPropertyChanged("zpp5ajed");}
			}
		}
		/// <summary>
		///     Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
		///     Regular Expression: ^([1-6])$
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp6ajed",Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",Pattern="^([1-6])$",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6ajed")]
		[DataMember(Name="zpp6ajed")]
		 public BigInteger? zpp6ajed
		 {
			get { return _zpp6ajed; }
			set {
				// This follows the same assign-then-notify order as the other unit slots.
				if(_zpp6ajed != value){
				_zpp6ajed = value;
				NotifyPropertyChanged("zpp6ajed");}
			}
		}
		/// <summary>
		///     Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
		///     Regular Expression: ^([1-6])$
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp7ajed",Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",Pattern="^([1-6])$",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7ajed")]
		[DataMember(Name="zpp7ajed")]
		 public BigInteger? zpp7ajed
		 {
			get { return _zpp7ajed; }
			set {
				// A nullable value type is compared by value here, so no reference identity is
				// involved.
				if(_zpp7ajed != value){
				_zpp7ajed = value;
				NotifyPropertyChanged("zpp7ajed");}
			}
		}
		/// <summary>
		///     Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
		///     Regular Expression: ^([1-6])$
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp8ajed",Description="Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ",Pattern="^([1-6])$",Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8ajed")]
		[DataMember(Name="zpp8ajed")]
		 public BigInteger? zpp8ajed
		 {
			get { return _zpp8ajed; }
			set {
				// This is the last of the eight unit slots. Numbering runs 1 to 8 and is part of
				// the serialized name.
				if(_zpp8ajed != value){
				_zpp8ajed = value;
				NotifyPropertyChanged("zpp8ajed");}
			}
		}
		/// <summary>
		/// Příčina smrti Ib dle pitvy - slovní popis
		///     Length: 1 - 100
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp1btxt",Description="Příčina smrti Ib dle pitvy - slovní popis",MinLength=1,MaxLength=100,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1btxt")]
		[DataMember(Name="zpp1btxt")]
		[XmlAttribute(AttributeName="zpp1btxt")]
		[MaxLength(100)]
		 public string zpp1btxt
		 {
			get { return _zpp1btxt; }
			set {
				// String != compares contents ordinally, so assigning an equal string built
				// elsewhere does not notify. Case differences do count as changes.
				if(_zpp1btxt != value){
				// MaxLength(100) is an annotation and is not enforced by this setter. A
				// 150-character string is stored as given.
				_zpp1btxt = value;
				// An empty string is stored and differs from null, so switching between "" and
				// null notifies. The Field metadata requires at least 1 character.
				NotifyPropertyChanged("zpp1btxt");}
			}
		}
		/// <summary>
		/// Příčina smrti Ib dle pitvy - slovní popis
		///     Length: 1 - 100
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp2btxt",Description="Příčina smrti Ib dle pitvy - slovní popis",MinLength=1,MaxLength=100,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2btxt")]
		[DataMember(Name="zpp2btxt")]
		[XmlAttribute(AttributeName="zpp2btxt")]
		[MaxLength(100)]
		 public string zpp2btxt
		 {
			get { return _zpp2btxt; }
			set {
				// The text slots use the same change check as the code slots, so equal text is
				// silent.
				if(_zpp2btxt != value){
				_zpp2btxt = value;
				NotifyPropertyChanged("zpp2btxt");}
			}
		}
		/// <summary>
		/// Příčina smrti Ib dle pitvy - slovní popis
		///     Length: 1 - 100
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp3btxt",Description="Příčina smrti Ib dle pitvy - slovní popis",MinLength=1,MaxLength=100,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3btxt")]
		[DataMember(Name="zpp3btxt")]
		[XmlAttribute(AttributeName="zpp3btxt")]
		[MaxLength(100)]
		 public string zpp3btxt
		 {
			get { return _zpp3btxt; }
			set {
				// Null means the optional attribute is absent, and the serializer omits a null
				// attribute.
				if(_zpp3btxt != value){
				_zpp3btxt = value;
				NotifyPropertyChanged("zpp3btxt");}
			}
		}
		/// <summary>
		/// Příčina smrti Ib dle pitvy - slovní popis
		///     Length: 1 - 100
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp4btxt",Description="Příčina smrti Ib dle pitvy - slovní popis",MinLength=1,MaxLength=100,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4btxt")]
		[DataMember(Name="zpp4btxt")]
		[XmlAttribute(AttributeName="zpp4btxt")]
		[MaxLength(100)]
		 public string zpp4btxt
		 {
			get { return _zpp4btxt; }
			set {
				// Assignment comes before notification so that bound views read the updated text.
				if(_zpp4btxt != value){
				_zpp4btxt = value;
				NotifyPropertyChanged("zpp4btxt");}
			}
		}
		/// <summary>
		/// Příčina smrti Ib dle pitvy - slovní popis
		///     Length: 1 - 100
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp5btxt",Description="Příčina smrti Ib dle pitvy - slovní popis",MinLength=1,MaxLength=100,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5btxt")]
		[DataMember(Name="zpp5btxt")]
		[XmlAttribute(AttributeName="zpp5btxt")]
		[MaxLength(100)]
		 public string zpp5btxt
		 {
			get { return _zpp5btxt; }
			set {
				// The length limit of 1 to 100 counts characters of the .NET string, not bytes in
				// the encoded XML.
				if(_zpp5btxt != value){
				_zpp5btxt = value;
				NotifyPropertyChanged("zpp5btxt");}
			}
		}
		/// <summary>
		/// Příčina smrti Ib dle pitvy - slovní popis
		///     Length: 1 - 100
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp6btxt",Description="Příčina smrti Ib dle pitvy - slovní popis",MinLength=1,MaxLength=100,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6btxt")]
		[DataMember(Name="zpp6btxt")]
		[XmlAttribute(AttributeName="zpp6btxt")]
		[MaxLength(100)]
		 public string zpp6btxt
		 {
			get { return _zpp6btxt; }
			set {
				// A value that only differs by trailing spaces is a different string and raises a
				// notification.
				if(_zpp6btxt != value){
				_zpp6btxt = value;
				NotifyPropertyChanged("zpp6btxt");}
			}
		}
		/// <summary>
		/// Příčina smrti Ib dle pitvy - slovní popis
		///     Length: 1 - 100
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp7btxt",Description="Příčina smrti Ib dle pitvy - slovní popis",MinLength=1,MaxLength=100,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7btxt")]
		[DataMember(Name="zpp7btxt")]
		[XmlAttribute(AttributeName="zpp7btxt")]
		[MaxLength(100)]
		 public string zpp7btxt
		 {
			get { return _zpp7btxt; }
			set {
				// The property name and the XmlAttribute name are kept identical, so the
				// notification name also matches the XML name.
				if(_zpp7btxt != value){
				_zpp7btxt = value;
				NotifyPropertyChanged("zpp7btxt");}
			}
		}
		/// <summary>
		/// Příčina smrti Ib dle pitvy - slovní popis
		///     Length: 1 - 100
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp8btxt",Description="Příčina smrti Ib dle pitvy - slovní popis",MinLength=1,MaxLength=100,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8btxt")]
		[DataMember(Name="zpp8btxt")]
		[XmlAttribute(AttributeName="zpp8btxt")]
		[MaxLength(100)]
		 public string zpp8btxt
		 {
			get { return _zpp8btxt; }
			set {
				// This is the last text slot. Its XmlAttribute name must stay in step with the
				// Field Label and the DataMember name.
				if(_zpp8btxt != value){
				_zpp8btxt = value;
				NotifyPropertyChanged("zpp8btxt");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
		///     Length: 1 - 4
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp1bkod",Description="Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ",MinLength=1,MaxLength=4,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1bkod")]
		[DataMember(Name="zpp1bkod")]
		[XmlAttribute(AttributeName="zpp1bkod")]
		[MaxLength(4)]
		 public string zpp1bkod
		 {
			get { return _zpp1bkod; }
			set {
				// Codes are compared as exact strings, so "I21" and "i21" count as different
				// values.
				if(_zpp1bkod != value){
				// MaxLength(4) is metadata only. A longer code is accepted here and can only be
				// caught by whatever reads the Field attribute.
				_zpp1bkod = value;
				// The notification fires after the code is stored, so a handler can read the new
				// code together with the matching text slot.
				NotifyPropertyChanged("zpp1bkod");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
		///     Length: 1 - 4
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp2bkod",Description="Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ",MinLength=1,MaxLength=4,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2bkod")]
		[DataMember(Name="zpp2bkod")]
		[XmlAttribute(AttributeName="zpp2bkod")]
		[MaxLength(4)]
		 public string zpp2bkod
		 {
			get { return _zpp2bkod; }
			set {
				// The code slots have the same null and empty handling as the text slots. Null
				// omits the attribute, and "" is kept as an empty value.
				if(_zpp2bkod != value){
				_zpp2bkod = value;
				NotifyPropertyChanged("zpp2bkod");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
		///     Length: 1 - 4
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp3bkod",Description="Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ",MinLength=1,MaxLength=4,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3bkod")]
		[DataMember(Name="zpp3bkod")]
		[XmlAttribute(AttributeName="zpp3bkod")]
		[MaxLength(4)]
		 public string zpp3bkod
		 {
			get { return _zpp3bkod; }
			set {
				// The code's position from 1 to 8 pairs it with the text, interval and unit
				// properties of the same number. The properties are independent, though, and
				// nothing here keeps them consistent.
				if(_zpp3bkod != value){
				_zpp3bkod = value;
				NotifyPropertyChanged("zpp3bkod");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
		///     Length: 1 - 4
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp4bkod",Description="Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ",MinLength=1,MaxLength=4,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4bkod")]
		[DataMember(Name="zpp4bkod")]
		[XmlAttribute(AttributeName="zpp4bkod")]
		[MaxLength(4)]
		 public string zpp4bkod
		 {
			get { return _zpp4bkod; }
			set {
				// No lookup against a code list is done in the setter; any string passes.
				if(_zpp4bkod != value){
				_zpp4bkod = value;
				NotifyPropertyChanged("zpp4bkod");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
		///     Length: 1 - 4
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp5bkod",Description="Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ",MinLength=1,MaxLength=4,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5bkod")]
		[DataMember(Name="zpp5bkod")]
		[XmlAttribute(AttributeName="zpp5bkod")]
		[MaxLength(4)]
		 public string zpp5bkod
		 {
			get { return _zpp5bkod; }
			set {
				// An unchanged code produces no event, so setting a field to the value it already
				// holds cannot be used to force a refresh.
				if(_zpp5bkod != value){
				_zpp5bkod = value;
				NotifyPropertyChanged("zpp5bkod");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
		///     Length: 1 - 4
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp6bkod",Description="Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ",MinLength=1,MaxLength=4,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6bkod")]
		[DataMember(Name="zpp6bkod")]
		[XmlAttribute(AttributeName="zpp6bkod")]
		[MaxLength(4)]
		 public string zpp6bkod
		 {
			get { return _zpp6bkod; }
			set {
				// The notification name is a literal string. Renaming the property without
				// changing it breaks name-based listeners.
				if(_zpp6bkod != value){
				_zpp6bkod = value;
				NotifyPropertyChanged("zpp6bkod");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
		///     Length: 1 - 4
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp7bkod",Description="Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ",MinLength=1,MaxLength=4,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp7bkod")]
		[DataMember(Name="zpp7bkod")]
		[XmlAttribute(AttributeName="zpp7bkod")]
		[MaxLength(4)]
		 public string zpp7bkod
		 {
			get { return _zpp7bkod; }
			set {
				// The serialized names for the code, text and interval parts follow the same
				// numbered scheme.
				if(_zpp7bkod != value){
				_zpp7bkod = value;
				NotifyPropertyChanged("zpp7bkod");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz 
		///     Length: 1 - 4
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp8bkod",Description="Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz ",MinLength=1,MaxLength=4,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp8bkod")]
		[DataMember(Name="zpp8bkod")]
		[XmlAttribute(AttributeName="zpp8bkod")]
		[MaxLength(4)]
		 public string zpp8bkod
		 {
			get { return _zpp8bkod; }
			set {
				// This is the last code slot, with the same rules as the ones above.
				if(_zpp8bkod != value){
				_zpp8bkod = value;
				NotifyPropertyChanged("zpp8bkod");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti 
		///     
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp1bpoc",Description="Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti ",TotalDigits=3,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp1bpoc")]
		[DataMember(Name="zpp1bpoc")]
		 public BigInteger? zpp1bpoc
		 {
			get { return _zpp1bpoc; }
			set {
				// TotalDigits=3 in the metadata allows at most three digits, so 999 fits and 1000
				// does not. The setter itself accepts any size.
				if(_zpp1bpoc != value){
				// BigInteger has no upper bound, so oversized values are stored without overflow
				// and are left for validation.
				_zpp1bpoc = value;
				// Together with the matching unit field, the interval gives a number of units. For
				// example, 12 with one unit code means twelve of that unit. Neither property
				// checks the other.
				NotifyPropertyChanged("zpp1bpoc");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti 
		///     
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp2bpoc",Description="Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti ",TotalDigits=3,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp2bpoc")]
		[DataMember(Name="zpp2bpoc")]
		 public BigInteger? zpp2bpoc
		 {
			get { return _zpp2bpoc; }
			set {
				// Null over null is silent, and null over a value notifies.
				if(_zpp2bpoc != value){
				_zpp2bpoc = value;
				NotifyPropertyChanged("zpp2bpoc");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti 
		///     
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp3bpoc",Description="Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti ",TotalDigits=3,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp3bpoc")]
		[DataMember(Name="zpp3bpoc")]
		 public BigInteger? zpp3bpoc
		 {
			get { return _zpp3bpoc; }
			set {
				// Zero and negative values pass the setter. Only the three-digit limit is recorded
				// in the metadata.
				if(_zpp3bpoc != value){
				_zpp3bpoc = value;
				NotifyPropertyChanged("zpp3bpoc");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti 
		///     
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp4bpoc",Description="Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti ",TotalDigits=3,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp4bpoc")]
		[DataMember(Name="zpp4bpoc")]
		 public BigInteger? zpp4bpoc
		 {
			get { return _zpp4bpoc; }
			set {
				// The setter uses the same assign-then-notify order as all other properties in
				// this class.
				if(_zpp4bpoc != value){
				_zpp4bpoc = value;
				NotifyPropertyChanged("zpp4bpoc");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti 
		///     
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp5bpoc",Description="Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti ",TotalDigits=3,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp5bpoc")]
		[DataMember(Name="zpp5bpoc")]
		 public BigInteger? zpp5bpoc
		 {
			get { return _zpp5bpoc; }
			set {
				// A value differing only in sign is a change and raises a notification.
				if(_zpp5bpoc != value){
				_zpp5bpoc = value;
				NotifyPropertyChanged("zpp5bpoc");}
			}
		}
		/// <summary>
		///     Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti 
		///     
		///     Optional XML Attribut
		/// </summary>
		
		[Field(Label="zpp6bpoc",Description="Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti ",TotalDigits=3,Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpp6bpoc")]
		[DataMember(Name="zpp6bpoc")]
		 public BigInteger? zpp6bpoc
		 {
			get { return _zpp6bpoc; }
			set {
				// The last interval slot shown follows the same rules as slot 1.
				if(_zpp6bpoc != value){
				_zpp6bpoc = value;
				NotifyPropertyChanged("zpp6bpoc");}
			}
		}
	}   
}
