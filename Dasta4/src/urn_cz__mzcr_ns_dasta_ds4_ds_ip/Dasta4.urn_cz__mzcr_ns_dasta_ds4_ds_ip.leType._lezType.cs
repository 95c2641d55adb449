/*
 * Adds to the nested _lezType record of leType a set of members on top of its other fields. Two
 * length-limited string attributes raise change notifications. Read-only resolvers turn stored
 * codes into labels or into rows of shared code lists, and list properties expose those code
 * lists. Copying is layered: CopyToAtomic assigns simple fields, the same-type CopyTo adds lists
 * and child objects through a MappingContext that tracks destinations, and Clone starts that copy
 * with a fresh context. Two more CopyTo overloads map the record onto the ds032002 lez types, and
 * ToString joins the non-empty member texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	public partial class leType : INativeSerializable, IValidatable, IVersioned<leType>, IProcessActions, ITree
	{
		public partial class _lezType : INativeSerializable, IValidatable, IVersioned<leType._lezType>, IProcessActions, ITree
		{
			/// <summary>
			/// Optional XML attribute limited to 55 characters by the MaxLength annotation; the
			/// Field metadata adds a minimum length of 1.
			/// </summary>
			[System.Xml.Serialization.XmlAttribute("sila_leku")]
			[System.ComponentModel.DataAnnotations.MaxLength(55)]
			[obvaRel.Util.Field(Label = "síla léku (včetně jednotky)", MinLength = 1, MaxLength = 55, Description = "pokyny: pro PatSum", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:sila_leku", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[System.Runtime.Serialization.DataMember(Name = "sila_leku")]
			public System.String sila_leku
			{
				get { return _sila_leku; }
				// Assigns and raises NotifyPropertyChanged only when the new value differs; string
				// != compares content, so setting an equal string raises nothing.
				set
				{
					if ((value != _sila_leku))
					{
						_sila_leku = value;
						NotifyPropertyChanged("sila_leku");
					}
				}
			}
			/// <summary>
			/// An optional attribute capped at 55 characters, built like sila_leku, whose setter
			/// notifies only on a real change.
			/// </summary>
			[System.Xml.Serialization.XmlAttribute("velikost_baleni")]
			[System.ComponentModel.DataAnnotations.MaxLength(55)]
			[obvaRel.Util.Field(Label = "velikost balení (množství v balení)", MinLength = 1, MaxLength = 55, Description = "pokyny: pro PatSum", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:velikost_baleni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[System.Runtime.Serialization.DataMember(Name = "velikost_baleni")]
			public System.String velikost_baleni
			{
				get { return _velikost_baleni; }
				set
				{
					if ((value != _velikost_baleni))
					{
						_velikost_baleni = value;
						NotifyPropertyChanged("velikost_baleni");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.XmlElement(ElementName = "zmena_m_kod_RefResolver")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[obvaRel.Util.Field(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:zmena_m_kod_RefResolver")]
			[System.Runtime.Serialization.DataMember(Name = "zmena_m_kod_RefResolver")]
			public System.String zmena_m_kod_RefResolver
			{
				// Maps the stored _zmena_m_kod code to its label by exact, case-sensitive
				// comparison with no trimming, so null, a lower-case "nd" or any unlisted code
				// falls through to null. Being XmlIgnore and get-only, it is derived on each read
				// and never written by XmlSerializer.
				get
				{
					System.String src = _zmena_m_kod;

					if (src == "ND")
					{
						return "nevhodné dávkování";
					}
					else if (src == "PD")
					{
						return "nedostatečné dávkování";
					}
					else if (src == "IL")
					{
						return "interakce léku";
					}
					else if (src == "J")
					{
						return "jiné";
					}
					
					// Unknown codes give null rather than throwing, so callers must handle a
					// missing label.
					return null;
				}
			}
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.XmlElement(ElementName = "typ_med_RefResolver")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:typ_med_RefResolver")]
			[System.Runtime.Serialization.DataMember(Name = "typ_med_RefResolver")]
			public System.String typ_med_RefResolver
			{
				// Resolves _typ_med the same way: only "T" and "P" have labels, so for example "T
				// " with a trailing space returns null because nothing is trimmed.
				get
				{
					System.String src = _typ_med;

					if (src == "T")
					{
						return "trvalá";
					}
					else if (src == "P")
					{
						return "přechodná";
					}
					
					return null;
				}
			}
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.XmlElement(ElementName = "ind_oprav_sd_RefResolver")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:ind_oprav_sd_RefResolver")]
			[System.Runtime.Serialization.DataMember(Name = "ind_oprav_sd_RefResolver")]
			public System.String ind_oprav_sd_RefResolver
			{
				// Seven ind_oprav_sd codes are recognised; the comparison reads the backing field
				// _ind_oprav_sd directly rather than the property.
				get
				{
					System.String src = _ind_oprav_sd;

					if (src == "N")
					{
						return "nejedná se o opravu ani změnu";
					}
					else if (src == "E")
					{
						return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
					}
					else if (src == "S")
					{
						return "původní sdělení stornovat!";
					}
					else if (src == "U")
					{
						return "ukončení platnosti medikace.";
					}
					else if (src == "Z")
					{
						return "změna dávkování léku";
					}
					else if (src == "P")
					{
						return "nově podávaný lék - zahájení platnosti medikace";
					}
					else if (src == "B")
					{
						return "pacient bez medikace";
					}
					
					return null;
				}
			}
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.XmlElement(ElementName = "cis_kod_lek_RefResolver")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[obvaRel.Util.Field(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:cis_kod_lek_RefResolver")]
			[System.Runtime.Serialization.DataMember(Name = "cis_kod_lek_RefResolver")]
			public System.String cis_kod_lek_RefResolver
			{
				// Whole-string matching keeps similar codes apart: "SCAU_BEZ_UHRAD" is not equal
				// to "SCAU", so each gets its own label.
				get
				{
					System.String src = _cis_kod_lek;

					if (src == "DLP")
					{
						return "léčivé přípravky - základní číselník SÚKL \"DLP\"";
					}
					else if (src == "KLK")
					{
						return "číselník SÚKL \"KLK\"";
					}
					else if (src == "SCAU")
					{
						return "číselník SÚKL - seznam léčiv hrazených ZP";
					}
					else if (src == "SCAU_BEZ_UHRAD")
					{
						return "číselník SÚKL - seznam léčiv nehrazených ZP";
					}
					else if (src == "LEKY")
					{
						return "číselník VZP ČR";
					}
					else if (src == "NHVLP")
					{
						return "číselník SZP ČR - číselník HVLP, PZLÚ";
					}
					
					return null;
				}
			}
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.XmlElement(ElementName = "kod_atb_RefResolver")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[obvaRel.Util.Field(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:kod_atb_RefResolver")]
			[System.Runtime.Serialization.DataMember(Name = "kod_atb_RefResolver")]
			public Dasta4.Nclp.ncmpatmlVetaType kod_atb_RefResolver
			{
				get
				{
					// A null kod_atb short-circuits to null without touching the shared code list.
					if (kod_atb == null) return null;
					// Resolves kod_atb against the NCMPATML rows through GetValue, using each
					// row's klic trimmed by TrimOrNull as the key; the result is a row object, not
					// a label string.
					return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikNclp.NCMPATML.VETA, kod_atb, x => x.klic.TrimOrNull());
				}
			}
			/// <summary>
			/// Returns whatever DataProvider supplies for the NCMPATML rows on each get, so the
			/// list belongs to the shared code list rather than to this record.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[obvaRel.Util.Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:kod_atb_ValueSet")]
			[System.Xml.Serialization.XmlElement(ElementName = "kod_atb_ValueSet")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Runtime.Serialization.DataMember(Name = "kod_atb_ValueSet")]
			public System.ComponentModel.BindingList<Dasta4.Nclp.ncmpatmlVetaType> kod_atb_ValueSet { get { return DataProvider.CiselnikNclp.NCMPATML.VETA; } }
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.XmlElement(ElementName = "apl_cesta_klic_RefResolver")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[obvaRel.Util.Field(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:apl_cesta_klic_RefResolver")]
			[System.Runtime.Serialization.DataMember(Name = "apl_cesta_klic_RefResolver")]
			public laplcVetaType apl_cesta_klic_RefResolver
			{
				get
				{
					if (apl_cesta_klic == null) return null;
					// Same lookup as kod_atb, against the LAPLC rows and keyed by apl_cesta_klic.
					return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.LAPLC.VETA, apl_cesta_klic, x => x.klic.TrimOrNull());
				}
			}
			[System.Xml.Serialization.XmlIgnore]
			[obvaRel.Util.Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:apl_cesta_klic_ValueSet")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Xml.Serialization.XmlElement(ElementName = "apl_cesta_klic_ValueSet")]
			[System.Runtime.Serialization.DataMember(Name = "apl_cesta_klic_ValueSet")]
			public System.ComponentModel.BindingList<laplcVetaType> apl_cesta_klic_ValueSet { get { return DataProvider.CiselnikDs.LAPLC.VETA; } }
			/// <summary>
			/// Returns the same LAPLC source as apl_cesta_klic_ValueSet, so the key and text
			/// members offer one list.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[obvaRel.Util.Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:apl_cesta_text_ValueSet")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Xml.Serialization.XmlElement(ElementName = "apl_cesta_text_ValueSet")]
			[System.Runtime.Serialization.DataMember(Name = "apl_cesta_text_ValueSet")]
			public System.ComponentModel.BindingList<laplcVetaType> apl_cesta_text_ValueSet { get { return DataProvider.CiselnikDs.LAPLC.VETA; } }
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.XmlElement(ElementName = "misto_apl_klic_RefResolver")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[obvaRel.Util.Field(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:misto_apl_klic_RefResolver")]
			[System.Runtime.Serialization.DataMember(Name = "misto_apl_klic_RefResolver")]
			public laplmVetaType misto_apl_klic_RefResolver
			{
				get
				{
					if (misto_apl_klic == null) return null;
					// Same lookup against the LAPLM rows, keyed by misto_apl_klic.
					return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.LAPLM.VETA, misto_apl_klic, x => x.klic.TrimOrNull());
				}
			}
			[System.Xml.Serialization.XmlIgnore]
			[obvaRel.Util.Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:misto_apl_klic_ValueSet")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Xml.Serialization.XmlElement(ElementName = "misto_apl_klic_ValueSet")]
			[System.Runtime.Serialization.DataMember(Name = "misto_apl_klic_ValueSet")]
			public System.ComponentModel.BindingList<laplmVetaType> misto_apl_klic_ValueSet { get { return DataProvider.CiselnikDs.LAPLM.VETA; } }
			/// <summary>
			/// Same LAPLM source as misto_apl_klic_ValueSet.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[obvaRel.Util.Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:misto_apl_text_ValueSet")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Xml.Serialization.XmlElement(ElementName = "misto_apl_text_ValueSet")]
			[System.Runtime.Serialization.DataMember(Name = "misto_apl_text_ValueSet")]
			public System.ComponentModel.BindingList<laplmVetaType> misto_apl_text_ValueSet { get { return DataProvider.CiselnikDs.LAPLM.VETA; } }
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.XmlElement(ElementName = "forma_klic_RefResolver")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[obvaRel.Util.Field(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:forma_klic_RefResolver")]
			[System.Runtime.Serialization.DataMember(Name = "forma_klic_RefResolver")]
			public edosformVetaType forma_klic_RefResolver
			{
				get
				{
					if (forma_klic == null) return null;
					// Same lookup against the EDOSFORM rows, keyed by forma_klic.
					return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.EDOSFORM.VETA, forma_klic, x => x.klic.TrimOrNull());
				}
			}
			[System.Xml.Serialization.XmlIgnore]
			[obvaRel.Util.Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:forma_klic_ValueSet")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Xml.Serialization.XmlElement(ElementName = "forma_klic_ValueSet")]
			[System.Runtime.Serialization.DataMember(Name = "forma_klic_ValueSet")]
			public System.ComponentModel.BindingList<edosformVetaType> forma_klic_ValueSet { get { return DataProvider.CiselnikDs.EDOSFORM.VETA; } }
			/// <summary>
			/// Same EDOSFORM source as forma_klic_ValueSet.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[obvaRel.Util.Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:forma_text_ValueSet")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Xml.Serialization.XmlElement(ElementName = "forma_text_ValueSet")]
			[System.Runtime.Serialization.DataMember(Name = "forma_text_ValueSet")]
			public System.ComponentModel.BindingList<edosformVetaType> forma_text_ValueSet { get { return DataProvider.CiselnikDs.EDOSFORM.VETA; } }
			/// <summary>
			/// Back-reference to the containing object, typed as object so any parent type can be
			/// stored.
			/// </summary>
			private object __parent;
			[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:__Parent")]
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Runtime.Serialization.DataMember(Name = "__Parent")]
			public object __Parent
			{
				// The parent link is held in __parent and is not serialized, so it must be set again
				// after loading.
				get { return __parent; }
				// Plain assignment: unlike the attribute setters, changing the parent raises no
				// property-change notification.
				set { __parent = value; }
			}

			/// <summary>
			/// Reuses the _lezType overload by casting dest, then returns the same dest under its
			/// lez type so callers keep the more specific reference.
			/// </summary>
			public Dasta4.http___tempuri_org_ds032002.lez CopyTo(Dasta4.http___tempuri_org_ds032002.lez dest, MappingContext ctx)
			{
				CopyTo((Dasta4.http___tempuri_org_ds032002._lezType)dest, ctx);
				return dest;
			}
			public Dasta4.http___tempuri_org_ds032002._lezType CopyTo(Dasta4.http___tempuri_org_ds032002._lezType dest, MappingContext ctx)
			{
				// Any exception is recorded in ctx instead of thrown, so dest comes back partly
				// filled: if copying dat_od fails, every later assignment in this block is
				// skipped.
				try {
					// Dates and the author are copied into fresh target objects only when present;
					// a null source leaves dest's existing value as it was.
					if (dat_od != null)
					{
						dest.dat_od = dat_od.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_od(), ctx);
					}
					if (dat_do != null)
					{
						dest.dat_do = dat_do.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_do(), ctx);
					}
					dest.rozpis_v = rozpis_v;
					dest.magistraliter = magistraliter;
					dest.pozn = pozn;
					if (autor != null)
					{
						dest.autor = autor.CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx);
					}
					if (dat_vb != null)
					{
						// The target takes dat_vb as text, so the date object is serialized to a
						// string here.
						dest.dat_vb = dat_vb.SerializeToString();
					}
					// Codes are copied as raw strings. sila_leku, velikost_baleni, the application
					// route and form fields, ind_m_kod, aktivni_latka and the other unlisted
					// members are not carried to dest by this overload.
					dest.typ_med = typ_med;
					dest.ind_oprav_sd = ind_oprav_sd;
					dest.nazev_lek = nazev_lek;
					dest.gene_lek = gene_lek;
					dest.kod_lek = kod_lek;
					dest.cis_kod_lek = cis_kod_lek;
					dest.kod_atc = kod_atc;
					dest.kod_atb = kod_atb;
				}
				catch (Exception ex) { ctx.AddException(ex); }

				return dest;
			}
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType dest, MappingContext ctx)
			{
				// If ctx already holds dest, the method returns at once; this stops repeated or
				// cyclic copying into the same instance when objects refer back to each other.
				if (!ctx.DestInstances.Add(dest)) return dest;
				
				// Simple fields go first, so dest is populated before its lists and children are
				// set.
				CopyToAtomic(dest);
				// Builds a new BindingList holding the same element values; a null or empty source
				// list leaves dest's list untouched rather than clearing it.
				if (ind_m_kod != null && ind_m_kod.Any()) dest.ind_m_kod = ind_m_kod.Select(o => o).ToBindingList();
				if (aktivni_latka != null && aktivni_latka.Any()) dest.aktivni_latka = aktivni_latka.Select(o => o).ToBindingList();
				// Each child is copied into the instance ctx returns for that source child. A null
				// child sets the dest member to null, so unlike the lists, child members always
				// end up matching the source.
				if (lez_obal_leku != null) dest.lez_obal_leku = lez_obal_leku.CopyTo(ctx.GetInstance<_lez_obal_lekuType>(lez_obal_leku), ctx);
				else dest.lez_obal_leku = null;
				if (dat_od != null) dest.dat_od = dat_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_od), ctx);
				else dest.dat_od = null;
				if (dat_do != null) dest.dat_do = dat_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_do), ctx);
				else dest.dat_do = null;
				if (autor != null) dest.autor = autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(autor), ctx);
				else dest.autor = null;
				if (dat_vb != null) dest.dat_vb = dat_vb.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_vb), ctx);
				else dest.dat_vb = null;
				if (iid != null) dest.iid = iid.CopyTo(ctx.GetInstance<iidType>(iid), ctx);
				else dest.iid = null;
				if (lezAny != null) dest.lezAny = lezAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(lezAny), ctx);
				else dest.lezAny = null;
				// AfterCopy runs once all members are copied, so it sees a complete dest.
				ctx.AfterCopy(this, dest);
				
				return dest;
			}

			public System.Object Clone()
			{
				// A new MappingContext means the clone shares no tracked instances with other
				// copies; the result is typed as object.
				return CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType(), new MappingContext());
			}
			/// <summary>
			/// Assigns only direct values, with no context and no children, so it copies scalar
			/// fields alone. Setters with change checks, such as sila_leku, notify on dest only
			/// where the value changes, and __Parent is not copied.
			/// </summary>
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType dest)
			{
				dest.ind_m_text = ind_m_text;
				dest.zmena_m_text = zmena_m_text;
				dest.zmena_m_kod = zmena_m_kod;
				dest.rozpis_v = rozpis_v;
				dest.magistraliter = magistraliter;
				dest.pozn = pozn;
				dest.instrukce_pac = instrukce_pac;
				dest.delka_vyb = delka_vyb;
				dest.typ_med = typ_med;
				dest.ind_oprav_sd = ind_oprav_sd;
				dest.nazev_lek = nazev_lek;
				dest.gene_lek = gene_lek;
				dest.kod_lek = kod_lek;
				dest.cis_kod_lek = cis_kod_lek;
				dest.cis_kod_lek_v = cis_kod_lek_v;
				dest.kod_atc = kod_atc;
				dest.kod_atb = kod_atb;
				dest.apl_cesta_klic = apl_cesta_klic;
				dest.apl_cesta_text = apl_cesta_text;
				dest.misto_apl_klic = misto_apl_klic;
				dest.misto_apl_text = misto_apl_text;
				dest.forma_klic = forma_klic;
				dest.forma_text = forma_text;
				dest.sila_leku = sila_leku;
				dest.velikost_baleni = velikost_baleni;
				return dest;
			}
			public override System.String ToString()
			{
				// Collects one text per member: null strings and lists become "", and list items
				// are joined with ", ". Child objects use + "", which yields "" for null and their
				// own ToString otherwise.
				string[] ctx = {
					ind_m_text ?? "",
					ind_m_kod == null ? "" : ind_m_kod.Select(o => o + "").Join(", "),
					zmena_m_text ?? "",
					zmena_m_kod ?? "",
					aktivni_latka == null ? "" : aktivni_latka.Select(o => o + "").Join(", "),
					lez_obal_leku + "",
					dat_od + "",
					dat_do + "",
					rozpis_v ?? "",
					magistraliter ?? "",
					pozn ?? "",
					instrukce_pac ?? "",
					delka_vyb ?? "",
					autor + "",
					dat_vb + "",
					iid + "",
					lezAny + "",
					typ_med ?? "",
					ind_oprav_sd ?? "",
					nazev_lek ?? "",
					gene_lek ?? "",
					kod_lek ?? "",
					cis_kod_lek ?? "",
					cis_kod_lek_v ?? "",
					kod_atc ?? "",
					kod_atb ?? "",
					apl_cesta_klic ?? "",
					apl_cesta_text ?? "",
					misto_apl_klic ?? "",
					misto_apl_text ?? "",
					forma_klic ?? "",
					forma_text ?? "",
					sila_leku ?? "",
					velikost_baleni ?? "",
				};
				// Empty entries are dropped before joining, so a record with only typ_med "T" and
				// nazev_lek "X" prints "T, X", in member order.
				return ctx.Where(o => o != "").Join(", ");
			}
		}
	}
}
