/*
 * Copies and exposes the data of a nrhiType record: string codes, nullable BigInteger day counts
 * and two dateTimeMin values. Each is a property marked with DataMember and, except for the
 * counts, XmlAttribute, plus a Field attribute that records the schema label and limits. Every
 * setter stores a value only when it differs from the current one and then calls
 * NotifyPropertyChanged, so assigning an equal value raises no events. CopyFrom pushes each source
 * value through these setters, and CreateCopy runs CopyFrom on a fresh instance. The two date
 * setters also set the value's __Parent to the owner, which is why CopyFrom clones dates instead
 * of sharing them.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
	#region usings
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Numerics;
using System.Xml;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;

#endregion
	/// <summary>
	/// <para>*nrh:nrhi – národní registr hospitalizovaných - identifikace</para>
	/// <para>Hlášení hospitalizace - identifikace pacienta.</para>
	/// </summary>
	[Field(Label = "*nrh:nrhi – národní registr hospitalizovaných - identifikace", Description = "Hlášení hospitalizace - identifikace pacienta.", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType" )]
	[DataContract(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu",Name="nrhiType")]	
	
	public partial class nrhiType : INativeSerializable, obvaRel.Xsd.IValidatable, IVersioned<nrhiType>, IVersioned
, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, 	System.ICloneable
		{
		#region Construction


		/// <summary>
		/// Copy from another instance.
		/// </summary>
		/// <remarks>Hodnoty vlastností cílové instance se neresetují.</remarks>
		public void CopyFrom(nrhiType source)
		{
			// Rejecting null before any assignment means the target is left untouched when the
			// source is missing; the exception reports the parameter name "source".
			if (source == null) throw new ArgumentNullException("source");


			// CopyFrom assigns each of the 32 properties declared in this file through its public
			// setter, not its backing field. The target therefore raises change notifications only
			// for values that actually differ. Strings are immutable and BigInteger? is a value
			// type, so sharing or copying them needs no clone.
			this.hdgz = source.hdgz;


			this.hhosprv = source.hhosprv;


			this.hdg1 = source.hdg1;


			this.hdg2 = source.hdg2;


			this.hdg3 = source.hdg3;


			this.hdg4 = source.hdg4;


			this.hdg5 = source.hdg5;


			// The date objects are copied with Clone instead of shared, because the setter
			// sets __Parent to this instance. Sharing the source's object would point its __Parent
			// at the copy and take it away from the source.
			this.hdaop = source.hdaop == null ? null : (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin)source.hdaop.Clone();


			this.hdgo = source.hdgo;


			this.hnemnak = source.hnemnak;


			this.hdroper = source.hdroper;


			this.hreoper = source.hreoper;


			this.hpoopko1 = source.hpoopko1;


			this.hpoopko2 = source.hpoopko2;


			this.hpoopko3 = source.hpoopko3;


			this.hpoopko4 = source.hpoopko4;


			// A null count on the source stays null on the target; a number such as 12 is copied
			// as the same value.
			this.hdnyjip = source.hdnyjip;


			this.hdgzzz = source.hdgzzz;


			// As with hdaop, a null hdapp stays null. Otherwise the clone passes through the hdapp
			// setter, which sets its __Parent to this instance when the assignment changes the
			// value.
			this.hdapp = source.hdapp == null ? null : (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin)source.hdapp.Clone();


			this.hdg1c = source.hdg1c;


			this.hdg1a = source.hdg1a;


			this.hukhosp = source.hukhosp;


			this.hpodape = source.hpodape;


			this.hdnykat1 = source.hdnykat1;


			this.hdnykat2 = source.hdnykat2;


			this.hdnykat3 = source.hdnykat3;


			this.hdnykat4 = source.hdnykat4;


			this.hdnykat5 = source.hdnykat5;


			this.hdnykat0 = source.hdnykat0;


			this.huhrady = source.huhrady;


			this.hkrok = source.hkrok;


			this.hzdrpoj = source.hzdrpoj;

		} //CopyFrom

		/// <summary>
		/// Create copy of itself.
		/// </summary>
		public nrhiType CreateCopy()
		{
			// The new instance starts in its default state, and CopyFrom then overwrites every
			// property declared here. The result therefore holds its own date clones, not this
			// instance's date objects.
			var result = new nrhiType();
			// Passing this as the source cannot trigger the null check, since this is never null.
			result.CopyFrom(this);
			return result;
		} //CreateCopy
		#endregion Construction
		#region Fields
		#endregion Fields

		#region Properties

		/// <summary>
		/// This is an iterator, so nothing runs until a caller enumerates it, and each enumeration
		/// starts again at the first name. It yields 25 property names in a fixed order. hdgz,
		/// hhosprv, hnemnak, hdgzzz, hukhosp, huhrady and hzdrpoj are not among them, so code that
		/// walks only this sequence will not visit those properties.
		/// </summary>
		public IEnumerable<string> AllElementsOrder {
			get {
				yield return "hdg1";
				yield return "hdg2";
				yield return "hdg3";
				yield return "hdg4";
				yield return "hdg5";
				yield return "hdaop";
				yield return "hdgo";
				yield return "hdroper";
				yield return "hreoper";
				yield return "hpoopko1";
				yield return "hpoopko2";
				yield return "hpoopko3";
				yield return "hpoopko4";
				yield return "hdnyjip";
				yield return "hdapp";
				yield return "hdg1c";
				yield return "hdg1a";
				yield return "hpodape";
				yield return "hdnykat1";
				yield return "hdnykat2";
				yield return "hdnykat3";
				yield return "hdnykat4";
				yield return "hdnykat5";
				yield return "hdnykat0";
				// The sequence ends with hkrok, although hzdrpoj is declared after it. The order
				// reported is the one written here, not the declaration order.
				yield return "hkrok";
			}
		} //AllElements

		/// <summary>
		/// MaxLength caps the code at 5 characters, and the Field attribute records a minimum of 1
		/// and Required = true. For example, "A1234" fits the limits and "A12345" exceeds them. The
		/// setter itself checks no length; it only compares, stores and notifies.
		/// </summary>
		[DataMember(Name="hdgz"),XmlAttribute(AttributeName="hdgz")]
		[MaxLength(5)]
		[Field(Label = "základní diagnóza pro oddělení", MinLength=1, MaxLength = 5, Required = true, Optional = false, Description = "pokyny: základní diagnóza za pobyt na oddělení poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgz")]

		public String hdgz {
			get { return _hdgz; }
			set {
				// String != compares content, so assigning an equal string from a different object
				// raises nothing, and assigning null over null does nothing either.
				if (value!=_hdgz) {
					// The field is written before any notification, so a handler that reads hdgz
					// during the event already sees the new value.
					_hdgz = value;
					NotifyPropertyChanged("hdgz");
					// A second notification goes out under the property name with _RefResolver
					// appended, so listeners on that companion name refresh together with hdgz.
					NotifyPropertyChanged("hdgz_RefResolver");
				}
			}
		}


		/// <summary>
		/// The Field pattern ^([0-2])$ admits exactly one digit from 0 to 2. For example, "1"
		/// matches, while "3", "01" and "" do not.
		/// </summary>
		[DataMember(Name="hhosprv"),XmlAttribute(AttributeName="hhosprv")]
		[Field(Label = "hospitalizace poprvé", Pattern = @"^([0-2])$", Required = true, Optional = false, Description = "poznámky: 0-2" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hhosprv")]

		public String hhosprv {
			get { return _hhosprv; }
			set {
				if (value!=_hhosprv) {
					_hhosprv = value;
					NotifyPropertyChanged("hhosprv");
					NotifyPropertyChanged("hhosprv_RefResolver");
				}
			}
		}


		/// <summary>
		/// The Field description makes this code mandatory when the first character of hdgz is S or
		/// T. This setter does not look at hdgz.
		/// </summary>
		[DataMember(Name="hdg1"),XmlAttribute(AttributeName="hdg1")]
		[MaxLength(5)]
		[Field(Label = "vnější příčina úrazu", MinLength=1, MaxLength = 5, Optional = true, Description = "pokyny: povinná je-li 1.znak dgz = S nebo T poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1")]

		public String hdg1 {
			get { return _hdg1; }
			set {
				if (value!=_hdg1) {
					_hdg1 = value;
					NotifyPropertyChanged("hdg1");
					NotifyPropertyChanged("hdg1_RefResolver");
				}
			}
		}


		[DataMember(Name="hdg2"),XmlAttribute(AttributeName="hdg2")]
		[MaxLength(5)]
		[Field(Label = "další diagnóza 2", MinLength=1, MaxLength = 5, Optional = true, Description = "poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg2")]

		public String hdg2 {
			get { return _hdg2; }
			set {
				if (value!=_hdg2) {
					_hdg2 = value;
					NotifyPropertyChanged("hdg2");
					NotifyPropertyChanged("hdg2_RefResolver");
				}
			}
		}


		[DataMember(Name="hdg3"),XmlAttribute(AttributeName="hdg3")]
		[MaxLength(5)]
		[Field(Label = "další diagnóza 3", MinLength=1, MaxLength = 5, Optional = true, Description = "poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg3")]

		public String hdg3 {
			get { return _hdg3; }
			set {
				if (value!=_hdg3) {
					_hdg3 = value;
					NotifyPropertyChanged("hdg3");
					NotifyPropertyChanged("hdg3_RefResolver");
				}
			}
		}


		[DataMember(Name="hdg4"),XmlAttribute(AttributeName="hdg4")]
		[MaxLength(5)]
		[Field(Label = "další diagnóza 4", MinLength=1, MaxLength = 5, Optional = true, Description = "poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg4")]

		public String hdg4 {
			get { return _hdg4; }
			set {
				if (value!=_hdg4) {
					_hdg4 = value;
					NotifyPropertyChanged("hdg4");
					NotifyPropertyChanged("hdg4_RefResolver");
				}
			}
		}


		[DataMember(Name="hdg5"),XmlAttribute(AttributeName="hdg5")]
		[MaxLength(5)]
		[Field(Label = "další diagnóza 5", MinLength=1, MaxLength = 5, Optional = true, Description = "poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg5")]

		public String hdg5 {
			get { return _hdg5; }
			set {
				if (value!=_hdg5) {
					_hdg5 = value;
					NotifyPropertyChanged("hdg5");
					NotifyPropertyChanged("hdg5_RefResolver");
				}
			}
		}


		/// <summary>
		/// The Field description says that once an operation date is set, hdgo, hnemnak, hdroper,
		/// hreoper and hpoopko must be filled. Without a date, hdgo, hreoper and hpoopko stay
		/// empty. None of these setters checks the others.
		/// </summary>
		[DataMember(Name="hdaop"),XmlAttribute(AttributeName="hdaop")]
		[Field(Label = "datum a čas operace", Optional = true, Description = "pokyny: je-li vyplněno datum operace musí být též vyplněny položky hdgo, hnemnak, hdroper, hreoper, hpoopko. Není-li vyplněno datum operace zůstávají položky hdgo, hreoper, hpoopko prázdné." , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdaop")]

		public dateTimeMin hdaop {
			get { return _hdaop; }
			set {
				// Only the incoming object is re-parented; any previous date object is not touched
				// here.
				if (value!=_hdaop) {
					_hdaop = value;
					// A null value skips the parent link, so clearing the date needs no check by
					// the caller.
					if (value!=null) value.__Parent = this;
					// Unlike the string codes, the date raises no _RefResolver notification.
					NotifyPropertyChanged("hdaop");
				}
			}
		}


		[DataMember(Name="hdgo"),XmlAttribute(AttributeName="hdgo")]
		[MaxLength(5)]
		[Field(Label = "operační diagnóza", MinLength=1, MaxLength = 5, Optional = true, Description = "poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgo")]

		public String hdgo {
			get { return _hdgo; }
			set {
				if (value!=_hdgo) {
					_hdgo = value;
					NotifyPropertyChanged("hdgo");
					NotifyPropertyChanged("hdgo_RefResolver");
				}
			}
		}


		/// <summary>
		/// The pattern allows one digit from 0 to 5, so "5" matches and "6" or "05" do not.
		/// </summary>
		[DataMember(Name="hnemnak"),XmlAttribute(AttributeName="hnemnak")]
		[Field(Label = "nemocniční nákaza", Pattern = @"^([0-5])$", Optional = true, Description = "poznámky: 0-5" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hnemnak")]

		public String hnemnak {
			get { return _hnemnak; }
			set {
				if (value!=_hnemnak) {
					_hnemnak = value;
					NotifyPropertyChanged("hnemnak");
					NotifyPropertyChanged("hnemnak_RefResolver");
				}
			}
		}


		[DataMember(Name="hdroper"),XmlAttribute(AttributeName="hdroper")]
		[Field(Label = "druh operace", Pattern = @"^([0-2])$", Optional = true, Description = "poznámky: 0-2" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdroper")]

		public String hdroper {
			get { return _hdroper; }
			set {
				if (value!=_hdroper) {
					_hdroper = value;
					NotifyPropertyChanged("hdroper");
					NotifyPropertyChanged("hdroper_RefResolver");
				}
			}
		}


		[DataMember(Name="hreoper"),XmlAttribute(AttributeName="hreoper")]
		[Field(Label = "reoperace", Pattern = @"^([0-3])$", Optional = true, Description = "poznámky: 0-3" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hreoper")]

		public String hreoper {
			get { return _hreoper; }
			set {
				if (value!=_hreoper) {
					_hreoper = value;
					NotifyPropertyChanged("hreoper");
					NotifyPropertyChanged("hreoper_RefResolver");
				}
			}
		}


		/// <summary>
		/// Only a maximum length of one character is recorded, with no MinLength and no Pattern,
		/// while the description gives the range 0-9. An empty string therefore meets the recorded
		/// length rule.
		/// </summary>
		[DataMember(Name="hpoopko1"),XmlAttribute(AttributeName="hpoopko1")]
		[MaxLength(1)]
		[Field(Label = "pooperační komplikace - 1", MaxLength = 1, Optional = true, Description = "poznámky: 0-9" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko1")]

		public String hpoopko1 {
			get { return _hpoopko1; }
			set {
				if (value!=_hpoopko1) {
					_hpoopko1 = value;
					NotifyPropertyChanged("hpoopko1");
					NotifyPropertyChanged("hpoopko1_RefResolver");
				}
			}
		}


		[DataMember(Name="hpoopko2"),XmlAttribute(AttributeName="hpoopko2")]
		[MaxLength(1)]
		[Field(Label = "pooperační komplikace - 2", MaxLength = 1, Optional = true, Description = "poznámky: 0-9" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko2")]

		public String hpoopko2 {
			get { return _hpoopko2; }
			set {
				if (value!=_hpoopko2) {
					_hpoopko2 = value;
					NotifyPropertyChanged("hpoopko2");
					NotifyPropertyChanged("hpoopko2_RefResolver");
				}
			}
		}


		[DataMember(Name="hpoopko3"),XmlAttribute(AttributeName="hpoopko3")]
		[MaxLength(1)]
		[Field(Label = "pooperační komplikace - 3", MaxLength = 1, Optional = true, Description = "poznámky: 0-9" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko3")]

		public String hpoopko3 {
			get { return _hpoopko3; }
			set {
				if (value!=_hpoopko3) {
					_hpoopko3 = value;
					NotifyPropertyChanged("hpoopko3");
					NotifyPropertyChanged("hpoopko3_RefResolver");
				}
			}
		}


		[DataMember(Name="hpoopko4"),XmlAttribute(AttributeName="hpoopko4")]
		[MaxLength(1)]
		[Field(Label = "pooperační komplikace - 4", MaxLength = 1, Optional = true, Description = "poznámky: 0-9" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko4")]

		public String hpoopko4 {
			get { return _hpoopko4; }
			set {
				if (value!=_hpoopko4) {
					_hpoopko4 = value;
					NotifyPropertyChanged("hpoopko4");
					NotifyPropertyChanged("hpoopko4_RefResolver");
				}
			}
		}


		/// <summary>
		/// This BigInteger? has DataMember but no XmlAttribute, unlike the string codes, and null
		/// means no value. TotalDigits = 3 records a three-digit limit: 120 fits and 1000 does not.
		/// </summary>
		[DataMember(Name="hdnyjip")]
		[Field(Label = "počet dnů na JIP", TotalDigits = 3, Description = "", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdnyjip")]

		public BigInteger? hdnyjip {
			get { return _hdnyjip; }
			set {
				// The lifted != on BigInteger? treats null and a number as different and two nulls
				// as equal. So changing 5 to null notifies, while setting null over null does not.
				if (value!=_hdnyjip) {
					_hdnyjip = value;
					// Counts notify under their own name only, with no _RefResolver companion.
					NotifyPropertyChanged("hdnyjip");
				}
			}
		}


		/// <summary>
		/// The description limits this code to the last report for a patient in acute care. Like
		/// hdgz, it allows 1 to 5 characters.
		/// </summary>
		[DataMember(Name="hdgzzz"),XmlAttribute(AttributeName="hdgzzz")]
		[MaxLength(5)]
		[Field(Label = "základní diagnóza za celý pobyt ve zdravotnickém zařízení (zadaná pro grouper IR-DRG)", MinLength=1, MaxLength = 5, Optional = true, Description = "pokyny: vyplňuje se pouze na posledním hlášení hospitalizace u pacienta v akutní péči poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgzzz")]

		public String hdgzzz {
			get { return _hdgzzz; }
			set {
				if (value!=_hdgzzz) {
					_hdgzzz = value;
					NotifyPropertyChanged("hdgzzz");
					NotifyPropertyChanged("hdgzzz_RefResolver");
				}
			}
		}


		/// <summary>
		/// Field marks this date Required, whereas hdaop is Optional. The setter still accepts null
		/// and simply skips the parent link.
		/// </summary>
		[DataMember(Name="hdapp"),XmlAttribute(AttributeName="hdapp")]
		[Field(Label = "datum a čas propuštění (úmrtí)", Required = true, Optional = false, Description = "pokyny: dle přesnosti zadaného údaje" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdapp")]

		public dateTimeMin hdapp {
			get { return _hdapp; }
			set {
				if (value!=_hdapp) {
					_hdapp = value;
					if (value!=null) value.__Parent = this;
					NotifyPropertyChanged("hdapp");
				}
			}
		}


		/// <summary>
		/// The Field description makes this code mandatory when hukhosp is 7 or 8. Nothing in this
		/// setter reads hukhosp.
		/// </summary>
		[DataMember(Name="hdg1c"),XmlAttribute(AttributeName="hdg1c")]
		[MaxLength(5)]
		[Field(Label = "příčina smrti - diagnóza Ic", MinLength=1, MaxLength = 5, Optional = true, Description = "pokyny: povinné, je-li hukhosp = 7 nebo 8 poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1c")]

		public String hdg1c {
			get { return _hdg1c; }
			set {
				if (value!=_hdg1c) {
					_hdg1c = value;
					NotifyPropertyChanged("hdg1c");
					NotifyPropertyChanged("hdg1c_RefResolver");
				}
			}
		}


		[DataMember(Name="hdg1a"),XmlAttribute(AttributeName="hdg1a")]
		[MaxLength(5)]
		[Field(Label = "příčina smrti - diagnóza Ia", MinLength=1, MaxLength = 5, Optional = true, Description = "poznámky: SKUPLA8=1 pro čtyřmístnou klasifikaci SKUPLA9=1 pro pětimístnou klasifikaci" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1a")]

		public String hdg1a {
			get { return _hdg1a; }
			set {
				if (value!=_hdg1a) {
					_hdg1a = value;
					NotifyPropertyChanged("hdg1a");
					NotifyPropertyChanged("hdg1a_RefResolver");
				}
			}
		}


		/// <summary>
		/// One digit from 0 to 8 is allowed. The values 7 and 8 are the ones the hdg1c description
		/// ties to a mandatory hdg1c.
		/// </summary>
		[DataMember(Name="hukhosp"),XmlAttribute(AttributeName="hukhosp")]
		[Field(Label = "ukončení hospitalizace", Pattern = @"^([0-8])$", Required = true, Optional = false, Description = "poznámky: 0-8" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hukhosp")]

		public String hukhosp {
			get { return _hukhosp; }
			set {
				if (value!=_hukhosp) {
					_hukhosp = value;
					NotifyPropertyChanged("hukhosp");
					NotifyPropertyChanged("hukhosp_RefResolver");
				}
			}
		}


		/// <summary>
		/// One digit from 0 to 6 is allowed, so "6" matches and "7" does not.
		/// </summary>
		[DataMember(Name="hpodape"),XmlAttribute(AttributeName="hpodape")]
		[Field(Label = "potřeba další péče", Pattern = @"^([0-6])$", Required = true, Optional = false, Description = "poznámky: 0-6" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpodape")]

		public String hpodape {
			get { return _hpodape; }
			set {
				if (value!=_hpodape) {
					_hpodape = value;
					NotifyPropertyChanged("hpodape");
					NotifyPropertyChanged("hpodape_RefResolver");
				}
			}
		}


		/// <summary>
		/// TotalDigits = 4 records a four-digit limit for each hdnykat count, so 9999 fits and
		/// 10000 does not.
		/// </summary>
		[DataMember(Name="hdnykat1")]
		[Field(Label = "počet dnů v kategorii 1", TotalDigits = 4, Description = "", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdnykat1")]

		public BigInteger? hdnykat1 {
			get { return _hdnykat1; }
			set {
				if (value!=_hdnykat1) {
					_hdnykat1 = value;
					NotifyPropertyChanged("hdnykat1");
				}
			}
		}


		[DataMember(Name="hdnykat2")]
		[Field(Label = "počet dnů v kategorii 2", TotalDigits = 4, Description = "", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdnykat2")]

		public BigInteger? hdnykat2 {
			get { return _hdnykat2; }
			set {
				if (value!=_hdnykat2) {
					_hdnykat2 = value;
					NotifyPropertyChanged("hdnykat2");
				}
			}
		}


		[DataMember(Name="hdnykat3")]
		[Field(Label = "počet dnů v kategorii 3", TotalDigits = 4, Description = "", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdnykat3")]

		public BigInteger? hdnykat3 {
			get { return _hdnykat3; }
			set {
				if (value!=_hdnykat3) {
					_hdnykat3 = value;
					NotifyPropertyChanged("hdnykat3");
				}
			}
		}


		[DataMember(Name="hdnykat4")]
		[Field(Label = "počet dnů v kategorii 4", TotalDigits = 4, Description = "", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdnykat4")]

		public BigInteger? hdnykat4 {
			get { return _hdnykat4; }
			set {
				if (value!=_hdnykat4) {
					_hdnykat4 = value;
					NotifyPropertyChanged("hdnykat4");
				}
			}
		}


		[DataMember(Name="hdnykat5")]
		[Field(Label = "počet dnů v kategorii 5", TotalDigits = 4, Description = "", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdnykat5")]

		public BigInteger? hdnykat5 {
			get { return _hdnykat5; }
			set {
				if (value!=_hdnykat5) {
					_hdnykat5 = value;
					NotifyPropertyChanged("hdnykat5");
				}
			}
		}


		/// <summary>
		/// hdnykat0 follows hdnykat5 in declaration order, in CopyFrom and in AllElementsOrder
		/// alike.
		/// </summary>
		[DataMember(Name="hdnykat0")]
		[Field(Label = "počet dnů přerušení hospitalizace(kategorie 0)", TotalDigits = 4, Description = "", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdnykat0")]

		public BigInteger? hdnykat0 {
			get { return _hdnykat0; }
			set {
				if (value!=_hdnykat0) {
					_hdnykat0 = value;
					NotifyPropertyChanged("hdnykat0");
				}
			}
		}


		/// <summary>
		/// The pattern accepts one to three characters, each drawn from 3, 4, 5, 6, 7 and 9, with
		/// repeats allowed. For example, "359" and "3" match, while "38", "3456" and "" do not.
		/// </summary>
		[DataMember(Name="huhrady"),XmlAttribute(AttributeName="huhrady")]
		[Field(Label = "náhrady", Pattern = @"^([345679]{1,3})$", Optional = true, Description = "pokyny: max. 3 kódy náhrad poznámky: 3-7, 9" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:huhrady")]

		public String huhrady {
			get { return _huhrady; }
			set {
				if (value!=_huhrady) {
					_huhrady = value;
					NotifyPropertyChanged("huhrady");
					NotifyPropertyChanged("huhrady_RefResolver");
				}
			}
		}


		/// <summary>
		/// MaxLength and the Field attribute allow 1 to 3 characters. The description says the
		/// value is derived from the municipality fields KRAJN and OKRESN, but this setter derives
		/// nothing.
		/// </summary>
		[DataMember(Name="hkrok"),XmlAttribute(AttributeName="hkrok")]
		[MaxLength(3)]
		[Field(Label = "kraj, okres bydliště", MinLength=1, MaxLength = 3, Optional = true, Description = "pokyny: doplní se podle obce položky KRAJN, OKRESN" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hkrok")]

		public String hkrok {
			get { return _hkrok; }
			set {
				if (value!=_hkrok) {
					_hkrok = value;
					// Only the hkrok name is notified here; no _RefResolver notification follows,
					// unlike the other string codes.
					NotifyPropertyChanged("hkrok");
				}
			}
		}


		/// <summary>
		/// The pattern takes an optional leading minus followed by exactly three digits. For
		/// example, "111" and "-111" match, while "11", "1111" and "+111" do not.
		/// </summary>
		[DataMember(Name="hzdrpoj"),XmlAttribute(AttributeName="hzdrpoj")]
		[Field(Label = "zdravotní pojišťovna", Pattern = @"^(-?[0-9]{3})$", Optional = true, Description = "pokyny: od 1. 1. 2007 se nenaplňuje" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hzdrpoj")]

		public String hzdrpoj {
			get { return _hzdrpoj; }
			set {
				if (value!=_hzdrpoj) {
					_hzdrpoj = value;
					NotifyPropertyChanged("hzdrpoj");
					NotifyPropertyChanged("hzdrpoj_RefResolver");
				}
			}
		}


		#endregion Properties

	} //class nrhiType

}
