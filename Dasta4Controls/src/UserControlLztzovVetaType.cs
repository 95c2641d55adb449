/*
 * A WinForms user control that edits one lztzovVetaType record. The record has a required text
 * field klic, three optional text fields (n32, n55, poradi) and two optional dates (plati_od,
 * plati_do), each shown with a red error label. The constructor builds a fixed grid of controls.
 * BindExact then copies the model into the controls and wires UI events that write edits back and
 * re-run the field's validation. It also subscribes to the model's PropertyChanged so that changes
 * made elsewhere reach the controls. For optional fields the checkbox is the null switch:
 * unchecked means the model value is null.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
    public class UserControlLztzovVetaType : UserControlBaseWithCtx<Ctx> {
        // --- Designer variables begin here.
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each field is a row of three controls: a caption (a plain label for klic, a checkbox for
        /// the optional fields), an editor, and an error label.
        /// </summary>
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;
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
        // --- Designer variables end here.
        private lztzovVetaType _model;
        /// <summary>
        /// Assigning this property only stores the reference; it attaches no handlers and refreshes
        /// no controls, so binding should go through Bind or BindExact.
        /// </summary>
        public lztzovVetaType Model {
            get => _model;
            set => _model = value;
        }

        // Called by update mechanism (Bind method in a panel) to see wether this
        // UserControl can supply another presenter to bind.
        public override IValidatable Validatable {
            // Exposes the bound model itself, so it is null until the first bind.
            get {
                return Model;
            }
        }

        private ValidationProfile _profile;
        /// <summary>
        /// Stored and returned unchanged; nothing in this class reads it.
        /// </summary>
        public override ValidationProfile Profile {
            get => _profile;
            set => _profile = value;
        }

        // Let's initialize components and layout
        public UserControlLztzovVetaType() {
            // Must run before any bind, because BindExact dereferences every control field created
            // here.
            InitializeComponent();
        }

        // Called by update mechanism that propagates selection through presenter
        // hierarchy:
        // UserControl.Bind is inherited and simply calls BindExact after casting
        // its argument what should be UserControl specific model class.
        public override void Bind(IValidatable model) {
            // The explicit cast throws InvalidCastException if the panel passes any other
            // IValidatable type.
            BindExact((lztzovVetaType) model);
        }

        // Binds model to UserControl. It means that UI is updated to match content
        // of the model and also callbacks are registered to changes of UI
        // elements to update the model.
        public void BindExact(lztzovVetaType model) {
            // Rebinding the same instance returns early, so its event handlers are not attached a
            // second time.
            if (Model == model) return;
            Model = model; // typed presenter (lztzovVetaType)

            // Each visible leaf control needs following block of code

            // klic
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // Text is set before the TextChanged and KeyUp handlers are attached, so loading the
            // initial value does not run TextBoxKlicChanged.
            textBoxKlic.Text = Model.klic;
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            // n32
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // The checkbox state comes from whether the model value is null, so a stored empty
            // string still counts as present and enables the box.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null; textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Checking copies the current box text into the model and focuses the box; unchecking
            // disables the box, hides the error label and sets the model value to null.
            checkBox_textBoxN32.CheckedChanged += (e, o) => {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); }
                else Model.n32 = null;
            }; textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

            // n55
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null; textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) => {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); }
                else Model.n55 = null;
            }; textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

            // poradi
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null; textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); }
                else Model.poradi = null;
            }; textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

            // plati_od
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is only assigned when a date exists; with no date it keeps whatever value
            // it already had but is hidden.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue; nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                // Dates use Visible rather than Enabled, so unchecking hides the picker entirely
                // instead of greying it out.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
                else Model.plati_od = null;
            }; nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

            // plati_do
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue; nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
                else Model.plati_do = null;
            }; nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

            ((INotifyPropertyChanged) model).PropertyChanged += Model_PropertyChanged;
            // Layout runs after every value and visibility has been set, and OnBound is raised
            // last, once the control is fully populated.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxKlicChanged() {
            // klic has no checkbox, so an emptied box is stored as null rather than as an empty
            // string.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        public void TextBoxN32Changed() {
            // For example, clearing the box stores null and unchecks the checkbox; its
            // CheckedChanged handler then disables the box and hides the error label. Typing "7"
            // into an unchecked row stores "7" and re-checks it.
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed() {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged() {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableDatePickerPlati_odChanged() {
            // The picker's nullable Value goes straight into the model, and its HasValue decides
            // the checkbox state, mirroring the empty-to-null rule of the text rows.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged() {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Controls sit in three columns at x = 5, 156 and 457, with widths of 150, 300 and 150.
        /// Rows start at y = 5 and step by 21 pixels. The last row ends at 110 + 21 = 131, and the
        /// 5-pixel padding gives the client height of 136.
        /// </summary>
        public void InitializeComponent() {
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
            // 
            // label_textBoxKlic
            // 
            label_textBoxKlic.Name = "label_textBoxKlic";
            label_textBoxKlic.Location = new Point(5, 5);
            label_textBoxKlic.Size = new Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new Padding(0,0,0,0);
            label_textBoxKlic.Margin = new Padding(0,0,0,0);
            // 
            // textBoxKlic
            // 
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new Point(156, 5);
            textBoxKlic.Size = new Size(300, 21);
            textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            textBoxKlic.Padding = new Padding(0,0,0,0);
            textBoxKlic.Margin = new Padding(0,0,0,0);
            // 
            // labelKlicError
            // 
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new Point(457, 5);
            labelKlicError.Size = new Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = System.Drawing.Color.Red;
            labelKlicError.Padding = new Padding(0,0,0,0);
            labelKlicError.Margin = new Padding(0,0,0,0);
            // 
            // checkBox_textBoxN32
            // 
            checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            checkBox_textBoxN32.Location = new Point(5, 26);
            checkBox_textBoxN32.Size = new Size(150, 21);
            checkBox_textBoxN32.Text = "n32";
            checkBox_textBoxN32.AutoEllipsis = true;
            checkBox_textBoxN32.Padding = new Padding(0,0,0,0);
            checkBox_textBoxN32.Margin = new Padding(0,0,0,0);
            // 
            // textBoxN32
            // 
            textBoxN32.Name = "textBoxN32";
            textBoxN32.Location = new Point(156, 26);
            textBoxN32.Size = new Size(300, 21);
            textBoxN32.BorderStyle = BorderStyle.FixedSingle;
            textBoxN32.Padding = new Padding(0,0,0,0);
            textBoxN32.Margin = new Padding(0,0,0,0);
            // 
            // labelN32Error
            // 
            labelN32Error.Name = "labelN32Error";
            labelN32Error.Location = new Point(457, 26);
            labelN32Error.Size = new Size(150, 21);
            labelN32Error.AutoEllipsis = true;
            labelN32Error.ForeColor = System.Drawing.Color.Red;
            labelN32Error.Padding = new Padding(0,0,0,0);
            labelN32Error.Margin = new Padding(0,0,0,0);
            // 
            // checkBox_textBoxN55
            // 
            checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            checkBox_textBoxN55.Location = new Point(5, 47);
            checkBox_textBoxN55.Size = new Size(150, 21);
            checkBox_textBoxN55.Text = "n55";
            checkBox_textBoxN55.AutoEllipsis = true;
            checkBox_textBoxN55.Padding = new Padding(0,0,0,0);
            checkBox_textBoxN55.Margin = new Padding(0,0,0,0);
            // 
            // textBoxN55
            // 
            textBoxN55.Name = "textBoxN55";
            textBoxN55.Location = new Point(156, 47);
            textBoxN55.Size = new Size(300, 21);
            textBoxN55.BorderStyle = BorderStyle.FixedSingle;
            textBoxN55.Padding = new Padding(0,0,0,0);
            textBoxN55.Margin = new Padding(0,0,0,0);
            // 
            // labelN55Error
            // 
            labelN55Error.Name = "labelN55Error";
            labelN55Error.Location = new Point(457, 47);
            labelN55Error.Size = new Size(150, 21);
            labelN55Error.AutoEllipsis = true;
            labelN55Error.ForeColor = System.Drawing.Color.Red;
            labelN55Error.Padding = new Padding(0,0,0,0);
            labelN55Error.Margin = new Padding(0,0,0,0);
            // 
            // checkBox_textBoxPoradi
            // 
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new Point(5, 68);
            checkBox_textBoxPoradi.Size = new Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new Padding(0,0,0,0);
            checkBox_textBoxPoradi.Margin = new Padding(0,0,0,0);
            // 
            // textBoxPoradi
            // 
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new Point(156, 68);
            textBoxPoradi.Size = new Size(300, 21);
            textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new Padding(0,0,0,0);
            textBoxPoradi.Margin = new Padding(0,0,0,0);
            // 
            // labelPoradiError
            // 
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new Point(457, 68);
            labelPoradiError.Size = new Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = System.Drawing.Color.Red;
            labelPoradiError.Padding = new Padding(0,0,0,0);
            labelPoradiError.Margin = new Padding(0,0,0,0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
            checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0,0,0,0);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0,0,0,0);
            // 
            // nullableDatePickerPlati_od
            // 
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new Point(156, 89);
            nullableDatePickerPlati_od.Size = new Size(300, 21);
            nullableDatePickerPlati_od.Padding = new Padding(0,0,0,0);
            nullableDatePickerPlati_od.Margin = new Padding(0,0,0,0);
            // 
            // labelPlati_odError
            // 
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new Point(457, 89);
            labelPlati_odError.Size = new Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            labelPlati_odError.Padding = new Padding(0,0,0,0);
            labelPlati_odError.Margin = new Padding(0,0,0,0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
            checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0,0,0,0);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0,0,0,0);
            // 
            // nullableDatePickerPlati_do
            // 
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new Point(156, 110);
            nullableDatePickerPlati_do.Size = new Size(300, 21);
            nullableDatePickerPlati_do.Padding = new Padding(0,0,0,0);
            nullableDatePickerPlati_do.Margin = new Padding(0,0,0,0);
            // 
            // labelPlati_doError
            // 
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new Point(457, 110);
            labelPlati_doError.Size = new Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            labelPlati_doError.Padding = new Padding(0,0,0,0);
            labelPlati_doError.Margin = new Padding(0,0,0,0);
            // 
            // userControlLztzovVetaType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5);
            Margin = new Padding(0);
            ClientSize = new Size(610, 136);
            Name = "userControlLztzovVetaType";
            Text = "userControlLztzovVetaType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Converts each control field to a string; null fields become "" and are filtered out, and
        /// the rest are joined with ", ".
        /// </summary>
        public override string ToString() {
            return new[] { "" + components, "" + label_textBoxKlic, "" + textBoxKlic, "" + labelKlicError, "" + checkBox_textBoxN32, "" + textBoxN32, "" + labelN32Error, "" + checkBox_textBoxN55, "" + textBoxN55, "" + labelN55Error, "" + checkBox_textBoxPoradi, "" + textBoxPoradi, "" + labelPoradiError, "" + checkBox_nullableDatePickerPlati_od, "" + nullableDatePickerPlati_od, "" + labelPlati_odError, "" + checkBox_nullableDatePickerPlati_do, "" + nullableDatePickerPlati_do, "" + labelPlati_doError }.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Same behaviour as the TextChanged lambda attached in BindExact, in named-method form.
        /// </summary>
        private void textBoxKlic_TextChanged(object o, EventArgs e) => TextBoxKlicChanged();

        private void textBoxKlic_KeyUp(object o, KeyEventArgs e) => TextBoxKlicChanged();

        private void textBoxN32_TextChanged(object o, EventArgs e) => TextBoxN32Changed();

        private void textBoxN32_KeyUp(object o, KeyEventArgs e) => TextBoxN32Changed();

        /// <summary>
        /// Same body as the n32 CheckedChanged lambda in BindExact: it toggles editability and
        /// error visibility and nulls or restores the model value.
        /// </summary>
        private void checkBox_textBoxN32_CheckedChanged(object e, EventArgs o) {
            labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
            if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); }
            else Model.n32 = null;
        }

        private void textBoxN55_TextChanged(object o, EventArgs e) => TextBoxN55Changed();

        private void textBoxN55_KeyUp(object o, KeyEventArgs e) => TextBoxN55Changed();

        /// <summary>
        /// Same body as the n55 CheckedChanged lambda in BindExact.
        /// </summary>
        private void checkBox_textBoxN55_CheckedChanged(object e, EventArgs o) {
            labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
            if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); }
            else Model.n55 = null;
        }

        private void textBoxPoradi_TextChanged(object o, EventArgs e) => TextBoxPoradiChanged();

        private void textBoxPoradi_KeyUp(object o, KeyEventArgs e) => TextBoxPoradiChanged();

        /// <summary>
        /// Same body as the poradi CheckedChanged lambda in BindExact.
        /// </summary>
        private void checkBox_textBoxPoradi_CheckedChanged(object e, EventArgs o) {
            labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
            if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); }
            else Model.poradi = null;
        }

        /// <summary>
        /// Forwards the plati_od picker change to the shared update method.
        /// </summary>
        private void nullableDatePickerPlati_od_ValueChanged(object o, EventArgs e) => NullableDatePickerPlati_odChanged();

        /// <summary>
        /// Same body as the plati_od CheckedChanged lambda in BindExact, hiding the picker rather
        /// than disabling it.
        /// </summary>
        private void checkBox_nullableDatePickerPlati_od_CheckedChanged(object e, EventArgs o) {
            labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
            if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
            else Model.plati_od = null;
        }

        private void nullableDatePickerPlati_do_ValueChanged(object o, EventArgs e) => NullableDatePickerPlati_doChanged();

        /// <summary>
        /// Same body as the plati_do CheckedChanged lambda in BindExact.
        /// </summary>
        private void checkBox_nullableDatePickerPlati_do_CheckedChanged(object e, EventArgs o) {
            labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
            if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
            else Model.plati_do = null;
        }

        /// <summary>
        /// Reacts only to the six property names compared below, matched exactly and
        /// case-sensitively; any other name leaves the controls untouched.
        /// </summary>
        private void Model_PropertyChanged(object o, PropertyChangedEventArgs e) {
            if (e.PropertyName == "klic") {
                textBoxKlic.Text = Model.klic;
                SetValidationResult(Model.ValidateKlic, labelKlicError);
            }
            else
            if (e.PropertyName == "n32") {
                // When the text differs, assigning it raises TextChanged, which runs
                // TextBoxN32Changed and writes the same value back into the model while syncing
                // the checkbox.
                textBoxN32.Text = Model.n32;
                SetValidationResult(Model.ValidateN32, labelN32Error);
            }
            else
            if (e.PropertyName == "n55") {
                textBoxN55.Text = Model.n55;
                SetValidationResult(Model.ValidateN55, labelN55Error);
            }
            else
            if (e.PropertyName == "poradi") {
                textBoxPoradi.Text = Model.poradi;
                SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            }
            else
            if (e.PropertyName == "plati_od") {
                // The nullable date goes to the picker even when null; unlike the initial bind,
                // the picker is not skipped for a missing date.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            else
            if (e.PropertyName == "plati_do") {
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
        }
    }
}
