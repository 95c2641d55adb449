/*
 * Declares a Windows Forms editor control for one `nclpskalVetaType` record, built on the generic
 * `UserControlBaseWithCtx` base with `Ctx` as its context type. Each record field gets a row of
 * public child controls: a caption, an editor and an error label. Optional fields use a checkbox
 * instead of a plain caption label. The model is held in a plain field and exposed to the base
 * class through `Validatable`, so validation reads the same object the caller assigned. `Bind`
 * narrows an untyped model to this record type before handing it to `BindExact`.
 */
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4;
using Dasta4.Nclp;

namespace Dasta4 {
    public partial class UserControlNclpskalVetaType : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Container typed as `IContainer`. It is public like every child control, so outside code
        /// can reach any part of the form directly.
        /// </summary>
        public IContainer components;
        /// <summary>
        /// The first two fields, Klic and Kodskal, have a plain `Label` caption. Every later field
        /// has a `CheckBox` caption instead, so only these two rows lack that toggle.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;
        public Label label_textBoxKodskal;
        public TextBox textBoxKodskal;
        public Label labelKodskalError;
        public CheckBox checkBox_textBoxKodskall;
        public TextBox textBoxKodskall;
        public Label labelKodskallError;
        public CheckBox checkBox_comboBoxTypedSex;
        /// <summary>
        /// Each row backed by a `ComboBoxTyped&lt;string&gt;` follows the same shape: a checkbox,
        /// the typed combo, and two `LinkLabel` controls with the RefResolver suffix, then the
        /// error label. The same pattern repeats for Udal, Stavtyp, Odber, Dieta, Algskal, Druhz
        /// and Frml.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedSex;
        public LinkLabel linkLabelSex_RefResolver;
        public LinkLabel linkLabelSex_RefResolver2;
        public Label labelSexError;
        public CheckBox checkBox_textBoxVekd;
        public TextBox textBoxVekd;
        public Label labelVekdError;
        public CheckBox checkBox_textBoxVekh;
        public TextBox textBoxVekh;
        public Label labelVekhError;
        public CheckBox checkBox_textBoxOdbtd;
        public TextBox textBoxOdbtd;
        public Label labelOdbtdError;
        public CheckBox checkBox_textBoxOdbth;
        public TextBox textBoxOdbth;
        public Label labelOdbthError;
        public CheckBox checkBox_comboBoxTypedUdal;
        public ComboBoxTyped<string> comboBoxTypedUdal;
        public LinkLabel linkLabelUdal_RefResolver;
        public LinkLabel linkLabelUdal_RefResolver2;
        public Label labelUdalError;
        public CheckBox checkBox_textBoxUdalj;
        public TextBox textBoxUdalj;
        public Label labelUdaljError;
        public CheckBox checkBox_textBoxUdaltd;
        public TextBox textBoxUdaltd;
        public Label labelUdaltdError;
        public CheckBox checkBox_textBoxUdalth;
        public TextBox textBoxUdalth;
        public Label labelUdalthError;
        public CheckBox checkBox_comboBoxTypedStavtyp;
        public ComboBoxTyped<string> comboBoxTypedStavtyp;
        public LinkLabel linkLabelStavtyp_RefResolver;
        public LinkLabel linkLabelStavtyp_RefResolver2;
        public Label labelStavtypError;
        public CheckBox checkBox_comboBoxTypedOdber;
        public ComboBoxTyped<string> comboBoxTypedOdber;
        public LinkLabel linkLabelOdber_RefResolver;
        public LinkLabel linkLabelOdber_RefResolver2;
        public Label labelOdberError;
        public CheckBox checkBox_comboBoxTypedDieta;
        public ComboBoxTyped<string> comboBoxTypedDieta;
        public LinkLabel linkLabelDieta_RefResolver;
        public LinkLabel linkLabelDieta_RefResolver2;
        public Label labelDietaError;
        public CheckBox checkBox_comboBoxTypedAlgskal;
        public ComboBoxTyped<string> comboBoxTypedAlgskal;
        public LinkLabel linkLabelAlgskal_RefResolver;
        public LinkLabel linkLabelAlgskal_RefResolver2;
        public Label labelAlgskalError;
        public CheckBox checkBox_textBoxPcassb;
        public TextBox textBoxPcassb;
        public Label labelPcassbError;
        public CheckBox checkBox_textBoxPhmot;
        public TextBox textBoxPhmot;
        public Label labelPhmotError;
        public CheckBox checkBox_textBoxPploch;
        public TextBox textBoxPploch;
        public Label labelPplochError;
        public CheckBox checkBox_textBoxVaha;
        public TextBox textBoxVaha;
        public Label labelVahaError;
        public CheckBox checkBox_linkLabelExS1;
        /// <summary>
        /// S1 through S8 form eight parallel rows. Each row edits its value through a `LinkLabelEx`
        /// rather than a text box, with its own checkbox and error label.
        /// </summary>
        public LinkLabelEx linkLabelExS1;
        public Label labelS1Error;
        public CheckBox checkBox_linkLabelExS2;
        public LinkLabelEx linkLabelExS2;
        public Label labelS2Error;
        public CheckBox checkBox_linkLabelExS3;
        public LinkLabelEx linkLabelExS3;
        public Label labelS3Error;
        public CheckBox checkBox_linkLabelExS4;
        public LinkLabelEx linkLabelExS4;
        public Label labelS4Error;
        public CheckBox checkBox_linkLabelExS5;
        public LinkLabelEx linkLabelExS5;
        public Label labelS5Error;
        public CheckBox checkBox_linkLabelExS6;
        public LinkLabelEx linkLabelExS6;
        public Label labelS6Error;
        public CheckBox checkBox_linkLabelExS7;
        public LinkLabelEx linkLabelExS7;
        public Label labelS7Error;
        public CheckBox checkBox_linkLabelExS8;
        public LinkLabelEx linkLabelExS8;
        public Label labelS8Error;
        public CheckBox checkBox_comboBoxTypedDruhz;
        public ComboBoxTyped<string> comboBoxTypedDruhz;
        public LinkLabel linkLabelDruhz_RefResolver;
        public LinkLabel linkLabelDruhz_RefResolver2;
        public Label labelDruhzError;
        public CheckBox checkBox_nullableDatePickerPlati_od;
        /// <summary>
        /// Plati_od, Plati_do and Dat_zmen use `NullableDatePicker`, so a date row can hold no date
        /// at all instead of a default one.
        /// </summary>
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        public CheckBox checkBox_nullableDatePickerDat_zmen;
        public NullableDatePicker nullableDatePickerDat_zmen;
        public Label labelDat_zmenError;
        public CheckBox checkBox_nullableBigIntegerTextBoxStav;
        /// <summary>
        /// Stav and Aktual use `NullableBigIntegerTextBox`, so these two rows accept integers
        /// beyond the range of `long` as well as an empty value.
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxStav;
        public Label labelStavError;
        public CheckBox checkBox_nullableBigIntegerTextBoxAktual;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxAktual;
        public Label labelAktualError;
        public CheckBox checkBox_textBoxNjl;
        public TextBox textBoxNjl;
        public Label labelNjlError;
        public CheckBox checkBox_textBoxPrepfak;
        public TextBox textBoxPrepfak;
        public Label labelPrepfakError;
        public CheckBox checkBox_textBoxLabl;
        public TextBox textBoxLabl;
        public Label labelLablError;
        public CheckBox checkBox_comboBoxTypedFrml;
        public ComboBoxTyped<string> comboBoxTypedFrml;
        public LinkLabel linkLabelFrml_RefResolver;
        public LinkLabel linkLabelFrml_RefResolver2;
        public Label labelFrmlError;
        public CheckBox checkBox_textBoxHodtext;
        public TextBox textBoxHodtext;
        public Label labelHodtextError;
        public CheckBox checkBox_textBoxHodod;
        public TextBox textBoxHodod;
        public Label labelHododError;
        public CheckBox checkBox_textBoxHoddo;
        public TextBox textBoxHoddo;
        public Label labelHoddoError;

        /// <summary>
        /// Backing store for `Model`. It starts as null and stays null until a caller assigns it.
        /// </summary>
        private nclpskalVetaType _model;
        /// <summary>
        /// Plain get/set with no checks. Assigning a new record does not refresh the child
        /// controls, and assigning null is accepted.
        /// </summary>
        public nclpskalVetaType Model {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Returns the same object as `Model`, so the base class validates exactly what was last
        /// assigned. Before any assignment it returns null.
        /// </summary>
        public override IValidatable Validatable {
            get { return Model; }
        }

        /// <summary>
        /// Backing store for `Profile`. It starts as null and is only stored and returned here.
        /// </summary>
        private ValidationProfile _profile;
        public override ValidationProfile Profile {
            get { return _profile; }
            set { _profile = value; }
        }

        /// <summary>
        /// `InitializeComponent` must run first so that every public control field exists before
        /// any binding call touches it.
        /// </summary>
        public UserControlNclpskalVetaType()
            : base() {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws `InvalidCastException` when passed any other `IValidatable` type. A null
        /// argument passes the reference cast unchanged and reaches `BindExact` as null.
        /// </summary>
        public override void Bind(IValidatable model) {
            BindExact((nclpskalVetaType)model);
        }
    }
}
