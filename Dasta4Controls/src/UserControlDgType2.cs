/*
 * Hosts the WinForms editing controls for a single dgType object from the
 * urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor namespace, on top of UserControlBaseWithCtx<Ctx>. The
 * constructor only builds the controls through InitializeComponent. The object being edited is
 * kept in dgModel and handed to the base class as the Validatable. The validation profile is kept
 * in a separate field. Bind is the override that ties a model to the controls: it casts the
 * incoming IValidatable to dgType and forwards it to BindExact. A caller therefore has to supply a
 * dgType instance before binding can succeed.
 */
using obvaRel.Controls;
using Dasta4.Uzis;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu;

namespace Dasta4
{
    public partial class UserControlDgType2 : UserControlBaseWithCtx<Ctx>
    {
        #region "Controls"
        /// <summary>
        /// Container for designer-created components. It is a public field like every control
        /// below, so code outside the class can reach it and change it directly.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// The controls come in repeating groups, one group per dgType value. Each group has a
        /// caption, which is either a Label or a CheckBox, then the input control. Many groups add
        /// two LinkLabels, and each group ends with a Label whose name ends in "Error". This file
        /// never reads or writes these fields after declaring them.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxIdzz;
        public System.Windows.Forms.TextBox textBoxIdzz;
        public System.Windows.Forms.Label labelIdzzError;
        public System.Windows.Forms.Label label_comboBoxTypedHzz;
        /// <summary>
        /// ComboBoxTyped&lt;string&gt; is a combo box whose items are typed as string. Most coded
        /// values in this control use it, and the one exception is comboBoxTypedDg_stan further
        /// down.
        /// </summary>
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedHzz;
        /// <summary>
        /// The "_RefResolver" and "_RefResolver2" LinkLabels always come in pairs. They appear only
        /// in groups whose input is a ComboBoxTyped, or in the textBoxObec group. Nothing in this
        /// file wires them to handlers.
        /// </summary>
        public System.Windows.Forms.LinkLabel linkLabelHzz_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelHzz_RefResolver2;
        public System.Windows.Forms.Label labelHzzError;
        public System.Windows.Forms.Label label_comboBoxTypedHodd;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedHodd;
        public System.Windows.Forms.LinkLabel linkLabelHodd_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelHodd_RefResolver2;
        public System.Windows.Forms.Label labelHoddError;
        public System.Windows.Forms.Label label_comboBoxTypedHtyp;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedHtyp;
        public System.Windows.Forms.LinkLabel linkLabelHtyp_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelHtyp_RefResolver2;
        public System.Windows.Forms.Label labelHtypError;
        /// <summary>
        /// This is the first group that uses a CheckBox as its caption instead of a Label. The same
        /// caption pattern repeats for later inputs such as textBoxJmeno and
        /// nullableDatePickerDat_nar.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerHdatum;
        /// <summary>
        /// NullableDatePicker comes from obvaRel.Controls. Its name implies it can show an empty
        /// date, but that behaviour is not defined in this file.
        /// </summary>
        public obvaRel.Controls.NullableDatePicker nullableDatePickerHdatum;
        public System.Windows.Forms.Label labelHdatumError;
        public System.Windows.Forms.Label label_textBoxRodcis;
        public System.Windows.Forms.TextBox textBoxRodcis;
        public System.Windows.Forms.Label labelRodcisError;
        public System.Windows.Forms.CheckBox checkBox_textBoxJmeno;
        public System.Windows.Forms.TextBox textBoxJmeno;
        public System.Windows.Forms.Label labelJmenoError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPrijmeni;
        public System.Windows.Forms.TextBox textBoxPrijmeni;
        public System.Windows.Forms.Label labelPrijmeniError;
        public System.Windows.Forms.Label label_comboBoxTypedPohlavi;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPohlavi;
        public System.Windows.Forms.LinkLabel linkLabelPohlavi_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelPohlavi_RefResolver2;
        public System.Windows.Forms.Label labelPohlaviError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_nar;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_nar;
        public System.Windows.Forms.Label labelDat_narError;
        public System.Windows.Forms.Label label_textBoxObec;
        public System.Windows.Forms.TextBox textBoxObec;
        public System.Windows.Forms.LinkLabel linkLabelObec_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelObec_RefResolver2;
        public System.Windows.Forms.Label labelObecError;
        public System.Windows.Forms.CheckBox checkBox_textBoxCizinec;
        /// <summary>
        /// A plain TextBox with a CheckBox caption and no LinkLabels. textBoxBezdomovec,
        /// textBoxPtnmy, textBoxPozn and textBoxLecba_novotvaru follow the same shape.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxCizinec;
        public System.Windows.Forms.Label labelCizinecError;
        public System.Windows.Forms.CheckBox checkBox_textBoxBezdomovec;
        public System.Windows.Forms.TextBox textBoxBezdomovec;
        public System.Windows.Forms.Label labelBezdomovecError;
        public System.Windows.Forms.Label label_comboBoxTypedZeme;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZeme;
        public System.Windows.Forms.LinkLabel linkLabelZeme_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelZeme_RefResolver2;
        public System.Windows.Forms.Label labelZemeError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_dg;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_dg;
        public System.Windows.Forms.Label labelDat_dgError;
        public System.Windows.Forms.Label label_comboBoxTypedLateralita;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedLateralita;
        public System.Windows.Forms.LinkLabel linkLabelLateralita_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelLateralita_RefResolver2;
        public System.Windows.Forms.Label labelLateralitaError;
        public System.Windows.Forms.Label label_comboBoxTypedDg_stan;
        /// <summary>
        /// This is the only ComboBoxTyped here whose item type is object rather than string. Any
        /// code that fills or reads it should expect items that are not necessarily strings.
        /// </summary>
        public obvaRel.Controls.ComboBoxTyped<object> comboBoxTypedDg_stan;
        public System.Windows.Forms.LinkLabel linkLabelDg_stan_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelDg_stan_RefResolver2;
        public System.Windows.Forms.Label labelDg_stanError;
        public System.Windows.Forms.Label label_textBoxDg_nov_slovne;
        public System.Windows.Forms.TextBox textBoxDg_nov_slovne;
        public System.Windows.Forms.Label labelDg_nov_slovneError;
        public System.Windows.Forms.Label label_comboBoxTypedDg_nov;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedDg_nov;
        public System.Windows.Forms.LinkLabel linkLabelDg_nov_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelDg_nov_RefResolver2;
        public System.Windows.Forms.Label labelDg_novError;
        public System.Windows.Forms.Label label_comboBoxTypedTopo;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTopo;
        public System.Windows.Forms.LinkLabel linkLabelTopo_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelTopo_RefResolver2;
        public System.Windows.Forms.Label labelTopoError;
        public System.Windows.Forms.CheckBox checkBox_textBoxMorfo_slovne;
        public System.Windows.Forms.TextBox textBoxMorfo_slovne;
        public System.Windows.Forms.Label labelMorfo_slovneError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedMorfo_metoda;
        /// <summary>
        /// comboBoxTypedMorfo_metoda is a ComboBoxTyped with a CheckBox caption but no LinkLabel
        /// pair. Unlike most combo groups, it has only the caption, the input and the error Label.
        /// </summary>
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedMorfo_metoda;
        public System.Windows.Forms.Label labelMorfo_metodaError;
        public System.Windows.Forms.Label label_comboBoxTypedMorfo;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedMorfo;
        public System.Windows.Forms.LinkLabel linkLabelMorfo_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelMorfo_RefResolver2;
        public System.Windows.Forms.Label labelMorfoError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedGrade;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedGrade;
        public System.Windows.Forms.LinkLabel linkLabelGrade_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelGrade_RefResolver2;
        public System.Windows.Forms.Label labelGradeError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedT;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedT;
        public System.Windows.Forms.LinkLabel linkLabelT_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelT_RefResolver2;
        public System.Windows.Forms.Label labelTError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedN;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedN;
        public System.Windows.Forms.LinkLabel linkLabelN_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelN_RefResolver2;
        public System.Windows.Forms.Label labelNError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedM;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedM;
        public System.Windows.Forms.LinkLabel linkLabelM_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelM_RefResolver2;
        public System.Windows.Forms.Label labelMError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPtnmy;
        public System.Windows.Forms.TextBox textBoxPtnmy;
        public System.Windows.Forms.Label labelPtnmyError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedPt;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPt;
        public System.Windows.Forms.LinkLabel linkLabelPt_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelPt_RefResolver2;
        public System.Windows.Forms.Label labelPtError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedPn;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPn;
        public System.Windows.Forms.LinkLabel linkLabelPn_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelPn_RefResolver2;
        public System.Windows.Forms.Label labelPnError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPvu;
        /// <summary>
        /// nullableBigIntegerTextBoxPvu and nullableBigIntegerTextBoxPpu use
        /// NullableBigIntegerTextBox from obvaRel.Controls. They are the only numeric input
        /// controls in this class.
        /// </summary>
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPvu;
        public System.Windows.Forms.Label labelPvuError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPpu;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPpu;
        public System.Windows.Forms.Label labelPpuError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedPsu;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPsu;
        public System.Windows.Forms.LinkLabel linkLabelPsu_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelPsu_RefResolver2;
        public System.Windows.Forms.Label labelPsuError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedPm;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPm;
        public System.Windows.Forms.LinkLabel linkLabelPm_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelPm_RefResolver2;
        public System.Windows.Forms.Label labelPmError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedMetastaze;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedMetastaze;
        public System.Windows.Forms.LinkLabel linkLabelMetastaze_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelMetastaze_RefResolver2;
        public System.Windows.Forms.Label labelMetastazeError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedTrofoblast;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTrofoblast;
        public System.Windows.Forms.LinkLabel linkLabelTrofoblast_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelTrofoblast_RefResolver2;
        public System.Windows.Forms.Label labelTrofoblastError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSerove_markery;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSerove_markery;
        public System.Windows.Forms.LinkLabel linkLabelSerove_markery_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelSerove_markery_RefResolver2;
        public System.Windows.Forms.Label labelSerove_markeryError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedP16;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedP16;
        public System.Windows.Forms.LinkLabel linkLabelP16_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelP16_RefResolver2;
        public System.Windows.Forms.Label labelP16Error;
        public System.Windows.Forms.Label label_comboBoxTypedStadium;
        /// <summary>
        /// comboBoxTypedStadium has a Label caption, whereas the neighbouring Rozsah and
        /// Specificke_stadium groups use CheckBox captions.
        /// </summary>
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedStadium;
        public System.Windows.Forms.LinkLabel linkLabelStadium_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelStadium_RefResolver2;
        public System.Windows.Forms.Label labelStadiumError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedRozsah;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedRozsah;
        public System.Windows.Forms.LinkLabel linkLabelRozsah_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelRozsah_RefResolver2;
        public System.Windows.Forms.Label labelRozsahError;
        public System.Windows.Forms.Label label_textBoxLekar;
        public System.Windows.Forms.TextBox textBoxLekar;
        public System.Windows.Forms.Label labelLekarError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPozn;
        public System.Windows.Forms.TextBox textBoxPozn;
        public System.Windows.Forms.Label labelPoznError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSpecificke_stadium;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSpecificke_stadium;
        public System.Windows.Forms.LinkLabel linkLabelSpecificke_stadium_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelSpecificke_stadium_RefResolver2;
        public System.Windows.Forms.Label labelSpecificke_stadiumError;
        public System.Windows.Forms.CheckBox checkBox_textBoxLecba_novotvaru;
        public System.Windows.Forms.TextBox textBoxLecba_novotvaru;
        public System.Windows.Forms.Label labelLecba_novotvaruError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedOdpoved;
        /// <summary>
        /// comboBoxTypedOdpoved is the last control group. It keeps the full pattern of CheckBox,
        /// combo, two LinkLabels and error Label.
        /// </summary>
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedOdpoved;
        public System.Windows.Forms.LinkLabel linkLabelOdpoved_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelOdpoved_RefResolver2;
        public System.Windows.Forms.Label labelOdpovedError;
        #endregion

