/*
 * Declares a Windows Forms editor control for a ku_z_propz_sprijType model. Its public fields hold
 * the child controls: five worker grids that share one thirteen-column layout, a four-column form
 * grid, date pickers and text links that each pair with a checkbox and an error label, and two
 * choice sub-controls inside group boxes. A model enters through Bind, which casts the incoming
 * IValidatable and passes it on to BindExact. Model and the overridden Validatable property both
 * return the one stored instance. Adding and removing grid rows goes through static delegate
 * hooks, so one assignment serves every instance of this control.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    public partial class UserControlKu_z_propz_sprijType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Optional date values use three controls: an enabling checkbox, the DatXxPicker itself
        /// and a label named for its errors. The same checkbox, editor and error-label grouping
        /// repeats for Vys_a_text, Vys_f_text, Dat_hodn_fs and Vys_fs_text further down.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_vys_prij;
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_vys_prij;
        public System.Windows.Forms.Label labelDat_vys_prijError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// These thirteen columns, declared just before dataGridViewExPrij_pracovnik, make up one
        /// worker row. The sets with suffixes 2 to 5 repeat the same thirteen column names for the
        /// Vys_a, Vys_f, Vys_s and Vys_fs worker grids, so a layout change made to one grid must be
        /// repeated in the other four by hand.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_pred;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_za;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnA;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnikAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pracovnik;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text;
        public obvaRel.Controls.DataGridViewEx dataGridViewExPrij_pracovnik;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExVys_a_text;
        public obvaRel.Controls.LinkLabelEx linkLabelExVys_a_text;
        public System.Windows.Forms.Label labelVys_a_textError;
        /// <summary>
        /// The checkbox, the group box and userControl_choice_0 (declared at the end of the field
        /// list) belong together, and choice_1 follows the same three-part arrangement. The two
        /// sub-controls have different types, UserControl_choice_015 and UserControl_choice_1, so
        /// code written for one cannot be reused on the other without a change.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_userControl_choice_0;
        public System.Windows.Forms.GroupBox groupBox_choice_0;
        public obvaRel.Controls.LinkLabelEx linkLabelEx2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_pred2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_za2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnA2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnikAny2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pracovnik2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text2;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVys_a_pracovnik;
        /// <summary>
        /// Vys_f_typ is introduced by a plain label rather than a checkbox, so, unlike the
        /// checkbox-led fields, it has no enable toggle. Vys_s_text is set up the same way.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxVys_f_typ;
        public System.Windows.Forms.TextBox textBoxVys_f_typ;
        public System.Windows.Forms.Label labelVys_f_typError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExVys_f_text;
        public obvaRel.Controls.LinkLabelEx linkLabelExVys_f_text;
        public System.Windows.Forms.Label labelVys_f_textError;
        public System.Windows.Forms.CheckBox checkBox_userControl_choice_1;
        public System.Windows.Forms.GroupBox groupBox_choice_1;
        public obvaRel.Controls.LinkLabelEx linkLabelEx3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_pred3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_za3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnA3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnikAny3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pracovnik3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text3;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVys_f_pracovnik;
        public System.Windows.Forms.Label label_linkLabelExVys_s_text;
        public obvaRel.Controls.LinkLabelEx linkLabelExVys_s_text;
        public System.Windows.Forms.Label labelVys_s_textError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_pred4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_za4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnA4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnikAny4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pracovnik4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text4;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVys_s_pracovnik;
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_hodn_fs;
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_hodn_fs;
        public System.Windows.Forms.Label labelDat_hodn_fsError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExVys_fs_text;
        public obvaRel.Controls.LinkLabelEx linkLabelExVys_fs_text;
        public System.Windows.Forms.Label labelVys_fs_textError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx5;
        /// <summary>
        /// The form grid has only four columns: a creation date, a text, a description and a form.
        /// Its rows are handled through vys_fs_formAdd and vys_fs_formRemove rather than the worker
        /// hooks.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vzn_fo;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVys_fo_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVys_fo_popis;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVys_fo_form;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVys_fs_form;
        public obvaRel.Controls.LinkLabelEx linkLabelEx6;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_pred5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTitul_za5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnA5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnikAny5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pracovnik5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text5;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVys_fs_pracovnik;
        /// <summary>
        /// These fields use the type names UserControl_choice_015 and UserControl_choice_1 exactly
        /// as declared. Replacing either sub-control means changing the field's type here, not only
        /// the control created for it.
        /// </summary>
        public UserControl_choice_015 userControl_choice_0;
        public UserControl_choice_1 userControl_choice_1;

        #region Cache

        /// <summary>
        /// Every hook in this region is static, so the delegate set here is shared by all instances
        /// of this control in the process and stays null until something assigns it. Each Add hook
        /// receives only the owning model, not a row or a grid.
        /// </summary>
        public static Action<ku_z_propz_sprijType> prij_pracovnikAdd { get; set; }

        /// <summary>
        /// Each Remove hook receives the owning model and the item behind the row, and returns
        /// Task&lt;bool&gt;. The decision can therefore finish asynchronously, and the caller must
        /// await it to get the bool.
        /// </summary>
        public static Func<ku_z_propz_sprijType,pracovnikType,Task<bool>> prij_pracovnikRemove { get; set; }

        public static Action<ku_z_propz_sprijType> vys_a_pracovnikAdd { get; set; }

        public static Func<ku_z_propz_sprijType,pracovnikType,Task<bool>> vys_a_pracovnikRemove { get; set; }

        public static Action<ku_z_propz_sprijType> vys_f_pracovnikAdd { get; set; }

        public static Func<ku_z_propz_sprijType,pracovnikType,Task<bool>> vys_f_pracovnikRemove { get; set; }

        public static Action<ku_z_propz_sprijType> vys_s_pracovnikAdd { get; set; }

        public static Func<ku_z_propz_sprijType,pracovnikType,Task<bool>> vys_s_pracovnikRemove { get; set; }

        public static Action<ku_z_propz_sprijType> vys_fs_formAdd { get; set; }

        /// <summary>
        /// This is the only Remove hook whose item type is vys_fs_formType. All the others take
        /// pracovnikType, so a worker-removal delegate cannot be assigned here.
        /// </summary>
        public static Func<ku_z_propz_sprijType,vys_fs_formType,Task<bool>> vys_fs_formRemove { get; set; }

        public static Action<ku_z_propz_sprijType> vys_fs_pracovnikAdd { get; set; }

        public static Func<ku_z_propz_sprijType,pracovnikType,Task<bool>> vys_fs_pracovnikRemove { get; set; }

        #endregion
        #region IModelBindable

        /// <summary>
        /// Plain backing field. It stays null until either the Model setter or the binding path
        /// stores an instance.
        /// </summary>
        private ku_z_propz_sprijType _model;
        public ku_z_propz_sprijType Model
        {
            get
            {
                return _model;
            }
            set
            {
                // Assignment only swaps the reference; the setter neither touches a control nor
                // raises a notification. Controls that show the previous model are not refreshed
                // by setting Model alone.
                _model = value;
            }
        }

        /// <summary>
        /// Validation reads Model directly, so it always sees the instance stored last. It gets
        /// null if nothing has been assigned yet.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        /// <summary>
        /// The profile is stored and handed back unchanged through the override. Nothing else in
        /// this class reads it.
        /// </summary>
        private ValidationProfile _profile;
        public override ValidationProfile Profile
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
        /// The control fields above have no initializers and stay null until InitializeComponent
        /// assigns them. Any code that touches them must therefore run after this constructor.
        /// </summary>
        public UserControlKu_z_propz_sprijType()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The base class passes the model as IValidatable, and the explicit cast narrows it to the
        /// concrete model type. Passing any other IValidatable implementation throws
        /// InvalidCastException before BindExact runs, so this control can only ever bind
        /// ku_z_propz_sprijType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((ku_z_propz_sprijType)model);
        }
        #endregion
    }

}
