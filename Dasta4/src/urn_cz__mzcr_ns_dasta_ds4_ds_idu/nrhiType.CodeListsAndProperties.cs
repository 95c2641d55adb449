/*
 * Resolves stored codes against the code lists in DataProvider.CiselnikUzis, exposes those lists
 * as value sets, and wraps attribute values in setters that raise change notifications. Each
 * RefResolver getter reads its code, returns null if the code is null, and otherwise asks
 * LinqUtil.GetValue for the matching entry, using a trimmed key field of each entry. Each ValueSet
 * getter returns the matching list from DataProvider on every read, with no caching or filtering
 * here. Each attribute setter writes its backing field and calls NotifyPropertyChanged only when
 * the new value differs from the stored one.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;
using System.Numerics;

using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
	public  partial class nrhiType: INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrhiType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
	{
		#region Child Node Properties
		/// <summary>
		/// NotMapped and XmlIgnore keep this computed, get-only value out of Entity Framework
		/// mapping and out of XmlSerializer output, even though it also carries an XmlElement name.
		/// Required=true is recorded only in FieldAttribute; the getter itself enforces nothing.
		/// </summary>
		[FieldAttribute(
			Required=true,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hobec_RefResolver")]
        [DataMember(Name="hobec_RefResolver")]
		[XmlElement(ElementName="hobec_RefResolver")]
		[NotMapped,XmlIgnore]
		public Dasta4.Uzis.ciselnikObecVetaType hobec_RefResolver
		{
			get
			{
				// Without this guard LinqUtil.GetValue would be called with a null code; here an
				// unset hobec simply gives a null result.
				if (hobec==null) return null;
				// Entries in the OBEC list are keyed by their zujedn field, passed through
				// StringUtil.TrimOrNull, while the other resolvers in this class key on kod.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.OBEC.VETA, hobec, x=>StringUtil.TrimOrNull(x.zujedn));
			}
		}
		
		/// <summary>
		/// MaxOccurs=2147483647 is int.MaxValue, so the metadata places no upper limit on the
		/// number of entries.
		/// </summary>
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hobec_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hobec_ValueSet")]
		[XmlElement(ElementName="hobec_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikObecVetaType> hobec_ValueSet
		{
			get
			{
				// Reads DataProvider again on every access, so callers see whatever the OBEC list
				// currently holds. This is the list that hobec_RefResolver searches.
				return DataProvider.CiselnikUzis.OBEC.VETA;
			}
		}
		
		[XmlElement(ElementName="hzemepobyt_ValueSet")]
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hzemepobyt_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hzemepobyt_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikCzemVetaType> hzemepobyt_ValueSet
		{
			get
			{
				// hzemepobyt_ValueSet and hzemeprisl_ValueSet both return the same ZEME list, so
				// both fields accept the same set of codes.
				return DataProvider.CiselnikUzis.ZEME.VETA;
			}
		}
		
		[XmlElement(ElementName="hzemeprisl_ValueSet")]
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hzemeprisl_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hzemeprisl_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikCzemVetaType> hzemeprisl_ValueSet
		{
			get
			{
				// Same list as hzemepobyt_ValueSet; a change to ZEME affects both value sets.
				return DataProvider.CiselnikUzis.ZEME.VETA;
			}
		}
		
		[FieldAttribute(
			Required=true,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hprisleu_RefResolver")]
        [DataMember(Name="hprisleu_RefResolver")]
		[XmlElement(ElementName="hprisleu_RefResolver")]
		[NotMapped,XmlIgnore]
		public Dasta4.Uzis.ciselnikVetaType hprisleu_RefResolver
		{
			get
			{
				// Returns null when hprisleu is unset, so a missing code and an unresolvable code
				// both leave callers with no entry.
				if (hprisleu==null) return null;
				// Looks hprisleu up in PRISLUSNOSTKEU, keyed by the entry's kod after
				// StringUtil.TrimOrNull.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.PRISLUSNOSTKEU.VETA, hprisleu, x=>StringUtil.TrimOrNull(x.kod));
			}
		}
		
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hprisleu_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hprisleu_ValueSet")]
		[XmlElement(ElementName="hprisleu_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> hprisleu_ValueSet
		{
			get
			{
				// Exposes the same PRISLUSNOSTKEU list that hprisleu_RefResolver searches, so
				// choices and resolution stay consistent.
				return DataProvider.CiselnikUzis.PRISLUSNOSTKEU.VETA;
			}
		}
		
		[FieldAttribute(
			Required=true,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hrostav_RefResolver")]
        [DataMember(Name="hrostav_RefResolver")]
		[XmlElement(ElementName="hrostav_RefResolver")]
		[NotMapped,XmlIgnore]
		public Dasta4.Uzis.ciselnikVetaType hrostav_RefResolver
		{
			get
			{
				if (hrostav==null) return null;
				// hrostav is resolved against the STAV list by trimmed kod, in the same way as the
				// other kod-keyed resolvers.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.STAV.VETA, hrostav, x=>StringUtil.TrimOrNull(x.kod));
			}
		}
		
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hrostav_ValueSet")]
		[XmlElement(ElementName="hrostav_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hrostav_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> hrostav_ValueSet
		{
			get
			{
				// Returns the STAV list used by hrostav_RefResolver.
				return DataProvider.CiselnikUzis.STAV.VETA;
			}
		}
		
		[FieldAttribute(
			Required=true,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hkzam_RefResolver")]
        [DataMember(Name="hkzam_RefResolver")]
		[XmlElement(ElementName="hkzam_RefResolver")]
		[NotMapped,XmlIgnore]
		public Dasta4.Uzis.ciselnikVetaType hkzam_RefResolver
		{
			get
			{
				if (hkzam==null) return null;
				// Resolves hkzam against KLASIFIKACEZAMESTNANIJEDNOMISTNA by trimmed kod.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.KLASIFIKACEZAMESTNANIJEDNOMISTNA.VETA, hkzam, x=>StringUtil.TrimOrNull(x.kod));
			}
		}
		
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hkzam_ValueSet")]
		[XmlElement(ElementName="hkzam_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hkzam_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> hkzam_ValueSet
		{
			get
			{
				// Same list that hkzam_RefResolver searches.
				return DataProvider.CiselnikUzis.KLASIFIKACEZAMESTNANIJEDNOMISTNA.VETA;
			}
		}
		
		[FieldAttribute(
			Required=true,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdophosp_RefResolver")]
        [DataMember(Name="hdophosp_RefResolver")]
		[XmlElement(ElementName="hdophosp_RefResolver")]
		[NotMapped,XmlIgnore]
		public Dasta4.Uzis.ciselnikVetaType hdophosp_RefResolver
		{
			get
			{
				if (hdophosp==null) return null;
				// Resolves hdophosp against DOPORUCENIHOSPITALIZACE by trimmed kod; a null
				// hdophosp returns null before the lookup.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.DOPORUCENIHOSPITALIZACE.VETA, hdophosp, x=>StringUtil.TrimOrNull(x.kod));
			}
		}
		
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdophosp_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hdophosp_ValueSet")]
		[XmlElement(ElementName="hdophosp_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> hdophosp_ValueSet
		{
			get
			{
				// Backs hdophosp_RefResolver with the same DOPORUCENIHOSPITALIZACE list.
				return DataProvider.CiselnikUzis.DOPORUCENIHOSPITALIZACE.VETA;
			}
		}
		
		[FieldAttribute(
			Required=true,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hduprij_RefResolver")]
        [DataMember(Name="hduprij_RefResolver")]
		[XmlElement(ElementName="hduprij_RefResolver")]
		[NotMapped,XmlIgnore]
		public Dasta4.Uzis.ciselnikVetaType hduprij_RefResolver
		{
			get
			{
				if (hduprij==null) return null;
				// Resolves hduprij against DUVODPRIJETIKHOSPITALIZACI by trimmed kod.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.DUVODPRIJETIKHOSPITALIZACI.VETA, hduprij, x=>StringUtil.TrimOrNull(x.kod));
			}
		}
		
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hduprij_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hduprij_ValueSet")]
		[XmlElement(ElementName="hduprij_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> hduprij_ValueSet
		{
			get
			{
				// Same list that hduprij_RefResolver searches.
				return DataProvider.CiselnikUzis.DUVODPRIJETIKHOSPITALIZACI.VETA;
			}
		}
		
		[FieldAttribute(
			Required=true,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hprij_RefResolver")]
        [DataMember(Name="hprij_RefResolver")]
		[XmlElement(ElementName="hprij_RefResolver")]
		[NotMapped,XmlIgnore]
		public Dasta4.Uzis.ciselnikVetaType hprij_RefResolver
		{
			get
			{
				if (hprij==null) return null;
				// Resolves hprij against PRIJETIPACIENTAKHOSPITALIZACI by trimmed kod.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.PRIJETIPACIENTAKHOSPITALIZACI.VETA, hprij, x=>StringUtil.TrimOrNull(x.kod));
			}
		}
		
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hprij_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hprij_ValueSet")]
		[XmlElement(ElementName="hprij_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> hprij_ValueSet
		{
			get
			{
				// Returns the PRIJETIPACIENTAKHOSPITALIZACI list used by hprij_RefResolver.
				return DataProvider.CiselnikUzis.PRIJETIPACIENTAKHOSPITALIZACI.VETA;
			}
		}
		
		[FieldAttribute(
			Required=true,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgz_RefResolver")]
        [DataMember(Name="hdgz_RefResolver")]
		[XmlElement(ElementName="hdgz_RefResolver")]
		[NotMapped,XmlIgnore]
		public Dasta4.Uzis.ciselnikMkn10_5VetaType hdgz_RefResolver
		{
			get
			{
				if (hdgz==null) return null;
				// hdgz and hdg1 both resolve against MKN10_5, so the same code gives the same
				// entry type, ciselnikMkn10_5VetaType, from either field.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.MKN10_5.VETA, hdgz, x=>StringUtil.TrimOrNull(x.kod));
			}
		}
		
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdgz_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hdgz_ValueSet")]
		[XmlElement(ElementName="hdgz_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> hdgz_ValueSet
		{
			get
			{
				// MKN10_5 value set for hdgz; hdg1_RefResolver searches this same list.
				return DataProvider.CiselnikUzis.MKN10_5.VETA;
			}
		}
		
		[FieldAttribute(
			Required=true,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hhosprv_RefResolver")]
        [DataMember(Name="hhosprv_RefResolver")]
		[XmlElement(ElementName="hhosprv_RefResolver")]
		[NotMapped,XmlIgnore]
		public Dasta4.Uzis.ciselnikVetaType hhosprv_RefResolver
		{
			get
			{
				if (hhosprv==null) return null;
				// Resolves hhosprv against PROZAKLADNIDGHOSPITALIZOVANPOPRVE by trimmed kod.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.PROZAKLADNIDGHOSPITALIZOVANPOPRVE.VETA, hhosprv, x=>StringUtil.TrimOrNull(x.kod));
			}
		}
		
		[FieldAttribute(
			MaxOccurs=2147483647,
			Optional=false,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hhosprv_ValueSet")]
		[NotMapped,XmlIgnore]
        [DataMember(Name="hhosprv_ValueSet")]
		[XmlElement(ElementName="hhosprv_ValueSet")]
		public BindingList<Dasta4.Uzis.ciselnikVetaType> hhosprv_ValueSet
		{
			get
			{
				// Same list that hhosprv_RefResolver searches.
				return DataProvider.CiselnikUzis.PROZAKLADNIDGHOSPITALIZOVANPOPRVE.VETA;
			}
		}
		
		/// <summary>
		/// Unlike the other resolvers here, hdg1 is marked Optional=true with no Required flag. The
		/// lookup itself behaves the same way.
		/// </summary>
		[FieldAttribute(
			Optional=true,
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdg1_RefResolver")]
        [DataMember(Name="hdg1_RefResolver")]
		[XmlElement(ElementName="hdg1_RefResolver")]
		[NotMapped,XmlIgnore]
		public Dasta4.Uzis.ciselnikMkn10_5VetaType hdg1_RefResolver
		{
			get
			{
				if (hdg1==null) return null;
				// Same MKN10_5 lookup as hdgz_RefResolver; a null hdg1 returns null.
				return LinqUtil.GetValue(DataProvider.CiselnikUzis.MKN10_5.VETA, hdg1, x=>StringUtil.TrimOrNull(x.kod));
			}
		}
		#endregion
		
		#region Attributes
		/// <summary>
		/// TotalDigits=1 is metadata only. The setter below stores any BigInteger, so a value such
		/// as 12 is accepted here and must be caught by validation elsewhere.
		/// </summary>
		[FieldAttribute(
			TotalDigits=1, 
			Optional=true,
			Label="Abbreviated Injury Scale - oblast hlavy a krku", 
			Description="",
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:haishlavakrk",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name="haishlavakrk")]
		public System.Nullable<System.Numerics.BigInteger> haishlavakrk
		{
			get { return this._haishlavakrk;}
			set 
			{
				// The lifted != on Nullable<BigInteger> treats two nulls as equal and null versus
				// a value as different. For example, with 3 stored, setting 3 raises nothing,
				// while setting null stores null and notifies.
				if(value != this._haishlavakrk)
				{
					this._haishlavakrk = value;
					// Raised only after the field is updated, so a handler that reads haishlavakrk
					// already sees the new value.
					this.NotifyPropertyChanged("haishlavakrk");
				}
			}
		}
		
		[FieldAttribute(
			TotalDigits=1, 
			Optional=true,
			Label="Abbreviated Injury Scale - oblast obličeje", 
			Description="",
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:haisoblicej",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name="haisoblicej")]
		public System.Nullable<System.Numerics.BigInteger> haisoblicej
		{
			get { return this._haisoblicej;}
			set 
			{
				// Same change check as haishlavakrk; assigning the current value raises no event.
				if(value != this._haisoblicej)
				{
					this._haisoblicej = value;
					this.NotifyPropertyChanged("haisoblicej");
				}
			}
		}
		
		[FieldAttribute(
			TotalDigits=1, 
			Optional=true,
			Label="Abbreviated Injury Scale - oblast hrudniku", 
			Description="",
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:haishrudnik",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name="haishrudnik")]
		public System.Nullable<System.Numerics.BigInteger> haishrudnik
		{
			get { return this._haishrudnik;}
			set 
			{
				// Compares nullable values, so clearing a stored value to null counts as a change.
				if(value != this._haishrudnik)
				{
					this._haishrudnik = value;
					this.NotifyPropertyChanged("haishrudnik");
				}
			}
		}
		
		[FieldAttribute(
			TotalDigits=1, 
			Optional=true,
			Label="Abbreviated Injury Scale - oblast břicha", 
			Description="",
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:haisbricho",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name="haisbricho")]
		public System.Nullable<System.Numerics.BigInteger> haisbricho
		{
			get { return this._haisbricho;}
			set 
			{
				// Only a real change of value triggers NotifyPropertyChanged.
				if(value != this._haisbricho)
				{
					this._haisbricho = value;
					this.NotifyPropertyChanged("haisbricho");
				}
			}
		}
		
		[FieldAttribute(
			TotalDigits=1, 
			Optional=true,
			Label="Abbreviated Injury Scale - oblast končetin", 
			Description="",
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:haiskoncetiny",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name="haiskoncetiny")]
		public System.Nullable<System.Numerics.BigInteger> haiskoncetiny
		{
			get { return this._haiskoncetiny;}
			set 
			{
				// Same guarded store-and-notify pattern as the other AIS properties.
				if(value != this._haiskoncetiny)
				{
					this._haiskoncetiny = value;
					this.NotifyPropertyChanged("haiskoncetiny");
				}
			}
		}
		
		[FieldAttribute(
			TotalDigits=1, 
			Optional=true,
			Label="Abbreviated Injury Scale - oblast povrchu těla", 
			Description="",
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:haispovrch",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name="haispovrch")]
		public System.Nullable<System.Numerics.BigInteger> haispovrch
		{
			get { return this._haispovrch;}
			set 
			{
				// Assigning the stored value again, including null over null, raises no
				// notification.
				if(value != this._haispovrch)
				{
					this._haispovrch = value;
					this.NotifyPropertyChanged("haispovrch");
				}
			}
		}
		
		/// <summary>
		/// Required=true is recorded in FieldAttribute, but the property is still nullable. A null
		/// date is only flagged by whatever reads this metadata.
		/// </summary>
		[FieldAttribute(
			Required=true,
			Optional=false,
			Label="datum narození", 
			Description="",
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdatnar",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name="hdatnar")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> hdatnar
		{
			get { return this._hdatnar;}
			set 
			{
				// Uses the lifted != of Nullable<Date>, which depends on how Date defines
				// equality.
				if(value != this._hdatnar)
				{
					this._hdatnar = value;
					this.NotifyPropertyChanged("hdatnar");
				}
			}
		}
		
		/// <summary>
		/// The one-character limit appears both in FieldAttribute and in the DataAnnotations
		/// MaxLength(1). XmlAttribute writes the value as an XML attribute named hpohl.
		/// </summary>
		[FieldAttribute(
			MaxLength=1, 
			Required=true,
			Optional=false,
			Label="pohlaví", 
			Description="",
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpohl",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name="hpohl")]
		[MaxLength(1)]
		[XmlAttribute(AttributeName="hpohl")]
		public string hpohl
		{
			get { return this._hpohl;}
			set 
			{
				// String != compares by ordinal content, so "m" and "M" count as different and
				// both notify.
				if(value != this._hpohl)
				{
					this._hpohl = value;
					this.NotifyPropertyChanged("hpohl");
					// Also notifies for hpohl_RefResolver, so anything bound to the resolved value
					// for hpohl is told to re-read it.
					this.NotifyPropertyChanged("hpohl_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// MinLength=1 appears only in FieldAttribute, while MaxLength(50) is also a
		/// DataAnnotations rule. The setter enforces neither, so an empty string can be stored.
		/// </summary>
		[FieldAttribute(
			MinLength=1, 
			MaxLength=50, 
			Optional=true,
			Label="jméno pacienta", 
			Description="poznámky: pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi",
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:jmeno",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name="jmeno")]
		[MaxLength(50)]
		[XmlAttribute(AttributeName="jmeno")]
		public string jmeno
		{
			get { return this._jmeno;}
			set 
			{
				// Setting null over an existing name counts as a change and notifies; setting null
				// over null does not.
				if(value != this._jmeno)
				{
					this._jmeno = value;
					this.NotifyPropertyChanged("jmeno");
				}
			}
		}
		
		/// <summary>
		/// Same limits and XML attribute serialization as jmeno.
		/// </summary>
		[FieldAttribute(
			MinLength=1, 
			MaxLength=50, 
			Optional=true,
			Label="příjmení pacienta", 
			Description="poznámky: pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi",
			NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:prijmeni",
			XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name="prijmeni")]
		[MaxLength(50)]
		[XmlAttribute(AttributeName="prijmeni")]
		public string prijmeni
		{
			get { return this._prijmeni;}
			set 
			{
				// Ordinal string comparison, so a change in case alone is stored and notified.
				if(value != this._prijmeni)
				{
					this._prijmeni = value;
					this.NotifyPropertyChanged("prijmeni");
				}
			}
		}
		#endregion
	}
}
