/*
 * A WinForms panel for editing one record with six fields: two plain text fields (kod, popis), two
 * optional dates (plati_od, plati_do) and two optional text fields (poradi, zkratka). The
 * constructor only builds and places the controls. BindExact then fills each editor from the
 * record and attaches handlers. Edits flow back into the record and are revalidated through
 * SetValidationResult, while the record's PropertyChanged pushes outside changes into the editors.
 * The handlers read Model, so they only make sense after a record has been bound.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
namespace Dasta4
{
    /// <summary>
    /// Each record field is shown as a row of three controls: a caption (a plain label, or a tick
    /// box when the field is optional), an editor, and a red error label.
    /// </summary>
    public class UserControlCiselnikZkratkaVetaType : UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label label_textBoxKod;
        public System.Windows.Forms.TextBox textBoxKod;
        public System.Windows.Forms.Label labelKodError;
        public System.Windows.Forms.Label label_textBoxPopis;
        public System.Windows.Forms.TextBox textBoxPopis;
        public System.Windows.Forms.Label labelPopisError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_textBoxZkratka;
        public System.Windows.Forms.TextBox textBoxZkratka;
        public System.Windows.Forms.Label labelZkratkaError;
        /// <summary>
        /// Stays null until BindExact runs, and every handler attached there reads the record
        /// through Model.
        /// </summary>
        Dasta4.Uzis.ciselnikZkratkaVetaType _model;
        public Dasta4.Uzis.ciselnikZkratkaVetaType Model { get { return _model; } set { _model = value; } }
        obvaRel.Xsd.ValidationProfile _profile;
        /// <summary>
        /// Validation against this control sees whichever record was bound last, or null before any
        /// binding.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile { get { return _profile; } set { _profile = value; } }
        /// <summary>
        /// No record is bound yet, so all editors start empty and no handlers are attached.
        /// </summary>
        public UserControlCiselnikZkratkaVetaType () {
            InitializeComponent();
        }

        /// <summary>
        /// Casts without checking; a record of any other type throws InvalidCastException.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) {
BindExact((Dasta4.Uzis.ciselnikZkratkaVetaType)model);
        }

        /// <summary>
        /// Each field is handled in the same order: validate the current value, copy it into the
        /// editor, then attach the handlers, so filling the editor does not write back to the
        /// record.
        /// </summary>
        public void BindExact(Dasta4.Uzis.ciselnikZkratkaVetaType model) {
            // Binding the same record twice is a no-op, which keeps the handlers below from being
            // attached twice to the same record.
            if (Model == model) return;
            Model = model;
// Validation runs before the box is filled, so the error label shows the record's state as loaded.
SetValidationResult(Model.ValidateKod, labelKodError);
textBoxKod.Text = Model.kod;
// Both TextChanged and KeyUp call the same handler, so one keystroke can write and validate the
// field twice; the handler only copies and validates, so the repeat changes nothing.
textBoxKod.TextChanged += delegate { TextBoxKodChanged(); };
textBoxKod.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxKodChanged(); };
SetValidationResult(Model.ValidatePopis, labelPopisError);
textBoxPopis.Text = Model.popis;
textBoxPopis.TextChanged += delegate { TextBoxPopisChanged(); };
textBoxPopis.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxPopisChanged(); };
SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
// When the record has no date, the picker keeps whatever value it already had rather than being
// cleared.
if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
// Checked is set before the CheckedChanged handler is attached, so this first assignment cannot
// write back to the model; the picker is shown only when the record already holds a date.
checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
nullableDatePickerPlati_od.ValueChanged += delegate { NullableDatePickerPlati_odChanged(); };
checkBox_nullableDatePickerPlati_od.CheckedChanged += delegate(object e, EventArgs o) {
    labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
    // Ticking copies whatever date the picker currently shows into the record, even one left over
    // from an earlier value, and moves focus to the picker; unticking stores null.
    if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
    else Model.plati_od = null;
};
// Repeats the assignment after the handler is attached. The value is unchanged, so normally no
// event fires; it only makes the tick box and picker match the record again.
checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
// Same sequence as plati_od: fill the picker, set the tick box, attach the handlers, then set the
// tick box again.
SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
nullableDatePickerPlati_do.ValueChanged += delegate { NullableDatePickerPlati_doChanged(); };
checkBox_nullableDatePickerPlati_do.CheckedChanged += delegate(object e, EventArgs o) {
    labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
    if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
    else Model.plati_do = null;
};
checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
SetValidationResult(Model.ValidatePoradi, labelPoradiError);
// A null poradi leaves the box empty, because WinForms shows a null Text as an empty string.
textBoxPoradi.Text = Model.poradi;
// Poradi and zkratka are disabled rather than hidden when absent; null in the record means
// unticked, while an empty string still counts as present.
checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
textBoxPoradi.TextChanged += delegate { TextBoxPoradiChanged(); };
textBoxPoradi.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxPoradiChanged(); };
checkBox_textBoxPoradi.CheckedChanged += delegate(object e, EventArgs o) {
    labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
    if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); }
    else Model.poradi = null;
};
// Re-syncs the tick box and the enabled state after the handler is attached, as for the date
// fields.
checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
textBoxZkratka.Text = Model.zkratka;
// Unlike poradi, the tick box is set before the TextChanged handlers are attached; both settings
// come before any handler, so neither writes back.
checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;
textBoxZkratka.TextChanged += delegate { TextBoxZkratkaChanged(); };
textBoxZkratka.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxZkratkaChanged(); };
checkBox_textBoxZkratka.CheckedChanged += delegate(object e, EventArgs o) {
    labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
    if (checkBox_textBoxZkratka.Checked) { Model.zkratka = textBoxZkratka.Text; textBoxZkratka.Select(); }
    else Model.zkratka = null;
};
checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;
            // Keeps the panel in step when the record is changed from elsewhere. Writing Text back
            // here raises TextChanged, which assigns the same value again; how often that repeats
            // depends on whether the record raises PropertyChanged for an unchanged value.
            model.PropertyChanged += delegate(object o,PropertyChangedEventArgs e) {
                // Matching is by exact property-name string; changes to any other property name
                // are ignored.
                if (e.PropertyName == "kod") {
                    textBoxKod.Text = Model.kod;
                    SetValidationResult(Model.ValidateKod, labelKodError);
                }
                else if (e.PropertyName == "popis") {
                    textBoxPopis.Text = Model.popis;
                    SetValidationResult(Model.ValidatePopis, labelPopisError);
                }
                else if (e.PropertyName == "plati_od") {
                    // Unlike at bind time, a null date is passed to the picker as is instead of
                    // being skipped.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do") {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
                else if (e.PropertyName == "poradi") {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                else if (e.PropertyName == "zkratka") {
                    textBoxZkratka.Text = Model.zkratka;
                    SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
                }
            };
            // Runs after all values and visibility are set, so the layout sees which pickers are
            // hidden.
            VerticalFlowLayout.DoLayout(this);
            // Called last, so anything hooked to it sees a fully filled, wired and laid-out panel.
            OnBound();
        }
/// <summary>
/// Runs on every TextChanged and KeyUp of textBoxKod after binding; Model must not be null here.
/// </summary>
public void TextBoxKodChanged() {
    // An empty box is stored as null, not as an empty string, so a cleared field reads as absent
    // in the record.
    Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
    // Revalidates after the write so the error label matches the value just stored.
    SetValidationResult(Model.ValidateKod, labelKodError);
}
public void TextBoxPopisChanged() {
    Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
    SetValidationResult(Model.ValidatePopis, labelPopisError);
}
/// <summary>
/// Copies the picker's nullable value straight into the record; the tick box then follows the
/// result.
/// </summary>
public void NullableDatePickerPlati_odChanged() {
    Model.plati_od = nullableDatePickerPlati_od.Value;
    // A picker cleared to no value also unticks its box, which hides the picker through the
    // CheckedChanged handler above.
    checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
}
/// <summary>
/// Mirrors the plati_od handler for the end date.
/// </summary>
public void NullableDatePickerPlati_doChanged() {
    Model.plati_do = nullableDatePickerPlati_do.Value;
    checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
}
/// <summary>
/// For example, when "12" is edited to "1", poradi becomes "1" and the tick box stays ticked, so no
/// CheckedChanged fires; only clearing the box to "" unticks it.
/// </summary>
public void TextBoxPoradiChanged() {
    Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
    // Clearing the text unticks the box; the CheckedChanged handler then disables the box and sets
    // the record to null again.
    checkBox_textBoxPoradi.Checked = Model.poradi != null;
    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
}
/// <summary>
/// Same flow as poradi: text is copied into the record, an empty string becomes null, and the tick
/// box follows the result.
/// </summary>
public void TextBoxZkratkaChanged() {
    Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
    checkBox_textBoxZkratka.Checked = Model.zkratka != null;
    SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
}



/// <summary>
/// Places controls on a fixed grid. Rows are 21 pixels high at y = 5, 26, 47, 68, 89 and 110, and
/// the columns start at x = 5 (150 wide), 156 (300 wide) and 457 (150 wide). The client height of
/// 136 is 110 + 21 plus the 5-pixel padding. Layout is suspended while the children are added and
/// configured, then resumed without forcing an immediate layout.
/// </summary>
public void InitializeComponent() {
this.label_textBoxKod = new System.Windows.Forms.Label();
this.textBoxKod = new System.Windows.Forms.TextBox();
this.labelKodError = new System.Windows.Forms.Label();
this.label_textBoxPopis = new System.Windows.Forms.Label();
this.textBoxPopis = new System.Windows.Forms.TextBox();
this.labelPopisError = new System.Windows.Forms.Label();
this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
this.labelPlati_odError = new System.Windows.Forms.Label();
this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
this.labelPlati_doError = new System.Windows.Forms.Label();
this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
this.textBoxPoradi = new System.Windows.Forms.TextBox();
this.labelPoradiError = new System.Windows.Forms.Label();
this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
this.textBoxZkratka = new System.Windows.Forms.TextBox();
this.labelZkratkaError = new System.Windows.Forms.Label();
this.SuspendLayout();
this.Controls.Add(this.label_textBoxKod);
this.Controls.Add(this.textBoxKod);
this.Controls.Add(this.labelKodError);
this.Controls.Add(this.label_textBoxPopis);
this.Controls.Add(this.textBoxPopis);
this.Controls.Add(this.labelPopisError);
this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
this.Controls.Add(this.nullableDatePickerPlati_od);
this.Controls.Add(this.labelPlati_odError);
this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
this.Controls.Add(this.nullableDatePickerPlati_do);
this.Controls.Add(this.labelPlati_doError);
this.Controls.Add(this.checkBox_textBoxPoradi);
this.Controls.Add(this.textBoxPoradi);
this.Controls.Add(this.labelPoradiError);
this.Controls.Add(this.checkBox_textBoxZkratka);
this.Controls.Add(this.textBoxZkratka);
this.Controls.Add(this.labelZkratkaError);
this.label_textBoxKod.Name = "label_textBoxKod";
this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
this.label_textBoxKod.Text = "kod";
this.label_textBoxKod.AutoEllipsis = true;
this.label_textBoxKod.SetToolTip("Kód položky");
this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxKod.Name = "textBoxKod";
this.textBoxKod.Location = new System.Drawing.Point(156, 5);
this.textBoxKod.Size = new System.Drawing.Size(300, 21);
this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxKod.SetToolTip("Kód položky");
this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelKodError.Name = "labelKodError";
this.labelKodError.Location = new System.Drawing.Point(457, 5);
this.labelKodError.Size = new System.Drawing.Size(150, 21);
this.labelKodError.AutoEllipsis = true;
this.labelKodError.ForeColor = System.Drawing.Color.Red;
this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.label_textBoxPopis.Name = "label_textBoxPopis";
this.label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
this.label_textBoxPopis.Text = "popis";
this.label_textBoxPopis.AutoEllipsis = true;
this.label_textBoxPopis.SetToolTip("Popis položky");
this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxPopis.Name = "textBoxPopis";
this.textBoxPopis.Location = new System.Drawing.Point(156, 26);
this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxPopis.SetToolTip("Popis položky");
this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPopisError.Name = "labelPopisError";
this.labelPopisError.Location = new System.Drawing.Point(457, 26);
this.labelPopisError.Size = new System.Drawing.Size(150, 21);
this.labelPopisError.AutoEllipsis = true;
this.labelPopisError.ForeColor = System.Drawing.Color.Red;
this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
this.nullableDatePickerPlati_od.SetToolTip("Platnost od");
this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPlati_odError.Name = "labelPlati_odError";
this.labelPlati_odError.Location = new System.Drawing.Point(457, 47);
this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
this.labelPlati_odError.AutoEllipsis = true;
this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPlati_doError.Name = "labelPlati_doError";
this.labelPlati_doError.Location = new System.Drawing.Point(457, 68);
this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
this.labelPlati_doError.AutoEllipsis = true;
this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxPoradi.Text = "poradi";
this.checkBox_textBoxPoradi.AutoEllipsis = true;
this.checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxPoradi.Name = "textBoxPoradi";
this.textBoxPoradi.Location = new System.Drawing.Point(156, 89);
this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxPoradi.SetToolTip("Logické pořadí");
this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPoradiError.Name = "labelPoradiError";
this.labelPoradiError.Location = new System.Drawing.Point(457, 89);
this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
this.labelPoradiError.AutoEllipsis = true;
this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 110);
this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxZkratka.Text = "zkratka";
this.checkBox_textBoxZkratka.AutoEllipsis = true;
this.checkBox_textBoxZkratka.SetToolTip("Zkratka položky");
this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxZkratka.Name = "textBoxZkratka";
this.textBoxZkratka.Location = new System.Drawing.Point(156, 110);
this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxZkratka.SetToolTip("Zkratka položky");
this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelZkratkaError.Name = "labelZkratkaError";
this.labelZkratkaError.Location = new System.Drawing.Point(457, 110);
this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
this.labelZkratkaError.AutoEllipsis = true;
this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.ClientSize = new System.Drawing.Size(610, 136);
this.Name = "userControlCiselnikZkratkaVetaType";
this.Text = "userControlCiselnikZkratkaVetaType";
this.ResumeLayout(false);
}

        /// <summary>
        /// Lists every child control joined by commas, dropping the ones whose text comes out
        /// empty, such as components while it is still null.
        /// </summary>
        public override string ToString() => string.Join(", ", new[] {
"" + components, 
"" + label_textBoxKod, 
"" + textBoxKod, 
"" + labelKodError, 
"" + label_textBoxPopis, 
"" + textBoxPopis, 
"" + labelPopisError, 
"" + checkBox_nullableDatePickerPlati_od, 
"" + nullableDatePickerPlati_od, 
"" + labelPlati_odError, 
"" + checkBox_nullableDatePickerPlati_do, 
"" + nullableDatePickerPlati_do, 
"" + labelPlati_doError, 
"" + checkBox_textBoxPoradi, 
"" + textBoxPoradi, 
"" + labelPoradiError, 
"" + checkBox_textBoxZkratka, 
"" + textBoxZkratka, 
"" + labelZkratkaError, 
      }.Where(o => o != ""));

        
    }

}
