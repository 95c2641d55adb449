/*
 * Edits one edosformVetaType model through a grid of controls. Field klic has a plain label, and
 * each of the ten other fields has a checkbox, an editor and a red error label. After
 * construction, BindExact copies the model into the editors, wires editor, checkbox and model
 * PropertyChanged events, then lays out and calls OnBound. Editor handlers write into Model and
 * re-run that field's validator through SetValidationResult, and the PropertyChanged handler
 * pushes model changes back into the editors. A checkbox marks whether its field is present:
 * unchecking stores null, and checking copies the editor's current value back in.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using global::System;
    using global::System.Linq;
    using global::System.Windows.Forms;
    using global::obvaRel.Xsd;
    using global::obvaRel.Controls;

    /// <summary>
    /// Holds no state of its own beyond the bound model, the profile and the child controls. Every
    /// field is read and written directly on Model, so the control and the model share one object.
    /// </summary>
    public class UserControlEdosformVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Stays null from construction until BindExact runs. Every handler dereferences it, so no
        /// handler may fire before a model is bound.
        /// </summary>
        private edosformVetaType _model = null;
        public edosformVetaType Model
        {
            get { return _model; }
            set { _model = value; }
        }
        /// <summary>
        /// Returns the same object as Model, so it is null until a model has been bound.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        private ValidationProfile _profile = null;
        public override ValidationProfile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null. ToString copes with that
        /// through string.Concat, which turns a null object into an empty string.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls come in groups of three per field, each group on one row: a caption (a Label
        /// for klic, a CheckBox for the rest), the editor, and the error label that
        /// SetValidationResult fills.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNazev;
        public System.Windows.Forms.TextBox textBoxNazev;
        public System.Windows.Forms.Label labelNazevError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_ccode;
        public System.Windows.Forms.TextBox textBoxE_ccode;
        public System.Windows.Forms.Label labelE_ccodeError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_desc;
        public System.Windows.Forms.TextBox textBoxE_desc;
        public System.Windows.Forms.Label labelE_descError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_csid;
        public System.Windows.Forms.TextBox textBoxE_csid;
        public System.Windows.Forms.Label labelE_csidError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_csver;
        public System.Windows.Forms.TextBox textBoxE_csver;
        public System.Windows.Forms.Label labelE_csverError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
        public System.Windows.Forms.Label labelNe_epscisError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
        public System.Windows.Forms.Label labelNe_dastaError;

        /// <summary>
        /// Builds and places the child controls only. No events are wired and no model is held
        /// until Bind or BindExact is called.
        /// </summary>
        public UserControlEdosformVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other model type. A null model passes the
        /// cast and is ignored only while nothing is bound, because it then equals Model.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((edosformVetaType)model);
        }

        public void BindExact(edosformVetaType model)
        {
            // Binding the same instance again returns here, so its handlers are not subscribed a
            // second time.
            if (Model == model) return;
            Model = model;

            // Each field follows the same order: validate, load the editor, set the checkbox, then
            // subscribe. Loading before subscribing means the initial values do not run the change
            // handlers and write back into the model.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both call the same handler. A key that does not change the
            // text just stores the same value again and re-validates.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            // This is set before the CheckedChanged handler below exists, so setting the initial
            // checkbox state does not touch the model or move focus.
            checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;
            textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
            textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
            // Checking copies the box's text into the model as it stands, so an empty box stores
            // "" rather than the null that TextBoxNazevChanged would store. Unchecking stores null
            // and also hides the error label along with disabling the box.
            checkBox_textBoxNazev.CheckedChanged += (e, o) =>
            {
                labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
                if (checkBox_textBoxNazev.Checked)
                { Model.nazev = textBoxNazev.Text; textBoxNazev.Select(); }
                else Model.nazev = null;
            };
            // Repeats the state set above after the handler is attached. Checked already holds
            // this value, so CheckedChanged does not fire here.
            textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;

            SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
            textBoxE_ccode.Text = Model.e_ccode;
            checkBox_textBoxE_ccode.Checked = textBoxE_ccode.Enabled = Model.e_ccode != null;
            textBoxE_ccode.TextChanged += (o, e) => TextBoxE_ccodeChanged();
            textBoxE_ccode.KeyUp += (o, e) => TextBoxE_ccodeChanged();
            checkBox_textBoxE_ccode.CheckedChanged += (e, o) =>
            {
                labelE_ccodeError.Visible = textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked;
                if (checkBox_textBoxE_ccode.Checked)
                { Model.e_ccode = textBoxE_ccode.Text; textBoxE_ccode.Select(); }
                else Model.e_ccode = null;
            };
            textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;

            SetValidationResult(Model.ValidateE_desc, labelE_descError);
            textBoxE_desc.Text = Model.e_desc;
            checkBox_textBoxE_desc.Checked = textBoxE_desc.Enabled = Model.e_desc != null;
            textBoxE_desc.TextChanged += (o, e) => TextBoxE_descChanged();
            textBoxE_desc.KeyUp += (o, e) => TextBoxE_descChanged();
            checkBox_textBoxE_desc.CheckedChanged += (e, o) =>
            {
                labelE_descError.Visible = textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked;
                if (checkBox_textBoxE_desc.Checked)
                { Model.e_desc = textBoxE_desc.Text; textBoxE_desc.Select(); }
                else Model.e_desc = null;
            };
            textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked = Model.e_desc != null;

            SetValidationResult(Model.ValidateE_csid, labelE_csidError);
            textBoxE_csid.Text = Model.e_csid;
            checkBox_textBoxE_csid.Checked = textBoxE_csid.Enabled = Model.e_csid != null;
            textBoxE_csid.TextChanged += (o, e) => TextBoxE_csidChanged();
            textBoxE_csid.KeyUp += (o, e) => TextBoxE_csidChanged();
            checkBox_textBoxE_csid.CheckedChanged += (e, o) =>
            {
                labelE_csidError.Visible = textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked;
                if (checkBox_textBoxE_csid.Checked)
                { Model.e_csid = textBoxE_csid.Text; textBoxE_csid.Select(); }
                else Model.e_csid = null;
            };
            textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked = Model.e_csid != null;

            SetValidationResult(Model.ValidateE_csver, labelE_csverError);
            textBoxE_csver.Text = Model.e_csver;
            checkBox_textBoxE_csver.Checked = textBoxE_csver.Enabled = Model.e_csver != null;
            textBoxE_csver.TextChanged += (o, e) => TextBoxE_csverChanged();
            textBoxE_csver.KeyUp += (o, e) => TextBoxE_csverChanged();
            checkBox_textBoxE_csver.CheckedChanged += (e, o) =>
            {
                labelE_csverError.Visible = textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked;
                if (checkBox_textBoxE_csver.Checked)
                { Model.e_csver = textBoxE_csver.Text; textBoxE_csver.Select(); }
                else Model.e_csver = null;
            };
            textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked = Model.e_csver != null;

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is only given a value when the model has one. When the model has none,
            // the picker keeps whatever value it already holds, and checking the box later stores
            // that value into the model.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Date fields are shown and hidden through Visible, whereas text and number fields
            // stay visible and are toggled through Enabled.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                // Hiding the picker and the error label together means that, while the field is
                // absent, neither the editor nor a stale validation message is shown.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
                else Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            // Same pattern as plati_od. If the model has no plati_do, the picker keeps its own
            // current value until the checkbox is ticked.
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
                else Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); }
                else Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

            SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
            // As with the dates, the box is only filled when the model has a value. Checking the
            // box later stores whatever Value the box then holds, which may be null.
            if (Model.ne_epscis != null) nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis.Value;
            nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
            // TextChanged and KeyUp both call one handler, which reads the box's parsed Value
            // rather than its raw text.
            nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
            nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
            checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e, o) =>
            {
                labelNe_epscisError.Visible = nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
                if (checkBox_nullableBigIntegerTextBoxNe_epscis.Checked)
                { Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value; nullableBigIntegerTextBoxNe_epscis.Select(); }
                else Model.ne_epscis = null;
            };
            nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;

            SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
            if (Model.ne_dasta != null) nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta.Value;
            nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
            nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
            nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
            checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e, o) =>
            {
                labelNe_dastaError.Visible = nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
                if (checkBox_nullableBigIntegerTextBoxNe_dasta.Checked)
                { Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value; nullableBigIntegerTextBoxNe_dasta.Select(); }
                else Model.ne_dasta = null;
            };
            nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;

            // Dispatches on the raised property name. A name that matches no branch is ignored, so
            // these strings must equal the model's property names exactly. Each branch refreshes
            // only its own editor and error label.
            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "klic")
                {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                else if (e.PropertyName == "nazev")
                {
                    // If the box held other text, writing here raises TextChanged and so re-enters
                    // TextBoxNazevChanged. For example, a model value of "" clears the box, the
                    // handler then stores null and clears the checkbox, and that disables the box.
                    textBoxNazev.Text = Model.nazev;
                    SetValidationResult(Model.ValidateNazev, labelNazevError);
                }
                else if (e.PropertyName == "e_ccode")
                {
                    textBoxE_ccode.Text = Model.e_ccode;
                    SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
                }
                else if (e.PropertyName == "e_desc")
                {
                    textBoxE_desc.Text = Model.e_desc;
                    SetValidationResult(Model.ValidateE_desc, labelE_descError);
                }
                else if (e.PropertyName == "e_csid")
                {
                    textBoxE_csid.Text = Model.e_csid;
                    SetValidationResult(Model.ValidateE_csid, labelE_csidError);
                }
                else if (e.PropertyName == "e_csver")
                {
                    textBoxE_csver.Text = Model.e_csver;
                    SetValidationResult(Model.ValidateE_csver, labelE_csverError);
                }
                else if (e.PropertyName == "plati_od")
                {
                    // The picker accepts the nullable value directly here, unlike the initial
                    // load, which only assigns when a value exists.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do")
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
                else if (e.PropertyName == "poradi")
                {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                else if (e.PropertyName == "ne_epscis")
                {
                    nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
                    SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
                }
                else if (e.PropertyName == "ne_dasta")
                {
                    nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
                    SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
                }

            };

            // Runs only after every editor's value, checkbox, Enabled and Visible state has been
            // set, so the layout is computed from the final bound state. OnBound is called last,
            // after layout.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// Only klic has no checkbox, so only its presence is not tracked separately. An empty box,
        /// for example after deleting "ABC", is stored as null rather than "".
        /// </summary>
        public void TextBoxKlicChanged()
        {
            Model.klic = (textBoxKlic.Text == "") ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        public void TextBoxNazevChanged()
        {
            // Example: typing "x" stores "x" and keeps the checkbox ticked. Deleting it stores
            // null and clears the checkbox, whose handler then disables the box and hides the
            // error label, so the user must tick it again to type. Ticking it again then stores ""
            // from the empty box.
            Model.nazev = (textBoxNazev.Text == "") ? null : textBoxNazev.Text;
            checkBox_textBoxNazev.Checked = Model.nazev != null;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }

        public void TextBoxE_ccodeChanged()
        {
            // Follows the same rule as nazev: empty text becomes null and unticks e_ccode. That
            // disables the box through the checkbox handler.
            Model.e_ccode = (textBoxE_ccode.Text == "") ? null : textBoxE_ccode.Text;
            checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
            SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
        }

        public void TextBoxE_descChanged()
        {
            Model.e_desc = (textBoxE_desc.Text == "") ? null : textBoxE_desc.Text;
            checkBox_textBoxE_desc.Checked = Model.e_desc != null;
            SetValidationResult(Model.ValidateE_desc, labelE_descError);
        }

        public void TextBoxE_csidChanged()
        {
            Model.e_csid = (textBoxE_csid.Text == "") ? null : textBoxE_csid.Text;
            checkBox_textBoxE_csid.Checked = Model.e_csid != null;
            SetValidationResult(Model.ValidateE_csid, labelE_csidError);
        }

        public void TextBoxE_csverChanged()
        {
            Model.e_csver = (textBoxE_csver.Text == "") ? null : textBoxE_csver.Text;
            checkBox_textBoxE_csver.Checked = Model.e_csver != null;
            SetValidationResult(Model.ValidateE_csver, labelE_csverError);
        }

        public void NullableDatePickerPlati_odChanged()
        {
            // Copies the picker's nullable value as is, with no empty-string mapping. A null value
            // clears the checkbox, and its handler then hides the picker.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        public void TextBoxPoradiChanged()
        {
            // Follows the same rule as nazev. Clearing the text leaves poradi null with its box
            // disabled until the checkbox is ticked again.
            Model.poradi = (textBoxPoradi.Text == "") ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableBigIntegerTextBoxNe_epscisChanged()
        {
            // Uses the parsed Value instead of the text. Whenever Value is null, the checkbox is
            // cleared and its handler disables the box, just as an emptied text box is.
            Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
            checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
            SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
        }

        public void NullableBigIntegerTextBoxNe_dastaChanged()
        {
            Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
            checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
            SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
        }

        /// <summary>
        /// Creates every child and adds it to Controls between SuspendLayout and
        /// ResumeLayout(false), then places it on a fixed grid. Columns start at x = 5, 156 and
        /// 457, with widths 150, 300 and 150 and a one-pixel gap, so the third column ends at 607.
        /// Rows start at y = 5 + 21k for k = 0 to 10, so the last row starts at 215 and ends at
        /// 236. Adding the padding of 5 gives the client size of 610 by 241. Layout is not
        /// performed on resume; BindExact later calls DoLayout.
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
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
            this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNazev.Text = "nazev";
            this.checkBox_textBoxNazev.AutoEllipsis = true;
            this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location = new System.Drawing.Point(156, 26);
            this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location = new System.Drawing.Point(457, 26);
            this.labelNazevError.Size = new System.Drawing.Size(150, 21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = System.Drawing.Color.Red;
            this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
            this.checkBox_textBoxE_ccode.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxE_ccode.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_ccode.Text = "e_ccode";
            this.checkBox_textBoxE_ccode.AutoEllipsis = true;
            this.checkBox_textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_ccode.Name = "textBoxE_ccode";
            this.textBoxE_ccode.Location = new System.Drawing.Point(156, 47);
            this.textBoxE_ccode.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_ccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_ccodeError.Name = "labelE_ccodeError";
            this.labelE_ccodeError.Location = new System.Drawing.Point(457, 47);
            this.labelE_ccodeError.Size = new System.Drawing.Size(150, 21);
            this.labelE_ccodeError.AutoEllipsis = true;
            this.labelE_ccodeError.ForeColor = System.Drawing.Color.Red;
            this.labelE_ccodeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_ccodeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
            this.checkBox_textBoxE_desc.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxE_desc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_desc.Text = "e_desc";
            this.checkBox_textBoxE_desc.AutoEllipsis = true;
            this.checkBox_textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_desc.Name = "textBoxE_desc";
            this.textBoxE_desc.Location = new System.Drawing.Point(156, 68);
            this.textBoxE_desc.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_descError.Name = "labelE_descError";
            this.labelE_descError.Location = new System.Drawing.Point(457, 68);
            this.labelE_descError.Size = new System.Drawing.Size(150, 21);
            this.labelE_descError.AutoEllipsis = true;
            this.labelE_descError.ForeColor = System.Drawing.Color.Red;
            this.labelE_descError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_descError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
            this.checkBox_textBoxE_csid.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxE_csid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_csid.Text = "e_csid";
            this.checkBox_textBoxE_csid.AutoEllipsis = true;
            this.checkBox_textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_csid.Name = "textBoxE_csid";
            this.textBoxE_csid.Location = new System.Drawing.Point(156, 89);
            this.textBoxE_csid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_csid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_csidError.Name = "labelE_csidError";
            this.labelE_csidError.Location = new System.Drawing.Point(457, 89);
            this.labelE_csidError.Size = new System.Drawing.Size(150, 21);
            this.labelE_csidError.AutoEllipsis = true;
            this.labelE_csidError.ForeColor = System.Drawing.Color.Red;
            this.labelE_csidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_csidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
            this.checkBox_textBoxE_csver.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxE_csver.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_csver.Text = "e_csver";
            this.checkBox_textBoxE_csver.AutoEllipsis = true;
            this.checkBox_textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_csver.Name = "textBoxE_csver";
            this.textBoxE_csver.Location = new System.Drawing.Point(156, 110);
            this.textBoxE_csver.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_csver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_csverError.Name = "labelE_csverError";
            this.labelE_csverError.Location = new System.Drawing.Point(457, 110);
            this.labelE_csverError.Size = new System.Drawing.Size(150, 21);
            this.labelE_csverError.AutoEllipsis = true;
            this.labelE_csverError.ForeColor = System.Drawing.Color.Red;
            this.labelE_csverError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_csverError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 131);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 131);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 152);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 152);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 173);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 173);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
            this.nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(156, 194);
            this.nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNe_epscis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNe_epscisError.Name = "labelNe_epscisError";
            this.labelNe_epscisError.Location = new System.Drawing.Point(457, 194);
            this.labelNe_epscisError.Size = new System.Drawing.Size(150, 21);
            this.labelNe_epscisError.AutoEllipsis = true;
            this.labelNe_epscisError.ForeColor = System.Drawing.Color.Red;
            this.labelNe_epscisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNe_epscisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
            this.nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(156, 215);
            this.nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNe_dasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
            this.ClientSize = new System.Drawing.Size(610, 241);
            this.Name = "userControlEdosformVetaType";
            this.Text = "userControlEdosformVetaType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds a text form of the control from the ToString of each child, in field declaration
        /// order. It ignores the model's values except as the children happen to show them.
        /// </summary>
        public override string ToString()
        {
            // string.Concat is used for components because that field may be null, and Concat
            // turns null into "" instead of throwing. Every other entry calls ToString directly
            // and needs the control to exist, which InitializeComponent ensures.
            var properties = new string[] {
            string.Concat(this.components),
            this.label_textBoxKlic.ToString(),
            this.textBoxKlic.ToString(),
            this.labelKlicError.ToString(),
            this.checkBox_textBoxNazev.ToString(),
            this.textBoxNazev.ToString(),
            this.labelNazevError.ToString(),
            this.checkBox_textBoxE_ccode.ToString(),
            this.textBoxE_ccode.ToString(),
            this.labelE_ccodeError.ToString(),
            this.checkBox_textBoxE_desc.ToString(),
            this.textBoxE_desc.ToString(),
            this.labelE_descError.ToString(),
            this.checkBox_textBoxE_csid.ToString(),
            this.textBoxE_csid.ToString(),
            this.labelE_csidError.ToString(),
            this.checkBox_textBoxE_csver.ToString(),
            this.textBoxE_csver.ToString(),
            this.labelE_csverError.ToString(),
            this.checkBox_nullableDatePickerPlati_od.ToString(),
            this.nullableDatePickerPlati_od.ToString(),
            this.labelPlati_odError.ToString(),
            this.checkBox_nullableDatePickerPlati_do.ToString(),
            this.nullableDatePickerPlati_do.ToString(),
            this.labelPlati_doError.ToString(),
            this.checkBox_textBoxPoradi.ToString(),
            this.textBoxPoradi.ToString(),
            this.labelPoradiError.ToString(),
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.ToString(),
            this.nullableBigIntegerTextBoxNe_epscis.ToString(),
            this.labelNe_epscisError.ToString(),
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.ToString(),
            this.nullableBigIntegerTextBoxNe_dasta.ToString(),
            this.labelNe_dastaError.ToString() };
            // Empty entries are dropped before joining with ", ". So a null components field adds
            // no leading separator.
            return obvaRel.Util.LinqUtil.Join(properties.Where(o => o != ""), ", ");
        }
    }
}
