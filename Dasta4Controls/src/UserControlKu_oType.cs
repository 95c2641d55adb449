/*
 * Declares the fields and entry points of a WinForms user control that edits a ku_oType model,
 * built on a base control typed by Dasta4.Ctx. Most model values get a trio of fields: an editor
 * (date picker, link label, combo box, text box or nested control), a checkbox or plain label in
 * front of it, and a label with an Error suffix after it. Bind takes the model through the untyped
 * IValidatable interface, casts it and passes it on to BindExact, and Validatable hands that same
 * Model back for validation. Four static delegates for adding and removing sdilejici and dg_poz
 * entries are assigned from outside and shared by every instance.
 */
namespace Dasta4
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class UserControlKu_oType : obvaRel.Controls.UserControlBaseWithCtx<Dasta4.Ctx>
    {
        public System.ComponentModel.IContainer components;

        /// <summary>
        /// Dat_poz is fronted by a plain label rather than a checkbox, as are Z_pracoviste, Typku
        /// and Fazespec; every other trio below starts with a checkbox.
        /// </summary>
        public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_poz;

        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_poz;

        public System.Windows.Forms.Label labelDat_pozError;

        /// <summary>
        /// Dat_prov_od and Dat_prov_do each have their own checkbox, picker and error label, so the
        /// two ends of the range are separate trios.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_prov_od;

        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_prov_od;

        public System.Windows.Forms.Label labelDat_prov_odError;

        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_prov_do;

        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_prov_do;

        public System.Windows.Forms.Label labelDat_prov_doError;

        public System.Windows.Forms.Label label_linkLabelExZ_pracoviste;

        public obvaRel.Controls.LinkLabelEx linkLabelExZ_pracoviste;

        public System.Windows.Forms.Label labelZ_pracovisteError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExZ_pracovnik;

        public obvaRel.Controls.LinkLabelEx linkLabelExZ_pracovnik;

        public System.Windows.Forms.Label labelZ_pracovnikError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExP_pracoviste;

        public obvaRel.Controls.LinkLabelEx linkLabelExP_pracoviste;

        public System.Windows.Forms.Label labelP_pracovisteError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExP_pracovnik;

        public obvaRel.Controls.LinkLabelEx linkLabelExP_pracovnik;

        public System.Windows.Forms.Label labelP_pracovnikError;

        /// <summary>
        /// Stands alone with no checkbox or error label, unlike the trios around it; linkLabelEx2
        /// and linkLabelEx3 follow the same pattern.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;

        /// <summary>
        /// The five text columns declared here come before dataGridViewExSdilejici. Neither grid
        /// has a checkbox or error label of its own.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracoviste;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnik;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoznamka;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_zaslani;

        public obvaRel.Controls.DataGridViewEx dataGridViewExSdilejici;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExPv_ku;

        public obvaRel.Controls.LinkLabelEx linkLabelExPv_ku;

        public System.Windows.Forms.Label labelPv_kuError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExStudie;

        public obvaRel.Controls.LinkLabelEx linkLabelExStudie;

        public System.Windows.Forms.Label labelStudieError;

        public obvaRel.Controls.LinkLabelEx linkLabelEx2;

        /// <summary>
        /// Fourteen text columns, from Diag through Duverne, are declared ahead of
        /// dataGridViewExDg_poz.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDiag;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav_dg;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZavaz_dg;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_up;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_dg;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vb;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgzAny;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_dg;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvernost;

        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuverne;

        public obvaRel.Controls.DataGridViewEx dataGridViewExDg_poz;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExLek_poz;

        public obvaRel.Controls.LinkLabelEx linkLabelExLek_poz;

        public System.Windows.Forms.Label labelLek_pozError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExUrg_poz;

        public obvaRel.Controls.LinkLabelEx linkLabelExUrg_poz;

        public System.Windows.Forms.Label labelUrg_pozError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExLeg_vyk;

        public obvaRel.Controls.LinkLabelEx linkLabelExLeg_vyk;

        public System.Windows.Forms.Label labelLeg_vykError;

        public obvaRel.Controls.LinkLabelEx linkLabelEx3;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExText_zadosti;

        public obvaRel.Controls.LinkLabelEx linkLabelExText_zadosti;

        public System.Windows.Forms.Label labelText_zadostiError;

        /// <summary>
        /// The choice_0 part is made of three fields: a checkbox, a group box, and the nested
        /// UserControl_choice_020 declared at the end of the field list.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_userControl_choice_0;

        public System.Windows.Forms.GroupBox groupBox_choice_0;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExKuoAny;

        public obvaRel.Controls.LinkLabelEx linkLabelExKuoAny;

        public System.Windows.Forms.Label labelKuoAnyError;

        public System.Windows.Forms.Label label_comboBoxTypedTypku;

        /// <summary>
        /// Typed as ComboBoxTyped&lt;string&gt;, so its items are strings. Fazespec, Urgentni and
        /// Duvernost use the same type.
        /// </summary>
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTypku;

        /// <summary>
        /// Typku has two plain WinForms LinkLabels next to its combo box, not LinkLabelEx like the
        /// other link editors.
        /// </summary>
        public System.Windows.Forms.LinkLabel linkLabelTypku_RefResolver;

        public System.Windows.Forms.LinkLabel linkLabelTypku_RefResolver2;

        public System.Windows.Forms.Label labelTypkuError;

        public System.Windows.Forms.CheckBox checkBox_textBoxTypkuspeclok;

        public System.Windows.Forms.TextBox textBoxTypkuspeclok;

        public System.Windows.Forms.Label labelTypkuspeclokError;

        public System.Windows.Forms.Label label_comboBoxTypedFazespec;

        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedFazespec;

        public System.Windows.Forms.Label labelFazespecError;

        public System.Windows.Forms.CheckBox checkBox_textBoxIdku;

        public System.Windows.Forms.TextBox textBoxIdku;

        public System.Windows.Forms.Label labelIdkuError;

        public System.Windows.Forms.CheckBox checkBox_textBoxIdsub;

        public System.Windows.Forms.TextBox textBoxIdsub;

        public System.Windows.Forms.Label labelIdsubError;

        public System.Windows.Forms.CheckBox checkBox_textBoxIdkulok;

        public System.Windows.Forms.TextBox textBoxIdkulok;

        public System.Windows.Forms.Label labelIdkulokError;

        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedUrgentni;

        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedUrgentni;

        public System.Windows.Forms.Label labelUrgentniError;

        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedDuvernost;

        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedDuvernost;

        public System.Windows.Forms.Label labelDuvernostError;

        public System.Windows.Forms.CheckBox checkBox_textBoxHandicap;

        public System.Windows.Forms.TextBox textBoxHandicap;

        public System.Windows.Forms.Label labelHandicapError;

        public Dasta4.UserControl_choice_020 userControl_choice_0;

        /// <summary>
        /// Because these backing fields are static, one assignment applies to every
        /// UserControlKu_oType in the process, and each stays null until something assigns it. The
        /// Remove delegates return Task&lt;bool&gt; and are given both the owning ku_oType and the
        /// entry, while the Add delegates receive only the owner.
        /// </summary>
        private static System.Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType> _sdilejiciAdd;

        private static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sdilejiciType, System.Threading.Tasks.Task<bool>> _sdilejiciRemove;

        private static System.Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType> _dg_pozAdd;

        private static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType, System.Threading.Tasks.Task<bool>> _dg_pozRemove;

        /// <summary>
        /// These properties are plain pass-throughs with no null check, so assigning null clears
        /// the delegate for all instances.
        /// </summary>
        public static System.Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType> sdilejiciAdd { get => _sdilejiciAdd; set => _sdilejiciAdd = value; }

        public static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sdilejiciType, System.Threading.Tasks.Task<bool>> sdilejiciRemove { get => _sdilejiciRemove; set => _sdilejiciRemove = value; }

        public static System.Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType> dg_pozAdd { get => _dg_pozAdd; set => _dg_pozAdd = value; }

        public static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType, System.Threading.Tasks.Task<bool>> dg_pozRemove { get => _dg_pozRemove; set => _dg_pozRemove = value; }

        /// <summary>
        /// The model is stored as given, with no copy and no change notification. Replacing it does
        /// not by itself refresh any child control.
        /// </summary>
        private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType _model;

        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType Model { get => _model; set => _model = value; }

        /// <summary>
        /// Returns the current Model and is null when none is assigned. Validation always sees
        /// whatever object Model holds at that moment.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        /// <summary>
        /// The profile is held per instance, unlike the static delegates, and is stored without any
        /// check.
        /// </summary>
        private obvaRel.Xsd.ValidationProfile _profile;

        public override obvaRel.Xsd.ValidationProfile Profile { get => _profile; set => _profile = value; }

        /// <summary>
        /// Parameterless, as the WinForms designer needs in order to create the control;
        /// InitializeComponent is its only work.
        /// </summary>
        public UserControlKu_oType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An explicit cast, so passing an IValidatable of any other type throws
        /// InvalidCastException, while a null model passes the cast and reaches BindExact as null.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType)model);
        }
    }
}