		#region "Model"
		/// <summary>
		/// Holds the dgType being edited. It stays null until Model is assigned, because the
		/// constructor does not set it.
		/// </summary>
		private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgModel;
        /// <summary>
        /// Typed access to the edited object. The same reference is exposed untyped through
        /// Validatable.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType Model
        {
            get
            {
                // Returns the stored reference itself rather than a copy, so changes made through
                // it affect the object held by the control.
                return dgModel;
            }
            set
            {
                // Only stores the reference. Nothing in this setter binds the controls, validates,
                // or checks for null, so assigning null is accepted here.
                dgModel = value;
            }
        }
        /// <summary>
        /// Lets the base class reach the model as an IValidatable without knowing the dgType type.
        /// It has no setter of its own and always reflects the current Model.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                // Returns the same object as Model, which is null when Model has not been
                // assigned.
                return Model;
            }
        }
		
		/// <summary>
		/// Backing field for Profile. It starts as null because the constructor leaves it unset.
		/// </summary>
		private ValidationProfile profile;
		/// <summary>
		/// Plain read/write override with no side effects. Setting a new profile does not re-run
		/// binding or validation in this class.
		/// </summary>
		public override ValidationProfile Profile { 
			get { return profile; }
			set { profile = value; }
        }
		#endregion

		/// <summary>
		/// .ctor
		/// initializes UI components.
		/// NOTE - Ctx, Validatable, Model and Profile are not set.
		/// </summary>
		public UserControlDgType2()
        {
            // Builds all the fields declared above. Until this runs, every control field is null,
            // so the constructor must call it before anything else touches them.
            InitializeComponent();
        }

        /// <summary>
        /// Binds properties within ValidatingModel passed to the control, such as Text, SelectedItem, etc.
        /// WARNING - do not call directly, use Validatable/Model and Profile instead
        /// </summary>       
        public override void Bind(IValidatable model)
        {
            // The explicit cast throws InvalidCastException when the model is an IValidatable of
            // some other type. A null model passes through the cast as null, and the call then
            // receives a null dgType.
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType)model);
        }
    }
}
