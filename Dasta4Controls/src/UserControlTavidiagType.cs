/*
 * Binds one tavidiagType model to the rows built in InitializeComponent, where each of the sixteen
 * fields has a check box, an input box and a red error label. BindExact fills every box from the
 * model and ties each check box to whether its field is null. It then wires three paths per field:
 * typing runs a per-field callback that copies the box into the model; ticking copies the box in,
 * and unticking nulls the field; and the model's PropertyChanged copies the value back into the
 * box. Each path ends by re-running that field's validator into its label. All handlers read the
 * Model property when they run, so they act on whichever model is bound at that moment, and none
 * of them exists until BindExact has run.
 */
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlTavidiagType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Only builds and places the controls. No handler is attached and Model stays null until
        /// Bind or BindExact runs, so editing the boxes before then changes no model.
        /// </summary>
        public UserControlTavidiagType() => InitializeComponent();

        /// <summary>
        /// The bound model. Every handler and callback reads this property at the moment it runs,
        /// not a value captured when it was attached, so after a rebind they all work on the new
        /// instance.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavidiagType Model { get; set; } = null;

        /// <summary>
        /// Hands the bound model to the base class as the object to validate; it is null until the
        /// first bind.
        /// </summary>
        public override IValidatable Validatable => Model;
        
        public override ValidationProfile Profile { get; set; } = null;
        
        
        // Bind: user control <- data + call functions below
        public override void Bind(IValidatable model) => BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavidiagType)model);

        /// <summary>
        /// Loads the model into every row and attaches the handlers that keep boxes, check boxes,
        /// labels and model in step. Within each row the order matters: the box value and check box
        /// are set before TextChanged, KeyUp and CheckedChanged are subscribed, so the initial fill
        /// does not run the handlers this call adds and writes nothing back into the model.
        /// </summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavidiagType model)
        {
            // Binding the model already held returns at once, so the same handlers are not added a
            // second time for it. A null argument is a no-op only while Model is still null; with
            // a model bound, Model becomes null and the first validator call below dereferences
            // it.
            if (Model == model) return;
            // Assigned before any row is bound because the validators and every handler go through
            // the property, not the parameter.
            Model = model;

            // ---------------------------------------- bind setup

            SetValidationResult(Model.ValidatePostiz_tepen, labelPostiz_tepenError);

            // The box is filled from the field, so a null field leaves it empty, and it is then
            // disabled by the next line.
            nullableBigIntegerTextBoxPostiz_tepen.Value = Model.postiz_tepen;
            // Check box and Enabled both follow whether the field has a value. For example, a
            // stored 3 gives a ticked, editable box. CheckedChanged is not subscribed yet, so this
            // assignment does not touch the model.
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked = nullableBigIntegerTextBoxPostiz_tepen.Enabled = Model.postiz_tepen != null;
            // Any change to the text, including one pushed in by the PropertyChanged handler
            // further down, runs the field callback.
            nullableBigIntegerTextBoxPostiz_tepen.TextChanged += (o, e) => NullableBigIntegerTextBoxPostiz_tepenChanged();
            
            // KeyUp runs the same callback as TextChanged, so a keystroke that edits the text runs
            // it twice with the same value, and keys that change nothing, such as arrows, run it
            // once more.
            nullableBigIntegerTextBoxPostiz_tepen.KeyUp += (o, e) => NullableBigIntegerTextBoxPostiz_tepenChanged();
            // Ticking copies whatever the box holds into the model and focuses the box; unticking
            // sets the field to null. The label's visibility and the box's Enabled follow the tick
            // in both cases. The handler leaves the box text as it is, so ticking again puts that
            // same value back into the model.
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.CheckedChanged += (e, o) => {
                labelPostiz_tepenError.Visible = nullableBigIntegerTextBoxPostiz_tepen.Enabled = checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked;
                if (checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked) {
                    Model.postiz_tepen = nullableBigIntegerTextBoxPostiz_tepen.Value;
                    // Focus moves into the box so the user can type right after ticking it.
                    nullableBigIntegerTextBoxPostiz_tepen.Select();
                } else {
                    Model.postiz_tepen = null;
                }
            };
            // Repeats the state set above now that CheckedChanged is attached. Checked already
            // holds this value, and a WinForms CheckBox raises CheckedChanged only when the value
            // changes, so the handler does not run here.
            nullableBigIntegerTextBoxPostiz_tepen.Enabled = checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked = Model.postiz_tepen != null;

            // Each of the other fifteen rows is bound by the same six steps: validate into the
            // label, fill the box, set check box and Enabled, subscribe TextChanged and KeyUp,
            // subscribe CheckedChanged, then set the state again.
            SetValidationResult(Model.ValidatePostiz_kmene, labelPostiz_kmeneError);

            // This row uses a plain TextBox holding a string; assigning null to TextBox.Text shows
            // an empty box.
            textBoxPostiz_kmene.Text = Model.postiz_kmene;
            checkBox_textBoxPostiz_kmene.Checked = textBoxPostiz_kmene.Enabled = Model.postiz_kmene != null;
            textBoxPostiz_kmene.TextChanged += (o, e) => TextBoxPostiz_kmeneChanged();
            
            textBoxPostiz_kmene.KeyUp += (o, e) => TextBoxPostiz_kmeneChanged();
            checkBox_textBoxPostiz_kmene.CheckedChanged += (e, o) => {
                labelPostiz_kmeneError.Visible = textBoxPostiz_kmene.Enabled = checkBox_textBoxPostiz_kmene.Checked;
                if (checkBox_textBoxPostiz_kmene.Checked) {
                    // Unlike the typing callback, this copies the text unchanged, so ticking an
                    // empty box stores an empty string rather than null.
                    Model.postiz_kmene = textBoxPostiz_kmene.Text;
                    textBoxPostiz_kmene.Select();
                } else {
                    Model.postiz_kmene = null;
                }
            };
            textBoxPostiz_kmene.Enabled = checkBox_textBoxPostiz_kmene.Checked = Model.postiz_kmene != null;

            // ava is one of five rows held in a NullableDecimalTextBox; the others are vmax_ao,
            // obvod_anul, plocha_anul and kalcifikace_ao. The remaining ten numeric rows use
            // NullableBigIntegerTextBox.
            SetValidationResult(Model.ValidateAva, labelAvaError);

            nullableDecimalTextBoxAva.Value = Model.ava;
            // Because Enabled follows Checked, a row whose field is null cannot be typed into
            // until the user ticks it.
            checkBox_nullableDecimalTextBoxAva.Checked = nullableDecimalTextBoxAva.Enabled = Model.ava != null;
            nullableDecimalTextBoxAva.TextChanged += (o, e) => NullableDecimalTextBoxAvaChanged();
            
            nullableDecimalTextBoxAva.KeyUp += (o, e) => NullableDecimalTextBoxAvaChanged();
            checkBox_nullableDecimalTextBoxAva.CheckedChanged += (e, o) => {
                labelAvaError.Visible = nullableDecimalTextBoxAva.Enabled = checkBox_nullableDecimalTextBoxAva.Checked;
                if (checkBox_nullableDecimalTextBoxAva.Checked) {
                    Model.ava = nullableDecimalTextBoxAva.Value;
                    nullableDecimalTextBoxAva.Select();
                } else {
                    Model.ava = null;
                }
            };
            nullableDecimalTextBoxAva.Enabled = checkBox_nullableDecimalTextBoxAva.Checked = Model.ava != null;

            SetValidationResult(Model.ValidateGradient_ao, labelGradient_aoError);

            nullableBigIntegerTextBoxGradient_ao.Value = Model.gradient_ao;
            checkBox_nullableBigIntegerTextBoxGradient_ao.Checked = nullableBigIntegerTextBoxGradient_ao.Enabled = Model.gradient_ao != null;
            nullableBigIntegerTextBoxGradient_ao.TextChanged += (o, e) => NullableBigIntegerTextBoxGradient_aoChanged();
            
            nullableBigIntegerTextBoxGradient_ao.KeyUp += (o, e) => NullableBigIntegerTextBoxGradient_aoChanged();
            checkBox_nullableBigIntegerTextBoxGradient_ao.CheckedChanged += (e, o) => {
                labelGradient_aoError.Visible = nullableBigIntegerTextBoxGradient_ao.Enabled = checkBox_nullableBigIntegerTextBoxGradient_ao.Checked;
                if (checkBox_nullableBigIntegerTextBoxGradient_ao.Checked) {
                    Model.gradient_ao = nullableBigIntegerTextBoxGradient_ao.Value;
                    nullableBigIntegerTextBoxGradient_ao.Select();
                } else {
                    Model.gradient_ao = null;
                }
            };
            nullableBigIntegerTextBoxGradient_ao.Enabled = checkBox_nullableBigIntegerTextBoxGradient_ao.Checked = Model.gradient_ao != null;

            SetValidationResult(Model.ValidateVmax_ao, labelVmax_aoError);

            nullableDecimalTextBoxVmax_ao.Value = Model.vmax_ao;
            checkBox_nullableDecimalTextBoxVmax_ao.Checked = nullableDecimalTextBoxVmax_ao.Enabled = Model.vmax_ao != null;
            nullableDecimalTextBoxVmax_ao.TextChanged += (o, e) => NullableDecimalTextBoxVmax_aoChanged();
            
            nullableDecimalTextBoxVmax_ao.KeyUp += (o, e) => NullableDecimalTextBoxVmax_aoChanged();
            checkBox_nullableDecimalTextBoxVmax_ao.CheckedChanged += (e, o) => {
                labelVmax_aoError.Visible = nullableDecimalTextBoxVmax_ao.Enabled = checkBox_nullableDecimalTextBoxVmax_ao.Checked;
                if (checkBox_nullableDecimalTextBoxVmax_ao.Checked) {
                    Model.vmax_ao = nullableDecimalTextBoxVmax_ao.Value;
                    nullableDecimalTextBoxVmax_ao.Select();
                } else {
                    Model.vmax_ao = null;
                }
            };
            nullableDecimalTextBoxVmax_ao.Enabled = checkBox_nullableDecimalTextBoxVmax_ao.Checked = Model.vmax_ao != null;

            SetValidationResult(Model.ValidateRegur_ao, labelRegur_aoError);

            nullableBigIntegerTextBoxRegur_ao.Value = Model.regur_ao;
            checkBox_nullableBigIntegerTextBoxRegur_ao.Checked = nullableBigIntegerTextBoxRegur_ao.Enabled = Model.regur_ao != null;
            nullableBigIntegerTextBoxRegur_ao.TextChanged += (o, e) => NullableBigIntegerTextBoxRegur_aoChanged();
            
            nullableBigIntegerTextBoxRegur_ao.KeyUp += (o, e) => NullableBigIntegerTextBoxRegur_aoChanged();
            checkBox_nullableBigIntegerTextBoxRegur_ao.CheckedChanged += (e, o) => {
                labelRegur_aoError.Visible = nullableBigIntegerTextBoxRegur_ao.Enabled = checkBox_nullableBigIntegerTextBoxRegur_ao.Checked;
                if (checkBox_nullableBigIntegerTextBoxRegur_ao.Checked) {
                    Model.regur_ao = nullableBigIntegerTextBoxRegur_ao.Value;
                    nullableBigIntegerTextBoxRegur_ao.Select();
                } else {
                    Model.regur_ao = null;
                }
            };
            nullableBigIntegerTextBoxRegur_ao.Enabled = checkBox_nullableBigIntegerTextBoxRegur_ao.Checked = Model.regur_ao != null;

            SetValidationResult(Model.ValidateRegur_mi, labelRegur_miError);

            nullableBigIntegerTextBoxRegur_mi.Value = Model.regur_mi;
            checkBox_nullableBigIntegerTextBoxRegur_mi.Checked = nullableBigIntegerTextBoxRegur_mi.Enabled = Model.regur_mi != null;
            nullableBigIntegerTextBoxRegur_mi.TextChanged += (o, e) => NullableBigIntegerTextBoxRegur_miChanged();
            
            nullableBigIntegerTextBoxRegur_mi.KeyUp += (o, e) => NullableBigIntegerTextBoxRegur_miChanged();
            checkBox_nullableBigIntegerTextBoxRegur_mi.CheckedChanged += (e, o) => {
                labelRegur_miError.Visible = nullableBigIntegerTextBoxRegur_mi.Enabled = checkBox_nullableBigIntegerTextBoxRegur_mi.Checked;
                if (checkBox_nullableBigIntegerTextBoxRegur_mi.Checked) {
                    Model.regur_mi = nullableBigIntegerTextBoxRegur_mi.Value;
                    nullableBigIntegerTextBoxRegur_mi.Select();
                } else {
                    Model.regur_mi = null;
                }
            };
            nullableBigIntegerTextBoxRegur_mi.Enabled = checkBox_nullableBigIntegerTextBoxRegur_mi.Checked = Model.regur_mi != null;

            SetValidationResult(Model.ValidateRegur_tr, labelRegur_trError);

            nullableBigIntegerTextBoxRegur_tr.Value = Model.regur_tr;
            checkBox_nullableBigIntegerTextBoxRegur_tr.Checked = nullableBigIntegerTextBoxRegur_tr.Enabled = Model.regur_tr != null;
            nullableBigIntegerTextBoxRegur_tr.TextChanged += (o, e) => NullableBigIntegerTextBoxRegur_trChanged();
            
            nullableBigIntegerTextBoxRegur_tr.KeyUp += (o, e) => NullableBigIntegerTextBoxRegur_trChanged();
            checkBox_nullableBigIntegerTextBoxRegur_tr.CheckedChanged += (e, o) => {
                labelRegur_trError.Visible = nullableBigIntegerTextBoxRegur_tr.Enabled = checkBox_nullableBigIntegerTextBoxRegur_tr.Checked;
                if (checkBox_nullableBigIntegerTextBoxRegur_tr.Checked) {
                    Model.regur_tr = nullableBigIntegerTextBoxRegur_tr.Value;
                    nullableBigIntegerTextBoxRegur_tr.Select();
                } else {
                    Model.regur_tr = null;
                }
            };
            nullableBigIntegerTextBoxRegur_tr.Enabled = checkBox_nullableBigIntegerTextBoxRegur_tr.Checked = Model.regur_tr != null;

            SetValidationResult(Model.ValidateEf, labelEfError);

            nullableBigIntegerTextBoxEf.Value = Model.ef;
            checkBox_nullableBigIntegerTextBoxEf.Checked = nullableBigIntegerTextBoxEf.Enabled = Model.ef != null;
            nullableBigIntegerTextBoxEf.TextChanged += (o, e) => NullableBigIntegerTextBoxEfChanged();
            
            nullableBigIntegerTextBoxEf.KeyUp += (o, e) => NullableBigIntegerTextBoxEfChanged();
            checkBox_nullableBigIntegerTextBoxEf.CheckedChanged += (e, o) => {
                labelEfError.Visible = nullableBigIntegerTextBoxEf.Enabled = checkBox_nullableBigIntegerTextBoxEf.Checked;
                if (checkBox_nullableBigIntegerTextBoxEf.Checked) {
                    Model.ef = nullableBigIntegerTextBoxEf.Value;
                    nullableBigIntegerTextBoxEf.Select();
                } else {
                    Model.ef = null;
                }
            };
            nullableBigIntegerTextBoxEf.Enabled = checkBox_nullableBigIntegerTextBoxEf.Checked = Model.ef != null;

            SetValidationResult(Model.ValidateDiast_lv, labelDiast_lvError);

            nullableBigIntegerTextBoxDiast_lv.Value = Model.diast_lv;
            checkBox_nullableBigIntegerTextBoxDiast_lv.Checked = nullableBigIntegerTextBoxDiast_lv.Enabled = Model.diast_lv != null;
            nullableBigIntegerTextBoxDiast_lv.TextChanged += (o, e) => NullableBigIntegerTextBoxDiast_lvChanged();
            
            nullableBigIntegerTextBoxDiast_lv.KeyUp += (o, e) => NullableBigIntegerTextBoxDiast_lvChanged();
            checkBox_nullableBigIntegerTextBoxDiast_lv.CheckedChanged += (e, o) => {
                labelDiast_lvError.Visible = nullableBigIntegerTextBoxDiast_lv.Enabled = checkBox_nullableBigIntegerTextBoxDiast_lv.Checked;
                if (checkBox_nullableBigIntegerTextBoxDiast_lv.Checked) {
                    Model.diast_lv = nullableBigIntegerTextBoxDiast_lv.Value;
                    nullableBigIntegerTextBoxDiast_lv.Select();
                } else {
                    Model.diast_lv = null;
                }
            };
            nullableBigIntegerTextBoxDiast_lv.Enabled = checkBox_nullableBigIntegerTextBoxDiast_lv.Checked = Model.diast_lv != null;

            SetValidationResult(Model.ValidateSyst_pa, labelSyst_paError);

            nullableBigIntegerTextBoxSyst_pa.Value = Model.syst_pa;
            checkBox_nullableBigIntegerTextBoxSyst_pa.Checked = nullableBigIntegerTextBoxSyst_pa.Enabled = Model.syst_pa != null;
            nullableBigIntegerTextBoxSyst_pa.TextChanged += (o, e) => NullableBigIntegerTextBoxSyst_paChanged();
            
            nullableBigIntegerTextBoxSyst_pa.KeyUp += (o, e) => NullableBigIntegerTextBoxSyst_paChanged();
            checkBox_nullableBigIntegerTextBoxSyst_pa.CheckedChanged += (e, o) => {
                labelSyst_paError.Visible = nullableBigIntegerTextBoxSyst_pa.Enabled = checkBox_nullableBigIntegerTextBoxSyst_pa.Checked;
                if (checkBox_nullableBigIntegerTextBoxSyst_pa.Checked) {
                    Model.syst_pa = nullableBigIntegerTextBoxSyst_pa.Value;
                    nullableBigIntegerTextBoxSyst_pa.Select();
                } else {
                    Model.syst_pa = null;
                }
            };
            nullableBigIntegerTextBoxSyst_pa.Enabled = checkBox_nullableBigIntegerTextBoxSyst_pa.Checked = Model.syst_pa != null;

            SetValidationResult(Model.ValidatePerikard_vypotek, labelPerikard_vypotekError);

            nullableBigIntegerTextBoxPerikard_vypotek.Value = Model.perikard_vypotek;
            checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Checked = nullableBigIntegerTextBoxPerikard_vypotek.Enabled = Model.perikard_vypotek != null;
            nullableBigIntegerTextBoxPerikard_vypotek.TextChanged += (o, e) => NullableBigIntegerTextBoxPerikard_vypotekChanged();
            
            nullableBigIntegerTextBoxPerikard_vypotek.KeyUp += (o, e) => NullableBigIntegerTextBoxPerikard_vypotekChanged();
            checkBox_nullableBigIntegerTextBoxPerikard_vypotek.CheckedChanged += (e, o) => {
                labelPerikard_vypotekError.Visible = nullableBigIntegerTextBoxPerikard_vypotek.Enabled = checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Checked;
                if (checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Checked) {
                    Model.perikard_vypotek = nullableBigIntegerTextBoxPerikard_vypotek.Value;
                    nullableBigIntegerTextBoxPerikard_vypotek.Select();
                } else {
                    Model.perikard_vypotek = null;
                }
            };
            nullableBigIntegerTextBoxPerikard_vypotek.Enabled = checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Checked = Model.perikard_vypotek != null;

            SetValidationResult(Model.ValidateHroty_ao, labelHroty_aoError);

            nullableBigIntegerTextBoxHroty_ao.Value = Model.hroty_ao;
            checkBox_nullableBigIntegerTextBoxHroty_ao.Checked = nullableBigIntegerTextBoxHroty_ao.Enabled = Model.hroty_ao != null;
            nullableBigIntegerTextBoxHroty_ao.TextChanged += (o, e) => NullableBigIntegerTextBoxHroty_aoChanged();
            
            nullableBigIntegerTextBoxHroty_ao.KeyUp += (o, e) => NullableBigIntegerTextBoxHroty_aoChanged();
            checkBox_nullableBigIntegerTextBoxHroty_ao.CheckedChanged += (e, o) => {
                labelHroty_aoError.Visible = nullableBigIntegerTextBoxHroty_ao.Enabled = checkBox_nullableBigIntegerTextBoxHroty_ao.Checked;
                if (checkBox_nullableBigIntegerTextBoxHroty_ao.Checked) {
                    Model.hroty_ao = nullableBigIntegerTextBoxHroty_ao.Value;
                    nullableBigIntegerTextBoxHroty_ao.Select();
                } else {
                    Model.hroty_ao = null;
                }
            };
            nullableBigIntegerTextBoxHroty_ao.Enabled = checkBox_nullableBigIntegerTextBoxHroty_ao.Checked = Model.hroty_ao != null;

            SetValidationResult(Model.ValidateObvod_anul, labelObvod_anulError);

            nullableDecimalTextBoxObvod_anul.Value = Model.obvod_anul;
            checkBox_nullableDecimalTextBoxObvod_anul.Checked = nullableDecimalTextBoxObvod_anul.Enabled = Model.obvod_anul != null;
            nullableDecimalTextBoxObvod_anul.TextChanged += (o, e) => NullableDecimalTextBoxObvod_anulChanged();
            
            nullableDecimalTextBoxObvod_anul.KeyUp += (o, e) => NullableDecimalTextBoxObvod_anulChanged();
            checkBox_nullableDecimalTextBoxObvod_anul.CheckedChanged += (e, o) => {
                labelObvod_anulError.Visible = nullableDecimalTextBoxObvod_anul.Enabled = checkBox_nullableDecimalTextBoxObvod_anul.Checked;
                if (checkBox_nullableDecimalTextBoxObvod_anul.Checked) {
                    Model.obvod_anul = nullableDecimalTextBoxObvod_anul.Value;
                    nullableDecimalTextBoxObvod_anul.Select();
                } else {
                    Model.obvod_anul = null;
                }
            };
            nullableDecimalTextBoxObvod_anul.Enabled = checkBox_nullableDecimalTextBoxObvod_anul.Checked = Model.obvod_anul != null;

            SetValidationResult(Model.ValidatePlocha_anul, labelPlocha_anulError);

            nullableDecimalTextBoxPlocha_anul.Value = Model.plocha_anul;
            checkBox_nullableDecimalTextBoxPlocha_anul.Checked = nullableDecimalTextBoxPlocha_anul.Enabled = Model.plocha_anul != null;
            nullableDecimalTextBoxPlocha_anul.TextChanged += (o, e) => NullableDecimalTextBoxPlocha_anulChanged();
            
            nullableDecimalTextBoxPlocha_anul.KeyUp += (o, e) => NullableDecimalTextBoxPlocha_anulChanged();
            checkBox_nullableDecimalTextBoxPlocha_anul.CheckedChanged += (e, o) => {
                labelPlocha_anulError.Visible = nullableDecimalTextBoxPlocha_anul.Enabled = checkBox_nullableDecimalTextBoxPlocha_anul.Checked;
                if (checkBox_nullableDecimalTextBoxPlocha_anul.Checked) {
                    Model.plocha_anul = nullableDecimalTextBoxPlocha_anul.Value;
                    nullableDecimalTextBoxPlocha_anul.Select();
                } else {
                    Model.plocha_anul = null;
                }
            };
            nullableDecimalTextBoxPlocha_anul.Enabled = checkBox_nullableDecimalTextBoxPlocha_anul.Checked = Model.plocha_anul != null;

            // Last row; the layout and bound notification below run only after this, so every box
            // already holds its value by then.
            SetValidationResult(Model.ValidateKalcifikace_ao, labelKalcifikace_aoError);

            nullableDecimalTextBoxKalcifikace_ao.Value = Model.kalcifikace_ao;
            checkBox_nullableDecimalTextBoxKalcifikace_ao.Checked = nullableDecimalTextBoxKalcifikace_ao.Enabled = Model.kalcifikace_ao != null;
            nullableDecimalTextBoxKalcifikace_ao.TextChanged += (o, e) => NullableDecimalTextBoxKalcifikace_aoChanged();
            
            nullableDecimalTextBoxKalcifikace_ao.KeyUp += (o, e) => NullableDecimalTextBoxKalcifikace_aoChanged();
            checkBox_nullableDecimalTextBoxKalcifikace_ao.CheckedChanged += (e, o) => {
                labelKalcifikace_aoError.Visible = nullableDecimalTextBoxKalcifikace_ao.Enabled = checkBox_nullableDecimalTextBoxKalcifikace_ao.Checked;
                if (checkBox_nullableDecimalTextBoxKalcifikace_ao.Checked) {
                    Model.kalcifikace_ao = nullableDecimalTextBoxKalcifikace_ao.Value;
                    nullableDecimalTextBoxKalcifikace_ao.Select();
                } else {
                    Model.kalcifikace_ao = null;
                }
            };
            nullableDecimalTextBoxKalcifikace_ao.Enabled = checkBox_nullableDecimalTextBoxKalcifikace_ao.Checked = Model.kalcifikace_ao != null;

            // ---------------------------------------- bind events

            model.PropertyChanged += ((o, e) => {
                // Subscribed on the parameter but reads Model, which is the same object at this
                // point. Only the changed property's name is compared, so at most one branch runs
                // per notification and names outside these sixteen are ignored. Each branch copies
                // the model value into its box and re-validates; it sets neither the check box nor
                // Enabled itself.
                if (e.PropertyName == nameof(Model.postiz_tepen)) {
                    // If setting Value raises the box's TextChanged, the field callback runs next,
                    // writes the same value back into the model and sets the check box from it.
                    nullableBigIntegerTextBoxPostiz_tepen.Value = Model.postiz_tepen;
                    SetValidationResult(Model.ValidatePostiz_tepen, labelPostiz_tepenError);
                } else 
                if (e.PropertyName == nameof(Model.postiz_kmene)) {
                    // TextBox raises TextChanged only when the text actually differs, so echoing a
                    // value the user just typed calls no callback. A field set to null shows as an
                    // empty box, and the callback then maps that empty text back to null and
                    // unticks the row.
                    textBoxPostiz_kmene.Text = Model.postiz_kmene;
                    SetValidationResult(Model.ValidatePostiz_kmene, labelPostiz_kmeneError);
                } else 
                if (e.PropertyName == nameof(Model.ava)) {
                    nullableDecimalTextBoxAva.Value = Model.ava;
                    SetValidationResult(Model.ValidateAva, labelAvaError);
                } else 
                if (e.PropertyName == nameof(Model.gradient_ao)) {
                    nullableBigIntegerTextBoxGradient_ao.Value = Model.gradient_ao;
                    SetValidationResult(Model.ValidateGradient_ao, labelGradient_aoError);
                } else 
                if (e.PropertyName == nameof(Model.vmax_ao)) {
                    nullableDecimalTextBoxVmax_ao.Value = Model.vmax_ao;
                    SetValidationResult(Model.ValidateVmax_ao, labelVmax_aoError);
                } else 
                if (e.PropertyName == nameof(Model.regur_ao)) {
                    nullableBigIntegerTextBoxRegur_ao.Value = Model.regur_ao;
                    SetValidationResult(Model.ValidateRegur_ao, labelRegur_aoError);
                } else 
                if (e.PropertyName == nameof(Model.regur_mi)) {
                    nullableBigIntegerTextBoxRegur_mi.Value = Model.regur_mi;
                    SetValidationResult(Model.ValidateRegur_mi, labelRegur_miError);
                } else 
                if (e.PropertyName == nameof(Model.regur_tr)) {
                    nullableBigIntegerTextBoxRegur_tr.Value = Model.regur_tr;
                    SetValidationResult(Model.ValidateRegur_tr, labelRegur_trError);
                } else 
                if (e.PropertyName == nameof(Model.ef)) {
                    nullableBigIntegerTextBoxEf.Value = Model.ef;
                    SetValidationResult(Model.ValidateEf, labelEfError);
                } else 
                if (e.PropertyName == nameof(Model.diast_lv)) {
                    nullableBigIntegerTextBoxDiast_lv.Value = Model.diast_lv;
                    SetValidationResult(Model.ValidateDiast_lv, labelDiast_lvError);
                } else 
                if (e.PropertyName == nameof(Model.syst_pa)) {
                    nullableBigIntegerTextBoxSyst_pa.Value = Model.syst_pa;
                    SetValidationResult(Model.ValidateSyst_pa, labelSyst_paError);
                } else 
                if (e.PropertyName == nameof(Model.perikard_vypotek)) {
                    nullableBigIntegerTextBoxPerikard_vypotek.Value = Model.perikard_vypotek;
                    SetValidationResult(Model.ValidatePerikard_vypotek, labelPerikard_vypotekError);
                } else 
                if (e.PropertyName == nameof(Model.hroty_ao)) {
                    nullableBigIntegerTextBoxHroty_ao.Value = Model.hroty_ao;
                    SetValidationResult(Model.ValidateHroty_ao, labelHroty_aoError);
                } else 
                if (e.PropertyName == nameof(Model.obvod_anul)) {
                    nullableDecimalTextBoxObvod_anul.Value = Model.obvod_anul;
                    SetValidationResult(Model.ValidateObvod_anul, labelObvod_anulError);
                } else 
                if (e.PropertyName == nameof(Model.plocha_anul)) {
                    nullableDecimalTextBoxPlocha_anul.Value = Model.plocha_anul;
                    SetValidationResult(Model.ValidatePlocha_anul, labelPlocha_anulError);
                } else 
                if (e.PropertyName == nameof(Model.kalcifikace_ao)) {
                    nullableDecimalTextBoxKalcifikace_ao.Value = Model.kalcifikace_ao;
                    SetValidationResult(Model.ValidateKalcifikace_ao, labelKalcifikace_aoError);
                }
            });
            // Layout is applied only after every row is filled and wired.
            VerticalFlowLayout.DoLayout(this);
            // Called last, once the model, every box and every handler are in place, so whatever
            // it triggers sees a fully bound control.
            OnBound();
        }

        // ---------------------------------------- callbacks

        public void NullableBigIntegerTextBoxPostiz_tepenChanged() {
            // Runs on every TextChanged and KeyUp of the box. For example, a Value of 2 stores 2
            // and keeps the row ticked. A later Value of null stores null, and unticking then runs
            // the CheckedChanged handler, which disables the box, hides the label and stores null
            // again.
            Model.postiz_tepen = nullableBigIntegerTextBoxPostiz_tepen.Value;
            // Setting Checked to the value it already has raises nothing. If a value is pushed
            // into an unticked row by PropertyChanged and that raises TextChanged, this line ticks
            // the row, and the CheckedChanged handler re-enables and focuses the box.
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked = Model.postiz_tepen != null;
            // Validation runs after the check box has settled, so the label reflects the final
            // model value even after unticking stored null a second time.
            SetValidationResult(Model.ValidatePostiz_tepen, labelPostiz_tepenError);
        }

        public void TextBoxPostiz_kmeneChanged() {
            // An empty box is stored as null rather than an empty string, so clearing the text
            // unticks the row. For example, typing "A" stores "A", and deleting it stores null.
            Model.postiz_kmene = textBoxPostiz_kmene.Text != "" ? textBoxPostiz_kmene.Text : null;
            checkBox_textBoxPostiz_kmene.Checked = Model.postiz_kmene != null;
            SetValidationResult(Model.ValidatePostiz_kmene, labelPostiz_kmeneError);
        }

        /// <summary>
        /// The three steps must stay in this order: the model is written first so that both the
        /// CheckedChanged handler and the validator see the new value.
        /// </summary>
        public void NullableDecimalTextBoxAvaChanged() {
            Model.ava = nullableDecimalTextBoxAva.Value;
            checkBox_nullableDecimalTextBoxAva.Checked = Model.ava != null;
            SetValidationResult(Model.ValidateAva, labelAvaError);
        }

        public void NullableBigIntegerTextBoxGradient_aoChanged() {
            Model.gradient_ao = nullableBigIntegerTextBoxGradient_ao.Value;
            checkBox_nullableBigIntegerTextBoxGradient_ao.Checked = Model.gradient_ao != null;
            SetValidationResult(Model.ValidateGradient_ao, labelGradient_aoError);
        }

        public void NullableDecimalTextBoxVmax_aoChanged() {
            Model.vmax_ao = nullableDecimalTextBoxVmax_ao.Value;
            checkBox_nullableDecimalTextBoxVmax_ao.Checked = Model.vmax_ao != null;
            SetValidationResult(Model.ValidateVmax_ao, labelVmax_aoError);
        }

        public void NullableBigIntegerTextBoxRegur_aoChanged() {
            Model.regur_ao = nullableBigIntegerTextBoxRegur_ao.Value;
            checkBox_nullableBigIntegerTextBoxRegur_ao.Checked = Model.regur_ao != null;
            SetValidationResult(Model.ValidateRegur_ao, labelRegur_aoError);
        }

        public void NullableBigIntegerTextBoxRegur_miChanged() {
            Model.regur_mi = nullableBigIntegerTextBoxRegur_mi.Value;
            checkBox_nullableBigIntegerTextBoxRegur_mi.Checked = Model.regur_mi != null;
            SetValidationResult(Model.ValidateRegur_mi, labelRegur_miError);
        }

        public void NullableBigIntegerTextBoxRegur_trChanged() {
            Model.regur_tr = nullableBigIntegerTextBoxRegur_tr.Value;
            checkBox_nullableBigIntegerTextBoxRegur_tr.Checked = Model.regur_tr != null;
            SetValidationResult(Model.ValidateRegur_tr, labelRegur_trError);
        }

        /// <summary>
        /// Like every numeric row, this one has no empty-text handling of its own; whether an empty
        /// box becomes null depends only on what the box's Value returns.
        /// </summary>
        public void NullableBigIntegerTextBoxEfChanged() {
            Model.ef = nullableBigIntegerTextBoxEf.Value;
            checkBox_nullableBigIntegerTextBoxEf.Checked = Model.ef != null;
            SetValidationResult(Model.ValidateEf, labelEfError);
        }

        public void NullableBigIntegerTextBoxDiast_lvChanged() {
            Model.diast_lv = nullableBigIntegerTextBoxDiast_lv.Value;
            checkBox_nullableBigIntegerTextBoxDiast_lv.Checked = Model.diast_lv != null;
            SetValidationResult(Model.ValidateDiast_lv, labelDiast_lvError);
        }

        public void NullableBigIntegerTextBoxSyst_paChanged() {
            Model.syst_pa = nullableBigIntegerTextBoxSyst_pa.Value;
            checkBox_nullableBigIntegerTextBoxSyst_pa.Checked = Model.syst_pa != null;
            SetValidationResult(Model.ValidateSyst_pa, labelSyst_paError);
        }

        public void NullableBigIntegerTextBoxPerikard_vypotekChanged() {
            Model.perikard_vypotek = nullableBigIntegerTextBoxPerikard_vypotek.Value;
            checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Checked = Model.perikard_vypotek != null;
            SetValidationResult(Model.ValidatePerikard_vypotek, labelPerikard_vypotekError);
        }

        public void NullableBigIntegerTextBoxHroty_aoChanged() {
            Model.hroty_ao = nullableBigIntegerTextBoxHroty_ao.Value;
            checkBox_nullableBigIntegerTextBoxHroty_ao.Checked = Model.hroty_ao != null;
            SetValidationResult(Model.ValidateHroty_ao, labelHroty_aoError);
        }

        public void NullableDecimalTextBoxObvod_anulChanged() {
            Model.obvod_anul = nullableDecimalTextBoxObvod_anul.Value;
            checkBox_nullableDecimalTextBoxObvod_anul.Checked = Model.obvod_anul != null;
            SetValidationResult(Model.ValidateObvod_anul, labelObvod_anulError);
        }

        public void NullableDecimalTextBoxPlocha_anulChanged() {
            Model.plocha_anul = nullableDecimalTextBoxPlocha_anul.Value;
            checkBox_nullableDecimalTextBoxPlocha_anul.Checked = Model.plocha_anul != null;
            SetValidationResult(Model.ValidatePlocha_anul, labelPlocha_anulError);
        }

        /// <summary>
        /// Last callback. Like the others it is public, and calling it directly does exactly what a
        /// keystroke in the box does.
        /// </summary>
        public void NullableDecimalTextBoxKalcifikace_aoChanged() {
            Model.kalcifikace_ao = nullableDecimalTextBoxKalcifikace_ao.Value;
            checkBox_nullableDecimalTextBoxKalcifikace_ao.Checked = Model.kalcifikace_ao != null;
            SetValidationResult(Model.ValidateKalcifikace_ao, labelKalcifikace_aoError);
        }
    }
}
