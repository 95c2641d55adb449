/*
 * Holds the fields, shared hook delegates and binding entry point for a Windows Forms user control
 * that edits one vrkType model. Most scalar values get three controls: a check box, an input
 * control (a text box, a typed combo box or a LinkLabelEx) and an error label. Four DataGridViewEx
 * grids are declared along with their text box columns. Four pairs of static add and remove
 * delegates are shared by every instance and receive the owning vrkType. Bind casts its argument
 * to vrkType and hands it to BindExact, while Model and Validatable expose that same object.
 */
#region generated GUI user control [23.08.2019 4:16:38] [usercontrol_generate_xsd.xsl]
namespace Dasta4
{
    using Controls = obvaRel.Controls;
    using obvaRel.Util;
    using System.Threading.Tasks;
    using System;
    using System.Windows.Forms;
    using mp_ncmp = Dasta4.Nclp;

    ///<summary>Úplný výsledek VRK</summary>
    public partial class UserControlVrkType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Component container for the control, publicly reachable like every control field here;
        /// it is null until something assigns it.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each value uses the same naming pattern: a checkBox_ prefix plus the name of the input
        /// control it belongs to, then a matching label whose name ends in Error.
        /// </summary>
        public CheckBox checkBox_linkLabelExNazvy;
        public Controls.LinkLabelEx linkLabelExNazvy;
        public Label labelNazvyError;
        public Controls.LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopokAny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnObj_mv_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnObj_mv_text;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUpresneni;
        public Controls.DataGridViewEx dataGridViewExLopok;
        public Controls.LinkLabelEx linkLabelEx2;
        public Controls.LinkLabelEx linkLabelEx3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnXs_date;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDsComm_dateHourMin;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnXs_dateTime;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnXs_gYearMonth;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnXs_gYear;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnFormat;
        public Controls.DataGridViewEx dataGridViewExTtd;
        public Controls.LinkLabelEx linkLabelEx4;
        public Controls.LinkLabelEx linkLabelEx5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMultiplex;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAntigen;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKvantita;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVrav;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVrac;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDourceni;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVrmahn;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVrmlpn;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVrmzhl;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVrkpaAny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAgens_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAgens_text;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAgens_snmd_k;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDalsi_vys;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPritomnost;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnV_mikro;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnV_kultiv;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnV_pcr;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnV_seq;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnV_antig;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDruh_veliciny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJednotka;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSez;
        public Controls.DataGridViewEx dataGridViewExVrkpa;
        public CheckBox checkBox_textBoxVrmahn;
        public TextBox textBoxVrmahn;
        public Label labelVrmahnError;
        public CheckBox checkBox_textBoxVrmlpn;
        public TextBox textBoxVrmlpn;
        public Label labelVrmlpnError;
        public CheckBox checkBox_textBoxVrmzhl;
        public TextBox textBoxVrmzhl;
        public Label labelVrmzhlError;
        public Controls.LinkLabelEx linkLabelEx6;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_autor;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
        public Controls.DataGridViewEx dataGridViewExAutor;
        public CheckBox checkBox_linkLabelExVrkAny;
        public Controls.LinkLabelEx linkLabelExVrkAny;
        public Label labelVrkAnyError;
        public CheckBox checkBox_comboBoxTypedSystspec_kod;
        public Controls.ComboBoxTyped<string> comboBoxTypedSystspec_kod;
        /// <summary>
        /// Each typed combo box has two RefResolver link labels next to it, distinguished only by
        /// the trailing 2.
        /// </summary>
        public LinkLabel linkLabelSystspec_kod_RefResolver;
        public LinkLabel linkLabelSystspec_kod_RefResolver2;
        public Label labelSystspec_kodError;
        public CheckBox checkBox_textBoxSpec_text;
        public TextBox textBoxSpec_text;
        public Label labelSpec_textError;
        public CheckBox checkBox_textBoxSubspec_text;
        public TextBox textBoxSubspec_text;
        public Label labelSubspec_textError;
        public CheckBox checkBox_comboBoxTypedZiskmat_kod;
        public Controls.ComboBoxTyped<string> comboBoxTypedZiskmat_kod;
        public LinkLabel linkLabelZiskmat_kod_RefResolver;
        public LinkLabel linkLabelZiskmat_kod_RefResolver2;
        public Label labelZiskmat_kodError;
        public CheckBox checkBox_textBoxZiskmat_text;
        public TextBox textBoxZiskmat_text;
        public Label labelZiskmat_textError;
        public CheckBox checkBox_textBoxLokal_mo;
        public TextBox textBoxLokal_mo;
        public Label labelLokal_moError;
        public CheckBox checkBox_comboBoxTypedStav_mat;
        public Controls.ComboBoxTyped<string> comboBoxTypedStav_mat;
        public LinkLabel linkLabelStav_mat_RefResolver;
        public LinkLabel linkLabelStav_mat_RefResolver2;
        public Label labelStav_matError;
        /// <summary>
        /// Stav_zprac is paired with a plain Label instead of a CheckBox, so unlike its neighbours
        /// it has no check box of its own.
        /// </summary>
        public Label label_comboBoxTypedStav_zprac;
        public Controls.ComboBoxTyped<string> comboBoxTypedStav_zprac;
        public LinkLabel linkLabelStav_zprac_RefResolver;
        public LinkLabel linkLabelStav_zprac_RefResolver2;
        public Label labelStav_zpracError;
        public CheckBox checkBox_textBoxInfo_s;
        public TextBox textBoxInfo_s;
        public Label labelInfo_sError;
        public CheckBox checkBox_textBoxSez;
        public TextBox textBoxSez;
        public Label labelSezError;

