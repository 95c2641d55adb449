/*
 * Binds one lvvistVetaType record to a fixed grid of WinForms inputs: a required text key, three
 * optional text fields and two optional dates. Each optional field is paired with a checkbox that
 * says whether its value is present. The constructor builds the controls, and BindExact must then
 * run for a record. It copies values into the controls, attaches handlers that write edits back,
 * and subscribes to the record's PropertyChanged so outside changes flow back into the controls.
 * Empty text and an unticked box both map to null in the record.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4 {
    /// <summary>
    /// Editor panel for one lvvistVetaType record. Every input writes straight into Model, and each
    /// field's error label is refreshed after each write.
    /// </summary>
    public class UserControlLvvistVetaType : UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each field takes one row: a caption label or checkbox at x 5, the input at x 156 and a
        /// red error label at x 457, with rows 21 pixels apart.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;
        /// <summary>
        /// Optional fields use a checkbox in place of a caption label, and its Checked state tracks
        /// whether the model value is non-null.
        /// </summary>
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
        /// The public setter skips BindExact, so assigning Model directly refreshes no control and
        /// attaches no handler.
        /// </summary>
        public lvvistVetaType Model { get; set; }
        /// <summary>
        /// Validation always runs against the bound record, so it is null until Bind has run.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// The controls are created here, so they exist before any Bind call reads or writes them.
        /// </summary>
        public UserControlLvvistVetaType() {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws if the model is not an lvvistVetaType.
        /// </summary>
        public override void Bind(IValidatable model) {
            BindExact((lvvistVetaType)model);
        }

        /// <summary>
        /// A null model returns early only when Model is already null. Otherwise the first
        /// Model.ValidateKlic call throws, and the later cast to INotifyPropertyChanged throws if
        /// the record does not implement it.
        /// </summary>
        public void BindExact(lvvistVetaType model) {
            // Compared as object so only the same instance counts and no overloaded == runs.
            // Binding the same record again returns here, so the handlers below are not attached a
            // second time.
            if (Model == model)
                return;
            // Assigned first because every validation call and handler below reads Model, not the
            // parameter.
            this.Model = model;
            // The text is written before the TextChanged and KeyUp handlers are attached, so
            // filling the box cannot write back into the model.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            // Both TextChanged and KeyUp call the handler. A second run only rewrites the same
            // value, so it does no harm.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // Set before the CheckedChanged handler is attached, so this first assignment cannot
            // write back into the model.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            checkBox_textBoxN32.CheckedChanged += (e, o) => {
                // The error label follows the checkbox, so an absent optional field never shows a
                // stale error.
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked) {
                    // Ticking the box copies the current text as it is. An empty box then stores
                    // "" rather than null until the next edit maps it to null.
                    Model.n32 = textBoxN32.Text;
                    // Focus moves to the box so the user can type straight after ticking.
                    textBoxN32.Select();
                } else
                    Model.n32 = null;
            };
            // Applied again once the handler is attached. The value is already the same, so
            // CheckedChanged does not fire and the model is left as it is.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            // n55 and poradi follow the same steps as n32: validate, fill, set the checkbox,
            // attach handlers, then set the checkbox again.
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) => {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked) {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                } else
                    Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                } else
                    Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is set only when a date exists. Otherwise it keeps its own value and is
            // hidden below.
            if (Model.plati_od != null)
                nullableDatePickerPlati_od.Value = (Date)Model.plati_od;
            // Date fields are hidden rather than disabled when absent, unlike the text fields.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            // Attached after the initial value and visibility are set, so filling the picker does
            // not write back into the model.
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked) {
                    // Ticking stores whatever the picker holds. When the record had no date, that
                    // is the value the picker kept from creation or from an earlier record.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                } else
                    Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null)
                nullableDatePickerPlati_do.Value = (Date)Model.plati_do;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                } else
                    Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
                // Names not listed here are ignored. Assigning a control can fire its change
                // handler, which writes back into the model. For example, an outside assignment of
                // "" to klic empties the box, and if the box held text before, TextBoxKlicChanged
                // runs and stores null.
                if (e.PropertyName == "klic") {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                } else if (e.PropertyName == "n32") {
                    // An outside null empties the box. If it held text, TextBoxN32Changed runs and
                    // unticks the checkbox, which disables the box.
                    textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                } else if (e.PropertyName == "n55") {
                    textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                } else if (e.PropertyName == "poradi") {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                } else if (e.PropertyName == "plati_od") {
                    // The picker takes the nullable value directly here, unlike the guarded
                    // assignment used during binding.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                } else if (e.PropertyName == "plati_do") {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };

            // Runs after all Visible flags are settled, so hidden pickers are left out of the
            // vertical layout.
            VerticalFlowLayout.DoLayout(this);
            // Called last, once values, handlers, visibility and layout are all in place.
            OnBound();
        }

        public void TextBoxKlicChanged() {
            // Empty text is stored as null, so an empty key counts as absent. The key has no
            // checkbox, so this is its only path to null.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            // Validation runs after the write, so the label reflects the value actually stored,
            // null included.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        /// <summary>
        /// For example, deleting the last character of "7" leaves "", so null is stored. Unticking
        /// then makes CheckedChanged disable the box and hide the error label before validation
        /// runs.
        /// </summary>
        public void TextBoxN32Changed() {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Typing ticks the box, and clearing the text unticks it. Unticking runs the
            // CheckedChanged handler, which nulls the field again and disables the box.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        /// <summary>
        /// Same flow as TextBoxN32Changed, applied to n55.
        /// </summary>
        public void TextBoxN55Changed() {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        /// <summary>
        /// Same flow as TextBoxN32Changed, applied to poradi.
        /// </summary>
        public void TextBoxPoradiChanged() {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableDatePickerPlati_odChanged() {
            // A null picker value unticks the box, which hides the picker through the
            // CheckedChanged handler.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        /// <summary>
        /// Same flow as NullableDatePickerPlati_odChanged, applied to plati_do.
        /// </summary>
        public void NullableDatePickerPlati_doChanged() {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// The controls are added and then configured between SuspendLayout and
        /// ResumeLayout(false). The last row starts at y 110 and ends at 131, and the bottom
        /// padding of 5 gives the client height of 136. Likewise, the error column ending at 607
        /// fits within the width of 610.
        /// </summary>
        public void InitializeComponent() {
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
            // userControlLvvistVetaType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlLvvistVetaType";
            this.Text = "userControlLvvistVetaType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists the string form of each control field in declaration order, joined by comma and
        /// space.
        /// </summary>
        public override string ToString() {
            // Concatenating with "" turns a null control into "", and the filter below drops those
            // entries.
            string[] parts = new string[] { "" + components, "" + label_textBoxKlic, "" + textBoxKlic, "" + labelKlicError, "" + checkBox_textBoxN32, "" + textBoxN32, "" + labelN32Error, "" + checkBox_textBoxN55, "" + textBoxN55, "" + labelN55Error, "" + checkBox_textBoxPoradi, "" + textBoxPoradi, "" + labelPoradiError, "" + checkBox_nullableDatePickerPlati_od, "" + nullableDatePickerPlati_od, "" + labelPlati_odError, "" + checkBox_nullableDatePickerPlati_do, "" + nullableDatePickerPlati_do, "" + labelPlati_doError };
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
    }
}
