/*
 * A Windows Forms control that edits one urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType
 * instance held in Model, and that same instance is what validation sees through Validatable. Bind
 * receives the model as IValidatable, casts it to the exact type and passes it to BindExact. Each
 * list on the model has a pair of static delegates, an Add taking the parent and a Remove taking
 * the parent and the item, which the host assigns and every instance of the control shares. The
 * child controls are public fields, grouped per model member into editors, grids, error labels and
 * choice panels.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlKu_z_propz_spropType : UserControlBaseWithCtx<Ctx>
    {

        #region حregeneration region

        /// <summary>
        /// Holds the object being edited; Validatable reads it on every access, so replacing Model
        /// also changes what gets validated.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType Model { get; set; }
        /// <summary>
        /// Returns Model itself rather than a copy, so validation reads the live object and yields
        /// null while Model is null.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        /// <summary>
        /// A plain auto-property with no logic of its own; whatever the caller sets is returned
        /// unchanged.
        /// </summary>
        public override ValidationProfile Profile { get; set; }
        #endregion حregeneration region

        #region Metadata

        /// <summary>
        /// Static, so one assignment applies to every instance of this control and a later
        /// assignment replaces it for all of them. The Add delegate receives only the parent model,
        /// so the delegate itself must create the new pracovnikType entry and append it.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType> prij_pracovnikAdd { get; set; }
        /// <summary>
        /// The Remove delegate receives both the parent and the pracovnikType entry to drop, and
        /// returns its outcome as a Task&lt;bool&gt;.
        /// </summary>
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType,
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType, Task<bool>> prij_pracovnikRemove { get; set; }
        /// <summary>
        /// The vys_a, vys_f and vys_s lists repeat the same Add and Remove pattern, each over
        /// pracovnikType entries.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType> vys_a_pracovnikAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType,
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType, Task<bool>> vys_a_pracovnikRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType> vys_f_pracovnikAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType,
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType, Task<bool>> vys_f_pracovnikRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType> vys_s_pracovnikAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType,
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType, Task<bool>> vys_s_pracovnikRemove { get; set; }
        /// <summary>
        /// This is the only pair whose Remove works on vys_fs_formType entries instead of
        /// pracovnikType.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType> vys_fs_formAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType,
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType, Task<bool>> vys_fs_formRemove { get; set; }
        /// <summary>
        /// The vys_fs pracovnik list goes back to pracovnikType entries, so the Add/Remove
        /// signature matches the earlier worker lists.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType> vys_fs_pracovnikAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType,
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType, Task<bool>> vys_fs_pracovnikRemove { get; set; }
        #endregion

        private static Func<string, bool> fieldSignificance;

        /// <summary>
        /// None of the public control fields has an initializer, so each stays null until
        /// InitializeComponent assigns it; nothing may touch them before this call returns.
        /// </summary>
        public UserControlKu_z_propz_spropType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for a model of any other type, while null
        /// passes through as null to BindExact.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType)model);
        }

        public IContainer components;
        /// <summary>
        /// Single-value members come as a group: a check box, the editor, and a label ending in
        /// Error. The Dat_vys_prij group, built around a DatXxPicker, starts here.
        /// </summary>
        public CheckBox checkBox_dateTimePickerWithPrecisionDat_vys_prij;
        public DatXxPicker dateTimePickerWithPrecisionDat_vys_prij;
        public Label labelDat_vys_prijError;
        /// <summary>
        /// Each grid group is a LinkLabelEx, its columns, then the DataGridViewEx. Every pracovnik
        /// grid declares the same thirteen columns, from Titul_pred to Role_text. The numeric
        /// suffixes 2 to 5 tell them apart, and this first grid, for Prij_pracovnik, has none.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_pred;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_za;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnA;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnikAny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pracovnik;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text;
        public DataGridViewEx dataGridViewExPrij_pracovnik;
        public CheckBox checkBox_linkLabelExVys_a_text;
        public LinkLabelEx linkLabelExVys_a_text;
        public Label labelVys_a_textError;
        /// <summary>
        /// The check box is named after userControl_choice_0, which is declared at the end with
        /// type UserControl_choice_017. groupBox_choice_0 sits beside it, and choice_1 repeats the
        /// same pairing with UserControl_choice_12.
        /// </summary>
        public CheckBox checkBox_userControl_choice_0;
        public GroupBox groupBox_choice_0;
        public LinkLabelEx linkLabelEx2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_pred2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_za2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnA2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnikAny2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pracovnik2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text2;
        public DataGridViewEx dataGridViewExVys_a_pracovnik;
        public CheckBox checkBox_linkLabelExVys_f_text;
        public LinkLabelEx linkLabelExVys_f_text;
        public Label labelVys_f_textError;
        public CheckBox checkBox_userControl_choice_1;
        public GroupBox groupBox_choice_1;
        /// <summary>
        /// Suffix 3 marks the columns of the Vys_f_pracovnik grid.
        /// </summary>
        public LinkLabelEx linkLabelEx3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_pred3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_za3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnA3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnikAny3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pracovnik3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text3;
        public DataGridViewEx dataGridViewExVys_f_pracovnik;
        /// <summary>
        /// Unlike the other text groups, Vys_s_text puts a Label in the first slot where the others
        /// have a CheckBox.
        /// </summary>
        public Label label_linkLabelExVys_s_text;
        public LinkLabelEx linkLabelExVys_s_text;
        public Label labelVys_s_textError;
        /// <summary>
        /// Suffix 4 marks the columns of the Vys_s_pracovnik grid.
        /// </summary>
        public LinkLabelEx linkLabelEx4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_pred4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_za4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnA4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnikAny4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pracovnik4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text4;
        public DataGridViewEx dataGridViewExVys_s_pracovnik;
        /// <summary>
        /// Dat_hodn_fs repeats the check box, DatXxPicker and error label grouping used for
        /// Dat_vys_prij.
        /// </summary>
        public CheckBox checkBox_dateTimePickerWithPrecisionDat_hodn_fs;
        public DatXxPicker dateTimePickerWithPrecisionDat_hodn_fs;
        public Label labelDat_hodn_fsError;
        public CheckBox checkBox_linkLabelExVys_fs_text;
        public LinkLabelEx linkLabelExVys_fs_text;
        public Label labelVys_fs_textError;
        /// <summary>
        /// This grid has only four columns and is named like the vys_fs_form delegates, whose items
        /// are vys_fs_formType rather than pracovnikType.
        /// </summary>
        public LinkLabelEx linkLabelEx5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vzn_fo;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVys_fo_text;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVys_fo_popis;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVys_fo_form;
        public DataGridViewEx dataGridViewExVys_fs_form;
        /// <summary>
        /// Suffix 5 marks the thirteen worker columns of the Vys_fs_pracovnik grid, the list served
        /// by the vys_fs_pracovnik delegates.
        /// </summary>
        public LinkLabelEx linkLabelEx6;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_pred5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_za5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnA5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnikAny5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pracovnik5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text5;
        public DataGridViewEx dataGridViewExVys_fs_pracovnik;
        /// <summary>
        /// Poznamka is edited in a plain TextBox, with a check box and an error label in the same
        /// grouping as the other single-value members.
        /// </summary>
        public CheckBox checkBox_textBoxPoznamka;
        public TextBox textBoxPoznamka;
        public Label labelPoznamkaError;
        /// <summary>
        /// The two choice controls have different types, UserControl_choice_017 and
        /// UserControl_choice_12. Each one is referenced by the check box and group box with the
        /// matching index.
        /// </summary>
        public UserControl_choice_017 userControl_choice_0;
        public UserControl_choice_12 userControl_choice_1;
    }
}
