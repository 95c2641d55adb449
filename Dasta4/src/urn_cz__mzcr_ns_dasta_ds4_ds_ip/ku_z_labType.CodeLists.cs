/*
 * Turns the coded fields of ku_z_labType into readable values, and supplies the lists of codes
 * they may take. Four string properties map a short code, compared exactly, to a fixed Czech
 * description and return null for anything else. The other properties mostly come in pairs. Each
 * *_RefResolver looks its field's key up through LinqUtil.GetValue in a code list held by
 * DataProvider, and the matching *_ValueSet returns that same list, so the choices offered and the
 * record resolved come from one source. No member stores state: every getter works from the
 * current field value and whatever DataProvider holds at the moment of the call.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	using System;
	using System.ComponentModel;
	using obvaRel.Util;


	/// <summary>/cz-mzcr/ns/dasta/ds4/ds_ip/ku_z_lab - vyšetření laboratorní (pro DS4)
	/// Sdělované laboratorní vyšetření pacienta vázané k jedné události. </summary>
	public  partial class ku_z_labType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_labType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
	{
		#region Elements


		/// <summary>
		/// Computed on each read from _typ_cispol and never set, so it carries NotMapped and
		/// XmlIgnore to keep Entity Framework and XmlSerializer from treating it as stored data.
		/// Its FieldAttribute marks it Required and gives it a node URI under the ku_z_labType
		/// namespace.
		/// </summary>
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_cispol_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "typ_cispol_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMember(Name = "typ_cispol_RefResolver")]
		public string typ_cispol_RefResolver 
		{
			// Only the exact strings N and L are recognised. String == is ordinal and
			// case-sensitive, so lower-case n, a padded value such as "N ", an empty string or
			// null all fall through to null.
			get
			{
			// Example: with _typ_cispol set to L, the first test fails and the second returns the
			// text about a locally supplemented version. The \U000000A0 escape is a non-breaking
			// space that keeps the one-letter word s joined to the word after it when the text is
			// displayed.
			if (_typ_cispol=="N")
				return "pracuje se pouze s\U000000A0definovanou verzí NČLP = standardní postup.";
			else if (_typ_cispol=="L")
				return "pracovalo se s\U000000A0definovanou verzí NČLP, která byla lokálně doplněna o další lokální položky = provizorní nestandardní postup.";
			else
				return null;
			}
		}



		/// <summary>
		/// Follows the same pattern as typ_cispol_RefResolver, here for _nahrad_vys, but its
		/// FieldAttribute metadata marks it Optional rather than Required.
		/// </summary>
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:nahrad_vys_RefResolver")]
		[System.Runtime.Serialization.DataMember(Name = "nahrad_vys_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "nahrad_vys_RefResolver")]
		public string nahrad_vys_RefResolver 
		{
			// The codes are N and A, and each returns its own fixed text. Any other value, null
			// included, yields null, so a caller sees null both for an unset field and for an
			// unrecognised code.
			get
			{
			// Reads the field _nahrad_vys directly on every call. Nothing is cached, so the result
			// follows the field's current content.
			if (_nahrad_vys=="N")
				return "se nezasílá (je posílán plnohodnotný výsledek)";
			else if (_nahrad_vys=="A")
				return "je zasílán";
			else
				return null;
			}
		}



		/// <summary>
		/// A three-way resolver for _ind_test_nf, marked Optional. It carries XmlIgnore and
		/// NotMapped because its value is derived, not stored.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ind_test_nf_RefResolver")]
		[System.Runtime.Serialization.DataMember(Name = "ind_test_nf_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "ind_test_nf_RefResolver")]
		public string ind_test_nf_RefResolver 
		{
			// The codes are the digit strings 0, 1 and 2, compared as strings and not parsed as
			// numbers. So "00" or " 1" match nothing and give null.
			get
			{
			// Example: _ind_test_nf equal to 2 fails the first two tests and returns the third
			// text, while 3 fails all of them and returns null. Because the codes are distinct and
			// compared exactly, the order of the tests does not change the outcome.
			if (_ind_test_nf=="0")
				return "netestováno";
			else if (_ind_test_nf=="1")
				return "testováno, je v\U000000A0povolených mezích (respektuje povolený výčet)";
			else if (_ind_test_nf=="2")
				return "testováno, ale některé položky jsou mimo meze (nejsou ve výčtu)";
			else
				return null;
			}
		}


		/// <summary>
		/// A two-way resolver for _akreditace, marked Optional. Like the other string resolvers, it
		/// reads a field and never changes it, so the getter raises no PropertyChanged
		/// notification.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "akreditace_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "akreditace_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:akreditace_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		public string akreditace_RefResolver 
		{
			// The A and N tests come in the opposite order from nahrad_vys_RefResolver, but with
			// exact equality the order has no effect on the result.
			get
			{
			// A returns the accredited text and N the non-accredited one. Anything else, the empty
			// string included, returns null.
			if (_akreditace=="A")
				return "akreditovaná";
			else if (_akreditace=="N")
				return "neakreditovaná";
			else
				return null;
			}
		}


		/// <summary>
		/// Looks klic_nclp up in DataProvider.CiselnikNclp.NCLPPOL.VETA through LinqUtil.GetValue,
		/// matching on each record's klic. Unlike the resolvers below, it does not check klic_nclp
		/// for null before the lookup, so that case is left to GetValue. Its selector also passes
		/// klic as stored, without TrimOrNull, so any padding in a record's key reaches GetValue
		/// unchanged.
		/// </summary>
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:klic_nclp_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "klic_nclp_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "klic_nclp_RefResolver")]
		public Dasta4.Nclp.nclppolVetaType klic_nclp_RefResolver { get { return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikNclp.NCLPPOL.VETA, klic_nclp, o => o.klic); } }
		
		/// <summary>
		/// Returns the same NCLPPOL list that klic_nclp_RefResolver searches, so a control bound to
		/// this BindingList offers exactly the records the resolver can find. MaxOccurs in the
		/// FieldAttribute equals int.MaxValue.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "klic_nclp_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "klic_nclp_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:klic_nclp_ValueSet")]
		public System.ComponentModel.BindingList<Dasta4.Nclp.nclppolVetaType> klic_nclp_ValueSet { get { return DataProvider.CiselnikNclp.NCLPPOL.VETA; } }


		/// <summary>
		/// Returns null at once when nclp_verze is null, so LinqUtil.GetValue is called only with a
		/// non-null key. The selector trims each record's klic with StringUtil.TrimOrNull before
		/// comparing it. This list comes from DataProvider.CiselnikDs rather than CiselnikNclp.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "nclp_verze_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "nclp_verze_RefResolver")]
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:nclp_verze_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public v_nclpVetaType nclp_verze_RefResolver { get { if (nclp_verze==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.V_NCLP.VETA, nclp_verze, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// The source list for nclp_verze, the same expression that nclp_verze_RefResolver
		/// searches. Because it is a getter, it reflects whatever DataProvider holds at each read.
		/// </summary>
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:nclp_verze_ValueSet")]
		[System.Runtime.Serialization.DataMember(Name = "nclp_verze_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "nclp_verze_ValueSet")]
		public System.ComponentModel.BindingList<v_nclpVetaType> nclp_verze_ValueSet { get { return DataProvider.CiselnikDs.V_NCLP.VETA; } }


		/// <summary>
		/// Uses the same guard-then-lookup pattern, searching NCLPSYST by trimmed klic. The guard
		/// tests only for null, so an empty syst_klic still goes to GetValue.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "syst_klic_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "syst_klic_RefResolver")]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:syst_klic_RefResolver")]
		public Dasta4.Nclp.nclpsystVetaType syst_klic_RefResolver { get { if (syst_klic==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikNclp.NCLPSYST.VETA, syst_klic, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// The candidate list for syst_klic, taken from NCLPSYST and paired with
		/// syst_klic_RefResolver.
		/// </summary>
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:syst_klic_ValueSet")]
		[System.Runtime.Serialization.DataMember(Name = "syst_klic_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "syst_klic_ValueSet")]
		public System.ComponentModel.BindingList<Dasta4.Nclp.nclpsystVetaType> syst_klic_ValueSet { get { return DataProvider.CiselnikNclp.NCLPSYST.VETA; } }


		/// <summary>
		/// Resolves komp_klic against NCLPKOMP in the same way. A null komp_klic returns null
		/// immediately; a non-null key returns whatever GetValue finds for it among the trimmed
		/// klic values.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "komp_klic_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "komp_klic_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:komp_klic_RefResolver")]
		public Dasta4.Nclp.nclpkompVetaType komp_klic_RefResolver { get { if (komp_klic==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikNclp.NCLPKOMP.VETA, komp_klic, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// Exposes NCLPKOMP as the allowed values for komp_klic.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "komp_klic_ValueSet")]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:komp_klic_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "komp_klic_ValueSet")]
		public System.ComponentModel.BindingList<Dasta4.Nclp.nclpkompVetaType> komp_klic_ValueSet { get { return DataProvider.CiselnikNclp.NCLPKOMP.VETA; } }


		/// <summary>
		/// Unlike the neighbouring fields, syst_sp_klic has only a value set among these members.
		/// NCMPSPM is offered as its list of choices, but no property here turns the stored key
		/// into a record.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "syst_sp_klic_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:syst_sp_klic_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMember(Name = "syst_sp_klic_ValueSet")]
		public System.ComponentModel.BindingList<Dasta4.Nclp.ncmpspmVetaType> syst_sp_klic_ValueSet { get { return DataProvider.CiselnikNclp.NCMPSPM.VETA; } }


		/// <summary>
		/// Resolves ziskmat_klic in NCMPZZM by trimmed klic and returns null for a null key. It is
		/// marked Optional, unlike the Required resolvers for syst_klic and komp_klic.
		/// </summary>
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ziskmat_klic_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "ziskmat_klic_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "ziskmat_klic_RefResolver")]
		public Dasta4.Nclp.ncmpzzmVetaType ziskmat_klic_RefResolver { get { if (ziskmat_klic==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikNclp.NCMPZZM.VETA, ziskmat_klic, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// The NCMPZZM list for ziskmat_klic, read from the same place that
		/// ziskmat_klic_RefResolver searches.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "ziskmat_klic_ValueSet")]
		[System.Runtime.Serialization.DataMember(Name = "ziskmat_klic_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ziskmat_klic_ValueSet")]
		public System.ComponentModel.BindingList<Dasta4.Nclp.ncmpzzmVetaType> ziskmat_klic_ValueSet { get { return DataProvider.CiselnikNclp.NCMPZZM.VETA; } }


		/// <summary>
		/// Searches the same NCLPPOL list as klic_nclp_RefResolver, but with a null guard and a
		/// trimmed klic. The two resolvers can therefore give different results for the same key
		/// when the key is null or a record's klic is padded.
		/// </summary>
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:klic_nclp_o_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMember(Name = "klic_nclp_o_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "klic_nclp_o_RefResolver")]
		public Dasta4.Nclp.nclppolVetaType klic_nclp_o_RefResolver { get { if (klic_nclp_o==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikNclp.NCLPPOL.VETA, klic_nclp_o, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// Returns the same NCLPPOL list as klic_nclp_ValueSet, so both fields choose from one code
		/// list.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "klic_nclp_o_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "klic_nclp_o_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:klic_nclp_o_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public System.ComponentModel.BindingList<Dasta4.Nclp.nclppolVetaType> klic_nclp_o_ValueSet { get { return DataProvider.CiselnikNclp.NCLPPOL.VETA; } }


		/// <summary>
		/// Resolves typpol_fh in NCLPFH by trimmed klic. It is Required in its metadata, but still
		/// returns null when typpol_fh is null.
		/// </summary>
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typpol_fh_RefResolver")]
		[System.Runtime.Serialization.DataMember(Name = "typpol_fh_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "typpol_fh_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		public Dasta4.Nclp.nclpfhVetaType typpol_fh_RefResolver { get { if (typpol_fh==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikNclp.NCLPFH.VETA, typpol_fh, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// The NCLPFH list offered for typpol_fh.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "typpol_fh_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "typpol_fh_ValueSet")]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typpol_fh_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public System.ComponentModel.BindingList<Dasta4.Nclp.nclpfhVetaType> typpol_fh_ValueSet { get { return DataProvider.CiselnikNclp.NCLPFH.VETA; } }

		/// <summary>
		/// From here to the next CiselnikNclp lookup, the lists come from DataProvider.CiselnikDs.
		/// Here stav_vys is matched against LVSVN by trimmed klic; a null key gives null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "stav_vys_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "stav_vys_RefResolver")]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:stav_vys_RefResolver")]
		public lvsvnVetaType stav_vys_RefResolver { get { if (stav_vys==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.LVSVN.VETA, stav_vys, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// The LVSVN list offered for stav_vys.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "stav_vys_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:stav_vys_ValueSet")]
		[System.Runtime.Serialization.DataMember(Name = "stav_vys_ValueSet")]
		public System.ComponentModel.BindingList<lvsvnVetaType> stav_vys_ValueSet { get { return DataProvider.CiselnikDs.LVSVN.VETA; } }


		/// <summary>
		/// Resolves urg_info in LVUIN and is marked Optional. A null key returns before
		/// DataProvider is touched, so that case makes no list access.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "urg_info_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:urg_info_RefResolver")]
		[System.Runtime.Serialization.DataMember(Name = "urg_info_RefResolver")]
		public lvuinVetaType urg_info_RefResolver { get { if (urg_info==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.LVUIN.VETA, urg_info, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// The LVUIN choices for urg_info.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "urg_info_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "urg_info_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:urg_info_ValueSet")]
		public System.ComponentModel.BindingList<lvuinVetaType> urg_info_ValueSet { get { return DataProvider.CiselnikDs.LVUIN.VETA; } }


		/// <summary>
		/// Resolves urg_zprac in LVUZN by trimmed klic, using the same guard and selector as the
		/// other CiselnikDs resolvers.
		/// </summary>
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:urg_zprac_RefResolver")]
		[System.Runtime.Serialization.DataMember(Name = "urg_zprac_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "urg_zprac_RefResolver")]
		public lvuznVetaType urg_zprac_RefResolver { get { if (urg_zprac==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.LVUZN.VETA, urg_zprac, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// The LVUZN choices for urg_zprac.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "urg_zprac_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "urg_zprac_ValueSet")]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:urg_zprac_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public System.ComponentModel.BindingList<lvuznVetaType> urg_zprac_ValueSet { get { return DataProvider.CiselnikDs.LVUZN.VETA; } }


		/// <summary>
		/// Resolves typ_sdel_vys in LVTSVN. The field is Required in its metadata, but the getter
		/// returns null for a null typ_sdel_vys rather than throwing, so it does not enforce that
		/// flag.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "typ_sdel_vys_RefResolver")]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_sdel_vys_RefResolver")]
		[System.Runtime.Serialization.DataMember(Name = "typ_sdel_vys_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public lvtsvnVetaType typ_sdel_vys_RefResolver { get { if (typ_sdel_vys==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.LVTSVN.VETA, typ_sdel_vys, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// The LVTSVN choices for typ_sdel_vys.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "typ_sdel_vys_ValueSet")]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_sdel_vys_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "typ_sdel_vys_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public System.ComponentModel.BindingList<lvtsvnVetaType> typ_sdel_vys_ValueSet { get { return DataProvider.CiselnikDs.LVTSVN.VETA; } }


		/// <summary>
		/// Resolves ind_vazb_fv in LVIVFVN by trimmed klic and is marked Optional.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ind_vazb_fv_RefResolver")]
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ind_vazb_fv_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "ind_vazb_fv_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public lvivfvnVetaType ind_vazb_fv_RefResolver { get { if (ind_vazb_fv==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.LVIVFVN.VETA, ind_vazb_fv, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// The LVIVFVN choices for ind_vazb_fv.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "ind_vazb_fv_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ind_vazb_fv_ValueSet")]
		[System.Runtime.Serialization.DataMember(Name = "ind_vazb_fv_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public System.ComponentModel.BindingList<lvivfvnVetaType> ind_vazb_fv_ValueSet { get { return DataProvider.CiselnikDs.LVIVFVN.VETA; } }


		/// <summary>
		/// Resolves spec_proc in NCLPPROC, back in CiselnikNclp, by trimmed klic. A null key gives
		/// null.
		/// </summary>
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:spec_proc_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "spec_proc_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMember(Name = "spec_proc_RefResolver")]
		public Dasta4.Nclp.nclpprocVetaType spec_proc_RefResolver { get { if (spec_proc==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikNclp.NCLPPROC.VETA, spec_proc, x => StringUtil.TrimOrNull(x.klic)); } }
		
		/// <summary>
		/// The NCLPPROC choices for spec_proc.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "spec_proc_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:spec_proc_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "spec_proc_ValueSet")]
		public System.ComponentModel.BindingList<Dasta4.Nclp.nclpprocVetaType> spec_proc_ValueSet { get { return DataProvider.CiselnikNclp.NCLPPROC.VETA; } }

		/// <summary>
		/// The only resolver among these members that matches on klic16 instead of klic: each
		/// NCLPMTV record's klic16, trimmed by TrimOrNull, is the value compared with kolize.
		/// Switching the selector to klic would change which records match.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "kolize_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:kolize_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "kolize_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		public Dasta4.Nclp.nclpmtvVetaType kolize_RefResolver { get { if (kolize==null) return null; return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikNclp.NCLPMTV.VETA, kolize, x => StringUtil.TrimOrNull(x.klic16)); } }
		
		/// <summary>
		/// The NCLPMTV list for kolize. These are the same records that kolize_RefResolver searches
		/// by klic16.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:kolize_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "kolize_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "kolize_ValueSet")]
		public System.ComponentModel.BindingList<Dasta4.Nclp.nclpmtvVetaType> kolize_ValueSet { get { return DataProvider.CiselnikNclp.NCLPMTV.VETA; } }

		#endregion
	}
}
