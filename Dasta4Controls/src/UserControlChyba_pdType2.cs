/*
 * Edits a chyba_pdType model through a form with five rows: kod, lokalizace, osetreni, popis and
 * Value. InitializeComponent builds the controls and must run before BindExact. BindExact copies
 * model values into the controls, then wires handlers so edits go back into the model, with empty
 * text stored as null. Each edit reruns that field's validator into the red label beside it.
 * Lokalizace, osetreni and popis each pair with a check box that turns the field on or off, and
 * model PropertyChanged events refresh the controls in the other direction.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip; // chyba_pdType

namespace Dasta4 {
    public class UserControlChyba_pdType2 : UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_textBoxKod;
        public System.Windows.Forms.TextBox textBoxKod;
        public System.Windows.Forms.Label labelKodError;
        public System.Windows.Forms.CheckBox checkBox_textBoxLokalizace;
        public System.Windows.Forms.TextBox textBoxLokalizace;
        public System.Windows.Forms.Label labelLokalizaceError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedOsetreni;
        public ComboBoxTyped<string> comboBoxTypedOsetreni;
        public System.Windows.Forms.Label labelOsetreniError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPopis;
        public System.Windows.Forms.TextBox textBoxPopis;
        public System.Windows.Forms.Label labelPopisError;
        public System.Windows.Forms.Label label_textBoxValue;
        public System.Windows.Forms.TextBox textBoxValue;
        public System.Windows.Forms.Label labelValueError;
        chyba_pdType _Model;
        public chyba_pdType Model { get { return _Model; } set { _Model = value; } }
        public override IValidatable Validatable { get { return Model; } }
        ValidationProfile _Profile;
        public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }
        public UserControlChyba_pdType2() {
            InitializeComponent();
        }
        /// <summary>
        /// The cast throws InvalidCastException when the model is not a chyba_pdType.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((chyba_pdType)model); }
        public void BindExact(chyba_pdType model) {
            // Rebinding the same instance returns here, so handlers are not attached twice. A null
            // first bind also returns here, because _Model starts null.
            if (Model == model) return;
            Model = model;
            // Each field is validated and filled before its handlers are attached, so the initial
            // Text assignments do not write back into the model.
            SetValidationResult(Model.ValidateKod, labelKodError);
            textBoxKod.Text = Model.kod;
            textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
            textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
            SetValidationResult(Model.ValidateLokalizace, labelLokalizaceError);
            textBoxLokalizace.Text = Model.lokalizace;
            textBoxLokalizace.Enabled = checkBox_textBoxLokalizace.Checked = Model.lokalizace != null;
            textBoxLokalizace.TextChanged += (o, e) => TextBoxLokalizaceChanged();
            textBoxLokalizace.KeyUp += (o, e) => TextBoxLokalizaceChanged();
            // Checking the box copies the current text into the model as it is, which may be "",
            // and focuses the editor. Unchecking stores null.
            checkBox_textBoxLokalizace.CheckedChanged += (e, o) => {
                labelLokalizaceError.Visible = textBoxLokalizace.Enabled = checkBox_textBoxLokalizace.Checked;
                if (checkBox_textBoxLokalizace.Checked) {
                    Model.lokalizace = textBoxLokalizace.Text;
                    textBoxLokalizace.Select();
                } else Model.lokalizace = null;
            };
            textBoxLokalizace.Enabled = checkBox_textBoxLokalizace.Checked = Model.lokalizace != null;
            SetValidationResult(Model.ValidateOsetreni, labelOsetreniError);
            comboBoxTypedOsetreni.Value = Model.osetreni;
            // Osetreni hides its combo box rather than disabling it when unchecked.
            comboBoxTypedOsetreni.Visible = checkBox_comboBoxTypedOsetreni.Checked = Model.osetreni != null;
            comboBoxTypedOsetreni.TextChanged += (o, e) => ComboBoxTypedOsetreniChanged();
            comboBoxTypedOsetreni.SelectedValueChanged += (o, e) => ComboBoxTypedOsetreniChanged();
            // This handler matches the lokalizace one, but it sets Visible instead of Enabled.
            checkBox_comboBoxTypedOsetreni.CheckedChanged += (e, o) => {
                labelOsetreniError.Visible = comboBoxTypedOsetreni.Visible = checkBox_comboBoxTypedOsetreni.Checked;
                if (checkBox_comboBoxTypedOsetreni.Checked) {
                    Model.osetreni = comboBoxTypedOsetreni.Value;
                    comboBoxTypedOsetreni.Select();
                } else Model.osetreni = null;
            };
            comboBoxTypedOsetreni.Visible = checkBox_comboBoxTypedOsetreni.Checked = Model.osetreni != null;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
            textBoxPopis.Enabled = checkBox_textBoxPopis.Checked = Model.popis != null;
            textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
            textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();
            checkBox_textBoxPopis.CheckedChanged += (e, o) => {
                labelPopisError.Visible = textBoxPopis.Enabled = checkBox_textBoxPopis.Checked;
                if (checkBox_textBoxPopis.Checked) {
                    Model.popis = textBoxPopis.Text;
                    textBoxPopis.Select();
                } else Model.popis = null;
            };
            textBoxPopis.Enabled = checkBox_textBoxPopis.Checked = Model.popis != null;
            // Value has no check box, so its editor is always shown and enabled.
            SetValidationResult(Model.Validate_Value, labelValueError); textBoxValue.Text = Model.Value;
            textBoxValue.TextChanged += (o, e) => TextBoxValueChanged();
            textBoxValue.KeyUp += (o, e) => TextBoxValueChanged();
            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            // Layout runs only after every control is filled, so the flow layout sees the final
            // Visible states.
            VerticalFlowLayout.DoLayout(this); OnBound();
        }
        /// <summary>
        /// Routes by exact property-name string. Names other than the five handled here are
        /// ignored.
        /// </summary>
        void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
            if (e.PropertyName == "kod") {
                textBoxKod.Text = Model.kod;
                SetValidationResult(Model.ValidateKod, labelKodError);
            } else if (e.PropertyName == "lokalizace") {
                textBoxLokalizace.Text = Model.lokalizace;
                SetValidationResult(Model.ValidateLokalizace, labelLokalizaceError);
            } else if (e.PropertyName == "osetreni") {
                comboBoxTypedOsetreni.Value = Model.osetreni;
                SetValidationResult(Model.ValidateOsetreni, labelOsetreniError);
            } else if (e.PropertyName == "popis") {
                textBoxPopis.Text = Model.popis;
                SetValidationResult(Model.ValidatePopis, labelPopisError);
            } else if (e.PropertyName == "Value") {
                textBoxValue.Text = Model.Value;
                SetValidationResult(Model.Validate_Value, labelValueError);
            }
        }
        public void TextBoxKodChanged() {
            // Clearing the box stores null, not "". Text "abc" is stored unchanged.
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            SetValidationResult(Model.ValidateKod, labelKodError);
        }
        public void TextBoxLokalizaceChanged() {
            Model.lokalizace = textBoxLokalizace.Text == "" ? null : textBoxLokalizace.Text;
            // Clearing the text unchecks the box. That raises CheckedChanged, whose handler
            // disables the editor and sets lokalizace to null again. Typing "x" into an empty box
            // re-checks it.
            checkBox_textBoxLokalizace.Checked = Model.lokalizace != null;
            SetValidationResult(Model.ValidateLokalizace, labelLokalizaceError);
        }
        public void ComboBoxTypedOsetreniChanged() {
            // The blank first entry of the data source carries a null Value. Picking it stores
            // null and unchecks the box, which then hides the combo box.
            Model.osetreni = comboBoxTypedOsetreni.Value == "" ? null : comboBoxTypedOsetreni.Value;
            checkBox_comboBoxTypedOsetreni.Checked = Model.osetreni != null;
            SetValidationResult(Model.ValidateOsetreni, labelOsetreniError);
        }
        public void TextBoxPopisChanged() {
            Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
            checkBox_textBoxPopis.Checked = Model.popis != null;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
        }
        public void TextBoxValueChanged() {
            // Like kod, Value has no check box to toggle.
            Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
            SetValidationResult(Model.Validate_Value, labelValueError);
        }
        /// <summary>
        /// Rows are 21 px apart starting at y=5. In each row the caption sits at x=5 (150 wide),
        /// the editor at x=156 (300 wide) and the red error label at x=457 (150 wide). The osetreni
        /// combo box offers a blank entry with a null Value, followed by two fixed codes, as a
        /// DropDownList, so only these values can be chosen.
        /// </summary>
        public void InitializeComponent() {
            
            label_textBoxKod = new System.Windows.Forms.Label();
            textBoxKod = new System.Windows.Forms.TextBox();
            labelKodError = new System.Windows.Forms.Label();
            checkBox_textBoxLokalizace = new System.Windows.Forms.CheckBox();
            textBoxLokalizace = new System.Windows.Forms.TextBox();
            labelLokalizaceError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedOsetreni = new System.Windows.Forms.CheckBox();
            comboBoxTypedOsetreni = new obvaRel.Controls.ComboBoxTyped<string>();
            labelOsetreniError = new System.Windows.Forms.Label();
            checkBox_textBoxPopis = new System.Windows.Forms.CheckBox();
            textBoxPopis = new System.Windows.Forms.TextBox();
            labelPopisError = new System.Windows.Forms.Label();
            label_textBoxValue = new System.Windows.Forms.Label();
            textBoxValue = new System.Windows.Forms.TextBox();
            labelValueError = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.Controls.Add(this.label_textBoxKod);
            this.Controls.Add(this.textBoxKod);
            this.Controls.Add(this.labelKodError);
            this.Controls.Add(this.checkBox_textBoxLokalizace);
            this.Controls.Add(this.textBoxLokalizace);
            this.Controls.Add(this.labelLokalizaceError);
            this.Controls.Add(this.checkBox_comboBoxTypedOsetreni);
            this.Controls.Add(this.comboBoxTypedOsetreni);
            this.Controls.Add(this.labelOsetreniError);
            this.Controls.Add(this.checkBox_textBoxPopis);
            this.Controls.Add(this.textBoxPopis);
            this.Controls.Add(this.labelPopisError);
            this.Controls.Add(this.label_textBoxValue);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.labelValueError);

            this.label_textBoxKod.Name = "label_textBoxKod";
            this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKod.Text = "kod";
            this.label_textBoxKod.AutoEllipsis = true;
            this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.textBoxKod.Name = "textBoxKod";
            this.textBoxKod.Location = new System.Drawing.Point(156, 5);
            this.textBoxKod.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxKod.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.labelKodError.Name = "labelKodError";
            this.labelKodError.Location = new System.Drawing.Point(457, 5);
            this.labelKodError.Size = new System.Drawing.Size(150, 21);
            this.labelKodError.AutoEllipsis = true;
            this.labelKodError.ForeColor = System.Drawing.Color.Red;
            this.labelKodError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelKodError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.checkBox_textBoxLokalizace.Name = "checkBox_textBoxLokalizace";
            this.checkBox_textBoxLokalizace.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxLokalizace.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxLokalizace.Text = "lokalizace";
            this.checkBox_textBoxLokalizace.AutoEllipsis = true;
            this.checkBox_textBoxLokalizace.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxLokalizace.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.textBoxLokalizace.Name = "textBoxLokalizace";
            this.textBoxLokalizace.Location = new System.Drawing.Point(156, 26);
            this.textBoxLokalizace.Size = new System.Drawing.Size(300, 21);
            this.textBoxLokalizace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLokalizace.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxLokalizace.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.labelLokalizaceError.Name = "labelLokalizaceError";
            this.labelLokalizaceError.Location = new System.Drawing.Point(457, 26);
            this.labelLokalizaceError.Size = new System.Drawing.Size(150, 21);
            this.labelLokalizaceError.AutoEllipsis = true;
            this.labelLokalizaceError.ForeColor = System.Drawing.Color.Red;
            this.labelLokalizaceError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelLokalizaceError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.checkBox_comboBoxTypedOsetreni.Name = "checkBox_comboBoxTypedOsetreni";
            this.checkBox_comboBoxTypedOsetreni.Location = new System.Drawing.Point(5, 47);
            this.checkBox_comboBoxTypedOsetreni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedOsetreni.Text = "osetreni";
            this.checkBox_comboBoxTypedOsetreni.AutoEllipsis = true;
            this.checkBox_comboBoxTypedOsetreni.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_comboBoxTypedOsetreni.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.comboBoxTypedOsetreni.Name = "comboBoxTypedOsetreni";
            this.comboBoxTypedOsetreni.Location = new System.Drawing.Point(156, 47);
            this.comboBoxTypedOsetreni.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedOsetreni.DataSource = new TextValue[] { new TextValue() { Value = null, Text = "" }, new TextValue() { Value = "O", Text = "O" }, new TextValue() { Value = "I", Text = "I" } };
            this.comboBoxTypedOsetreni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedOsetreni.DisplayMember = "Text";
            this.comboBoxTypedOsetreni.ValueMember = "Value";
            this.comboBoxTypedOsetreni.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.comboBoxTypedOsetreni.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.labelOsetreniError.Name = "labelOsetreniError";
            this.labelOsetreniError.Location = new System.Drawing.Point(457, 47);
            this.labelOsetreniError.Size = new System.Drawing.Size(150, 21);
            this.labelOsetreniError.AutoEllipsis = true;
            this.labelOsetreniError.ForeColor = System.Drawing.Color.Red;
            this.labelOsetreniError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelOsetreniError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.checkBox_textBoxPopis.Name = "checkBox_textBoxPopis";
            this.checkBox_textBoxPopis.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPopis.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPopis.Text = "popis";
            this.checkBox_textBoxPopis.AutoEllipsis = true;
            this.checkBox_textBoxPopis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxPopis.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.Location = new System.Drawing.Point(156, 68);
            this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.labelPopisError.Name = "labelPopisError";
            this.labelPopisError.Location = new System.Drawing.Point(457, 68);
            this.labelPopisError.Size = new System.Drawing.Size(150, 21);
            this.labelPopisError.AutoEllipsis = true;
            this.labelPopisError.ForeColor = System.Drawing.Color.Red;
            this.labelPopisError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelPopisError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_textBoxValue.Name = "label_textBoxValue";
            this.label_textBoxValue.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxValue.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxValue.Text = "Value";
            this.label_textBoxValue.AutoEllipsis = true;
            this.label_textBoxValue.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxValue.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Location = new System.Drawing.Point(156, 89);
            this.textBoxValue.Size = new System.Drawing.Size(300, 21);
            this.textBoxValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxValue.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxValue.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.labelValueError.Name = "labelValueError";
            this.labelValueError.Location = new System.Drawing.Point(457, 89);
            this.labelValueError.Size = new System.Drawing.Size(150, 21);
            this.labelValueError.AutoEllipsis = true;
            this.labelValueError.ForeColor = System.Drawing.Color.Red;
            this.labelValueError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelValueError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.ClientSize = new System.Drawing.Size(610, 115);
            this.Name = "userControlChyba_pdType2";
            this.Text = "userControlChyba_pdType2";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Concatenating with "" turns a null control into "". Those entries are dropped, and the
        /// rest are joined with ", ".
        /// </summary>
        public override string ToString() {
            var s = new[] { ""+components, ""+label_textBoxKod, ""+textBoxKod, ""+labelKodError, ""+checkBox_textBoxLokalizace, ""+textBoxLokalizace, ""+labelLokalizaceError, ""+checkBox_comboBoxTypedOsetreni, ""+comboBoxTypedOsetreni, ""+labelOsetreniError, ""+checkBox_textBoxPopis, ""+textBoxPopis, ""+labelPopisError, ""+label_textBoxValue, ""+textBoxValue, ""+labelValueError };
            return s.Where(o => o != "").Join(", ");
        }
    }
}
