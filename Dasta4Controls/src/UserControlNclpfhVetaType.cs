/*
 * A WinForms editor for one nclpfhVetaType model, with six rows for klic, n32, n55, poradi,
 * plati_od and plati_do, each made of a caption or checkbox, an input and a red error label.
 * BindExact copies the model's values into the controls and wires two-way sync. Control events
 * write back into the model and re-run that field's validation, while the model's PropertyChanged
 * pushes changed values back into the controls. For optional fields, the checkbox state mirrors
 * whether the model value is non-null. The constructor runs InitializeComponent, so every control
 * exists before BindExact touches it.
 */
using System.Linq;

namespace Dasta4
{
    public class UserControlNclpfhVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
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
        /// Backing field for Model; it stays null until the first BindExact, which lets the
        /// identity check there pass for any non-null model.
        /// </summary>
        Dasta4.Nclp.nclpfhVetaType boundModel;

        /// <summary>
        /// Only stored and returned through Profile; nothing else in this class reads it.
        /// </summary>
        obvaRel.Xsd.ValidationProfile validationProfile;

        public Dasta4.Nclp.nclpfhVetaType Model 
        {
            get
            {
                return boundModel;
            }

            set
            {
                boundModel = value;
            }
        }

        /// <summary>
        /// Hands the bound model to the base class as its IValidatable.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return validationProfile;
            }

            set
            {
                validationProfile = value;
            }
        }

        public UserControlNclpfhVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException for a model of any other type.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((Dasta4.Nclp.nclpfhVetaType)model);
        }

        public void BindExact(Dasta4.Nclp.nclpfhVetaType model)
        {
            // Binding the same instance again returns at once, so its event handlers are not
            // attached a second time.
            if (Model == model)
                return;
            Model = model;

            // Each field follows the same order: show the current validation result, load the
            // value, then attach the change handlers, so loading the value does not call back into
            // the model.
            this.SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            textBoxKlic.TextChanged += (o, e) => this.TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => this.TextBoxKlicChanged();

            this.SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // Nested assignment: the result of setting Enabled is what Checked receives. A null
            // n32 gives a disabled textbox and an unchecked box; any non-null value, including "",
            // enables and checks both.
            checkBox_textBoxN32.Checked = null == Model.n32 ? textBoxN32.Enabled = false : textBoxN32.Enabled = true;
            textBoxN32.TextChanged += (o, e) => this.TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => this.TextBoxN32Changed();
            checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                // Error label visibility and textbox enablement both follow the checkbox. Checking
                // copies the current text into the model, even "", and moves focus to the textbox.
                // Unchecking stores null but leaves the text in place.
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else
                    Model.n32 = null;
            };
            checkBox_textBoxN32.Checked = null == Model.n32 ? textBoxN32.Enabled = false : textBoxN32.Enabled = true;

            this.SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = null == Model.n55 ? textBoxN55.Enabled = false : textBoxN55.Enabled = true;
            textBoxN55.TextChanged += (o, e) => this.TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => this.TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked)
                {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                }
                else
                    Model.n55 = null;
            };
            checkBox_textBoxN55.Checked = null == Model.n55 ? textBoxN55.Enabled = false : textBoxN55.Enabled = true;

            this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = null == Model.poradi ? textBoxPoradi.Enabled = false : textBoxPoradi.Enabled = true;
            textBoxPoradi.TextChanged += (o, e) => this.TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => this.TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else
                    Model.poradi = null;
            };
            checkBox_textBoxPoradi.Checked = null == Model.poradi ? textBoxPoradi.Enabled = false : textBoxPoradi.Enabled = true;

            this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is only set when there is a date, so a null plati_od leaves the picker's
            // current value as it is.
            if (Model.plati_od.HasValue)
                nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Date rows hide the picker instead of disabling it, and the checkbox is set to the
            // same HasValue result.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => this.NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;

            this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue)
                nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => this.NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else
                    Model.plati_do = null;
            };
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
            // Dispatches on the property-name strings, which must match exactly the names the
            // model raises. Each branch refreshes one control and re-runs that field's validation.
            Model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "klic")
                {
                    textBoxKlic.Text = Model.klic;
                    this.SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                else if (e.PropertyName == "n32")
                {
                    textBoxN32.Text = Model.n32;
                    this.SetValidationResult(Model.ValidateN32, labelN32Error);
                }
                else if (e.PropertyName == "n55")
                {
                    textBoxN55.Text = Model.n55;
                    this.SetValidationResult(Model.ValidateN55, labelN55Error);
                }
                else if (e.PropertyName == "poradi")
                {
                    textBoxPoradi.Text = Model.poradi;
                    this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                else if (e.PropertyName == "plati_od")
                {
                    // Assigns the nullable value directly, so a null date is passed on to the
                    // picker, unlike the initial load above.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do")
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };
            // Runs after every control holds its bound value and visibility, then OnBound signals
            // the base class.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        /// <summary>
        /// An empty textbox is stored as null, any other text as is. For example, clearing the box
        /// sets klic to null, while typing "A1" sets it to "A1".
        /// </summary>
        public void TextBoxKlicChanged()
        {
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            this.SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        public void TextBoxN32Changed()
        {
            // Unlike the CheckedChanged handler, this maps "" to null and then drives the checkbox
            // from the result. Typing "7" checks the box, whose handler enables the textbox,
            // copies "7" again and focuses it. Deleting the last character unchecks the box, which
            // disables the textbox and hides the error label.
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = null == Model.n32 ? false : true;
            this.SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed()
        {
            // Same "" to null mapping and checkbox sync as for n32, applied to n55.
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = null == Model.n55 ? false : true;
            this.SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged()
        {
            // Same "" to null mapping and checkbox sync as for n32, applied to poradi.
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = null == Model.poradi ? false : true;
            this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableDatePickerPlati_odChanged()
        {
            // The picker's Value goes straight into the nullable model field, and the checkbox
            // tracks whether it is non-null. Unchecking through the box then hides the picker.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            // Mirrors the plati_od handler for plati_do.
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Builds a fixed three-column grid. Captions are at x 5, inputs at x 156 and error labels
        /// at x 457, each 150, 300 or 150 px wide. Row n sits at y 5 + 21n, so the sixth row (n =
        /// 5) is at 110 and ends at 131. With the 5 px padding that gives the client height of 136;
        /// the widths reach 607 of the 610 client width.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxKlic = new System.Windows.Forms.Label();
            textBoxKlic = new System.Windows.Forms.TextBox();
            labelKlicError = new System.Windows.Forms.Label();
            checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            textBoxN32 = new System.Windows.Forms.TextBox();
            labelN32Error = new System.Windows.Forms.Label();
            checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            textBoxN55 = new System.Windows.Forms.TextBox();
            labelN55Error = new System.Windows.Forms.Label();
            checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            textBoxPoradi = new System.Windows.Forms.TextBox();
            labelPoradiError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            labelPlati_odError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            labelPlati_doError = new System.Windows.Forms.Label();
            SuspendLayout();
            Controls.Add(label_textBoxKlic);
            Controls.Add(textBoxKlic);
            Controls.Add(labelKlicError);
            Controls.Add(checkBox_textBoxN32);
            Controls.Add(textBoxN32);
            Controls.Add(labelN32Error);
            Controls.Add(checkBox_textBoxN55);
            Controls.Add(textBoxN55);
            Controls.Add(labelN55Error);
            Controls.Add(checkBox_textBoxPoradi);
            Controls.Add(textBoxPoradi);
            Controls.Add(labelPoradiError);
            Controls.Add(checkBox_nullableDatePickerPlati_od);
            Controls.Add(nullableDatePickerPlati_od);
            Controls.Add(labelPlati_odError);
            Controls.Add(checkBox_nullableDatePickerPlati_do);
            Controls.Add(nullableDatePickerPlati_do);
            Controls.Add(labelPlati_doError);
            label_textBoxKlic.Name = "label_textBoxKlic";
            label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new System.Drawing.Point(156, 5);
            textBoxKlic.Size = new System.Drawing.Size(300, 21);
            textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new System.Drawing.Point(457, 5);
            labelKlicError.Size = new System.Drawing.Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = System.Drawing.Color.Red;
            labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN32.Text = "n32";
            checkBox_textBoxN32.AutoEllipsis = true;
            checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN32.Name = "textBoxN32";
            textBoxN32.Location = new System.Drawing.Point(156, 26);
            textBoxN32.Size = new System.Drawing.Size(300, 21);
            textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN32Error.Name = "labelN32Error";
            labelN32Error.Location = new System.Drawing.Point(457, 26);
            labelN32Error.Size = new System.Drawing.Size(150, 21);
            labelN32Error.AutoEllipsis = true;
            labelN32Error.ForeColor = System.Drawing.Color.Red;
            labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN55.Text = "n55";
            checkBox_textBoxN55.AutoEllipsis = true;
            checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN55.Name = "textBoxN55";
            textBoxN55.Location = new System.Drawing.Point(156, 47);
            textBoxN55.Size = new System.Drawing.Size(300, 21);
            textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN55Error.Name = "labelN55Error";
            labelN55Error.Location = new System.Drawing.Point(457, 47);
            labelN55Error.Size = new System.Drawing.Size(150, 21);
            labelN55Error.AutoEllipsis = true;
            labelN55Error.ForeColor = System.Drawing.Color.Red;
            labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new System.Drawing.Point(457, 68);
            labelPoradiError.Size = new System.Drawing.Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = System.Drawing.Color.Red;
            labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 136);
            Name = "userControlNclpfhVetaType";
            Text = "userControlNclpfhVetaType";
            ResumeLayout(false);
        }

        /// <summary>
        /// The local array shadows the components field, so the field has to be read through
        /// this.components.
        /// </summary>
        public override string ToString()
        {
            // Concatenating with "" turns a null field into "" instead of throwing, and those
            // empty entries are dropped before joining.
            var components = new[]

            {
                "" + this.components,
                "" + label_textBoxKlic,
                "" + textBoxKlic,
                "" + labelKlicError,
                "" + checkBox_textBoxN32,
                "" + textBoxN32,
                "" + labelN32Error,
                "" + checkBox_textBoxN55,
                "" + textBoxN55,
                "" + labelN55Error,
                "" + checkBox_textBoxPoradi,
                "" + textBoxPoradi,
                "" + labelPoradiError,
                "" + checkBox_nullableDatePickerPlati_od,
                "" + nullableDatePickerPlati_od,
                "" + labelPlati_odError,
                "" + checkBox_nullableDatePickerPlati_do,
                "" + nullableDatePickerPlati_do,
                "" + labelPlati_doError,
            };

            // Joins the remaining control strings with ", ", skipping any entry whose string form
            // is empty.
            return obvaRel.Util.LinqUtil.Join(components.Where(o => o != ""), ", ");
        }
    }
}
