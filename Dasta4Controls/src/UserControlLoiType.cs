/*
 * Holds the fields, hooks and binding entry point of a Windows Forms editor for one
 * urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType model, built on UserControlBaseWithCtx<Ctx>. The
 * constructor builds the child controls, and Bind then passes the model on to BindExact, while
 * Validatable gives the base class the object held in Model. Static delegates named for adding and
 * removing sci, lod, lop and lopk items, and static converters for lookup records, are shared by
 * every instance, so assigning one changes it for all open controls at once.
 */
namespace Dasta4
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using obvaRel.Controls;
    using obvaRel.Xsd;

    public partial class UserControlLoiType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Static hook, null until assigned; it is passed only the owning loiType, with no item
        /// argument, unlike its matching remove hook.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType>                                                 sciAdd    { get; set; }
        /// <summary>
        /// Each remove hook takes the owning loiType plus the item and returns Task&lt;bool&gt;, so
        /// its result arrives asynchronously; what true or false means is decided by whoever
        /// assigns the delegate.
        /// </summary>
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType, Task<bool>> sciRemove { get; set; }
        /// <summary>
        /// The lod, lop and lopk pairs follow the same shape as the sci pair, each typed to its own
        /// item class.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType>                                                 lodAdd    { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType, Task<bool>> lodRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType>                                                 lopAdd    { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType, Task<bool>> lopRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType>                                                 lopkAdd   { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType, Task<bool>> lopkRemove { get; set; }

        /// <summary>
        /// Standard Windows Forms designer container for components owned by this control.
        /// </summary>
        public IContainer components;
        /// <summary>
        /// Each value is shown by a group of fields named alike: a CheckBox or a caption Label,
        /// then the editor, then a Label whose name ends in Error.
        /// </summary>
        public CheckBox checkBox_linkLabelExO_pracovnik;
        public LinkLabelEx linkLabelExO_pracovnik;
        public Label labelO_pracovnikError;
        public CheckBox checkBox_linkLabelExText;
        public LinkLabelEx linkLabelExText;
        public Label labelTextError;
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSciAny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_sci_is;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKrok;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrubeh;
        /// <summary>
        /// Four DataGridViewEx grids follow, named Sci, Lod, Lop and Lopk to match the four add and
        /// remove hook pairs; each is preceded by its own column fields.
        /// </summary>
        public DataGridViewEx dataGridViewExSci;
        public CheckBox checkBox_dateTimePickerWithPrecisionDat_zt;
        public DatXxPicker dateTimePickerWithPrecisionDat_zt;
        public Label labelDat_ztError;
        public LinkLabelEx linkLabelEx2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLodAny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPriznak_kvant;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodnota;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMtv_klic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnText;
        public DataGridViewEx dataGridViewExLod;
        public LinkLabelEx linkLabelEx3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopAny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSystspec_klic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_sp_klic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSubsp_text;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_klic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_proc;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_lop;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_lop_lab;
        public DataGridViewEx dataGridViewExLop;
        public LinkLabelEx linkLabelEx4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopok;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopkAny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSystspec_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_text;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSubspec_text;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_text;
        public DataGridViewEx dataGridViewExLopk;
        public CheckBox checkBox_linkLabelExLoiAny;
        public LinkLabelEx linkLabelExLoiAny;
        public Label labelLoiAnyError;
        /// <summary>
        /// From here, Typ_znac, Id_loi_is, Typ_obalu and Material use a caption Label instead of a
        /// CheckBox, while Odber_mist, Poc_obalu, Anal_vzorek, Indikace, Urg and Pozn_loi keep the
        /// CheckBox form.
        /// </summary>
        public Label label_comboBoxTypedTyp_znac;
        /// <summary>
        /// Each ComboBoxTyped&lt;string&gt; here has two RefResolver link labels beside it, except
        /// Indikace, which has none.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedTyp_znac;
        public LinkLabel linkLabelTyp_znac_RefResolver;
        public LinkLabel linkLabelTyp_znac_RefResolver2;
        public Label labelTyp_znacError;
        public Label label_textBoxId_loi_is;
        public TextBox textBoxId_loi_is;
        public Label labelId_loi_isError;
        public CheckBox checkBox_textBoxOdber_mist;
        public TextBox textBoxOdber_mist;
        public Label labelOdber_mistError;
        public Label label_comboBoxTypedTyp_obalu;
        public ComboBoxTyped<string> comboBoxTypedTyp_obalu;
        public LinkLabel linkLabelTyp_obalu_RefResolver;
        public LinkLabel linkLabelTyp_obalu_RefResolver2;
        public Label labelTyp_obaluError;
        public CheckBox checkBox_nullableBigIntegerTextBoxPoc_obalu;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPoc_obalu;
        public Label labelPoc_obaluError;
        public Label label_comboBoxTypedMaterial;
        public ComboBoxTyped<string> comboBoxTypedMaterial;
        public LinkLabel linkLabelMaterial_RefResolver;
        public LinkLabel linkLabelMaterial_RefResolver2;
        public Label labelMaterialError;
        public CheckBox checkBox_comboBoxTypedAnal_vzorek;
        public ComboBoxTyped<string> comboBoxTypedAnal_vzorek;
        public LinkLabel linkLabelAnal_vzorek_RefResolver;
        public LinkLabel linkLabelAnal_vzorek_RefResolver2;
        public Label labelAnal_vzorekError;
        public CheckBox checkBox_comboBoxTypedIndikace;
        public ComboBoxTyped<string> comboBoxTypedIndikace;
        public Label labelIndikaceError;
        public CheckBox checkBox_comboBoxTypedUrg;
        public ComboBoxTyped<string> comboBoxTypedUrg;
        public LinkLabel linkLabelUrg_RefResolver;
        public LinkLabel linkLabelUrg_RefResolver2;
        public Label labelUrgError;
        public CheckBox checkBox_textBoxPozn_loi;
        public TextBox textBoxPozn_loi;
        public Label labelPozn_loiError;

        /// <summary>
        /// Starts as null, so Validatable also yields null until a model has been stored here.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType Model { get; set; } = null;

        /// <summary>
        /// The validation target is whatever object Model holds at the moment of the call, so
        /// replacing Model changes what gets validated.
        /// </summary>
        public override IValidatable Validatable => this.Model;

        /// <summary>
        /// Overrides the base Profile with a plain settable property that starts as null.
        /// </summary>
        public override ValidationProfile Profile { get; set; } = null;
        public UserControlLoiType()
        {
            // The designer-built controls must exist before any binding or validation touches the
            // fields above.
            this.InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // The cast means a model of any other runtime type throws InvalidCastException before
            // BindExact is reached.
            this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType)model);
        }

        /// <summary>
        /// Static converters shared by all instances and null until assigned; f00 to f04 turn
        /// lotozVetaType, Nclp.nclponpVetaType, Nclp.nclpmatVetaType, Nclp.nclptavVetaType and
        /// loupVetaType records into TextValue.
        /// </summary>
        static Func<lotozVetaType, TextValue> f00;
        static Func<Nclp.nclponpVetaType, TextValue> f01;
        static Func<Nclp.nclpmatVetaType, TextValue> f02;
        static Func<Nclp.nclptavVetaType, TextValue> f03;
        static Func<loupVetaType, TextValue> f04;
        /// <summary>
        /// f05 to f09 take the same five record types in the same order but yield a string instead.
        /// </summary>
        static Func<lotozVetaType, string> f05;
        static Func<Nclp.nclponpVetaType, string> f06;
        static Func<Nclp.nclpmatVetaType, string> f07;
        static Func<Nclp.nclptavVetaType, string> f08;
        static Func<loupVetaType, string> f09;
        /// <summary>
        /// f10 is the only converter taking a string, and it returns a Boolean for it.
        /// </summary>
        static Func<string, Boolean> f10;
    }
}
