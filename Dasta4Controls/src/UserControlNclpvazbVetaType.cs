/*
 * Edits one nclpvazbVetaType record as a WinForms panel with one row per field, each row having a
 * caption or checkbox, an editor and a red error label. The constructor builds the rows through
 * InitializeComponent. BindExact then attaches the record, fills every editor from it and
 * subscribes to editor events. Each editor change runs the matching *Changed method, which writes
 * the value into Model and refreshes that field's error label through SetValidationResult. In the
 * other direction, the model's PropertyChanged handler pushes changed values back into the
 * editors. Bind or BindExact must run before any *Changed method, because those methods
 * dereference Model.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Nclp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    /// <summary>
    /// Generic panel over Ctx; the record it edits is held in Model and exposed to the base class
    /// as Validatable, and Profile is passed on to the child panels opened from the reference
    /// links.
    /// </summary>
    public class UserControlNclpvazbVetaType : UserControlBaseWithCtx<Ctx>
    {
        #region Events

        /// <summary>
        /// Text editors map an empty box to null rather than to an empty string, then re-run the
        /// field's validator. For example, clearing textBoxKlic12 sets Model.klic12 to null before
        /// ValidateKlic12 runs.
        /// </summary>
        public void TextBoxKlic12Changed() { Model.klic12 = textBoxKlic12.Text == "" ? null : textBoxKlic12.Text; SetValidationResult(Model.ValidateKlic12, labelKlic12Error); }
        public void TextBoxKlicChanged() { Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text; SetValidationResult(Model.ValidateKlic, labelKlicError); }
        /// <summary>
        /// Optional text fields also tie the checkbox to the value. Erasing all text sets Model.n90
        /// to null and unchecks checkBox_textBoxN90, and that runs the checkbox handler wired in
        /// BindExact, which disables the box.
        /// </summary>
        public void TextBoxN90Changed() { Model.n90 = textBoxN90.Text == "" ? null : textBoxN90.Text; checkBox_textBoxN90.Checked = Model.n90 != null; SetValidationResult(Model.ValidateN90, labelN90Error); }
        /// <summary>
        /// Combo boxes use the same empty-to-null rule on their typed Value, so a blank selection
        /// clears Model.kvalv.
        /// </summary>
        public void ComboBoxTypedKvalvChanged() { Model.kvalv = comboBoxTypedKvalv.Value == "" ? null : comboBoxTypedKvalv.Value; SetValidationResult(Model.ValidateKvalv, labelKvalvError); }
        public void ComboBoxTypedKlicvChanged() { Model.klicv = comboBoxTypedKlicv.Value == "" ? null : comboBoxTypedKlicv.Value; SetValidationResult(Model.ValidateKlicv, labelKlicvError); }
        public void TextBoxN90vChanged() { Model.n90v = textBoxN90v.Text == "" ? null : textBoxN90v.Text; checkBox_textBoxN90v.Checked = Model.n90v != null; SetValidationResult(Model.ValidateN90v, labelN90vError); }
        public void TextBoxTdifChanged() { Model.tdif = textBoxTdif.Text == "" ? null : textBoxTdif.Text; checkBox_textBoxTdif.Checked = Model.tdif != null; SetValidationResult(Model.ValidateTdif, labelTdifError); }
        public void TextBoxJtdifChanged() { Model.jtdif = textBoxJtdif.Text == "" ? null : textBoxJtdif.Text; checkBox_textBoxJtdif.Checked = Model.jtdif != null; SetValidationResult(Model.ValidateJtdif, labelJtdifError); }
        /// <summary>
        /// Date pickers have no empty-string case; the nullable Value is copied as it is, and the
        /// checkbox is checked exactly when that value is non-null.
        /// </summary>
        public void NullableDatePickerDat_zmenChanged() { Model.dat_zmen = nullableDatePickerDat_zmen.Value; checkBox_nullableDatePickerDat_zmen.Checked = Model.dat_zmen != null; SetValidationResult(Model.ValidateDat_zmen, labelDat_zmenError); }
        /// <summary>
        /// Big-integer editors follow the date-picker pattern: the nullable Value goes straight
        /// into Model.stav, and the checkbox follows its presence.
        /// </summary>
        public void NullableBigIntegerTextBoxStavChanged() { Model.stav = nullableBigIntegerTextBoxStav.Value; checkBox_nullableBigIntegerTextBoxStav.Checked = Model.stav != null; SetValidationResult(Model.ValidateStav, labelStavError); }
        public void NullableBigIntegerTextBoxAktualChanged() { Model.aktual = nullableBigIntegerTextBoxAktual.Value; checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual != null; SetValidationResult(Model.ValidateAktual, labelAktualError); }
        public void NullableDatePickerPlati_odChanged() { Model.plati_od = nullableDatePickerPlati_od.Value; checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); }
        public void NullableDatePickerPlati_doChanged() { Model.plati_do = nullableDatePickerPlati_do.Value; checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
        #endregion Events
        #region Controls

        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Required fields have a plain caption label, an editor and an error label, placed in
        /// three columns at x = 5, 156 and 457.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic12;
        public System.Windows.Forms.TextBox textBoxKlic12;
        public System.Windows.Forms.Label labelKlic12Error;

        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;

        /// <summary>
        /// Optional fields replace the caption with a checkbox. Checking it turns the value on, and
        /// unchecking it sets the model value to null.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxN90;
        public System.Windows.Forms.TextBox textBoxN90;
        public System.Windows.Forms.Label labelN90Error;

        public System.Windows.Forms.Label label_comboBoxTypedKvalv;
        public ComboBoxTyped<string> comboBoxTypedKvalv;
        /// <summary>
        /// Each reference field has two links. The first one opens a dialog with the referenced
        /// record, and the second one opens a selector that writes the chosen klic into the model.
        /// The links push the combo's error label to x = 549.
        /// </summary>
        public LinkLabel linkLabelKvalv_RefResolver;
        public LinkLabel linkLabelKvalv_RefResolver2;
        public System.Windows.Forms.Label labelKvalvError;

        /// <summary>
        /// Same link-and-error layout as kvalv, but the selector works over nclppolVetaType items
        /// from klicv_ValueSet.
        /// </summary>
        public System.Windows.Forms.Label label_comboBoxTypedKlicv;
        public ComboBoxTyped<string> comboBoxTypedKlicv;
        public LinkLabel linkLabelKlicv_RefResolver;
        public LinkLabel linkLabelKlicv_RefResolver2;
        public System.Windows.Forms.Label labelKlicvError;

        public System.Windows.Forms.CheckBox checkBox_textBoxN90v;
        public System.Windows.Forms.TextBox textBoxN90v;
        public System.Windows.Forms.Label labelN90vError;

        public System.Windows.Forms.CheckBox checkBox_textBoxTdif;
        public System.Windows.Forms.TextBox textBoxTdif;
        public System.Windows.Forms.Label labelTdifError;

        public System.Windows.Forms.CheckBox checkBox_textBoxJtdif;
        public System.Windows.Forms.TextBox textBoxJtdif;
        public System.Windows.Forms.Label labelJtdifError;

        /// <summary>
        /// Date fields are hidden rather than disabled when their checkbox is cleared.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_zmen;
        public NullableDatePicker nullableDatePickerDat_zmen;
        public System.Windows.Forms.Label labelDat_zmenError;

        /// <summary>
        /// Big-integer fields are disabled, not hidden, when their checkbox is cleared, just like
        /// the optional text boxes.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxStav;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxStav;
        public System.Windows.Forms.Label labelStavError;

        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxAktual;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxAktual;
        public System.Windows.Forms.Label labelAktualError;

        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;

        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;
        #endregion Controls

        //--------------------------------------------------------------------------------
        //-- Methods
        //--------------------------------------------------------------------------------
        #region Methods

        public void InitializeComponent()
        {
            label_textBoxKlic12 = new System.Windows.Forms.Label();
            textBoxKlic12 = new System.Windows.Forms.TextBox();
            labelKlic12Error = new System.Windows.Forms.Label();
            label_textBoxKlic = new System.Windows.Forms.Label();
            textBoxKlic = new System.Windows.Forms.TextBox();
            labelKlicError = new System.Windows.Forms.Label();
            checkBox_textBoxN90 = new System.Windows.Forms.CheckBox();
            textBoxN90 = new System.Windows.Forms.TextBox();
            labelN90Error = new System.Windows.Forms.Label();
            label_comboBoxTypedKvalv = new System.Windows.Forms.Label();
            comboBoxTypedKvalv = new ComboBoxTyped<string>();
            linkLabelKvalv_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelKvalv_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelKvalvError = new System.Windows.Forms.Label();
            label_comboBoxTypedKlicv = new System.Windows.Forms.Label();
            comboBoxTypedKlicv = new ComboBoxTyped<string>();
            linkLabelKlicv_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelKlicv_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelKlicvError = new System.Windows.Forms.Label();
            checkBox_textBoxN90v = new System.Windows.Forms.CheckBox();
            textBoxN90v = new System.Windows.Forms.TextBox();
            labelN90vError = new System.Windows.Forms.Label();
            checkBox_textBoxTdif = new System.Windows.Forms.CheckBox();
            textBoxTdif = new System.Windows.Forms.TextBox();
            labelTdifError = new System.Windows.Forms.Label();
            checkBox_textBoxJtdif = new System.Windows.Forms.CheckBox();
            textBoxJtdif = new System.Windows.Forms.TextBox();
            labelJtdifError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerDat_zmen = new System.Windows.Forms.CheckBox();
            nullableDatePickerDat_zmen = new NullableDatePicker();
            labelDat_zmenError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxStav = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxStav = new NullableBigIntegerTextBox();
            labelStavError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxAktual = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxAktual = new NullableBigIntegerTextBox();
            labelAktualError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_od = new NullableDatePicker();
            labelPlati_odError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_do = new NullableDatePicker();
            labelPlati_doError = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label_textBoxKlic12
            // 
            label_textBoxKlic12.Location = new Point(5, 5);
            label_textBoxKlic12.Margin = new Padding(0);
            label_textBoxKlic12.Name = "label_textBoxKlic12";
            label_textBoxKlic12.Padding = new Padding(0);
            label_textBoxKlic12.Size = new System.Drawing.Size(150, 21);
            label_textBoxKlic12.AutoEllipsis = true;
            label_textBoxKlic12.Text = "klic12";
            // 
            // textBoxKlic12
            // 
            textBoxKlic12.BorderStyle = BorderStyle.FixedSingle;
            textBoxKlic12.Location = new Point(156, 5);
            textBoxKlic12.Margin = new Padding(0);
            textBoxKlic12.Name = "textBoxKlic12";
            textBoxKlic12.Padding = new Padding(0);
            textBoxKlic12.Size = new System.Drawing.Size(300, 21);
            // 
            // labelKlic12Error
            // 
            labelKlic12Error.Location = new Point(457, 5);
            labelKlic12Error.ForeColor = System.Drawing.Color.Red;
            labelKlic12Error.Margin = new Padding(0);
            labelKlic12Error.Name = "labelKlic12Error";
            labelKlic12Error.Padding = new Padding(0);
            labelKlic12Error.Size = new System.Drawing.Size(150, 21);
            labelKlic12Error.AutoEllipsis = true;
            // 
            // label_textBoxKlic
            // 
            label_textBoxKlic.Location = new Point(5, 26);
            label_textBoxKlic.Margin = new Padding(0);
            label_textBoxKlic.Name = "label_textBoxKlic";
            label_textBoxKlic.Padding = new Padding(0);
            label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Text = "klic";
            // 
            // textBoxKlic
            // 
            textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            textBoxKlic.Location = new Point(156, 26);
            textBoxKlic.Margin = new Padding(0);
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Padding = new Padding(0);
            textBoxKlic.Size = new System.Drawing.Size(300, 21);
            // 
            // labelKlicError
            // 
            labelKlicError.Location = new Point(457, 26);
            labelKlicError.ForeColor = System.Drawing.Color.Red;
            labelKlicError.Margin = new Padding(0);
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Padding = new Padding(0);
            labelKlicError.Size = new System.Drawing.Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            // 
            // checkBox_textBoxN90
            // 
            checkBox_textBoxN90.Location = new Point(5, 47);
            checkBox_textBoxN90.Margin = new Padding(0);
            checkBox_textBoxN90.Name = "checkBox_textBoxN90";
            checkBox_textBoxN90.Padding = new Padding(0);
            checkBox_textBoxN90.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN90.AutoEllipsis = true;
            checkBox_textBoxN90.Text = "n90";
            // 
            // textBoxN90
            // 
            textBoxN90.BorderStyle = BorderStyle.FixedSingle;
            textBoxN90.Location = new Point(156, 47);
            textBoxN90.Margin = new Padding(0);
            textBoxN90.Name = "textBoxN90";
            textBoxN90.Padding = new Padding(0);
            textBoxN90.Size = new System.Drawing.Size(300, 21);
            // 
            // labelN90Error
            // 
            labelN90Error.Location = new Point(457, 47);
            labelN90Error.ForeColor = System.Drawing.Color.Red;
            labelN90Error.Margin = new Padding(0);
            labelN90Error.Name = "labelN90Error";
            labelN90Error.Padding = new Padding(0);
            labelN90Error.Size = new System.Drawing.Size(150, 21);
            labelN90Error.AutoEllipsis = true;
            // 
            // label_comboBoxTypedKvalv
            // 
            label_comboBoxTypedKvalv.Location = new Point(5, 68);
            label_comboBoxTypedKvalv.Margin = new Padding(0);
            label_comboBoxTypedKvalv.Name = "label_comboBoxTypedKvalv";
            label_comboBoxTypedKvalv.Padding = new Padding(0);
            label_comboBoxTypedKvalv.Size = new System.Drawing.Size(150, 21);
            label_comboBoxTypedKvalv.AutoEllipsis = true;
            label_comboBoxTypedKvalv.Text = "kvalv";
            // 
            // comboBoxTypedKvalv
            // 
            comboBoxTypedKvalv.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedKvalv.DisplayMember = "Text";
            comboBoxTypedKvalv.ValueMember = "Value";
            comboBoxTypedKvalv.Location = new Point(156, 68);
            comboBoxTypedKvalv.Margin = new Padding(0);
            comboBoxTypedKvalv.Name = "comboBoxTypedKvalv";
            comboBoxTypedKvalv.Padding = new Padding(0);
            comboBoxTypedKvalv.Size = new System.Drawing.Size(300, 21);
            // 
            // linkLabelKvalv_RefResolver
            // 
            linkLabelKvalv_RefResolver.Location = new Point(457, 68);
            linkLabelKvalv_RefResolver.Margin = new Padding(0);
            linkLabelKvalv_RefResolver.Name = "linkLabelKvalv_RefResolver";
            linkLabelKvalv_RefResolver.Padding = new Padding(0);
            linkLabelKvalv_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelKvalv_RefResolver.Text = "Zobrazit";
            // 
            // linkLabelKvalv_RefResolver2
            // 
            linkLabelKvalv_RefResolver2.Location = new Point(503, 68);
            linkLabelKvalv_RefResolver2.Margin = new Padding(0);
            linkLabelKvalv_RefResolver2.Name = "linkLabelKvalv_RefResolver2";
            linkLabelKvalv_RefResolver2.Padding = new Padding(0);
            linkLabelKvalv_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelKvalv_RefResolver2.Text = "Vybrat";
            linkLabelKvalv_RefResolver2.Click += delegate (object o, EventArgs e) { var items = FormItemSelector.SelectItems<nclpktvVetaType>(Model.kvalv_ValueSet, "kvalv"); if (items != null && items.Any()) Model.kvalv = items.Select(x => x.klic).First(); };
            // 
            // labelKvalvError
            // 
            labelKvalvError.Location = new Point(549, 68);
            labelKvalvError.ForeColor = System.Drawing.Color.Red;
            labelKvalvError.Margin = new Padding(0);
            labelKvalvError.Name = "labelKvalvError";
            labelKvalvError.Padding = new Padding(0);
            labelKvalvError.Size = new System.Drawing.Size(150, 21);
            labelKvalvError.AutoEllipsis = true;
            // 
            // label_comboBoxTypedKlicv
            // 
            label_comboBoxTypedKlicv.Location = new Point(5, 89);
            label_comboBoxTypedKlicv.Margin = new Padding(0);
            label_comboBoxTypedKlicv.Name = "label_comboBoxTypedKlicv";
            label_comboBoxTypedKlicv.Padding = new Padding(0);
            label_comboBoxTypedKlicv.Size = new System.Drawing.Size(150, 21);
            label_comboBoxTypedKlicv.AutoEllipsis = true;
            label_comboBoxTypedKlicv.Text = "klicv";
            // 
            // comboBoxTypedKlicv
            // 
            comboBoxTypedKlicv.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedKlicv.DisplayMember = "Text";
            comboBoxTypedKlicv.ValueMember = "Value";
            comboBoxTypedKlicv.Location = new Point(156, 89);
            comboBoxTypedKlicv.Margin = new Padding(0);
            comboBoxTypedKlicv.Name = "comboBoxTypedKlicv";
            comboBoxTypedKlicv.Padding = new Padding(0);
            comboBoxTypedKlicv.Size = new System.Drawing.Size(300, 21);
            // 
            // linkLabelKlicv_RefResolver
            // 
            linkLabelKlicv_RefResolver.Location = new Point(457, 89);
            linkLabelKlicv_RefResolver.Margin = new Padding(0);
            linkLabelKlicv_RefResolver.Name = "linkLabelKlicv_RefResolver";
            linkLabelKlicv_RefResolver.Padding = new Padding(0);
            linkLabelKlicv_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicv_RefResolver.Text = "Zobrazit";
            // 
            // linkLabelKlicv_RefResolver2
            // 
            linkLabelKlicv_RefResolver2.Location = new Point(503, 89);
            linkLabelKlicv_RefResolver2.Margin = new Padding(0);
            linkLabelKlicv_RefResolver2.Name = "linkLabelKlicv_RefResolver2";
            linkLabelKlicv_RefResolver2.Padding = new Padding(0);
            linkLabelKlicv_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicv_RefResolver2.Text = "Vybrat";
            linkLabelKlicv_RefResolver2.Click += delegate (object o, EventArgs e) { var items = FormItemSelector.SelectItems<nclppolVetaType>(Model.klicv_ValueSet, "klicv"); if (items != null && items.Any()) Model.klicv = items.Select(x => x.klic).First(); };
            // 
            // labelKlicvError
            // 
            labelKlicvError.Location = new Point(549, 89);
            labelKlicvError.ForeColor = System.Drawing.Color.Red;
            labelKlicvError.Margin = new Padding(0);
            labelKlicvError.Name = "labelKlicvError";
            labelKlicvError.Padding = new Padding(0);
            labelKlicvError.Size = new System.Drawing.Size(150, 21);
            labelKlicvError.AutoEllipsis = true;
            // 
            // checkBox_textBoxN90v
            // 
            checkBox_textBoxN90v.Location = new Point(5, 110);
            checkBox_textBoxN90v.Margin = new Padding(0);
            checkBox_textBoxN90v.Name = "checkBox_textBoxN90v";
            checkBox_textBoxN90v.Padding = new Padding(0);
            checkBox_textBoxN90v.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN90v.AutoEllipsis = true;
            checkBox_textBoxN90v.Text = "n90v";
            // 
            // textBoxN90v
            // 
            textBoxN90v.BorderStyle = BorderStyle.FixedSingle;
            textBoxN90v.Location = new Point(156, 110);
            textBoxN90v.Margin = new Padding(0);
            textBoxN90v.Name = "textBoxN90v";
            textBoxN90v.Padding = new Padding(0);
            textBoxN90v.Size = new System.Drawing.Size(300, 21);
            // 
            // labelN90vError
            // 
            labelN90vError.Location = new Point(457, 110);
            labelN90vError.ForeColor = System.Drawing.Color.Red;
            labelN90vError.Margin = new Padding(0);
            labelN90vError.Name = "labelN90vError";
            labelN90vError.Padding = new Padding(0);
            labelN90vError.Size = new System.Drawing.Size(150, 21);
            labelN90vError.AutoEllipsis = true;
            // 
            // checkBox_textBoxTdif
            // 
            checkBox_textBoxTdif.Location = new Point(5, 131);
            checkBox_textBoxTdif.Margin = new Padding(0);
            checkBox_textBoxTdif.Name = "checkBox_textBoxTdif";
            checkBox_textBoxTdif.Padding = new Padding(0);
            checkBox_textBoxTdif.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxTdif.AutoEllipsis = true;
            checkBox_textBoxTdif.Text = "tdif";
            // 
            // textBoxTdif
            // 
            textBoxTdif.BorderStyle = BorderStyle.FixedSingle;
            textBoxTdif.Location = new Point(156, 131);
            textBoxTdif.Margin = new Padding(0);
            textBoxTdif.Name = "textBoxTdif";
            textBoxTdif.Padding = new Padding(0);
            textBoxTdif.Size = new System.Drawing.Size(300, 21);
            // 
            // labelTdifError
            // 
            labelTdifError.Location = new Point(457, 131);
            labelTdifError.ForeColor = System.Drawing.Color.Red;
            labelTdifError.Margin = new Padding(0);
            labelTdifError.Name = "labelTdifError";
            labelTdifError.Padding = new Padding(0);
            labelTdifError.Size = new System.Drawing.Size(150, 21);
            labelTdifError.AutoEllipsis = true;
            // 
            // checkBox_textBoxJtdif
            // 
            checkBox_textBoxJtdif.Location = new Point(5, 152);
            checkBox_textBoxJtdif.Margin = new Padding(0);
            checkBox_textBoxJtdif.Name = "checkBox_textBoxJtdif";
            checkBox_textBoxJtdif.Padding = new Padding(0);
            checkBox_textBoxJtdif.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxJtdif.AutoEllipsis = true;
            checkBox_textBoxJtdif.Text = "jtdif";
            // 
            // textBoxJtdif
            // 
            textBoxJtdif.BorderStyle = BorderStyle.FixedSingle;
            textBoxJtdif.Location = new Point(156, 152);
            textBoxJtdif.Margin = new Padding(0);
            textBoxJtdif.Name = "textBoxJtdif";
            textBoxJtdif.Padding = new Padding(0);
            textBoxJtdif.Size = new System.Drawing.Size(300, 21);
            // 
            // labelJtdifError
            // 
            labelJtdifError.Location = new Point(457, 152);
            labelJtdifError.ForeColor = System.Drawing.Color.Red;
            labelJtdifError.Margin = new Padding(0);
            labelJtdifError.Name = "labelJtdifError";
            labelJtdifError.Padding = new Padding(0);
            labelJtdifError.Size = new System.Drawing.Size(150, 21);
            labelJtdifError.AutoEllipsis = true;
            // 
            // checkBox_nullableDatePickerDat_zmen
            // 
            checkBox_nullableDatePickerDat_zmen.Location = new Point(5, 173);
            checkBox_nullableDatePickerDat_zmen.Margin = new Padding(0);
            checkBox_nullableDatePickerDat_zmen.Name = "checkBox_nullableDatePickerDat_zmen";
            checkBox_nullableDatePickerDat_zmen.Padding = new Padding(0);
            checkBox_nullableDatePickerDat_zmen.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerDat_zmen.AutoEllipsis = true;
            checkBox_nullableDatePickerDat_zmen.Text = "dat_zmen";
            // 
            // nullableDatePickerDat_zmen
            // 
            nullableDatePickerDat_zmen.Location = new Point(156, 173);
            nullableDatePickerDat_zmen.Margin = new Padding(0);
            nullableDatePickerDat_zmen.Name = "nullableDatePickerDat_zmen";
            nullableDatePickerDat_zmen.Padding = new Padding(0);
            nullableDatePickerDat_zmen.Size = new System.Drawing.Size(300, 21);
            // 
            // labelDat_zmenError
            // 
            labelDat_zmenError.Location = new Point(457, 173);
            labelDat_zmenError.ForeColor = System.Drawing.Color.Red;
            labelDat_zmenError.Margin = new Padding(0);
            labelDat_zmenError.Name = "labelDat_zmenError";
            labelDat_zmenError.Padding = new Padding(0);
            labelDat_zmenError.Size = new System.Drawing.Size(150, 21);
            labelDat_zmenError.AutoEllipsis = true;
            // 
            // checkBox_nullableBigIntegerTextBoxStav
            // 
            checkBox_nullableBigIntegerTextBoxStav.Location = new Point(5, 194);
            checkBox_nullableBigIntegerTextBoxStav.Margin = new Padding(0);
            checkBox_nullableBigIntegerTextBoxStav.Name = "checkBox_nullableBigIntegerTextBoxStav";
            checkBox_nullableBigIntegerTextBoxStav.Padding = new Padding(0);
            checkBox_nullableBigIntegerTextBoxStav.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxStav.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxStav.Text = "stav";
            // 
            // nullableBigIntegerTextBoxStav
            // 
            nullableBigIntegerTextBoxStav.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxStav.Location = new Point(156, 194);
            nullableBigIntegerTextBoxStav.Margin = new Padding(0);
            nullableBigIntegerTextBoxStav.Name = "nullableBigIntegerTextBoxStav";
            nullableBigIntegerTextBoxStav.Padding = new Padding(0);
            nullableBigIntegerTextBoxStav.Size = new System.Drawing.Size(300, 21);
            // 
            // labelStavError
            // 
            labelStavError.Location = new Point(457, 194);
            labelStavError.ForeColor = System.Drawing.Color.Red;
            labelStavError.Margin = new Padding(0);
            labelStavError.Name = "labelStavError";
            labelStavError.Padding = new Padding(0);
            labelStavError.Size = new System.Drawing.Size(150, 21);
            labelStavError.AutoEllipsis = true;
            // 
            // checkBox_nullableBigIntegerTextBoxAktual
            // 
            checkBox_nullableBigIntegerTextBoxAktual.Location = new Point(5, 215);
            checkBox_nullableBigIntegerTextBoxAktual.Margin = new Padding(0);
            checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
            checkBox_nullableBigIntegerTextBoxAktual.Padding = new Padding(0);
            checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
            // 
            // nullableBigIntegerTextBoxAktual
            // 
            nullableBigIntegerTextBoxAktual.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxAktual.Location = new Point(156, 215);
            nullableBigIntegerTextBoxAktual.Margin = new Padding(0);
            nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
            nullableBigIntegerTextBoxAktual.Padding = new Padding(0);
            nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(300, 21);
            // 
            // labelAktualError
            // 
            labelAktualError.Location = new Point(457, 215);
            labelAktualError.ForeColor = System.Drawing.Color.Red;
            labelAktualError.Margin = new Padding(0);
            labelAktualError.Name = "labelAktualError";
            labelAktualError.Padding = new Padding(0);
            labelAktualError.Size = new System.Drawing.Size(150, 21);
            labelAktualError.AutoEllipsis = true;
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            checkBox_nullableDatePickerPlati_od.Location = new Point(5, 236);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0);
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0);
            checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            // 
            // nullableDatePickerPlati_od
            // 
            nullableDatePickerPlati_od.Location = new Point(156, 236);
            nullableDatePickerPlati_od.Margin = new Padding(0);
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Padding = new Padding(0);
            nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            // 
            // labelPlati_odError
            // 
            labelPlati_odError.Location = new Point(457, 236);
            labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            labelPlati_odError.Margin = new Padding(0);
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Padding = new Padding(0);
            labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            checkBox_nullableDatePickerPlati_do.Location = new Point(5, 257);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0);
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0);
            checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            // 
            // nullableDatePickerPlati_do
            // 
            nullableDatePickerPlati_do.Location = new Point(156, 257);
            nullableDatePickerPlati_do.Margin = new Padding(0);
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Padding = new Padding(0);
            nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            // 
            // labelPlati_doError
            // 
            labelPlati_doError.Location = new Point(457, 257);
            labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            labelPlati_doError.Margin = new Padding(0);
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Padding = new Padding(0);
            labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            // 
            // UserControlNclpvazbVetaType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label_textBoxKlic12);
            Controls.Add(textBoxKlic12);
            Controls.Add(labelKlic12Error);
            Controls.Add(label_textBoxKlic);
            Controls.Add(textBoxKlic);
            Controls.Add(labelKlicError);
            Controls.Add(checkBox_textBoxN90);
            Controls.Add(textBoxN90);
            Controls.Add(labelN90Error);
            Controls.Add(label_comboBoxTypedKvalv);
            Controls.Add(comboBoxTypedKvalv);
            Controls.Add(linkLabelKvalv_RefResolver);
            Controls.Add(linkLabelKvalv_RefResolver2);
            Controls.Add(labelKvalvError);
            Controls.Add(label_comboBoxTypedKlicv);
            Controls.Add(comboBoxTypedKlicv);
            Controls.Add(linkLabelKlicv_RefResolver);
            Controls.Add(linkLabelKlicv_RefResolver2);
            Controls.Add(labelKlicvError);
            Controls.Add(checkBox_textBoxN90v);
            Controls.Add(textBoxN90v);
            Controls.Add(labelN90vError);
            Controls.Add(checkBox_textBoxTdif);
            Controls.Add(textBoxTdif);
            Controls.Add(labelTdifError);
            Controls.Add(checkBox_textBoxJtdif);
            Controls.Add(textBoxJtdif);
            Controls.Add(labelJtdifError);
            Controls.Add(checkBox_nullableDatePickerDat_zmen);
            Controls.Add(nullableDatePickerDat_zmen);
            Controls.Add(labelDat_zmenError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxStav);
            Controls.Add(nullableBigIntegerTextBoxStav);
            Controls.Add(labelStavError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxAktual);
            Controls.Add(nullableBigIntegerTextBoxAktual);
            Controls.Add(labelAktualError);
            Controls.Add(checkBox_nullableDatePickerPlati_od);
            Controls.Add(nullableDatePickerPlati_od);
            Controls.Add(labelPlati_odError);
            Controls.Add(checkBox_nullableDatePickerPlati_do);
            Controls.Add(nullableDatePickerPlati_do);
            Controls.Add(labelPlati_doError);
            Margin = new Padding(0);
            Name = "userControlNclpvazbVetaType";
            Padding = new Padding(5);
            Text = "userControlNclpvazbVetaType";
            ClientSize = new System.Drawing.Size(700, 283);
            ResumeLayout(false);
        }
        /// <summary>
        /// Joins the string forms of every control field with ", ". A field that is null becomes ""
        /// when concatenated with "", and the Where filter drops it, so for example an unset
        /// components field adds nothing to the result.
        /// </summary>
        public override string ToString() { return String.Join(", ", new string[] { components + "", label_textBoxKlic12 + "", textBoxKlic12 + "", labelKlic12Error + "", label_textBoxKlic + "", textBoxKlic + "", labelKlicError + "", checkBox_textBoxN90 + "", textBoxN90 + "", labelN90Error + "", label_comboBoxTypedKvalv + "", comboBoxTypedKvalv + "", linkLabelKvalv_RefResolver + "", linkLabelKvalv_RefResolver2 + "", labelKvalvError + "", label_comboBoxTypedKlicv + "", comboBoxTypedKlicv + "", linkLabelKlicv_RefResolver + "", linkLabelKlicv_RefResolver2 + "", labelKlicvError + "", checkBox_textBoxN90v + "", textBoxN90v + "", labelN90vError + "", checkBox_textBoxTdif + "", textBoxTdif + "", labelTdifError + "", checkBox_textBoxJtdif + "", textBoxJtdif + "", labelJtdifError + "", checkBox_nullableDatePickerDat_zmen + "", nullableDatePickerDat_zmen + "", labelDat_zmenError + "", checkBox_nullableBigIntegerTextBoxStav + "", nullableBigIntegerTextBoxStav + "", labelStavError + "", checkBox_nullableBigIntegerTextBoxAktual + "", nullableBigIntegerTextBoxAktual + "", labelAktualError + "", checkBox_nullableDatePickerPlati_od + "", nullableDatePickerPlati_od + "", labelPlati_odError + "", checkBox_nullableDatePickerPlati_do + "", nullableDatePickerPlati_do + "", labelPlati_doError + "" }.Where(o => o != "")); }
        #endregion Methods
        //--------------------------------------------------------------------------------
        //-- Properties
        //--------------------------------------------------------------------------------
        #region Properties

        private nclpvazbVetaType model;
        /// <summary>
        /// Plain storage with no wiring. Assigning Model directly skips the event setup, the
        /// filling of editors and the layout that BindExact performs.
        /// </summary>
        public nclpvazbVetaType Model { get {return model;} set {model = value;} }
        /// <summary>
        /// Gives the base class the bound record as the object to validate.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile profile;
        /// <summary>
        /// Handed to the nested panels created by the reference links, so their validation uses the
        /// same profile.
        /// </summary>
        public override ValidationProfile Profile { get {return profile;} set {profile = value;} }
        #endregion Properties

        //--------------------------------------------------------------------------------
        //-- Constructors
        //--------------------------------------------------------------------------------
        #region Constructors

        public UserControlNclpvazbVetaType() : base() { InitializeComponent(); }
        #endregion Constructors

        //--------------------------------------------------------------------------------
        //-- Bind
        //--------------------------------------------------------------------------------
        #region Bind

        public override void Bind(IValidatable model) { BindExact((nclpvazbVetaType)model); }

        /// <summary>
        /// Besides the per-field wiring, it attaches the two "Zobrazit" link handlers. Each one
        /// returns at once when its resolved reference is null; otherwise it shows a modal
        /// FormDialog with a nested panel bound to the referenced record and sharing Profile and
        /// Ctx.
        /// </summary>
        public void BindExact(nclpvazbVetaType model)
        {
            // Passing the record that is already bound does nothing, so the same handlers are not
            // attached a second time for that record.
            if (Model == model) return;
            // Model has to be set before the handlers below are attached, because each handler
            // reads Model when its event fires.
            Model = model;

            // ReferenceType: nclpktv, PropName: kvalv_RefResolver, PropType: nclpktvVetaType
            linkLabelKvalv_RefResolver.Click += delegate (object o, EventArgs e) { if (Model.kvalv_RefResolver == null) return; var ctl = new UserControlNclpktvVetaType() { Profile = Profile, Ctx = Ctx }; ctl.BindExact(Model.kvalv_RefResolver); var dlg = new FormDialog(ctl) { Text = "kvalv" }; dlg.ShowDialog(); };
            // ReferenceType: nclppol, PropName: klicv_RefResolver, PropType: nclppolVetaType
            linkLabelKlicv_RefResolver.Click += delegate (object o, EventArgs e) { if (Model.klicv_RefResolver == null) return; var ctl = new UserControlNclppolVetaType() { Profile = Profile, Ctx = Ctx }; ctl.BindExact(Model.klicv_RefResolver); var dlg = new FormDialog(ctl) { Text = "klicv" }; dlg.ShowDialog(); };

            // klic12 - string
            SetValidationResult(Model.ValidateKlic12, labelKlic12Error); textBoxKlic12.Text = Model.klic12;
            // The text is filled before this subscription, so the initial fill does not call
            // TextBoxKlic12Changed and write the value back.
            textBoxKlic12.TextChanged += delegate (object o, EventArgs e) { TextBoxKlic12Changed(); };
            // KeyUp calls the same method as TextChanged, so one keystroke can run it twice; the
            // second run assigns the same value and repeats the validation.
            textBoxKlic12.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxKlic12Changed(); };
            // klic - string
            SetValidationResult(Model.ValidateKlic, labelKlicError); textBoxKlic.Text = Model.klic;
            // The klic box follows the same fill-then-subscribe order as klic12.
            textBoxKlic.TextChanged += delegate (object o, EventArgs e) { TextBoxKlicChanged(); };
            textBoxKlic.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxKlicChanged(); };
            // The error label is set from the model before the editor is filled, so it reflects
            // the stored value and not anything typed.
            SetValidationResult(Model.ValidateN90, labelN90Error); textBoxN90.Text = Model.n90;
            // The checkbox state is set before its CheckedChanged handler is attached, so this
            // first assignment does not overwrite Model.n90.
            textBoxN90.Enabled = checkBox_textBoxN90.Checked = Model.n90 != null;
            textBoxN90.TextChanged += delegate (object o, EventArgs e) { TextBoxN90Changed(); };
            textBoxN90.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxN90Changed(); };
            // Checking the box copies the raw text, so a box left empty stores "" rather than null
            // until the next text change maps it to null. Unchecking it nulls the value, disables
            // the box and hides its error label.
            checkBox_textBoxN90.CheckedChanged += delegate (object e, EventArgs o) { labelN90Error.Visible = textBoxN90.Enabled = checkBox_textBoxN90.Checked; if (checkBox_textBoxN90.Checked) { Model.n90 = textBoxN90.Text; textBoxN90.Select(); } else Model.n90 = null; };
            textBoxN90.Enabled = checkBox_textBoxN90.Checked = Model.n90 != null;
            // kvalv - nclpktv
            SetValidationResult(Model.ValidateKvalv, labelKvalvError); comboBoxTypedKvalv.DataSource = Model.kvalv_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
            // The current key is applied before the change handlers are attached, so this initial
            // selection is not written back through ComboBoxTypedKvalvChanged.
            ControlUtil.SetValue(comboBoxTypedKvalv, Model.kvalv);
            comboBoxTypedKvalv.TextChanged += delegate (object o, EventArgs e) { ComboBoxTypedKvalvChanged(); };
            // Both text and selection changes are handled, so a new pick updates Model.kvalv
            // whichever of the two events the combo raises.
            comboBoxTypedKvalv.SelectedValueChanged += delegate (object o, EventArgs e) { ComboBoxTypedKvalvChanged(); };
            // klicv - nclppol
            SetValidationResult(Model.ValidateKlicv, labelKlicvError); comboBoxTypedKlicv.DataSource = Model.klicv_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.nazev }).ToArray();
            ControlUtil.SetValue(comboBoxTypedKlicv, Model.klicv);
            comboBoxTypedKlicv.TextChanged += delegate (object o, EventArgs e) { ComboBoxTypedKlicvChanged(); };
            comboBoxTypedKlicv.SelectedValueChanged += delegate (object o, EventArgs e) { ComboBoxTypedKlicvChanged(); };
            // n90v is wired the same way as n90, with its own checkbox, text box and error label.
            SetValidationResult(Model.ValidateN90v, labelN90vError); textBoxN90v.Text = Model.n90v;
            textBoxN90v.Enabled = checkBox_textBoxN90v.Checked = Model.n90v != null;
            textBoxN90v.TextChanged += delegate (object o, EventArgs e) { TextBoxN90vChanged(); };
            textBoxN90v.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxN90vChanged(); };
            // As with n90, checking with an empty box stores "" and unchecking stores null.
            checkBox_textBoxN90v.CheckedChanged += delegate (object e, EventArgs o) { labelN90vError.Visible = textBoxN90v.Enabled = checkBox_textBoxN90v.Checked; if (checkBox_textBoxN90v.Checked) { Model.n90v = textBoxN90v.Text; textBoxN90v.Select(); } else Model.n90v = null; };
            textBoxN90v.Enabled = checkBox_textBoxN90v.Checked = Model.n90v != null;
            // tdif uses the same optional-text pattern.
            SetValidationResult(Model.ValidateTdif, labelTdifError); textBoxTdif.Text = Model.tdif;
            textBoxTdif.Enabled = checkBox_textBoxTdif.Checked = Model.tdif != null;
            textBoxTdif.TextChanged += delegate (object o, EventArgs e) { TextBoxTdifChanged(); };
            textBoxTdif.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxTdifChanged(); };
            checkBox_textBoxTdif.CheckedChanged += delegate (object e, EventArgs o) { labelTdifError.Visible = textBoxTdif.Enabled = checkBox_textBoxTdif.Checked; if (checkBox_textBoxTdif.Checked) { Model.tdif = textBoxTdif.Text; textBoxTdif.Select(); } else Model.tdif = null; };
            textBoxTdif.Enabled = checkBox_textBoxTdif.Checked = Model.tdif != null;
            // jtdif uses the same optional-text pattern.
            SetValidationResult(Model.ValidateJtdif, labelJtdifError); textBoxJtdif.Text = Model.jtdif;
            textBoxJtdif.Enabled = checkBox_textBoxJtdif.Checked = Model.jtdif != null;
            textBoxJtdif.TextChanged += delegate (object o, EventArgs e) { TextBoxJtdifChanged(); };
            textBoxJtdif.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxJtdifChanged(); };
            checkBox_textBoxJtdif.CheckedChanged += delegate (object e, EventArgs o) { labelJtdifError.Visible = textBoxJtdif.Enabled = checkBox_textBoxJtdif.Checked; if (checkBox_textBoxJtdif.Checked) { Model.jtdif = textBoxJtdif.Text; textBoxJtdif.Select(); } else Model.jtdif = null; };
            textBoxJtdif.Enabled = checkBox_textBoxJtdif.Checked = Model.jtdif != null;
            // The picker is written only when the model holds a date; when the model value is
            // null, the picker keeps whatever value it already had.
            SetValidationResult(Model.ValidateDat_zmen, labelDat_zmenError); if (Model.dat_zmen != null) nullableDatePickerDat_zmen.Value = Model.dat_zmen;
            // Visibility, rather than Enabled, follows the value here. A record without dat_zmen
            // shows only the unchecked checkbox.
            checkBox_nullableDatePickerDat_zmen.Checked = nullableDatePickerDat_zmen.Visible = Model.dat_zmen != null;
            nullableDatePickerDat_zmen.ValueChanged += delegate (object o, EventArgs e) { NullableDatePickerDat_zmenChanged(); };
            // Checking the box copies the picker's current value into Model.dat_zmen, which may be
            // a default date the user never chose. Unchecking it nulls the field and hides both
            // the picker and its error label.
            checkBox_nullableDatePickerDat_zmen.CheckedChanged += delegate (object e, EventArgs o) { labelDat_zmenError.Visible = nullableDatePickerDat_zmen.Visible = checkBox_nullableDatePickerDat_zmen.Checked; if (checkBox_nullableDatePickerDat_zmen.Checked) { Model.dat_zmen = nullableDatePickerDat_zmen.Value; nullableDatePickerDat_zmen.Select(); } else Model.dat_zmen = null; };
            nullableDatePickerDat_zmen.Visible = checkBox_nullableDatePickerDat_zmen.Checked = Model.dat_zmen != null;
            // As with dates, the editor is written only for a non-null stav, but this field is
            // disabled instead of hidden when absent.
            SetValidationResult(Model.ValidateStav, labelStavError); if (Model.stav != null) nullableBigIntegerTextBoxStav.Value = Model.stav;
            nullableBigIntegerTextBoxStav.Enabled = checkBox_nullableBigIntegerTextBoxStav.Checked = Model.stav != null;
            nullableBigIntegerTextBoxStav.TextChanged += delegate (object o, EventArgs e) { NullableBigIntegerTextBoxStavChanged(); };
            nullableBigIntegerTextBoxStav.KeyUp += delegate (object o, KeyEventArgs e) { NullableBigIntegerTextBoxStavChanged(); };
            // Checking the box copies the editor's current nullable Value, which can itself be
            // null, into Model.stav.
            checkBox_nullableBigIntegerTextBoxStav.CheckedChanged += delegate (object e, EventArgs o) { labelStavError.Visible = nullableBigIntegerTextBoxStav.Enabled = checkBox_nullableBigIntegerTextBoxStav.Checked; if (checkBox_nullableBigIntegerTextBoxStav.Checked) { Model.stav = nullableBigIntegerTextBoxStav.Value; nullableBigIntegerTextBoxStav.Select(); } else Model.stav = null; };
            nullableBigIntegerTextBoxStav.Enabled = checkBox_nullableBigIntegerTextBoxStav.Checked = Model.stav != null;
            // aktual uses the same big-integer pattern as stav.
            SetValidationResult(Model.ValidateAktual, labelAktualError); if (Model.aktual != null) nullableBigIntegerTextBoxAktual.Value = Model.aktual;
            nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual != null;
            nullableBigIntegerTextBoxAktual.TextChanged += delegate (object o, EventArgs e) { NullableBigIntegerTextBoxAktualChanged(); };
            nullableBigIntegerTextBoxAktual.KeyUp += delegate (object o, KeyEventArgs e) { NullableBigIntegerTextBoxAktualChanged(); };
            checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged += delegate (object e, EventArgs o) { labelAktualError.Visible = nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked; if (checkBox_nullableBigIntegerTextBoxAktual.Checked) { Model.aktual = nullableBigIntegerTextBoxAktual.Value; nullableBigIntegerTextBoxAktual.Select(); } else Model.aktual = null; };
            nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual != null;
            // plati_od uses the same hidden-picker pattern as dat_zmen.
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od;
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += delegate (object o, EventArgs e) { NullableDatePickerPlati_odChanged(); };
            checkBox_nullableDatePickerPlati_od.CheckedChanged += delegate (object e, EventArgs o) { labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked; if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else Model.plati_od = null; };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            // plati_do uses the same hidden-picker pattern as dat_zmen and plati_od.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += delegate (object o, EventArgs e) { NullableDatePickerPlati_doChanged(); };
            checkBox_nullableDatePickerPlati_do.CheckedChanged += delegate (object e, EventArgs o) { labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked; if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else Model.plati_do = null; };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            ((INotifyPropertyChanged)Model).PropertyChanged += delegate (object o, PropertyChangedEventArgs e)
            {
                // Dispatches on the exact property-name string, so the names here must match what
                // the model raises; any other name is ignored. This is how a pick from a "Vybrat"
                // selector reaches the screen: setting Model.kvalv raises "kvalv", which updates
                // the combo and its error label.
                if (e.PropertyName == "klic12")
                { textBoxKlic12.Text = Model.klic12; SetValidationResult(Model.ValidateKlic12, labelKlic12Error); }
                else if (e.PropertyName == "klic")
                { textBoxKlic.Text = Model.klic; SetValidationResult(Model.ValidateKlic, labelKlicError); }
                else if (e.PropertyName == "n90")
                { textBoxN90.Text = Model.n90; SetValidationResult(Model.ValidateN90, labelN90Error); }
                else if (e.PropertyName == "kvalv")
                { comboBoxTypedKvalv.Value = Model.kvalv; SetValidationResult(Model.ValidateKvalv, labelKvalvError); }
                else if (e.PropertyName == "klicv")
                { comboBoxTypedKlicv.Value = Model.klicv; SetValidationResult(Model.ValidateKlicv, labelKlicvError); }
                else if (e.PropertyName == "n90v")
                { textBoxN90v.Text = Model.n90v; SetValidationResult(Model.ValidateN90v, labelN90vError); }
                else if (e.PropertyName == "tdif")
                { textBoxTdif.Text = Model.tdif; SetValidationResult(Model.ValidateTdif, labelTdifError); }
                else if (e.PropertyName == "jtdif")
                { textBoxJtdif.Text = Model.jtdif; SetValidationResult(Model.ValidateJtdif, labelJtdifError); }
                else if (e.PropertyName == "dat_zmen")
                { nullableDatePickerDat_zmen.Value = Model.dat_zmen; SetValidationResult(Model.ValidateDat_zmen, labelDat_zmenError); }
                else if (e.PropertyName == "stav")
                { nullableBigIntegerTextBoxStav.Value = Model.stav; SetValidationResult(Model.ValidateStav, labelStavError); }
                else if (e.PropertyName == "aktual")
                { nullableBigIntegerTextBoxAktual.Value = Model.aktual; SetValidationResult(Model.ValidateAktual, labelAktualError); }
                else if (e.PropertyName == "plati_od")
                { nullableDatePickerPlati_od.Value = Model.plati_od; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); }
                else if (e.PropertyName == "plati_do")
                { nullableDatePickerPlati_do.Value = Model.plati_do; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
            };
            // Layout runs only after every editor has been filled and shown or hidden.
            VerticalFlowLayout.DoLayout(this);
            // The base-class hook is called last, once the model, the handlers and the layout are
            // all in place.
            OnBound();
        }
        #endregion Bind
    }
}
