/*
 * Edits one predaoType model in a Windows Forms user control. Each model field gets a checkbox
 * that switches it on or off, an input (a text box, a nullable date picker or a nullable
 * big-integer text box) and a red label for that field's validation message. The constructor
 * builds the controls, and BindExact then loads the model into them, shows each field's validation
 * result and attaches handlers. Edits flow from the controls through the per-field Changed methods
 * and checkbox handlers into Model. The model's PropertyChanged flows back through
 * ModelPropertyChanged into the controls. At bind time a null model value means the field is
 * switched off, and ToString joins the texts of the child controls.
 */
using System;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Numerics;
using System.Data;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace Dasta4
{
    /// <summary>
    ///  predaoType
    /// </summary>
    public class UserControlPredaoType : UserControlBaseWithCtx<Ctx>
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		public System.ComponentModel.IContainer components;
		/// <summary>
        /// CheckBox active for textBoxPredcabg control
        /// </summary>
		public CheckBox checkBox_textBoxPredcabg;
        /// <summary>
        /// Optional input for predcabg (Předchocí operace koronárního bypassu (CABG), hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ výkonu 4 a 7))
        /// </summary>
        public TextBox textBoxPredcabg;
        /// <summary>
        /// Label for displaying validation error messages for textBoxPredcabg 
        /// </summary>
        public Label labelPredcabgError;
        /// <summary>
        /// CheckBox active for nullableDatePickerPredcabg_d control
        /// </summary>
        public CheckBox checkBox_nullableDatePickerPredcabg_d;
        /// <summary>
        /// Optional input for predcabg dateTime based on DatePicker control. (Do not use directly, use .Value property instead.)
        /// </summary>
        public NullableDatePicker nullableDatePickerPredcabg_d;
        /// <summary>
        /// Label for displaying validation error messages for nullableDatePickerPredcabg_d 
        /// </summary>
        public Label labelPredcabg_dError;
        /// <summary>
        /// CheckBox active for textBoxSavr control
        /// </summary>
        public CheckBox checkBox_textBoxSavr;
        /// <summary>
        /// Optional input for savr (Předchozí intervence na aortální chlopni (SAVR) (pouze pro typ výkonu 4))
        /// </summary>
        public TextBox textBoxSavr;
        /// <summary>
        /// Label for displaying validation error messages for textBoxSavr 
        /// </summary>
        public Label labelSavrError;
        /// <summary>
        /// CheckBox active for nullableDatePickerSavr_d control
        /// </summary>
        public CheckBox checkBox_nullableDatePickerSavr_d;
        /// <summary>
        /// Optional input for savr dateTime based on DatePicker control. (Do not use directly, use .Value property instead.)
        /// </summary>
        public NullableDatePicker nullableDatePickerSavr_d;
        /// <summary>
        /// Label for displaying validation error messages for nullableDatePickerSavr_d 
        /// </summary>
        public Label labelSavr_dError;
        /// <summary>
        /// CheckBox active for textBoxSavr_implantat control
        /// </summary>
        public CheckBox checkBox_textBoxSavr_implantat;
        /// <summary>
        /// Optional input for savr_implantat (Typ implantátu (SAVR) dle číselníku)
        /// </summary>
        public TextBox textBoxSavr_implantat;
        /// <summary>
        /// Label for displaying validation error messages for textBoxSavr_implantat 
        /// </summary>
        public Label labelSavr_implantatError;
        /// <summary>
        /// CheckBox active for nullableBigIntegerTextBoxSavr_vel control
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxSavr_vel;
        /// <summary>
        /// Optional input for savr_vel (Velikost chlopně (SAVR) [mm] (pouze pro typ výkonu 4))
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxSavr_vel;
        /// <summary>
        /// Label for displaying validation error messages for nullableBigIntegerTextBoxSavr_vel 
        /// </summary>
        public Label labelSavr_velError;
        /// <summary>
        /// CheckBox active for textBoxTavi control
        /// </summary>
        public CheckBox checkBox_textBoxTavi;
        /// <summary>
        /// Optional input for tavi (Předchozí TAVI (pouze pro typ výkonu 4))
        /// </summary>
        public TextBox textBoxTavi;
        /// <summary>
        /// Label for displaying validation error messages for textBoxTavi 
        /// </summary>
        public Label labelTaviError;
        /// <summary>
        /// CheckBox active for nullableDatePickerTavi_d control
        /// </summary>
        public CheckBox checkBox_nullableDatePickerTavi_d;
        /// <summary>
        /// Optional input for tavi dateTime based on DatePicker control. (Do not use directly, use .Value property instead.)
        /// </summary>
        public NullableDatePicker nullableDatePickerTavi_d;
        /// <summary>
        /// Label for displaying validation error messages for nullableDatePickerTavi_d 
        /// </summary>
        public Label labelTavi_dError;
        /// <summary>
        /// CheckBox active for textBoxTavi_implantat control
        /// </summary>
        public CheckBox checkBox_textBoxTavi_implantat;
        /// <summary>
        /// Optional input for tavi_implantat (Typ implantátu (TAVI) dle číselníku)
        /// </summary>
        public TextBox textBoxTavi_implantat;
        /// <summary>
        /// Label for displaying validation error messages for textBoxTavi_implantat 
        /// </summary>
        public Label labelTavi_implantatError;
        /// <summary>
        /// CheckBox active for nullableBigIntegerTextBoxTavi_vel control
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxTavi_vel;
        /// <summary>
        /// Optional input for tavi_vel (Velikost chlopně (TAVI) [mm] (pouze pro typ výkonu 4))
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxTavi_vel;
        /// <summary>
        /// Label for displaying validation error messages for nullableBigIntegerTextBoxTavi_vel 
        /// </summary>
        public Label labelTavi_velError;
        /// <summary>
        /// CheckBox active for textBoxBalon_ao control
        /// </summary>
        public CheckBox checkBox_textBoxBalon_ao;
        /// <summary>
        /// Optional input for balon_ao (Použitá balonová angioplastika na aortální chlopni v posledních 6 měsících, hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ výkonu 4))
        /// </summary>
        public TextBox textBoxBalon_ao;
        /// <summary>
        /// Label for displaying validation error messages for textBoxBalon_ao 
        /// </summary>
        public Label labelBalon_aoError;
        /// <summary>
        /// CheckBox active for textBoxPredpci control
        /// </summary>
        public CheckBox checkBox_textBoxPredpci;
        /// <summary>
        /// Optional input for predpci (Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7))
        /// </summary>
        public TextBox textBoxPredpci;
        /// <summary>
        /// Label for displaying validation error messages for textBoxPredpci 
        /// </summary>
        public Label labelPredpciError;
        /// <summary>
        /// CheckBox active for nullableDatePickerPredpci_d control
        /// </summary>
        public CheckBox checkBox_nullableDatePickerPredpci_d;
        /// <summary>
        /// Optional input for predpci dateTime based on DatePicker control. (Do not use directly, use .Value property instead.)
        /// </summary>
        public NullableDatePicker nullableDatePickerPredpci_d;
        /// <summary>
        /// Label for displaying validation error messages for nullableDatePickerPredpci_d 
        /// </summary>
        public Label labelPredpci_dError;
		/// <summary>
        /// Underlying predaoType
        /// </summary>
        private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predaoType @m_Model;
		/// <summary>
        /// Underlying typed predaoType
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predaoType Model
        {
			// Every handler and validator call in this class reads the model through this getter
			// at the moment it runs, so they act on whatever reference is current.
			get { return m_Model; }
			// Assigning here only replaces the reference: no control is refilled and the
			// PropertyChanged subscription stays on the earlier model. Setting Model to an
			// instance and then calling BindExact with that same instance makes BindExact return
			// at once without binding anything. The public Changed methods write through Model, so
			// calling one while Model is null throws NullReferenceException.
			set { m_Model = value; }
        }
        /// <summary>
        /// This returns the bound model and is null until Bind has been called.
        /// </summary>
        public override IValidatable Validatable
        {
            // The property reads Model on each call, so it follows any later assignment to Model.
            get { return Model; }
        }
		/// <summary>
		/// Starts null and is changed only through Profile.
		/// </summary>
		private ValidationProfile m_Profile;
        /// <summary>
        /// The profile is only stored here. Nothing in this class reads it.
        /// </summary>
        public override ValidationProfile Profile
        {
			get { return m_Profile; }
            set { m_Profile = value; }
        }
		/// <summary>
        /// .ctor UserControlPredaoType
        /// </summary>
		public UserControlPredaoType()
        {
            // The controls are created here but stay empty until Bind supplies a model.
            InitializeComponent();
        }
        /// <summary>
        /// Set values of controls from underlaying predaoType model
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException when the model is not a predaoType, and a null
            // model gets through the cast.
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predaoType)model);
        }
		/// <summary>
        /// Set values of controls from underlaying predaoType model
        /// </summary>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predaoType model)
        {
			// Rebinding the same instance returns here, so its controls are not refilled and its
			// event handlers are not added a second time.
			if(Model == model) return;
            // On a fresh control Model is still null, so BindExact(null) compares equal and
            // returns before touching any control. Model is assigned before anything else because
            // the validator delegates and every handler below read Model rather than the
            // parameter.
            Model = model;


            // Validation runs first, so the error label reflects the model as received, before any
            // control has touched it.
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredcabg), labelPredcabgError);
            // The text is set before TextChanged and KeyUp are hooked up, so loading the model
            // value here does not run TextBoxPredcabgChanged and write the value straight back.
            textBoxPredcabg.Text = Model.predcabg;
            // The checkbox and the enabled state follow the model: a null value means the field is
            // switched off.
            textBoxPredcabg.Enabled = checkBox_textBoxPredcabg.Checked = Model.predcabg != null;
            // TextChanged and KeyUp both call the same handler. The handler derives everything
            // from the current text, so running it twice for one keystroke leaves the same result.
            textBoxPredcabg.TextChanged += (o, e) => TextBoxPredcabgChanged();
            // KeyUp also fires for keys that change no text, such as arrow or shift keys; the
            // handler then writes the unchanged text back and validates again.
            textBoxPredcabg.KeyUp += (o, e) => TextBoxPredcabgChanged();
            // Checking the box copies the current text into the model as it is, so an empty box
            // stores an empty string here. The Changed handler would store null instead.
            // Unchecking always stores null. The error label is shown only while the field is
            // switched on.
            checkBox_textBoxPredcabg.CheckedChanged += (e, o) =>
            {
                // The assignment runs right to left: the text box's Enabled is set from Checked,
                // then the label's Visible takes that same value, so both follow the checkbox
                // together.
                labelPredcabgError.Visible = textBoxPredcabg.Enabled = checkBox_textBoxPredcabg.Checked;
                if (checkBox_textBoxPredcabg.Checked)
                {
                    Model.predcabg = textBoxPredcabg.Text;
                    // Focus moves into the box right after ticking, so the user can type at once.
                    textBoxPredcabg.Select();
                }
                else
                {
                    // Unticking leaves the typed text visible in the disabled box while the model
                    // holds null, unless a PropertyChanged round trip through ModelPropertyChanged
                    // sets Text to null and clears it.
                    Model.predcabg = null;
                } 
            };
			// This repeats the state already set above. Because the value is unchanged,
			// CheckedChanged is not raised and the model is not rewritten during binding.
			checkBox_textBoxPredcabg.Checked = textBoxPredcabg.Enabled = Model.predcabg != null;
            // Every field is bound in the same order: validate into its label, load the control,
            // set the checkbox and the enabled or visible state, attach the control's handlers,
            // attach the checkbox handler, then assign the checkbox state again. Keeping that
            // order is what stops loading from writing values back into the model.
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredcabg_d), labelPredcabg_dError);
            // The picker is assigned only for a non-null date. With no date it keeps its own
            // value, and checking the box later copies that value into the model.
            if (Model.predcabg_d != null) nullableDatePickerPredcabg_d.Value = (obvaRel.Xsd.AtomicTypes.Date)Model.predcabg_d;
            // Date fields are hidden rather than disabled when switched off, unlike the text and
            // number fields.
            nullableDatePickerPredcabg_d.Visible = checkBox_nullableDatePickerPredcabg_d.Checked = Model.predcabg_d != null;
            // The handler is attached after the initial Value is set, so loading the date does not
            // write it back to the model.
            nullableDatePickerPredcabg_d.ValueChanged += (o, e) => NullableDatePickerPredcabg_dChanged();
            // This handler does not run VerticalFlowLayout.DoLayout, which BindExact calls once
            // after all fields are bound.
            checkBox_nullableDatePickerPredcabg_d.CheckedChanged += (e, o) =>
            {
                // Hiding rather than disabling means a switched-off date shows neither picker nor
                // error label, leaving only its checkbox.
                labelPredcabg_dError.Visible = nullableDatePickerPredcabg_d.Visible = checkBox_nullableDatePickerPredcabg_d.Checked;
                if (checkBox_nullableDatePickerPredcabg_d.Checked)
                {
                    // A null picker Value leaves the model null while the box stays ticked and the
                    // picker shown. Only NullableDatePickerPredcabg_dChanged unticks on a null
                    // date, and it runs on ValueChanged, not here.
                    Model.predcabg_d = nullableDatePickerPredcabg_d.Value;
                    // Select runs only when ticking; unticking does not move focus.
                    nullableDatePickerPredcabg_d.Select();
                }
                else
                {
                    Model.predcabg_d = null;
                } 
            };
			// As with the text field, this repeats the state already set, so CheckedChanged is not
			// raised and the model keeps its date.
			checkBox_nullableDatePickerPredcabg_d.Checked = nullableDatePickerPredcabg_d.Visible = Model.predcabg_d != null;
            // savr repeats the predcabg text-field sequence with its own controls and validator.
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr), labelSavrError);
            // Text set to null shows an empty box. A model value of "" also shows an empty box,
            // but since only null switches the field off, that box is ticked and enabled and the
            // model keeps "".
            textBoxSavr.Text = Model.savr;
            // Enabled and Checked share one value, so after binding the box is editable exactly
            // when the model has a savr value.
            textBoxSavr.Enabled = checkBox_textBoxSavr.Checked = Model.savr != null;
            textBoxSavr.TextChanged += (o, e) => TextBoxSavrChanged();
            textBoxSavr.KeyUp += (o, e) => TextBoxSavrChanged();
            checkBox_textBoxSavr.CheckedChanged += (e, o) =>
            {
                labelSavrError.Visible = textBoxSavr.Enabled = checkBox_textBoxSavr.Checked;
                if (checkBox_textBoxSavr.Checked)
                {
                    Model.savr = textBoxSavr.Text;
                    textBoxSavr.Select();
                }
                else
                {
                    Model.savr = null;
                } 
            };
			checkBox_textBoxSavr.Checked = textBoxSavr.Enabled = Model.savr != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr_d), labelSavr_dError);
            // Here the date is cast to obvaRel.Xsd.AtomicTypes.Date, whereas ModelPropertyChanged
            // passes Model.savr_d to the picker without a cast.
            if (Model.savr_d != null) nullableDatePickerSavr_d.Value = (obvaRel.Xsd.AtomicTypes.Date)Model.savr_d;
            nullableDatePickerSavr_d.Visible = checkBox_nullableDatePickerSavr_d.Checked = Model.savr_d != null;
            nullableDatePickerSavr_d.ValueChanged += (o, e) => NullableDatePickerSavr_dChanged();
            checkBox_nullableDatePickerSavr_d.CheckedChanged += (e, o) =>
            {
                labelSavr_dError.Visible = nullableDatePickerSavr_d.Visible = checkBox_nullableDatePickerSavr_d.Checked;
                if (checkBox_nullableDatePickerSavr_d.Checked)
                {
                    Model.savr_d = nullableDatePickerSavr_d.Value;
                    nullableDatePickerSavr_d.Select();
                }
                else
                {
                    Model.savr_d = null;
                } 
            };
			checkBox_nullableDatePickerSavr_d.Checked = nullableDatePickerSavr_d.Visible = Model.savr_d != null;
            // savr_implantat is a plain text field like savr, and the same sequence applies.
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr_implantat), labelSavr_implantatError);
            textBoxSavr_implantat.Text = Model.savr_implantat;
            textBoxSavr_implantat.Enabled = checkBox_textBoxSavr_implantat.Checked = Model.savr_implantat != null;
            textBoxSavr_implantat.TextChanged += (o, e) => TextBoxSavr_implantatChanged();
            textBoxSavr_implantat.KeyUp += (o, e) => TextBoxSavr_implantatChanged();
            checkBox_textBoxSavr_implantat.CheckedChanged += (e, o) =>
            {
                labelSavr_implantatError.Visible = textBoxSavr_implantat.Enabled = checkBox_textBoxSavr_implantat.Checked;
                if (checkBox_textBoxSavr_implantat.Checked)
                {
                    Model.savr_implantat = textBoxSavr_implantat.Text;
                    textBoxSavr_implantat.Select();
                }
                else
                {
                    Model.savr_implantat = null;
                } 
            };
			checkBox_textBoxSavr_implantat.Checked = textBoxSavr_implantat.Enabled = Model.savr_implantat != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr_vel), labelSavr_velError);
            // The number box is assigned only for a non-null size, cast to BigInteger. With no
            // size the box keeps its current value.
            if (Model.savr_vel != null) nullableBigIntegerTextBoxSavr_vel.Value = (System.Numerics.BigInteger)Model.savr_vel;
            // Sizes follow the text-field pattern: the field is disabled, not hidden, when there
            // is no value.
            nullableBigIntegerTextBoxSavr_vel.Enabled = checkBox_nullableBigIntegerTextBoxSavr_vel.Checked = Model.savr_vel != null;
            // Number boxes are hooked to TextChanged and KeyUp like text boxes, not to
            // ValueChanged like the date pickers. The handler reads Value each time rather than
            // the raw text.
            nullableBigIntegerTextBoxSavr_vel.TextChanged += (o, e) => NullableBigIntegerTextBoxSavr_velChanged();
            nullableBigIntegerTextBoxSavr_vel.KeyUp += (o, e) => NullableBigIntegerTextBoxSavr_velChanged();
            checkBox_nullableBigIntegerTextBoxSavr_vel.CheckedChanged += (e, o) =>
            {
                // As with text fields this sets Enabled, not Visible, so a switched-off number box
                // keeps its place in the layout and still shows its last number.
                labelSavr_velError.Visible = nullableBigIntegerTextBoxSavr_vel.Enabled = checkBox_nullableBigIntegerTextBoxSavr_vel.Checked;
                if (checkBox_nullableBigIntegerTextBoxSavr_vel.Checked)
                {
                    // Checking the box stores whatever Value the number box holds. This can be
                    // null when the box has no number in it.
                    Model.savr_vel = nullableBigIntegerTextBoxSavr_vel.Value;
                    nullableBigIntegerTextBoxSavr_vel.Select();
                }
                else
                {
                    // Unticking leaves the shown number in the disabled box while the model size
                    // is null, unless a PropertyChanged round trip through ModelPropertyChanged
                    // passes null to the box.
                    Model.savr_vel = null;
                } 
            };
			checkBox_nullableBigIntegerTextBoxSavr_vel.Checked = nullableBigIntegerTextBoxSavr_vel.Enabled = Model.savr_vel != null;
            // tavi and the fields after it repeat the sequences above: text fields for tavi,
            // tavi_implantat, balon_ao and predpci, date pickers for tavi_d and predpci_d, and a
            // number box for tavi_vel.
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi), labelTaviError);
            textBoxTavi.Text = Model.tavi;
            textBoxTavi.Enabled = checkBox_textBoxTavi.Checked = Model.tavi != null;
            textBoxTavi.TextChanged += (o, e) => TextBoxTaviChanged();
            textBoxTavi.KeyUp += (o, e) => TextBoxTaviChanged();
            checkBox_textBoxTavi.CheckedChanged += (e, o) =>
            {
                labelTaviError.Visible = textBoxTavi.Enabled = checkBox_textBoxTavi.Checked;
                if (checkBox_textBoxTavi.Checked)
                {
                    Model.tavi = textBoxTavi.Text;
                    textBoxTavi.Select();
                }
                else
                {
                    Model.tavi = null;
                } 
            };
			checkBox_textBoxTavi.Checked = textBoxTavi.Enabled = Model.tavi != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi_d), labelTavi_dError);
            if (Model.tavi_d != null) nullableDatePickerTavi_d.Value = (obvaRel.Xsd.AtomicTypes.Date)Model.tavi_d;
            nullableDatePickerTavi_d.Visible = checkBox_nullableDatePickerTavi_d.Checked = Model.tavi_d != null;
            nullableDatePickerTavi_d.ValueChanged += (o, e) => NullableDatePickerTavi_dChanged();
            checkBox_nullableDatePickerTavi_d.CheckedChanged += (e, o) =>
            {
                labelTavi_dError.Visible = nullableDatePickerTavi_d.Visible = checkBox_nullableDatePickerTavi_d.Checked;
                if (checkBox_nullableDatePickerTavi_d.Checked)
                {
                    Model.tavi_d = nullableDatePickerTavi_d.Value;
                    nullableDatePickerTavi_d.Select();
                }
                else
                {
                    Model.tavi_d = null;
                } 
            };
			checkBox_nullableDatePickerTavi_d.Checked = nullableDatePickerTavi_d.Visible = Model.tavi_d != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi_implantat), labelTavi_implantatError);
            textBoxTavi_implantat.Text = Model.tavi_implantat;
            textBoxTavi_implantat.Enabled = checkBox_textBoxTavi_implantat.Checked = Model.tavi_implantat != null;
            textBoxTavi_implantat.TextChanged += (o, e) => TextBoxTavi_implantatChanged();
            textBoxTavi_implantat.KeyUp += (o, e) => TextBoxTavi_implantatChanged();
            checkBox_textBoxTavi_implantat.CheckedChanged += (e, o) =>
            {
                labelTavi_implantatError.Visible = textBoxTavi_implantat.Enabled = checkBox_textBoxTavi_implantat.Checked;
                if (checkBox_textBoxTavi_implantat.Checked)
                {
                    Model.tavi_implantat = textBoxTavi_implantat.Text;
                    textBoxTavi_implantat.Select();
                }
                else
                {
                    Model.tavi_implantat = null;
                } 
            };
			checkBox_textBoxTavi_implantat.Checked = textBoxTavi_implantat.Enabled = Model.tavi_implantat != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi_vel), labelTavi_velError);
            // Like savr_vel, a null size leaves the number box at its current value, and the
            // Enabled state set next is what marks the field off.
            if (Model.tavi_vel != null) nullableBigIntegerTextBoxTavi_vel.Value = (System.Numerics.BigInteger)Model.tavi_vel;
            nullableBigIntegerTextBoxTavi_vel.Enabled = checkBox_nullableBigIntegerTextBoxTavi_vel.Checked = Model.tavi_vel != null;
            nullableBigIntegerTextBoxTavi_vel.TextChanged += (o, e) => NullableBigIntegerTextBoxTavi_velChanged();
            nullableBigIntegerTextBoxTavi_vel.KeyUp += (o, e) => NullableBigIntegerTextBoxTavi_velChanged();
            checkBox_nullableBigIntegerTextBoxTavi_vel.CheckedChanged += (e, o) =>
            {
                labelTavi_velError.Visible = nullableBigIntegerTextBoxTavi_vel.Enabled = checkBox_nullableBigIntegerTextBoxTavi_vel.Checked;
                if (checkBox_nullableBigIntegerTextBoxTavi_vel.Checked)
                {
                    Model.tavi_vel = nullableBigIntegerTextBoxTavi_vel.Value;
                    nullableBigIntegerTextBoxTavi_vel.Select();
                }
                else
                {
                    Model.tavi_vel = null;
                } 
            };
			checkBox_nullableBigIntegerTextBoxTavi_vel.Checked = nullableBigIntegerTextBoxTavi_vel.Enabled = Model.tavi_vel != null;
            // Nothing in this control limits what can be typed into balon_ao; any check of the
            // value comes from Model.ValidateBalon_ao through SetValidationResult.
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateBalon_ao), labelBalon_aoError);
            textBoxBalon_ao.Text = Model.balon_ao;
            textBoxBalon_ao.Enabled = checkBox_textBoxBalon_ao.Checked = Model.balon_ao != null;
            textBoxBalon_ao.TextChanged += (o, e) => TextBoxBalon_aoChanged();
            textBoxBalon_ao.KeyUp += (o, e) => TextBoxBalon_aoChanged();
            checkBox_textBoxBalon_ao.CheckedChanged += (e, o) =>
            {
                labelBalon_aoError.Visible = textBoxBalon_ao.Enabled = checkBox_textBoxBalon_ao.Checked;
                if (checkBox_textBoxBalon_ao.Checked)
                {
                    Model.balon_ao = textBoxBalon_ao.Text;
                    textBoxBalon_ao.Select();
                }
                else
                {
                    Model.balon_ao = null;
                } 
            };
			checkBox_textBoxBalon_ao.Checked = textBoxBalon_ao.Enabled = Model.balon_ao != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredpci), labelPredpciError);
            textBoxPredpci.Text = Model.predpci;
            textBoxPredpci.Enabled = checkBox_textBoxPredpci.Checked = Model.predpci != null;
            textBoxPredpci.TextChanged += (o, e) => TextBoxPredpciChanged();
            textBoxPredpci.KeyUp += (o, e) => TextBoxPredpciChanged();
            checkBox_textBoxPredpci.CheckedChanged += (e, o) =>
            {
                labelPredpciError.Visible = textBoxPredpci.Enabled = checkBox_textBoxPredpci.Checked;
                if (checkBox_textBoxPredpci.Checked)
                {
                    Model.predpci = textBoxPredpci.Text;
                    textBoxPredpci.Select();
                }
                else
                {
                    Model.predpci = null;
                } 
            };
			checkBox_textBoxPredpci.Checked = textBoxPredpci.Enabled = Model.predpci != null;
            // predpci_d follows the predcabg_d sequence, including skipping the picker assignment
            // when the model has no date.
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredpci_d), labelPredpci_dError);
            if (Model.predpci_d != null) nullableDatePickerPredpci_d.Value = (obvaRel.Xsd.AtomicTypes.Date)Model.predpci_d;
            nullableDatePickerPredpci_d.Visible = checkBox_nullableDatePickerPredpci_d.Checked = Model.predpci_d != null;
            nullableDatePickerPredpci_d.ValueChanged += (o, e) => NullableDatePickerPredpci_dChanged();
            checkBox_nullableDatePickerPredpci_d.CheckedChanged += (e, o) =>
            {
                labelPredpci_dError.Visible = nullableDatePickerPredpci_d.Visible = checkBox_nullableDatePickerPredpci_d.Checked;
                if (checkBox_nullableDatePickerPredpci_d.Checked)
                {
                    Model.predpci_d = nullableDatePickerPredpci_d.Value;
                    nullableDatePickerPredpci_d.Select();
                }
                else
                {
                    Model.predpci_d = null;
                } 
            };
			// After this the model's PropertyChanged is subscribed, so nothing loaded above could
			// reach ModelPropertyChanged. That cast to INotifyPropertyChanged throws
			// InvalidCastException for a model that does not implement it, and it uses the
			// parameter, which by then is the same reference as Model.
			checkBox_nullableDatePickerPredpci_d.Checked = nullableDatePickerPredpci_d.Visible = Model.predpci_d != null;
            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            // Layout runs after every Visible flag is final, because hidden date pickers change
            // the vertical flow.
            VerticalFlowLayout.DoLayout(this);
            // OnBound is raised only after controls, handlers and layout are all in place.
            OnBound();
        }
        /// <summary>
        /// Updates controls and validation results when a property of the model changes
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // The chain matches exact property names. Any other name, including null or an empty
            // string, updates nothing, even though by the INotifyPropertyChanged convention those
            // mean all properties changed. Only the input control and its label are set here; no
            // checkbox is assigned directly.
            if (e.PropertyName == "predcabg")
            {
                // Setting Text raises TextChanged, which runs TextBoxPredcabgChanged and writes
                // the text back to the model, mapping an empty string to null.
                textBoxPredcabg.Text = Model.predcabg;
                // By now the text handler may already have rewritten the model, so this validates
                // the final value. For example, if the model is set to "" while the box shows "1",
                // the box clears, the handler stores null and unticks the box, and the model ends
                // null. If the box was already empty, Text does not change, no TextChanged is
                // raised, and the model keeps "".
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredcabg), labelPredcabgError);
            }
            else if (e.PropertyName == "predcabg_d")
            {
                // Unlike BindExact, this assigns null dates to the picker as well, so a cleared
                // model value clears the picker.
                nullableDatePickerPredcabg_d.Value = Model.predcabg_d;
                // If the picker raises ValueChanged for this assignment,
                // NullableDatePickerPredcabg_dChanged has already written the date back, set the
                // checkbox and validated; this call repeats the validation against the same model
                // value.
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredcabg_d), labelPredcabg_dError);
            }
            else if (e.PropertyName == "savr")
            {
                // The text branches for savr, savr_implantat, tavi, tavi_implantat, balon_ao and
                // predpci follow the predcabg pattern: setting Text runs the text handler whenever
                // the shown text differs.
                textBoxSavr.Text = Model.savr;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr), labelSavrError);
            }
            else if (e.PropertyName == "savr_d")
            {
                nullableDatePickerSavr_d.Value = Model.savr_d;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr_d), labelSavr_dError);
            }
            else if (e.PropertyName == "savr_implantat")
            {
                textBoxSavr_implantat.Text = Model.savr_implantat;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr_implantat), labelSavr_implantatError);
            }
            else if (e.PropertyName == "savr_vel")
            {
                // A null size is passed to the number box here too, unlike BindExact, which skips
                // null sizes, and no cast is applied.
                nullableBigIntegerTextBoxSavr_vel.Value = Model.savr_vel;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr_vel), labelSavr_velError);
            }
            else if (e.PropertyName == "tavi")
            {
                textBoxTavi.Text = Model.tavi;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi), labelTaviError);
            }
            else if (e.PropertyName == "tavi_d")
            {
                nullableDatePickerTavi_d.Value = Model.tavi_d;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi_d), labelTavi_dError);
            }
            else if (e.PropertyName == "tavi_implantat")
            {
                textBoxTavi_implantat.Text = Model.tavi_implantat;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi_implantat), labelTavi_implantatError);
            }
            else if (e.PropertyName == "tavi_vel")
            {
                // tavi_vel mirrors savr_vel, with the null size passed to the box as well.
                nullableBigIntegerTextBoxTavi_vel.Value = Model.tavi_vel;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi_vel), labelTavi_velError);
            }
            else if (e.PropertyName == "balon_ao")
            {
                textBoxBalon_ao.Text = Model.balon_ao;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateBalon_ao), labelBalon_aoError);
            }
            else if (e.PropertyName == "predpci")
            {
                textBoxPredpci.Text = Model.predpci;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredpci), labelPredpciError);
            }
            else if (e.PropertyName == "predpci_d")
            {
                nullableDatePickerPredpci_d.Value = Model.predpci_d;
                SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredpci_d), labelPredpci_dError);
            }
        }
        /// <summary>
        /// TextBoxPredcabgChanged
        /// </summary>
        public void TextBoxPredcabgChanged()
        {
            // An empty box is stored as null, so clearing the text switches the field off instead
            // of storing an empty string.
            Model.predcabg = textBoxPredcabg.Text == "" ? null : textBoxPredcabg.Text;
            // Setting Checked to false raises CheckedChanged, which stores null again, disables
            // the box and hides the error label. Setting it to true copies the same text, so the
            // model ends with the same value.
            checkBox_textBoxPredcabg.Checked = Model.predcabg != null;
            // Validation runs after the checkbox assignment, so it sees the model after any
            // CheckedChanged write. When the box has just been unticked, CheckedChanged has
            // already hidden the label before this result is set.
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredcabg), labelPredcabgError);
        }
        /// <summary>
        /// NullableDatePickerPredcabg_dChanged
        /// </summary>
        public void NullableDatePickerPredcabg_dChanged()
        {
            // The picker's Value goes to the model unchanged, so a null Value clears the date.
            Model.predcabg_d = nullableDatePickerPredcabg_d.Value;
            // Clearing the date unchecks the box, and CheckedChanged then hides the picker.
            checkBox_nullableDatePickerPredcabg_d.Checked = Model.predcabg_d != null;
            // For a null date, CheckedChanged has already hidden the picker and its label before
            // this validation runs.
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredcabg_d), labelPredcabg_dError);
        }
        /// <summary>
        /// TextBoxSavrChanged
        /// </summary>
        public void TextBoxSavrChanged()
        {
            // With the box ticked and empty, typing "1" stores "1". Deleting it stores null and
            // unticks the box, and CheckedChanged then disables the text box, so the user must
            // tick it again to type.
            Model.savr = textBoxSavr.Text == "" ? null : textBoxSavr.Text;
            // When this runs with text while the box is unticked, for example after
            // ModelPropertyChanged loads "1" into a disabled box, the box becomes ticked and
            // CheckedChanged enables the text box and stores the same text again.
            checkBox_textBoxSavr.Checked = Model.savr != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr), labelSavrError);
        }
        /// <summary>
        /// NullableDatePickerSavr_dChanged
        /// </summary>
        public void NullableDatePickerSavr_dChanged()
        {
            Model.savr_d = nullableDatePickerSavr_d.Value;
            // When this runs with a non-null date while the box is unticked, ticking it makes
            // CheckedChanged show the picker and label, select the picker and store the same date
            // into the model a second time.
            checkBox_nullableDatePickerSavr_d.Checked = Model.savr_d != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr_d), labelSavr_dError);
        }
        /// <summary>
        /// TextBoxSavr_implantatChanged
        /// </summary>
        public void TextBoxSavr_implantatChanged()
        {
            // Only the exact empty string counts as empty: a single space is stored as " " and
            // keeps the field ticked.
            Model.savr_implantat = textBoxSavr_implantat.Text == "" ? null : textBoxSavr_implantat.Text;
            checkBox_textBoxSavr_implantat.Checked = Model.savr_implantat != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr_implantat), labelSavr_implantatError);
        }
        /// <summary>
        /// NullableBigIntegerTextBoxSavr_velChanged
        /// </summary>
        public void NullableBigIntegerTextBoxSavr_velChanged()
        {
            // The number box reports null when it holds no number. Null clears the size in the
            // model and, through the next line, switches the field off.
            Model.savr_vel = nullableBigIntegerTextBoxSavr_vel.Value;
            checkBox_nullableBigIntegerTextBoxSavr_vel.Checked = Model.savr_vel != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateSavr_vel), labelSavr_velError);
        }
        /// <summary>
        /// TextBoxTaviChanged
        /// </summary>
        public void TextBoxTaviChanged()
        {
            Model.tavi = textBoxTavi.Text == "" ? null : textBoxTavi.Text;
            checkBox_textBoxTavi.Checked = Model.tavi != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi), labelTaviError);
        }
        /// <summary>
        /// NullableDatePickerTavi_dChanged
        /// </summary>
        public void NullableDatePickerTavi_dChanged()
        {
            Model.tavi_d = nullableDatePickerTavi_d.Value;
            checkBox_nullableDatePickerTavi_d.Checked = Model.tavi_d != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi_d), labelTavi_dError);
        }
        /// <summary>
        /// TextBoxTavi_implantatChanged
        /// </summary>
        public void TextBoxTavi_implantatChanged()
        {
            Model.tavi_implantat = textBoxTavi_implantat.Text == "" ? null : textBoxTavi_implantat.Text;
            checkBox_textBoxTavi_implantat.Checked = Model.tavi_implantat != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi_implantat), labelTavi_implantatError);
        }
        /// <summary>
        /// NullableBigIntegerTextBoxTavi_velChanged
        /// </summary>
        public void NullableBigIntegerTextBoxTavi_velChanged()
        {
            Model.tavi_vel = nullableBigIntegerTextBoxTavi_vel.Value;
            checkBox_nullableBigIntegerTextBoxTavi_vel.Checked = Model.tavi_vel != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateTavi_vel), labelTavi_velError);
        }
        /// <summary>
        /// TextBoxBalon_aoChanged
        /// </summary>
        public void TextBoxBalon_aoChanged()
        {
            Model.balon_ao = textBoxBalon_ao.Text == "" ? null : textBoxBalon_ao.Text;
            checkBox_textBoxBalon_ao.Checked = Model.balon_ao != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidateBalon_ao), labelBalon_aoError);
        }
        /// <summary>
        /// TextBoxPredpciChanged
        /// </summary>
        public void TextBoxPredpciChanged()
        {
            Model.predpci = textBoxPredpci.Text == "" ? null : textBoxPredpci.Text;
            checkBox_textBoxPredpci.Checked = Model.predpci != null;
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredpci), labelPredpciError);
        }
        /// <summary>
        /// NullableDatePickerPredpci_dChanged
        /// </summary>
        public void NullableDatePickerPredpci_dChanged()
        {
            Model.predpci_d = nullableDatePickerPredpci_d.Value;
            checkBox_nullableDatePickerPredpci_d.Checked = Model.predpci_d != null;
            // Each Changed method ends by validating, so every edit finishes with that field
            // checked against its current model value.
            SetValidationResult(new System.Action<ValidationContext, string>(Model.ValidatePredpci_d), labelPredpci_dError);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		public void InitializeComponent()
        {
            this.checkBox_textBoxPredcabg = new System.Windows.Forms.CheckBox();
            this.textBoxPredcabg = new System.Windows.Forms.TextBox();
            this.labelPredcabgError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPredcabg_d = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPredcabg_d = new obvaRel.Controls.NullableDatePicker();
            this.labelPredcabg_dError = new System.Windows.Forms.Label();
            this.checkBox_textBoxSavr = new System.Windows.Forms.CheckBox();
            this.textBoxSavr = new System.Windows.Forms.TextBox();
            this.labelSavrError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerSavr_d = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerSavr_d = new obvaRel.Controls.NullableDatePicker();
            this.labelSavr_dError = new System.Windows.Forms.Label();
            this.checkBox_textBoxSavr_implantat = new System.Windows.Forms.CheckBox();
            this.textBoxSavr_implantat = new System.Windows.Forms.TextBox();
            this.labelSavr_implantatError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxSavr_vel = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxSavr_vel = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelSavr_velError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTavi = new System.Windows.Forms.CheckBox();
            this.textBoxTavi = new System.Windows.Forms.TextBox();
            this.labelTaviError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerTavi_d = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerTavi_d = new obvaRel.Controls.NullableDatePicker();
            this.labelTavi_dError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTavi_implantat = new System.Windows.Forms.CheckBox();
            this.textBoxTavi_implantat = new System.Windows.Forms.TextBox();
            this.labelTavi_implantatError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxTavi_vel = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxTavi_vel = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelTavi_velError = new System.Windows.Forms.Label();
            this.checkBox_textBoxBalon_ao = new System.Windows.Forms.CheckBox();
            this.textBoxBalon_ao = new System.Windows.Forms.TextBox();
            this.labelBalon_aoError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPredpci = new System.Windows.Forms.CheckBox();
            this.textBoxPredpci = new System.Windows.Forms.TextBox();
            this.labelPredpciError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPredpci_d = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPredpci_d = new obvaRel.Controls.NullableDatePicker();
            this.labelPredpci_dError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_textBoxPredcabg
            // 
            this.checkBox_textBoxPredcabg.Name = "checkBox_textBoxPredcabg";
            this.checkBox_textBoxPredcabg.Location = new System.Drawing.Point(5, 5);
            this.checkBox_textBoxPredcabg.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPredcabg.Text = "predcabg";
            this.checkBox_textBoxPredcabg.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_textBoxPredcabg, "Předchocí operace koronárního bypassu (CABG), hodnoty: 0 - ne, 1 - ano, 9 -neznám" +
        "o, (pouze pro typ výkonu 4 a 7)", null);
            this.checkBox_textBoxPredcabg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPredcabg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPredcabg
            // 
            this.textBoxPredcabg.Name = "textBoxPredcabg";
            this.textBoxPredcabg.Location = new System.Drawing.Point(156, 5);
            this.textBoxPredcabg.Size = new System.Drawing.Size(300, 21);
            this.textBoxPredcabg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.textBoxPredcabg, "Předchocí operace koronárního bypassu (CABG), hodnoty: 0 - ne, 1 - ano, 9 -neznám" +
        "o, (pouze pro typ výkonu 4 a 7)", null);
            this.textBoxPredcabg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPredcabg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPredcabgError
            // 
            this.labelPredcabgError.Name = "labelPredcabgError";
            this.labelPredcabgError.Location = new System.Drawing.Point(457, 5);
            this.labelPredcabgError.Size = new System.Drawing.Size(150, 21);
            this.labelPredcabgError.AutoEllipsis = true;
            this.labelPredcabgError.ForeColor = System.Drawing.Color.Red;
            this.labelPredcabgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPredcabgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPredcabg_d
            // 
            this.checkBox_nullableDatePickerPredcabg_d.Name = "checkBox_nullableDatePickerPredcabg_d";
            this.checkBox_nullableDatePickerPredcabg_d.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerPredcabg_d.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPredcabg_d.Text = "predcabg_d";
            this.checkBox_nullableDatePickerPredcabg_d.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableDatePickerPredcabg_d, "Datum posledního (CABG) (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableDatePickerPredcabg_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPredcabg_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPredcabg_d
            // 
            this.nullableDatePickerPredcabg_d.Name = "nullableDatePickerPredcabg_d";
            this.nullableDatePickerPredcabg_d.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerPredcabg_d.Size = new System.Drawing.Size(300, 21);
            ControlExtensions.SetToolTip(this.nullableDatePickerPredcabg_d, "Datum posledního (CABG) (pouze pro typ výkonu 4)", null);
            this.nullableDatePickerPredcabg_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPredcabg_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPredcabg_dError
            // 
            this.labelPredcabg_dError.Name = "labelPredcabg_dError";
            this.labelPredcabg_dError.Location = new System.Drawing.Point(457, 26);
            this.labelPredcabg_dError.Size = new System.Drawing.Size(150, 21);
            this.labelPredcabg_dError.AutoEllipsis = true;
            this.labelPredcabg_dError.ForeColor = System.Drawing.Color.Red;
            this.labelPredcabg_dError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPredcabg_dError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSavr
            // 
            this.checkBox_textBoxSavr.Name = "checkBox_textBoxSavr";
            this.checkBox_textBoxSavr.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxSavr.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSavr.Text = "savr";
            this.checkBox_textBoxSavr.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_textBoxSavr, "Předchozí intervence na aortální chlopni (SAVR) (pouze pro typ výkonu 4)", null);
            this.checkBox_textBoxSavr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxSavr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSavr
            // 
            this.textBoxSavr.Name = "textBoxSavr";
            this.textBoxSavr.Location = new System.Drawing.Point(156, 47);
            this.textBoxSavr.Size = new System.Drawing.Size(300, 21);
            this.textBoxSavr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.textBoxSavr, "Předchozí intervence na aortální chlopni (SAVR) (pouze pro typ výkonu 4)", null);
            this.textBoxSavr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSavr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSavrError
            // 
            this.labelSavrError.Name = "labelSavrError";
            this.labelSavrError.Location = new System.Drawing.Point(457, 47);
            this.labelSavrError.Size = new System.Drawing.Size(150, 21);
            this.labelSavrError.AutoEllipsis = true;
            this.labelSavrError.ForeColor = System.Drawing.Color.Red;
            this.labelSavrError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSavrError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerSavr_d
            // 
            this.checkBox_nullableDatePickerSavr_d.Name = "checkBox_nullableDatePickerSavr_d";
            this.checkBox_nullableDatePickerSavr_d.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableDatePickerSavr_d.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerSavr_d.Text = "savr_d";
            this.checkBox_nullableDatePickerSavr_d.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableDatePickerSavr_d, "Datum posledního (SAVR) (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableDatePickerSavr_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerSavr_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerSavr_d
            // 
            this.nullableDatePickerSavr_d.Name = "nullableDatePickerSavr_d";
            this.nullableDatePickerSavr_d.Location = new System.Drawing.Point(156, 68);
            this.nullableDatePickerSavr_d.Size = new System.Drawing.Size(300, 21);
            ControlExtensions.SetToolTip(this.nullableDatePickerSavr_d, "Datum posledního (SAVR) (pouze pro typ výkonu 4)", null);
            this.nullableDatePickerSavr_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerSavr_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSavr_dError
            // 
            this.labelSavr_dError.Name = "labelSavr_dError";
            this.labelSavr_dError.Location = new System.Drawing.Point(457, 68);
            this.labelSavr_dError.Size = new System.Drawing.Size(150, 21);
            this.labelSavr_dError.AutoEllipsis = true;
            this.labelSavr_dError.ForeColor = System.Drawing.Color.Red;
            this.labelSavr_dError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSavr_dError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSavr_implantat
            // 
            this.checkBox_textBoxSavr_implantat.Name = "checkBox_textBoxSavr_implantat";
            this.checkBox_textBoxSavr_implantat.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxSavr_implantat.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSavr_implantat.Text = "savr_implantat";
            this.checkBox_textBoxSavr_implantat.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_textBoxSavr_implantat, "Typ implantátu (SAVR) dle číselníku", null);
            this.checkBox_textBoxSavr_implantat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxSavr_implantat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSavr_implantat
            // 
            this.textBoxSavr_implantat.Name = "textBoxSavr_implantat";
            this.textBoxSavr_implantat.Location = new System.Drawing.Point(156, 89);
            this.textBoxSavr_implantat.Size = new System.Drawing.Size(300, 21);
            this.textBoxSavr_implantat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.textBoxSavr_implantat, "Typ implantátu (SAVR) dle číselníku", null);
            this.textBoxSavr_implantat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSavr_implantat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSavr_implantatError
            // 
            this.labelSavr_implantatError.Name = "labelSavr_implantatError";
            this.labelSavr_implantatError.Location = new System.Drawing.Point(457, 89);
            this.labelSavr_implantatError.Size = new System.Drawing.Size(150, 21);
            this.labelSavr_implantatError.AutoEllipsis = true;
            this.labelSavr_implantatError.ForeColor = System.Drawing.Color.Red;
            this.labelSavr_implantatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSavr_implantatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxSavr_vel
            // 
            this.checkBox_nullableBigIntegerTextBoxSavr_vel.Name = "checkBox_nullableBigIntegerTextBoxSavr_vel";
            this.checkBox_nullableBigIntegerTextBoxSavr_vel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxSavr_vel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxSavr_vel.Text = "savr_vel";
            this.checkBox_nullableBigIntegerTextBoxSavr_vel.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxSavr_vel, "Velikost chlopně (SAVR) [mm] (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableBigIntegerTextBoxSavr_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxSavr_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxSavr_vel
            // 
            this.nullableBigIntegerTextBoxSavr_vel.Name = "nullableBigIntegerTextBoxSavr_vel";
            this.nullableBigIntegerTextBoxSavr_vel.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxSavr_vel.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxSavr_vel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxSavr_vel, "Velikost chlopně (SAVR) [mm] (pouze pro typ výkonu 4)", null);
            this.nullableBigIntegerTextBoxSavr_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxSavr_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSavr_velError
            // 
            this.labelSavr_velError.Name = "labelSavr_velError";
            this.labelSavr_velError.Location = new System.Drawing.Point(457, 110);
            this.labelSavr_velError.Size = new System.Drawing.Size(150, 21);
            this.labelSavr_velError.AutoEllipsis = true;
            this.labelSavr_velError.ForeColor = System.Drawing.Color.Red;
            this.labelSavr_velError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSavr_velError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTavi
            // 
            this.checkBox_textBoxTavi.Name = "checkBox_textBoxTavi";
            this.checkBox_textBoxTavi.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxTavi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTavi.Text = "tavi";
            this.checkBox_textBoxTavi.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_textBoxTavi, "Předchozí TAVI (pouze pro typ výkonu 4)", null);
            this.checkBox_textBoxTavi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTavi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxTavi
            // 
            this.textBoxTavi.Name = "textBoxTavi";
            this.textBoxTavi.Location = new System.Drawing.Point(156, 131);
            this.textBoxTavi.Size = new System.Drawing.Size(300, 21);
            this.textBoxTavi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.textBoxTavi, "Předchozí TAVI (pouze pro typ výkonu 4)", null);
            this.textBoxTavi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTavi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTaviError
            // 
            this.labelTaviError.Name = "labelTaviError";
            this.labelTaviError.Location = new System.Drawing.Point(457, 131);
            this.labelTaviError.Size = new System.Drawing.Size(150, 21);
            this.labelTaviError.AutoEllipsis = true;
            this.labelTaviError.ForeColor = System.Drawing.Color.Red;
            this.labelTaviError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTaviError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerTavi_d
            // 
            this.checkBox_nullableDatePickerTavi_d.Name = "checkBox_nullableDatePickerTavi_d";
            this.checkBox_nullableDatePickerTavi_d.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableDatePickerTavi_d.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerTavi_d.Text = "tavi_d";
            this.checkBox_nullableDatePickerTavi_d.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableDatePickerTavi_d, "Datum posledního (TAVI) (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableDatePickerTavi_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerTavi_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerTavi_d
            // 
            this.nullableDatePickerTavi_d.Name = "nullableDatePickerTavi_d";
            this.nullableDatePickerTavi_d.Location = new System.Drawing.Point(156, 152);
            this.nullableDatePickerTavi_d.Size = new System.Drawing.Size(300, 21);
            ControlExtensions.SetToolTip(this.nullableDatePickerTavi_d, "Datum posledního (TAVI) (pouze pro typ výkonu 4)", null);
            this.nullableDatePickerTavi_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerTavi_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTavi_dError
            // 
            this.labelTavi_dError.Name = "labelTavi_dError";
            this.labelTavi_dError.Location = new System.Drawing.Point(457, 152);
            this.labelTavi_dError.Size = new System.Drawing.Size(150, 21);
            this.labelTavi_dError.AutoEllipsis = true;
            this.labelTavi_dError.ForeColor = System.Drawing.Color.Red;
            this.labelTavi_dError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTavi_dError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTavi_implantat
            // 
            this.checkBox_textBoxTavi_implantat.Name = "checkBox_textBoxTavi_implantat";
            this.checkBox_textBoxTavi_implantat.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxTavi_implantat.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTavi_implantat.Text = "tavi_implantat";
            this.checkBox_textBoxTavi_implantat.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_textBoxTavi_implantat, "Typ implantátu (TAVI) dle číselníku", null);
            this.checkBox_textBoxTavi_implantat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTavi_implantat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxTavi_implantat
            // 
            this.textBoxTavi_implantat.Name = "textBoxTavi_implantat";
            this.textBoxTavi_implantat.Location = new System.Drawing.Point(156, 173);
            this.textBoxTavi_implantat.Size = new System.Drawing.Size(300, 21);
            this.textBoxTavi_implantat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.textBoxTavi_implantat, "Typ implantátu (TAVI) dle číselníku", null);
            this.textBoxTavi_implantat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTavi_implantat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTavi_implantatError
            // 
            this.labelTavi_implantatError.Name = "labelTavi_implantatError";
            this.labelTavi_implantatError.Location = new System.Drawing.Point(457, 173);
            this.labelTavi_implantatError.Size = new System.Drawing.Size(150, 21);
            this.labelTavi_implantatError.AutoEllipsis = true;
            this.labelTavi_implantatError.ForeColor = System.Drawing.Color.Red;
            this.labelTavi_implantatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTavi_implantatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxTavi_vel
            // 
            this.checkBox_nullableBigIntegerTextBoxTavi_vel.Name = "checkBox_nullableBigIntegerTextBoxTavi_vel";
            this.checkBox_nullableBigIntegerTextBoxTavi_vel.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableBigIntegerTextBoxTavi_vel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxTavi_vel.Text = "tavi_vel";
            this.checkBox_nullableBigIntegerTextBoxTavi_vel.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxTavi_vel, "Velikost chlopně (TAVI) [mm] (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableBigIntegerTextBoxTavi_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxTavi_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxTavi_vel
            // 
            this.nullableBigIntegerTextBoxTavi_vel.Name = "nullableBigIntegerTextBoxTavi_vel";
            this.nullableBigIntegerTextBoxTavi_vel.Location = new System.Drawing.Point(156, 194);
            this.nullableBigIntegerTextBoxTavi_vel.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxTavi_vel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxTavi_vel, "Velikost chlopně (TAVI) [mm] (pouze pro typ výkonu 4)", null);
            this.nullableBigIntegerTextBoxTavi_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxTavi_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTavi_velError
            // 
            this.labelTavi_velError.Name = "labelTavi_velError";
            this.labelTavi_velError.Location = new System.Drawing.Point(457, 194);
            this.labelTavi_velError.Size = new System.Drawing.Size(150, 21);
            this.labelTavi_velError.AutoEllipsis = true;
            this.labelTavi_velError.ForeColor = System.Drawing.Color.Red;
            this.labelTavi_velError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTavi_velError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxBalon_ao
            // 
            this.checkBox_textBoxBalon_ao.Name = "checkBox_textBoxBalon_ao";
            this.checkBox_textBoxBalon_ao.Location = new System.Drawing.Point(5, 215);
            this.checkBox_textBoxBalon_ao.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxBalon_ao.Text = "balon_ao";
            this.checkBox_textBoxBalon_ao.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_textBoxBalon_ao, "Použitá balonová angioplastika na aortální chlopni v posledních 6 měsících, hodnot" +
        "y: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ výkonu 4)", null);
            this.checkBox_textBoxBalon_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxBalon_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxBalon_ao
            // 
            this.textBoxBalon_ao.Name = "textBoxBalon_ao";
            this.textBoxBalon_ao.Location = new System.Drawing.Point(156, 215);
            this.textBoxBalon_ao.Size = new System.Drawing.Size(300, 21);
            this.textBoxBalon_ao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.textBoxBalon_ao, "Použitá balonová angioplastika na aortální chlopni v posledních 6 měsících, hodnot" +
        "y: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ výkonu 4)", null);
            this.textBoxBalon_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxBalon_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelBalon_aoError
            // 
            this.labelBalon_aoError.Name = "labelBalon_aoError";
            this.labelBalon_aoError.Location = new System.Drawing.Point(457, 215);
            this.labelBalon_aoError.Size = new System.Drawing.Size(150, 21);
            this.labelBalon_aoError.AutoEllipsis = true;
            this.labelBalon_aoError.ForeColor = System.Drawing.Color.Red;
            this.labelBalon_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelBalon_aoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPredpci
            // 
            this.checkBox_textBoxPredpci.Name = "checkBox_textBoxPredpci";
            this.checkBox_textBoxPredpci.Location = new System.Drawing.Point(5, 236);
            this.checkBox_textBoxPredpci.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPredpci.Text = "predpci";
            this.checkBox_textBoxPredpci.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_textBoxPredpci, "Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)", null);
            this.checkBox_textBoxPredpci.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPredpci.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPredpci
            // 
            this.textBoxPredpci.Name = "textBoxPredpci";
            this.textBoxPredpci.Location = new System.Drawing.Point(156, 236);
            this.textBoxPredpci.Size = new System.Drawing.Size(300, 21);
            this.textBoxPredpci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(this.textBoxPredpci, "Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)", null);
            this.textBoxPredpci.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPredpci.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPredpciError
            // 
            this.labelPredpciError.Name = "labelPredpciError";
            this.labelPredpciError.Location = new System.Drawing.Point(457, 236);
            this.labelPredpciError.Size = new System.Drawing.Size(150, 21);
            this.labelPredpciError.AutoEllipsis = true;
            this.labelPredpciError.ForeColor = System.Drawing.Color.Red;
            this.labelPredpciError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPredpciError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPredpci_d
            // 
            this.checkBox_nullableDatePickerPredpci_d.Name = "checkBox_nullableDatePickerPredpci_d";
            this.checkBox_nullableDatePickerPredpci_d.Location = new System.Drawing.Point(5, 257);
            this.checkBox_nullableDatePickerPredpci_d.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPredpci_d.Text = "predpci_d";
            this.checkBox_nullableDatePickerPredpci_d.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_nullableDatePickerPredpci_d, "Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)", null);
            this.checkBox_nullableDatePickerPredpci_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPredpci_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPredpci_d
            // 
            this.nullableDatePickerPredpci_d.Name = "nullableDatePickerPredpci_d";
            this.nullableDatePickerPredpci_d.Location = new System.Drawing.Point(156, 257);
            this.nullableDatePickerPredpci_d.Size = new System.Drawing.Size(300, 21);
            ControlExtensions.SetToolTip(this.nullableDatePickerPredpci_d, "Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)", null);
            this.nullableDatePickerPredpci_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPredpci_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPredpci_dError
            // 
            this.labelPredpci_dError.Name = "labelPredpci_dError";
            this.labelPredpci_dError.Location = new System.Drawing.Point(457, 257);
            this.labelPredpci_dError.Size = new System.Drawing.Size(150, 21);
            this.labelPredpci_dError.AutoEllipsis = true;
            this.labelPredpci_dError.ForeColor = System.Drawing.Color.Red;
            this.labelPredpci_dError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPredpci_dError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlPredaoType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_textBoxPredcabg);
            this.Controls.Add(this.textBoxPredcabg);
            this.Controls.Add(this.labelPredcabgError);
            this.Controls.Add(this.checkBox_nullableDatePickerPredcabg_d);
            this.Controls.Add(this.nullableDatePickerPredcabg_d);
            this.Controls.Add(this.labelPredcabg_dError);
            this.Controls.Add(this.checkBox_textBoxSavr);
            this.Controls.Add(this.textBoxSavr);
            this.Controls.Add(this.labelSavrError);
            this.Controls.Add(this.checkBox_nullableDatePickerSavr_d);
            this.Controls.Add(this.nullableDatePickerSavr_d);
            this.Controls.Add(this.labelSavr_dError);
            this.Controls.Add(this.checkBox_textBoxSavr_implantat);
            this.Controls.Add(this.textBoxSavr_implantat);
            this.Controls.Add(this.labelSavr_implantatError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxSavr_vel);
            this.Controls.Add(this.nullableBigIntegerTextBoxSavr_vel);
            this.Controls.Add(this.labelSavr_velError);
            this.Controls.Add(this.checkBox_textBoxTavi);
            this.Controls.Add(this.textBoxTavi);
            this.Controls.Add(this.labelTaviError);
            this.Controls.Add(this.checkBox_nullableDatePickerTavi_d);
            this.Controls.Add(this.nullableDatePickerTavi_d);
            this.Controls.Add(this.labelTavi_dError);
            this.Controls.Add(this.checkBox_textBoxTavi_implantat);
            this.Controls.Add(this.textBoxTavi_implantat);
            this.Controls.Add(this.labelTavi_implantatError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTavi_vel);
            this.Controls.Add(this.nullableBigIntegerTextBoxTavi_vel);
            this.Controls.Add(this.labelTavi_velError);
            this.Controls.Add(this.checkBox_textBoxBalon_ao);
            this.Controls.Add(this.textBoxBalon_ao);
            this.Controls.Add(this.labelBalon_aoError);
            this.Controls.Add(this.checkBox_textBoxPredpci);
            this.Controls.Add(this.textBoxPredpci);
            this.Controls.Add(this.labelPredpciError);
            this.Controls.Add(this.checkBox_nullableDatePickerPredpci_d);
            this.Controls.Add(this.nullableDatePickerPredpci_d);
            this.Controls.Add(this.labelPredpci_dError);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 283);
            this.Name = "userControlPredaoType";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Text = "userControlPredaoType";
            this.ResumeLayout(false);
		}
        /// <summary>
        /// predaoType controls values to string
        /// </summary>
        public override string ToString()
        {
            // string.Concat of a null object gives an empty string. That entry, like any control
            // whose text is empty, is dropped by the filter before joining. For example, a null
            // components field leaves no leading ", ".
            return (new string[] {
				string.Concat(components),
string.Concat(checkBox_textBoxPredcabg),
string.Concat(textBoxPredcabg),
string.Concat(labelPredcabgError),
string.Concat(checkBox_nullableDatePickerPredcabg_d),
string.Concat(nullableDatePickerPredcabg_d),
string.Concat(labelPredcabg_dError),
string.Concat(checkBox_textBoxSavr),
string.Concat(textBoxSavr),
string.Concat(labelSavrError),
string.Concat(checkBox_nullableDatePickerSavr_d),
string.Concat(nullableDatePickerSavr_d),
string.Concat(labelSavr_dError),
string.Concat(checkBox_textBoxSavr_implantat),
string.Concat(textBoxSavr_implantat),
string.Concat(labelSavr_implantatError),
string.Concat(checkBox_nullableBigIntegerTextBoxSavr_vel),
string.Concat(nullableBigIntegerTextBoxSavr_vel),
string.Concat(labelSavr_velError),
string.Concat(checkBox_textBoxTavi),
string.Concat(textBoxTavi),
string.Concat(labelTaviError),
string.Concat(checkBox_nullableDatePickerTavi_d),
string.Concat(nullableDatePickerTavi_d),
string.Concat(labelTavi_dError),
string.Concat(checkBox_textBoxTavi_implantat),
string.Concat(textBoxTavi_implantat),
string.Concat(labelTavi_implantatError),
string.Concat(checkBox_nullableBigIntegerTextBoxTavi_vel),
string.Concat(nullableBigIntegerTextBoxTavi_vel),
string.Concat(labelTavi_velError),
string.Concat(checkBox_textBoxBalon_ao),
string.Concat(textBoxBalon_ao),
string.Concat(labelBalon_aoError),
string.Concat(checkBox_textBoxPredpci),
string.Concat(textBoxPredpci),
string.Concat(labelPredpciError),
string.Concat(checkBox_nullableDatePickerPredpci_d),
string.Concat(nullableDatePickerPredpci_d),
string.Concat(labelPredpci_dError)
		}).Where(o => o != "").Join(", ");
        }


    }
}
