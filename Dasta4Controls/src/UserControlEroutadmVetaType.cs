/*
 * Shows one eroutadmVetaType record on a WinForms panel and edits it in place. The constructor
 * builds a fixed grid of rows through InitializeComponent. BindExact then loads each model
 * property into its row, ticks each box according to whether the value is null, and attaches the
 * change handlers. An edit travels from a control through its *Changed method into the model, then
 * through SetValidationResult to that row's red error label. The model's PropertyChanged events
 * carry outside changes back into the controls, and every handler reads the Model property when it
 * fires, so all of them act on the model the panel currently holds.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Linq;

namespace Dasta4
{
    /// <summary>
    /// Editing panel for one eroutadmVetaType record. klic is always editable; every other field
    /// has a tick box, and an unticked box means the model property is null.
    /// </summary>
    public class UserControlEroutadmVetaType : UserControlBaseWithCtx<Ctx>
    {
        #region Designer Variables

        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each field takes one row of three controls: a caption, an editor and a red error label.
        /// The klic caption is a plain label because klic has no null state, while every other
        /// caption is a tick box.
        /// </summary>
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;
        public CheckBox checkBox_textBoxNazev;
        public TextBox textBoxNazev;
        public Label labelNazevError;
        public CheckBox checkBox_textBoxE_ccode;
        public TextBox textBoxE_ccode;
        public Label labelE_ccodeError;
        public CheckBox checkBox_textBoxE_desc;
        public TextBox textBoxE_desc;
        public Label labelE_descError;
        public CheckBox checkBox_textBoxE_csid;
        public TextBox textBoxE_csid;
        public Label labelE_csidError;
        public CheckBox checkBox_textBoxE_csver;
        public TextBox textBoxE_csver;
        public Label labelE_csverError;
        /// <summary>
        /// The two date rows use pickers whose Value is nullable, and it is copied straight to and
        /// from the model's plati_od and plati_do with no text conversion.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        public CheckBox checkBox_textBoxPoradi;
        public TextBox textBoxPoradi;
        public Label labelPoradiError;
        /// <summary>
        /// The ne_epscis and ne_dasta rows use text boxes that expose a nullable BigInteger Value,
        /// which is copied to and from the model in place of Text.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
        public Label labelNe_epscisError;
        public CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
        public Label labelNe_dastaError;

		#endregion

		/// <summary>
		/// Backing store for Model. It is null until the first bind and is shared by every handler
		/// that BindExact attaches.
		/// </summary>
		private eroutadmVetaType _model;
        /// <summary>
        /// Setting Model directly attaches no handlers and refreshes no control; BindExact does
        /// both.
        /// </summary>
        public eroutadmVetaType Model { get { return _model; } set { _model = value; } }
		/// <summary>
		/// Hands the base class the bound model, so this is null before the first bind.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        private obvaRel.Xsd.ValidationProfile _profile;
        public override obvaRel.Xsd.ValidationProfile Profile { get { return _profile; } set { _profile = value; } }
        public UserControlEroutadmVetaType()
        {
            // Must run before BindExact, because every control that BindExact touches is created
            // here.
            InitializeComponent();
        }

        /// <summary>
        /// Base-class entry point; it only forwards to BindExact.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            // Any model that is not an eroutadmVetaType fails the cast with InvalidCastException
            // before anything is bound.
            BindExact((eroutadmVetaType)model);
        }
        /// <summary>
        /// Loads each field in the same order: validate, fill the editor, set the tick, then attach
        /// the handlers.
        /// </summary>
        public void BindExact(eroutadmVetaType model)
        {
            // Binding the instance that is already shown does nothing, so its handlers are not
            // attached a second time.
            if (Model == model) return;
            // Binding null while nothing is bound returns at the check above. Binding null over a
            // bound model gets past that check and throws as soon as a member of Model is used
            // below.
            Model = model;
            // A validator method is passed in, not a result. Calling it here makes the error label
            // match the loaded value before any edit.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // Text is loaded before the TextChanged handler exists, so loading does not write back
            // into the model; a null klic shows as an empty box.
            textBoxKlic.Text = Model.klic;
            // Both events call the same method, so a keystroke that changes the text usually runs
            // it twice. Keys that change nothing, such as arrows, still run it once.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            // The tick is set before the CheckedChanged handler exists, so loading the record does
            // not write the text back into the model.
            textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;
            // These handlers are attached after the text and tick are loaded, so none of the
            // loading steps runs them.
            textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
            textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
            // Fires on a user click and also whenever TextBoxNazevChanged flips the tick because
            // the text became empty or non-empty.
            checkBox_textBoxNazev.CheckedChanged += (e, o) =>
            {
                // The error label is hidden while the field is unticked, because a null optional
                // field has no error worth showing.
                labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
                if (checkBox_textBoxNazev.Checked)
                {
                    // Ticking copies the current text into the model, so an empty box stores ""
                    // here, not null.
                    Model.nazev = textBoxNazev.Text;
                    // Moves focus into the box so the user can type at once after ticking.
                    textBoxNazev.Select();
                }
                else Model.nazev = null;
            };
            // The box was already set to this value above, before the handler was attached, so
            // CheckedChanged does not fire here and the model is left as loaded.
            checkBox_textBoxNazev.Checked = (textBoxNazev.Enabled = Model.nazev != null);

            // The e_ccode, e_desc, e_csid, e_csver and poradi rows repeat the nazev steps exactly,
            // so a change to that pattern has to be made in each copy to keep the rows alike.
            SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
            textBoxE_ccode.Text = Model.e_ccode;
            textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
            textBoxE_ccode.TextChanged += (o, e) => TextBoxE_ccodeChanged();
            textBoxE_ccode.KeyUp += (o, e) => TextBoxE_ccodeChanged();
            checkBox_textBoxE_ccode.CheckedChanged += (e, o) =>
            {
                labelE_ccodeError.Visible = textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked;
                if (checkBox_textBoxE_ccode.Checked)
                {
                    Model.e_ccode = textBoxE_ccode.Text;
                    textBoxE_ccode.Select();
                }
                else Model.e_ccode = null;
            };
            checkBox_textBoxE_ccode.Checked = (textBoxE_ccode.Enabled = Model.e_ccode != null);

            SetValidationResult(Model.ValidateE_desc, labelE_descError);
            textBoxE_desc.Text = Model.e_desc;
            textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked = Model.e_desc != null;
            textBoxE_desc.TextChanged += (o, e) => TextBoxE_descChanged();
            textBoxE_desc.KeyUp += (o, e) => TextBoxE_descChanged();
            checkBox_textBoxE_desc.CheckedChanged += (e, o) =>
            {
                labelE_descError.Visible = textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked;
                if (checkBox_textBoxE_desc.Checked)
                {
                    Model.e_desc = textBoxE_desc.Text;
                    textBoxE_desc.Select();
                }
                else Model.e_desc = null;
            };
            checkBox_textBoxE_desc.Checked = (textBoxE_desc.Enabled = Model.e_desc != null);

            SetValidationResult(Model.ValidateE_csid, labelE_csidError);
            textBoxE_csid.Text = Model.e_csid;
            textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked = Model.e_csid != null;
            textBoxE_csid.TextChanged += (o, e) => TextBoxE_csidChanged();
            textBoxE_csid.KeyUp += (o, e) => TextBoxE_csidChanged();
            checkBox_textBoxE_csid.CheckedChanged += (e, o) =>
            {
                labelE_csidError.Visible = textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked;
                if (checkBox_textBoxE_csid.Checked)
                {
                    Model.e_csid = textBoxE_csid.Text;
                    textBoxE_csid.Select();
                }
                else Model.e_csid = null;
            };
            checkBox_textBoxE_csid.Checked = (textBoxE_csid.Enabled = Model.e_csid != null);

            SetValidationResult(Model.ValidateE_csver, labelE_csverError);
            textBoxE_csver.Text = Model.e_csver;
            textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked = Model.e_csver != null;
            textBoxE_csver.TextChanged += (o, e) => TextBoxE_csverChanged();
            textBoxE_csver.KeyUp += (o, e) => TextBoxE_csverChanged();
            checkBox_textBoxE_csver.CheckedChanged += (e, o) =>
            {
                labelE_csverError.Visible = textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked;
                if (checkBox_textBoxE_csver.Checked)
                {
                    Model.e_csver = textBoxE_csver.Text;
                    textBoxE_csver.Select();
                }
                else Model.e_csver = null;
            };
            checkBox_textBoxE_csver.Checked = (textBoxE_csver.Enabled = Model.e_csver != null);

            // Validation runs before the picker is loaded, so the label reflects the model's value
            // even when the picker keeps its own date.
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // With no date in the model, the picker keeps its own value. Ticking the box later
            // copies that value in.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = (Date)Model.plati_od;
            // Date pickers are hidden instead of disabled when unticked, unlike the text boxes.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            // Only ValueChanged is hooked for pickers; there is no KeyUp handler as there is for
            // the text boxes.
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                // Ticking makes the picker and its error label visible together, and unticking
                // hides both.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else Model.plati_od = null;
            };
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            // The plati_do row repeats the plati_od steps exactly.
            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = (Date)Model.plati_do;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else Model.plati_do = null;
            };
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;

            // poradi is held as a string, so this row stores whatever text is typed without
            // parsing it.
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else Model.poradi = null;
            };
            checkBox_textBoxPoradi.Checked = (textBoxPoradi.Enabled = Model.poradi != null);

            // The two BigInteger rows load like the date rows, through HasValue and a cast. When
            // unticked they are disabled rather than hidden, the same as the text rows.
            SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
            // The cast is reached only when HasValue is true, so it cannot throw on null.
            if (Model.ne_epscis.HasValue) nullableBigIntegerTextBoxNe_epscis.Value = (BigInteger)Model.ne_epscis;
            nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis.HasValue;
            // Both TextChanged and KeyUp call the same method, as with the plain text boxes.
            nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
            nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
            checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e, o) =>
            {
                labelNe_epscisError.Visible = nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
                if (checkBox_nullableBigIntegerTextBoxNe_epscis.Checked)
                {
                    // Value is read at the moment of ticking, so whatever the box holds then
                    // becomes the model value.
                    Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
                    nullableBigIntegerTextBoxNe_epscis.Select();
                }
                else Model.ne_epscis = null;
            };
            checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis.HasValue;

            SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
            // The ne_dasta row repeats the ne_epscis steps exactly.
            if (Model.ne_dasta.HasValue) nullableBigIntegerTextBoxNe_dasta.Value = (BigInteger)Model.ne_dasta;
            nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta.HasValue;
            nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
            nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
            checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e, o) =>
            {
                labelNe_dastaError.Visible = nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
                if (checkBox_nullableBigIntegerTextBoxNe_dasta.Checked)
                {
                    Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
                    nullableBigIntegerTextBoxNe_dasta.Select();
                }
                else Model.ne_dasta = null;
            };
            checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta.HasValue;

			((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
				// Property names are matched as plain strings and must equal the model's property
				// names exactly; an unmatched name is ignored.
				if (e.PropertyName == "klic") { textBoxKlic.Text = Model.klic; SetValidationResult(Model.ValidateKlic, labelKlicError); }
				else if (e.PropertyName == "nazev") { textBoxNazev.Text = Model.nazev; SetValidationResult(Model.ValidateNazev, labelNazevError); }
				else if (e.PropertyName == "e_ccode") { textBoxE_ccode.Text = Model.e_ccode; SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError); }
				else if (e.PropertyName == "e_desc") { textBoxE_desc.Text = Model.e_desc; SetValidationResult(Model.ValidateE_desc, labelE_descError); }
				else if (e.PropertyName == "e_csid") { textBoxE_csid.Text = Model.e_csid; SetValidationResult(Model.ValidateE_csid, labelE_csidError); }
				else if (e.PropertyName == "e_csver") { textBoxE_csver.Text = Model.e_csver; SetValidationResult(Model.ValidateE_csver, labelE_csverError); }
				else if (e.PropertyName == "plati_od") { nullableDatePickerPlati_od.Value = Model.plati_od; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); }
				else if (e.PropertyName == "plati_do") { nullableDatePickerPlati_do.Value = Model.plati_do; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
				else if (e.PropertyName == "poradi") { textBoxPoradi.Text = Model.poradi; SetValidationResult(Model.ValidatePoradi, labelPoradiError); }
				else if (e.PropertyName == "ne_epscis") { nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis; SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError); }
				else if (e.PropertyName == "ne_dasta") { nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta; SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError); }
			};
			// Layout runs after all visibility is set, because hidden pickers change which rows
			// show.
			VerticalFlowLayout.DoLayout(this);
			// Runs last, so anything hooked to OnBound sees a fully bound panel.
			OnBound();
        }

		/// <summary>
		/// Also runs on every KeyUp, so the key is stored and checked again even when the text has
		/// not changed.
		/// </summary>
		public void TextBoxKlicChanged()
		{
			// An empty box is stored as null, so clearing the key leaves it missing, not "".
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			// Validation runs after the store, so an emptied box is checked as a missing key and
			// not as an empty string.
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		/// <summary>
		/// Runs on TextChanged and KeyUp of the nazev box. It also runs when the PropertyChanged
		/// handler writes a different text into that box.
		/// </summary>
		public void TextBoxNazevChanged()
		{
			// Clearing the text stores null and unticks the box. The box's CheckedChanged handler
			// then disables the text box and keeps the model at null. Typing into an empty box
			// ticks it again.
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			// The box is ticked only after the model is updated, because its handler reads the
			// text back into the model.
			checkBox_textBoxNazev.Checked = Model.nazev != null;
			// Validation runs after the tick, whose handler may have written the model again, so
			// the label reflects the value the model ends with.
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}

		/// <summary>
		/// Mirrors TextBoxNazevChanged for e_ccode.
		/// </summary>
		public void TextBoxE_ccodeChanged()
		{
			// For example, deleting the last character of "ab" stores null here. The next step
			// then unticks the box, which disables the text box until it is ticked again.
			Model.e_ccode = textBoxE_ccode.Text == "" ? null : textBoxE_ccode.Text;
			// Setting Checked to the value it already has raises no CheckedChanged, so typing in a
			// ticked box writes the model only once per call.
			checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
			SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
		}

		public void TextBoxE_descChanged()
		{
			// Same empty-to-null rule as the other text rows.
			Model.e_desc = textBoxE_desc.Text == "" ? null : textBoxE_desc.Text;
			checkBox_textBoxE_desc.Checked = Model.e_desc != null;
			SetValidationResult(Model.ValidateE_desc, labelE_descError);
		}

		public void TextBoxE_csidChanged()
		{
			Model.e_csid = textBoxE_csid.Text == "" ? null : textBoxE_csid.Text;
			checkBox_textBoxE_csid.Checked = Model.e_csid != null;
			SetValidationResult(Model.ValidateE_csid, labelE_csidError);
		}

		public void TextBoxE_csverChanged()
		{
			Model.e_csver = textBoxE_csver.Text == "" ? null : textBoxE_csver.Text;
			checkBox_textBoxE_csver.Checked = Model.e_csver != null;
			SetValidationResult(Model.ValidateE_csver, labelE_csverError);
		}

		/// <summary>
		/// The picker's nullable value is stored as it is; unlike the text rows, there is no
		/// empty-string step.
		/// </summary>
		public void NullableDatePickerPlati_odChanged()
		{
			// A null picker value unticks the box, which then hides the picker and its error
			// label.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			// Setting Checked to its current value raises nothing, so choosing one date after
			// another only rewrites the model.
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			// Validation follows the tick, so the label matches the value the model ends with.
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged()
		{
			// Mirrors the plati_od steps for plati_do.
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		public void TextBoxPoradiChanged()
		{
			// poradi stays text: "12" is stored as the string "12", and an empty box as null.
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		/// <summary>
		/// Wired to both TextChanged and KeyUp, so it also reruns on keys that change nothing.
		/// </summary>
		public void NullableBigIntegerTextBoxNe_epscisChanged()
		{
			// A box that holds no valid number gives a null Value, which unticks the field just as
			// clearing it would.
			Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
			// If the state flips to ticked, the tick box handler copies Value into the model again
			// and enables the box. If the state stays the same, nothing more happens.
			checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis.HasValue;
			SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
		}

		public void NullableBigIntegerTextBoxNe_dastaChanged()
		{
			// Mirrors the ne_epscis steps for ne_dasta.
			Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
			checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta.HasValue;
			SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
		}


        #region Designer Code

        /// <summary>
        /// Rows sit 21 px apart starting at y = 5; for example the eleventh row is at 5 + 10 × 21 =
        /// 215. Columns start at x = 5, 156 and 457 and are 150, 300 and 150 wide, so the last ends
        /// at 607, inside the 610 (10*61) client width.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.labelNazevError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_ccode = new System.Windows.Forms.CheckBox();
            this.textBoxE_ccode = new System.Windows.Forms.TextBox();
            this.labelE_ccodeError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_desc = new System.Windows.Forms.CheckBox();
            this.textBoxE_desc = new System.Windows.Forms.TextBox();
            this.labelE_descError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_csid = new System.Windows.Forms.CheckBox();
            this.textBoxE_csid = new System.Windows.Forms.TextBox();
            this.labelE_csidError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_csver = new System.Windows.Forms.CheckBox();
            this.textBoxE_csver = new System.Windows.Forms.TextBox();
            this.labelE_csverError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_odError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_doError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            this.textBoxPoradi = new System.Windows.Forms.TextBox();
            this.labelPoradiError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxNe_epscis = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxNe_epscis = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelNe_epscisError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxNe_dasta = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxNe_dasta = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelNe_dastaError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.label_textBoxKlic);
            this.Controls.Add(this.textBoxKlic);
            this.Controls.Add(this.labelKlicError);
            this.Controls.Add(this.checkBox_textBoxNazev);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.labelNazevError);
            this.Controls.Add(this.checkBox_textBoxE_ccode);
            this.Controls.Add(this.textBoxE_ccode);
            this.Controls.Add(this.labelE_ccodeError);
            this.Controls.Add(this.checkBox_textBoxE_desc);
            this.Controls.Add(this.textBoxE_desc);
            this.Controls.Add(this.labelE_descError);
            this.Controls.Add(this.checkBox_textBoxE_csid);
            this.Controls.Add(this.textBoxE_csid);
            this.Controls.Add(this.labelE_csidError);
            this.Controls.Add(this.checkBox_textBoxE_csver);
            this.Controls.Add(this.textBoxE_csver);
            this.Controls.Add(this.labelE_csverError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.Controls.Add(this.labelPlati_odError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.Controls.Add(this.labelPlati_doError);
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.Controls.Add(this.textBoxPoradi);
            this.Controls.Add(this.labelPoradiError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_epscis);
            this.Controls.Add(this.nullableBigIntegerTextBoxNe_epscis);
            this.Controls.Add(this.labelNe_epscisError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_dasta);
            this.Controls.Add(this.nullableBigIntegerTextBoxNe_dasta);
            this.Controls.Add(this.labelNe_dastaError);
            // 
            // label_textBoxKlic
            // 
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKlic
            // 
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlicError
            // 
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNazev
            // 
            this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
            this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNazev.Text = "nazev";
            this.checkBox_textBoxNazev.AutoEllipsis = true;
            this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNazev
            // 
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location = new System.Drawing.Point(156, 26);
            this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNazevError
            // 
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location = new System.Drawing.Point(457, 26);
            this.labelNazevError.Size = new System.Drawing.Size(150, 21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = System.Drawing.Color.Red;
            this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_ccode
            // 
            this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
            this.checkBox_textBoxE_ccode.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxE_ccode.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_ccode.Text = "e_ccode";
            this.checkBox_textBoxE_ccode.AutoEllipsis = true;
            this.checkBox_textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_ccode
            // 
            this.textBoxE_ccode.Name = "textBoxE_ccode";
            this.textBoxE_ccode.Location = new System.Drawing.Point(156, 47);
            this.textBoxE_ccode.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_ccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_ccodeError
            // 
            this.labelE_ccodeError.Name = "labelE_ccodeError";
            this.labelE_ccodeError.Location = new System.Drawing.Point(457, 47);
            this.labelE_ccodeError.Size = new System.Drawing.Size(150, 21);
            this.labelE_ccodeError.AutoEllipsis = true;
            this.labelE_ccodeError.ForeColor = System.Drawing.Color.Red;
            this.labelE_ccodeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_ccodeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_desc
            // 
            this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
            this.checkBox_textBoxE_desc.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxE_desc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_desc.Text = "e_desc";
            this.checkBox_textBoxE_desc.AutoEllipsis = true;
            this.checkBox_textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_desc
            // 
            this.textBoxE_desc.Name = "textBoxE_desc";
            this.textBoxE_desc.Location = new System.Drawing.Point(156, 68);
            this.textBoxE_desc.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_descError
            // 
            this.labelE_descError.Name = "labelE_descError";
            this.labelE_descError.Location = new System.Drawing.Point(457, 68);
            this.labelE_descError.Size = new System.Drawing.Size(150, 21);
            this.labelE_descError.AutoEllipsis = true;
            this.labelE_descError.ForeColor = System.Drawing.Color.Red;
            this.labelE_descError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_descError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_csid
            // 
            this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
            this.checkBox_textBoxE_csid.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxE_csid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_csid.Text = "e_csid";
            this.checkBox_textBoxE_csid.AutoEllipsis = true;
            this.checkBox_textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_csid
            // 
            this.textBoxE_csid.Name = "textBoxE_csid";
            this.textBoxE_csid.Location = new System.Drawing.Point(156, 89);
            this.textBoxE_csid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_csid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_csidError
            // 
            this.labelE_csidError.Name = "labelE_csidError";
            this.labelE_csidError.Location = new System.Drawing.Point(457, 89);
            this.labelE_csidError.Size = new System.Drawing.Size(150, 21);
            this.labelE_csidError.AutoEllipsis = true;
            this.labelE_csidError.ForeColor = System.Drawing.Color.Red;
            this.labelE_csidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_csidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_csver
            // 
            this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
            this.checkBox_textBoxE_csver.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxE_csver.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_csver.Text = "e_csver";
            this.checkBox_textBoxE_csver.AutoEllipsis = true;
            this.checkBox_textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_csver
            // 
            this.textBoxE_csver.Name = "textBoxE_csver";
            this.textBoxE_csver.Location = new System.Drawing.Point(156, 110);
            this.textBoxE_csver.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_csver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_csverError
            // 
            this.labelE_csverError.Name = "labelE_csverError";
            this.labelE_csverError.Location = new System.Drawing.Point(457, 110);
            this.labelE_csverError.Size = new System.Drawing.Size(150, 21);
            this.labelE_csverError.AutoEllipsis = true;
            this.labelE_csverError.ForeColor = System.Drawing.Color.Red;
            this.labelE_csverError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_csverError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_od
            // 
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 131);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlati_odError
            // 
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 131);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_do
            // 
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 152);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlati_doError
            // 
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 152);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPoradi
            // 
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPoradi
            // 
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 173);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPoradiError
            // 
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 173);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNe_epscis
            // 
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNe_epscis
            // 
            this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
            this.nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(156, 194);
            this.nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNe_epscis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNe_epscisError
            // 
            this.labelNe_epscisError.Name = "labelNe_epscisError";
            this.labelNe_epscisError.Location = new System.Drawing.Point(457, 194);
            this.labelNe_epscisError.Size = new System.Drawing.Size(150, 21);
            this.labelNe_epscisError.AutoEllipsis = true;
            this.labelNe_epscisError.ForeColor = System.Drawing.Color.Red;
            this.labelNe_epscisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNe_epscisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNe_dasta
            // 
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNe_dasta
            // 
            this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
            this.nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(156, 215);
            this.nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNe_dasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNe_dastaError
            // 
            this.labelNe_dastaError.Name = "labelNe_dastaError";
            this.labelNe_dastaError.Location = new System.Drawing.Point(457, 215);
            this.labelNe_dastaError.Size = new System.Drawing.Size(150, 21);
            this.labelNe_dastaError.AutoEllipsis = true;
            this.labelNe_dastaError.ForeColor = System.Drawing.Color.Red;
            this.labelNe_dastaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNe_dastaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(10*61, 241);
            this.Name = "userControlEroutadmVetaType";
            this.Text = "userControlEroutadmVetaType";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Joins the text of every control, leaving out the empty ones. A null member adds "" and
        /// is dropped with them.
        /// </summary>
        public override string ToString()
        {
            // A control that exists prints its type name along with its text or state, so it never
            // yields "", and only members that are null get dropped. components is not assigned in
            // the constructor or in InitializeComponent, so it is one of those. The remaining
            // pieces are joined with ", ".
            return (new string[] {
				components + "",
				label_textBoxKlic + "",
				textBoxKlic + "",
				labelKlicError + "",
				checkBox_textBoxNazev + "",
				textBoxNazev + "",
				labelNazevError + "",
				checkBox_textBoxE_ccode + "",
				textBoxE_ccode + "",
				labelE_ccodeError + "",
				checkBox_textBoxE_desc + "",
				textBoxE_desc + "",
				labelE_descError + "",
				checkBox_textBoxE_csid + "",
				textBoxE_csid + "",
				labelE_csidError + "",
				checkBox_textBoxE_csver + "",
				textBoxE_csver + "",
				labelE_csverError + "",
				checkBox_nullableDatePickerPlati_od + "",
				nullableDatePickerPlati_od + "",
				labelPlati_odError + "",
				checkBox_nullableDatePickerPlati_do + "",
				nullableDatePickerPlati_do + "",
				labelPlati_doError + "",
				checkBox_textBoxPoradi + "",
				textBoxPoradi + "",
				labelPoradiError + "",
				checkBox_nullableBigIntegerTextBoxNe_epscis + "",
				nullableBigIntegerTextBoxNe_epscis + "",
				labelNe_epscisError + "",
				checkBox_nullableBigIntegerTextBoxNe_dasta + "",
				nullableBigIntegerTextBoxNe_dasta + "",
				labelNe_dastaError + "",
			}).Where(o => o != "").Join(", ");
        }
    }
}
