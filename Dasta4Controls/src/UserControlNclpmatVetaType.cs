/*
 * Edits one nclpmatVetaType record in a WinForms panel with eleven rows, each made of a label or
 * checkbox, an editor and a red error label. BindExact copies the model's values into the
 * controls, shows each field's validation result and wires events in both directions. When a
 * control is edited, the new value is written to the model and that field is revalidated. When the
 * model raises PropertyChanged, the matching control is refreshed. On the ten optional rows the
 * checkbox decides between a value and null. InitializeComponent must run before BindExact,
 * because BindExact uses the controls it creates.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4.Nclp;

namespace Dasta4 {
    /// <summary>
    /// GUI pro nclpmatVetaType
    /// </summary>
    public class UserControlNclpmatVetaType : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Backing store for Model. Every handler wired in BindExact reads Model when it runs, so
        /// assigning Model directly sends later edits to the new object but does not refresh the
        /// controls.
        /// </summary>
        private nclpmatVetaType _model;
        /// <summary>
        /// Only stored and returned by Profile; nothing else in this class reads it.
        /// </summary>
        private ValidationProfile _profile;

        /// <summary>
        /// Editovaný nclpmatVetaType
        /// </summary>
        public nclpmatVetaType Model { get => _model; set => _model = value; }
        /// <summary>
        /// Editovaný nclpmatVetaType
        /// </summary>
        public override IValidatable Validatable { get => Model; }

        /// <summary>
        /// Profil editovaný UserControlem
        /// </summary>
        public override ValidationProfile Profile { get => _profile; set => _profile = value; }

        /// <summary>
        /// Inicializuje novou instanci UserControlu, který edituje nclpmatVetaType
        /// </summary>
        public UserControlNclpmatVetaType() {
            // Creates and positions every child control. Bind and the handlers dereference these
            // fields, so this call has to come first.
            InitializeComponent();
        }

        /// <summary>
        /// Sváže UserControl s modelem a validačním kontextem
        /// </summary>
        public override void Bind(IValidatable model) {
            // A model of any other type makes the cast throw InvalidCastException before anything
            // is bound.
            BindExact((nclpmatVetaType)model);
        }

        /// <summary>
        /// Sváže UserControl s modelem a validačním kontextem specifickými pro specifické UserControly
        /// </summary>
        public void BindExact(nclpmatVetaType model) {
            // Binding the same instance again would subscribe every TextChanged, KeyUp,
            // CheckedChanged and PropertyChanged handler a second time. This check returns before
            // that happens.
            if (Model == model) return;
            Model = model;

            // Passes the field's validator method and its error label to the base class, so the
            // result shows before any edit. klic is the only row without a checkbox, so it is
            // always editable.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            // The handlers are attached only after the Text assignment above, so loading the value
            // does not write it back to the model. TextChanged and KeyUp both call the same
            // handler, so one keystroke can run it twice; each run stores the value and
            // revalidates.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateKod, labelKodError);
            textBoxKod.Text = Model.kod;
            // The checkbox mirrors whether the value is present. For example, when kod is null,
            // Checked is false and the box is disabled; when kod is "A", the box is checked and
            // editable.
            textBoxKod.Enabled = checkBox_textBoxKod.Checked = (Model.kod != null);
            textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
            textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
            // Checking copies the box text into the model as it stands and moves focus to the box.
            // Unchecking sets the model value to null. In both cases the error label follows the
            // checkbox state. The parameter names are swapped compared with the other lambdas, but
            // neither parameter is used.
            checkBox_textBoxKod.CheckedChanged += (e, o) => {
                labelKodError.Visible = textBoxKod.Enabled = checkBox_textBoxKod.Checked;
                if (checkBox_textBoxKod.Checked) { Model.kod = textBoxKod.Text; textBoxKod.Select(); } else Model.kod = null;
            };
            textBoxKod.Enabled = checkBox_textBoxKod.Checked = (Model.kod != null);

            SetValidationResult(Model.ValidateN24, labelN24Error);
            textBoxN24.Text = Model.n24;
            // Same scheme as kod: a null n24 leaves the box unchecked and disabled.
            textBoxN24.Enabled = checkBox_textBoxN24.Checked = (Model.n24 != null);
            textBoxN24.TextChanged += (o, e) => TextBoxN24Changed();
            textBoxN24.KeyUp += (o, e) => TextBoxN24Changed();
            checkBox_textBoxN24.CheckedChanged += (e, o) => {
                labelN24Error.Visible = textBoxN24.Enabled = checkBox_textBoxN24.Checked;
                if (checkBox_textBoxN24.Checked) { Model.n24 = textBoxN24.Text; textBoxN24.Select(); } else Model.n24 = null;
            };
            textBoxN24.Enabled = checkBox_textBoxN24.Checked = (Model.n24 != null);

            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = (Model.n32 != null);
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            checkBox_textBoxN32.CheckedChanged += (e, o) => {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); } else Model.n32 = null;
            };
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = (Model.n32 != null);

            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = (Model.n55 != null);
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) => {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); } else Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = (Model.n55 != null);

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = (Model.poradi != null);
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); } else Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = (Model.poradi != null);

            SetValidationResult(Model.ValidateKodl, labelKodlError);
            textBoxKodl.Text = Model.kodl;
            textBoxKodl.Enabled = checkBox_textBoxKodl.Checked = (Model.kodl != null);
            textBoxKodl.TextChanged += (o, e) => TextBoxKodlChanged();
            textBoxKodl.KeyUp += (o, e) => TextBoxKodlChanged();
            checkBox_textBoxKodl.CheckedChanged += (e, o) => {
                labelKodlError.Visible = textBoxKodl.Enabled = checkBox_textBoxKodl.Checked;
                if (checkBox_textBoxKodl.Checked) { Model.kodl = textBoxKodl.Text; textBoxKodl.Select(); } else Model.kodl = null;
            };
            textBoxKodl.Enabled = checkBox_textBoxKodl.Checked = (Model.kodl != null);

            SetValidationResult(Model.ValidateN32l, labelN32lError);
            textBoxN32l.Text = Model.n32l;
            textBoxN32l.Enabled = checkBox_textBoxN32l.Checked = (Model.n32l != null);
            textBoxN32l.TextChanged += (o, e) => TextBoxN32lChanged();
            textBoxN32l.KeyUp += (o, e) => TextBoxN32lChanged();
            checkBox_textBoxN32l.CheckedChanged += (e, o) => {
                labelN32lError.Visible = textBoxN32l.Enabled = checkBox_textBoxN32l.Checked;
                if (checkBox_textBoxN32l.Checked) { Model.n32l = textBoxN32l.Text; textBoxN32l.Select(); } else Model.n32l = null;
            };
            textBoxN32l.Enabled = checkBox_textBoxN32l.Checked = (Model.n32l != null);

            SetValidationResult(Model.ValidateN55l, labelN55lError);
            textBoxN55l.Text = Model.n55l;
            textBoxN55l.Enabled = checkBox_textBoxN55l.Checked = (Model.n55l != null);
            textBoxN55l.TextChanged += (o, e) => TextBoxN55lChanged();
            textBoxN55l.KeyUp += (o, e) => TextBoxN55lChanged();
            checkBox_textBoxN55l.CheckedChanged += (e, o) => {
                labelN55lError.Visible = textBoxN55l.Enabled = checkBox_textBoxN55l.Checked;
                if (checkBox_textBoxN55l.Checked) { Model.n55l = textBoxN55l.Text; textBoxN55l.Select(); } else Model.n55l = null;
            };
            textBoxN55l.Enabled = checkBox_textBoxN55l.Checked = (Model.n55l != null);

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker's Value is only assigned when plati_od is present. When plati_od is
            // absent the picker is hidden rather than disabled, unlike the text rows.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od;
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
            // Only ValueChanged is wired for pickers; there is no KeyUp path as there is for the
            // text boxes.
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                // Checking stores whatever Value the picker currently holds and focuses it.
                // Unchecking sets plati_od to null and hides both the picker and its error label.
                if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            // plati_do follows the same visibility scheme as plati_od.
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);

            // Updates the control and revalidates when the model reports a change. PropertyName
            // has to match these literal strings exactly; any other name is ignored. Assigning
            // Text or Value can raise the control's change event, which runs the matching handler
            // and writes the value back to the model.
            model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "klic") { textBoxKlic.Text = Model.klic; SetValidationResult(Model.ValidateKlic, labelKlicError); }
                else if (e.PropertyName == "kod") { textBoxKod.Text = Model.kod; SetValidationResult(Model.ValidateKod, labelKodError); }
                else if (e.PropertyName == "n24") { textBoxN24.Text = Model.n24; SetValidationResult(Model.ValidateN24, labelN24Error); }
                else if (e.PropertyName == "n32") { textBoxN32.Text = Model.n32; SetValidationResult(Model.ValidateN32, labelN32Error); }
                else if (e.PropertyName == "n55") { textBoxN55.Text = Model.n55; SetValidationResult(Model.ValidateN55, labelN55Error); }
                else if (e.PropertyName == "poradi") { textBoxPoradi.Text = Model.poradi; SetValidationResult(Model.ValidatePoradi, labelPoradiError); }
                else if (e.PropertyName == "kodl") { textBoxKodl.Text = Model.kodl; SetValidationResult(Model.ValidateKodl, labelKodlError); }
                else if (e.PropertyName == "n32l") { textBoxN32l.Text = Model.n32l; SetValidationResult(Model.ValidateN32l, labelN32lError); }
                else if (e.PropertyName == "n55l") { textBoxN55l.Text = Model.n55l; SetValidationResult(Model.ValidateN55l, labelN55lError); }
                else if (e.PropertyName == "plati_od") { nullableDatePickerPlati_od.Value = Model.plati_od; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); }
                else if (e.PropertyName == "plati_do") { nullableDatePickerPlati_do.Value = Model.plati_do; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
            };

            // Layout runs once every picker's visibility and checkbox state has been set above.
            // OnBound is called last.
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        /// <summary>
        /// UserControlNclpmatVetaType.klic EventHandler
        /// </summary>
        public void TextBoxKlicChanged() {
            // Turns an empty box into null; any other text is stored unchanged. For example, ""
            // becomes null, but " " stays a single space. The klic row has no checkbox to update.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        /// <summary>
        /// UserControlNclpmatVetaType.kod EventHandler
        /// </summary>
        public void TextBoxKodChanged() {
            // Same empty-to-null rule as klic.
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            // Syncs the checkbox with the value. Example: deleting the last character "A" makes
            // the text "", so kod becomes null and Checked becomes false. That raises
            // CheckedChanged, which disables the box, hides the error label and sets kod to null
            // again.
            checkBox_textBoxKod.Checked = Model.kod != null;
            SetValidationResult(Model.ValidateKod, labelKodError);
        }
        /// <summary>
        /// UserControlNclpmatVetaType.n24 EventHandler
        /// </summary>
        public void TextBoxN24Changed() {
            // Same pattern for n24: empty text becomes null, and the checkbox follows.
            Model.n24 = textBoxN24.Text == "" ? null : textBoxN24.Text;
            checkBox_textBoxN24.Checked = Model.n24 != null;
            SetValidationResult(Model.ValidateN24, labelN24Error);
        }
        /// <summary>
        /// UserControlNclpmatVetaType.n32 EventHandler
        /// </summary>
        public void TextBoxN32Changed() {
            // Same pattern for n32.
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        /// <summary>
        /// UserControlNclpmatVetaType.n55 EventHandler
        /// </summary>
        public void TextBoxN55Changed() {
            // Same pattern for n55.
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        /// <summary>
        /// UserControlNclpmatVetaType.poradi EventHandler
        /// </summary>
        public void TextBoxPoradiChanged() {
            // Same pattern for poradi.
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        /// <summary>
        /// UserControlNclpmatVetaType.kodl EventHandler
        /// </summary>
        public void TextBoxKodlChanged() {
            // Same pattern for kodl.
            Model.kodl = textBoxKodl.Text == "" ? null : textBoxKodl.Text;
            checkBox_textBoxKodl.Checked = Model.kodl != null;
            SetValidationResult(Model.ValidateKodl, labelKodlError);
        }
        /// <summary>
        /// UserControlNclpmatVetaType.n32l EventHandler
        /// </summary>
        public void TextBoxN32lChanged() {
            // Same pattern for n32l.
            Model.n32l = textBoxN32l.Text == "" ? null : textBoxN32l.Text;
            checkBox_textBoxN32l.Checked = Model.n32l != null;
            SetValidationResult(Model.ValidateN32l, labelN32lError);
        }
        /// <summary>
        /// UserControlNclpmatVetaType.n55l EventHandler
        /// </summary>
        public void TextBoxN55lChanged() {
            // Same pattern for n55l.
            Model.n55l = textBoxN55l.Text == "" ? null : textBoxN55l.Text;
            checkBox_textBoxN55l.Checked = Model.n55l != null;
            SetValidationResult(Model.ValidateN55l, labelN55lError);
        }
        /// <summary>
        /// UserControlNclpmatVetaType.plati_od EventHandler
        /// </summary>
        public void NullableDatePickerPlati_odChanged() {
            // The picker value is stored without conversion. A null value clears the checkbox, and
            // its CheckedChanged handler then hides the picker and the error label.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        /// <summary>
        /// UserControlNclpmatVetaType.plati_do EventHandler
        /// </summary>
        public void NullableDatePickerPlati_doChanged() {
            // Same behaviour for plati_do.
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
        /// <summary>
        /// Not assigned in InitializeComponent; ToString reads it, and a null value yields an empty
        /// string that is filtered out.
        /// </summary>
        public System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent() {
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxKod = new System.Windows.Forms.CheckBox();
            this.textBoxKod = new System.Windows.Forms.TextBox();
            this.labelKodError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN24 = new System.Windows.Forms.CheckBox();
            this.textBoxN24 = new System.Windows.Forms.TextBox();
            this.labelN24Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            this.textBoxN32 = new System.Windows.Forms.TextBox();
            this.labelN32Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            this.textBoxN55 = new System.Windows.Forms.TextBox();
            this.labelN55Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            this.textBoxPoradi = new System.Windows.Forms.TextBox();
            this.labelPoradiError = new System.Windows.Forms.Label();
            this.checkBox_textBoxKodl = new System.Windows.Forms.CheckBox();
            this.textBoxKodl = new System.Windows.Forms.TextBox();
            this.labelKodlError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN32l = new System.Windows.Forms.CheckBox();
            this.textBoxN32l = new System.Windows.Forms.TextBox();
            this.labelN32lError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN55l = new System.Windows.Forms.CheckBox();
            this.textBoxN55l = new System.Windows.Forms.TextBox();
            this.labelN55lError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_odError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_doError = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // 
            // label_textBoxKlic
            // 
            this.Controls.Add(this.label_textBoxKlic);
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
            this.Controls.Add(this.textBoxKlic);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKlicError
            // 
            this.Controls.Add(this.labelKlicError);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxKod
            // 
            this.Controls.Add(this.checkBox_textBoxKod);
            this.checkBox_textBoxKod.Name = "checkBox_textBoxKod";
            this.checkBox_textBoxKod.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxKod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKod.Text = "kod";
            this.checkBox_textBoxKod.AutoEllipsis = true;
            this.checkBox_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxKod
            // 
            this.Controls.Add(this.textBoxKod);
            this.textBoxKod.Name = "textBoxKod";
            this.textBoxKod.Location = new System.Drawing.Point(156, 26);
            this.textBoxKod.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKodError
            // 
            this.Controls.Add(this.labelKodError);
            this.labelKodError.Name = "labelKodError";
            this.labelKodError.Location = new System.Drawing.Point(457, 26);
            this.labelKodError.Size = new System.Drawing.Size(150, 21);
            this.labelKodError.AutoEllipsis = true;
            this.labelKodError.ForeColor = System.Drawing.Color.Red;
            this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxN24
            // 
            this.Controls.Add(this.checkBox_textBoxN24);
            this.checkBox_textBoxN24.Name = "checkBox_textBoxN24";
            this.checkBox_textBoxN24.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN24.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN24.Text = "n24";
            this.checkBox_textBoxN24.AutoEllipsis = true;
            this.checkBox_textBoxN24.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN24.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxN24
            // 
            this.Controls.Add(this.textBoxN24);
            this.textBoxN24.Name = "textBoxN24";
            this.textBoxN24.Location = new System.Drawing.Point(156, 47);
            this.textBoxN24.Size = new System.Drawing.Size(300, 21);
            this.textBoxN24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN24.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN24.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelN24Error
            // 
            this.Controls.Add(this.labelN24Error);
            this.labelN24Error.Name = "labelN24Error";
            this.labelN24Error.Location = new System.Drawing.Point(457, 47);
            this.labelN24Error.Size = new System.Drawing.Size(150, 21);
            this.labelN24Error.AutoEllipsis = true;
            this.labelN24Error.ForeColor = System.Drawing.Color.Red;
            this.labelN24Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN24Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxN32
            // 
            this.Controls.Add(this.checkBox_textBoxN32);
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxN32
            // 
            this.Controls.Add(this.textBoxN32);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 68);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelN32Error
            // 
            this.Controls.Add(this.labelN32Error);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 68);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxN55
            // 
            this.Controls.Add(this.checkBox_textBoxN55);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxN55
            // 
            this.Controls.Add(this.textBoxN55);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 89);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelN55Error
            // 
            this.Controls.Add(this.labelN55Error);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 89);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxPoradi
            // 
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxPoradi
            // 
            this.Controls.Add(this.textBoxPoradi);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 110);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelPoradiError
            // 
            this.Controls.Add(this.labelPoradiError);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 110);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxKodl
            // 
            this.Controls.Add(this.checkBox_textBoxKodl);
            this.checkBox_textBoxKodl.Name = "checkBox_textBoxKodl";
            this.checkBox_textBoxKodl.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxKodl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKodl.Text = "kodl";
            this.checkBox_textBoxKodl.AutoEllipsis = true;
            this.checkBox_textBoxKodl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKodl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxKodl
            // 
            this.Controls.Add(this.textBoxKodl);
            this.textBoxKodl.Name = "textBoxKodl";
            this.textBoxKodl.Location = new System.Drawing.Point(156, 131);
            this.textBoxKodl.Size = new System.Drawing.Size(300, 21);
            this.textBoxKodl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKodl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKodl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKodlError
            // 
            this.Controls.Add(this.labelKodlError);
            this.labelKodlError.Name = "labelKodlError";
            this.labelKodlError.Location = new System.Drawing.Point(457, 131);
            this.labelKodlError.Size = new System.Drawing.Size(150, 21);
            this.labelKodlError.AutoEllipsis = true;
            this.labelKodlError.ForeColor = System.Drawing.Color.Red;
            this.labelKodlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxN32l
            // 
            this.Controls.Add(this.checkBox_textBoxN32l);
            this.checkBox_textBoxN32l.Name = "checkBox_textBoxN32l";
            this.checkBox_textBoxN32l.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxN32l.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32l.Text = "n32l";
            this.checkBox_textBoxN32l.AutoEllipsis = true;
            this.checkBox_textBoxN32l.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32l.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxN32l
            // 
            this.Controls.Add(this.textBoxN32l);
            this.textBoxN32l.Name = "textBoxN32l";
            this.textBoxN32l.Location = new System.Drawing.Point(156, 152);
            this.textBoxN32l.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32l.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32l.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelN32lError
            // 
            this.Controls.Add(this.labelN32lError);
            this.labelN32lError.Name = "labelN32lError";
            this.labelN32lError.Location = new System.Drawing.Point(457, 152);
            this.labelN32lError.Size = new System.Drawing.Size(150, 21);
            this.labelN32lError.AutoEllipsis = true;
            this.labelN32lError.ForeColor = System.Drawing.Color.Red;
            this.labelN32lError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32lError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxN55l
            // 
            this.Controls.Add(this.checkBox_textBoxN55l);
            this.checkBox_textBoxN55l.Name = "checkBox_textBoxN55l";
            this.checkBox_textBoxN55l.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxN55l.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55l.Text = "n55l";
            this.checkBox_textBoxN55l.AutoEllipsis = true;
            this.checkBox_textBoxN55l.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55l.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxN55l
            // 
            this.Controls.Add(this.textBoxN55l);
            this.textBoxN55l.Name = "textBoxN55l";
            this.textBoxN55l.Location = new System.Drawing.Point(156, 173);
            this.textBoxN55l.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55l.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55l.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelN55lError
            // 
            this.Controls.Add(this.labelN55lError);
            this.labelN55lError.Name = "labelN55lError";
            this.labelN55lError.Location = new System.Drawing.Point(457, 173);
            this.labelN55lError.Size = new System.Drawing.Size(150, 21);
            this.labelN55lError.AutoEllipsis = true;
            this.labelN55lError.ForeColor = System.Drawing.Color.Red;
            this.labelN55lError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55lError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDatePickerPlati_od
            // 
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 194);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelPlati_odError
            // 
            this.Controls.Add(this.labelPlati_odError);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 194);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDatePickerPlati_do
            // 
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 215);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelPlati_doError
            // 
            this.Controls.Add(this.labelPlati_doError);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 215);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 241);
            this.Name = "userControlNclpmatVetaType";
            this.Text = "userControlNclpmatVetaType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// klic has a plain Label where the other rows have a checkbox. The rows are laid out 21
        /// pixels apart starting at y=5, in three columns at x=5, 156 and 457. For example, the n24
        /// row sits at y = 5 + 2×21 = 47, and plati_do at 5 + 10×21 = 215.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;
        /// <summary>
        /// The checkbox's Text is the field name, and its Checked state decides whether the field
        /// holds a value or null.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxKod;
        public System.Windows.Forms.TextBox textBoxKod;
        public System.Windows.Forms.Label labelKodError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN24;
        public System.Windows.Forms.TextBox textBoxN24;
        public System.Windows.Forms.Label labelN24Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxN32;
        public System.Windows.Forms.TextBox textBoxN32;
        public System.Windows.Forms.Label labelN32Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxN55;
        public System.Windows.Forms.TextBox textBoxN55;
        public System.Windows.Forms.Label labelN55Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_textBoxKodl;
        public System.Windows.Forms.TextBox textBoxKodl;
        public System.Windows.Forms.Label labelKodlError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN32l;
        public System.Windows.Forms.TextBox textBoxN32l;
        public System.Windows.Forms.Label labelN32lError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN55l;
        public System.Windows.Forms.TextBox textBoxN55l;
        public System.Windows.Forms.Label labelN55lError;
        /// <summary>
        /// Each optional field uses the same checkbox, editor and error label triple, created in
        /// InitializeComponent in this order.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        /// <summary>
        /// NullableDatePicker's Value is assigned and compared with null here, so it can carry the
        /// absence of a date.
        /// </summary>
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;
        /// <summary>
        /// Builds a text form of the panel from its child controls, not from the model's values.
        /// </summary>
        public override string ToString() {
            // Concatenating with "" turns a null field into an empty string and any other control
            // into its ToString text.
            var str_p9 = this.components + "";
            var str_p10 = this.label_textBoxKlic + "";
            var str_p11 = this.textBoxKlic + "";
            var str_p12 = this.labelKlicError + "";
            var str_p13 = this.checkBox_textBoxKod + "";
            var str_p14 = this.textBoxKod + "";
            var str_p15 = this.labelKodError + "";
            var str_p16 = this.checkBox_textBoxN24 + "";
            var str_p17 = this.textBoxN24 + "";
            var str_p18 = this.labelN24Error + "";
            var str_p19 = this.checkBox_textBoxN32 + "";
            var str_p20 = this.textBoxN32 + "";
            var str_p21 = this.labelN32Error + "";
            var str_p22 = this.checkBox_textBoxN55 + "";
            var str_p23 = this.textBoxN55 + "";
            var str_p24 = this.labelN55Error + "";
            var str_p25 = this.checkBox_textBoxPoradi + "";
            var str_p26 = this.textBoxPoradi + "";
            var str_p27 = this.labelPoradiError + "";
            var str_p28 = this.checkBox_textBoxKodl + "";
            var str_p29 = this.textBoxKodl + "";
            var str_p30 = this.labelKodlError + "";
            var str_p31 = this.checkBox_textBoxN32l + "";
            var str_p32 = this.textBoxN32l + "";
            var str_p33 = this.labelN32lError + "";
            var str_p34 = this.checkBox_textBoxN55l + "";
            var str_p35 = this.textBoxN55l + "";
            var str_p36 = this.labelN55lError + "";
            var str_p37 = this.checkBox_nullableDatePickerPlati_od + "";
            var str_p38 = this.nullableDatePickerPlati_od + "";
            var str_p39 = this.labelPlati_odError + "";
            var str_p40 = this.checkBox_nullableDatePickerPlati_do + "";
            var str_p41 = this.nullableDatePickerPlati_do + "";
            var str_p42 = this.labelPlati_doError + "";
            // Collects the thirty-four strings in declaration order: components first, then each
            // row's label or checkbox, editor and error label.
            var vals = new []{str_p9, str_p10, str_p11, str_p12, str_p13, str_p14, str_p15, str_p16, str_p17, str_p18, str_p19, str_p20, str_p21, str_p22, str_p23, str_p24, str_p25, str_p26, str_p27, str_p28, str_p29, str_p30, str_p31, str_p32, str_p33, str_p34, str_p35, str_p36, str_p37, str_p38, str_p39, str_p40, str_p41, str_p42};
            // Empty strings from null fields are dropped before joining with ", ". If every field
            // were null, the join would receive no items.
            return obvaRel.Util.LinqUtil.Join(from o in vals where o != "" select o, ", ");
        }
    }
}