        /// <summary>
        /// Static, so one assignment affects every instance of this control at once; as an Action
        /// it receives the owning vrkType and returns nothing to the caller.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType> lopokAdd { get; set; }
        /// <summary>
        /// Takes the owning vrkType and the lopokType item, and returns Task&lt;bool&gt; so the
        /// removal can finish asynchronously and still report a yes or no outcome.
        /// </summary>
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType, Task<bool>> lopokRemove { get; set; }
        /// <summary>
        /// Same add and remove pattern as the lopok pair, but the item type is dat_xxType from the
        /// ds_type namespace rather than a type from ds_ip.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType> ttdAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType, urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType, Task<bool>> ttdRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType> vrkpaAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType, Task<bool>> vrkpaRemove { get; set; }
        /// <summary>
        /// Same add and remove pattern, with autorType items, which also come from the ds_type
        /// namespace.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType> autorAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType, urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType, Task<bool>> autorRemove { get; set; }

        /// <summary>
        /// Backing store for Model; the setter only assigns, so replacing Model does not by itself
        /// refresh any control.
        /// </summary>
        private urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType _Model;
        ///<summary>Úplný výsledek VRK</summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType Model { get { return _Model; } set { this._Model = value; } }

        /// <summary>
        /// Base implementation: It just returns model
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        /// <summary>
        /// Starts as null and changes only through the Profile setter.
        /// </summary>
        private obvaRel.Xsd.ValidationProfile _Profile;
        ///<inheritdoc/> //<summary>Base implementation: It just returns model</summary>
        public override obvaRel.Xsd.ValidationProfile Profile { get => _Profile; set => _Profile = value; }

        /// <summary>
        /// Static converters from code list rows (three from the Nclp alias, one from lmszmmn) to a
        /// display TextValue, shared by all instances of the control.
        /// </summary>
        static Func<mp_ncmp.ncmpspmVetaType, Controls.TextValue> ncmpspmTextValue;
        static Func<mp_ncmp.ncmpzzmVetaType, Controls.TextValue> ncmpzzmTextValue;
        static Func<mp_ncmp.ncmpstmVetaType, Controls.TextValue> ncmpstmTextValue;
        static Func<lmszmmnVetaType, Controls.TextValue> lmszmmnTextValue;
        /// <summary>
        /// Static selectors that pull the string key out of a row of each of those four code list
        /// types, paired one to one with the TextValue converters above.
        /// </summary>
        static Func<mp_ncmp.ncmpspmVetaType, string> ncmpspmKey;
        static Func<mp_ncmp.ncmpzzmVetaType, string> ncmpzzmKey;
        static Func<mp_ncmp.ncmpstmVetaType, string> ncmpstmKey;
        static Func<lmszmmnVetaType, string> lmszmmnKey;
        /// <summary>
        /// Static string predicate, shared across instances in the same way as the converters.
        /// </summary>
        static Func<string, bool> stringFilter;


		public UserControlVrkType()
		{
			// The control fields above have no initializers, so they stay null until this call
			// assigns them; any setup that touches a control has to come after it.
			InitializeComponent();
		}

		///<summary>
		///<inheritdoc/>
		///</summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// An explicit reference cast, so a model of any other type throws InvalidCastException
			// before BindExact runs, while null passes through the cast unchanged.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType)model);
		}
    }
}
#endregion
