/*
 * Adds helpers to the nclppolVetaType record that tie its coded fields to the code lists held
 * under DataProvider.CiselnikNclp. For formh, dseobj, skalast, algzpr, katnal, klicmat, kliconp
 * and skup1 to skup4, a read-only resolver property looks up the stored code in its list, keying
 * each entry by its trimmed klic. A matching ValueSet property hands out that whole list so an
 * interface can offer the allowed values. The mtv1 to mtv4 and skala fields get only a ValueSet.
 * All of these are computed on each read and marked NotMapped and XmlIgnore, so they add no stored
 * state. The only field here is the parent link for the tree, and ToString joins the record's
 * non-empty values.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dasta4.Nclp
{	
	/// <summary>
    /// Základní pole ISPOU
	/// </summary>
	public partial class nclppolVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclppolVetaType>, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree
	{
		/// <summary>
		/// Backing store for __Parent. In this part it is written only through that property's
		/// setter, and nothing here checks its type or clears it.
		/// </summary>
		object _parent;
		
		/// <summary>
        /// Strukturovaný odkaz na formh
		/// </summary>
		[DataMember(Name = "formh_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "formh_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:formh_RefResolver")]
		public nclpfhVetaType formh_RefResolver
		{
			// Read-only and recomputed on every call, with nothing cached. A change to formh or to
			// the NCLPFH list therefore shows up on the next read.
			get
			{
				// A null formh short-circuits to null without touching the list. Otherwise the
				// NCLPFH list, the stored code and a key selector go to LinqUtil.GetValue. The
				// selector trims each entry's klic through StringUtil.TrimOrNull, so an entry
				// whose klic is "12 " is keyed as "12".
				return formh == null ? null : obvaRel.Util.LinqUtil.GetValue<nclpfhVetaType, string>(DataProvider.CiselnikNclp.NCLPFH.VETA, formh, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy formh_RefResolver na rozhraní.
		/// </summary>
		[DataMember(Name = "formh_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "formh_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:formh_ValueSet")]
		public System.ComponentModel.BindingList<nclpfhVetaType> formh_ValueSet
		{
			// Exposes the same list that the formh resolver searches, so an editor offering these
			// values and the resolver work from one collection.
			get
			{
				// Returns whatever NCLPFH.VETA holds at the time of the call. Because it is a
				// BindingList, a bound control can follow additions and removals made to it.
				return DataProvider.CiselnikNclp.NCLPFH.VETA;
			}
		}
		
		/// <summary>
        /// Strukturovaný odkaz na dseobj
		/// </summary>
		[DataMember(Name = "dseobj_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "dseobj_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:dseobj_RefResolver")]
		public nclpveovVetaType dseobj_RefResolver
		{
			// Same pattern as formh_RefResolver, here applied to dseobj and the NCLPVEOV list.
			get
			{
				// A null dseobj gives null directly. Only a non-null code reaches the lookup,
				// which keys NCLPVEOV entries by their klic after TrimOrNull.
				return dseobj == null ? null : obvaRel.Util.LinqUtil.GetValue<nclpveovVetaType, string>(DataProvider.CiselnikNclp.NCLPVEOV.VETA, dseobj, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy dseobj_RefResolver na rozhraní.
		/// </summary>
		[DataMember(Name = "dseobj_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "dseobj_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:dseobj_ValueSet")]
		public System.ComponentModel.BindingList<nclpveovVetaType> dseobj_ValueSet
		{
			// Value set for dseobj. It reads NCLPVEOV.VETA on each access instead of keeping a
			// reference in this record.
			get
			{
				// Returns the list that dseobj_RefResolver searches, so the offered choices and
				// the resolvable codes come from one place.
				return DataProvider.CiselnikNclp.NCLPVEOV.VETA;
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy mtv1_ValueSet na rozhraní.
		/// </summary>
		[DataMember(Name = "mtv1_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "mtv1_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:mtv1_ValueSet")]
		public System.ComponentModel.BindingList<nclpmtvVetaType> mtv1_ValueSet
		{
			// mtv1 has a value set but no resolver in this part. Code that needs the entry for a
			// stored mtv1 has to search this list itself.
			get
			{
				// All four mtv ValueSet properties return NCLPMTV.VETA, so the four fields share a
				// single set of allowed values.
				return DataProvider.CiselnikNclp.NCLPMTV.VETA;
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy mtv2_ValueSet na rozhraní.
		/// </summary>
		[DataMember(Name = "mtv2_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "mtv2_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:mtv2_ValueSet")]
		public System.ComponentModel.BindingList<nclpmtvVetaType> mtv2_ValueSet
		{
			// Same list as mtv1_ValueSet; any change to this collection alters the choices offered
			// for every mtv field.
			get
			{
				// Reads NCLPMTV.VETA afresh on each call, exactly as the mtv1, mtv3 and mtv4 value
				// sets do.
				return DataProvider.CiselnikNclp.NCLPMTV.VETA;
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy mtv3_ValueSet na rozhraní.
		/// </summary>
		[DataMember(Name = "mtv3_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "mtv3_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:mtv3_ValueSet")]
		public System.ComponentModel.BindingList<nclpmtvVetaType> mtv3_ValueSet
		{
			// Third of the four mtv value sets; it has no resolver and no field-specific
			// filtering.
			get
			{
				// Returns the whole NCLPMTV list unfiltered. Nothing here excludes codes already
				// chosen in the other mtv fields.
				return DataProvider.CiselnikNclp.NCLPMTV.VETA;
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy mtv4_ValueSet na rozhraní.
		/// </summary>
		[DataMember(Name = "mtv4_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "mtv4_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:mtv4_ValueSet")]
		public System.ComponentModel.BindingList<nclpmtvVetaType> mtv4_ValueSet
		{
			// Last of the mtv value sets, identical in behaviour to the other three.
			get
			{
				return DataProvider.CiselnikNclp.NCLPMTV.VETA;
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy skala_ValueSet na rozhraní.
		/// </summary>
		[DataMember(Name = "skala_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skala_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:skala_ValueSet")]
		public System.ComponentModel.BindingList<nclpskalVetaType> skala_ValueSet
		{
			// Like the mtv fields, skala gets only a value set, drawn from NCLPSKAL, and no
			// resolver.
			get
			{
				// Returns NCLPSKAL.VETA as it stands on each call.
				return DataProvider.CiselnikNclp.NCLPSKAL.VETA;
			}
		}
		
		/// <summary>
        /// Strukturovaný odkaz na skalast
		/// </summary>
		[DataMember(Name = "skalast_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skalast_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:skalast_RefResolver")]
		public nclpsvsVetaType skalast_RefResolver
		{
			// Resolver for skalast. Its entries come from NCLPSVS, which is a different list from
			// the one skala_ValueSet exposes.
			get
			{
				// Null-guarded lookup of skalast in NCLPSVS, keyed by the trimmed klic of each
				// entry.
				return skalast == null ? null : obvaRel.Util.LinqUtil.GetValue<nclpsvsVetaType, string>(DataProvider.CiselnikNclp.NCLPSVS.VETA, skalast, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy skalast_ValueSet na rozhraní.
		/// </summary>
		[DataMember(Name = "skalast_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skalast_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:skalast_ValueSet")]
		public System.ComponentModel.BindingList<nclpsvsVetaType> skalast_ValueSet
		{
			// Returns NCLPSVS.VETA, the list that skalast_RefResolver searches.
			get
			{
				return DataProvider.CiselnikNclp.NCLPSVS.VETA;
			}
		}
		
		/// <summary>
        /// Strukturovaný odkaz na algzpr
		/// </summary>
		[DataMember(Name = "algzpr_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "algzpr_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:algzpr_RefResolver")]
		public nclpazpVetaType algzpr_RefResolver
		{
			// Resolver for algzpr against NCLPAZP, using the same null check and trimmed-key
			// lookup as the other resolvers.
			get
			{
				// When algzpr is null no lookup runs. Otherwise the result is whatever GetValue
				// yields for that code among the NCLPAZP entries.
				return algzpr == null ? null : obvaRel.Util.LinqUtil.GetValue<nclpazpVetaType, string>(DataProvider.CiselnikNclp.NCLPAZP.VETA, algzpr, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy algzpr_RefResolver na rozhraní.
		/// </summary>
		[DataMember(Name = "algzpr_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "algzpr_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:algzpr_ValueSet")]
		public System.ComponentModel.BindingList<nclpazpVetaType> algzpr_ValueSet
		{
			// Value set paired with algzpr_RefResolver, read from NCLPAZP on each access.
			get
			{
				return DataProvider.CiselnikNclp.NCLPAZP.VETA;
			}
		}
		
		/// <summary>
        /// Strukturovaný odkaz na katnal
		/// </summary>
		[DataMember(Name = "katnal_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "katnal_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:katnal_RefResolver")]
		public nclptkVetaType katnal_RefResolver
		{
			// Resolver for katnal, whose codes are looked up in NCLPTK and resolve to
			// nclptkVetaType entries.
			get
			{
				// Returns null for a null katnal; otherwise it searches NCLPTK by each entry's
				// klic trimmed through TrimOrNull.
				return katnal == null ? null : obvaRel.Util.LinqUtil.GetValue<nclptkVetaType, string>(DataProvider.CiselnikNclp.NCLPTK.VETA, katnal, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy katnal_RefResolver na rozhraní.
		/// </summary>
		[DataMember(Name = "katnal_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "katnal_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:katnal_ValueSet")]
		public System.ComponentModel.BindingList<nclptkVetaType> katnal_ValueSet
		{
			// Exposes NCLPTK.VETA, the same list that katnal_RefResolver searches.
			get
			{
				return DataProvider.CiselnikNclp.NCLPTK.VETA;
			}
		}
		
		/// <summary>
        /// Strukturovaný odkaz na klicmat
		/// </summary>
		[DataMember(Name = "klicmat_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "klicmat_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:klicmat_RefResolver")]
		public nclpmatVetaType klicmat_RefResolver
		{
			// Resolver for klicmat against the NCLPMAT list, following the shared null check and
			// trimmed-klic lookup.
			get
			{
				// A null klicmat yields null. A non-null one goes to GetValue together with the
				// NCLPMAT entries and the trimmed-klic key selector.
				return klicmat == null ? null : obvaRel.Util.LinqUtil.GetValue<nclpmatVetaType, string>(DataProvider.CiselnikNclp.NCLPMAT.VETA, klicmat, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy klicmat_RefResolver na rozhraní.
		/// </summary>
		[DataMember(Name = "klicmat_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "klicmat_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:klicmat_ValueSet")]
		public System.ComponentModel.BindingList<nclpmatVetaType> klicmat_ValueSet
		{
			// Value set for klicmat, taken from NCLPMAT each time it is read.
			get
			{
				return DataProvider.CiselnikNclp.NCLPMAT.VETA;
			}
		}
		
		/// <summary>
        /// Strukturovaný odkaz na kliconp
		/// </summary>
		[DataMember(Name = "kliconp_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "kliconp_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:kliconp_RefResolver")]
		public nclponpVetaType kliconp_RefResolver
		{
			// Resolver for kliconp against the NCLPONP list.
			get
			{
				// Same shape as the other resolvers: null in gives null out, and any other code is
				// looked up among NCLPONP entries by trimmed klic.
				return kliconp == null ? null : obvaRel.Util.LinqUtil.GetValue<nclponpVetaType, string>(DataProvider.CiselnikNclp.NCLPONP.VETA, kliconp, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy kliconp_RefResolver na rozhraní.
		/// </summary>
		[DataMember(Name = "kliconp_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "kliconp_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:kliconp_ValueSet")]
		public System.ComponentModel.BindingList<nclponpVetaType> kliconp_ValueSet
		{
			// Returns NCLPONP.VETA, the list behind kliconp_RefResolver.
			get
			{
				return DataProvider.CiselnikNclp.NCLPONP.VETA;
			}
		}
		
		/// <summary>
        /// Strukturovaný odkaz na skup1
		/// </summary>
		[DataMember(Name = "skup1_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skup1_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:skup1_RefResolver")]
		public nclpskupVetaType skup1_RefResolver
		{
			// skup1 through skup4 all resolve against NCLPSKUP, so the four group fields draw on
			// one list of possible entries.
			get
			{
				// Null skup1 gives null; otherwise skup1 is looked up in NCLPSKUP by each entry's
				// trimmed klic.
				return skup1 == null ? null : obvaRel.Util.LinqUtil.GetValue<nclpskupVetaType, string>(DataProvider.CiselnikNclp.NCLPSKUP.VETA, skup1, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy skup1_RefResolver na rozhraní.
		/// </summary>
		[DataMember(Name = "skup1_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skup1_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:skup1_ValueSet")]
		public System.ComponentModel.BindingList<nclpskupVetaType> skup1_ValueSet
		{
			// All four skup value sets return NCLPSKUP.VETA, so they offer identical choices.
			get
			{
				return DataProvider.CiselnikNclp.NCLPSKUP.VETA;
			}
		}
		
		/// <summary>
        /// Strukturovaný odkaz na skup2
		/// </summary>
		[DataMember(Name = "skup2_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skup2_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:skup2_RefResolver")]
		public nclpskupVetaType skup2_RefResolver
		{
			// Second group resolver; it differs from skup1_RefResolver only in the field it reads.
			get
			{
				return skup2 == null ? null : obvaRel.Util.LinqUtil.GetValue<nclpskupVetaType, string>(DataProvider.CiselnikNclp.NCLPSKUP.VETA, skup2, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy skup2_RefResolver na rozhraní.
		/// </summary>
		[DataMember(Name = "skup2_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skup2_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:skup2_ValueSet")]
		public System.ComponentModel.BindingList<nclpskupVetaType> skup2_ValueSet
		{
			get
			{
				return DataProvider.CiselnikNclp.NCLPSKUP.VETA;
			}
		}
		
		/// <summary>
        /// Strukturovaný odkaz na skup3
		/// </summary>
		[DataMember(Name = "skup3_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skup3_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:skup3_RefResolver")]
		public nclpskupVetaType skup3_RefResolver
		{
			// Third group resolver, again searching NCLPSKUP.
			get
			{
				return skup3 == null ? null : obvaRel.Util.LinqUtil.GetValue<nclpskupVetaType, string>(DataProvider.CiselnikNclp.NCLPSKUP.VETA, skup3, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy skup3_RefResolver na rozhraní.
		/// </summary>
		[DataMember(Name = "skup3_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skup3_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:skup3_ValueSet")]
		public System.ComponentModel.BindingList<nclpskupVetaType> skup3_ValueSet
		{
			get
			{
				return DataProvider.CiselnikNclp.NCLPSKUP.VETA;
			}
		}
		
		/// <summary>
        /// Strukturovaný odkaz na skup4
		/// </summary>
		[DataMember(Name = "skup4_RefResolver"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skup4_RefResolver"), 
        obvaRel.Util.Field(Optional = true, NodeUri = "nclppolVetaType:skup4_RefResolver")]
		public nclpskupVetaType skup4_RefResolver
		{
			// Fourth group resolver. It works like the other three, so a change to the lookup
			// should be made in all four.
			get
			{
				return skup4 == null ? null : obvaRel.Util.LinqUtil.GetValue<nclpskupVetaType, string>(DataProvider.CiselnikNclp.NCLPSKUP.VETA, skup4, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
		
		/// <summary>
        /// Definice rozsahu hodnot pro elementy skup4_RefResolver na rozhraní.
		/// </summary>
		[DataMember(Name = "skup4_ValueSet"), System.ComponentModel.DataAnnotations.Schema.NotMapped,
        System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "skup4_ValueSet"), 
        obvaRel.Util.Field(MaxOccurs = int.MaxValue, NodeUri = "nclppolVetaType:skup4_ValueSet")]
		public System.ComponentModel.BindingList<nclpskupVetaType> skup4_ValueSet
		{
			get
			{
				return DataProvider.CiselnikNclp.NCLPSKUP.VETA;
			}
		}
		
        /// <summary>
        /// Odkaz na strom.
        /// </summary>
        [DataMember(Name = "__Parent"), obvaRel.Util.Field(Required = true, NodeUri = "nclppolVetaType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        public object __Parent
        {
            // Returns the stored parent as an untyped object, so callers must cast it to the node
            // type they expect.
            get
            {
                return this._parent;
            }

            // Plain assignment with no PropertyChanged notification and no check of the value.
            // Assigning null simply clears the link.
            set
            {
                this._parent = value;
            }
        }
        
        #region Serializable
		/// <summary>
        /// Vrací neprázdné hodnoty této (<see cref="Dasta4.Nclp.nclppolVetaType"/>) instance oddělené čárkou.
		/// </summary>
		/// <returns>Neprázdné hodnoty tohoto <see cref="Dasta4.Nclp.nclppolVetaType"/> oddělené ", ".
		/// </returns>
        public override string ToString()
        {
            // Puts each value into an array in a fixed order. Text fields fall back to "" when
            // null; the others become text by concatenation with "", which also yields "" for
            // null. The Where then drops every empty string, so missing values leave no stray
            // separators, while whitespace-only values are kept. For example, klic "A1", nazev
            // "Test" and everything else null or empty give "A1, Test".
            return obvaRel.Util.LinqUtil.Join(new[] { klic ?? "",
                kodskp ?? "",
                klicsyst ?? "",
                kodsyst ?? "",
                nsyst ?? "",
                indsps+"",
                klickomp ?? "",
                kodkomp ?? "",
                nkomp ?? "",
                klicdrvl ?? "",
                koddrvl ?? "",
                ndrvl ?? "",
                klicproc ?? "",
                kodproc ?? "",
                nproc ?? "",
                indspp+"",
                klicjedn ?? "",
                njedn ?? "",
                nazev ?? "",
                typ ?? "",
                gesce ?? "",
                vznik ?? "",
                typdial ?? "",
                formrm ?? "",
                formh ?? "",
                dseobj ?? "",
                md+"",
                min+"",
                max+"",
                mh+"",
                mtv1 ?? "",
                mtv2 ?? "",
                mtv3 ?? "",
                mtv4 ?? "",
                skala ?? "",
                skalast ?? "",
                algzpr ?? "",
                katnal ?? "",
                poradi ?? "",
                klicmat ?? "",
                kliconp ?? "",
                plati_od+"",
                plati_do+"",
                dat_zmen+"",
                stav+"",
                aktual+"",
                pristup+"",
                info ?? "",
                resjako ?? "",
                druhotna ?? "",
                neaktduv ?? "",
                skup1 ?? "",
                skup2 ?? "",
                skup3 ?? "",
                skup4 ?? "",
                atc ?? "",
                agens ?? "",
                nahr_pol ?? "",
                nazeven ?? "",
                npuvazba ?? "",
                npucode ?? "",
                npusyst ?? "",
                npusystk ?? "",
                npucomp ?? "",
                npucompk ?? "",
                npukop ?? "",
                npukopk ?? "",
                npusdef ?? "",
                npukv ?? "",
                npuprep ?? "",
                npuprepj ?? "",
                npuprepf ?? "" }.Where(o => o != ""), ", ");
        }

		#endregion
    }
}
