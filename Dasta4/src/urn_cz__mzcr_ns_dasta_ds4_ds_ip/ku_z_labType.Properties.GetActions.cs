/*
 * Builds the change list for one laboratory item record (ku_z_labType) and defines its typed
 * members with serialization metadata. GetActions compares this instance, as the old state, with a
 * newer instance member by member. Child objects go to AddObjectUpdate, the sci list goes to
 * AddObjectCollectionUpdate matched by key, and plain values go to AddUpdate when they differ. The
 * property setters share one pattern. A setter returns early when nothing changed, otherwise
 * stores the backing field, points a child's __Parent back at this instance, and raises
 * PropertyChanged. The sci list also keeps raising notifications through a ListChanged handler
 * after it has been assigned.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System;
	
	
	public partial class ku_z_labType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_labType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		
		/// <summary>
		/// Returns the actions needed to turn this instance into newVersion, in the order the
		/// members are checked. A null newVersion means this instance is being created. In that
		/// case a blank baseline is built and compared against this, so every member set on this is
		/// reported after the create action. Members are skipped when both sides are null or equal,
		/// so two identical instances give an empty list.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_z_labType newVersion) {
			var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			// The code below reads oldVersion rather than this. This lets the creation branch swap
			// in a blank instance as the old side.
			ku_z_labType oldVersion = this;
			if (newVersion == null) {
				// The blank baseline used when there is no newer version to compare against.
				oldVersion = new ku_z_labType(false);
				// dat_du and _choice_0 are the Required object members in their FieldAttribute.
				// They are set to null so the baseline holds no value for them, and whatever this
				// holds counts as a change. Assigning null through the setter does nothing further
				// when the field is already null.
				oldVersion.dat_du = null;
				oldVersion._choice_0 = null;
				// The create action is added before the member actions. Callers therefore see the
				// creation first and then the values that fill the new record.
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				// The recursive call passes this as a non-null newVersion, so it runs the
				// comparison path and never re-enters this branch. Its result is appended after
				// the create action.
				actions.AddRange(oldVersion.GetActions(ctx, this));
				return actions;
			}
			
			// Object members are compared only when at least one side is non-null. One side may
			// still be null here, and AddObjectUpdate receives both sides to decide the action.
			if (oldVersion.dat_du != null || newVersion.dat_du != null)
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(actions, ctx, "dat_du", oldVersion.dat_du, newVersion.dat_du);
			if (oldVersion.dat_zt != null || newVersion.dat_zt != null)
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_zt", oldVersion.dat_zt, newVersion.dat_zt);
			if (oldVersion.dat_pl != null || newVersion.dat_pl != null)
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_pl", oldVersion.dat_pl, newVersion.dat_pl);
			if (oldVersion.dat_vv != null || newVersion.dat_vv != null)
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_vv", oldVersion.dat_vv, newVersion.dat_vv);
			if (oldVersion.autor != null || newVersion.autor != null)
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(actions, ctx, "autor", oldVersion.autor, newVersion.autor);
			if (oldVersion.odeslal != null || newVersion.odeslal != null)
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType>(actions, ctx, "odeslal", oldVersion.odeslal, newVersion.odeslal);
			// The sci list is passed without a null check; either side may be null. Items are
			// paired by klic_nclp, and a null key becomes the empty string. Items with null keys
			// therefore all share one key and cannot be told apart by it.
			obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<sciType, string>(actions, ctx, "sci", oldVersion.sci, newVersion.sci, item => item.klic_nclp ?? "");
			// For string members, != compares content. A different string instance with the same
			// text adds no action, while any change in case or whitespace does.
			if (oldVersion.nazev_lclp != newVersion.nazev_lclp)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nazev_lclp", oldVersion.nazev_lclp, newVersion.nazev_lclp);
			if (oldVersion.text != null || newVersion.text != null)
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<textType>(actions, ctx, "text", oldVersion.text, newVersion.text);
			if (oldVersion._choice_0 != null || newVersion._choice_0 != null)
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_labType.__choiceType_0>(actions, ctx, "_choice_0", oldVersion._choice_0, newVersion._choice_0);
			if (oldVersion.kuzlabAny != null || newVersion.kuzlabAny != null)
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(actions, ctx, "kuzlabAny", oldVersion.kuzlabAny, newVersion.kuzlabAny);
			if (oldVersion.klic_nclp != newVersion.klic_nclp)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic_nclp", oldVersion.klic_nclp, newVersion.klic_nclp);
			if (oldVersion.nclp_verze != newVersion.nclp_verze)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nclp_verze", oldVersion.nclp_verze, newVersion.nclp_verze);
			if (oldVersion.syst_klic != newVersion.syst_klic)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "syst_klic", oldVersion.syst_klic, newVersion.syst_klic);
			if (oldVersion.komp_klic != newVersion.komp_klic)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "komp_klic", oldVersion.komp_klic, newVersion.komp_klic);
			if (oldVersion.syst_sp_klic != newVersion.syst_sp_klic)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "syst_sp_klic", oldVersion.syst_sp_klic, newVersion.syst_sp_klic);
			if (oldVersion.syst_sp_text != newVersion.syst_sp_text)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "syst_sp_text", oldVersion.syst_sp_text, newVersion.syst_sp_text);
			if (oldVersion.subsp_text != newVersion.subsp_text)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "subsp_text", oldVersion.subsp_text, newVersion.subsp_text);
			if (oldVersion.ziskmat_klic != newVersion.ziskmat_klic)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ziskmat_klic", oldVersion.ziskmat_klic, newVersion.ziskmat_klic);
			if (oldVersion.ziskmat_text != newVersion.ziskmat_text)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ziskmat_text", oldVersion.ziskmat_text, newVersion.ziskmat_text);
			if (oldVersion.klic_nclp_o != newVersion.klic_nclp_o)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic_nclp_o", oldVersion.klic_nclp_o, newVersion.klic_nclp_o);
			if (oldVersion.typ_cispol != newVersion.typ_cispol)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typ_cispol", oldVersion.typ_cispol, newVersion.typ_cispol);
			if (oldVersion.typpol_fh != newVersion.typpol_fh)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typpol_fh", oldVersion.typpol_fh, newVersion.typpol_fh);
			if (oldVersion.nahrad_vys != newVersion.nahrad_vys)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nahrad_vys", oldVersion.nahrad_vys, newVersion.nahrad_vys);
			if (oldVersion.stav_vys != newVersion.stav_vys)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "stav_vys", oldVersion.stav_vys, newVersion.stav_vys);
			if (oldVersion.urg_info != newVersion.urg_info)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "urg_info", oldVersion.urg_info, newVersion.urg_info);
			if (oldVersion.urg_zprac != newVersion.urg_zprac)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "urg_zprac", oldVersion.urg_zprac, newVersion.urg_zprac);
			if (oldVersion.typ_sdel_vys != newVersion.typ_sdel_vys)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typ_sdel_vys", oldVersion.typ_sdel_vys, newVersion.typ_sdel_vys);
			if (oldVersion.ind_vazb_fv != newVersion.ind_vazb_fv)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ind_vazb_fv", oldVersion.ind_vazb_fv, newVersion.ind_vazb_fv);
			if (oldVersion.ind_test_nf != newVersion.ind_test_nf)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ind_test_nf", oldVersion.ind_test_nf, newVersion.ind_test_nf);
			if (oldVersion.spec_proc != newVersion.spec_proc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "spec_proc", oldVersion.spec_proc, newVersion.spec_proc);
			if (oldVersion.kolize != newVersion.kolize)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kolize", oldVersion.kolize, newVersion.kolize);
			if (oldVersion.akreditace != newVersion.akreditace)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "akreditace", oldVersion.akreditace, newVersion.akreditace);
			if (oldVersion.akreditace_t != newVersion.akreditace_t)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "akreditace_t", oldVersion.akreditace_t, newVersion.akreditace_t);
			if (oldVersion.id_jrc != newVersion.id_jrc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "id_jrc", oldVersion.id_jrc, newVersion.id_jrc);
			if (oldVersion.vyrobce_klic != newVersion.vyrobce_klic)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vyrobce_klic", oldVersion.vyrobce_klic, newVersion.vyrobce_klic);
			if (oldVersion.vyrobce_text != newVersion.vyrobce_text)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vyrobce_text", oldVersion.vyrobce_text, newVersion.vyrobce_text);
			// The label given to AddUpdate here is set_klic, written in lowercase, while the
			// property is Set_klic. The next comparison likewise uses set_text for Set_text.
			if (oldVersion.Set_klic != newVersion.Set_klic)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "set_klic", oldVersion.Set_klic, newVersion.Set_klic);
			if (oldVersion.Set_text != newVersion.Set_text)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "set_text", oldVersion.Set_text, newVersion.Set_text);
			if (oldVersion.duverne != newVersion.duverne)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "duverne", oldVersion.duverne, newVersion.duverne);
			if (oldVersion.id_lis != newVersion.id_lis)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "id_lis", oldVersion.id_lis, newVersion.id_lis);
			if (oldVersion.id_lo_is != newVersion.id_lo_is)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "id_lo_is", oldVersion.id_lo_is, newVersion.id_lo_is);
			if (oldVersion.typ_obalu != newVersion.typ_obalu)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typ_obalu", oldVersion.typ_obalu, newVersion.typ_obalu);
			// The list is freshly allocated on each call, so callers can modify it without
			// touching this instance.
			return actions;
		}
		
		/// <summary>
		/// The same name is used for XmlSerializer and DataContract serialization. FieldAttribute
		/// marks the member as Required with Optional=false.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="dat_du")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="dat_du")]
		[obvaRel.Util.FieldAttribute(Label="datum a čas odběru příslušného vzorku (datum a čas události)", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#dat_du_pok\">dat_du - pokyny</a> poznámky: 1. v DS3 označováno jako \"datum a čas události\" 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAED.htm\">událost</a> Povinné.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:dat_du", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du {
			get {
				return this._dat_du;
			}
			set {
				// Reference identity decides whether anything happens. Assigning the same instance
				// again raises no event, while assigning an equal but distinct object replaces the
				// field and notifies.
				if (!object.ReferenceEquals(value, this._dat_du)) {
					this._dat_du = value;
					// The new child gets this instance as its __Parent, so navigation upward from
					// the child reaches this record. A null value is stored without a parent link.
					if (value != null) value.__Parent = this;
					// The notification is raised after the field and parent link are set. Handlers
					// therefore read the new value.
					this.NotifyPropertyChanged("dat_du");
				}
			}
		}
		
		/// <summary>
		/// Optional date member with the same setter pattern as dat_du: a reference check, then a
		/// parent link, then a notification.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="datum a čas zahájení transportu vzorku do lab.", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#dat_du_pok\">dat_zt - pokyny</a> poznámky: Doporučené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:dat_zt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="dat_zt")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="dat_zt")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_zt {
			get {
				return this._dat_zt;
			}
			set {
				if (!object.ReferenceEquals(value, this._dat_zt)) {
					this._dat_zt = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("dat_zt");
				}
			}
		}
		
		/// <summary>
		/// Optional member that uses the dat_xxType type as dat_zt does. The setter pattern matches
		/// dat_du.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="dat_pl")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="dat_pl")]
		[obvaRel.Util.FieldAttribute(Label="datum a čas převzetí vzorku laboratoří", Description="pokyny: 1. v DS nepovinné, ale mělo by být zadáváno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#dat_du_pok\">dat_pl - pokyny</a> Doporučené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:dat_pl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_pl {
			get {
				return this._dat_pl;
			}
			set {
				if (!object.ReferenceEquals(value, this._dat_pl)) {
					this._dat_pl = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("dat_pl");
				}
			}
		}
		
		/// <summary>
		/// Optional date member with the same type and setter behaviour as dat_zt and dat_pl.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="datum a čas prvotního vydání výsledku laboratoří", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#dat_du_pok\">dat_vv - pokyny</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:dat_vv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="dat_vv")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="dat_vv")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vv {
			get {
				return this._dat_vv;
			}
			set {
				if (!object.ReferenceEquals(value, this._dat_vv)) {
					this._dat_vv = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("dat_vv");
				}
			}
		}
		
		/// <summary>
		/// Optional child object. Its setter links the new value's __Parent to this instance as
		/// dat_du does.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="autor (autorizace)", Description="pokyny: jedná se především o “autorizaci” sdělení, v případě textů i o autora (nerozlišuje se) poznámky: 1. týká se jen této položky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#autor_pozn\">autor - poznámky</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:autor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="autor")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="autor")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
			get {
				return this._autor;
			}
			set {
				if (!object.ReferenceEquals(value, this._autor)) {
					this._autor = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("autor");
				}
			}
		}
		
		/// <summary>
		/// Optional child object with the same reference check, parent link and notification as
		/// autor.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="odeslal", Description="poznámky: 1. pouze fakultativní pro některé LIS (kdo vykonal akt odeslání) 2. týká se jen této položky 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#autor_pozn\">odeslal - poznámky</a> Doporučené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:odeslal", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="odeslal")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="odeslal")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType odeslal {
			get {
				return this._odeslal;
			}
			set {
				if (!object.ReferenceEquals(value, this._odeslal)) {
					this._odeslal = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("odeslal");
				}
			}
		}
		
		/// <summary>
		/// Optional child object with the same setter pattern. Its FieldAttribute carries no
		/// XsdFile value.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="odběrový pracovník", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:o_pracovnik")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="o_pracovnik")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="o_pracovnik")]
		public pracovnikType o_pracovnik {
			get {
				return this._o_pracovnik;
			}
			set {
				if (!object.ReferenceEquals(value, this._o_pracovnik)) {
					this._o_pracovnik = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("o_pracovnik");
				}
			}
		}
		
		/// <summary>
		/// A BindingList member. Its setter does more than the single-object setters because items
		/// can be added later without going through this property.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="specifikace příslušného sledování v časovém intervalu", Description="pokyny: 1. teoreticky jich může být více (položka je součástí více skupin) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#ind_vazb_fv_pok\">sci - pokyny</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:sci", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="sci")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="sci")]
		public System.ComponentModel.BindingList<sciType> sci {
			get {
				return this._sci;
			}
			set {
				// Only a different list instance triggers the work below. Reassigning the same
				// list adds no second handler.
				if (!object.ReferenceEquals(value, this._sci)) {
					this._sci = value;
					if (value != null) {
						// Items already in the list are linked to this instance at assignment
						// time. Items added later are linked by the handler.
						foreach (sciType item in value) {
							item.__Parent = this;
						}
						// The lambda captures this particular list. Every later change to it
						// reaches this record even when it is modified directly rather than
						// through the property.
						value.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
							// ItemAdded is the only change type that links a parent, and only when
							// the added item is non-null. For example, adding to a list of two
							// items gives NewIndex 2, and value[2] receives this as its __Parent.
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent = this;
							}
							// Every change type notifies through TreeExtensions.NotifyListener
							// with the name sci, including removals and resets, not only
							// additions.
							obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("sci"));
						};
					}
					// Raised once for the replacement itself, including when the list is set to
					// null.
					this.NotifyPropertyChanged("sci");
				}
			}
		}
		
		/// <summary>
		/// The FieldAttribute and the DataAnnotations MaxLength both state 120 characters, and
		/// MinLength is 1. The setter does not check length, so an over-long value is stored as
		/// given.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="lokální název (název LČLP)", MinLength=1, MaxLength=120, Description="pokyny: volí se název z LČLP LP2 případně LP1 poznámky: 1. název je vhodný především pro prohlížení, než pro nálezy 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#nazev_lclp_pozn\">nazev_lclp - poznámky</a> Povinné.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:nazev_lclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(120)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="nazev_lclp")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="nazev_lclp")]
		public string nazev_lclp {
			get {
				return this._nazev_lclp;
			}
			set {
				// String content comparison: setting the same text again raises no notification.
				if (value != this._nazev_lclp) {
					this._nazev_lclp = value;
					this.NotifyPropertyChanged("nazev_lclp");
				}
			}
		}
		
		[obvaRel.Util.FieldAttribute(Label="poznámka objednatele", Description="poznámky: vráceno v nezměněné podobě z bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACK.htm\">loi</a> Doporučené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="text")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="text")]
		public textType text {
			get {
				return this._text;
			}
			set {
				if (!object.ReferenceEquals(value, this._text)) {
					this._text = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("text");
				}
			}
		}
		
		/// <summary>
		/// Required member holding a nested __choiceType_0. It is one of the two members nulled in
		/// the GetActions baseline.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="_choice_0")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="_choice_0")]
		public ku_z_labType.__choiceType_0 _choice_0 {
			get {
				return this.__choice_0;
			}
			set {
				if (!object.ReferenceEquals(value, this.__choice_0)) {
					this.__choice_0 = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("_choice_0");
				}
			}
		}
		
		/// <summary>
		/// Optional child object under the name kuzlabAny. Its setter links the parent and notifies
		/// like the other single-object members.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:kuzlabAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="kuzlabAny")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="kuzlabAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType kuzlabAny {
			get {
				return this._kuzlabAny;
			}
			set {
				if (!object.ReferenceEquals(value, this._kuzlabAny)) {
					this._kuzlabAny = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("kuzlabAny");
				}
			}
		}
		
		/// <summary>
		/// Serialized as an XML attribute rather than an element. The Pattern ^([0-9]{5})$ accepts
		/// exactly five digits: 01234 matches, while 1234 and 123456 do not. The setter stores any
		/// string without checking it.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klic_nclp")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="klic_nclp")]
		[obvaRel.Util.FieldAttribute(Label="klíč sdělované položky (klíč z NČLP)", Pattern="^([0-9]{5})$", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_nclp_pok\">klic_nclp - pokyny</a> poznámky: z klíče vyplývá popis položky, určující její vlastnosti Povinné.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:klic_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string klic_nclp {
			get {
				return this._klic_nclp;
			}
			set {
				if (value != this._klic_nclp) {
					this._klic_nclp = value;
					// Two notifications follow a change: the property's own name first, then
					// klic_nclp_RefResolver. Listeners bound to either name refresh when the key
					// changes.
					this.NotifyPropertyChanged("klic_nclp");
					this.NotifyPropertyChanged("klic_nclp_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// XML attribute holding 1 to 8 characters according to FieldAttribute and MaxLength. As
		/// with the other string members, the setter does not check the length.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nclp_verze")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="nclp_verze")]
		[obvaRel.Util.FieldAttribute(Label="verze použitého NČLP", MinLength=1, MaxLength=8, Description="pokyny: zadává se verze číselníku NČLP, z něhož je uvedený atribut klic_nclp; s pomocí číselníku V_NCLP lze zkontrolovat, zda je klíč korektní; údaj v nclp_verze má přednost před verze_nclp v bloku dasta, není-li, platí údaj z bloku dasta Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:nclp_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
		public string nclp_verze {
			get {
				return this._nclp_verze;
			}
			set {
				if (value != this._nclp_verze) {
					this._nclp_verze = value;
					this.NotifyPropertyChanged("nclp_verze");
					// As with klic_nclp, a second notification under nclp_verze_RefResolver
					// follows the plain one.
					this.NotifyPropertyChanged("nclp_verze_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// Required XML attribute of 1 to 8 characters. Its setter raises both syst_klic and
		/// syst_klic_RefResolver.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="klíč systému sdělované položky", MinLength=1, MaxLength=8, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_syst\">syst_klic - pokyny</a> poznámka: slouží především ke kontrole Povinné.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:syst_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="syst_klic")]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="syst_klic")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
		public string syst_klic {
			get {
				return this._syst_klic;
			}
			set {
				if (value != this._syst_klic) {
					this._syst_klic = value;
					this.NotifyPropertyChanged("syst_klic");
					// Raised after syst_klic so listeners on the resolver name see the updated
					// key.
					this.NotifyPropertyChanged("syst_klic_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// Required XML attribute of 1 to 8 characters. Its setter follows the two-notification
		/// pattern of syst_klic.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="klíč komponenty sdělované položky", MinLength=1, MaxLength=8, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_syst\">syst_klic - pokyny</a> poznámka: slouží především ke kontrole Povinné.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:komp_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="komp_klic")]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="komp_klic")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
		public string komp_klic {
			get {
				return this._komp_klic;
			}
			set {
				if (value != this._komp_klic) {
					this._komp_klic = value;
					this.NotifyPropertyChanged("komp_klic");
					this.NotifyPropertyChanged("komp_klic_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// Optional XML attribute of 1 to 8 characters. Its setter raises only its own name.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="syst_sp_klic")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="syst_sp_klic")]
		[obvaRel.Util.FieldAttribute(Label="specifikace systému sdělované položky - klíč", MinLength=1, MaxLength=8, Description="pokyny: 1. týká se systémů pro mikrobiologii (indmic = 2, 3). 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_syst\">klic_syst - pokyny</a> 3. pro gesci M povinné poznámka: Klic16 z NCMPSPM je složen z syst_klic + syst_sp_klic. Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:syst_sp_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
		public string syst_sp_klic {
			get {
				return this._syst_sp_klic;
			}
			set {
				if (value != this._syst_sp_klic) {
					this._syst_sp_klic = value;
					this.NotifyPropertyChanged("syst_sp_klic");
				}
			}
		}
		
		/// <summary>
		/// Optional XML attribute of 1 to 55 characters. The setter compares by content and raises
		/// a single notification.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="specifikace systému sdělované položky - text", MinLength=1, MaxLength=55, Description="pokyny: 1. ve vazbě na syst_sp_klic 2. fakultativní Nepovinné, vhodné pro prohlížecí nástroje.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:syst_sp_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="syst_sp_text")]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="syst_sp_text")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(55)]
		public string syst_sp_text {
			get {
				return this._syst_sp_text;
			}
			set {
				if (value != this._syst_sp_text) {
					this._syst_sp_text = value;
					this.NotifyPropertyChanged("syst_sp_text");
				}
			}
		}
	}
}
