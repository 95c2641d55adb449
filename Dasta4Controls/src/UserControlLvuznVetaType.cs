/*
 * Keeps one lvuznVetaType model and a WinForms form in sync in both directions. The form has one
 * text field with no check box (klic), three optional text fields (n32, n55, poradi) and two
 * optional date pickers (plati_od, plati_do), each optional field switched on or off by its own
 * check box. When the user edits a control, its handler writes the value into the model and shows
 * that field's validation result in a red label. When the model raises PropertyChanged, the new
 * values are pushed back into the controls. The constructor builds the controls, and BindExact
 * then wires all of this to a model, lays out the form and calls OnBound.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using System.Windows.Forms;
    using System.Linq;

    using System.ComponentModel;

    using obvaRel.Util;
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;

    /// <summary>
    /// Provides user control for the model lvuznVetaType.
    /// </summary>
    public class UserControlLvuznVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Gets or sets the underlaying lvuznVetaType instance.
        /// </summary>
        public lvuznVetaType Model { get; set; }

        /// <summary>
        /// Holds the handler attached to the current model's PropertyChanged, so BindExact can
        /// detach it before switching models. Without this, the old model would keep rewriting
        /// these controls.
        /// </summary>
        private PropertyChangedEventHandler modelPropertyChanged;

        /// <inheritdoc/>
        public override IValidatable Validatable { get { return Model; } }

        /// <inheritdoc/>
        public override ValidationProfile Profile { get; set; }

        /// <inheritdoc/>
        public UserControlLvuznVetaType()
        {
            // Creates every control field, and BindExact reads and wires those fields.
            InitializeComponent();
        }

        #region Designer

        /// <inheritdoc/>
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException when the model is of another type.
            BindExact((lvuznVetaType)model);
        }

        /// <summary>
        /// Associates the the given instance of the model lvuznVetaType to render and manipulate with.
        /// </summary>
        /// <param name="model">The model lvuznVetaType instance.</param>
        public void BindExact(lvuznVetaType model)
        {
            // Rebinding the same instance returns here, before any handler is attached a second
            // time.
            if (Model == model)
                return;

            if (Model != null)
                Model.PropertyChanged -= modelPropertyChanged;
            Model = model;
            // The model must not be null, because its members are read right away.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // The text is filled in before the TextChanged handler is attached, so loading the
            // form does not write back into the model.
            textBoxKlic.Text = Model.klic;
            // Both TextChanged and KeyUp run the same handler, and each run rewrites the model
            // value and validates it again.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateN32, labelN32Error);
            // The chained assignment first sets Enabled to whether n32 has a value, then copies
            // that to Checked. The CheckedChanged handler is attached after this, so it does not
            // fire while binding.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.Text = Model.n32;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Ticking copies the box's current text into the model exactly as it is, so an empty
            // box stores "" here instead of null. Unticking stores null.
            checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                // The error label is hidden together with the disabled input, so an absent field
                // shows no error.
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else Model.n32 = null;
            };

            // Follows the same pattern as n32, using the n55 controls.
            SetValidationResult(Model.ValidateN55, labelN55Error);
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.Text = Model.n55;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked)
                {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                }
                else Model.n55 = null;
            };

            // Follows the same pattern as n32, using the poradi controls.
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.Text = Model.poradi;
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

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is assigned only when a date exists, so a null date leaves the picker's
            // own value in place.
            if (Model.plati_od != null)
                nullableDatePickerPlati_od.Value = Model.plati_od;
            // Date rows hide the picker with Visible, while text rows only disable the box with
            // Enabled.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            // Ticking stores the picker's current value and moves focus to the picker. Unticking
            // stores null.
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else Model.plati_od = null;
            };

            // Follows the same pattern as plati_od, using the plati_do controls.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null)
                nullableDatePickerPlati_do.Value = Model.plati_do;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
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

            // Assigns the handler to the field and subscribes it in one expression. The handler
            // chooses the control to update by property name and ignores names it does not list.
            model.PropertyChanged += modelPropertyChanged = (o, e) =>
            {
                if (e.PropertyName == "klic")
                {
                    // Assigning Text raises TextChanged, so TextBoxKlicChanged runs as well and
                    // writes the value back, turning "" into null.
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                else if (e.PropertyName == "n32")
                {
                    textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                }
                else if (e.PropertyName == "n55")
                {
                    textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                }
                else if (e.PropertyName == "poradi")
                {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                else if (e.PropertyName == "plati_od")
                {
                    // Unlike in binding, a null value is passed straight to the picker here.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do")
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };

            // Arranges the controls again once visibility has been set for all fields, then raises
            // OnBound.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>Handles a text change action in the text box "klic".</summary>
        public void TextBoxKlicChanged()
        {
            // An empty box means no value. For example, "" becomes null, but a single space " " is
            // kept as it is.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        /// <summary>Handles a text change action in the text box "n32".</summary>
        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Typing text ticks the check box. Clearing it unticks the box, which fires
            // CheckedChanged; that disables the text box, hides the error label and sets n32 to
            // null again.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        /// <summary>Handles a text change action in the text box "n55".</summary>
        public void TextBoxN55Changed()
        {
            // Follows the same rule as TextBoxN32Changed: empty text becomes null and the check
            // box follows.
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        /// <summary>Handles a text change action in the text box "poradi".</summary>
        public void TextBoxPoradiChanged()
        {
            // Follows the same rule as TextBoxN32Changed, using the poradi controls.
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        /// <summary>Handles a text change action in the nullable date picker "Plati_od".</summary>
        public void NullableDatePickerPlati_odChanged()
        {
            // The picker's nullable value is copied without any change. A null value unticks the
            // check box, which then hides the picker.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        /// <summary>Handles a text change action in the nullable date picker "Plati_do".</summary>
        public void NullableDatePickerPlati_doChanged()
        {
            // Follows the same rule as NullableDatePickerPlati_odChanged, using the plati_do
            // controls.
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        #region Generated

        public System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each field belongs to a three-column row: a caption (a label or check box) at x=5, the
        /// input at x=156 and the error label at x=457.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN32;
        public System.Windows.Forms.TextBox textBoxN32;
        public System.Windows.Forms.Label labelN32Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxN55;
        public System.Windows.Forms.TextBox textBoxN55;
        public System.Windows.Forms.Label labelN55Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;

        /// <summary>
        /// Creates all controls and adds them in row order, then places them. Rows are 21 pixels
        /// apart, at y=5, 26, 47, 68, 89 and 110. The client size is 610 by 136: 110+21+5 gives the
        /// height, and 457+150 plus a margin gives the width.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            this.textBoxN32 = new System.Windows.Forms.TextBox();
            this.labelN32Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            this.textBoxN55 = new System.Windows.Forms.TextBox();
            this.labelN55Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            this.textBoxPoradi = new System.Windows.Forms.TextBox();
            this.labelPoradiError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_odError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_doError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.label_textBoxKlic);
            this.Controls.Add(this.textBoxKlic);
            this.Controls.Add(this.labelKlicError);
            this.Controls.Add(this.checkBox_textBoxN32);
            this.Controls.Add(this.textBoxN32);
            this.Controls.Add(this.labelN32Error);
            this.Controls.Add(this.checkBox_textBoxN55);
            this.Controls.Add(this.textBoxN55);
            this.Controls.Add(this.labelN55Error);
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.Controls.Add(this.textBoxPoradi);
            this.Controls.Add(this.labelPoradiError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.Controls.Add(this.labelPlati_odError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.Controls.Add(this.labelPlati_doError);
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
            // checkBox_textBoxN32
            //
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxN32
            //
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelN32Error
            //
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN55
            //
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxN55
            //
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelN55Error
            //
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPoradi
            //
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPoradi
            //
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPoradiError
            //
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_od
            //
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_od
            //
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlati_odError
            //
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_do
            //
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_do
            //
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlati_doError
            //
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlLvuznVetaType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlLvuznVetaType";
            this.Text = "userControlLvuznVetaType";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
            // Joins the string form of each control field with ", ". A null field gives "" + null
            // = "", and the Where filter then leaves it out.
            return LinqUtil.Join(new string[] {
                "" + this.components,
                "" + this.label_textBoxKlic,
                "" + this.textBoxKlic,
                "" + this.labelKlicError,
                "" + this.checkBox_textBoxN32,
                "" + this.textBoxN32,
                "" + this.labelN32Error,
                "" + this.checkBox_textBoxN55,
                "" + this.textBoxN55,
                "" + this.labelN55Error,
                "" + this.checkBox_textBoxPoradi,
                "" + this.textBoxPoradi,
                "" + this.labelPoradiError,
                "" + this.checkBox_nullableDatePickerPlati_od,
                "" + this.nullableDatePickerPlati_od,
                "" + this.labelPlati_odError,
                "" + this.checkBox_nullableDatePickerPlati_do,
                "" + this.nullableDatePickerPlati_do,
                "" + this.labelPlati_doError
            }.Where(o => o != ""), ", ");
        }
        #endregion
        #endregion
    }
}
