/*
 * Declares the fields, model property and binding entry point of a Windows Forms user control that
 * edits one urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType object. Most model members get a group
 * of a CheckBox, an editor control and a Label whose name ends in Error. Two DataGridViewEx grids
 * with their text columns stand for the ind_m_kod and aktivni_latka lists. Bind casts the incoming
 * object and hands it to BindExact, while Validatable exposes Model for validation. The static add
 * and remove delegates for the two lists are shared by every instance and stay null until some
 * code assigns them.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;

namespace Dasta4
{
    public partial class UserControl_lezType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each scalar member gets a group like this: a CheckBox, the control holding the value,
        /// and an error Label. The groups below mostly follow the same order.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxInd_m_text;
        public System.Windows.Forms.TextBox textBoxInd_m_text;
        public System.Windows.Forms.Label labelInd_m_textError;

        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_syst;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_text;
        /// <summary>
        /// The list-valued ind_m_kod member appears in a grid rather than a single editor. The
        /// static ind_m_kodAdd and ind_m_kodRemove delegates take the parent _lezType that owns
        /// this list.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExInd_m_kod;
        public System.Windows.Forms.CheckBox checkBox_textBoxZmena_m_text;
        public System.Windows.Forms.TextBox textBoxZmena_m_text;
        public System.Windows.Forms.Label labelZmena_m_textError;

        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZmena_m_kod;
        /// <summary>
        /// ComboBoxTyped&lt;string&gt; carries its selected value as a string, like the other typed
        /// combo boxes in this control.
        /// </summary>
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZmena_m_kod;
        public System.Windows.Forms.Label labelZmena_m_kodError;

        public obvaRel.Controls.LinkLabelEx linkLabelEx2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_atc;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
        /// <summary>
        /// The second grid stands for the aktivni_latka list. It pairs with aktivni_latkaAdd and
        /// aktivni_latkaRemove, whose remove delegate takes a lez_alType row.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExAktivni_latka;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExLez_obal_leku;
        /// <summary>
        /// Lez_obal_leku, Autor, Iid and LezAny are shown through a LinkLabelEx instead of a text
        /// box. Each still has its own CheckBox and error Label.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelExLez_obal_leku;
        public System.Windows.Forms.Label labelLez_obal_lekuError;
        
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_od;
        /// <summary>
        /// Dat_od, Dat_do and Dat_vb are the three members edited with a DatXxPicker instead of a
        /// TextBox.
        /// </summary>
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_od;
        public System.Windows.Forms.Label labelDat_odError;

        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_do;
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_do;
        public System.Windows.Forms.Label labelDat_doError;
        public System.Windows.Forms.CheckBox checkBox_textBoxRozpis_v;
        public System.Windows.Forms.TextBox textBoxRozpis_v;
        public System.Windows.Forms.Label labelRozpis_vError;
        public System.Windows.Forms.CheckBox checkBox_textBoxMagistraliter;
        public System.Windows.Forms.TextBox textBoxMagistraliter;
        public System.Windows.Forms.Label labelMagistraliterError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPozn;
        public System.Windows.Forms.TextBox textBoxPozn;
        public System.Windows.Forms.Label labelPoznError;
        public System.Windows.Forms.CheckBox checkBox_textBoxInstrukce_pac;
        public System.Windows.Forms.TextBox textBoxInstrukce_pac;
        public System.Windows.Forms.Label labelInstrukce_pacError;
        public System.Windows.Forms.CheckBox checkBox_textBoxDelka_vyb;
        public System.Windows.Forms.TextBox textBoxDelka_vyb;
        public System.Windows.Forms.Label labelDelka_vybError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;
        public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
        public System.Windows.Forms.Label labelAutorError;
        
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_vb;
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_vb;
        public System.Windows.Forms.Label labelDat_vbError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExIid;
        public obvaRel.Controls.LinkLabelEx linkLabelExIid;
        public System.Windows.Forms.Label labelIidError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExLezAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExLezAny;
        public System.Windows.Forms.Label labelLezAnyError;
        /// <summary>
        /// Typ_med, Ind_oprav_sd and Nazev_lek are preceded by a plain Label, where the other
        /// groups have a CheckBox.
        /// </summary>
        public System.Windows.Forms.Label label_comboBoxTypedTyp_med;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp_med;
        public System.Windows.Forms.Label labelTyp_medError;
        public System.Windows.Forms.Label label_comboBoxTypedInd_oprav_sd;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
        public System.Windows.Forms.Label labelInd_oprav_sdError;
        public System.Windows.Forms.Label label_textBoxNazev_lek;
        public System.Windows.Forms.TextBox textBoxNazev_lek;
        public System.Windows.Forms.Label labelNazev_lekError;
        public System.Windows.Forms.CheckBox checkBox_textBoxGene_lek;
        public System.Windows.Forms.TextBox textBoxGene_lek;
        public System.Windows.Forms.Label labelGene_lekError;
        public System.Windows.Forms.CheckBox checkBox_textBoxKod_lek;
        public System.Windows.Forms.TextBox textBoxKod_lek;
        public System.Windows.Forms.Label labelKod_lekError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedCis_kod_lek;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedCis_kod_lek;
        public System.Windows.Forms.Label labelCis_kod_lekError;
        public System.Windows.Forms.CheckBox checkBox_textBoxCis_kod_lek_v;
        public System.Windows.Forms.TextBox textBoxCis_kod_lek_v;
        public System.Windows.Forms.Label labelCis_kod_lek_vError;

        public System.Windows.Forms.CheckBox checkBox_textBoxKod_atc;
        public System.Windows.Forms.TextBox textBoxKod_atc;
        public System.Windows.Forms.Label labelKod_atcError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedKod_atb;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedKod_atb;
        /// <summary>
        /// Kod_atb, Apl_cesta_klic, Misto_apl_klic and Forma_klic each carry two extra LinkLabels,
        /// named RefResolver and RefResolver2, next to the usual combo box and error Label.
        /// </summary>
        public System.Windows.Forms.LinkLabel linkLabelKod_atb_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelKod_atb_RefResolver2;
        public System.Windows.Forms.Label labelKod_atbError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedApl_cesta_klic;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedApl_cesta_klic;
        public System.Windows.Forms.LinkLabel linkLabelApl_cesta_klic_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelApl_cesta_klic_RefResolver2;
        public System.Windows.Forms.Label labelApl_cesta_klicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxApl_cesta_text;
        public System.Windows.Forms.TextBox textBoxApl_cesta_text;
        public System.Windows.Forms.Label labelApl_cesta_textError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedMisto_apl_klic;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedMisto_apl_klic;
        public System.Windows.Forms.LinkLabel linkLabelMisto_apl_klic_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelMisto_apl_klic_RefResolver2;
        public System.Windows.Forms.Label labelMisto_apl_klicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxMisto_apl_text;
        public System.Windows.Forms.TextBox textBoxMisto_apl_text;
        public System.Windows.Forms.Label labelMisto_apl_textError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedForma_klic;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedForma_klic;
        public System.Windows.Forms.LinkLabel linkLabelForma_klic_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelForma_klic_RefResolver2;
        public System.Windows.Forms.Label labelForma_klicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxForma_text;
        public System.Windows.Forms.TextBox textBoxForma_text;
        public System.Windows.Forms.Label labelForma_textError;
        public System.Windows.Forms.CheckBox checkBox_textBoxSila_leku;
        public System.Windows.Forms.TextBox textBoxSila_leku;
        public System.Windows.Forms.Label labelSila_lekuError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVelikost_baleni;
        public System.Windows.Forms.TextBox textBoxVelikost_baleni;
        public System.Windows.Forms.Label labelVelikost_baleniError;

        /// <summary>
        /// Because the property is static, one assignment is seen by every UserControl_lezType
        /// instance, and it stays null until set. The Action receives the _lezType whose ind_m_kod
        /// list is being extended.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType> ind_m_kodAdd { get; set; }
        /// <summary>
        /// The Func receives the owning _lezType and the mknorphaType row to drop and returns
        /// Task&lt;bool&gt;. A caller has to await it to get the bool result.
        /// </summary>
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType, Task<bool>> ind_m_kodRemove { get; set; }
        /// <summary>
        /// This is shared across instances in the same way as ind_m_kodAdd. It receives the
        /// _lezType whose aktivni_latka list is being extended.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType> aktivni_latkaAdd { get; set; }
        /// <summary>
        /// This has the same shape as ind_m_kodRemove but takes a lez_alType row. It also returns
        /// Task&lt;bool&gt;.
        /// </summary>
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.lez_alType, Task<bool>> aktivni_latkaRemove { get; set; }
        /// <summary>
        /// Holds the bound object, and Bind does not assign it itself. Whatever is stored here is
        /// also what Validatable returns.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType Model { get; set; }
        /// <summary>
        /// Validation reads Model directly rather than a copy, so it sees the same instance as the
        /// rest of the control. It yields null whenever Model has not been set.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }
        /// <summary>
        /// This is the backing store for Profile, and it is null until a profile is assigned.
        /// </summary>
        private obvaRel.Xsd.ValidationProfile _profile;
        /// <summary>
        /// The setter only stores the value. It triggers no revalidation or refresh within this
        /// class.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return _profile;
            }
            set
            {
                _profile = value;
            }
        }
        /// <summary>
        /// The base constructor runs first, then InitializeComponent. The constructor takes no
        /// model, so binding happens only later through Bind.
        /// </summary>
        public UserControl_lezType() : base()
        {
            InitializeComponent();
        }

        /// <param name="model"></param>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            // The cast throws InvalidCastException when model is any other IValidatable type. A
            // null model passes the cast unchanged and reaches BindExact as null.
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType)model);
        }
    }
}
