/*
 * Adds read-only lookup properties to the partial dgType class that turn each coded field into the
 * matching record of a code list held by DataProvider.CiselnikUzis. Each field gets a pair of
 * members. The _RefResolver getter returns null when the field is null and otherwise passes the
 * field value to GetValue on that list's VETA collection, with a selector that trims each record's
 * kod. The _ValueSet getter returns the same VETA collection. Nothing here stores state: every
 * read goes to DataProvider again, so results follow the current field value and whichever lists
 * are loaded at that moment.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Dynamic;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu;
using System.ComponentModel.DataAnnotations.Schema;
using Dasta4.Uzis;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor
{
	public partial class dgType : INativeSerializable, IValidatable, IVersioned<dgType>
	{
		/// <summary>
		/// XmlIgnore and NotMapped keep this derived member out of XML serialization and out of
		/// entity mapping. Required=true is set here and on the dg_stan, dg_nov, topo and morfo
		/// resolvers, while grade and every later resolver carry Optional=true instead. The getter
		/// still returns null for a null lateralita whatever that metadata says.
		/// </summary>
		[XmlElement(ElementName = "lateralita_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "lateralita_RefResolver")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:lateralita_RefResolver")]
		public ciselnikVetaType lateralita_RefResolver {
			get{
				// The null guard means GetValue is never called with a null key; a missing code
				// gives a null record rather than reaching the code list at all.
				if (lateralita == null)
				{
					return null; 
				}
				else
				{
					// GetValue gets the lateralita value as stored and a selector that passes each
					// record's kod through TrimOrNull. Padding is stripped from the list side
					// only, not from lateralita. The result for a code with no matching record is
					// whatever GetValue returns.
					return DataProvider.CiselnikUzis.LATERALITA.VETA.GetValue(lateralita, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		/// <summary>
		/// Returns LATERALITA.VETA as DataProvider holds it at the time of the read.
		/// MaxOccurs=2147483647 is int.MaxValue, the largest count the Field metadata can state.
		/// </summary>
		[XmlElement(ElementName = "lateralita_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "lateralita_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:lateralita_ValueSet")]
		public BindingList<ciselnikVetaType> lateralita_ValueSet => DataProvider.CiselnikUzis.LATERALITA.VETA;
		
		[XmlElement(ElementName = "dg_stan_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "dg_stan_RefResolver")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:dg_stan_RefResolver")]
		public ciselnikVetaType dg_stan_RefResolver {
			// Like the other resolvers, this recomputes on every read with no caching, so changing
			// dg_stan is reflected at the next access.
			get{
				if (dg_stan == null)
				{
					return null; 
				}
				else
				{
					// Unlike every other resolver here, dg_stan is not passed directly as the key.
					// It is first turned into a string with SerializeToString, so the lookup key
					// is a string, as is the trimmed kod the selector yields.
					string code = dg_stan.SerializeToString();
					// A second guard covers a null result from SerializeToString, so GetValue only
					// ever receives a non-null string; both null paths end in a null record.
					if (code == null)
					{
						return null; 
					}
					else
					{
						// The list searched is STANOVENIDG, not one named after the field, so a
						// change of list has to be made here and in dg_stan_ValueSet together.
						return DataProvider.CiselnikUzis.STANOVENIDG.VETA.GetValue(code, x => x.kod.TrimOrNull());
					}
	
				}	
			}
		}
		
		/// <summary>
		/// Pairs with dg_stan_RefResolver: both read STANOVENIDG.VETA, so the collection offered
		/// here is exactly the one the resolver searches.
		/// </summary>
		[XmlElement(ElementName = "dg_stan_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "dg_stan_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:dg_stan_ValueSet")]
		public BindingList<ciselnikVetaType> dg_stan_ValueSet => DataProvider.CiselnikUzis.STANOVENIDG.VETA;
		
		[XmlElement(ElementName = "dg_nov_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "dg_nov_RefResolver")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:dg_nov_RefResolver")]
		public ciselnikMkn10_5VetaType dg_nov_RefResolver {
			get{
				if (dg_nov == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.MKN10_5.VETA.GetValue(dg_nov, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		[XmlElement(ElementName = "dg_nov_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "dg_nov_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:dg_nov_ValueSet")]
		public BindingList<ciselnikMkn10_5VetaType> dg_nov_ValueSet => DataProvider.CiselnikUzis.MKN10_5.VETA;
		
		[XmlElement(ElementName = "topo_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "topo_RefResolver")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:topo_RefResolver")]
		public ciselnikTopografieVetaType topo_RefResolver {
			get{
				if (topo == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.MKNO3TOPOGRAFIE.VETA.GetValue(topo, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		[XmlElement(ElementName = "topo_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "topo_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:topo_ValueSet")]
		public BindingList<ciselnikTopografieVetaType> topo_ValueSet => DataProvider.CiselnikUzis.MKNO3TOPOGRAFIE.VETA;
		
		[XmlElement(ElementName = "morfo_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "morfo_RefResolver")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:morfo_RefResolver")]
		public ciselnikVetaType morfo_RefResolver {
			get{
				if (morfo == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.MKNO3MORFOLOGIE.VETA.GetValue(morfo, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		[XmlElement(ElementName = "morfo_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "morfo_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:morfo_ValueSet")]
		public BindingList<ciselnikVetaType> morfo_ValueSet => DataProvider.CiselnikUzis.MKNO3MORFOLOGIE.VETA;
		
		[XmlElement(ElementName = "grade_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "grade_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:grade_RefResolver")]
		public ciselnikVetaType grade_RefResolver {
			get{
				if (grade == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.GRADING.VETA.GetValue(grade, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		[XmlElement(ElementName = "grade_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "grade_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:grade_ValueSet")]
		public BindingList<ciselnikVetaType> grade_ValueSet => DataProvider.CiselnikUzis.GRADING.VETA;
		
		[XmlElement(ElementName = "t_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "t_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:t_RefResolver")]
		public ciselnikTNMVetaType t_RefResolver {
			get{
				if (t == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.TNM_T.VETA.GetValue(t, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		[XmlElement(ElementName = "t_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "t_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:t_ValueSet")]
		public BindingList<ciselnikTNMVetaType> t_ValueSet => DataProvider.CiselnikUzis.TNM_T.VETA;
		
		[XmlElement(ElementName = "n_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "n_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:n_RefResolver")]
		public ciselnikTNMVetaType n_RefResolver {
			get{
				if (n == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.TNM_N.VETA.GetValue(n, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		[XmlElement(ElementName = "n_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "n_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:n_ValueSet")]
		public BindingList<ciselnikTNMVetaType> n_ValueSet => DataProvider.CiselnikUzis.TNM_N.VETA;
		
		[XmlElement(ElementName = "m_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "m_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:m_RefResolver")]
		public ciselnikTNMVetaType m_RefResolver {
			get{
				if (m == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.TNM_M.VETA.GetValue(m, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		[XmlElement(ElementName = "m_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "m_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:m_ValueSet")]
		public BindingList<ciselnikTNMVetaType> m_ValueSet => DataProvider.CiselnikUzis.TNM_M.VETA;
		
		[XmlElement(ElementName = "pt_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "pt_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pt_RefResolver")]
		public ciselnikTNMVetaType pt_RefResolver {
			get{
				if (pt == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.TNM_T.VETA.GetValue(pt, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		/// <summary>
		/// Returns the same DataProvider property as t_ValueSet, so both fields offer an identical
		/// set of codes.
		/// </summary>
		[XmlElement(ElementName = "pt_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "pt_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pt_ValueSet")]
		public BindingList<ciselnikTNMVetaType> pt_ValueSet => DataProvider.CiselnikUzis.TNM_T.VETA;
		
		[XmlElement(ElementName = "pn_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "pn_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pn_RefResolver")]
		public ciselnikTNMVetaType pn_RefResolver {
			get{
				if (pn == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.TNM_N.VETA.GetValue(pn, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		/// <summary>
		/// Returns the same DataProvider property as n_ValueSet.
		/// </summary>
		[XmlElement(ElementName = "pn_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "pn_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pn_ValueSet")]
		public BindingList<ciselnikTNMVetaType> pn_ValueSet => DataProvider.CiselnikUzis.TNM_N.VETA;
		
		[XmlElement(ElementName = "psu_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "psu_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:psu_RefResolver")]
		public ciselnikVetaType psu_RefResolver {
			get{
				if (psu == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.SENTINELOVAMIZNIUZLINA.VETA.GetValue(psu, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		[XmlElement(ElementName = "psu_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "psu_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:psu_ValueSet")]
		public BindingList<ciselnikVetaType> psu_ValueSet => DataProvider.CiselnikUzis.SENTINELOVAMIZNIUZLINA.VETA;
		
		[XmlElement(ElementName = "pm_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "pm_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pm_RefResolver")]
		public ciselnikTNMVetaType pm_RefResolver {
			get{
				if (pm == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.TNM_M.VETA.GetValue(pm, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		/// <summary>
		/// Returns the same DataProvider property as m_ValueSet.
		/// </summary>
		[XmlElement(ElementName = "pm_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "pm_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pm_ValueSet")]
		public BindingList<ciselnikTNMVetaType> pm_ValueSet => DataProvider.CiselnikUzis.TNM_M.VETA;
		
		[XmlElement(ElementName = "metastaze_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "metastaze_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:metastaze_RefResolver")]
		public ciselnikVetaType metastaze_RefResolver {
			get{
				if (metastaze == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.LOKALIZACEMETASTAZ.VETA.GetValue(metastaze, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		[XmlElement(ElementName = "metastaze_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "metastaze_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:metastaze_ValueSet")]
		public BindingList<ciselnikVetaType> metastaze_ValueSet => DataProvider.CiselnikUzis.LOKALIZACEMETASTAZ.VETA;
		
		[XmlElement(ElementName = "trofoblast_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "trofoblast_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:trofoblast_RefResolver")]
		public ciselnikVetaType trofoblast_RefResolver {
			get{
				if (trofoblast == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.RIZIKOVAKATEGORIE.VETA.GetValue(trofoblast, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		[XmlElement(ElementName = "trofoblast_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "trofoblast_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:trofoblast_ValueSet")]
		public BindingList<ciselnikVetaType> trofoblast_ValueSet => DataProvider.CiselnikUzis.RIZIKOVAKATEGORIE.VETA;
		
		[XmlElement(ElementName = "serove_markery_RefResolver")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "serove_markery_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:serove_markery_RefResolver")]
		public ciselnikVetaType serove_markery_RefResolver {
			get{
				if (serove_markery == null)
				{
					return null; 
				}
				else
				{
					return DataProvider.CiselnikUzis.SEROVYNADOROVYMARKER.VETA.GetValue(serove_markery, x => x.kod.TrimOrNull());
				}	
			}
		}
		
		/// <summary>
		/// Expression-bodied with no setter, like every value set here. The list cannot be replaced
		/// through dgType, only read from DataProvider.
		/// </summary>
		[XmlElement(ElementName = "serove_markery_ValueSet")]
		[NotMapped()]
		[XmlIgnore()]
		[DataMember(Name = "serove_markery_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:serove_markery_ValueSet")]
		public BindingList<ciselnikVetaType> serove_markery_ValueSet => DataProvider.CiselnikUzis.SEROVYNADOROVYMARKER.VETA;
	}
}
