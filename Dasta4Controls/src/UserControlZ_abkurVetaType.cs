/*
 * Binds one z_abkurVetaType model to a form of rows, each with a caption or checkbox, an editor
 * and a red error label, and keeps the model and the controls in step both ways. The constructor
 * builds the controls, and BindExact then loads model values into them and wires their events.
 * Edits write into the model and refresh the row's error label through SetValidationResult. Model
 * PropertyChanged events push values back into the editors. For optional fields the checkbox
 * decides whether the model holds a value or null.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4
{
    public class UserControlZ_abkurVetaType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        /// <summary>
        /// Rows come in triples of caption, editor and error label; klic gets a plain Label where
        /// the other fields get a CheckBox, so it has no off switch.
        /// </summary>
        public Label
            label_textBoxKlic
            ;
        public TextBox
            textBoxKlic
            ;
        public Label
            labelKlicError
            ;
        public CheckBox
            checkBox_textBoxN32
            ;
        public TextBox
            textBoxN32
            ;
        public Label
            labelN32Error
            ;
        public CheckBox
            checkBox_textBoxN55
            ;
        public TextBox
            textBoxN55
            ;
        public Label
            labelN55Error
            ;
        public CheckBox
            checkBox_textBoxPoradi
            ;
        public TextBox
            textBoxPoradi
            ;
        public Label
            labelPoradiError
            ;
        public CheckBox
            checkBox_nullableDatePickerPlati_od
            ;
        public NullableDatePicker
            nullableDatePickerPlati_od
            ;
        public Label
            labelPlati_odError
            ;
        public CheckBox
            checkBox_nullableDatePickerPlati_do
            ;
        public NullableDatePicker
            nullableDatePickerPlati_do
            ;
        public Label
            labelPlati_doError
            ;
 
        private z_abkurVetaType _Model;
        /// <summary>
        /// Assigning Model directly wires no events; only BindExact connects the model to the
        /// controls.
        /// </summary>
        public z_abkurVetaType Model { get { return _Model; } set { _Model = value; } }
        public override IValidatable Validatable { get { return Model; } }
        private ValidationProfile _Profile;
        public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }

        public UserControlZ_abkurVetaType()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // A model of another type throws InvalidCastException here, while null passes the
            // cast.
            BindExact((z_abkurVetaType)model);
        }

        public void BindExact(z_abkurVetaType model)
        {
            // Binding the instance already held does nothing, so the same handlers are not
            // attached twice; null before any bind also returns here because Model starts as null.
            if (Model == model) return;
            Model = model;

            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // Text is set before the TextChanged handler is attached, so loading the value does
            // not write back into the model.
            textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both route to the same handler.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // The initial checked and enabled state is set before CheckedChanged is attached, so
            // binding does not rewrite n32.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                // Hiding the error label with the checkbox means an unset optional field shows no
                // error.
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                // Checking the box copies the text as it stands, so an empty box stores "" rather
                // than null.
                if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); }
                else Model.n32 = null;
            };
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;

            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); }
                else Model.n55 = null;
            };
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); }
                else Model.poradi = null;
            };
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // With no date in the model the picker keeps whatever value it had; only visibility
            // shows the field as unset.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Date rows hide the picker, where text rows only disable the box.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
                else Model.plati_od = null;
            };
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
                else Model.plati_do = null;
            };
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;

            // A text box raises TextChanged only when its text really changes, so echoing a model
            // value the box already shows does not start another write.
            Model.PropertyChanged += (o, e) =>
            {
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
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do")
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };

            // Layout runs after all values and visibilities are set, so hidden pickers and labels
            // are placed correctly.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        
        public void TextBoxKlicChanged()
        {
            // An empty box is stored as null, the same form an absent value takes in the model.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Clearing the last character sets n32 to null and unchecks the box; CheckedChanged
            // then disables the box and hides its error label.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableDatePickerPlati_odChanged()
        {
            // The picker's value may be null; in that case the checkbox is cleared, which also
            // hides the picker.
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

        /// <summary>
        /// Builds the rows in three columns at x 5, 156 and 457, with widths 150, 300 and 150. Rows
        /// start at y 5 and step by 21, giving 5, 26, 47, 68, 89 and 110. SuspendLayout and
        /// ResumeLayout(false) keep layout from running while the positions are set.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxKlic = new Label();
            textBoxKlic = new TextBox();
            labelKlicError = new Label();
            checkBox_textBoxN32 = new CheckBox();
            textBoxN32 = new TextBox();
            labelN32Error = new Label();
            checkBox_textBoxN55 = new CheckBox();
            textBoxN55 = new TextBox();
            labelN55Error = new Label();
            checkBox_textBoxPoradi = new CheckBox();
            textBoxPoradi = new TextBox();
            labelPoradiError = new Label();
            checkBox_nullableDatePickerPlati_od = new CheckBox();
            nullableDatePickerPlati_od = new NullableDatePicker();
            labelPlati_odError = new Label();
            checkBox_nullableDatePickerPlati_do = new CheckBox();
            nullableDatePickerPlati_do = new NullableDatePicker();
            labelPlati_doError = new Label();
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
            label_textBoxKlic.Location = new Point(5, 5);
            label_textBoxKlic.Size = new Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new Padding(0);
            label_textBoxKlic.Margin = new Padding(0);
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new Point(156, 5);
            textBoxKlic.Size = new Size(300, 21);
            textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            textBoxKlic.Padding = new Padding(0);
            textBoxKlic.Margin = new Padding(0);
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new Point(457, 5);
            labelKlicError.Size = new Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = Color.Red;
            labelKlicError.Padding = new Padding(0);
            labelKlicError.Margin = new Padding(0);
            checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            checkBox_textBoxN32.Location = new Point(5, 26);
            checkBox_textBoxN32.Size = new Size(150, 21);
            checkBox_textBoxN32.Text = "n32";
            checkBox_textBoxN32.AutoEllipsis = true;
            checkBox_textBoxN32.Padding = new Padding(0);
            checkBox_textBoxN32.Margin = new Padding(0);
            textBoxN32.Name = "textBoxN32";
            textBoxN32.Location = new Point(156, 26);
            textBoxN32.Size = new Size(300, 21);
            textBoxN32.BorderStyle = BorderStyle.FixedSingle;
            textBoxN32.Padding = new Padding(0);
            textBoxN32.Margin = new Padding(0);
            labelN32Error.Name = "labelN32Error";
            labelN32Error.Location = new Point(457, 26);
            labelN32Error.Size = new Size(150, 21);
            labelN32Error.AutoEllipsis = true;
            labelN32Error.ForeColor = Color.Red;
            labelN32Error.Padding = new Padding(0);
            labelN32Error.Margin = new Padding(0);
            checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            checkBox_textBoxN55.Location = new Point(5, 47);
            checkBox_textBoxN55.Size = new Size(150, 21);
            checkBox_textBoxN55.Text = "n55";
            checkBox_textBoxN55.AutoEllipsis = true;
            checkBox_textBoxN55.Padding = new Padding(0);
            checkBox_textBoxN55.Margin = new Padding(0);
            textBoxN55.Name = "textBoxN55";
            textBoxN55.Location = new Point(156, 47);
            textBoxN55.Size = new Size(300, 21);
            textBoxN55.BorderStyle = BorderStyle.FixedSingle;
            textBoxN55.Padding = new Padding(0);
            textBoxN55.Margin = new Padding(0);
            labelN55Error.Name = "labelN55Error";
            labelN55Error.Location = new Point(457, 47);
            labelN55Error.Size = new Size(150, 21);
            labelN55Error.AutoEllipsis = true;
            labelN55Error.ForeColor = Color.Red;
            labelN55Error.Padding = new Padding(0);
            labelN55Error.Margin = new Padding(0);
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new Point(5, 68);
            checkBox_textBoxPoradi.Size = new Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new Padding(0);
            checkBox_textBoxPoradi.Margin = new Padding(0);
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new Point(156, 68);
            textBoxPoradi.Size = new Size(300, 21);
            textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new Padding(0);
            textBoxPoradi.Margin = new Padding(0);
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new Point(457, 68);
            labelPoradiError.Size = new Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = Color.Red;
            labelPoradiError.Padding = new Padding(0);
            labelPoradiError.Margin = new Padding(0);
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
            checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0);
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new Point(156, 89);
            nullableDatePickerPlati_od.Size = new Size(300, 21);
            nullableDatePickerPlati_od.Padding = new Padding(0);
            nullableDatePickerPlati_od.Margin = new Padding(0);
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new Point(457, 89);
            labelPlati_odError.Size = new Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = Color.Red;
            labelPlati_odError.Padding = new Padding(0);
            labelPlati_odError.Margin = new Padding(0);
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
            checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0);
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new Point(156, 110);
            nullableDatePickerPlati_do.Size = new Size(300, 21);
            nullableDatePickerPlati_do.Padding = new Padding(0);
            nullableDatePickerPlati_do.Margin = new Padding(0);
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new Point(457, 110);
            labelPlati_doError.Size = new Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = Color.Red;
            labelPlati_doError.Padding = new Padding(0);
            labelPlati_doError.Margin = new Padding(0);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0);
            ClientSize = new Size(610, 136);
            Name = "userControlZ_abkurVetaType";
            Text = "userControlZ_abkurVetaType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Each null field turns into "" and is filtered out, so only controls that exist appear in
        /// the comma-joined result.
        /// </summary>
        public override string ToString() {
            return new[] { "" + components, "" + label_textBoxKlic, "" + textBoxKlic, "" + labelKlicError, "" + checkBox_textBoxN32, "" + textBoxN32, "" + labelN32Error, "" + checkBox_textBoxN55, "" + textBoxN55, "" + labelN55Error, "" + checkBox_textBoxPoradi, "" + textBoxPoradi, "" + labelPoradiError, "" + checkBox_nullableDatePickerPlati_od, "" + nullableDatePickerPlati_od, "" + labelPlati_odError, "" + checkBox_nullableDatePickerPlati_do, "" + nullableDatePickerPlati_do, "" + labelPlati_doError }.Where(o => o != "").Join(", ");
        }
    }
}
