using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using obvaRel.Controls;
using obvaRel.Util;
namespace Dasta4 {
	public partial class UserControlKu_z_labType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		public IContainer components = null;
		public Label label_dateTimePickerWithPrecisionDat_du;
		public DatDuPicker dateTimePickerWithPrecisionDat_du;
		public Label labelDat_duError;
		public CheckBox checkBox_dateTimePickerWithPrecisionDat_zt;
		public DatXxPicker dateTimePickerWithPrecisionDat_zt;
		public Label labelDat_ztError;
		public CheckBox checkBox_dateTimePickerWithPrecisionDat_pl;
		public DatXxPicker dateTimePickerWithPrecisionDat_pl;
		public Label labelDat_plError;
		public CheckBox checkBox_dateTimePickerWithPrecisionDat_vv;
		public DatXxPicker dateTimePickerWithPrecisionDat_vv;
		public Label labelDat_vvError;
		public CheckBox checkBox_linkLabelExAutor;
		public LinkLabelEx linkLabelExAutor;
		public Label labelAutorError;
		public CheckBox checkBox_linkLabelExOdeslal;
		public LinkLabelEx linkLabelExOdeslal;
		public Label labelOdeslalError;
		public CheckBox checkBox_linkLabelExO_pracovnik;
		public LinkLabelEx linkLabelExO_pracovnik;
		public Label labelO_pracovnikError;
		public LinkLabelEx linkLabelEx;
		public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSciAny;
		public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_sci_is;
		public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp;
		public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKrok;
		public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrubeh;
		public DataGridViewEx dataGridViewExSci;
		public Label label_textBoxNazev_lclp;
		public TextBox textBoxNazev_lclp;
		public Label labelNazev_lclpError;
		public CheckBox checkBox_linkLabelExText;
		public LinkLabelEx linkLabelExText;
		public Label labelTextError;
		public GroupBox groupBox_choice_0;
		public CheckBox checkBox_linkLabelExKuzlabAny;
		public LinkLabelEx linkLabelExKuzlabAny;
		public Label labelKuzlabAnyError;
		public Label label_comboBoxTypedKlic_nclp;
		public ComboBoxTyped<string> comboBoxTypedKlic_nclp;
		public LinkLabel linkLabelKlic_nclp_RefResolver;
		public LinkLabel linkLabelKlic_nclp_RefResolver2;
		public Label labelKlic_nclpError;
		public CheckBox checkBox_comboBoxTypedNclp_verze;
		public ComboBoxTyped<string> comboBoxTypedNclp_verze;
		public LinkLabel linkLabelNclp_verze_RefResolver;
		public LinkLabel linkLabelNclp_verze_RefResolver2;
		public Label labelNclp_verzeError;
		public Label label_comboBoxTypedSyst_klic;
		public ComboBoxTyped<string> comboBoxTypedSyst_klic;
		public LinkLabel linkLabelSyst_klic_RefResolver;
		public LinkLabel linkLabelSyst_klic_RefResolver2;
		public Label labelSyst_klicError;
		public Label label_comboBoxTypedKomp_klic;
		public ComboBoxTyped<string> comboBoxTypedKomp_klic;
		public LinkLabel linkLabelKomp_klic_RefResolver;
		public LinkLabel linkLabelKomp_klic_RefResolver2;
		public Label labelKomp_klicError;
		public CheckBox checkBox_textBoxSyst_sp_klic;
		public TextBox textBoxSyst_sp_klic;
		public Label labelSyst_sp_klicError;
		public CheckBox checkBox_textBoxSyst_sp_text;
		public TextBox textBoxSyst_sp_text;
		public Label labelSyst_sp_textError;
		public CheckBox checkBox_textBoxSubsp_text;
		public TextBox textBoxSubsp_text;
		public Label labelSubsp_textError;
		public CheckBox checkBox_comboBoxTypedZiskmat_klic;
		public ComboBoxTyped<string> comboBoxTypedZiskmat_klic;
		public LinkLabel linkLabelZiskmat_klic_RefResolver;
		public LinkLabel linkLabelZiskmat_klic_RefResolver2;
		public Label labelZiskmat_klicError;
		public CheckBox checkBox_textBoxZiskmat_text;
		public TextBox textBoxZiskmat_text;
		public Label labelZiskmat_textError;
		public CheckBox checkBox_comboBoxTypedKlic_nclp_o;
		public ComboBoxTyped<string> comboBoxTypedKlic_nclp_o;
		public LinkLabel linkLabelKlic_nclp_o_RefResolver;
		public LinkLabel linkLabelKlic_nclp_o_RefResolver2;
		public Label labelKlic_nclp_oError;
		public Label label_comboBoxTypedTyp_cispol;
		public ComboBoxTyped<string> comboBoxTypedTyp_cispol;
		public Label labelTyp_cispolError;
		public Label label_comboBoxTypedTyppol_fh;
		public ComboBoxTyped<string> comboBoxTypedTyppol_fh;
		public LinkLabel linkLabelTyppol_fh_RefResolver;
		public LinkLabel linkLabelTyppol_fh_RefResolver2;
		public Label labelTyppol_fhError;
		public CheckBox checkBox_comboBoxTypedNahrad_vys;
		public ComboBoxTyped<string> comboBoxTypedNahrad_vys;
		public Label labelNahrad_vysError;
		public Label label_comboBoxTypedStav_vys;
		public ComboBoxTyped<string> comboBoxTypedStav_vys;
		public LinkLabel linkLabelStav_vys_RefResolver;
		public LinkLabel linkLabelStav_vys_RefResolver2;
		public Label labelStav_vysError;
		public CheckBox checkBox_comboBoxTypedUrg_info;
		public ComboBoxTyped<string> comboBoxTypedUrg_info;
		public LinkLabel linkLabelUrg_info_RefResolver;
		public LinkLabel linkLabelUrg_info_RefResolver2;
		public Label labelUrg_infoError;
		public CheckBox checkBox_comboBoxTypedUrg_zprac;
		public ComboBoxTyped<string> comboBoxTypedUrg_zprac;
		public LinkLabel linkLabelUrg_zprac_RefResolver;
		public LinkLabel linkLabelUrg_zprac_RefResolver2;
		public Label labelUrg_zpracError;
		public Label label_comboBoxTypedTyp_sdel_vys;
		public ComboBoxTyped<string> comboBoxTypedTyp_sdel_vys;
		public LinkLabel linkLabelTyp_sdel_vys_RefResolver;
		public LinkLabel linkLabelTyp_sdel_vys_RefResolver2;
		public Label labelTyp_sdel_vysError;
		public CheckBox checkBox_comboBoxTypedInd_vazb_fv;
		public ComboBoxTyped<string> comboBoxTypedInd_vazb_fv;
		public LinkLabel linkLabelInd_vazb_fv_RefResolver;
		public LinkLabel linkLabelInd_vazb_fv_RefResolver2;
		public Label labelInd_vazb_fvError;
		public CheckBox checkBox_comboBoxTypedInd_test_nf;
		public ComboBoxTyped<string> comboBoxTypedInd_test_nf;
		public Label labelInd_test_nfError;
		public CheckBox checkBox_comboBoxTypedSpec_proc;
		public ComboBoxTyped<string> comboBoxTypedSpec_proc;
		public LinkLabel linkLabelSpec_proc_RefResolver;
		public LinkLabel linkLabelSpec_proc_RefResolver2;
		public Label labelSpec_procError;
		public CheckBox checkBox_comboBoxTypedKolize;
		public ComboBoxTyped<string> comboBoxTypedKolize;
		public LinkLabel linkLabelKolize_RefResolver;
		public LinkLabel linkLabelKolize_RefResolver2;
		public Label labelKolizeError;
		public CheckBox checkBox_comboBoxTypedAkreditace;
		public ComboBoxTyped<string> comboBoxTypedAkreditace;
		public Label labelAkreditaceError;
		public CheckBox checkBox_textBoxAkreditace_t;
		public TextBox textBoxAkreditace_t;
		public Label labelAkreditace_tError;
		public CheckBox checkBox_textBoxId_jrc;
		public TextBox textBoxId_jrc;
		public Label labelId_jrcError;
		public CheckBox checkBox_textBoxVyrobce_klic;
		public TextBox textBoxVyrobce_klic;
		public Label labelVyrobce_klicError;
		public CheckBox checkBox_textBoxVyrobce_text;
		public TextBox textBoxVyrobce_text;
		public Label labelVyrobce_textError;
		public CheckBox checkBox_textBoxSet_klic;
		public TextBox textBoxSet_klic;
		public Label labelSet_klicError;
		public CheckBox checkBox_textBoxSet_text;
		public TextBox textBoxSet_text;
		public Label labelSet_textError;
		public CheckBox checkBox_textBoxDuverne;
		public TextBox textBoxDuverne;
		public Label labelDuverneError;
		public CheckBox checkBox_textBoxId_lis;
		public TextBox textBoxId_lis;
		public Label labelId_lisError;
		public CheckBox checkBox_textBoxId_lo_is;
		public TextBox textBoxId_lo_is;
		public Label labelId_lo_isError;
		public CheckBox checkBox_comboBoxTypedTyp_obalu;
		public ComboBoxTyped<string> comboBoxTypedTyp_obalu;
		public LinkLabel linkLabelTyp_obalu_RefResolver;
		public LinkLabel linkLabelTyp_obalu_RefResolver2;
		public Label labelTyp_obaluError;
		public UserControl_choice_013 userControl_choice_0;
		private static global::System.Action<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType> sciAddHandler;
		private static global::System.Func<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType, global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType, global::System.Threading.Tasks.Task<bool>> sciRemoveHandler;
		#region Action<ku_z_labType> sciAdd
		public static global::System.Action<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType> sciAdd {
			get {
				return sciAddHandler;
			}
			set {
				sciAddHandler = value;
			}
		}
		#endregion

		#region Func<ku_z_labType, sciType, Task<bool>> sciRemove
		public static global::System.Func<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType, global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType, global::System.Threading.Tasks.Task<bool>> sciRemove {
			get {
				return sciRemoveHandler;
			}
			set {
				sciRemoveHandler = value;
			}
		}
		#endregion

		private global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType model;
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType Model {
			get {
				return this.model;
			}
			set {
				this.model = value;
			}
		}
		public override global::obvaRel.Xsd.IValidatable Validatable {
			get {
				return this.Model;
			}
		}
		private global::obvaRel.Xsd.ValidationProfile profile;
		public override global::obvaRel.Xsd.ValidationProfile Profile {
			get {
				return this.profile;
			}
			set {
				this.profile = value;
			}
		}
		public UserControlKu_z_labType() {
			InitializeComponent();
		}
		public override void Bind(global::obvaRel.Xsd.IValidatable model) {
			BindExact((global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType)model);
		}
	}
}
