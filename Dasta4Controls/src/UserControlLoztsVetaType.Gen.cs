/*
 * Provides a WinForms editor for one loztsVetaType model, laid out as rows with a caption, an
 * editor and a red error label: a required text field klic, three optional text fields (n32, n55,
 * poradi) and two optional dates (plati_od, plati_do). InitializeComponent builds and positions
 * the rows. BindExact then copies model values into the editors and wires editor events to the
 * *Changed methods, which write back into the model and refresh the error label through
 * SetValidationResult. It also subscribes to the model's PropertyChanged so that outside changes
 * reach the editors. For each optional field the checkbox mirrors whether the model value is
 * non-null: unchecking stores null, and checking copies the editor's current value in.
 */
using System.Linq;
using System.Windows.Forms;

using Dasta4;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlLoztsVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Every handler reads Model at the moment it runs rather than capturing the bound
        /// instance, so all edits go to whatever Model currently holds.
        /// </summary>
        private loztsVetaType _model;
        public loztsVetaType Model { get => _model; set => _model = value; }
        /// <summary>
        /// Validation for this control is that of the bound model, which is null until Bind or
        /// BindExact has run.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        private ValidationProfile _profile;
        public override ValidationProfile Profile { get => _profile; set => _profile = value; }

        /** Required designer variable. */
        public System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The klic row has a plain label as its caption because the field is never optional; the
        /// other rows use a checkbox as both caption and presence toggle.
        /// </summary>
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;
        /// <summary>
        /// Checked means the model holds a non-null n32; the setter lines in BindExact and
        /// TextBoxN32Changed keep the two in step.
        /// </summary>
        public CheckBox checkBox_textBoxN32;
        public TextBox textBoxN32;
        public Label labelN32Error;
        public CheckBox checkBox_textBoxN55;
        public TextBox textBoxN55;
        public Label labelN55Error;
        public CheckBox checkBox_textBoxPoradi;
        public TextBox textBoxPoradi;
        public Label labelPoradiError;
        public CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        /// <summary>
        /// Only builds the controls; nothing shows model data until Bind or BindExact is called.
        /// </summary>
        public UserControlLoztsVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A model of any other runtime type fails the cast here with InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((loztsVetaType) model);
        }

        public void BindExact(loztsVetaType model)
        {
            // Binding the same instance again returns before any handler is attached, so events
            // are not subscribed twice for it.
            if (Model == model) return;
            Model = model;
            // set the validation result for the label, when this is changed, we need to change the visibility of the label
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // set the controls values
            textBoxKlic.Text = Model.klic;
            // update the model when the text value changes
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            // TextChanged and KeyUp both route to the same method; running it twice per keystroke
            // only copies the same text again.
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
            // set the validation result for the label, when this is changed, we need to change the visibility of the label
            SetValidationResult(Model.ValidateN32, labelN32Error);
            // set the controls values
            textBoxN32.Text = Model.n32;
            // Text, Enabled and Checked are set before CheckedChanged is subscribed, so this
            // initial sync does not run the handler that writes into Model.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            // update the model when the text value changes
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            checkBox_textBoxN32.CheckedChanged +=
                (e, o) =>
                {
                    // The chained assignment ties the editor's Enabled state and the error label's
                    // visibility to the checkbox, so an absent field shows no error.
                    labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                    if (checkBox_textBoxN32.Checked)
                    {
                        // The raw text goes in as is here, so an empty box stores "" rather than
                        // the null that TextBoxN32Changed would store.
                        Model.n32 = textBoxN32.Text;
                        textBoxN32.Select();
                    }
                    else Model.n32 = null;
                };
            // With Model unchanged this assigns the value Checked already has, and CheckBox raises
            // CheckedChanged only on an actual change, so the handler does not fire.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            // set the validation result for the label, when this is changed, we need to change the visibility of the label
            SetValidationResult(Model.ValidateN55, labelN55Error);
            // set the controls values
            textBoxN55.Text = Model.n55;
            // Same pattern as n32: the checkbox reflects presence and enables the box.
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            // update the model when the text value changes
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged +=
                (e, o) =>
                {
                    labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                    if (checkBox_textBoxN55.Checked)
                    {
                        Model.n55 = textBoxN55.Text;
                        textBoxN55.Select();
                    }
                    else Model.n55 = null;
                };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            // set the validation result for the label, when this is changed, we need to change the visibility of the label
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            // set the controls values
            textBoxPoradi.Text = Model.poradi;
            // Same pattern as n32, applied to poradi.
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            // update the model when the text value changes
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged +=
                (e, o) =>
                {
                    labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                    if (checkBox_textBoxPoradi.Checked)
                    {
                        Model.poradi = textBoxPoradi.Text;
                        textBoxPoradi.Select();
                    }
                    else Model.poradi = null;
                };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            // set the validation result for the label, when this is changed, we need to change the visibility of the label
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // set the control visibility
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value ;
            // Date rows toggle Visible instead of Enabled, so an absent date hides its picker
            // entirely.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            // register for value changed events
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged +=
                (e, o) =>
                {
                    // Hiding the picker and its error label together leaves no stale error for an
                    // absent date.
                    labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                    if (checkBox_nullableDatePickerPlati_od.Checked)
                    {
                        // Checking the box stores whatever the picker currently holds, which
                        // becomes the model's date.
                        Model.plati_od = nullableDatePickerPlati_od.Value;
                        nullableDatePickerPlati_od.Select();
                    }
                    else Model.plati_od = null;
                };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            // set the validation result for the label, when this is changed, we need to change the visibility of the label
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            // set the control visibility
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value ;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            // register for value changed events
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged +=
                (e, o) =>
                {
                    labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                    if (checkBox_nullableDatePickerPlati_do.Checked)
                    {
                        Model.plati_do = nullableDatePickerPlati_do.Value;
                        nullableDatePickerPlati_do.Select();
                    }
                    else Model.plati_do = null;
                };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            ((System.ComponentModel.INotifyPropertyChanged) model).PropertyChanged += (o, e) =>
            {
                // Property names are matched as string literals, so a renamed model property stops
                // updating its editor without any error. Assigning a TextBox the text it already
                // holds raises no TextChanged, so an edit made in the box does not echo back.
                if (e.PropertyName == "klic")
                {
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
                    // Unlike the bind step, this passes null through to the picker as well.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do")
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };
            // Runs only after every row's Enabled and Visible state reflects the model.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxKlicChanged()
        {
            // An empty box maps to null, so clearing klic removes the value; " " is kept as a
            // one-space string.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Clearing the box, for example "" giving null, unchecks the checkbox. Its
            // CheckedChanged handler then disables the box, hides the error label and stores null
            // again.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            // Same null mapping and checkbox sync as n32.
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            // Same null mapping and checkbox sync as n32.
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableDatePickerPlati_odChanged()
        {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            // A null picker value unchecks the box, and its handler then hides the picker and its
            // error label.
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            // Same as plati_od: a null date unchecks and hides the row.
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /** 
				* Required method for Designer support - do not modify 
				* the contents of this method with the code editor.
				*/
        public void InitializeComponent()
        {
            this.label_textBoxKlic = new Label();
            this.textBoxKlic = new TextBox();
            this.labelKlicError = new Label();
            this.checkBox_textBoxN32 = new CheckBox();
            this.textBoxN32 = new TextBox();
            this.labelN32Error = new Label();
            this.checkBox_textBoxN55 = new CheckBox();
            this.textBoxN55 = new TextBox();
            this.labelN55Error = new Label();
            this.checkBox_textBoxPoradi = new CheckBox();
            this.textBoxPoradi = new TextBox();
            this.labelPoradiError = new Label();
            this.checkBox_nullableDatePickerPlati_od = new CheckBox();
            this.nullableDatePickerPlati_od = new NullableDatePicker();
            this.labelPlati_odError = new Label();
            this.checkBox_nullableDatePickerPlati_do = new CheckBox();
            this.nullableDatePickerPlati_do = new NullableDatePicker();
            this.labelPlati_doError = new Label();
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
            this.label_textBoxKlic.Location = new System.Drawing.Point(5,5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxKlic
            //
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156,5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelKlicError
            //
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457,5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new Padding(0, 0, 0, 0);

            // 
            // checkbox for textBoxN32
            // 
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxN32
            //
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156,26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelN32Error
            //
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457,26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new Padding(0, 0, 0, 0);

            // 
            // checkbox for textBoxN55
            // 
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxN55
            //
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156,47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelN55Error
            //
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457,47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new Padding(0, 0, 0, 0);

            // 
            // checkbox for textBoxPoradi
            // 
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxPoradi
            //
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156,68);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPoradiError
            //
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457,68);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);

            // 
            // checkbox for nullableDatePickerPlati_od
            // 
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_od
            //
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156,89);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPlati_odError
            //
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457,89);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);

            // 
            // checkbox for nullableDatePickerPlati_do
            // 
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_do
            //
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156,110);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPlati_doError
            //
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457,110);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);

            // 
            // UserControlLoztsVetaType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlLoztsVetaType";
            this.Text = "userControlLoztsVetaType";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
            // Null fields concatenate to "" and are dropped by the Where, so an unset components
            // field does not appear in the joined list.
            return new[] {
        "" + components,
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
      }.Where(o => o != "").Join(", ");
        }
    }
}
