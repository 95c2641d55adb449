using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;

namespace Dasta4 {
    public class UserControlLozdsVetaType : UserControlBaseWithCtx<Ctx> {
        public IContainer components;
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

        private lozdsVetaType boundModel;
        public lozdsVetaType Model { get { return boundModel; } set { boundModel = value; } }
        public override IValidatable Validatable { get { return this.Model; } }
        private ValidationProfile validationProfile;
        public override ValidationProfile Profile { get { return validationProfile; } set { validationProfile = value; } }
        public UserControlLozdsVetaType() {
            this.InitializeComponent();
        }

        public override void Bind(IValidatable model) { this.BindExact((lozdsVetaType)model); }
        public void BindExact(lozdsVetaType model) {
            if (this.Model == model) return;
            this.Model = model;
            this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
            this.textBoxKlic.Text = this.Model.klic;
            this.textBoxKlic.TextChanged += TextBoxKlic_TextChanged;
            this.textBoxKlic.KeyUp += TextBoxKlic_KeyUp;
            this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
            this.textBoxN32.Text = this.Model.n32;
            this.checkBox_textBoxN32.Checked = this.textBoxN32.Enabled = this.Model.n32 != null;
            this.textBoxN32.TextChanged += TextBoxN32_TextChanged;
            this.textBoxN32.KeyUp += TextBoxN32_KeyUp;
            this.checkBox_textBoxN32.CheckedChanged += CheckBoxN32_CheckedChanged;
            this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = this.Model.n32 != null;
            this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
            this.textBoxN55.Text = this.Model.n55;
            this.checkBox_textBoxN55.Checked = this.textBoxN55.Enabled = this.Model.n55 != null;
            this.textBoxN55.TextChanged += TextBoxN55_TextChanged;
            this.textBoxN55.KeyUp += TextBoxN55_KeyUp;
            this.checkBox_textBoxN55.CheckedChanged += CheckBoxN55_CheckedChanged;
            this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = this.Model.n55 != null;
            this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
            this.textBoxPoradi.Text = this.Model.poradi;
            this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = this.Model.poradi != null;
            this.textBoxPoradi.TextChanged += TextBoxPoradi_TextChanged;
            this.textBoxPoradi.KeyUp += TextBoxPoradi_KeyUp;
            this.checkBox_textBoxPoradi.CheckedChanged += CheckBoxPoradi_CheckedChanged;
            this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = this.Model.poradi != null;
            this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
            if (this.Model.plati_od.HasValue) this.nullableDatePickerPlati_od.Value = this.Model.plati_od.Value;
            this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = this.Model.plati_od.HasValue;
            this.nullableDatePickerPlati_od.ValueChanged += NullableDatePickerPlati_od_ValueChanged;
            this.checkBox_nullableDatePickerPlati_od.CheckedChanged += CheckBoxPlati_od_CheckedChanged;
            this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od.HasValue;
            this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
            if (this.Model.plati_do.HasValue) this.nullableDatePickerPlati_do.Value = this.Model.plati_do.Value;
            this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = this.Model.plati_do.HasValue;
            this.nullableDatePickerPlati_do.ValueChanged += NullableDatePickerPlati_do_ValueChanged;
            this.checkBox_nullableDatePickerPlati_do.CheckedChanged += CheckBoxPlati_do_CheckedChanged;
            this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do.HasValue;
            model.PropertyChanged += Model_PropertyChanged;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void TextBoxKlicChanged() {
            this.Model.klic = this.textBoxKlic.Text == "" ? null : this.textBoxKlic.Text;
            this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
        }
        public void TextBoxN32Changed() {
            this.Model.n32 = this.textBoxN32.Text == "" ? null : this.textBoxN32.Text;
            this.checkBox_textBoxN32.Checked = this.Model.n32 != null;
            this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
        }
        public void TextBoxN55Changed() {
            this.Model.n55 = this.textBoxN55.Text == "" ? null : this.textBoxN55.Text;
            this.checkBox_textBoxN55.Checked = this.Model.n55 != null;
            this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
        }
        public void TextBoxPoradiChanged() {
            this.Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
            this.checkBox_textBoxPoradi.Checked = this.Model.poradi != null;
            this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
        }
        public void NullableDatePickerPlati_odChanged() {
            this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
            this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od.HasValue;
            this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
        }
        public void NullableDatePickerPlati_doChanged() {
            this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
            this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do.HasValue;
            this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
        }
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
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlLozdsVetaType";
            this.Text = "userControlLozdsVetaType";
            this.ResumeLayout(false);
        }
        public override string ToString() {
            String[] w = new String[] {
                string.Concat(components), string.Concat(label_textBoxKlic), string.Concat(textBoxKlic), string.Concat(labelKlicError),
                string.Concat(checkBox_textBoxN32), string.Concat(textBoxN32), string.Concat(labelN32Error),
                string.Concat(checkBox_textBoxN55), string.Concat(textBoxN55), string.Concat(labelN55Error),
                string.Concat(checkBox_textBoxPoradi), string.Concat(textBoxPoradi), string.Concat(labelPoradiError),
                string.Concat(checkBox_nullableDatePickerPlati_od), string.Concat(nullableDatePickerPlati_od), string.Concat(labelPlati_odError),
                string.Concat(checkBox_nullableDatePickerPlati_do), string.Concat(nullableDatePickerPlati_do), string.Concat(labelPlati_doError)
            };
            return LinqUtil.Join(w.Where(o => o != ""), ", ");
        }
        private void TextBoxKlic_TextChanged(object o, EventArgs e) { TextBoxKlicChanged(); }
        private void TextBoxKlic_KeyUp(object o, KeyEventArgs e) { TextBoxKlicChanged(); }
        private void TextBoxN32_TextChanged(object o, EventArgs e) { TextBoxN32Changed(); }
        private void TextBoxN32_KeyUp(object o, KeyEventArgs e) { TextBoxN32Changed(); }
        private void CheckBoxN32_CheckedChanged(object sender, EventArgs e) {
            this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
            if (this.checkBox_textBoxN32.Checked) {
                this.Model.n32 = this.textBoxN32.Text;
                this.textBoxN32.Select();
            } else this.Model.n32 = null;
        }
        private void TextBoxN55_TextChanged(object o, EventArgs e) { TextBoxN55Changed(); }
        private void TextBoxN55_KeyUp(object o, KeyEventArgs e) { TextBoxN55Changed(); }
        private void CheckBoxN55_CheckedChanged(object sender, EventArgs e) {
            this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
            if (this.checkBox_textBoxN55.Checked) {
                this.Model.n55 = this.textBoxN55.Text;
                this.textBoxN55.Select();
            } else this.Model.n55 = null;
        }
        private void TextBoxPoradi_TextChanged(object o, EventArgs e) { TextBoxPoradiChanged(); }
        private void TextBoxPoradi_KeyUp(object o, KeyEventArgs e) { TextBoxPoradiChanged(); }
        private void CheckBoxPoradi_CheckedChanged(object sender, EventArgs e) {
            this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
            if (this.checkBox_textBoxPoradi.Checked) {
                this.Model.poradi = this.textBoxPoradi.Text;
                this.textBoxPoradi.Select();
            } else this.Model.poradi = null;
        }
        private void NullableDatePickerPlati_od_ValueChanged(object o, EventArgs e) { NullableDatePickerPlati_odChanged(); }
        private void CheckBoxPlati_od_CheckedChanged(object sender, EventArgs e) {
            this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
            if (this.checkBox_nullableDatePickerPlati_od.Checked) {
                this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
                this.nullableDatePickerPlati_od.Select();
            } else this.Model.plati_od = null;
        }
        private void NullableDatePickerPlati_do_ValueChanged(object o, EventArgs e) { NullableDatePickerPlati_doChanged(); }
        private void CheckBoxPlati_do_CheckedChanged(object sender, EventArgs e) {
            this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
            if (this.checkBox_nullableDatePickerPlati_do.Checked) {
                this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
                this.nullableDatePickerPlati_do.Select();
            } else this.Model.plati_do = null;
        }
        private void Model_PropertyChanged(object o, PropertyChangedEventArgs e) {
            if (e.PropertyName == "klic") {
                this.textBoxKlic.Text = this.Model.klic;
                this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
            } else if (e.PropertyName == "n32") {
                this.textBoxN32.Text = this.Model.n32;
                this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
            } else if (e.PropertyName == "n55") {
                this.textBoxN55.Text = this.Model.n55;
                this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
            } else if (e.PropertyName == "poradi") {
                this.textBoxPoradi.Text = this.Model.poradi;
                this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
            } else if (e.PropertyName == "plati_od") {
                this.nullableDatePickerPlati_od.Value = this.Model.plati_od;
                this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
            } else if (e.PropertyName == "plati_do") {
                this.nullableDatePickerPlati_do.Value = this.Model.plati_do;
                this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
            }
        }
    }
}
